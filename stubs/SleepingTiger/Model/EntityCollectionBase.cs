// Stand-in for the SleepingTiger framework's entity collection, which no registry serves.
using System;
using System.Collections.ObjectModel;

namespace SleepingTiger.Model
{
    /// <summary>
    /// Entities keyed by each one's GetKey(); adding an item whose key is already held throws
    /// ArgumentException.
    /// </summary>
    [Serializable]
    public abstract class EntityCollectionBase<TKey, TValue> : KeyedCollection<TKey, TValue>
        where TValue : IPrimaryKey<TKey>
    {
        protected override TKey GetKeyForItem(TValue item)
        {
            return item.GetKey();
        }
    }
}
