namespace Utility.Enums
{
    /// <summary>
    /// Codes of MobilePolicyModel.DataUsageCycle: 0 Weekly, 1 Monthly, 2 CustomDate.
    /// </summary>
    public enum DataUsageCycle
    {
        Weekly,
        Monthly,
        CustomDate
    }
}
