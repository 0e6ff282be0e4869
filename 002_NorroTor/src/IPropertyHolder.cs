/// <summary>
/// Status value that is refreshable and also returns its value typed.
/// </summary>
internal interface IPropertyHolder<T> : IStatusValue, IRefreshable {
    [System.Runtime.CompilerServices.SpecialName]
    T GetValue();
}
