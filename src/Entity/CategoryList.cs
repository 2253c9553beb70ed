/*
 * Collection of Category entities, keyed by String to match Category.GetKey.
 */
using System;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    [Serializable]
    public class CategoryList: EntityCollectionBase<String, Category>
    {
    }
}
