namespace Utility.Enums
{
    /// <summary>
    /// Status of a JobInfo; a new job starts as SCHEDULED.
    /// </summary>
    public enum JobStatus
    {
        SCHEDULED
    }
}
