namespace Utility.Enums
{
    /// <summary>
    /// Name of a JobInfo; no value is named in this library.
    /// </summary>
    public enum JobName
    {
    }
}
