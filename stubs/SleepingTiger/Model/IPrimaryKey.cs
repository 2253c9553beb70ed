// Stand-in for the SleepingTiger framework's key interface, which no registry serves.
namespace SleepingTiger.Model
{
    /// <summary>
    /// An entity that gives its own key.
    /// </summary>
    public interface IPrimaryKey<TKey>
    {
        TKey GetKey();
    }
}
