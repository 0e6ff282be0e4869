/*
 * A dialog that hosts an embedded browser showing the registration web page, and exposes a nested
 * adapter object to that page's script as "wizardAdapter". When the form is shown, browser setup
 * starts on a background task, which hands engine startup and control creation back to the UI
 * thread while WaitForInitialization keeps messages flowing. Once the browser is ready it either
 * navigates to the registration URL or, with no connection, loads a local error page whose button
 * calls back into the adapter to retry. The adapter drives one RegistrationHelper through the
 * email/OTP, login, licence, user-data and survey steps, and turns server response codes into
 * error keys for the page. Its OpenW5 saves the licence and closes the form with OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Enums;
using NorroTor.BL.Core.Helpers.Registration;
using NorroTor.BL.Core.Providers;
using NorroTor.Browser;
using NorroTor.Core.Helpers;

/// <summary>
/// Prima form a cui viene fatto il collegamento per il Registration Wizard.
/// </summary>
public sealed class RegistrationForm : Form
{
    /// <summary>
    /// Created lazily by InitBrowser and stays null until the engine has been started on the UI
    /// thread.
    /// </summary>
    private BrowserControl browser;
    private IContainer components;
    private Panel panel1;
    private PictureBox pictureBox1;

    /// <summary>
    /// Singleton used only to read the registration page URL from its debug configuration.
    /// </summary>
    private BLManager bl = BLManager.GetInstance();

    /// <summary>
    /// Costruttore.
    /// </summary>
    public RegistrationForm()
    {
        // Inizializza la Form
        this.InitializeComponent();

        this.Icon = ImageResources.GetIcon135();

        // Imposta il titolo della Form
        this.Text = $"{NorroTor.Core.Helpers.Application.ProductName} {ProductVersionProvider.ProductVersion.ToString(3)}";

        // Localizza i controlli della Form
        ControlLocalizer.LocalizeControls(this.Controls, "RegistrationWizardForm");
    }

    /// <summary>
    /// Viene fatta l'inizializzazione del Form.
    /// </summary>
    private void OnShown(object sender, EventArgs e) => WaitForInitialization();

    /// <summary>
    /// Attende l'inizializzazione del browser mantenendo attiva l'interfaccia.
    /// </summary>
    public void WaitForInitialization()
    {
        // InitializeAsync runs RegisterBrowser on a pool thread. That method posts the engine
        // startup back to this form's thread.
        var task = this.InitializeAsync();
        // Waits in 100 ms slices and pumps the message queue between them. A plain blocking Wait
        // would hold the UI thread, so nothing marshalled to it could run until the wait ended.
        while (!task.Wait(100))
        {
            System.Windows.Forms.Application.DoEvents();
        }
    }

    /// <summary>
    /// Esegue in background l'inizializzazione del browser.
    /// </summary>
    private async Task InitializeAsync() => await Task.Run(this.RegisterBrowser);

    /// <summary>
    /// Inizializza e configura il control del browser.
    /// </summary>
    private void InitBrowser()
    {
        // The control and its event handlers are created only on the first call. Later calls skip
        // straight to the initialization check.
        if (this.browser == null)
        {
            // The back colour copies panel1's and the control fills the panel, so it occupies the
            // same area as the placeholder picture.
            this.browser = new BrowserControl(ProductVersionProvider.BrowserUserAgentExtension, String.Empty, null)
            {
                Name = nameof(BrowserControl),
                BackColor = panel1.BackColor,
                ShowSpinner = false,
                Dock = DockStyle.Fill,
            };
            // The object is registered before the browser initializes, so the loaded page can
            // already reach it. The retry script in GetNetworkError calls the same name.
            this.browser.BeforeInitialize += (s, e) =>
            {
                this.browser.RegisterJsObject("wizardAdapter", new RegistrationAdapter(this), true);
            };
            // Every console.log from the page is written to the application log at Warning level.
            this.browser.ConsoleMessage += this.OnBrowserConsoleMessage;
            // Fires for every loaded document, including the offline page. The handler is
            // marshalled to the form's thread before it touches controls.
            this.browser.DocumentCompleted += (s, e) =>
            {
                ImageHelpers.InvokeSafely(this, () =>
                {
                    // Hiding the placeholder picture uncovers the browser. pictureBox1 was added
                    // to panel1 first, so it sits above the browser in z-order.
                    this.pictureBox1.Visible = false;

                    this.browser.Focus();
                });
            };
            // Navigation waits for this event, so it never runs against an engine that is not
            // ready yet.
            this.browser.BrowserReady += (s, e) =>
            {
                this.NavigateToRegistration();
            };

            // A control added later goes behind earlier ones, so the browser stays hidden under
            // pictureBox1 until DocumentCompleted.
            panel1.Controls.Add(this.browser);
        }

        // Initialization runs once. On later calls IsInitialized is already true and this block is
        // skipped.
        if (!this.browser.IsInitialized)
        {
            BrowserControlExtensions.InitializeWithSpinner(this.browser, String.Empty, false, false, null);
            // The page gets no context menu.
            this.browser.CtxMenu.Disable = true;
        }
    }

    /// <summary>
    /// Viene loggato il messaggio di debug con console.log.
    /// </summary>
    private void OnBrowserConsoleMessage(object sender, WebBrowserConsoleMessageEventArgs e) => Log.Add($"[CONSOLE LOG] {e.Message}", Log.LogLevel.Warning);

    /// <summary>
    /// Viene chiusa la form al termine della registrazione.
    /// </summary>
    private void OpenW5()
    {
        // Called from the adapter after the licence is saved. CloseWizard is marshalled to the
        // form's thread because the call may arrive from another thread.
        ImageHelpers.InvokeSafely(this, this.CloseWizard);
    }

    /// <summary>
    /// Restituisce la pagina mostrata in assenza di connessione.
    /// </summary>
    private string GetNetworkError()
    {
        // Wires the button with id "retry" to the adapter's retry method, which runs
        // NavigateToRegistration again.
        string retryScript = "document.getElementById('retry').onclick = function () { wizardAdapter.retry(); };";

        // The page is built by concatenating localized strings, so its text follows the current UI
        // language.
        return "<!DOCTYPE html>"
             + "<html><head><meta charset=\"utf-8\"/></head>"
             + "<body><h1>"
             + ControlLocalizer.Translate("NetworkErrorTitle")
             + "</h1><p>"
             + ControlLocalizer.Translate("NetworkErrorMessage")
             + "</p><p>"
             + ControlLocalizer.Translate("NetworkErrorHint")
             + "</p><p>"
             + ControlLocalizer.Translate("NetworkErrorCheck")
             + "</p><button id=\"retry\">"
             + ControlLocalizer.Translate("NetworkErrorRetry")
             + "</button><script>"
             + retryScript
             + "</script></body></html>";
    }

    /// <summary>
    /// Viene fatta l'inizializzazione dell'indirizzo della pagina di registrazione.
    /// </summary>
    public void NavigateToRegistration()
    {
        // The URL comes from the debug configuration. Its availability is checked on every call,
        // so Retry re-checks connectivity before loading.
        var urlReg      = this.bl.DebugConfiguration.GetRegistrationPageUrl();
        var hasInternet = Helper.ConnectionAvailable(5000);

        if (hasInternet)
        {
            // Appends a trailing slash only when one is missing. For example, ".../register"
            // becomes ".../register/", and ".../register/" stays unchanged.
            this.browser.Navigate(urlReg + (urlReg.EndsWith("/") ? String.Empty : "/"), true);
        }
        else
        {
            // With no connection, the local page is shown instead. Its retry button leads back
            // here.
            this.browser.LoadHTML(GetNetworkError());
        }
    }

    /// <summary>
    /// Disponse il Control.
    /// </summary>
    /// <param name="disposing"><see cref="true"/> per effettuare la dispose.</param>
    protected override void Dispose(bool disposing)
    {
        // components is disposed only when not null. The base call then disposes the form's child
        // controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
	{
        this.panel1   = new System.Windows.Forms.Panel();
        this.pictureBox1   = new System.Windows.Forms.PictureBox();
        this.panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.pictureBox1  );
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panel1.Location = new System.Drawing.Point(0, 0);
        this.panel1.Name = "panel1";
        this.panel1.Size = new System.Drawing.Size(1124, 681);
        this.panel1.TabIndex = 0;
        // 
        // pictureBox1
        // 
        this.pictureBox1.BackgroundImage = ImageResources.GetBitmap452();
        this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.pictureBox1.Location = new System.Drawing.Point(0, 0);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(1124, 681);
        this.pictureBox1.TabIndex = 0;
        this.pictureBox1.TabStop = false;
        // 
        // AutoScaleDimensions
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        // 
        // ClientSize
        // 
        this.ClientSize = new System.Drawing.Size(1124, 681);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.Name = "RegistrationWizardForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "RegistrationWizardForm";
        this.Shown += this.OnShown;
        this.panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Viene avviata l'inizializzazione del browser.
    /// </summary>
    private void RegisterBrowser()
    {
        // Marks the start of the wizard in the log at Warning level.
        Log.Add("RegistrationWizardForm", Log.LogLevel.Warning);

        // Engine startup and control creation are posted to the form's thread, because WinForms
        // controls must be created on the thread that owns the form.
        ImageHelpers.InvokeAsync(this, InitializeBrowserEngine);
    }

    /// <summary>
    /// Viene inizializzato il motore del browser e creato il control.
    /// </summary>
    private void InitializeBrowserEngine()
    {
        // The engine is started with the cache folder and log path before InitBrowser creates and
        // initializes the control. InitBrowser depends on this order.
        BrowserControl.InitCef(String.Empty, ProductVersionProvider.BrowserUserAgentExtension, BLManager.BrowserCacheFolder, BLManager.BrowserLogFilePath);

        InitBrowser();
    }

    /// <summary>
    /// Viene chiusa la form.
    /// </summary>
    private void CloseWizard()
    {
        // DialogResult is set before Close, so a caller that used ShowDialog receives OK rather
        // than Cancel.
        this.DialogResult = DialogResult.OK;

        this.Close();
    }

    /// <summary>
    /// Oggetto esposto alla pagina di registrazione.
    /// </summary>
    private sealed class RegistrationAdapter
    {
        /// <summary>
        /// Used to marshal UI work back to the form and to reach NavigateToRegistration and OpenW5.
        /// </summary>
        private readonly RegistrationForm   parent;
        /// <summary>
        /// One helper per adapter. It keeps the email, OTP, password, referrer, licence and
        /// personal data set across the page's separate calls, so the page must call the steps in
        /// order on the same adapter.
        /// </summary>
        private readonly RegistrationHelper helper;

        public RegistrationAdapter(RegistrationForm instance)
        {
            this.parent = instance;
            // The machine fingerprint is computed here for the helper and computed again in Init
            // for the page.
            this.helper = new RegistrationHelper(MachineFingerprint.BuildFingerprint());
        }

        public void Retry()
        {
            // Navigation is marshalled to the form's thread because the call comes from page
            // script.
            ImageHelpers.InvokeSafely(this.parent, this.parent.NavigateToRegistration);
        }

        public UIAdapterResponse<RegisterInit> Init()
        {
            try
            {
                // The stored referrer is both handed to the helper and returned to the page.
                // UseEmail may later clear it in the helper.
                var referrer = BLManager.GetInstance().GlobalSettings.Referrer;

                this.helper.SetReferrer(referrer);

                // The edition is always reported as "free", and demo is always false.
                var edition  = "free";

                // The circuit is upper-cased in the helper and in the response alike, so both see
                // the same value.
                this.helper.SetCircuit(BLManager.InstallationConfiguration.Wsx5Circuit.ToUpperInvariant());

                // Returning a RegisterInit converts implicitly into a UIAdapterResponse whose
                // response field is set and whose error is null.
                var response =  new RegisterInit()
                {
                    computerCode   = MachineFingerprint.BuildFingerprint(),
                    productVersion = ProductVersionProvider.ProductVersion.ToString(4),
                    edition        = edition,
                    demo           = false,
                    circuit        = BLManager.InstallationConfiguration.Wsx5Circuit.ToUpperInvariant(),
                    referrer       = referrer,
                    language       = ControlLocalizer.Translate("LanguageCode", "en", false).ToLowerInvariant()
                };

                return response;
            }
            catch (Exception)
            {
                // Any failure, whatever its cause, reaches the page as the single error key
                // "CantInitializeRegistration".
                return new Exception("CantInitializeRegistration");
            }
        }

        public UIAdapterResponse<UseEmailResponse> UseEmail(string email)
        {
            try
            {
                // The address is stored and checked locally before any server call. An invalid
                // address fails with "EmailIsInvalid" without contacting the server.
                this.helper.SetEmailAddress(email);

                var emailValidation = this.helper.IsEmailAddressValid();
                if (!emailValidation.IsValid)
                {
                    throw new Exception("EmailIsInvalid");
                }

                // verified ends the loop. refReset reports to the page that the referrer was
                // dropped.
                bool verified       = false;
                bool refReset       = false;

                // The loop exits only when SendOTP returns 200, and every other outcome either
                // throws or loops. For example: 203, then RegisterLead 303, clear referrer,
                // RegisterLead 204, then SendOTP again returns 200 and the loop ends with refReset
                // true.
                do
                {
                    var response = this.helper.SendOTP();
                    if (response.ResponseCode == ServerResponseCode.Code_200)
                    {
                        verified = true; // Email verificata e già presente nel senso che ha già provato TV e valorizzato la sua PW.
                    }
                    else if (response.ResponseCode == ServerResponseCode.Code_203)
                    {
                        // Code 203 from SendOTP leads to registering a lead before the OTP is sent
                        // again.
                        response = this.helper.RegisterLead();
                        if (response.ResponseCode == ServerResponseCode.Code_303)
                        {
                            // On 303 the referrer is cleared so a new lead can be created without
                            // it. The second attempt accepts 200 or 204.
                            this.helper.SetReferrer(null);

                            refReset = true;

                            response = this.helper.RegisterLead();
                            if (response.ResponseCode != ServerResponseCode.Code_200 &&
                                response.ResponseCode != ServerResponseCode.Code_204)
                            {
                                throw new Exception("ErrorOccurredSendingOTP");
                            }
                        }
                        else
                        if (response.ResponseCode != ServerResponseCode.Code_200)
                        {
                            throw new Exception("ErrorOccurredSendingOTP");
                        }
                    }
                    else
                    if (response.ResponseCode == ServerResponseCode.Code_315)
                    {
                        // Code 315 reuses the same key as the local validation failure.
                        throw new Exception("EmailIsInvalid");
                    }
                    else
                    {
                        throw new Exception("ErrorOccurredSendingOTP");
                    }
                }
                while (!verified);

                // The suggestions come from the local validation, not from the server.
                return new UseEmailResponse()
                {
                    suggestions   = emailValidation.Suggestions,
                    resetReferrer = refReset
                };
            }
            catch (Exception ex)
            {
                // The exception converts implicitly, so the page gets its message in error and a
                // null response.
                return ex;
            }
        }

        public UIAdapterResponse<UseLoginResponse> UseOTP(string pOTP)
        {
            try
            {
                // Code 205 means an expired or wrong OTP. Any other code except 200 gives a
                // generic validation error.
                this.helper.SetOTP(pOTP);

                var response = this.helper.VerifyOTP();
                if (response.ResponseCode == ServerResponseCode.Code_205)
                {
                    throw new Exception("ExpiredOrInvalidOTP");
                }
                else
                if (response.ResponseCode != ServerResponseCode.Code_200)
                {
                    throw new Exception("ErrorOccurredValidatingOTP");
                }

                // Read only after a successful verification, for the page to show the current
                // subscription state.
                var subscriptions = this.helper.GetEmailSubscriptions();

                return new UseLoginResponse()
                {
                    registered       = response.GetDataBool("isRegistered") ?? false,
                    emailSubscription = subscriptions
                };
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        public UIAdapterResponse<UseLoginResponse> UsePassword(string pPassword)
        {
            try
            {
                // Code 331 means a wrong password. Any other code except 200 gives a generic login
                // error.
                this.helper.SetPassword(pPassword);

                var response = this.helper.Login();
                if (response.ResponseCode == ServerResponseCode.Code_331)
                {
                    throw new Exception("InvalidPassword");
                }
                else
                if (response.ResponseCode != ServerResponseCode.Code_200)
                {
                    throw new Exception("ErrorOccurredLoggingIn");
                }

                var subscriptions = this.helper.GetEmailSubscriptions();

                // A successful login always reports the user as registered.
                return new UseLoginResponse()
                {
                    registered       = true,
                    emailSubscription = subscriptions
                };
            }
            catch (Exception ex)
            {
                return ex;
            }
        }

        /// <summary>
        /// Runs two server steps, activation then unlock, and throws an error key on failure. It
        /// does not catch anything itself; UseLicenceKey and UseRedeemedLicenceKey catch and return
        /// the message.
        /// </summary>
        private void ActivateAndUnlock()
        {
            // Activation accepts both 200 and 306. For example, activation 306 followed by unlock
            // 200 completes without error.
            var response = this.helper.ActivateLicence();
            if (response.ResponseCode == ServerResponseCode.Code_301)
            {
                throw new Exception("AlreadyLinkedKey");
            }
            else
            if (response.ResponseCode == ServerResponseCode.Code_202)
            {
                throw new Exception("InvalidLicenceKey");
            }
            else
            if (response.ResponseCode != ServerResponseCode.Code_200 &&
                response.ResponseCode != ServerResponseCode.Code_306)
            {
                throw new Exception("LicenceKeyCannotBeActivated");
            }

            // Here 306 is an error, unlike in activation, and it maps to
            // "ComputerCodeAlreadyLocked".
            response = this.helper.UnlockLicence();
            if (response.ResponseCode == ServerResponseCode.Code_301)
            {
                throw new Exception("AlreadyLinkedKey");
            }
            else
            if (response.ResponseCode == ServerResponseCode.Code_306)
            {
                throw new Exception("ComputerCodeAlreadyLocked");
            }
            else
            if (response.ResponseCode == ServerResponseCode.Code_302)
            {
                throw new Exception("NeedToRedeemCredit");
            }
            else
            if (response.ResponseCode == ServerResponseCode.Code_202)
            {
                throw new Exception("InvalidLicenceKey");
            }
            else
            if (response.ResponseCode == ServerResponseCode.Code_307 ||
                response.ResponseCode == ServerResponseCode.Code_314)
            {
                // Codes 307 and 314 share one key.
                throw new Exception("AlreadyAssignedKey");
            }
            else
            if (response.ResponseCode == ServerResponseCode.Code_321)
            {
                throw new Exception("KeyWithNoLicence");
            }
            else
            if (response.ResponseCode == ServerResponseCode.Code_323)
            {
                // Codes 323 and 326 both report the same minimum-version key.
                throw new Exception("MimimumVersionForKeyNotReached");
            }
            else
            if (response.ResponseCode == ServerResponseCode.Code_326)
            {
                throw new Exception("MimimumVersionForKeyNotReached");
            }
            else
            if (response.ResponseCode != ServerResponseCode.Code_200)
            {
                throw new Exception("ErrorOccurredUnlockingKey");
            }
        }

        /// <summary>
        /// Unlike the UIAdapterResponse methods, this returns null on success and a bare error key
        /// on failure. Here 303 maps to "AlreadyLinkedKey", while activation uses 301 for that key.
        /// </summary>
        public string UseRedeemedLicenceKey()
        {
            try
            {
                var response = this.helper.RedeemLicence();
                if (response.ResponseCode == ServerResponseCode.Code_303)
                {
                    throw new Exception("AlreadyLinkedKey");
                }
                else
                if (response.ResponseCode == ServerResponseCode.Code_305)
                {
                    throw new Exception("RedeemedKeyNotFound");
                }
                else
                if (response.ResponseCode == ServerResponseCode.Code_321)
                {
                    throw new Exception("KeyWithNoLicence");
                }
                else
                if (response.ResponseCode != ServerResponseCode.Code_200)
                {
                    throw new Exception("UnableToContinueKey");
                }

                // A redeemed key still goes through activation and unlock, so their error keys can
                // surface from here too.
                this.ActivateAndUnlock();

                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public string UseLicenceKey(string pKey)
        {
            try
            {
                // The key is checked locally first. An invalid key fails with "InvalidLicenceKey"
                // without contacting the server.
                this.helper.SetLicenceKey(pKey);

                var validityCheck = this.helper.IsLicenceKeyValid();
                if (!validityCheck.IsValid)
                {
                    throw new Exception("InvalidLicenceKey");
                }

                this.ActivateAndUnlock();

                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Utile oltre che per salvare i dati personali dell'utente, anche per convertire il lead (dati salvati prima dell'attivazione licenza) in cliente vero.
        /// </summary>
        public string UseUserData(string firstName, string lastName, string password, string language, string country)
        {
            try
            {
                // All five values are stored before validation, so they remain in the helper even
                // when the password check fails.
                this.helper.SetFirstName(firstName);
                this.helper.SetLastName(lastName);
                this.helper.SetNewPassword(password);
                this.helper.SetLanguage(language);
                this.helper.SetCountry(country);

                var passwordCheck = this.helper.IsNewPasswordValid();
                if (!passwordCheck.IsValid)
                {
                    throw new Exception("InvalidPassword");
                }

                // Code 204 means the email already belongs to another account. Any other code
                // except 200 gives "UnableToSaveData".
                var response = this.helper.RegisterUser();
                if (response.ResponseCode == ServerResponseCode.Code_204)
                {
                    throw new Exception("EmailAlreadyAssociated");
                }
                else
                if (response.ResponseCode != ServerResponseCode.Code_200)
                {
                    throw new Exception("UnableToSaveData");
                }

                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public string UseSurveyData(string answer, string body, string usage)
        {
            try
            {
                // Errors are swallowed as well, so every path returns null and the page always
                // treats the survey as sent.
                this.helper.SubmitSurvey(answer, body, usage); // La response non serve
                return null;
            }
            catch
            {
                return null;
            }
        }

        public string SubscribeEmail()
        {
            try
            {
                // The flag is only ever set to true here. The following call sends it to the
                // server, and anything but 200 is reported as "UnableToSaveData".
                this.helper.SetSubscribeNewsletter(true);

                var response = this.helper.SetEmailSubscriptions();
                if (response.ResponseCode != ServerResponseCode.Code_200)
                {
                    throw new Exception("UnableToSaveData");
                }

                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public string GetClipboardText()
        {
            string res = null;

            // Clipboard access needs an STA thread, so it is marshalled to the form's thread. res
            // is read after InvokeSafely returns, so the page receives a value only if the
            // delegate has run by then.
            ImageHelpers.InvokeSafely(this.parent, () =>
            {
                try
                {
                    // Any of the three text formats qualifies, but the content is always read as
                    // plain Text. Exceptions leave res null.
                    if (Clipboard.ContainsText(TextDataFormat.Text) ||
                        Clipboard.ContainsText(TextDataFormat.UnicodeText) ||
                        Clipboard.ContainsText(TextDataFormat.Html))
                    {
                        res = Clipboard.GetText(TextDataFormat.Text);
                    }
                }
                catch
                {
                }
            });

            return res;
        }

        public void OpenW5()
        {
            // The file is written as licence.dat under AppData before the form is asked to close.
            this.helper.SaveLicence(Path.Combine(BLManager.AppData, "licence.dat")); // Salvataggio della licence prima di aprire W5

            this.parent.OpenW5();
        }

        public void OpenEULA()
        {
            // EULA.txt is expected in the application's startup folder and is opened with notepad.
            var eulaPath    = Path.Combine(NorroTor.Core.Helpers.Application.StartupPath, "EULA.txt");
            var processInfo = new ProcessStartInfo("notepad", eulaPath);

            var process = new Process() { StartInfo = processInfo };
            process.Start();
        }

        public void OpenLink(string pUrl)
        {
            // The URL is passed on unchanged.
            ImageHelpers.OpenUrl(pUrl);
        }

        /// <summary>
        /// Startup data that Init returns to the page.
        /// </summary>
        public class RegisterInit
        {
            public string computerCode   { get; set; }

            public string productVersion { get; set; }

            public string edition        { get; set; }

            public bool   demo           { get; set; }

            public string circuit        { get; set; }

            public string referrer       { get; set; }

            /// <summary>
            /// Proprietà per inizializzare la nuova pagina subito nella lingua giusta.
            /// </summary>
            public string language { get; set; }
        }

        /// <summary>
        /// Wraps a step's outcome for the page. Through the implicit conversions, exactly one of
        /// response and error is set.
        /// </summary>
        public class UIAdapterResponse<T>
        {
            public T response { get; set; }

            public string error { get; set; }


            /// <summary>
            /// Lets a try block return the result value directly.
            /// </summary>
            public static implicit operator UIAdapterResponse<T>(T response)
            {
                return new UIAdapterResponse<T>()
                {
                    response = response
                };
            }

            /// <summary>
            /// Lets a catch block return the exception directly. Only its Message survives.
            /// </summary>
            public static implicit operator UIAdapterResponse<T>(Exception exception)
            {
                return new UIAdapterResponse<T>()
                {
                    error = exception.Message
                };
            }
        }

        /// <summary>
        /// Result of UseEmail.
        /// </summary>
        public class UseEmailResponse
        {
            public string[] suggestions { get; set; }

            /// <summary>
            /// Viene attivato quando non viene corrisposto il referrer fornito e quindi si fa il reset di quest'ultimo in modo da creare un nuovo lead.
            /// </summary>
            public bool resetReferrer { get; set; }
        }

        /// <summary>
        /// Result of UseOTP and UsePassword.
        /// </summary>
        public class UseLoginResponse
        {
            public bool registered { get; set; }

            public bool emailSubscription { get; set; }
        }
    }
}
