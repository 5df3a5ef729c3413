/// <summary>
/// Declares a boolean check, an untyped object getter and a parameterless Reset for implementers.
/// </summary>
internal interface IStatusProvider
{
    bool HasState();

    object GetState();

    void Reset();
}
