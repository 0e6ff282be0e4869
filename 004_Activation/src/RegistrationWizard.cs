/*
 * Runs the registration wizard form and the static helpers it depends on. The constructor scans
 * the command-line arguments for a flag, two prefixed values and a registration source. If no
 * argument supplies a source, it reads one from the first line of a file under cf.zo(). It then
 * strips a known prefix and a four-character tail from that source before the form's controls are
 * built. The rest of the file holds the server-result and wizard-step enums, the static loading of
 * the embedded string-table bytes, shared stream-cache state, a lazily created resource manager
 * and the synchronized settings instance.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using imRegister;
namespace Activation
{
    public partial class RegistrationWizard : Form
    {
        private bool stateFlag;
        private bool commandLineFlag;
        private Licence licence;
        private WebClient webClient;
        private wizPanel currentPanel;
        private bool optionFlag;
        private bool extraFlag;
        private IContainer components;
        private Button button1;
        private Button button2;
        private Button button3;
        private GroupBox groupBox1;
        private Panel panel1;
        private Panel panel2;
        private Label label1;
        private Panel panel3;
        private TextBox textBox1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private Label label6;
        private Label label7;
        private Panel panel4;
        private Label label8;
        private Label label9;
        private GroupBox groupBox2;
        private Panel panel5;
        private Label label10;
        private Label label11;
        private Label label12;
        private ErrorProvider errorProvider1;
        private Panel panel6;
        private Label label13;
        private Label label14;
        private Panel panel7;
        private Label label15;
        private Label label16;
        private Label label17;
        private Panel panel8;
        private TextBox textBox6;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Panel panel9;
        private Label label22;
        private Label label23;
        private Panel panel10;
        private PictureBox pictureBox1;
        private Button button4;
        private Label label24;
        private Panel panel11;
        private Label label25;
        private Button button5;
        private Button button6;
        private TextBox textBox7;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private TextBox textBox8;
        private CheckBox checkBox1;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Panel panel12;
        private TextBox textBox9;
        private TextBox textBox10;
        private Label label39;
        private Label label40;
        private Label label41;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private Label label42;
        private Label label43;
        private Label label44;
        private CheckBox checkBox5;
        private Label label45;
        private TextBox textBox11;
        private TextBox textBox12;
        private Label label46;
        private Label label47;
        private Panel panel13;
        private Button button7;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Panel panel14;
        private Label label59;
        private TextBox textBox13;
        private Label label60;
        private Label label61;
        private string secondArgument = string.Empty;
        private string textValue1 = string.Empty;
        private string textValue2 = string.Empty;
        private string registrationSource = string.Empty;
        /// <summary>
        /// This initializer runs before the constructor body, so the string table's static
        /// constructor has already run by the time the arguments are parsed.
        /// </summary>
        private string defaultText = StringTable.tj(14876);
        private string textValue3 = string.Empty;
        private string firstArgument = "";
        /// <summary>
        /// Keyed by wizard step, so each wizPanel value can have at most one Panel.
        /// </summary>
        private Dictionary<wizPanel, Panel> panels = new Dictionary<wizPanel, Panel>();
        private Dictionary<string, string> values = new Dictionary<string, string>();
        public RegistrationWizard(string[] args)
        {
            // Arguments are tested one at a time in order. An argument equal to the flag string
            // sets commandLineFlag and is never checked against the prefixes.
            foreach (string s in args)
            {
                if (s == StringTable.tj(14949))
                {
                    commandLineFlag = true;
                }
                else
                {
                    // Keeps everything after the first five characters. The length test guarantees
                    // that at least one character remains. The continue stops the same argument
                    // from also becoming the second value or the source.
                    if (s.StartsWith(StringTable.tj(14970)) && s.Length > 5)
                    {
                        firstArgument = s.Substring(5);
                        continue;
                    }
                    // Same pattern with a four-character cut. Of several matching arguments, the
                    // last one wins.
                    if (s.StartsWith(StringTable.tj(14981)) && s.Length > 4)
                    {
                        secondArgument = s.Substring(4);
                        continue;
                    }
                    // Any other argument that passes af.vq becomes the source after conversion by
                    // SingletonHolder22.xi. A later match overwrites an earlier one.
                    if (af.vq(s, StringTable.tj(14990)))
                        registrationSource = SingletonHolder22.xi(s);
                }
            }
            // This is the fallback used only when no argument gave a source. The empty catch means
            // a missing or unreadable file leaves the source empty. So does an empty file, because
            // ReadLine then returns null and Trim throws.
            try
            {
                if (String.IsNullOrEmpty(registrationSource))
                {
                    if (File.Exists(cf.zo() + StringTable.tj(14999)))
                    {
                        FileStream fs = new FileStream(cf.zo() + StringTable.tj(14999),
                        FileMode.Open,
                        FileAccess.Read);
                        StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                        // Only the first line is used, trimmed before conversion.
                        registrationSource = SingletonHolder22.xi(sr.ReadLine().Trim());
                        sr.Close();
                        sr.Dispose();
                        fs.Close();
                        fs.Dispose();
                    }
                }
            }
            catch
            {
            }
            if (!String.IsNullOrEmpty(registrationSource))
            {
                // This repeats the af.vq test because a value read from the file has not been
                // checked yet.
                if (af.vq(registrationSource, StringTable.tj(14990)))
                {
                    // The eight prefixes are tried in order. The loop stops at the first one that
                    // yields a non-empty result.
                    string[] prefixes = { StringTable.tj(15026), StringTable.tj(15051),
                    StringTable.tj(15066), StringTable.tj(15093),
                    StringTable.tj(15120), StringTable.tj(15137),
                    StringTable.tj(15152), StringTable.tj(15171)
                    };
                    string u = String.Empty;
                    int i = 0;
                    while (i < prefixes.Length &&
                    String.IsNullOrEmpty(u))
                    {
                        if (registrationSource.StartsWith(prefixes[i]))
                        {
                            try
                            {
                                // Skips the prefix plus one following character and drops the last
                                // four characters. Example: with a 6-character prefix and a
                                // 20-character source, the cut starts at index 7 and is 20 - 7 - 4
                                // = 9 characters long. A source too short for this gives a
                                // negative length, which throws and substitutes the table
                                // fallback.
                                u = registrationSource.Substring(prefixes[i].Length + 1,
                                    registrationSource.Length - (prefixes[i].Length + 1) - 4);
                            }
                            catch { u = StringTable.tj(7828); }
                        }
                        i++;
                    }
                    // An empty result clears the source, so later code sees no source rather than
                    // the raw value. This happens when no prefix matched or only whitespace
                    // remained.
                    u = u.Trim();
                    if (!String.IsNullOrEmpty(u))
                    {
                        registrationSource = u;
                    }
                    else
                    {
                        registrationSource = string.Empty;
                    }
                }
            }
            // Controls are created only after argument parsing, and their text is applied after
            // they exist.
            InitializeComponent();
            ControlTextSetter.Set(FormFinder.Find(this), StringTable.tj(11189));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each member carries an explicit number, and declaration order does not follow those
        /// numbers. Converting an int to this enum therefore depends on the values, not on
        /// position.
        /// </summary>
        private enum ServerResult
        {
            AllOk = 200,
            NeedToLogin = 201,
            NeedToRegister = 202,
            LicenceKey_Disabled = 313,
            LicenceKey_Refunded = 312,
            LicenceKey_Upgraded = 311,
            LicenceKey_DoesntExist = 301,
            LicenceKey_EditionDoesntMatch = 321,
            LicenceKey_RegisteredToOtherEmail = 302,
            LicenceKey_EmailCannotUpgrade = 322,
            Referrer_DoesntExist = 303,
            Referrer_Expired = 304,
            Referrer_LKsNotAvailable = 305,
            AccountNotValidated = 341,
            InvalidLoginData = 331,
            TooManyInstallations = 314,
            SessionTimeOut = 408,
            CouldNotConnectToServer = 404
        }
        /// <summary>
        /// Members take the default values 0 to 11 in declaration order.
        /// </summary>
        private enum wizPanel
        {
            pnlStart,
            pnlLicenceKey,
            pnlReferrer,
            pnlNoInternet,
            pnlLogin,
            pnlManualUnlock,
            pnlAskRegistration,
            pnlRegistrationForm,
            pnlCompleted,
            pnlValidation,
            pnlError,
            pnlLoading
        }
    }
}
namespace Activation
{
    internal partial class StringTable
    {
        internal static readonly byte[] EmbeddedData;
        static StringTable()
        {
            if (EmbeddedData == null)
            {
                Assembly asm = AssemblyHost.alb();
                // The resource name is the mapped assembly value concatenated with itself. The
                // stream is then read by StreamCache.tq into the byte array that every later table
                // lookup relies on.
                Stream resourceStream = ResourceStreams.aug(asm, ResourceNameMapper.aui(AssemblyInfo.ata(asm)) + ResourceNameMapper.aui(AssemblyInfo.ata(asm)));

                EmbeddedData = StreamCache.tq(resourceStream);
            }
        }
    }
}
namespace Activation
{
    internal partial class StreamCache
    {
        private static MemoryStream primaryStream;
        private static MemoryStream secondaryStream;
        private static object syncRoot;
        private static int lowerBound;
        private static int upperBound;
        static StreamCache()
        {
            // Lower starts at MaxValue and upper at MinValue, so no int lies between them until
            // they are set.
            lowerBound = Int32.MaxValue;
            upperBound = Int32.MinValue;
            primaryStream = null;
            secondaryStream = null;
            syncRoot = lb.ars();
        }
    }
}
namespace Activation
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources2
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal Resources2()
        {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first access without a lock. Two threads arriving together may each
                // build one, and the later assignment is kept.
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.tj(16071), typeof(Resources2).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                // Stays null unless set. A null culture makes ResourceManager lookups use the
                // current UI culture.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap Side_Image
        {
            get
            {
                // The cast throws if the resource exists but is not a Bitmap. A missing resource
                // comes back as null.
                object obj = ResourceManager.GetObject(StringTable.tj(16078), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
namespace imRegister
{
    namespace Properties 
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
        internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
        {
            /// <summary>
            /// Synchronized wraps the instance so that settings access is serialized across
            /// threads.
            /// </summary>
            private static Settings defaultInstance = (Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings()));
            public static Settings Default
            {
                get
                {
                    return defaultInstance;
                }
            }
        }
    }
}
