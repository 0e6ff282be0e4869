/*
 * Runs a wizard-style Windows Forms updater that shows one step panel at a time through ShowStep,
 * with OK and Cancel moving between steps. On load it checks for A.exe and a licence file whose
 * unlock code is valid, and exits if either is missing. Pressing OK on the welcome step sends the
 * licence, installed version and marker to the edition server, parses the JSON reply and keeps
 * only newer updates. The licence step starts downloads into a common application data folder one
 * file at a time, each completed download starting the next, while a watchdog timer restarts a
 * stalled one. After the last file, Extract unzips every package, runs the bundled setup silently,
 * copies the result into the startup folder and deletes the downloads; a failure at any stage
 * stores a ServerResult in messageLabel.Tag and a return step in messagePanel.Tag, then shows the
 * message panel.
 */
using Ionic.Zip;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Cache;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace A
{
    public sealed class UpdateForm : Form
    {
        /// <summary>
        /// Maps each Step to the panel that ShowStep brings forward. It is filled in
        /// UpdateForm_Load before the first ShowStep call, because any lookup of a missing step
        /// would throw.
        /// </summary>
        private Dictionary<Step, Panel> panels = new Dictionary<Step, Panel>();

        private Dictionary<string, string> values = new Dictionary<string, string>();

        /// <summary>
        /// Starts as Welcome, the enum's zero value. ShowStep hides panels[currentStep] when it
        /// switches, so this field always names the panel that is visible.
        /// </summary>
        private Step currentStep;

        /// <summary>
        /// Set by a field initializer, so it runs before the constructor. It holds one of
        /// "Professional", "FranchiseBroker" or "IFA", and CheckServer sends its signed request to
        /// this value.
        /// </summary>
        private string serverUrl = GetEditionUrl();

        /// <summary>
        /// Base address for the setup-information request. SendRequest appends the path directly,
        /// so a slash is added only if one of the two strings already has it.
        /// </summary>
        private string downloadUrl = "A";

        /// <summary>
        /// Computed once when the form is constructed. CheckServer sends it as MRK only when it is
        /// non-empty.
        /// </summary>
        private string marker = GetMarker();

        private string sessionId = GetSessionId();

        /// <summary>
        /// Read once in UpdateForm_Load. A null result, or a licence whose unlock code fails the
        /// check, makes the updater exit.
        /// </summary>
        private string licencePath = U.G + "/Licence.key";

        private Version currentVersion;

        /// <summary>
        /// Ends with a backslash because every package path is built by plain concatenation with
        /// the file name taken from the update URL.
        /// </summary>
        private string downloadFolder;

        /// <summary>
        /// Holds only the versions newer than the installed A.exe, kept in the reverse of the
        /// server's order. downloadIndex points into this list during both download and extraction.
        /// </summary>
        private List<L> updates;

        private seldaLix.Licence licence;

        private WebClient webClient;

        /// <summary>
        /// Overall download percentage from 0 to 100. The watchdog compares it with lastProgress
        /// once per interval to detect a stall.
        /// </summary>
        private float progress;

        private float lastProgress;

        /// <summary>
        /// Holds the text fetched by CheckServer. StartDownload writes it out to a file.
        /// </summary>
        private string setupInfo = string.Empty;

        /// <summary>
        /// During download this is the index of the file in flight. Extract resets it and reuses it
        /// only to compute extraction progress.
        /// </summary>
        private int downloadIndex;

        /// <summary>
        /// Cleared when a download fails. DownloadUpdate, Extract, RunInstaller and CopyDirectory
        /// all check it and do nothing once it is false.
        /// </summary>
        private bool canContinue = true;

        /// <summary>
        /// 60000 ms, so a download whose progress has not changed for one minute is cancelled and
        /// restarted.
        /// </summary>
        private int watchdogInterval = 60000;

        /// <summary>
        /// When true, reaching the Finished step asks the application to exit instead of waiting
        /// for OK.
        /// </summary>
        private bool exitOnFinish;

        private Timer watchdogTimer;

        private IContainer components = null;

        private Button okButton;

        private Button activateButton;

        private Button cancelButton;

        private GroupBox buttonGroupBox;

        private Panel mainPanel;

        private Panel titlePanel;

        private Label titleLabel;

        private Label headerLabel;

        private GroupBox detailGroupBox;

        private Panel welcomePanel;

        private Label welcomeTitleLabel;

        private Label welcomeTextLabel;

        private Panel finishedPanel;

        private Label finishedTitleLabel;

        private Label finishedTextLabel;

        private Panel licencePanel;

        private Label licenceTitleLabel;

        private Panel messagePanel;

        private Label messageIconLabel;

        private Label messageLabel;

        private Panel checkingPanel;

        private PictureBox checkingPictureBox;

        private Label checkingLabel;

        private CheckBox acceptCheckBox;

        private Panel downloadPanel;

        private Label progressLabel;

        private TextBox licenceTextBox;

        private ProgressBar progressBar;

        /// <summary>
        /// Sets exitOnFinish when "/nobackup" appears anywhere in the arguments. The loop checks
        /// the whole array on each pass, so the result equals a single Contains check, and with no
        /// arguments the flag stays false.
        /// </summary>
        public UpdateForm(string[] args)
        {
            foreach (string arg in args)
            {
                if (args.Contains("/nobackup"))
                {
                    exitOnFinish = true;
                }
            }

            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form is first shown. It can end the application before the wizard
        /// is usable if A.exe or a valid licence is missing.
        /// </summary>
        private void UpdateForm_Load(object sender, EventArgs e)
        {
            Log("App load");

            Text = Application.ProductName;

            // The panels must be registered before ShowStep, which indexes this dictionary for
            // both the new step and the current one.
            panels[Step.Welcome] = welcomePanel;
            panels[Step.Licence] = licencePanel;
            panels[Step.Download] = downloadPanel;
            panels[Step.Finished] = finishedPanel;
            panels[Step.Checking] = checkingPanel;
            panels[Step.Message] = messagePanel;

            ShowStep(Step.Welcome);

            string edition;
            try
            {
                // Takes the Version.dll file version and keeps the text after its first space, so
                // "1.0 07" becomes "07". With no space, IndexOf returns -1 and Substring throws; a
                // missing file or a null version also throws. The catch turns every such case into
                // "02".
                edition = GetFileVersion(Application.StartupPath + "\\Version.dll");

                edition = edition.Substring(edition.IndexOf(" ")).Trim();

                // Only the two-digit values "01" through "16" are accepted; any other text falls
                // back to "02".
                if (edition != "01" && edition != "02" && edition != "03" && edition != "04"
                    && edition != "05" && edition != "06" && edition != "07" && edition != "08"
                    && edition != "09" && edition != "10" && edition != "11" && edition != "12"
                    && edition != "13" && edition != "14" && edition != "15" && edition != "16")
                {
                    edition = "02";
                }
            }
            catch (Exception)
            {
                edition = "02";
            }

            // The edition value is only written to debug output here.
            Debug.WriteLine(edition);

            // A.exe must exist, because GetCurrentVersion reads its version and StartApplication
            // launches it.
            if (!File.Exists(Application.StartupPath + "\\A.exe")) {
                DialogResult missingResult = MessageBox.Show(V.G("Activation file not found."), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
                return;
            }

            licence = seldaLix.Licence.LoadFromFile(licencePath);

            if (licence == null || !licence.IsUnlockCodeValid()) {
                DialogResult invalidResult = MessageBox.Show(V.G("The software licence could not be found or has not been validated."), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Application.Exit();
                return;
            }

            V.G(Controls);
            okButton.Text = V.G("OK");
            cancelButton.Text = V.G("Cancel");
            activateButton.Text = V.G("Activate");

            // Read only after the existence check above, so the version lookup has a file to open.
            currentVersion = GetCurrentVersion();
        }

        /// <summary>
        /// Advancing can block on network requests and downloads inside GetNextStep, so the wait
        /// cursor is shown until the new step is displayed.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Step step = GetNextStep();
            ShowStep(step);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Moves back using GetPreviousStep. On steps with no earlier step it returns the current
        /// step, so ShowStep leaves the same panel visible.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Step step = GetPreviousStep();
            ShowStep(step);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Exits at once without contacting the server or changing files.
        /// </summary>
        private void ActivateButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Licence goes back to Welcome. Message goes back to the step stored in messagePanel.Tag
        /// when one was set, and every other step stays where it is.
        /// </summary>
        private Step GetPreviousStep() {

            switch (currentStep)
            {
                case Step.Licence:
                    return Step.Welcome;
                case Step.Message:
                    if (messagePanel.Tag != null)
                    {
                        return (Step)messagePanel.Tag;
                    }
                    return currentStep;
                default:
                    return currentStep;
            }
        }

        /// <summary>
        /// Besides choosing the next step, this performs its work: the server check on Welcome, the
        /// first download on Licence, and launching the application on Finished.
        /// </summary>
        private Step GetNextStep()
        {
            switch (currentStep)
            {
                case Step.Welcome:
                    // Shows the checking panel and pumps messages so it paints before the blocking
                    // server check runs.
                    ShowStep(Step.Checking);
                    Application.DoEvents();
                    ServerResult serverState = CheckServer();
                    switch (serverState)
                    {
                        case ServerResult.AllOk:
                            return Step.Licence;
                        // No newer versions: the window is brought forward, the user is told, and
                        // the application is asked to exit.
                        case ServerResult.NoUpdates:
                            Activate();
                            DialogResult noUpdatesResult = MessageBox.Show(V.G("Completed Installation and there are no updates."), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Application.Exit();
                            return Step.Finished;
                        // For the two server answers that need user action, messagePanel.Tag
                        // records where GetPreviousStep returns from the message: Welcome for
                        // registration and Licence for activation. Every other failure returns to
                        // Finished.
                        case ServerResult.NeedToRegister:
                            messageLabel.Tag = serverState;
                            messagePanel.Tag = Step.Welcome;
                            return Step.Message;
                        case ServerResult.NeedActivation:
                            messageLabel.Tag = serverState;
                            messagePanel.Tag = Step.Licence;
                            return Step.Message;
                        default:
                            messageLabel.Tag = serverState;
                            messagePanel.Tag = Step.Finished;
                            return Step.Message;
                    }
                // Only the first download starts here. Each later file is started from
                // WebClient_DownloadFileCompleted.
                case Step.Licence:
                    StartDownload();
                    return Step.Download;
                // Launches A.exe and exits; the step is returned unchanged.
                case Step.Finished:
                    StartApplication();
                    return currentStep;
                default:
                    return currentStep;
            }
        }

        private void ShowStep(Step step)
        {
            // Application.Exit does not end this method, so the panel switch below still runs.
            if (step == Step.Finished && exitOnFinish)
            {
                Application.Exit();
            }

            // Cancel appears on Welcome, Licence, Download and Checking. OK appears on Licence
            // only after the checkbox is ticked, and always on Welcome, Finished and Message.
            cancelButton.Visible = step == Step.Welcome || step == Step.Licence || step == Step.Download || step == Step.Checking;

            okButton.Visible = step == Step.Licence && acceptCheckBox.Checked || step == Step.Welcome || step == Step.Finished || step == Step.Message;

            titlePanel.Visible = step == Step.Welcome || step == Step.Message;

            if (step == Step.Welcome)
            {
                okButton.Text = V.G("Setup");
            }

            // The message title formats the localized step text with the numeric ServerResult, so
            // CouldNotDownloadFiles inserts 405. The body text names the enum member.
            if (step == Step.Message && messageLabel.Tag != null)
            {
                titleLabel.Text = string.Format(V.G(step.ToString()), (int)messageLabel.Tag);
                messageLabel.Text = V.G("You encountered the message '" + ((ServerResult)messageLabel.Tag).ToString());
            }
            else
            {
                titleLabel.Text = V.G(step.ToString());
            }

            // The new panel is shown before the old one is hidden. The old one is hidden only when
            // the step changes, so showing the same step again keeps it visible.
            panels[step].BringToFront();
            panels[step].Visible = true;

            if (currentStep != step)
            {
                panels[currentStep].Visible = false;
            }

            currentStep = step;
        }

        /// <summary>
        /// Toggles OK directly from the checkbox. The checkbox sits on the licence panel, so this
        /// only matters there.
        /// </summary>
        private void AcceptCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            okButton.Visible = acceptCheckBox.Checked;
        }

        /// <summary>
        /// Adds TLS 1.2 to the enabled protocols without removing any others. It builds a fresh
        /// uncached client with both event handlers attached; it runs when downloading starts and
        /// again each time the watchdog replaces a stalled client.
        /// </summary>
        private void InitWebClient()
        {
            ServicePointManager.SecurityProtocol = ServicePointManager.SecurityProtocol | SecurityProtocolType.Tls12;

            webClient = new WebClient();

            webClient.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);

            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged);

            webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(WebClient_DownloadFileCompleted);
        }

        /// <summary>
        /// Appends "day/month/year time -&gt; message" plus a newline to Log.txt in the startup
        /// folder, with day and month unpadded. Null or empty messages are ignored, and write
        /// failures are swallowed so logging never stops the update.
        /// </summary>
        private static void Log(string message)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }

            try
            {
                DateTime now = DateTime.Now;
                string path = Application.StartupPath + "\\Log.txt";
                string[] parts = new string[10];
                parts[0] = now.Day.ToString();
                parts[1] = "/";
                parts[2] = now.Month.ToString();
                parts[3] = "/";
                parts[4] = now.Year.ToString();
                parts[5] = " ";
                parts[6] = now.ToLongTimeString();
                parts[7] = " -> ";
                parts[8] = message;
                parts[9] = Environment.NewLine;
                File.AppendAllText(path, string.Concat(parts));
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Returns the FileVersion text, which can be null for a file without a version resource. A
        /// missing file throws, so callers must catch.
        /// </summary>
        private string GetFileVersion(string path)
        {
            return FileVersionInfo.GetVersionInfo(path).FileVersion;
        }

        /// <summary>
        /// Builds a four-part Version from the numeric parts of A.exe's file version. CheckServer
        /// compares each offered update against it.
        /// </summary>
        private Version GetCurrentVersion()
        {
            FileVersionInfo info = FileVersionInfo.GetVersionInfo(Application.StartupPath + "\\A.exe");
            return new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);
        }

        /// <summary>
        /// Static because it runs from a field initializer, passing Log as the callback.
        /// </summary>
        private static string GetMarker()
        {
            return VE.G(UE.G(new A(new Action<string>(Log))));
        }

        private static string GetSessionId()
        {
            return BE.G(new A(new Action<string>(Log)));
        }

        /// <summary>
        /// Turns "--" into line breaks and removes " - ", then matches a word followed by
        /// everything up to the next '{'. For "alpha beta{", the key is "alpha" and the value is
        /// "beta". Only named groups capture, so groups 1 and 2 are the key and value, and the
        /// first value seen for a key wins.
        /// </summary>
        private Dictionary<string, string> ParseValues(string text)
        {
            text = text.Replace("--", "\r\n").Replace(" - ", "");

            Dictionary<string, string> result = new Dictionary<string, string>();

            foreach (Match match in Regex.Matches(text, @"\b(?<group>\w+)\b(?:\s*)(?<name>[^\{]+)", RegexOptions.IgnoreCase))
            {
                if (match.Groups.Count > 1)
                {
                    if (!result.ContainsKey(match.Groups[1].Value))
                    {
                        result.Add(match.Groups[1].Value, match.Groups[2].Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Starts the program hidden with standard error redirected to the optional handler. It
        /// polls for exit every millisecond while pumping UI messages so the form stays responsive,
        /// and returns the exit code, or 1 when Start reports no process was started. A missing
        /// file throws to the caller.
        /// </summary>
        private int RunProcess(string fileName, string arguments, string workingDirectory, DataReceivedEventHandler errorHandler = null)
        {
            Process process = new Process();
            process.EnableRaisingEvents = true;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.FileName = fileName;
            process.StartInfo.Arguments = arguments;
            process.StartInfo.WorkingDirectory = workingDirectory;
            process.StartInfo.RedirectStandardError = true;
            if (errorHandler != null) { process.ErrorDataReceived += errorHandler; }
            if (process.Start()) {
                process.BeginErrorReadLine();

                while (!process.WaitForExit(1))
                {
                    Application.DoEvents();
                }

                return process.ExitCode;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// Logs each standard-error line under the given name. The final null line at end of stream
        /// is logged with empty text.
        /// </summary>
        private DataReceivedEventHandler GetOutputHandler(string name)
        {
            return delegate(object sender, DataReceivedEventArgs e)
            {
                Log("Setup Output [" + name + "]: " + e.Data);
            };
        }

        /// <summary>
        /// Restores the window and tries to start A.exe, ignoring any launch failure, then exits
        /// either way.
        /// </summary>
        private void StartApplication()
        {
            WindowState = FormWindowState.Normal;

            try
            {
                Process process = Process.Start(Application.StartupPath + "\\A.exe");
            }
            catch { }

            Application.Exit();
        }

        /// <summary>
        /// Spreads progress evenly across all files. With 3 updates, downloadIndex 1 and the file
        /// half done, the value is (100 + 50) / 3 = 50. Once the index passes the end it is pinned
        /// at 100.
        /// </summary>
        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (downloadIndex < updates.Count)
            {
                progress = (downloadIndex * 100f + e.ProgressPercentage) / updates.Count;
            }
            else
            {
                progress = 100f;
            }
            progressBar.Value = (int)progress;
        }

        /// <summary>
        /// A cancelled download returns early, because the watchdog cancels a stalled transfer and
        /// then starts that file again itself.
        /// </summary>
        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }

            // Rebuilds the same path that DownloadUpdate wrote to. A missing or unreadable file
            // leaves content empty, which counts as a failure below.
            string file = downloadFolder + Path.GetFileName(updates[downloadIndex].U);

            byte[] content = new byte[0];

            try
            {
                content = File.ReadAllBytes(file);
            }
            catch (Exception)
            {
            }

            // On failure the chain stops: canContinue is cleared, so later downloads and
            // extraction do nothing, and the message panel returns to Finished.
            if (e.Error != null || content.Length == 0)
            {
                canContinue = false;
                messageLabel.Tag = ServerResult.CouldNotDownloadFiles;
                messagePanel.Tag = Step.Finished;

                Log("Download failed: " + updates[downloadIndex].U + " on ");

                ShowStep(Step.Message);
                return;
            }

            Log("Downloaded: " + updates[downloadIndex].U + " on ");

            // On success the next file starts. After the last one the watchdog stops so it cannot
            // restart anything, and extraction begins.
            downloadIndex += 1;

            if (downloadIndex < updates.Count)
            {
                DownloadUpdate(updates[downloadIndex]);
                return;
            }

            watchdogTimer.Stop();
            Extract();
        }

        /// <summary>
        /// Returns AllOk only when the server says OK, setup text was fetched, and at least one
        /// newer version exists, so StartDownload can take updates[0] without checking.
        /// </summary>
        private ServerResult CheckServer()
        {
            ShowStep(Step.Checking);
            Application.DoEvents();

            // This URL is not requested. Its UTF-8 bytes are Base64-encoded and appended after
            // "guid" as the last part of the request text, and "&Click=Y" is added whether or not
            // a session id was inserted.
            string url = "http://updates.example/seldaLixX4/Update.aspx";
            if (!string.IsNullOrEmpty(sessionId)) {
                url = string.Concat(url, "?GUIDSID=", sessionId, "");
            }

            url = url + "&Click=Y";

            byte[] urlBytes = Encoding.UTF8.GetBytes(url);

            string query = "guid" + Convert.ToBase64String(urlBytes);

            // Gives DECL=licence&CV=version, then &MRK=marker when present, then guid plus the
            // Base64 text. string.Concat treats a null version as empty.
            string postData = string.Concat(new string[] {
                "DECL=",
                licence.ToString(),
                "&CV=",
                currentVersion != null ? currentVersion.ToString() : null,
                !string.IsNullOrEmpty(marker) ? "&MRK=" + marker : string.Empty,
                query
            });

            // This three-argument overload treats postData as the path: it is appended to
            // serverUrl and sent with an empty body, so the request is a GET, and the signature
            // covers that path.
            string responseText = SendRequest(serverUrl, postData, true);

            // SendRequest returns an empty string for every failure, so a network error and an
            // empty reply both map to CouldNotConnectToServer.
            if (string.IsNullOrEmpty(responseText))
            {
                Log(string.Concat(new string[] { "Injection failed: ", serverUrl, " on ", Environment.NewLine }));
                return ServerResult.CouldNotConnectToServer;
            }

            UpdateResponse response;
            try
            {
                response = new JavaScriptSerializer().Deserialize<UpdateResponse>(responseText);
            }
            catch
            {
                Log("Injection failed on " + Environment.NewLine);
                return ServerResult.CouldNotConnectToServer;
            }

            // A non-OK status is mapped by comparing ErrorType with two exact strings, giving
            // NeedToRegister or NeedActivation. Any other value is logged and reported as a
            // connection failure.
            if (response.Status != "OK")
            {
                string errorType = response.ErrorType;

                if (errorType == "http://updates.example/seldaLixX4/DownSource.aspx") {
                    return ServerResult.NeedToRegister;
                } else if (errorType == "http://updates.example/seldaLixX4/DownActivate.aspx") {
                    return ServerResult.NeedActivation;
                }

                Log(string.Concat("Server source failed: ", response.ErrorType, " on ", Environment.NewLine));
                return ServerResult.CouldNotConnectToServer;
            }

            try
            {
                // A unique hash is added to the first setup request. When it returns nothing, a
                // second fixed path is tried, and if both are empty the result is
                // CouldNotDownloadFiles.
                string info = SendRequest(downloadUrl, "Setup/Setup.exe&hash=" + Guid.NewGuid().ToString(), false);

                if (string.IsNullOrEmpty(info))
                {
                    info = SendRequest(downloadUrl, "Setup/091814a-http-11-17.hdb.vcf&hash=YOUR_HASH", false);
                    if (string.IsNullOrEmpty(info))
                    {
                        Log("Set-up check failed.");

                        return ServerResult.CouldNotDownloadFiles;
                    }
                }

                // The fetched text is shown in the licence panel's read-only box next to the
                // acceptance checkbox, and kept for StartDownload.
                licenceTextBox.Text = info;

                setupInfo = info;

                updates = new List<L>();
                foreach (UpdateItem item in response.Data)
                {
                    L update = new L(item.Version, item.Update);
                    // Re-reads A.exe's version on each pass and keeps only strictly newer entries;
                    // an entry equal to the installed version is dropped.
                    if (update.Version.CompareTo(GetCurrentVersion()) > 0)
                    {
                        updates.Add(update);
                    }
                }
                if (updates.Count == 0)
                {
                    Log("No order to download.");

                    return ServerResult.NoUpdates;
                }
                // Reversed so the entry the server listed last is downloaded and extracted first.
                updates.Reverse();
            }
            catch (PlatformNotSupportedException ex)
            {
                Log("Unknown failed: " + ex.Message);

                return ServerResult.CouldNotConnectToServer;
            }
            catch (Exception ex)
            {
                Log("Download failed: " + ex.Message);

                return ServerResult.CouldNotConnectToServer;
            }

            return ServerResult.AllOk;
        }

        /// <summary>
        /// Begins the chained downloads, starting from index 0 with canContinue reset and a fresh
        /// client and watchdog.
        /// </summary>
        private void StartDownload()
        {
            Log("Downloading updates");

            Version version = GetCurrentVersion();

            // Uses a relative path, so the file lands in the current working directory and
            // replaces any earlier content there.
            File.WriteAllText("Log.txt", setupInfo);

            InitWebClient();

            downloadIndex = 0;

            // Packages are saved under Watchup in the common application data folder. Extract
            // later deletes this whole folder.
            downloadFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            downloadFolder = downloadFolder + "\\Watchup\\";

            if (!Directory.Exists(downloadFolder))
            {
                DirectoryInfo created = Directory.CreateDirectory(downloadFolder);
            }

            // The watchdog ticks once per watchdogInterval. WatchdogTimer_Tick restarts the
            // current file if progress has not moved since the previous tick.
            watchdogTimer = new Timer();

            watchdogTimer.Interval = watchdogInterval;

            watchdogTimer.Tick += new EventHandler(WatchdogTimer_Tick);

            watchdogTimer.Start();

            canContinue = true;

            DownloadUpdate(updates[downloadIndex]);
        }

        /// <summary>
        /// Signs "D" when a body is sent or "U" when not, followed by path, a space, data, a space
        /// and the sortable timestamp. With empty data this gives "U" + path + two spaces +
        /// timestamp. The Date header is set to the same moment the string uses.
        /// </summary>
        private void SetHeaders(HttpWebRequest request, string path, string data)
        {
            DateTime now = DateTime.Now;
            string[] parts = new string[6];
            parts[0] = !string.IsNullOrEmpty(data) ? "D" : "U";
            parts[1] = path;
            parts[2] = " ";
            parts[3] = data;
            parts[4] = " ";
            parts[5] = now.ToString("s");
            string info = string.Concat(parts);
            request.Date = now;
            request.Headers.Add("X-Info", "Signature " + J.Y(info, "YOUR_SIGNING_KEY"));
        }

        private string SendRequest(string url, string path, bool sign = false)
        {
            return SendRequest(url, path, string.Empty, sign);
        }

        /// <summary>
        /// Joins url and path, dropping the url's trailing slash only when the path starts with
        /// one: "x/" + "/y" gives "x/y", and "x" + "y" gives "xy".
        /// </summary>
        private string SendRequest(string url, string path, string data, bool sign = false)
        {
            try
            {
                UTF8Encoding encoding = new UTF8Encoding();

                bool completed = false;
                Exception error = null;
                string responseText = string.Empty;
                int ticks = 0;

                if (url.EndsWith("/"))
                {
                    if (path.StartsWith("/"))
                    {
                        url = url.TrimEnd(new char[] { '/' });
                    }
                }

                url = url + path;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.CachePolicy = new RequestCachePolicy(RequestCacheLevel.NoCacheNoStore);

                if (sign) {
                    SetHeaders(request, path, data);
                }

                if (!string.IsNullOrEmpty(data)) {
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = data.Length;
                    Stream requestStream = request.GetRequestStream();
                    byte[] bytes = Encoding.UTF8.GetBytes(data);
                    requestStream.Write(bytes, 0, bytes.Length);
                }

                // The timeout counts 20 ms ticks and fires once ticks exceed 60 × 30 = 1800,
                // nominally 36 seconds. These are Forms timer ticks, so they only arrive while the
                // wait loop below pumps messages.
                Timer timer = new Timer();
                timer.Interval = 20;
                timer.Tick += delegate {
                    ticks++;
                };

                // Runs the blocking GetResponse on a worker thread so the wait loop can keep the
                // UI responsive. The completed, error and responseText locals are shared with the
                // loop through the closure.
                System.Threading.Thread thread = new System.Threading.Thread(delegate ()
                {
                    try
                    {
                        using (Stream responseStream = request.GetResponse().GetResponseStream())
                        {
                            using (StreamReader reader = new StreamReader(responseStream, Encoding.UTF8))
                            {
                                responseText = reader.ReadToEnd();
                            }
                        }

                        completed = true;
                    }
                    catch (Exception ex) {
                        error = ex;
                    }
                });

                thread.Start();

                timer.Start();

                while (!completed)
                {
                    Application.DoEvents();

                    System.Threading.Thread.Sleep(50);

                    // On a worker error or timeout, the loop ends, the response is cleared, and
                    // the worker is aborted and waited on while messages are still pumped.
                    if (error != null || 60 * 30 < ticks)
                    {
                        timer.Stop();

                        completed = true;

                        responseText = string.Empty;

                        thread.Abort();

                        while (thread.IsAlive)
                        {
                            Application.DoEvents();
                        }
                    }
                }

                thread.Join();

                timer.Stop();

                timer.Dispose();

                // A worker error is rethrown so the outer catch logs it. Every failure path
                // therefore returns an empty string, which callers treat as failure.
                if (error != null)
                {
                    throw error;
                }

                return responseText;
            }
            catch (Exception ex)
            {
                Log(string.Concat("Exception: ", ex.Message, Environment.NewLine));
                return string.Empty;
            }
        }

        /// <summary>
        /// Starts an asynchronous download of one package into downloadFolder under the file name
        /// from its URL. Once canContinue is false, it does nothing.
        /// </summary>
        private void DownloadUpdate(L update)
        {
            if (canContinue) {
                Log("Downloading " + update.U);

                try
                {
                    string file = downloadFolder + Path.GetFileName(update.U);

                    Uri uri = new Uri(update.U);

                    webClient.DownloadFileAsync(uri, file);

                } catch (Exception ex) {

                    messageLabel.Tag = ServerResult.CouldNotDownloadFiles;
                    messagePanel.Tag = Step.Finished;

                    Log(string.Concat(new string[] { "Download failed: ", update.U, " on ", Environment.NewLine, " Exception: ", ex.Message }));
                    ShowStep(Step.Message);
                }
            }
        }

        /// <summary>
        /// A tick with unchanged progress cancels the current transfer, which makes its completed
        /// event return early. It then disposes the client, builds a new one and downloads the same
        /// file again.
        /// </summary>
        private void WatchdogTimer_Tick(object sender, EventArgs e)
        {
            if (progress == lastProgress)
            {
                Log(string.Concat("Download failed: ", updates[downloadIndex].U, " Timed out"));

                webClient.CancelAsync();

                webClient.Dispose();

                InitWebClient();

                DownloadUpdate(updates[downloadIndex]);
            }

            lastProgress = progress;
        }

        /// <summary>
        /// Looks for Setup\Setup.exe in the extracted folder and runs it silently. It returns false
        /// only on a non-zero exit code or an exception; a missing installer, or canContinue
        /// already false, still returns true so copying goes on.
        /// </summary>
        private bool RunInstaller(string directory)
        {
            string path = directory + "\\Setup\\Setup.exe";

            Log("Installing");

            if (canContinue && File.Exists(path))
            {
                Log("Installer found");

                try
                {
                    // The bar switches to marquee while setup runs because there is no measurable
                    // progress; finally restores the continuous style.
                    progressBar.Style = ProgressBarStyle.Marquee;

                    int exitCode = RunProcess(path, "/VERYSILENT /REST=Y /RESTARTAPPLICATIONS=Y", directory, GetOutputHandler("A"));

                    if (exitCode != 0)
                    {
                        Log("Exit code: " + exitCode.ToString());
                        return false;
                    }
                    else
                    {
                        Log("Exit code: 0");
                    }
                }
                catch (Exception ex)
                {
                    Log("Install failed: " + ex.Message);
                    return false;
                }
                finally {
                    progressBar.Style = ProgressBarStyle.Continuous;
                }
            }
            else
            {
                Log("Installer not found.");
            }

            return true;
        }

        /// <summary>
        /// Recreates an empty Temp folder under the download folder, then unzips every package into
        /// it in list order. OverwriteSilently lets a later package replace an earlier package's
        /// file of the same name.
        /// </summary>
        private void Extract()
        {
            if (canContinue)
            {
                webClient.Dispose();

                string tempDirectory = downloadFolder + "\\Temp\\";

                // Reset so ZipFile_ExtractProgress can place each package's share. It is
                // incremented after each package but capped at the last index.
                downloadIndex = 0;

                if (Directory.Exists(tempDirectory))
                {
                    Directory.Delete(tempDirectory, true);
                }

                DirectoryInfo target = Directory.CreateDirectory(tempDirectory);

                foreach (L update in updates)
                {
                    if (canContinue)
                    {
                        Application.DoEvents();

                        Log("Uncompress " + update.U + "...");

                        try
                        {
                            ZipFile zip = new ZipFile(downloadFolder + Path.GetFileName(update.U));
                            zip.ExtractProgress += new EventHandler<ExtractProgressEventArgs>(ZipFile_ExtractProgress);
                            zip.ExtractAll(tempDirectory, ExtractExistingFileAction.OverwriteSilently);
                            zip.Dispose();

                            Log("Unzipped " + update.U + "!");

                        }
                        catch (Exception ex)
                        {
                            // A package that cannot be opened or extracted stops everything after
                            // it, including setup and copying, and shows CouldNotWriteFiles.
                            messageLabel.Tag = ServerResult.CouldNotWriteFiles;
                            messagePanel.Tag = Step.Finished;

                            Log(string.Concat(new string[] { "Unzip failed: ", update.U, " on ", Environment.NewLine, " Exception: ", ex.Message }));
                            ShowStep(Step.Message);
                            return;
                        }

                        if (downloadIndex < updates.Count - 1) { downloadIndex++; }
                    }
                }

                if (!RunInstaller(tempDirectory))
                {
                    messageLabel.Tag = ServerResult.CouldNotWriteFiles;
                    messagePanel.Tag = Step.Finished;

                    ShowStep(Step.Message);
                    return;
                }

                // If the calls before or after the copy fail, the failure is only logged. An
                // exception from CopyDirectory itself reaches the outer catch and shows
                // CouldNotWriteFiles.
                if (canContinue)
                {
                    try
                    {
                        try
                        {
                            U.D(Application.ExecutablePath, "\\A.exe");

                            Log("Migrated.");
                        }
                        catch (Exception ex)
                        {
                            Log(string.Concat("Migration failed: ", ex.Message, ", may not have been required."));
                        }

                        Log("Standby: Application Restart");

                        // Copies the extracted tree over the application's startup folder, keeping
                        // the folder layout.
                        CopyDirectory(tempDirectory, Application.StartupPath + Path.DirectorySeparatorChar, "");

                        try
                        {
                            U.C(Application.ExecutablePath, "\\A.exe");

                            Log("Flagged.");
                        }
                        catch (Exception ex)
                        {
                            Log(string.Concat("Flagging failed: ", ex.Message, ", may not have been required."));
                        }

                        Log("Process end.");
                    }
                    catch (Exception ex)
                    {
                        messageLabel.Tag = ServerResult.CouldNotWriteFiles;
                        messagePanel.Tag = Step.Finished;

                        Log(string.Concat(new string[] { "Installation failed: ", Application.StartupPath, " on ", Environment.NewLine, " Exception: ", ex.Message }));
                        ShowStep(Step.Message);
                        return;
                    }

                }

                // Removes the packages and the Temp folder together, ignoring failures; Finished
                // is shown either way.
                try
                {
                    if (Directory.Exists(downloadFolder))
                    {
                        Directory.Delete(downloadFolder, true);
                    }
                }
                catch (Exception)
                {
                }

                ShowStep(Step.Finished);
            }
        }

        /// <summary>
        /// Pumps messages so the form repaints during a long extraction.
        /// </summary>
        private void ZipFile_ExtractProgress(object sender, ZipProgressEventArgs e)
        {
            try {
                Application.DoEvents();
            } catch (Exception) {
            }

            if (e != null)
            {
                try
                {
                    // Both byte counts are long, so their quotient is integer: 0 until an entry
                    // finishes and 1 at its end. With 2 packages and downloadIndex 1 mid-entry,
                    // the value is 1 + 99 / 2 = 50. A zero total or an out-of-range value throws
                    // and is swallowed.
                    int value = 1 + (int)((99 * downloadIndex + e.BytesTransferred / e.TotalBytesToTransfer * 100) / updates.Count);
                    progressBar.Value = value;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Recursive copy: subPath is the relative folder, ending with a separator, and is appended
        /// to both roots. Target folders are created as needed, files are copied, and each
        /// subfolder is recursed into.
        /// </summary>
        private void CopyDirectory(string sourceRoot, string targetRoot, string subPath)
        {
            Application.DoEvents();

            if (canContinue)
            {
                string targetDirectory = targetRoot + subPath;
                string sourceDirectory = sourceRoot + subPath;

                DirectoryInfo source = new DirectoryInfo(sourceDirectory);
                if (!Directory.Exists(targetDirectory))
                {
                    DirectoryInfo created = Directory.CreateDirectory(targetDirectory);
                }

                FileInfo[] files = source.GetFiles();
                foreach (FileInfo file in files)
                {
                    Application.DoEvents();

                    // The name-pattern branches copy under a name cut from the file's own name,
                    // and only when GetFileVersion gives equal strings for the source and the
                    // existing target. A missing target makes GetFileVersion throw, and that
                    // reaches Extract's catch.
                    if (file.Name.IndexOf("\\Version.dll") != -1)
                    {
                        string name = file.Name.Substring(0, "][".Length);
                        if (GetFileVersion(file.FullName) == GetFileVersion(targetDirectory + name))
                        {
                            FileInfo copied = file.CopyTo(targetDirectory + name, true);
                        }
                    }
                    else if (file.Name.IndexOf("--") != -1)
                    {
                        string name = file.Name.Substring(0, "--".Length);
                        if (GetFileVersion(file.FullName) == GetFileVersion(targetDirectory + name))
                        {
                            FileInfo copied = file.CopyTo(targetDirectory + name, true);
                        }
                    }
                    else if (file.Name.IndexOf("][") != -1 && file.Name.Substring(file.Name.IndexOf("")) == "][" || file.Name.IndexOf(",") != -1 && file.Name.Substring(file.Name.IndexOf("")) == ",")
                    {
                        string name = file.Name.Substring(0, file.Name.IndexOf(""));
                        string suffix = file.Name.Substring(name.Length + 1).ToLower();
                        if ("" + suffix == GetFileVersion("]["))
                        {
                            FileInfo copied = file.CopyTo(targetDirectory + name, true);
                        }
                    }
                    else if (file.Name == "-|")
                    {
                        if (File.Exists("-|"))
                        {
                            File.Delete("-|");
                        }

                        File.Move("-|", "-|");

                        FileInfo copied = file.CopyTo(targetDirectory + file.Name, true);
                    }
                    else if (file.Name != "\\Setup\\Setup.exe")
                    {
                        FileInfo copied = file.CopyTo(targetDirectory + file.Name, true);
                    }
                }

                DirectoryInfo[] directories = source.GetDirectories();
                foreach (DirectoryInfo directory in directories)
                {
                    Application.DoEvents();

                    // The child's relative part is whatever follows sourceDirectory in its full
                    // path, plus a separator: with source "T\" and child "T\bin", "bin\" is
                    // appended to subPath.
                    string childPath = subPath + directory.FullName.Substring(directory.FullName.IndexOf(sourceDirectory) + sourceDirectory.Length) + Path.DirectorySeparatorChar;
                    CopyDirectory(sourceRoot, targetRoot, childPath);
                }
            }
        }

        /// <summary>
        /// Maps the licence type to a server path segment. Every type other than Professional and
        /// Franchise Broker, including the default "General", maps to "IFA".
        /// </summary>
        private static string GetEditionUrl()
        {
            string type = GetLicenceType();

            if (type == "Professional") {
                return "Professional";
            } else if (type == "Franchise Broker") {
                return "FranchiseBroker";
            } else {
                return "IFA";
            }
        }

        /// <summary>
        /// Reads Data\MacPouch.key as JSON and returns its trimmed G field. A missing file, bad
        /// JSON or a null G falls back to "General"; it is static because a field initializer calls
        /// it.
        /// </summary>
        private static string GetLicenceType()
        {
            string path = Path.Combine(Application.StartupPath, "Data", "MacPouch.key");

            if (File.Exists(path))
            {
                try
                {
                    string json = File.ReadAllText(path);

                    return new JavaScriptSerializer().Deserialize<LicenceType>(json).G.Trim();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Loading MacPouch: Exception: " + ex.Message);
                }
            }

            return "General";
        }

        /// <summary>
        /// Releases the designer container's components as well as the form's own resources when
        /// disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every step panel shares the location (8,45) and the size 307×95 and
        /// starts hidden, so only the panel ShowStep brings forward is seen; the Load handler and
        /// the button handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UpdateForm));
            okButton = new Button();
            activateButton = new Button();
            cancelButton = new Button();
            buttonGroupBox = new GroupBox();
            mainPanel = new Panel();
            headerLabel = new Label();
            titlePanel = new Panel();
            titleLabel = new Label();
            detailGroupBox = new GroupBox();
            welcomePanel = new Panel();
            welcomeTitleLabel = new Label();
            welcomeTextLabel = new Label();
            checkingPanel = new Panel();
            checkingLabel = new Label();
            checkingPictureBox = new PictureBox();
            licencePanel = new Panel();
            licenceTextBox = new TextBox();
            acceptCheckBox = new CheckBox();
            licenceTitleLabel = new Label();
            messagePanel = new Panel();
            messageIconLabel = new Label();
            messageLabel = new Label();
            downloadPanel = new Panel();
            progressBar = new ProgressBar();
            progressLabel = new Label();
            finishedPanel = new Panel();
            finishedTitleLabel = new Label();
            finishedTextLabel = new Label();
            buttonGroupBox.SuspendLayout();
            mainPanel.SuspendLayout();
            titlePanel.SuspendLayout();
            welcomePanel.SuspendLayout();
            checkingPanel.SuspendLayout();
            ((ISupportInitialize)checkingPictureBox).BeginInit();
            licencePanel.SuspendLayout();
            messagePanel.SuspendLayout();
            downloadPanel.SuspendLayout();
            finishedPanel.SuspendLayout();
            SuspendLayout();
            okButton.Font = new Font(Font.Name, 9f);
            okButton.ImeMode = ImeMode.NoControl;
            okButton.Location = new Point(203, 13);
            okButton.Margin = new Padding(0);
            okButton.Name = "OK";
            okButton.Size = new Size(87, 30);
            okButton.TabIndex = 0;
            okButton.Text = "OK";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += OkButton_Click;
            activateButton.Font = new Font(Font.Name, 9f);
            activateButton.ImeMode = ImeMode.NoControl;
            activateButton.Location = new Point(111, 13);
            activateButton.Margin = new Padding(0);
            activateButton.Name = "Activate";
            activateButton.Size = new Size(85, 30);
            activateButton.TabIndex = 2;
            activateButton.Text = "Activate";
            activateButton.UseVisualStyleBackColor = true;
            activateButton.Click += ActivateButton_Click;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Font = new Font(Font.Name, 9f);
            cancelButton.ImeMode = ImeMode.NoControl;
            cancelButton.Location = new Point(18, 13);
            cancelButton.Margin = new Padding(0);
            cancelButton.Name = "Cancel";
            cancelButton.Size = new Size(85, 30);
            cancelButton.TabIndex = 1;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += CancelButton_Click;
            buttonGroupBox.Anchor = AnchorStyles.None;
            buttonGroupBox.Controls.Add(okButton);
            buttonGroupBox.Controls.Add(cancelButton);
            buttonGroupBox.Controls.Add(activateButton);
            buttonGroupBox.Location = new Point(8, 8);
            buttonGroupBox.Name = "groupBox1";
            buttonGroupBox.Size = new Size(306, 48);
            buttonGroupBox.TabIndex = 1;
            buttonGroupBox.TabStop = false;
            mainPanel.BackColor = SystemColors.Control;
            mainPanel.Controls.Add(headerLabel);
            mainPanel.Controls.Add(titlePanel);
            mainPanel.Controls.Add(welcomePanel);
            mainPanel.Controls.Add(checkingPanel);
            mainPanel.Controls.Add(licencePanel);
            mainPanel.Controls.Add(messagePanel);
            mainPanel.Controls.Add(downloadPanel);
            mainPanel.Controls.Add(finishedPanel);
            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 0);
            mainPanel.Margin = new Padding(0);
            mainPanel.Name = "panel2";
            mainPanel.Size = new Size(323, 350);
            mainPanel.TabIndex = 0;
            headerLabel.BackColor = Color.Transparent;
            headerLabel.Font = new Font(Font.Name, 16f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            headerLabel.Image = (Image)resources.GetObject("label5.Image");
            headerLabel.Location = new Point(10, 10);
            headerLabel.Name = "Error";
            headerLabel.Size = new Size(263, 30);
            headerLabel.TabIndex = 7;
            titlePanel.BackColor = Color.Transparent;
            titlePanel.Controls.Add(titleLabel);
            titlePanel.Controls.Add(detailGroupBox);
            titlePanel.Location = new Point(8, 45);
            titlePanel.Margin = new Padding(0);
            titlePanel.Name = "panel5";
            titlePanel.Size = new Size(307, 95);
            titlePanel.TabIndex = 9;
            titlePanel.Visible = false;
            titleLabel.AutoEllipsis = true;
            titleLabel.Font = new Font(Font.Name, 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            titleLabel.Location = new Point(7, 7);
            titleLabel.Name = "label8";
            titleLabel.Size = new Size(293, 83);
            titleLabel.TabIndex = 7;
            titleLabel.Text = "label8";
            detailGroupBox.Location = new Point(8, 140);
            detailGroupBox.Name = "groupBox2";
            detailGroupBox.Size = new Size(306, 200);
            detailGroupBox.TabIndex = 11;
            detailGroupBox.TabStop = false;
            welcomePanel.BackColor = Color.Transparent;
            welcomePanel.BackgroundImageLayout = ImageLayout.Center;
            welcomePanel.Controls.Add(welcomeTitleLabel);
            welcomePanel.Controls.Add(welcomeTextLabel);
            welcomePanel.Location = new Point(8, 45);
            welcomePanel.Margin = new Padding(10);
            welcomePanel.Name = "panel6";
            welcomePanel.Size = new Size(307, 95);
            welcomePanel.TabIndex = 7;
            welcomePanel.Visible = false;
            welcomeTitleLabel.Font = new Font(Font.Name, 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            welcomeTitleLabel.Location = new Point(97, 6);
            welcomeTitleLabel.Name = "label3";
            welcomeTitleLabel.Size = new Size(193, 83);
            welcomeTitleLabel.TabIndex = 7;
            welcomeTitleLabel.Text = "label3";
            welcomeTextLabel.Font = new Font(Font.Name, 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            welcomeTextLabel.Location = new Point(7, 48);
            welcomeTextLabel.Name = "label6";
            welcomeTextLabel.Size = new Size(285, 40);
            welcomeTextLabel.TabIndex = 7;
            welcomeTextLabel.Text = "label6";
            checkingPanel.BackColor = SystemColors.Control;
            checkingPanel.Controls.Add(checkingLabel);
            checkingPanel.Controls.Add(checkingPictureBox);
            checkingPanel.Location = new Point(8, 45);
            checkingPanel.Margin = new Padding(0);
            checkingPanel.Name = "panel1";
            checkingPanel.Size = new Size(307, 95);
            checkingPanel.TabIndex = 5;
            checkingPanel.Visible = false;
            checkingLabel.Font = new Font(Font.Name, 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            checkingLabel.Location = new Point(97, 6);
            checkingLabel.Name = "label16";
            checkingLabel.Size = new Size(193, 83);
            checkingLabel.TabIndex = 7;
            checkingLabel.Text = "label16";
            checkingPictureBox.ErrorImage = null;
            checkingPictureBox.Image = (Image)resources.GetObject("update.png");
            checkingPictureBox.InitialImage = null;
            checkingPictureBox.Location = new Point(7, 7);
            checkingPictureBox.Name = "pictureBox3";
            checkingPictureBox.Size = new Size(82, 82);
            checkingPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            checkingPictureBox.TabIndex = 6;
            checkingPictureBox.TabStop = false;
            licencePanel.BackColor = SystemColors.Control;
            licencePanel.Controls.Add(licenceTextBox);
            licencePanel.Controls.Add(acceptCheckBox);
            licencePanel.Controls.Add(licenceTitleLabel);
            licencePanel.Location = new Point(8, 45);
            licencePanel.Margin = new Padding(0);
            licencePanel.Name = "panel3";
            licencePanel.Size = new Size(307, 95);
            licencePanel.TabIndex = 6;
            licencePanel.Visible = false;
            licenceTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            licenceTextBox.Location = new Point(7, 66);
            licenceTextBox.Multiline = true;
            licenceTextBox.Name = "textBox1";
            licenceTextBox.ReadOnly = true;
            licenceTextBox.ScrollBars = ScrollBars.Vertical;
            licenceTextBox.Size = new Size(284, 25);
            licenceTextBox.TabIndex = 7;
            acceptCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            acceptCheckBox.AutoSize = true;
            acceptCheckBox.Font = new Font(Font.Name, 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            acceptCheckBox.Location = new Point(7, 39);
            acceptCheckBox.Name = "I_hereby_accept_the_Software_Licence_Agreement";
            acceptCheckBox.Size = new Size(292, 22);
            acceptCheckBox.TabIndex = 5;
            acceptCheckBox.Text = "I_hereby_accept_the_Software_Licence_Agreement";
            acceptCheckBox.UseVisualStyleBackColor = true;
            acceptCheckBox.CheckedChanged += AcceptCheckBox_CheckedChanged;
            licenceTitleLabel.Font = new Font(Font.Name, 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            licenceTitleLabel.Location = new Point(7, 7);
            licenceTitleLabel.Name = "label4";
            licenceTitleLabel.Size = new Size(274, 30);
            licenceTitleLabel.TabIndex = 7;
            licenceTitleLabel.Text = "label4";
            messagePanel.BackColor = SystemColors.Control;
            messagePanel.Controls.Add(messageIconLabel);
            messagePanel.Controls.Add(messageLabel);
            messagePanel.Location = new Point(8, 45);
            messagePanel.Margin = new Padding(0);
            messagePanel.Name = "panel4";
            messagePanel.Size = new Size(307, 95);
            messagePanel.TabIndex = 5;
            messagePanel.Visible = false;
            messageIconLabel.Font = new Font(Font.Name, 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            messageIconLabel.Image = (Image)resources.GetObject("CheckAmber.png");
            messageIconLabel.Location = new Point(97, 6);
            messageIconLabel.Name = "label1";
            messageIconLabel.Size = new Size(203, 83);
            messageIconLabel.TabIndex = 7;
            messageLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            messageLabel.Font = new Font(Font.Name, 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            messageLabel.Location = new Point(7, 6);
            messageLabel.Name = "Message";
            messageLabel.Size = new Size(83, 83);
            messageLabel.TabIndex = 6;
            messageLabel.Text = "Message";
            downloadPanel.BackColor = SystemColors.Control;
            downloadPanel.Controls.Add(progressBar);
            downloadPanel.Controls.Add(progressLabel);
            downloadPanel.Location = new Point(8, 45);
            downloadPanel.Margin = new Padding(0);
            downloadPanel.Name = "panel7";
            downloadPanel.Size = new Size(307, 95);
            downloadPanel.TabIndex = 9;
            downloadPanel.Visible = false;
            progressBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar.Location = new Point(7, 66);
            progressBar.Name = "progressBar1";
            progressBar.Size = new Size(284, 25);
            progressBar.TabIndex = 16;
            progressLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressLabel.AutoEllipsis = true;
            progressLabel.Font = new Font(Font.Name, 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            progressLabel.Location = new Point(7, 7);
            progressLabel.Name = "Progressbar";
            progressLabel.Size = new Size(283, 62);
            progressLabel.TabIndex = 15;
            progressLabel.Text = "Progressbar";
            finishedPanel.BackColor = Color.Transparent;
            finishedPanel.BackgroundImageLayout = ImageLayout.Center;
            finishedPanel.Controls.Add(finishedTitleLabel);
            finishedPanel.Controls.Add(finishedTextLabel);
            finishedPanel.Location = new Point(8, 45);
            finishedPanel.Margin = new Padding(10);
            finishedPanel.Name = "panel8";
            finishedPanel.Size = new Size(307, 95);
            finishedPanel.TabIndex = 8;
            finishedPanel.Visible = false;
            finishedTitleLabel.Font = new Font(Font.Name, 13f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            finishedTitleLabel.Location = new Point(107, 7);
            finishedTitleLabel.Name = "label9";
            finishedTitleLabel.Size = new Size(193, 83);
            finishedTitleLabel.TabIndex = 7;
            finishedTitleLabel.Text = "label9";
            finishedTextLabel.Font = new Font(Font.Name, 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            finishedTextLabel.Location = new Point(7, 47);
            finishedTextLabel.Name = "label10";
            finishedTextLabel.Size = new Size(290, 43);
            finishedTextLabel.TabIndex = 7;
            finishedTextLabel.Text = "label10";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(323, 350);
            Controls.Add(mainPanel);
            Controls.Add(buttonGroupBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Form1";
            Load += UpdateForm_Load;
            buttonGroupBox.ResumeLayout(false);
            mainPanel.ResumeLayout(false);
            titlePanel.ResumeLayout(false);
            welcomePanel.ResumeLayout(false);
            checkingPanel.ResumeLayout(false);
            ((ISupportInitialize)checkingPictureBox).EndInit();
            licencePanel.ResumeLayout(false);
            licencePanel.PerformLayout();
            messagePanel.ResumeLayout(false);
            downloadPanel.ResumeLayout(false);
            finishedPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// JSON shape of the server reply: Status "OK" means success, Data lists the offered
        /// versions, and ErrorType names the failure. The constructor defaults keep a field that is
        /// missing from the JSON from being null.
        /// </summary>
        private sealed class UpdateResponse
        {
            private string status;

            private List<UpdateItem> data;

            private string errorType;

            public UpdateResponse()
            {
                Status = string.Empty;
                Data = new List<UpdateItem>();
                ErrorType = string.Empty;
            }

            public string Status
            {
                get
                {
                    return status;
                }
                set
                {
                    status = value;
                }
            }

            public List<UpdateItem> Data
            {
                get
                {
                    return data;
                }
                set
                {
                    data = value;
                }
            }

            public string ErrorType
            {
                get
                {
                    return errorType;
                }
                set
                {
                    errorType = value;
                }
            }
        }

        /// <summary>
        /// One offered version. CheckServer reads only Version and Update, the download URL,
        /// building an L from each.
        /// </summary>
        private sealed class UpdateItem
        {
            private string version;

            private string update;

            private string updateFull;

            private string setup;

            public UpdateItem()
            {
                Version = string.Empty;
                Update = string.Empty;
                UpdateFull = string.Empty;
                Setup = string.Empty;
            }

            public string Version
            {
                get
                {
                    return version;
                }
                set
                {
                    version = value;
                }
            }

            public string Update
            {
                get
                {
                    return update;
                }
                set
                {
                    update = value;
                }
            }

            public string UpdateFull
            {
                get
                {
                    return updateFull;
                }
                set
                {
                    updateFull = value;
                }
            }

            public string Setup
            {
                get
                {
                    return setup;
                }
                set
                {
                    setup = value;
                }
            }
        }

        /// <summary>
        /// Shape of the MacPouch.key JSON. G defaults to "General" when the file does not set it.
        /// </summary>
        public sealed class LicenceType
        {
            public string G;

            public LicenceType()
            {
                G = "General";
            }
        }

        /// <summary>
        /// Welcome is the zero value, so a new form starts on it. Member names also serve as
        /// localization keys for the title text through step.ToString().
        /// </summary>
        private enum Step
        {
            Welcome,
            Licence,
            Download,
            Finished,
            Checking,
            Message
        }

        /// <summary>
        /// The numeric values are placed into the message title by ShowStep's int cast, so
        /// NoUpdates shows 204 and CouldNotWriteFiles shows 406.
        /// </summary>
        private enum ServerResult
        {
            AllOk = 200,
            NeedToRegister = 202,
            NeedActivation = 203,
            NoUpdates = 204,
            CouldNotConnectToServer = 404,
            CouldNotDownloadFiles = 405,
            CouldNotWriteFiles = 406
        }
    }
}
