using System;
using System.IO;
using ImageMagick;
using Newtonsoft.Json;

namespace NorroTor.BL.Core
{
    /// <summary>
    /// The account the editor is signed in with and its licence data. The sign-in service can't be
    /// reached from here (its address points at 127.0.0.1): the user stays not signed in (ID 0),
    /// with no subscription, no credits and no AI, until a licence file says otherwise.
    /// </summary>
    public class UserData
    {
        private static string lastLicenceKey;

        /// <summary>
        /// -1 unknown, 0 not signed in, above 0 the account's id.
        /// </summary>
        public int ID { get; set; }

        public string Username { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public bool IsEmailValidated { get; set; }

        public int Credits { get; set; }

        public string LicenceKey { get; set; } = string.Empty;

        public string Firstname { get; set; } = string.Empty;

        /// <summary>
        /// The address of the account's picture (none without the sign-in service).
        /// </summary>
        public string Avatar { get; set; } = string.Empty;

        /// <summary>
        /// The licence of the account as the licence service describes it.
        /// </summary>
        public UserLicence Licence { get; } = new UserLicence();

        public bool CanUseAI
        {
            get { return false; }
        }

        /// <summary>
        /// No subscription can be confirmed without the sign-in service.
        /// </summary>
        public bool HasSubscription()
        {
            return false;
        }

        /// <summary>
        /// The licence key read last (null when none was read).
        /// </summary>
        public static string GetLicenceKey(string defaultKey)
        {
            return lastLicenceKey ?? defaultKey;
        }

        /// <summary>
        /// Reads the licence file written at registration; throws when it is missing or damaged.
        /// </summary>
        public void LoadLicence(string path)
        {
            LicenceFile licence = JsonConvert.DeserializeObject<LicenceFile>(File.ReadAllText(path));
            if (licence == null)
            {
                throw new InvalidDataException(path);
            }
            this.LicenceKey = licence.Key ?? string.Empty;
            this.Email = licence.Email ?? string.Empty;
            lastLicenceKey = this.LicenceKey;
        }

        /// <summary>
        /// Writes the licence data to <paramref name="path"/>.
        /// </summary>
        public void SaveLicence(string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(new LicenceFile { Key = this.LicenceKey, Email = this.Email }));
        }

        /// <summary>
        /// Asks the sign-in service who is signed in; unreachable, so the user is not signed in.
        /// </summary>
        public void UpdateUserStatus()
        {
            this.ID = 0;
            this.Username = string.Empty;
            this.IsEmailValidated = false;
        }

        /// <summary>
        /// Asks the licence service for the licence's data; unreachable, so no credits.
        /// </summary>
        public void UpdateLicenceData()
        {
            this.Credits = 0;
        }

        /// <summary>
        /// The account's avatar: none without the sign-in service, so the callback is not called.
        /// </summary>
        public void RequestAvatarImage(int width, int height, Action<MagickImage, UserData, int, int> callback)
        {
        }

        /// <summary>
        /// Asks the service to send the address-validation e-mail; reports that it can't.
        /// </summary>
        public void RequestValidationEmailMessage(Action onSent, Action<string> onError)
        {
            onError?.Invoke("NotSignedIn");
        }

        private class LicenceFile
        {
            public string Key { get; set; }

            public string Email { get; set; }
        }
    }

    /// <summary>
    /// A licence as the licence service describes it; empty without the service.
    /// </summary>
    public class UserLicence
    {
        public LicenceInfo LicenceData { get; } = new LicenceInfo();
    }

    public class LicenceInfo
    {
        public string LicenceId { get; set; } = string.Empty;
    }
}
