using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorroTor.BL.Core.Enums;

namespace NorroTor.BL.Core.Helpers.Registration
{
    /// <summary>
    /// The steps of the registration wizard (e-mail, one-time code, lead, login, user data,
    /// licence key) as requests to the registration service. The service's address is the
    /// debug configuration's API endpoint, a local address (127.0.0.1) by default where no service
    /// answers: every request then comes back ServiceUnavailable, so nobody is signed in and no
    /// licence is activated.
    /// </summary>
    public class RegistrationHelper
    {
        private static readonly Regex EmailPattern = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled);

        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private bool licenceActivated;

        public RegistrationHelper(string computerCode)
        {
            this.values["computerCode"] = computerCode;
        }

        public void SetReferrer(string referrer) { this.values["referrer"] = referrer; }

        public void SetCircuit(string circuit) { this.values["circuit"] = circuit; }

        public void SetEmailAddress(string email) { this.values["email"] = email; }

        public void SetOTP(string otp) { this.values["otp"] = otp; }

        public void SetPassword(string password) { this.values["password"] = password; }

        public void SetNewPassword(string password) { this.values["newPassword"] = password; }

        public void SetLicenceKey(string key) { this.values["licenceKey"] = key; }

        public void SetFirstName(string name) { this.values["firstName"] = name; }

        public void SetLastName(string name) { this.values["lastName"] = name; }

        public void SetLanguage(string language) { this.values["language"] = language; }

        public void SetCountry(string country) { this.values["country"] = country; }

        public void SetSubscribeNewsletter(bool subscribe) { this.values["newsletter"] = subscribe; }

        /// <summary>
        /// Checks the e-mail address's form (no suggestions without the service).
        /// </summary>
        public ValidationResult IsEmailAddressValid()
        {
            string email = this.values.TryGetValue("email", out object value) ? value as string : null;
            return new ValidationResult(!string.IsNullOrEmpty(email) && EmailPattern.IsMatch(email));
        }

        /// <summary>
        /// A new password needs at least 8 characters, with letters and digits.
        /// </summary>
        public ValidationResult IsNewPasswordValid()
        {
            string password = this.values.TryGetValue("newPassword", out object value) ? value as string ?? string.Empty : string.Empty;
            return new ValidationResult(password.Length >= 8 && Regex.IsMatch(password, "[A-Za-z]") && Regex.IsMatch(password, "[0-9]"));
        }

        /// <summary>
        /// Asks the service whether the key is valid; invalid when it doesn't answer 200.
        /// </summary>
        public ValidationResult IsLicenceKeyValid()
        {
            return new ValidationResult(this.Send("licence/check").ResponseCode == ServerResponseCode.Code_200);
        }

        public ServerResponse SendOTP() { return this.Send("otp/send"); }

        public ServerResponse VerifyOTP() { return this.Send("otp/verify"); }

        public ServerResponse RegisterLead() { return this.Send("lead"); }

        public ServerResponse Login() { return this.Send("login"); }

        public ServerResponse RegisterUser() { return this.Send("user"); }

        public ServerResponse RedeemLicence() { return this.Send("licence/redeem"); }

        public ServerResponse UnlockLicence() { return this.Send("licence/unlock"); }

        public ServerResponse SetEmailSubscriptions() { return this.Send("subscriptions/set"); }

        public ServerResponse SubmitSurvey(string answer, string body, string usage)
        {
            this.values["surveyAnswer"] = answer;
            this.values["surveyBody"] = body;
            this.values["surveyUsage"] = usage;
            return this.Send("survey");
        }

        public ServerResponse ActivateLicence()
        {
            ServerResponse response = this.Send("licence/activate");
            this.licenceActivated = response.ResponseCode == ServerResponseCode.Code_200;
            return response;
        }

        /// <summary>
        /// Whether the user is subscribed to the newsletter (false without the service).
        /// </summary>
        public bool GetEmailSubscriptions()
        {
            return this.Send("subscriptions").GetDataBool("subscribed") ?? false;
        }

        /// <summary>
        /// Writes the licence data for the editor; only a licence the service activated is
        /// written.
        /// </summary>
        public void SaveLicence(string path)
        {
            if (!this.licenceActivated)
            {
                return;
            }
            File.WriteAllText(path, JsonConvert.SerializeObject(new { Key = this.values["licenceKey"], Email = this.values.TryGetValue("email", out object email) ? email : null }));
        }

        private ServerResponse Send(string action)
        {
            string url = BLManager.GetInstance().DebugConfiguration.GetApiEndpointUrl() + "registration/" + action;
            try
            {
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                using (StringContent content = new StringContent(JsonConvert.SerializeObject(this.values), Encoding.UTF8, "application/json"))
                {
                    HttpResponseMessage message = client.PostAsync(url, content).GetAwaiter().GetResult();
                    if (!message.IsSuccessStatusCode)
                    {
                        return new ServerResponse(ServerResponseCode.ServiceUnavailable, null);
                    }
                    JObject body = JObject.Parse(message.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                    return new ServerResponse((ServerResponseCode)(int)(body["code"] ?? 0), body["data"] as JObject);
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is OperationCanceledException || ex is JsonException || ex is InvalidCastException)
            {
                return new ServerResponse(ServerResponseCode.ServiceUnavailable, null);
            }
        }
    }

    /// <summary>
    /// The outcome of a check, with suggestions (e.g. for a mistyped e-mail address).
    /// </summary>
    public class ValidationResult
    {
        public ValidationResult(bool isValid)
        {
            this.IsValid = isValid;
        }

        public bool IsValid { get; }

        public string[] Suggestions { get; set; } = new string[0];
    }

    /// <summary>
    /// An answer of the registration service: its code and data.
    /// </summary>
    public class ServerResponse
    {
        private readonly JObject data;

        public ServerResponse(ServerResponseCode code, JObject data)
        {
            this.ResponseCode = code;
            this.data = data;
        }

        public ServerResponseCode ResponseCode { get; }

        public bool? GetDataBool(string name)
        {
            JToken token = this.data?[name];
            return token != null && token.Type == JTokenType.Boolean ? (bool?)token.Value<bool>() : null;
        }
    }
}
