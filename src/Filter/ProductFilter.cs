/*
 * Holds the search criteria for products: keywords, a category id and a second-level category id,
 * a publication-time range, a comment switch and a recommend flag. Each property is marked with a
 * FilterItem attribute whose FormName matches the property name. The class is its own type
 * argument to FilterBase. Serializable lets the whole criteria object go through standard .NET
 * serialization.
 */
using System;
using Sg = SleepingTiger;
using BizPortal.Entity;
namespace BizPortal.Filter
{
    /// <summary>商品搜索过滤器</summary>
    [Serializable]
    public class ProductFilter:Sg.Context.FilterBase<ProductFilter>
    {
        private string _keywords;
        [Sg.Context.FilterItem(FormName = "Keywords")]
        public string Keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }

        private int? _categoryId;
        [Sg.Context.FilterItem(FormName = "CategoryId")]
        public int? CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }

        private int? _level2CategoryId;
        [Sg.Context.FilterItem(FormName = "Level2CategoryId")]
        public int? Level2CategoryId
        {
            get { return _level2CategoryId; }
            set { _level2CategoryId = value; }
        }

        /// <summary>
        /// This range is on publication time, unlike the creation-time ranges of the article and
        /// comment filters; each bound is nullable and can be set alone.
        /// </summary>
        private DateTime? _startPublicTime;
        [Sg.Context.FilterItem(FormName = "StartPublicTime")]
        public DateTime? StartPublicTime {
            get { return _startPublicTime; }
            set { _startPublicTime = value; }
        }

        private DateTime? _endPublicTime;
        [Sg.Context.FilterItem(FormName = "EndPublicTime")]
        public DateTime? EndPublicTime {
            get { return _endPublicTime; }
            set { _endPublicTime = value; }
        }

        private bool? _enableComment;
        [Sg.Context.FilterItem(FormName = "EnableComment")]
        public bool? EnableComment
        {
            get { return _enableComment; }
            set { _enableComment = value; }
        }

        /// <summary>
        /// Nullable, so an unset value is kept apart from false.
        /// </summary>
        private bool? _recommend;
        [Sg.Context.FilterItem(FormName = "Recommend")]
        public bool? Recommend {
            set { _recommend = value; }
            get { return _recommend; }
        }
    }
}
