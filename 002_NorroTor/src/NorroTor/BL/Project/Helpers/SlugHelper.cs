using System.Text.RegularExpressions;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>The part of a page's address that names a product or a post.</summary>
    public static class SlugHelper
    {
        private static readonly Regex Slug = new Regex(@"^[a-z0-9]+(-[a-z0-9]+)*$");

        /// <summary>Lower-case letters and digits in words joined by '-'; 'extraCharacters' may also appear.</summary>
        public static bool IsValidSlug(string slug, string extraCharacters = null)
        {
            if (string.IsNullOrEmpty(slug))
                return false;
            if (!string.IsNullOrEmpty(extraCharacters))
            {
                foreach (char c in extraCharacters)
                    slug = slug.Replace(c, '-');
                slug = slug.Trim('-');
            }
            return Slug.IsMatch(slug);
        }
    }
}
