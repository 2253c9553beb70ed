using System;
using SleepingTiger.Model;

namespace BizPortal.Entity
{
    /// <summary>
    /// 专题视图实体集合类
    /// </summary>
    [Serializable]
    public class TopicList : EntityCollectionBase<int, Topic>
    {
    }
}
