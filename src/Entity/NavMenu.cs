/*
 * Represents one navigation menu entry with a parent id, a position and a sort order. SetProperty
 * fills it from a DataReaderWrap row by column name, and GetKey returns MenuId. ChildMenuList is
 * not filled from the reader, so building a tree from ParentMenuId links is left to the code that
 * assigns it.
 */
using System;
using System.Collections.Generic;
using SleepingTiger.Common;
using SleepingTiger.Model;

namespace BizPortal.Entity
{
    [Serializable]
    public class NavMenu : EntityBase<NavMenu>, IPrimaryKey<int>
    {
        #region Private
        private int _menuId;
        private string _name;
        private string _title;
        private string _link;
        private int _parentMenuId;
        private NavMenuPosition _position;
        private int _sortOrder;
        #endregion

        public NavMenu() { }
        public NavMenu(DataReaderWrap xReader)
        {
            SetProperty(xReader);
        }

        #region Public

        [XDataColumn, XJSONColumn]
        public int MenuId { get { return _menuId; } set { _menuId = value; } }

        [XDataColumn, XJSONColumn]
        public string Name { get { return _name; } set { _name = value; } }

        [XDataColumn, XJSONColumn]
        public string Title { get { return _title; } set { _title = value; } }

        [XDataColumn, XJSONColumn]
        public string Link { get { return _link; } set { _link = value; } }

        [XDataColumn, XJSONColumn]
        public int ParentMenuId { get { return _parentMenuId; } set { _parentMenuId = value; } }

        [XDataColumn, XJSONColumn]
        public NavMenuPosition Position { get { return _position; } set { _position = value; } }

        [XDataColumn, XJSONColumn]
        public int SortOrder { get { return _sortOrder; } set { _sortOrder = value; } }

        public override void SetProperty(DataReaderWrap xReader)
        {
            MenuId = xReader.Get<int>("MenuId");
            Name = xReader.Get<string>("Name");
            Title = xReader.Get<string>("Title");
            Link = xReader.Get<string>("Link");
            ParentMenuId = xReader.Get<int>("ParentMenuId");
            SortOrder = xReader.Get<int>("SortOrder");
            // Position is stored as a byte and cast to NavMenuPosition. An unmatched byte still
            // casts without error, because C# enum casts are unchecked.
            Position = (NavMenuPosition)xReader.Get<byte>("Position");
        }

        public int GetKey()
        {
            return MenuId;
        }

        #endregion
        /// <summary>
        /// Null until assigned. It has no XDataColumn or XJSONColumn attribute, so callers must
        /// check for null before iterating.
        /// </summary>
        private List<NavMenu> _childMenuList;

        public List<NavMenu> ChildMenuList { get { return _childMenuList; } set { _childMenuList = value; } }
    }

    /// <summary>
    /// Typed collection over NavMenu with int as its first type argument, matching the key returned
    /// by GetKey.
    /// </summary>
    [Serializable]
    public class NavMenuList : EntityCollectionBase<int, NavMenu>
    {
    }
}
