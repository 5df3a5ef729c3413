namespace Utility.Enums
{
    /// <summary>
    /// Type of a JobInfo; no value is named in this library.
    /// </summary>
    public enum JobType
    {
    }
}
