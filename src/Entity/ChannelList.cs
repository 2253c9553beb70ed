using System;
using LanraBex.Model;
using LanraBex.Common;

namespace BizPortal.Entity
{
    /// <summary>
    /// Channels keyed by ChannelId.
    /// </summary>
    [Serializable]
    public class ChannelList: EntityCollectionBase<Int32, Channel>
    {
    }
}
