namespace Utility.Enums
{
    /// <summary>
    /// Codes of the MobilePolicyModel limit types: 0 MB, 1 GB.
    /// </summary>
    public enum DataUnit
    {
        MB,
        GB
    }
}
