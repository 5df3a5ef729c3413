/// <summary>
/// Declares one parameterless Refresh operation, with no return value, for implementers to supply.
/// </summary>
internal interface IRefreshable
{
    void Refresh();
}
