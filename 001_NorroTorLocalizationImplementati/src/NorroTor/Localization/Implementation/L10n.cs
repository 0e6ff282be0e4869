using System;
using System.Text;

namespace NorroTor.Localization.Implementation
{
    /// <summary>
    /// Utility class to wrap multilingual access logic so you can easily
    /// change the behavior in the future.
    /// </summary>
    public class L10n
    {
        /// <summary>
        /// Gets a string using the specified resource key 'resid'.
        /// </summary>
        public string GetString(string resid, string defaultValue, bool allowEmptystring = false)
        {
            string result = null;

            try {
                result = Properties.Resources.ResourceManager.GetString(resid);

                // Unless the caller allows empty text, an empty resource counts as missing, so the
                // default is returned instead of an empty string.
                if (!allowEmptystring && String.IsNullOrEmpty(result)) {
                    result = null;
                }
            }
            catch {
            }

            // The default covers three cases: key not found, text rejected as empty, or a failed
            // lookup.
            return result ?? defaultValue;
        }

        /// <summary>
        /// Gets the multilingual object specified by 'resid'.
        /// </summary>
        public object Get(string resid)
        {
            // Any lookup failure is swallowed and gives null, the same result as a missing key.
            try {
                return Properties.Resources.ResourceManager.GetObject(resid);
            }
            catch {
                return null;
            }
        }

    }

}
