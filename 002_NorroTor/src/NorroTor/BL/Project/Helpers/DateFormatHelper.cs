using System;
using System.Globalization;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>Dates written with the site's date/time patterns.</summary>
    public static class DateFormatHelper
    {
        /// <summary>
        /// The date written with the pattern ('m' for month is taken as 'M' when 'fixMonths' is
        /// set); 'universal' writes it in UTC. An empty or wrong pattern gives the short date.
        /// </summary>
        public static string FormatDate(DateTime date, bool universal, bool fixMonths, string pattern)
        {
            if (universal)
                date = date.ToUniversalTime();
            if (string.IsNullOrEmpty(pattern))
                return date.ToString("d", CultureInfo.CurrentCulture);
            if (fixMonths && pattern.IndexOf('m') >= 0 && pattern.IndexOf('h') < 0 && pattern.IndexOf('H') < 0)
                pattern = pattern.Replace('m', 'M');
            try
            {
                return date.ToString(pattern, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return date.ToString("d", CultureInfo.CurrentCulture);
            }
        }
    }
}
