/// <summary>
/// Reader of the program's hidden strings. Plain stand-in: it decodes nothing and gives back the
/// number it was handed as text, so each hidden string stays a distinct, stable token.
/// </summary>
public static class StringResolver
{
    public static string GetString(int id)
    {
        return id.ToString();
    }
}
