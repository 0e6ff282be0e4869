/// <summary>
/// Callback signature that receives a sender and a boolean value.
/// </summary>
public delegate void FlagChangedHandler(object sender, bool value);
