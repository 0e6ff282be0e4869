using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace NorroTor.BL.Project.Settings.PrivacySecurity
{
    /// <summary>The rules a password of the site's users must follow.</summary>
    public class PasswordPolicy
    {
        /// <summary>
        /// Lowercase has no 'l', Uppercase no 'I' or 'O', and Numeric no '0' or '1', so generated
        /// passwords never contain them.
        /// </summary>
        private const string Lowercase = "abcdefghijkmnopqrstuvwxyz";
        private const string Uppercase = "ABCDEFGHJKLMNPQRSTUVWXYZ";
        private const string Numeric = "23456789";
        private const string Special = "!#$%&*+-=?@_";

        public int MinimumCharacters { get; set; } = 8;

        public bool IncludeUppercase { get; set; }

        public bool IncludeNumeric { get; set; }

        public bool IncludeSpecial { get; set; }

        /// <summary>Whether the password follows every rule.</summary>
        public bool ValidatePasswordPolicy(string password)
        {
            // Null, empty and too-short passwords fail before any other rule is checked.
            if (string.IsNullOrEmpty(password) || password.Length < MinimumCharacters)
                return false;
            if (IncludeUppercase && !password.Any(char.IsUpper))
                return false;
            if (IncludeNumeric && !password.Any(char.IsDigit))
                return false;
            // Any character that is not a letter or digit counts as special, a space included.
            if (IncludeSpecial && password.All(char.IsLetterOrDigit))
                return false;
            return true;
        }

        /// <summary>A random password that follows every rule.</summary>
        public string GeneratePasswordPolicy()
        {
            // Lowercase is always in the pool, even with every option off.
            string all = Lowercase + (IncludeUppercase ? Uppercase : "") + (IncludeNumeric ? Numeric : "") + (IncludeSpecial ? Special : "");
            // At least 8 characters: a MinimumCharacters of 6 still gives 8.
            int length = Math.Max(MinimumCharacters, 8);
            var chars = new StringBuilder();
            using (var rng = RandomNumberGenerator.Create())
            {
                Func<string, char> pick = set =>
                {
                    byte[] b = new byte[4];
                    rng.GetBytes(b);
                    // A random 32-bit value is reduced modulo the set's length to pick one of its
                    // characters.
                    return set[(int)(BitConverter.ToUInt32(b, 0) % (uint)set.Length)];
                };
                // One character of each required kind comes first, so the result passes
                // ValidatePasswordPolicy.
                chars.Append(pick(Lowercase));
                if (IncludeUppercase)
                    chars.Append(pick(Uppercase));
                if (IncludeNumeric)
                    chars.Append(pick(Numeric));
                if (IncludeSpecial)
                    chars.Append(pick(Special));
                while (chars.Length < length)
                    chars.Insert((int)(pick(Numeric) % (chars.Length + 1)), pick(all));
            }
            return chars.ToString();
        }

        /// <summary>Whether the site's user passwords must follow the policy.</summary>
        public bool RequiredPolicy { get; set; }
    }
}
