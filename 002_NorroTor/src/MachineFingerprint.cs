/*
 * Builds a machine and product fingerprint string. Ten WMI property reads are concatenated in a
 * fixed order and hashed with Helper.GetMD5; each read names a class, an optional condition and a
 * property through runtime-resolved strings. A suffix chosen by ProductVersionProvider.Edition and
 * the major.minor version are then appended unhashed. A failed or empty read adds an empty string,
 * so a fingerprint is always produced.
 */
using System.Management;
using NorroTor.BL.Core.Providers;
using NorroTor.Core.Helpers;

static class MachineFingerprint
{
  public static string BuildFingerprint()
  {
    string temp = getWmiProperty(StringResolver.GetString(1998629651), string.Empty, StringResolver.GetString(1998629664));
    temp += getWmiProperty(StringResolver.GetString(1998629651), string.Empty, StringResolver.GetString(1998629687));
    temp += getWmiProperty(StringResolver.GetString(1998629834), StringResolver.GetString(1998629858), StringResolver.GetString(1998629881));
    temp += getWmiProperty(StringResolver.GetString(1998629834), StringResolver.GetString(1998629773), StringResolver.GetString(1998629881));
    temp += getWmiProperty(StringResolver.GetString(1998629834), StringResolver.GetString(1998629806), StringResolver.GetString(1998629881));
    temp += getWmiProperty(StringResolver.GetString(1998629834), StringResolver.GetString(1998629445), StringResolver.GetString(1998629881));
    temp += getWmiProperty(StringResolver.GetString(1998629834), StringResolver.GetString(1998629471), StringResolver.GetString(1998629881));
    temp += getWmiProperty(StringResolver.GetString(1998629492), string.Empty, StringResolver.GetString(1998629390));
    temp += getWmiProperty(StringResolver.GetString(1998629492), string.Empty, StringResolver.GetString(1998629687));
    temp += getWmiProperty(StringResolver.GetString(1998629492), string.Empty, StringResolver.GetString(1998629400));
    // The order and set of reads above are part of the hashed input, so changing either changes
    // the result.
    temp = Helper.GetMD5(temp);

    string edition = ProductVersionProvider.Edition;
    // Edition is compared by ordinal string equality against six resolved names, and the first
    // match chooses the suffix; an unmatched edition appends "0".
    if (edition == StringResolver.GetString(1998629419))
      temp += StringResolver.GetString(1998629517);
    else if (edition == StringResolver.GetString(1998629428))
      temp += StringResolver.GetString(1998629532);
    else if (edition == StringResolver.GetString(1998629579))
      temp += StringResolver.GetString(1998629544);
    else if (edition == StringResolver.GetString(1998629603))
      temp += StringResolver.GetString(1998629557);
    else if (edition == StringResolver.GetString(1998629619))
      temp += StringResolver.GetString(1998629185);
    else if (edition == StringResolver.GetString(1998629508))
      temp += StringResolver.GetString(1998629202);
    else
      temp += "0";

    int M = ProductVersionProvider.ProductVersion.Major;
    int m = ProductVersionProvider.ProductVersion.Minor;
    // For example, version 3.1 appends "3.1" after the hash and edition suffix; build and revision
    // are not included.
    temp += M.ToString() + "." + m.ToString();
    return temp;
  }

  /// <summary>
  /// Builds the query from a resolved prefix plus the class, adding the condition between resolved
  /// fragments only when it is non-empty. It returns the first result's property as text, or empty
  /// when there are no results. Any exception also gives empty, including a missing property or a
  /// null value.
  /// </summary>
  private static string getWmiProperty(string infoClass, string conditional, string propName)
  {
    try
    {
      using (var management = new ManagementObjectSearcher(StringResolver.GetString(1998629209), StringResolver.GetString(1998629230) + infoClass + (!string.IsNullOrEmpty(conditional) ? StringResolver.GetString(1998629123) + conditional + StringResolver.GetString(1998622021) : string.Empty)))
      {
        foreach (var managementObject in management.Get())
        {
          return managementObject.Properties[propName].Value.ToString();
        }
        return string.Empty;
      }
    }
    catch
    {
      return string.Empty;
    }
  }
}
