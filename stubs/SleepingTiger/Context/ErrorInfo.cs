// Stand-in for the SleepingTiger framework's error report, which no registry serves.
namespace SleepingTiger.Context
{
    /// <summary>
    /// An error with its code and its localized text.
    /// </summary>
    public abstract class ErrorInfo
    {
        public abstract int ErrorCode { get; }

        public abstract string Text { get; }
    }
}
