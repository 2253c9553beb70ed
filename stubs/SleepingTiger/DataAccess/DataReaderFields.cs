// Stand-in for the SleepingTiger framework's field selection, which no registry serves.
namespace SleepingTiger.DataAccess
{
    /// <summary>
    /// Which columns a query returns: All includes the detail columns.
    /// </summary>
    public enum DataReaderFields
    {
        None = 0,
        All = 1
    }
}
