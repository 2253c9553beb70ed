/*
 * Holds the search criteria for comments: keywords, an author, the kind of object a comment
 * belongs to, a validated flag and a creation-time range. Every property is tagged with a
 * FilterItem attribute naming a form field identical to the property name. The class derives from
 * FilterBase with itself as the type argument.
 */
using System;
using Sg = SleepingTiger;
using BizPortal.Entity;
namespace BizPortal.Filter
{
    /// <summary>评论搜索过滤器</summary>
    [Serializable]
    public class CommentFilter:Sg.Context.FilterBase<CommentFilter>
    {
        private string _keywords;
        [Sg.Context.FilterItem(FormName = "Keywords")]
        public string Keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }

        /// <summary>
        /// Nullable so that an unset value stays distinct from Board, the member with underlying
        /// value 0 that a non-nullable field would default to.
        /// </summary>
        private CommentBelongTypes? _belongType;
        [Sg.Context.FilterItem(FormName = "BelongType")]
        public CommentBelongTypes? BelongType
        {
            get { return _belongType; }
            set { _belongType = value; }
        }

        private string _author;
        [Sg.Context.FilterItem(FormName = "Author")]
        public string Author {
            get { return _author; }
            set { _author = value; }
        }

        /// <summary>
        /// Has three states: null leaves the criterion unset, while true or false picks one value.
        /// </summary>
        private bool? _validated;
        [Sg.Context.FilterItem(FormName = "Validated")]
        public bool? Validated {
            set { _validated = value; }
            get { return _validated; }
        }

        private DateTime? _startCreateTime;
        [Sg.Context.FilterItem(FormName = "StartCreateTime")]
        public DateTime? StartCreateTime {
            get { return _startCreateTime; }
            set { _startCreateTime = value; }
        }

        private DateTime? _endCreateTime;
        [Sg.Context.FilterItem(FormName = "EndCreateTime")]
        public DateTime? EndCreateTime {
            get { return _endCreateTime; }
            set { _endCreateTime = value; }
        }
    }
}
