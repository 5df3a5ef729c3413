namespace Utility.Enums
{
    /// <summary>
    /// Status of a DeviceApp; no value is named in this library.
    /// </summary>
    public enum DeviceAppStatus
    {
    }
}
