namespace Utility.Enums
{
    /// <summary>
    /// Network interface type of a MacDetailsModel; no value is named in this library.
    /// </summary>
    public enum InterfaceType
    {
    }
}
