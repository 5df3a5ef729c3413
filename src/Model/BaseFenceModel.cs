namespace Utility.Model
{
    /// <summary>
    /// Base class of the fence models; it holds no members of its own.
    /// </summary>
    public class BaseFenceModel
    {
    }
}
