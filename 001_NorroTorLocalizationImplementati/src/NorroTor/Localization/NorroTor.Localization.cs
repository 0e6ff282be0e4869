/*
 * Looks up strings and objects by resource id through the implementation assembly's resource
 * manager, falling back to a default or null when a lookup throws or finds nothing.
 */
namespace NorroTor.Localization
{
    public static class L10n
    {

        public static string GetString(string resid)
        {
            return GetString(resid, string.Empty, false);
        }

        public static string GetString(string resid, string defaultValue, bool allowEmptystring = false)
        {
            string ret = null;
            try
            {
                ret = NorroTor.Localization.Implementation.Properties.Resources.ResourceManager.GetString(resid);
                // Unless allowEmptystring is set, an empty resource counts as missing, so
                // defaultValue is returned instead.
                if (!allowEmptystring && string.IsNullOrEmpty(ret))
                    ret = null;
            }
            catch
            {
            }
            return ret ?? defaultValue;
        }

        public static object Get(string resid)
        {
            // Any exception from the lookup yields null, the same result as an absent id.
            try { return NorroTor.Localization.Implementation.Properties.Resources.ResourceManager.GetObject(resid); }
            catch
            {
                return null;
            }
        }
    }
}
