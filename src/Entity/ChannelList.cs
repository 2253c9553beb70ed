using System;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    /// <summary>
    /// Collection of Channel entities, declared with Int32 keys like Channel.GetKey.
    /// </summary>
    [Serializable]
    public class ChannelList: EntityCollectionBase<Int32, Channel>
    {
    }
}
