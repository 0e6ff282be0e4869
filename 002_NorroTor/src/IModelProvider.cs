/// <summary>
/// Contract for objects that report their status as an IStatusValue.
/// </summary>
internal interface IModelProvider
{
    IStatusValue GetStatus();
}
