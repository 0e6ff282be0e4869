using System;

/// <summary>
/// Array joins and slices for the assistant's streamed answer bytes.
/// </summary>
internal static class ArrayHelper
{
    /// <summary>
    /// The first <paramref name="firstLength"/> items of <paramref name="first"/> followed by the
    /// first <paramref name="secondLength"/> items of <paramref name="second"/>.
    /// </summary>
    internal static T[] Concat<T>(T[] first, int firstLength, T[] second, int secondLength)
    {
        T[] result = new T[firstLength + secondLength];
        Array.Copy(first, 0, result, 0, firstLength);
        Array.Copy(second, 0, result, firstLength, secondLength);
        return result;
    }

    /// <summary>
    /// <paramref name="length"/> items of <paramref name="array"/> from <paramref name="start"/>.
    /// </summary>
    internal static T[] GetPortion<T>(T[] array, int start, int length)
    {
        T[] result = new T[length];
        Array.Copy(array, start, result, 0, length);
        return result;
    }
}
