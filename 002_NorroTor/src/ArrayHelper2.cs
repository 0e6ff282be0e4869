/*
 * Returns the first element, or the type's default when empty; null throws.
 */
using System;

internal static class ArrayHelper2
{
  internal static T FirstOrDefault<T>(T[] array)
  {
    if (array == null)
    {
      throw new ArgumentNullException();
    }
    if (array.Length != 0)
    {
      return array[0];
    }
    return default(T);
  }
}
