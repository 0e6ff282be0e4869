/*
 * Edits a project's advanced privacy and security settings through a transaction. MovePrevious and
 * Activate always start a new transaction on the current project's settings, and LoadAsync starts
 * one only when none is held. MovePrevious copies the working copy into the popup notice editor,
 * the style and position fields, the code-protection checkbox, the password-policy fields and the
 * captcha selector. CanClose checks the captcha key fields, writes every control back and commits;
 * ApplyChangesAsync rolls back whatever is still open. Two ImageButton tabs switch between the
 * popup layout table and the security panel through their LinkedPanel links.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Analysis;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Settings.Captcha;
using NorroTor.BL.Project.Settings.PrivacySecurity;
using NorroTor.UI;

public sealed class PrivacySecurityPanel : PaneHostControl
{
	/// <summary>
	/// Working copy returned by transaction.Start. Every control is loaded from it and written back
	/// to it, and the edits reach the project through transaction.Commit in CanClose.
	/// </summary>
	private InfoAdvPrivacySecurity infoAdvPrivacySecurity;
	/// <summary>
	/// Set to null after a successful commit in CanClose. LoadAsync uses that null to decide
	/// whether to start a transaction, and ApplyChangesAsync skips the rollback when it is null.
	/// </summary>
	private Transaction<InfoAdvPrivacySecurity> transaction;
	/// <summary>
	/// Owns the ErrorProvider, the ImageList and the UnderlineLabels built with it, and is disposed
	/// in Dispose.
	/// </summary>
	private IContainer components = null;
	private ActionLabel m_chkPrivacyPolicy;
	private TableLayoutPanel m_tlpPrivacyPolicy;
	private ImageButton m_lblAdvSettings;
	private ImageButton m_lblAdvPrivacySecurity;
	private Panel m_pnlSecurity;
	private SeparatorLabel m_sepCaptcha;
	private SeparatorLabel m_sepCodeProtection;
	private ActionLabel m_chkEnhHTMLParsing;
	private UnderlineLabel m_lblEnhHTMLParsingInfo;
	/// <summary>
	/// Index 0 maps to X5Captcha, 1 to ReCaptchaEnterprise, 2 to ReCaptchaV3 and 3 to ReCaptcha
	/// (v2). MovePrevious, CanClose and cboCaptcha_SelectedIndexChanged all depend on this order,
	/// which is the order in which MoveNext adds the items.
	/// </summary>
	private DynamicFieldControl m_cboCaptcha;
	private ImageList m_imgCaptcha;
	/// <summary>
	/// Holds the secret key for v2 and v3 and the API key for Enterprise.
	/// cboCaptcha_SelectedIndexChanged relabels it to match the selection.
	/// </summary>
	private DynamicFieldControl m_txtReCaptchaSiteSecret;
	private DynamicFieldControl m_txtReCaptchaSiteKey;
	private DynamicFieldControl m_txtReCaptchaProjectID;
	private UnderlineLabel m_lnkReCaptchaHelp;
	private ErrorProvider m_ErrorProvider;
	private SeparatorLabel m_sepPopupText;
	private RichTextEditor m_htmlTxtPopup;
	private Panel m_pnlPopupPosition;
	private SeparatorLabel m_sepPopupPosition;
	/// <summary>
	/// Index 0 is a bar notice placed with m_cboPopupBarPosition, and index 1 is a box notice
	/// placed with m_cboPopupBoxPosition.
	/// </summary>
	private DynamicFieldControl m_cboPopupType;
	private DynamicFieldControl m_cboPopupBarPosition;
	private Panel m_pnlPopupStyle;
	private DynamicFieldControl m_voltaAcceptButtonForeColor;
	private DynamicFieldControl m_voltaAcceptButtonBackgroundColor;
	private ActionLabel m_chkPopupCloseButton;
	private DynamicFieldControl m_txtPopupForeColor;
	private SeparatorLabel m_sepPopupStyle;
	private DynamicFieldControl m_cboPopupFont;
	private UnderlineLabel m_lblPrivacyPolicyInfo;
	private DynamicFieldControl m_txtPopupBackgroundColor;
	private DynamicFieldControl m_cboPopupBoxPosition;
	private UnderlineLabel m_lblPasswordPolicyInclude;
	private ActionLabel m_chkPasswordPolicy;
	/// <summary>
	/// Minimum password length. The designer bounds it to 6 through 256, and CanClose stores it
	/// truncated to int.
	/// </summary>
	private DynamicFieldControl m_nuPasswordPolicy;
	private ActionLabel m_chkPasswordPolicySpecial;
	private ActionLabel m_chkPasswordPolicyNumeric;
	private ActionLabel m_chkPasswordPolicyUppercase;

	/// <summary>
	/// Starts true and becomes false only at the end of MovePrevious. Until then,
	/// popupOption_Changed ignores the change events raised while fields are being filled.
	/// </summary>
	private bool isLoading = true;
	public PrivacySecurityPanel()
	{
		this.InitializeComponent();

		// Runs after InitializeComponent so that the localizer sees the full control tree.
		ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998686124));
		this.m_ErrorProvider.Icon = ImageResources.GetIcon054();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.PrivacySecurity;
	}

	/// <summary>
	/// Prepares the dropdowns before any data is loaded: it adds two popup types and four captcha
	/// entries, resets both position fields, and hides the password-policy and captcha controls.
	/// </summary>
	public override void MoveNext()
	{
		base.MoveNext();
		this.SetIsDraft(true);

		// Add appends items, so the index mapping used elsewhere (0–1 here, 0–3 below) holds only
		// when the lists start empty.
		this.m_cboPopupType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998685765)));
		this.m_cboPopupType.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998685808)));
		this.SetPopupTypeDefaults();
		this.m_cboCaptcha.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998685727)));
		this.m_cboCaptcha.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998685898)) + StringResolver.GetString(1998685938));
		this.m_cboCaptcha.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998685898)) + StringResolver.GetString(1998685824));
		this.m_cboCaptcha.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1998685898)) + StringResolver.GetString(1998685838) + ControlLocalizer.Translate(StringResolver.GetString(1998686500)));

		// The values are still loaded and saved while these controls stay hidden, so the stored
		// policy round-trips unchanged.
		this.m_chkPasswordPolicy.Visible = this.m_nuPasswordPolicy.Visible = this.m_lblPasswordPolicyInclude.Visible = this.m_chkPasswordPolicyUppercase.Visible = this.m_chkPasswordPolicySpecial.Visible = this.m_chkPasswordPolicyNumeric.Visible = false;
		this.m_sepCaptcha.Visible = this.m_cboCaptcha.Visible = this.m_txtReCaptchaSiteKey.Visible = this.m_lnkReCaptchaHelp.Visible = this.m_txtReCaptchaProjectID.Visible = this.m_txtReCaptchaSiteSecret.Visible = false;
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.Settings;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.Settings;
	}

	/// <summary>
	/// Starts a transaction on the project's settings and fills every control from the working
	/// copy. The last step clears isLoading.
	/// </summary>
	public override void MovePrevious()
	{
		base.MovePrevious();
		this.transaction = TransactionFactory.Create<InfoAdvPrivacySecurity>();
		this.infoAdvPrivacySecurity = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvPrivacySecurity);
		this.m_chkPrivacyPolicy.Checked = this.infoAdvPrivacySecurity.PopupEnabled;

		this.m_htmlTxtPopup.Configure(TextEditorConfiguration.NewForState(ImTextEditorStates.PrivacyPolicy), StringResolver.GetString(1998642436), 11.25f, Alignment.Left, new XMLColor(Color.Black), 600, InfoRichText.GetBaseCSS(false));
		RichTextDocument document = new RichTextDocument(
			this.infoAdvPrivacySecurity.PopupText.RawHTML,
			this.infoAdvPrivacySecurity.PopupText.RawCSS,
			this.infoAdvPrivacySecurity.PopupText.Links,
			this.infoAdvPrivacySecurity.PopupText.Images,
			this.infoAdvPrivacySecurity.PopupText.Headings,
			(IList<EditorAttachment>)null);
		this.m_htmlTxtPopup.Editor.SetEditable(true);
		this.m_htmlTxtPopup.Editor.SetHtmlMode(false);
		this.m_htmlTxtPopup.Editor.LoadDocument(document, true);
		this.m_txtPopupBackgroundColor.FillColor = this.infoAdvPrivacySecurity.PopupBackgroundColor;
		this.m_txtPopupForeColor.FillColor = this.infoAdvPrivacySecurity.PopupForeColor;
		this.m_cboPopupFont.Font = this.infoAdvPrivacySecurity.PopupFont;
		// Only the position that matches the banner style is restored. The other position keeps
		// what it already held, such as the default set by SetPopupTypeDefaults.
		if (this.infoAdvPrivacySecurity.BannerStyle == PrivacyPolicyBannerStyle.BarNotice)
		{
			this.m_cboPopupType.DropDownIndex = 0;
			this.m_cboPopupBarPosition.VerticalPairAlignment = this.infoAdvPrivacySecurity.PopupBarPosition;
		}
		else
		{
			this.m_cboPopupType.DropDownIndex = 1;
			this.m_cboPopupBoxPosition.HvAlignment = this.infoAdvPrivacySecurity.PopupBoxPosition;
		}
		this.m_chkPopupCloseButton.Checked = this.infoAdvPrivacySecurity.AcceptButton;
		this.m_voltaAcceptButtonBackgroundColor.FillColor = this.infoAdvPrivacySecurity.AcceptButtonBackgroundColor;
		this.m_voltaAcceptButtonForeColor.FillColor = this.infoAdvPrivacySecurity.AcceptButtonForeColor;
		this.m_chkEnhHTMLParsing.Checked = this.infoAdvPrivacySecurity.HTMLCodeProtection;
		#region Password policy
		this.m_chkPasswordPolicy.Checked = this.infoAdvPrivacySecurity.PasswordPolicy.RequiredPolicy;
		this.m_nuPasswordPolicy.NumericValue = (decimal)this.infoAdvPrivacySecurity.PasswordPolicy.MinimumCharacters;
		this.m_chkPasswordPolicyUppercase.Checked = this.infoAdvPrivacySecurity.PasswordPolicy.IncludeUppercase;
		this.m_chkPasswordPolicyNumeric.Checked = this.infoAdvPrivacySecurity.PasswordPolicy.IncludeNumeric;
		this.m_chkPasswordPolicySpecial.Checked = this.infoAdvPrivacySecurity.PasswordPolicy.IncludeSpecial;
		#endregion
		// Enterprise fills three fields, while v3 and v2 fill two each. Any other type falls to
		// index 0 and leaves the key fields untouched.
		switch (this.infoAdvPrivacySecurity.Captcha.Type)
		{
			case CaptchaType.ReCaptchaEnterprise:
				this.m_cboCaptcha.DropDownIndex = 1;
				this.m_txtReCaptchaSiteKey.RawText = this.infoAdvPrivacySecurity.ReCaptchaEnterprise.SiteKey;
				this.m_txtReCaptchaSiteSecret.RawText = this.infoAdvPrivacySecurity.ReCaptchaEnterprise.ApiKey;
				this.m_txtReCaptchaProjectID.RawText = this.infoAdvPrivacySecurity.ReCaptchaEnterprise.ProjectId;
				break;
			case CaptchaType.ReCaptcha3:
				this.m_cboCaptcha.DropDownIndex = 2;
				this.m_txtReCaptchaSiteKey.RawText = this.infoAdvPrivacySecurity.ReCaptchaV3.SiteKey;
				this.m_txtReCaptchaSiteSecret.RawText = this.infoAdvPrivacySecurity.ReCaptchaV3.SecretKey;
				break;
			case CaptchaType.ReCaptcha2:
				this.m_cboCaptcha.DropDownIndex = 3;
				this.m_txtReCaptchaSiteKey.RawText = this.infoAdvPrivacySecurity.ReCaptchaV2.SiteKey;
				this.m_txtReCaptchaSiteSecret.RawText = this.infoAdvPrivacySecurity.ReCaptchaV2.SecretKey;
				break;
			default:
				this.m_cboCaptcha.DropDownIndex = 0;
				break;
		}
		this.isLoading = false;
	}

	/// <summary>
	/// If another part of the program selected BlockingIP as the report field, this consumes that
	/// request by clearing it and opens the security tab.
	/// </summary>
	public override void Refresh2()
	{
		base.Refresh2();
		if (ProjectProvider.Project.SelectedReportField == ReportField.BlockingIP)
		{
			ProjectProvider.Project.SelectedReportField = null;
			this.m_lblAdvSettings.Checked = true;
			this.m_lblAdvPrivacySecurity.Checked = false;
		}
	}

	/// <summary>
	/// Returns false and leaves the working copy untouched when a required captcha field is empty.
	/// Otherwise it copies every control into the working copy and commits only if the base class
	/// also agrees.
	/// </summary>
	public override bool CanClose()
	{
		this.m_ErrorProvider.Clear();
		var controlsWithError = new List<Control>();
		// Indexes 1–3 are reCAPTCHA types, and each needs a site key and a secret. Only Enterprise
		// (index 1) also needs a project ID.
		if (this.m_cboCaptcha.DropDownIndex == 1 || this.m_cboCaptcha.DropDownIndex == 2 || this.m_cboCaptcha.DropDownIndex == 3)
		{
			if (string.IsNullOrEmpty(this.m_txtReCaptchaSiteKey.RawText))
			{
				controlsWithError.Add(m_txtReCaptchaSiteKey);
			}
			if (string.IsNullOrEmpty(this.m_txtReCaptchaSiteSecret.RawText))
			{
				controlsWithError.Add(m_txtReCaptchaSiteSecret);
			}
		}
		if (this.m_cboCaptcha.DropDownIndex == 1 && string.IsNullOrEmpty(this.m_txtReCaptchaProjectID.RawText))
		{
			controlsWithError.Add(m_txtReCaptchaProjectID);
		}

		// Example: index 1 with all three fields empty collects three controls, so BlinkStyle
		// becomes NeverBlink and focus goes to the site key, which was added first.
		if (controlsWithError.Count > 0)
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998642847)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			this.m_ErrorProvider.BlinkStyle = ((controlsWithError.Count == 1) ? ErrorBlinkStyle.BlinkIfDifferentError : ErrorBlinkStyle.NeverBlink);
			foreach (Control control2 in controlsWithError)
			{
				this.m_ErrorProvider.SetError(control2, ControlLocalizer.Translate(StringResolver.GetString(1998642868)));
			}
			// The flagged fields live on the security panel, so that tab is brought forward to
			// make them visible.
			if (!this.m_lblAdvSettings.Checked)
			{
				this.m_lblAdvPrivacySecurity.Checked = false;
				this.m_lblAdvSettings.Checked = true;
			}
			controlsWithError[0].Focus();
			return false;
		}
		// The editor's content, CSS, fonts, links and images are all copied out before
		// RemoveContents is called on the saved document.
		RichTextDocument textEditorResult = this.m_htmlTxtPopup.Editor.SaveDocument();
		this.infoAdvPrivacySecurity.PopupEnabled = this.m_chkPrivacyPolicy.Checked;
		this.infoAdvPrivacySecurity.PopupText.RawHTML = textEditorResult.GetContent();
		this.infoAdvPrivacySecurity.PopupText.RawCSS = textEditorResult.GetCss();
		this.infoAdvPrivacySecurity.PopupText.Fonts = textEditorResult.GetFonts();
		this.infoAdvPrivacySecurity.PopupText.UpdateLinks((IList<RtfLink>)textEditorResult.GetLinks());
		this.infoAdvPrivacySecurity.PopupText.UpdateImages((IList<RtfImage>)textEditorResult.GetImages());
		this.infoAdvPrivacySecurity.PopupText.IsHtml = this.m_htmlTxtPopup.Editor.IsHtmlMode();
		this.infoAdvPrivacySecurity.PopupBackgroundColor = this.m_txtPopupBackgroundColor.FillColor;
		this.infoAdvPrivacySecurity.PopupForeColor = this.m_txtPopupForeColor.FillColor;
		this.infoAdvPrivacySecurity.PopupFont = this.m_cboPopupFont.Font;
		this.infoAdvPrivacySecurity.BannerStyle = GetPopupType();
		// Both positions are stored whatever the banner style is; BannerStyle decides which one
		// applies.
		this.infoAdvPrivacySecurity.PopupBarPosition = this.m_cboPopupBarPosition.VerticalPairAlignment;
		this.infoAdvPrivacySecurity.PopupBoxPosition = this.m_cboPopupBoxPosition.HvAlignment;
		this.infoAdvPrivacySecurity.AcceptButton = this.m_chkPopupCloseButton.Checked;
		this.infoAdvPrivacySecurity.AcceptButtonBackgroundColor = this.m_voltaAcceptButtonBackgroundColor.FillColor;
		this.infoAdvPrivacySecurity.AcceptButtonForeColor = this.m_voltaAcceptButtonForeColor.FillColor;
		textEditorResult.RemoveContents();
		this.infoAdvPrivacySecurity.HTMLCodeProtection = this.m_chkEnhHTMLParsing.Checked;
		this.infoAdvPrivacySecurity.PasswordPolicy.RequiredPolicy = this.m_chkPasswordPolicy.Checked;
		this.infoAdvPrivacySecurity.PasswordPolicy.MinimumCharacters = (int)this.m_nuPasswordPolicy.NumericValue;
		this.infoAdvPrivacySecurity.PasswordPolicy.IncludeUppercase = this.m_chkPasswordPolicyUppercase.Checked;
		this.infoAdvPrivacySecurity.PasswordPolicy.IncludeNumeric = this.m_chkPasswordPolicyNumeric.Checked;
		this.infoAdvPrivacySecurity.PasswordPolicy.IncludeSpecial = this.m_chkPasswordPolicySpecial.Checked;
		Captcha captcha;
		// A new captcha object is built from the current text fields. Any index outside 0–3 stores
		// null.
		switch (this.m_cboCaptcha.DropDownIndex)
		{
			case 0:
				captcha = new X5Captcha();
				break;
			case 1:
				captcha = new ReCaptchaEnterprise
				{
					SiteKey = this.m_txtReCaptchaSiteKey.RawText,
					ApiKey = this.m_txtReCaptchaSiteSecret.RawText,
					ProjectId = this.m_txtReCaptchaProjectID.RawText
				};
				break;
			case 2:
				captcha = new ReCaptchaV3
				{
					SiteKey = this.m_txtReCaptchaSiteKey.RawText,
					SecretKey = this.m_txtReCaptchaSiteSecret.RawText
				};
				break;
			case 3:
				captcha = new ReCaptcha
				{
					SiteKey = this.m_txtReCaptchaSiteKey.RawText,
					SecretKey = this.m_txtReCaptchaSiteSecret.RawText
				};
				break;
			default:
				captcha = null;
				break;
		}
		this.infoAdvPrivacySecurity.Captcha = captcha;
		// If the base class refuses, the edits stay in the working copy and the transaction stays
		// open for a later retry or rollback.
		if (base.CanClose())
		{
			this.transaction.Commit();
			this.transaction = null;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Assigns a fresh transaction, replacing any held one, and reloads only the popup text into
	/// the editor from the new working copy.
	/// </summary>
	public override void Activate()
	{
		base.Activate();
		this.transaction = TransactionFactory.Create<InfoAdvPrivacySecurity>();
		this.infoAdvPrivacySecurity = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvPrivacySecurity);
		RichTextDocument document = new RichTextDocument(
			this.infoAdvPrivacySecurity.PopupText.RawHTML,
			this.infoAdvPrivacySecurity.PopupText.RawCSS,
			this.infoAdvPrivacySecurity.PopupText.Links,
			this.infoAdvPrivacySecurity.PopupText.Images,
			this.infoAdvPrivacySecurity.PopupText.Headings,
			(IList<EditorAttachment>)null);
		this.m_htmlTxtPopup.Editor.LoadDocument(document, false);
	}

	public override Task ApplyChangesAsync(PaneManager.PaneNavigation navigation)
	{
		// Discards uncommitted edits. After a successful CanClose the field is null, so nothing is
		// rolled back.
		this.transaction?.Rollback();
		return base.ApplyChangesAsync(navigation);
	}

	public override async Task LoadAsync()
	{
		await base.LoadAsync();
		// Keeps an open transaction so that edits made before loading are not lost.
		if (this.transaction == null)
		{
			this.transaction = TransactionFactory.Create<InfoAdvPrivacySecurity>();
			this.infoAdvPrivacySecurity = this.transaction.Start(this.GetBusinessManager().CurrentProject.AdvPrivacySecurity);
		}
	}

	/// <summary>
	/// Only index 1 maps to BoxNotice; index 0 and any other index fall back to BarNotice.
	/// </summary>
	private PrivacyPolicyBannerStyle GetPopupType()
	{
		if (this.m_cboPopupType.DropDownIndex == 1)
		{
			return PrivacyPolicyBannerStyle.BoxNotice;
		}
		return PrivacyPolicyBannerStyle.BarNotice;
	}
	/// <summary>
	/// Changing a popup style or position field after loading turns the privacy popup on
	/// automatically.
	/// </summary>
	private void popupOption_Changed(object sender, EventArgs e)
	{
		if (this.isLoading)
		{
			return;
		}
		this.m_chkPrivacyPolicy.Checked = true;
	}
	/// <summary>
	/// Shows the key fields for indexes 1–3 and the project ID only for index 1, relabels the
	/// secret field, then refills the fields from the working copy. A captcha type with no stored
	/// settings yields empty strings through the null-conditional chain. Index 0 hides the fields
	/// without clearing them.
	/// </summary>
	private void cboCaptcha_SelectedIndexChanged(object sender, EventArgs e)
	{
		this.m_txtReCaptchaSiteKey.Visible = this.m_txtReCaptchaSiteSecret.Visible = this.m_lnkReCaptchaHelp.Visible = this.m_cboCaptcha.DropDownIndex == 1 || this.m_cboCaptcha.DropDownIndex == 2 || this.m_cboCaptcha.DropDownIndex == 3;
		this.m_txtReCaptchaProjectID.Visible = this.m_cboCaptcha.DropDownIndex == 1;
		this.m_txtReCaptchaSiteSecret.Text = ControlLocalizer.Translate(StringResolver.GetString(1998685845) + (this.m_cboCaptcha.DropDownIndex == 1 ? StringResolver.GetString(1998685510) : StringResolver.GetString(1998685878)));
		if (this.m_cboCaptcha.DropDownIndex == 1)
		{
			this.m_txtReCaptchaSiteKey.RawText = (this.infoAdvPrivacySecurity.ReCaptchaEnterprise?.SiteKey ?? string.Empty);
			this.m_txtReCaptchaSiteSecret.RawText = (this.infoAdvPrivacySecurity.ReCaptchaEnterprise?.ApiKey ?? string.Empty);
			this.m_txtReCaptchaProjectID.RawText = (this.infoAdvPrivacySecurity.ReCaptchaEnterprise?.ProjectId ?? string.Empty);
			return;
		}
		if (this.m_cboCaptcha.DropDownIndex == 2)
		{
			this.m_txtReCaptchaSiteKey.RawText = (this.infoAdvPrivacySecurity.ReCaptchaV3?.SiteKey ?? string.Empty);
			this.m_txtReCaptchaSiteSecret.RawText = (this.infoAdvPrivacySecurity.ReCaptchaV3?.SecretKey ?? string.Empty);
			return;
		}
		if (this.m_cboCaptcha.DropDownIndex == 3)
		{
			this.m_txtReCaptchaSiteKey.RawText = (this.infoAdvPrivacySecurity.ReCaptchaV2?.SiteKey ?? string.Empty);
			this.m_txtReCaptchaSiteSecret.RawText = (this.infoAdvPrivacySecurity.ReCaptchaV2?.SecretKey ?? string.Empty);
		}
	}
	/// <summary>
	/// Resets both position fields to their enum defaults, so whichever one MovePrevious does not
	/// restore starts from a known value.
	/// </summary>
	private void SetPopupTypeDefaults()
	{
		this.m_cboPopupBarPosition.VerticalPairAlignment = default(VerticalTwoAlignment);
		this.m_cboPopupBoxPosition.HvAlignment = default(HVAlignment);
	}
	/// <summary>
	/// The accept-button colour fields can be edited only while the accept-button option is
	/// checked.
	/// </summary>
	private void chkPopupCloseButton_CheckedChanged(object sender, EventArgs e)
	{
		this.m_voltaAcceptButtonBackgroundColor.Enabled = this.m_voltaAcceptButtonForeColor.Enabled = this.m_chkPopupCloseButton.Checked;
	}
	/// <summary>
	/// Enables or disables every cell of the privacy table except the checkbox itself and its info
	/// label. Controls inside the position and style panels follow their panel's Enabled state.
	/// </summary>
	private void chkPrivacyPolicy_CheckedChanged(object sender, EventArgs e)
	{
		foreach (Control info in this.m_tlpPrivacyPolicy.Controls)
		{
			if (info.Equals(this.m_chkPrivacyPolicy) || info.Equals(this.m_lblPrivacyPolicyInfo))
			{
				continue;
			}
			info.Enabled = this.m_chkPrivacyPolicy.Checked;
		}
	}

	/// <summary>
	/// Builds the two tabs. The privacy tab is a two-column table holding a checkbox, an info
	/// label, a separator, the rich text editor and the position and style panels; the security tab
	/// is a panel of fixed-position fields. The popup panels and the editor start disabled, the
	/// security panel starts hidden, and the privacy tab starts checked.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(PrivacySecurityPanel));
		this.m_chkPrivacyPolicy = new ActionLabel();
		this.m_tlpPrivacyPolicy = new TableLayoutPanel();
		this.m_lblPrivacyPolicyInfo = new UnderlineLabel(this.components);
		this.m_pnlPopupPosition = new Panel();
		this.m_txtPopupBackgroundColor = new DynamicFieldControl();
		this.m_sepPopupPosition = new SeparatorLabel();
		this.m_cboPopupType = new DynamicFieldControl();
		this.m_cboPopupBarPosition = new DynamicFieldControl();
		this.m_cboPopupBoxPosition = new DynamicFieldControl();
		this.m_pnlPopupStyle = new Panel();
		this.m_voltaAcceptButtonForeColor = new DynamicFieldControl();
		this.m_voltaAcceptButtonBackgroundColor = new DynamicFieldControl();
		this.m_chkPopupCloseButton = new ActionLabel();
		this.m_txtPopupForeColor = new DynamicFieldControl();
		this.m_sepPopupStyle = new SeparatorLabel();
		this.m_cboPopupFont = new DynamicFieldControl();
		this.m_htmlTxtPopup = new RichTextEditor();
		this.m_sepPopupText = new SeparatorLabel();
		this.m_lblAdvSettings = new ImageButton();
		this.m_pnlSecurity = new Panel();
		this.m_chkPasswordPolicySpecial = new ActionLabel();
		this.m_chkPasswordPolicyNumeric = new ActionLabel();
		this.m_chkPasswordPolicyUppercase = new ActionLabel();
		this.m_nuPasswordPolicy = new DynamicFieldControl();
		this.m_lblPasswordPolicyInclude = new UnderlineLabel(this.components);
		this.m_chkPasswordPolicy = new ActionLabel();
		this.m_lnkReCaptchaHelp = new UnderlineLabel(this.components);
		this.m_txtReCaptchaSiteSecret = new DynamicFieldControl();
		this.m_txtReCaptchaSiteKey = new DynamicFieldControl();
		this.m_txtReCaptchaProjectID = new DynamicFieldControl();
		this.m_lblEnhHTMLParsingInfo = new UnderlineLabel(this.components);
		this.m_chkEnhHTMLParsing = new ActionLabel();
		this.m_sepCaptcha = new SeparatorLabel();
		this.m_sepCodeProtection = new SeparatorLabel();
		this.m_cboCaptcha = new DynamicFieldControl();
		this.m_imgCaptcha = new ImageList(this.components);
		this.m_lblAdvPrivacySecurity = new ImageButton();
		this.m_ErrorProvider = new ErrorProvider(this.components);
		this.m_tlpPrivacyPolicy.SuspendLayout();
		this.m_pnlPopupPosition.SuspendLayout();
		this.m_pnlPopupStyle.SuspendLayout();
		this.m_pnlSecurity.SuspendLayout();
		((ISupportInitialize)this.m_ErrorProvider).BeginInit();
		this.SuspendLayout();
		//
		// Caption
		//
		this.Caption.Location = new Point(958, 12);
		//
		// StatusLabel
		//
		this.StatusLabel.Location = new Point(958, 29);
		//
		// m_chkPrivacyPolicy
		//
		this.m_chkPrivacyPolicy.SetScaleMode(AutoScaleMode.Inherit);
		this.m_chkPrivacyPolicy.AutoSize = true;
		this.m_chkPrivacyPolicy.BackgroundImageLayout = ImageLayout.None;
		this.m_tlpPrivacyPolicy.SetColumnSpan(this.m_chkPrivacyPolicy, 2);
		this.m_chkPrivacyPolicy.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 12.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_chkPrivacyPolicy.Location = new Point(0, 3);
		this.m_chkPrivacyPolicy.OuterMargin = new Padding(0, 3, 3, 0);
		this.m_chkPrivacyPolicy.Name = StringResolver.GetString(1998685562);
		this.m_chkPrivacyPolicy.ContentPadding = new Padding(42, 0, 6, 0);
		this.m_chkPrivacyPolicy.Size = new Size(184, 23);
		this.m_chkPrivacyPolicy.Compact = true;
		this.m_chkPrivacyPolicy.TabIndex = 0;
		this.m_chkPrivacyPolicy.Text = StringResolver.GetString(1998685562);
		this.m_chkPrivacyPolicy.AddClickListener(new EventHandler(this.chkPrivacyPolicy_CheckedChanged));
		//
		// m_tlpPrivacyPolicy
		//
		this.m_tlpPrivacyPolicy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_tlpPrivacyPolicy.ColumnCount = 2;
		this.m_tlpPrivacyPolicy.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.m_tlpPrivacyPolicy.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		this.m_tlpPrivacyPolicy.Controls.Add(this.m_lblPrivacyPolicyInfo, 0, 1);
		this.m_tlpPrivacyPolicy.Controls.Add(this.m_pnlPopupPosition, 0, 4);
		this.m_tlpPrivacyPolicy.Controls.Add(this.m_pnlPopupStyle, 1, 4);
		this.m_tlpPrivacyPolicy.Controls.Add(this.m_htmlTxtPopup, 0, 3);
		this.m_tlpPrivacyPolicy.Controls.Add(this.m_chkPrivacyPolicy, 0, 0);
		this.m_tlpPrivacyPolicy.Controls.Add(this.m_sepPopupText, 0, 2);
		this.m_tlpPrivacyPolicy.Location = new Point(20, 46);
		this.m_tlpPrivacyPolicy.Margin = new Padding(20);
		this.m_tlpPrivacyPolicy.MaximumSize = new Size(1068, 800);
		this.m_tlpPrivacyPolicy.Name = StringResolver.GetString(1998687444);
		this.m_tlpPrivacyPolicy.RowCount = 5;
		this.m_tlpPrivacyPolicy.RowStyles.Add(new RowStyle());
		this.m_tlpPrivacyPolicy.RowStyles.Add(new RowStyle());
		this.m_tlpPrivacyPolicy.RowStyles.Add(new RowStyle());
		this.m_tlpPrivacyPolicy.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		this.m_tlpPrivacyPolicy.RowStyles.Add(new RowStyle());
		this.m_tlpPrivacyPolicy.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
		this.m_tlpPrivacyPolicy.Size = new Size(912, 478);
		this.m_tlpPrivacyPolicy.TabIndex = 35;
		//
		// m_lblPrivacyPolicyInfo
		//
		this.m_lblPrivacyPolicyInfo.AutoSize = true;
		this.m_tlpPrivacyPolicy.SetColumnSpan(this.m_lblPrivacyPolicyInfo, 2);
		this.m_lblPrivacyPolicyInfo.Dock = DockStyle.Fill;
		this.m_lblPrivacyPolicyInfo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_lblPrivacyPolicyInfo.ForeColor = Color.FromArgb(64, 64, 64);
		this.m_lblPrivacyPolicyInfo.Location = new Point(12, 38);
		this.m_lblPrivacyPolicyInfo.Margin = new Padding(12, 12, 3, 8);
		this.m_lblPrivacyPolicyInfo.Name = StringResolver.GetString(1998690708);
		this.m_lblPrivacyPolicyInfo.Size = new Size(1013, 17);
		this.m_lblPrivacyPolicyInfo.TabIndex = 2;
		this.m_lblPrivacyPolicyInfo.Text = StringResolver.GetString(1998690708);
		//
		// m_pnlPopupPosition
		//
		this.m_pnlPopupPosition.Controls.Add(this.m_txtPopupBackgroundColor);
		this.m_pnlPopupPosition.Controls.Add(this.m_sepPopupPosition);
		this.m_pnlPopupPosition.Controls.Add(this.m_cboPopupType);
		this.m_pnlPopupPosition.Controls.Add(this.m_cboPopupBarPosition);
		this.m_pnlPopupPosition.Controls.Add(this.m_cboPopupBoxPosition);
		this.m_pnlPopupPosition.Dock = DockStyle.Fill;
		this.m_pnlPopupPosition.Enabled = false;
		this.m_pnlPopupPosition.Location = new Point(12, 268);
		this.m_pnlPopupPosition.Margin = new Padding(12, 0, 0, 0);
		this.m_pnlPopupPosition.Name = StringResolver.GetString(1998685455);
		this.m_pnlPopupPosition.Size = new Size(502, 210);
		this.m_pnlPopupPosition.TabIndex = 1;
		//
		// m_txtPopupBackgroundColor
		//
		this.m_txtPopupBackgroundColor.AutoValidate = AutoValidate.Disable;
		this.m_txtPopupBackgroundColor.DefaultWidth = 160;
		this.m_txtPopupBackgroundColor.FontLabelText = null;
		this.m_txtPopupBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_txtPopupBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
		this.m_txtPopupBackgroundColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998690662));
		this.m_txtPopupBackgroundColor.Location = new Point(0, 116);
		this.m_txtPopupBackgroundColor.Margin = new Padding(0, 6, 0, 0);
		this.m_txtPopupBackgroundColor.Name = StringResolver.GetString(1998690687);
		this.m_txtPopupBackgroundColor.Size = new Size(230, 30);
		this.m_txtPopupBackgroundColor.TabIndex = 7;
		this.m_txtPopupBackgroundColor.Text = StringResolver.GetString(1998690578);
		//
		// m_sepPopupPosition
		//
		this.m_sepPopupPosition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_sepPopupPosition.TextColor = Color.FromArgb(68, 68, 68);
		this.m_sepPopupPosition.ImeMode = ImeMode.NoControl;
		this.m_sepPopupPosition.Location = new Point(1, 10);
		this.m_sepPopupPosition.Name = StringResolver.GetString(1998685474);
		this.m_sepPopupPosition.Size = new Size(484, 20);
		this.m_sepPopupPosition.TabIndex = 6;
		this.m_sepPopupPosition.Text = StringResolver.GetString(1998685474);
		this.m_sepPopupPosition.TextAlign = ContentAlignment.MiddleLeft;
		//
		// m_cboPopupType
		//
		this.m_cboPopupType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_cboPopupType.AutoValidate = AutoValidate.Disable;
		this.m_cboPopupType.DefaultWidth = 0;
		this.m_cboPopupType.FontLabelText = null;
		this.m_cboPopupType.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_cboPopupType.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		this.m_cboPopupType.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998685495));
		this.m_cboPopupType.Location = new Point(4, 36);
		this.m_cboPopupType.Margin = new Padding(0, 6, 0, 0);
		this.m_cboPopupType.Name = StringResolver.GetString(1998685650);
		this.m_cboPopupType.DropDownEditable = true;
		this.m_cboPopupType.Size = new Size(440, 30);
		this.m_cboPopupType.TabIndex = 5;
		this.m_cboPopupType.Text = StringResolver.GetString(1998685650);
		this.m_cboPopupType.AddClickListener((sender, e) =>
		{
			this.m_cboPopupBarPosition.Visible = this.m_cboPopupType.DropDownIndex == 0;
			this.m_cboPopupBoxPosition.Visible = this.m_cboPopupType.DropDownIndex > 0;
		});
		//
		// m_cboPopupBarPosition
		//
		this.m_cboPopupBarPosition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_cboPopupBarPosition.AutoValidate = AutoValidate.Disable;
		this.m_cboPopupBarPosition.DefaultWidth = 160;
		this.m_cboPopupBarPosition.FontLabelText = null;
		this.m_cboPopupBarPosition.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_cboPopupBarPosition.InputKind = DynamicFieldControl.EditorKind.Position;
		this.m_cboPopupBarPosition.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998685671));
		this.m_cboPopupBarPosition.Location = new Point(0, 80);
		this.m_cboPopupBarPosition.Margin = new Padding(0, 10, 0, 0);
		this.m_cboPopupBarPosition.Name = StringResolver.GetString(1998685570);
		this.m_cboPopupBarPosition.PositionScope = DynamicFieldControl.AlignmentGroup.TopBottom;
		this.m_cboPopupBarPosition.Centered = false;
		this.m_cboPopupBarPosition.Size = new Size(210, 30);
		this.m_cboPopupBarPosition.TabIndex = 4;
		this.m_cboPopupBarPosition.Text = StringResolver.GetString(1998691110);
		this.m_cboPopupBarPosition.AddClickListener(new EventHandler(this.popupOption_Changed));
		//
		// m_cboPopupBoxPosition
		//
		this.m_cboPopupBoxPosition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_cboPopupBoxPosition.AutoValidate = AutoValidate.Disable;
		this.m_cboPopupBoxPosition.DefaultWidth = 160;
		this.m_cboPopupBoxPosition.FontLabelText = null;
		this.m_cboPopupBoxPosition.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_cboPopupBoxPosition.InputKind = DynamicFieldControl.EditorKind.Position;
		this.m_cboPopupBoxPosition.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998685591));
		this.m_cboPopupBoxPosition.Location = new Point(0, 80);
		this.m_cboPopupBoxPosition.Margin = new Padding(0, 10, 0, 0);
		this.m_cboPopupBoxPosition.Name = StringResolver.GetString(1998685618);
		this.m_cboPopupBoxPosition.Size = new Size(210, 30);
		this.m_cboPopupBoxPosition.TabIndex = 8;
		this.m_cboPopupBoxPosition.Text = StringResolver.GetString(1998691110);
		//
		// m_pnlPopupStyle
		//
		this.m_pnlPopupStyle.Controls.Add(this.m_voltaAcceptButtonForeColor);
		this.m_pnlPopupStyle.Controls.Add(this.m_voltaAcceptButtonBackgroundColor);
		this.m_pnlPopupStyle.Controls.Add(this.m_chkPopupCloseButton);
		this.m_pnlPopupStyle.Controls.Add(this.m_txtPopupForeColor);
		this.m_pnlPopupStyle.Controls.Add(this.m_sepPopupStyle);
		this.m_pnlPopupStyle.Controls.Add(this.m_cboPopupFont);
		this.m_pnlPopupStyle.Dock = DockStyle.Fill;
		this.m_pnlPopupStyle.Enabled = false;
		this.m_pnlPopupStyle.Location = new Point(519, 268);
		this.m_pnlPopupStyle.Margin = new Padding(5, 0, 0, 0);
		this.m_pnlPopupStyle.Name = StringResolver.GetString(1998685255);
		this.m_pnlPopupStyle.Size = new Size(509, 210);
		this.m_pnlPopupStyle.TabIndex = 0;
		//
		// m_voltaAcceptButtonForeColor
		//
		this.m_voltaAcceptButtonForeColor.AutoValidate = AutoValidate.Disable;
		this.m_voltaAcceptButtonForeColor.DefaultWidth = 160;
		this.m_voltaAcceptButtonForeColor.FontLabelText = null;
		this.m_voltaAcceptButtonForeColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_voltaAcceptButtonForeColor.InputKind = DynamicFieldControl.EditorKind.Color;
		this.m_voltaAcceptButtonForeColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998685275));
		this.m_voltaAcceptButtonForeColor.Location = new Point(11, 177);
		this.m_voltaAcceptButtonForeColor.Margin = new Padding(0, 6, 0, 0);
		this.m_voltaAcceptButtonForeColor.Name = StringResolver.GetString(1998685308);
		this.m_voltaAcceptButtonForeColor.ShowAlpha = false;
		this.m_voltaAcceptButtonForeColor.Size = new Size(230, 30);
		this.m_voltaAcceptButtonForeColor.TabIndex = 6;
		this.m_voltaAcceptButtonForeColor.Text = StringResolver.GetString(1998685215);
		this.m_voltaAcceptButtonForeColor.AddClickListener(new EventHandler(this.popupOption_Changed));
		//
		// m_voltaAcceptButtonBackgroundColor
		//
		this.m_voltaAcceptButtonBackgroundColor.AutoValidate = AutoValidate.Disable;
		this.m_voltaAcceptButtonBackgroundColor.DefaultWidth = 160;
		this.m_voltaAcceptButtonBackgroundColor.FontLabelText = null;
		this.m_voltaAcceptButtonBackgroundColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_voltaAcceptButtonBackgroundColor.InputKind = DynamicFieldControl.EditorKind.Color;
		this.m_voltaAcceptButtonBackgroundColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998685234));
		this.m_voltaAcceptButtonBackgroundColor.Location = new Point(11, 141);
		this.m_voltaAcceptButtonBackgroundColor.Margin = new Padding(0, 10, 0, 0);
		this.m_voltaAcceptButtonBackgroundColor.Name = StringResolver.GetString(1998685399);
		this.m_voltaAcceptButtonBackgroundColor.Size = new Size(230, 30);
		this.m_voltaAcceptButtonBackgroundColor.TabIndex = 5;
		this.m_voltaAcceptButtonBackgroundColor.Text = StringResolver.GetString(1998690578);
		this.m_voltaAcceptButtonBackgroundColor.AddClickListener(new EventHandler(this.popupOption_Changed));
		//
		// m_chkPopupCloseButton
		//
		this.m_chkPopupCloseButton.SetScaleMode(AutoScaleMode.Inherit);
		this.m_chkPopupCloseButton.AutoSize = true;
		this.m_chkPopupCloseButton.BackgroundImageLayout = ImageLayout.None;
		this.m_chkPopupCloseButton.Location = new Point(12, 111);
		this.m_chkPopupCloseButton.OuterMargin = new Padding(0, 3, 3, 0);
		this.m_chkPopupCloseButton.Name = StringResolver.GetString(1998685430);
		this.m_chkPopupCloseButton.ContentPadding = new Padding(22, 1, 6, 0);
		this.m_chkPopupCloseButton.Size = new Size(194, 21);
		this.m_chkPopupCloseButton.TabIndex = 3;
		this.m_chkPopupCloseButton.Text = StringResolver.GetString(1998685430);
		this.m_chkPopupCloseButton.TextAlign = ContentAlignment.TopCenter;
		this.m_chkPopupCloseButton.AddClickListener(new EventHandler(this.chkPopupCloseButton_CheckedChanged));
		//
		// m_txtPopupForeColor
		//
		this.m_txtPopupForeColor.AutoValidate = AutoValidate.Disable;
		this.m_txtPopupForeColor.DefaultWidth = 160;
		this.m_txtPopupForeColor.FontLabelText = null;
		this.m_txtPopupForeColor.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_txtPopupForeColor.InputKind = DynamicFieldControl.EditorKind.Color;
		this.m_txtPopupForeColor.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998685330));
		this.m_txtPopupForeColor.Location = new Point(11, 72);
		this.m_txtPopupForeColor.Margin = new Padding(0, 6, 0, 0);
		this.m_txtPopupForeColor.Name = StringResolver.GetString(1998685355);
		this.m_txtPopupForeColor.ShowAlpha = false;
		this.m_txtPopupForeColor.Size = new Size(230, 30);
		this.m_txtPopupForeColor.TabIndex = 2;
		this.m_txtPopupForeColor.Text = StringResolver.GetString(1998685215);
		this.m_txtPopupForeColor.AddClickListener(new EventHandler(this.popupOption_Changed));
		//
		// m_sepPopupStyle
		//
		this.m_sepPopupStyle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_sepPopupStyle.TextColor = Color.FromArgb(68, 68, 68);
		this.m_sepPopupStyle.ImeMode = ImeMode.NoControl;
		this.m_sepPopupStyle.Location = new Point(8, 10);
		this.m_sepPopupStyle.Name = StringResolver.GetString(1998709144);
		this.m_sepPopupStyle.Size = new Size(501, 20);
		this.m_sepPopupStyle.TabIndex = 0;
		this.m_sepPopupStyle.Text = StringResolver.GetString(1998709144);
		this.m_sepPopupStyle.TextAlign = ContentAlignment.MiddleLeft;
		//
		// m_cboPopupFont
		//
		this.m_cboPopupFont.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_cboPopupFont.AutoValidate = AutoValidate.Disable;
		this.m_cboPopupFont.DefaultWidth = 160;
		this.m_cboPopupFont.FontLabelText = null;
		this.m_cboPopupFont.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_cboPopupFont.InputKind = DynamicFieldControl.EditorKind.Font;
		this.m_cboPopupFont.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998597359));
		this.m_cboPopupFont.Location = new Point(11, 36);
		this.m_cboPopupFont.Margin = new Padding(0, 6, 0, 0);
		this.m_cboPopupFont.Name = StringResolver.GetString(1998597251);
		this.m_cboPopupFont.DropDownEditable = true;
		this.m_cboPopupFont.Size = new Size(440, 30);
		this.m_cboPopupFont.TabIndex = 3;
		this.m_cboPopupFont.Text = StringResolver.GetString(1998689201);
		this.m_cboPopupFont.AddClickListener(new EventHandler(this.popupOption_Changed));
		//
		// m_htmlTxtPopup
		//
		this.m_htmlTxtPopup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.m_htmlTxtPopup.BackColor = Color.FromArgb(248, 248, 248);
		this.m_tlpPrivacyPolicy.SetColumnSpan(this.m_htmlTxtPopup, 2);
		this.m_htmlTxtPopup.Enabled = false;
		this.m_htmlTxtPopup.SetPreviewChecked(false);
		this.m_htmlTxtPopup.Location = new Point(12, 99);
		this.m_htmlTxtPopup.Margin = new Padding(12, 3, 0, 3);
		this.m_htmlTxtPopup.Name = StringResolver.GetString(1998685374);
		this.m_htmlTxtPopup.Size = new Size(900, 166);
		this.m_htmlTxtPopup.TabIndex = 3;
		//
		// m_sepPopupText
		//
		this.m_sepPopupText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_tlpPrivacyPolicy.SetColumnSpan(this.m_sepPopupText, 2);
		this.m_sepPopupText.Enabled = false;
		this.m_sepPopupText.TextColor = Color.FromArgb(68, 68, 68);
		this.m_sepPopupText.ImeMode = ImeMode.NoControl;
		this.m_sepPopupText.Location = new Point(12, 75);
		this.m_sepPopupText.LineMargin = new Padding(12, 12, 0, 0);
		this.m_sepPopupText.Name = StringResolver.GetString(1998711848);
		this.m_sepPopupText.Size = new Size(1016, 21);
		this.m_sepPopupText.TabIndex = 1;
		this.m_sepPopupText.Text = StringResolver.GetString(1998711848);
		this.m_sepPopupText.TextAlign = ContentAlignment.MiddleLeft;
		//
		// m_lblAdvSettings
		//
		this.m_lblAdvSettings.BackColor = Color.White;
		this.m_lblAdvSettings.BackgroundImage = ImageResources.GetBitmap025();
		this.m_lblAdvSettings.BackgroundImageLayout = ImageLayout.Stretch;
		this.m_lblAdvSettings.BoldWhenChecked = true;
		this.m_lblAdvSettings.CausesValidation = false;
		this.m_lblAdvSettings.Cursor = Cursors.Hand;
		this.m_lblAdvSettings.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
		this.m_lblAdvSettings.ForeColor = Color.FromArgb(55, 71, 79);
		this.m_lblAdvSettings.NormalForeColor = Color.FromArgb(55, 71, 79);
		this.m_lblAdvSettings.NormalImage = ImageResources.GetBitmap025();
		this.m_lblAdvSettings.CheckedImage = ImageResources.GetBitmap026();
		this.m_lblAdvSettings.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_lblAdvSettings.LinkedPanel = this.m_pnlSecurity;
		this.m_lblAdvSettings.Location = new Point(174, 0);
		this.m_lblAdvSettings.Margin = new Padding(0, 6, 15, 0);
		this.m_lblAdvSettings.Name = StringResolver.GetString(1998692025);
		this.m_lblAdvSettings.Size = new Size(156, 36);
		this.m_lblAdvSettings.TabIndex = 37;
		this.m_lblAdvSettings.Text = StringResolver.GetString(1998692025);
		this.m_lblAdvSettings.ToolTipText = null;
		//
		// m_pnlSecurity
		//
		this.m_pnlSecurity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_pnlSecurity.Controls.Add(this.m_chkPasswordPolicySpecial);
		this.m_pnlSecurity.Controls.Add(this.m_chkPasswordPolicyNumeric);
		this.m_pnlSecurity.Controls.Add(this.m_chkPasswordPolicyUppercase);
		this.m_pnlSecurity.Controls.Add(this.m_nuPasswordPolicy);
		this.m_pnlSecurity.Controls.Add(this.m_lblPasswordPolicyInclude);
		this.m_pnlSecurity.Controls.Add(this.m_chkPasswordPolicy);
		this.m_pnlSecurity.Controls.Add(this.m_lnkReCaptchaHelp);
		this.m_pnlSecurity.Controls.Add(this.m_txtReCaptchaSiteSecret);
		this.m_pnlSecurity.Controls.Add(this.m_txtReCaptchaSiteKey);
		this.m_pnlSecurity.Controls.Add(this.m_txtReCaptchaProjectID);
		this.m_pnlSecurity.Controls.Add(this.m_lblEnhHTMLParsingInfo);
		this.m_pnlSecurity.Controls.Add(this.m_chkEnhHTMLParsing);
		this.m_pnlSecurity.Controls.Add(this.m_sepCaptcha);
		this.m_pnlSecurity.Controls.Add(this.m_sepCodeProtection);
		this.m_pnlSecurity.Controls.Add(this.m_cboCaptcha);
		this.m_pnlSecurity.Location = new Point(20, 46);
		this.m_pnlSecurity.Margin = new Padding(20);
		this.m_pnlSecurity.MaximumSize = new Size(1000, 800);
		this.m_pnlSecurity.Name = StringResolver.GetString(1998685005);
		this.m_pnlSecurity.Size = new Size(1000, 440);
		this.m_pnlSecurity.TabIndex = 0;
		this.m_pnlSecurity.Visible = false;
		//
		// m_chkPasswordPolicySpecial
		//
		this.m_chkPasswordPolicySpecial.SetScaleMode(AutoScaleMode.Inherit);
		this.m_chkPasswordPolicySpecial.AutoSize = true;
		this.m_chkPasswordPolicySpecial.BackgroundImageLayout = ImageLayout.None;
		this.m_chkPasswordPolicySpecial.Location = new Point(399, 176);
		this.m_chkPasswordPolicySpecial.OuterMargin = new Padding(3, 0, 3, 0);
		this.m_chkPasswordPolicySpecial.Name = StringResolver.GetString(1998685023);
		this.m_chkPasswordPolicySpecial.ContentPadding = new Padding(22, 1, 6, 0);
		this.m_chkPasswordPolicySpecial.Size = new Size(139, 21);
		this.m_chkPasswordPolicySpecial.TabIndex = 187;
		this.m_chkPasswordPolicySpecial.Text = StringResolver.GetString(1998685041);
		//
		// m_chkPasswordPolicyNumeric
		//
		this.m_chkPasswordPolicyNumeric.SetScaleMode(AutoScaleMode.Inherit);
		this.m_chkPasswordPolicyNumeric.AutoSize = true;
		this.m_chkPasswordPolicyNumeric.BackgroundImageLayout = ImageLayout.None;
		this.m_chkPasswordPolicyNumeric.Location = new Point(334, 175);
		this.m_chkPasswordPolicyNumeric.OuterMargin = new Padding(3, 0, 3, 0);
		this.m_chkPasswordPolicyNumeric.Name = StringResolver.GetString(1998684933);
		this.m_chkPasswordPolicyNumeric.ContentPadding = new Padding(22, 1, 6, 0);
		this.m_chkPasswordPolicyNumeric.Size = new Size(59, 21);
		this.m_chkPasswordPolicyNumeric.TabIndex = 186;
		this.m_chkPasswordPolicyNumeric.Text = StringResolver.GetString(1998684954);
		//
		// m_chkPasswordPolicyUppercase
		//
		this.m_chkPasswordPolicyUppercase.SetScaleMode(AutoScaleMode.Inherit);
		this.m_chkPasswordPolicyUppercase.AutoSize = true;
		this.m_chkPasswordPolicyUppercase.BackgroundImageLayout = ImageLayout.None;
		this.m_chkPasswordPolicyUppercase.Location = new Point(260, 175);
		this.m_chkPasswordPolicyUppercase.OuterMargin = new Padding(3, 0, 3, 0);
		this.m_chkPasswordPolicyUppercase.Name = StringResolver.GetString(1998684960);
		this.m_chkPasswordPolicyUppercase.ContentPadding = new Padding(22, 1, 6, 0);
		this.m_chkPasswordPolicyUppercase.Size = new Size(62, 21);
		this.m_chkPasswordPolicyUppercase.TabIndex = 185;
		this.m_chkPasswordPolicyUppercase.Text = StringResolver.GetString(1998684977);
		//
		// m_nuPasswordPolicy
		//
		this.m_nuPasswordPolicy.AutoValidate = AutoValidate.Disable;
		this.m_nuPasswordPolicy.DefaultWidth = 230;
		this.m_nuPasswordPolicy.FontLabelText = null;
		this.m_nuPasswordPolicy.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_nuPasswordPolicy.InputKind = DynamicFieldControl.EditorKind.Numeric;
		this.m_nuPasswordPolicy.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998684991));
		this.m_nuPasswordPolicy.Location = new Point(30, 136);
		this.m_nuPasswordPolicy.Margin = new Padding(0, 6, 0, 0);
		this.m_nuPasswordPolicy.MaximumValue = new decimal(new int[] { 256, 0, 0, 0 });
		this.m_nuPasswordPolicy.MinimumValue = new decimal(new int[] { 6, 0, 0, 0 });
		this.m_nuPasswordPolicy.Name = StringResolver.GetString(1998685143);
		this.m_nuPasswordPolicy.Size = new Size(300, 30);
		this.m_nuPasswordPolicy.TabIndex = 184;
		this.m_nuPasswordPolicy.Text = StringResolver.GetString(1998685157);
		//
		// m_lblPasswordPolicyInclude
		//
		this.m_lblPasswordPolicyInclude.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_lblPasswordPolicyInclude.ForeColor = Color.Black;
		this.m_lblPasswordPolicyInclude.ImeMode = ImeMode.NoControl;
		this.m_lblPasswordPolicyInclude.Location = new Point(27, 175);
		this.m_lblPasswordPolicyInclude.Margin = new Padding(17, 0, 3, 7);
		this.m_lblPasswordPolicyInclude.Name = StringResolver.GetString(1998685179);
		this.m_lblPasswordPolicyInclude.Size = new Size(227, 21);
		this.m_lblPasswordPolicyInclude.TabIndex = 183;
		this.m_lblPasswordPolicyInclude.Text = StringResolver.GetString(1998685179);
		this.m_lblPasswordPolicyInclude.TextAlign = ContentAlignment.TopRight;
		//
		// m_chkPasswordPolicy
		//
		this.m_chkPasswordPolicy.SetScaleMode(AutoScaleMode.Inherit);
		this.m_chkPasswordPolicy.AutoSize = true;
		this.m_chkPasswordPolicy.BackgroundImageLayout = ImageLayout.None;
		this.m_chkPasswordPolicy.ImeMode = ImeMode.NoControl;
		this.m_chkPasswordPolicy.Location = new Point(3, 107);
		this.m_chkPasswordPolicy.OuterMargin = new Padding(0, 6, 3, 3);
		this.m_chkPasswordPolicy.Name = StringResolver.GetString(1998685075);
		this.m_chkPasswordPolicy.ContentPadding = new Padding(22, 1, 6, 0);
		this.m_chkPasswordPolicy.Size = new Size(155, 21);
		this.m_chkPasswordPolicy.TabIndex = 182;
		this.m_chkPasswordPolicy.Text = StringResolver.GetString(1998685075);
		//
		// m_lnkReCaptchaHelp
		//
		this.m_lnkReCaptchaHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		this.m_lnkReCaptchaHelp.Cursor = Cursors.Hand;
		this.m_lnkReCaptchaHelp.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
		this.m_lnkReCaptchaHelp.Image = (Image)resources.GetObject(StringResolver.GetString(1998685098));
		this.m_lnkReCaptchaHelp.ImeMode = ImeMode.NoControl;
		this.m_lnkReCaptchaHelp.Location = new Point(602, 331);
		this.m_lnkReCaptchaHelp.Margin = new Padding(3, 18, 3, 0);
		this.m_lnkReCaptchaHelp.Name = StringResolver.GetString(1998684744);
		this.m_lnkReCaptchaHelp.Size = new Size(21, 21);
		this.m_lnkReCaptchaHelp.TabIndex = 181;
		this.m_lnkReCaptchaHelp.Click += (sender, e) => ImageHelpers.OpenUrl(StringResolver.GetString(1998685523));
		//
		// m_txtReCaptchaSiteSecret
		//
		this.m_txtReCaptchaSiteSecret.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_txtReCaptchaSiteSecret.AutoValidate = AutoValidate.Disable;
		this.m_txtReCaptchaSiteSecret.DefaultWidth = 170;
		this.m_txtReCaptchaSiteSecret.FontLabelText = null;
		this.m_txtReCaptchaSiteSecret.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_txtReCaptchaSiteSecret.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998684772));
		this.m_txtReCaptchaSiteSecret.Location = new Point(8, 363);
		this.m_txtReCaptchaSiteSecret.Margin = new Padding(0, 6, 0, 0);
		this.m_txtReCaptchaSiteSecret.Name = StringResolver.GetString(1998684797);
		this.m_txtReCaptchaSiteSecret.Size = new Size(592, 30);
		this.m_txtReCaptchaSiteSecret.TabIndex = 5;
		this.m_txtReCaptchaSiteSecret.Text = StringResolver.GetString(1998684688);
		//
		// m_txtReCaptchaSiteKey
		//
		this.m_txtReCaptchaSiteKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_txtReCaptchaSiteKey.AutoValidate = AutoValidate.Disable;
		this.m_txtReCaptchaSiteKey.DefaultWidth = 170;
		this.m_txtReCaptchaSiteKey.FontLabelText = null;
		this.m_txtReCaptchaSiteKey.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_txtReCaptchaSiteKey.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998684711));
		this.m_txtReCaptchaSiteKey.Location = new Point(7, 327);
		this.m_txtReCaptchaSiteKey.Margin = new Padding(0, 10, 0, 0);
		this.m_txtReCaptchaSiteKey.Name = StringResolver.GetString(1998684734);
		this.m_txtReCaptchaSiteKey.Size = new Size(592, 30);
		this.m_txtReCaptchaSiteKey.TabIndex = 4;
		this.m_txtReCaptchaSiteKey.Text = StringResolver.GetString(1998684879);
		//
		// m_txtReCaptchaProjectID
		//
		this.m_txtReCaptchaProjectID.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_txtReCaptchaProjectID.AutoValidate = AutoValidate.Disable;
		this.m_txtReCaptchaProjectID.DefaultWidth = 170;
		this.m_txtReCaptchaProjectID.FontLabelText = null;
		this.m_txtReCaptchaProjectID.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_txtReCaptchaProjectID.Location = new Point(7, 399);
		this.m_txtReCaptchaProjectID.Margin = new Padding(0, 10, 0, 0);
		this.m_txtReCaptchaProjectID.Name = StringResolver.GetString(1998684892);
		this.m_txtReCaptchaProjectID.Size = new Size(592, 30);
		this.m_txtReCaptchaProjectID.TabIndex = 6;
		this.m_txtReCaptchaProjectID.Text = StringResolver.GetString(1998684915);
		//
		// m_lblEnhHTMLParsingInfo
		//
		this.m_lblEnhHTMLParsingInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_lblEnhHTMLParsingInfo.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_lblEnhHTMLParsingInfo.ForeColor = Color.FromArgb(64, 64, 64);
		this.m_lblEnhHTMLParsingInfo.ImeMode = ImeMode.NoControl;
		this.m_lblEnhHTMLParsingInfo.Location = new Point(27, 55);
		this.m_lblEnhHTMLParsingInfo.Margin = new Padding(17, 0, 3, 7);
		this.m_lblEnhHTMLParsingInfo.Name = StringResolver.GetString(1998684806);
		this.m_lblEnhHTMLParsingInfo.Size = new Size(593, 42);
		this.m_lblEnhHTMLParsingInfo.TabIndex = 12;
		this.m_lblEnhHTMLParsingInfo.Text = StringResolver.GetString(1998684806);
		//
		// m_chkEnhHTMLParsing
		//
		this.m_chkEnhHTMLParsing.SetScaleMode(AutoScaleMode.Inherit);
		this.m_chkEnhHTMLParsing.AutoSize = true;
		this.m_chkEnhHTMLParsing.BackgroundImageLayout = ImageLayout.None;
		this.m_chkEnhHTMLParsing.TextFont = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_chkEnhHTMLParsing.ImeMode = ImeMode.NoControl;
		this.m_chkEnhHTMLParsing.Location = new Point(3, 28);
		this.m_chkEnhHTMLParsing.OuterMargin = new Padding(0, 7, 3, 3);
		this.m_chkEnhHTMLParsing.Name = StringResolver.GetString(1998684834);
		this.m_chkEnhHTMLParsing.ContentPadding = new Padding(22, 1, 6, 0);
		this.m_chkEnhHTMLParsing.Size = new Size(200, 21);
		this.m_chkEnhHTMLParsing.TabIndex = 1;
		this.m_chkEnhHTMLParsing.Text = StringResolver.GetString(1998684834);
		//
		// m_sepCaptcha
		//
		this.m_sepCaptcha.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_sepCaptcha.TextColor = Color.FromArgb(68, 68, 68);
		this.m_sepCaptcha.ImeMode = ImeMode.NoControl;
		this.m_sepCaptcha.Location = new Point(1, 231);
		this.m_sepCaptcha.Name = StringResolver.GetString(1998684862);
		this.m_sepCaptcha.Size = new Size(619, 20);
		this.m_sepCaptcha.TabIndex = 2;
		this.m_sepCaptcha.Text = StringResolver.GetString(1998684862);
		this.m_sepCaptcha.TextAlign = ContentAlignment.MiddleLeft;
		//
		// m_sepCodeProtection
		//
		this.m_sepCodeProtection.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_sepCodeProtection.TextColor = Color.FromArgb(68, 68, 68);
		this.m_sepCodeProtection.ImeMode = ImeMode.NoControl;
		this.m_sepCodeProtection.Location = new Point(0, 0);
		this.m_sepCodeProtection.Name = StringResolver.GetString(1998684495);
		this.m_sepCodeProtection.Size = new Size(619, 20);
		this.m_sepCodeProtection.TabIndex = 0;
		this.m_sepCodeProtection.Text = StringResolver.GetString(1998684495);
		this.m_sepCodeProtection.TextAlign = ContentAlignment.MiddleLeft;
		//
		// m_cboCaptcha
		//
		this.m_cboCaptcha.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		this.m_cboCaptcha.AutoValidate = AutoValidate.Disable;
		this.m_cboCaptcha.IconSide = default(DynamicFieldControl.FieldState);
		this.m_cboCaptcha.FontLabelText = null;
		this.m_cboCaptcha.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
		this.m_cboCaptcha.ImageList = this.m_imgCaptcha;
		this.m_cboCaptcha.InputKind = DynamicFieldControl.EditorKind.ComboBox;
		this.m_cboCaptcha.DropDownItems = (List<string>)resources.GetObject(StringResolver.GetString(1998684508));
		this.m_cboCaptcha.Location = new Point(3, 257);
		this.m_cboCaptcha.Margin = new Padding(0, 6, 0, 0);
		this.m_cboCaptcha.Name = StringResolver.GetString(1998684539);
		this.m_cboCaptcha.Size = new Size(596, 60);
		this.m_cboCaptcha.TabIndex = 3;
		this.m_cboCaptcha.Text = StringResolver.GetString(1998684428);
		this.m_cboCaptcha.AddClickListener(new EventHandler(this.cboCaptcha_SelectedIndexChanged));
		//
		// m_imgCaptcha
		//
		this.m_imgCaptcha.ImageStream = (ImageListStreamer)resources.GetObject(StringResolver.GetString(1998684449));
		this.m_imgCaptcha.TransparentColor = Color.Transparent;
		this.m_imgCaptcha.Images.SetKeyName(0, StringResolver.GetString(1998686069));
		this.m_imgCaptcha.Images.SetKeyName(1, StringResolver.GetString(1998684614));
		this.m_imgCaptcha.Images.SetKeyName(2, StringResolver.GetString(1998684638));
		this.m_imgCaptcha.Images.SetKeyName(3, StringResolver.GetString(1998684660));
		//
		// m_lblAdvPrivacySecurity
		//
		this.m_lblAdvPrivacySecurity.BackColor = Color.White;
		this.m_lblAdvPrivacySecurity.BackgroundImage = ImageResources.GetBitmap026();
		this.m_lblAdvPrivacySecurity.BackgroundImageLayout = ImageLayout.Stretch;
		this.m_lblAdvPrivacySecurity.BoldWhenChecked = true;
		this.m_lblAdvPrivacySecurity.CausesValidation = false;
		this.m_lblAdvPrivacySecurity.Cursor = Cursors.Hand;
		this.m_lblAdvPrivacySecurity.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
		this.m_lblAdvPrivacySecurity.ForeColor = Color.FromArgb(55, 71, 79);
		this.m_lblAdvPrivacySecurity.NormalForeColor = Color.FromArgb(55, 71, 79);
		this.m_lblAdvPrivacySecurity.NormalImage = ImageResources.GetBitmap025();
		this.m_lblAdvPrivacySecurity.CheckedImage = ImageResources.GetBitmap026();
		this.m_lblAdvPrivacySecurity.LabelFont = new System.Drawing.Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
		this.m_lblAdvPrivacySecurity.LinkedPanel = this.m_tlpPrivacyPolicy;
		this.m_lblAdvPrivacySecurity.Checked = true;
		this.m_lblAdvPrivacySecurity.Location = new Point(18, 0);
		this.m_lblAdvPrivacySecurity.Margin = new Padding(0, 6, 6, 0);
		this.m_lblAdvPrivacySecurity.Name = StringResolver.GetString(1998691675);
		this.m_lblAdvPrivacySecurity.Size = new Size(156, 36);
		this.m_lblAdvPrivacySecurity.TabIndex = 36;
		this.m_lblAdvPrivacySecurity.Text = StringResolver.GetString(1998691675);
		this.m_lblAdvPrivacySecurity.ToolTipText = null;
		//
		// m_ErrorProvider
		//
		this.m_ErrorProvider.ContainerControl = this;
		//
		// PrivacySecurityPanel
		//
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.Controls.Add(this.m_lblAdvPrivacySecurity);
		this.Controls.Add(this.m_lblAdvSettings);
		this.Controls.Add(this.m_tlpPrivacyPolicy);
		this.Controls.Add(this.m_pnlSecurity);
		this.Name = StringResolver.GetString(1998684570);
		this.Size = new Size(1068, 597);
		this.Controls.SetChildIndex(this.m_pnlSecurity, 0);
		this.Controls.SetChildIndex(this.m_tlpPrivacyPolicy, 0);
		this.Controls.SetChildIndex(this.StatusLabel, 0);
		this.Controls.SetChildIndex(this.Caption, 0);
		this.Controls.SetChildIndex(this.m_lblAdvSettings, 0);
		this.Controls.SetChildIndex(this.m_lblAdvPrivacySecurity, 0);
		this.m_tlpPrivacyPolicy.ResumeLayout(false);
		this.m_tlpPrivacyPolicy.PerformLayout();
		this.m_pnlPopupPosition.ResumeLayout(false);
		this.m_pnlPopupStyle.ResumeLayout(false);
		this.m_pnlPopupStyle.PerformLayout();
		this.m_pnlSecurity.ResumeLayout(false);
		this.m_pnlSecurity.PerformLayout();
		((ISupportInitialize)this.m_ErrorProvider).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
