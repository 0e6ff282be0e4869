using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using imRegister;
using imRegister.Properties;
namespace Activation
{
    public partial class RegistrationWizard
    {
        private Stack<wizPanel> history = new Stack<wizPanel>();
        /// <summary>
        /// The licence the wizard activates. The host program hands it over before showing the
        /// wizard; without one the wizard starts a new licence for this computer.
        /// </summary>
        public Licence Licence
        {
            get { return licence; }
            set { licence = value; }
        }
        /// <summary>
        /// Start logic: the licence gets its computer code, the panels are registered, and the
        /// first panel is the referrer panel when a registration source was found, otherwise the
        /// start panel.
        /// </summary>
        private void RegistrationWizard_Load(object sender, EventArgs e)
        {
            if (licence == null)
                licence = new Licence();
            if (String.IsNullOrEmpty(licence.ComputerCode))
                licence.ComputerCode = licence.ComputeComputerCode();
            panels[wizPanel.pnlStart] = panel4;
            panels[wizPanel.pnlLicenceKey] = panel8;
            panels[wizPanel.pnlReferrer] = panel5;
            panels[wizPanel.pnlNoInternet] = panel10;
            panels[wizPanel.pnlLogin] = panel11;
            panels[wizPanel.pnlManualUnlock] = panel14;
            panels[wizPanel.pnlAskRegistration] = panel9;
            panels[wizPanel.pnlRegistrationForm] = panel12;
            panels[wizPanel.pnlCompleted] = panel6;
            panels[wizPanel.pnlValidation] = panel7;
            panels[wizPanel.pnlError] = panel13;
            panels[wizPanel.pnlLoading] = panel3;
            textBox6.Text = licence.LicenceKey;
            label11.Text = registrationSource;
            label60.Text = licence.ComputerCode;
            webClient = new WebClient();
            webClient.UploadValuesCompleted += webClient_UploadValuesCompleted;
            currentPanel = String.IsNullOrEmpty(registrationSource) ? wizPanel.pnlStart : wizPanel.pnlReferrer;
            ShowPanel(currentPanel);
        }
        /// <summary>
        /// Shows one panel and hides the others. Moving on remembers the panel left, except the
        /// loading panel, so Back returns to the last panel that asked for input.
        /// </summary>
        private void ShowPanel(wizPanel panel)
        {
            if (panel != currentPanel && currentPanel != wizPanel.pnlLoading)
                history.Push(currentPanel);
            currentPanel = panel;
            foreach (KeyValuePair<wizPanel, Panel> entry in panels)
                entry.Value.Visible = entry.Key == panel;
            label1.Text = panel.ToString().Substring(3);
            button1.Enabled = history.Count > 0 && panel != wizPanel.pnlLoading && panel != wizPanel.pnlCompleted;
            button2.Enabled = panel != wizPanel.pnlLoading;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            currentPanel = history.Pop();
            ShowPanel(currentPanel);
        }
        private void button2_Click(object sender, EventArgs e)
        {
            switch (currentPanel)
            {
                case wizPanel.pnlStart:
                    ShowPanel(wizPanel.pnlLicenceKey);
                    break;
                case wizPanel.pnlLicenceKey:
                    licence.LicenceKey = textBox6.Text.Trim();
                    Send();
                    break;
                case wizPanel.pnlReferrer:
                    values[nameof(registrationSource)] = registrationSource;
                    Send();
                    break;
                case wizPanel.pnlLogin:
                    licence.Email = textBox7.Text.Trim();
                    Collect(panel11);
                    Send();
                    break;
                case wizPanel.pnlAskRegistration:
                    ShowPanel(wizPanel.pnlRegistrationForm);
                    break;
                case wizPanel.pnlRegistrationForm:
                    Collect(panel12);
                    Send();
                    break;
                case wizPanel.pnlValidation:
                    Send();
                    break;
                case wizPanel.pnlNoInternet:
                    ShowPanel(wizPanel.pnlManualUnlock);
                    break;
                case wizPanel.pnlManualUnlock:
                    Unlock(textBox13.Text.Trim());
                    break;
                case wizPanel.pnlError:
                    button1_Click(sender, e);
                    break;
                case wizPanel.pnlCompleted:
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void button4_Click(object sender, EventArgs e)
        {
            Send();
        }
        private void button5_Click(object sender, EventArgs e)
        {
            ShowPanel(wizPanel.pnlAskRegistration);
        }
        private void button6_Click(object sender, EventArgs e)
        {
            ShowPanel(wizPanel.pnlManualUnlock);
        }
        private void button7_Click(object sender, EventArgs e)
        {
            ShowPanel(wizPanel.pnlManualUnlock);
        }
        /// <summary>
        /// The input controls of a panel go to the values sent to the server, by control name.
        /// </summary>
        private void Collect(Panel panel)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is TextBox || control is ComboBox)
                    values[control.Name] = control.Text;
                else if (control is CheckBox)
                    values[control.Name] = ((CheckBox)control).Checked.ToString();
            }
        }
        /// <summary>
        /// Sends the licence and the collected values to the activation server; the answer is
        /// handled in webClient_UploadValuesCompleted while the loading panel shows.
        /// </summary>
        private void Send()
        {
            values[nameof(Licence.LicenceKey)] = licence.LicenceKey;
            values[nameof(Licence.ComputerCode)] = licence.ComputerCode;
            values[nameof(Licence.EditionName)] = licence.EditionName;
            values[nameof(Licence.Email)] = licence.Email;
            NameValueCollection form = new NameValueCollection();
            foreach (KeyValuePair<string, string> entry in values)
                form[entry.Key] = entry.Value ?? string.Empty;
            ShowPanel(wizPanel.pnlLoading);
            webClient.UploadValuesAsync(new Uri(Settings.Default.ServerUrl), form);
        }
        /// <summary>
        /// The first line of the answer is a ServerResult number; with AllOk the second line is
        /// the unlock code. No answer at all counts as CouldNotConnectToServer.
        /// </summary>
        private void webClient_UploadValuesCompleted(object sender, UploadValuesCompletedEventArgs e)
        {
            ServerResult result = ServerResult.CouldNotConnectToServer;
            string[] answer = new string[0];
            if (e.Error == null)
            {
                answer = Encoding.UTF8.GetString(e.Result).Split('\n');
                int code;
                if (int.TryParse(answer[0].Trim(), out code))
                    result = (ServerResult)code;
            }
            switch (result)
            {
                case ServerResult.AllOk:
                    Unlock(answer.Length > 1 ? answer[1].Trim() : string.Empty);
                    break;
                case ServerResult.NeedToLogin:
                    ShowPanel(wizPanel.pnlLogin);
                    break;
                case ServerResult.NeedToRegister:
                    ShowPanel(wizPanel.pnlAskRegistration);
                    break;
                case ServerResult.AccountNotValidated:
                    ShowPanel(wizPanel.pnlValidation);
                    break;
                case ServerResult.CouldNotConnectToServer:
                case ServerResult.SessionTimeOut:
                    ShowPanel(wizPanel.pnlNoInternet);
                    break;
                default:
                    ShowError((int)result + " " + result);
                    break;
            }
        }
        /// <summary>
        /// The unlock code is kept only when the licence's own check accepts it; a code too short
        /// for that check throws there and counts as wrong. An accepted licence is saved.
        /// </summary>
        private void Unlock(string unlockCode)
        {
            licence.UnlockCode = unlockCode;
            bool valid;
            try
            {
                valid = licence.IsKeyValid();
            }
            catch (ArgumentOutOfRangeException)
            {
                valid = false;
            }
            if (valid && licence.SaveToFile(Path.Combine(cf.zo(), Settings.Default.LicenceFile)))
            {
                ShowPanel(wizPanel.pnlCompleted);
            }
            else
            {
                licence.UnlockCode = null;
                ShowError(nameof(Licence.UnlockCode));
            }
        }
        private void ShowError(string reason)
        {
            label48.Text = reason;
            ShowPanel(wizPanel.pnlError);
        }
    }
}
