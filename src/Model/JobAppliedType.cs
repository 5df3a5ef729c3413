namespace Utility.Model
{
    /// <summary>
    /// How a fence job is applied; a new GeoFenceModel starts as None.
    /// </summary>
    public enum JobAppliedType
    {
        None
    }
}
