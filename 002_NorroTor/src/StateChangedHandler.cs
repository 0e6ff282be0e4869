/// <summary>
/// Callback signature that receives a sender and a state of any type.
/// </summary>
public delegate void StateChangedHandler(object sender, object state);
