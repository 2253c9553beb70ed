/*
 * Maps one Channel row onto an entity keyed by ChannelId: id, name, keywords, description and sort
 * order. SetProperty copies those five columns by name. FirstTopic and SimpleTopicList hold Topic
 * objects but have no column attributes, so SetProperty does not read them and they stay null
 * until assigned.
 */
using System;
using System.Collections.Generic;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    [Serializable]
    [XDataTable(TableName = "Channel")]
    public class Channel : EntityBase<Channel>, IPrimaryKey<Int32>
    {
        public Channel() { }

        public Channel(DataReaderWrap xReader)
        {
            this.SetProperty(xReader);
        }

        #region 属性
    
        private int _channelId;
        /// <summary>
        /// ChannelId
        /// </summary>
        [XDataColumn(Column = "ChannelId")]
        [XJSONColumn]
        public int ChannelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
            
        private string _name;
        /// <summary>
        /// Name
        /// </summary>
        [XDataColumn(Column = "Name")]
        [XJSONColumn]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
            
        private string _keywords;
        /// <summary>
        /// Keywords
        /// </summary>
        [XDataColumn(Column = "Keywords")]
        [XJSONColumn]
        public string Keywords
        {
            get { return _keywords; }
            set { _keywords = value; }
        }
            
        private string _description;
        /// <summary>
        /// Description
        /// </summary>
        [XDataColumn(Column = "Description")]
        [XJSONColumn]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
            
        private int _sortOrder;
        /// <summary>
        /// SortOrder
        /// </summary>
        [XDataColumn(Column = "SortOrder")]
        [XJSONColumn]
        public int SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; }
        }
        #endregion
    
        #region 方法

        /// <summary>
        /// Reads all five mapped columns; the topic fields below are left untouched.
        /// </summary>
        public override void SetProperty(DataReaderWrap xReader)
        {
            ChannelId = xReader.Get<Int32>("ChannelId");
            Name = xReader.Get<string>("Name");
            Keywords = xReader.Get<string>("Keywords");
            Description = xReader.Get<string>("Description");
            SortOrder = xReader.Get<Int32>("SortOrder");
        }

        #endregion

        #region IPrimaryKey接口实现
    
        /// <summary>
        /// Returns ChannelId as the IPrimaryKey&lt;Int32&gt; key.
        /// </summary>
        public Int32 GetKey() {
            return ChannelId;
        }

        #endregion

        #region 频道树形结构

        /// <summary>
        /// Kept separate from SimpleTopicList; neither is loaded from the Channel row.
        /// </summary>
        private Topic _firstTopic;
        public Topic FirstTopic
        {
            get { return _firstTopic; }
            set { _firstTopic = value; }
        }

        /// <summary>
        /// 第一级专题下的其余简单专题
        /// </summary>
        private List<Topic> _simpleTopicList;
        /// <summary>
        /// Null until assigned, so callers must check before iterating.
        /// </summary>
        public List<Topic> SimpleTopicList
        {
            get { return _simpleTopicList; }
            set { _simpleTopicList = value; }
        }
        #endregion
    }
}
