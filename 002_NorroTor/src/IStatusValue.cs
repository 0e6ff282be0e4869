/// <summary>
/// Reports whether a value is held, returns it untyped, and resets.
/// </summary>
internal interface IStatusValue {
    bool HasValue();
    object GetValue();
    void Reset();
}
