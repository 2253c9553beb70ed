/*
 * Holds the search criteria for articles in six optional fields: keywords, a category id and a
 * second-level category id, a creation-time range, and a comment switch. Each property carries a
 * FilterItem attribute whose FormName equals the property name. The class passes itself as the
 * type argument of FilterBase. The value-type criteria are nullable, so an unset criterion stays
 * null instead of defaulting to 0, false or DateTime.MinValue.
 */
using System;
using Sg = SleepingTiger;
using BizPortal.Entity;
namespace BizPortal.Filter
{
    /// <summary>文章搜索过滤器</summary>
    [Serializable]
    public class ArticleFilter:Sg.Context.FilterBase<ArticleFilter>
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
        /// The start and end of the creation range are separate nullable values, so either bound
        /// can be set alone or both can be left null.
        /// </summary>
        private DateTime? _startCreateTime;
        [Sg.Context.FilterItem(FormName = "StartCreateTime")]
        public DateTime? StartCreateTime
        {
            get { return _startCreateTime; }
            set { _startCreateTime= value; }
        }

        private DateTime? _endCreateTime;
        [Sg.Context.FilterItem(FormName = "EndCreateTime")]
        public DateTime? EndCreateTime
        {
            get { return _endCreateTime; }
            set { _endCreateTime = value; }
        }

        private bool? _enableComment;
        [Sg.Context.FilterItem(FormName = "EnableComment")]
        public bool? EnableComment
        {
            get { return _enableComment; }
            set { _enableComment = value; }
        }
    }
}
