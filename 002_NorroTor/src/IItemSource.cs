/// <summary>
/// Model provider whose GetEnumerator returns a typed IPropertyHolder of T.
/// </summary>
internal interface IItemSource<T> : IModelProvider
{
    IPropertyHolder<T> GetEnumerator();
}
