/*
 * Collection of AttributeGroup entities, declared with Int32 keys like AttributeGroup.GetKey.
 */
using System;
using SleepingTiger.Model;
using SleepingTiger.Common;

namespace BizPortal.Entity
{
    [Serializable]
    public class AttributeGroupList: EntityCollectionBase<Int32, AttributeGroup>
    {
    }
}
