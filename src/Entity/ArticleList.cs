/*
 * Collection of Article entities, declared with Int32 keys like Article.GetKey.
 */
using System;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    [Serializable]
    public class ArticleList: EntityCollectionBase<Int32, Article>
    {
    }
}
