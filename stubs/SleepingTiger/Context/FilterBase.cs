// Stand-in for the SleepingTiger framework's search filter base, which no registry serves.
using System;

namespace SleepingTiger.Context
{
    /// <summary>
    /// Base of the search filters whose properties are marked FilterItem.
    /// </summary>
    [Serializable]
    public abstract class FilterBase<T> where T : FilterBase<T>, new()
    {
    }
}
