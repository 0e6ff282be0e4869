using System;

/// <summary>
/// Result a web adapter method hands to its page: either the response or the error message.
/// The implicit operators let the methods return a value or an exception directly.
/// </summary>
public class UIAdapterResponse<T>
{
    public T response { get; set; }

    public string error { get; set; }

    public static implicit operator UIAdapterResponse<T>(T response)
    {
        return new UIAdapterResponse<T>()
        {
            response = response
        };
    }

    public static implicit operator UIAdapterResponse<T>(Exception exception)
    {
        return new UIAdapterResponse<T>()
        {
            error = exception.Message
        };
    }
}
