/*
 * Holds the search criteria for topics: keywords, a channel id and a comment switch, each marked
 * with a FilterItem attribute whose FormName equals the property name.
 */
using System;
using Sg = SleepingTiger;
using BizPortal.Entity;
namespace BizPortal.Filter
{
    /// <summary>专题搜索过滤器</summary>
    [Serializable]
    public class TopicFilter:Sg.Context.FilterBase<TopicFilter>
    {
        private string _keywords;
        [Sg.Context.FilterItem(FormName = "Keywords")]
        public string Keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }

        /// <summary>
        /// Topics are narrowed by channel rather than by category as in the article and product
        /// filters; null leaves the channel unset.
        /// </summary>
        private int? _channelId;
        [Sg.Context.FilterItem(FormName = "ChannelId")]
        public int? ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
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
