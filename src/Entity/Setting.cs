/*
 * Maps one row of the Setting table: an id, a name, a type string and a Data string. Unlike the
 * other entities here, it has no IPrimaryKey implementation. AdminSetting and BlockSetting derive
 * from it without overriding SetProperty, so loading either through a reader fills only these four
 * columns.
 */
using System;
using SleepingTiger.Model;
using SleepingTiger.Common;
using BizPortal.Common;

namespace BizPortal.Entity
{
    [Serializable]
    [XDataTable(TableName = "Setting")]
    public class Setting : EntityBase<Setting>
    {
        public Setting() { }

        public Setting(DataReaderWrap xReader)
        {
            this.SetProperty(xReader);
        }

        #region 属性
    
        private int _settingId;
        /// <summary>
        /// SettingId
        /// </summary>
        [XDataColumn(Column = "SettingId")]
        public int SettingId
        {
            get { return _settingId; }
            set { _settingId = value; }
        }
            
        private string _name;
        /// <summary>
        /// Name
        /// </summary>
        [XDataColumn(Column = "Name")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
            
        private string _type;
        /// <summary>
        /// Type
        /// </summary>
        [XDataColumn(Column = "Type")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
            
        private string _data;
        /// <summary>
        /// Data
        /// </summary>
        [XDataColumn(Column = "Data")]
        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }
        #endregion
    
        #region 方法

        /// <summary>
        /// Reads the four columns by name; subclass properties keep their defaults, so for example
        /// AdminSetting.Account stays an empty string.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader)
        {
            SettingId = xReader.Get<Int32>("SettingId");
            Name = xReader.Get<string>("Name");
            Type = xReader.Get<string>("Type");
            Data = xReader.Get<string>("Data");
        }

        #endregion
    }
}
