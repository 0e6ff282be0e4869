/*
 * Runs a borderless popup in which the user asks the AI service to create new text or rework given
 * text, watches the reply arrive piece by piece, and passes the chosen text back through a
 * callback. A caller first hands over the target, the allowed request types and the callback
 * through SetContext, then places the popup with ShowNear. HandleGenerateClick and HandleEditClick
 * send the request with ReceiveChunk as the stream callback. ChunkReceiver queues the bytes in
 * pendingChunks and streamTimer drains them into resultTextBox and currentResult. The static
 * history, language and tone fields are shared by every popup instance and outlive any one of
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using NorroTor.BL.Core;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.Core.Helpers.AI.Response;

/// <summary>
/// Every content panel sits at the same spot right of the tab bar with the same size, so the code
/// switches views only by toggling Visible and the tab buttons' Checked and Available flags.
/// </summary>
public sealed class AssistantPopup : Form
{
	/// <summary>
	/// Set at the end of HandleLoad. ShowNear animates only once this is true, because HandleLoad
	/// itself animates the first appearance.
	/// </summary>
	private bool isLoaded;
	/// <summary>
	/// A new object is made for each request. The timer keeps writing into it after a success
	/// handler has put that same reference into history, so the history entry ends up with the full
	/// streamed text.
	/// </summary>
	private AssistantPopup.AssistantResult currentResult;
	/// <summary>
	/// Compared in SetContext to detect a new target, sent with creation requests, and its
	/// ToString() becomes the prompt stored in history.
	/// </summary>
	private Context context;
	/// <summary>
	/// When null, UpdateAvailableTypes leaves the creation buttons as they are.
	/// </summary>
	private List<CreationRequestType> creationTypes;
	private List<EditRequestType> editTypes;
	/// <summary>
	/// The text to rework. Edit requests send at most its first 1500 characters.
	/// </summary>
	private string editContent;
	private bool isEditMode;
	/// <summary>
	/// Replaced on every SetContext call and invoked by HandleApplyClick with the text the user
	/// picked.
	/// </summary>
	private Action<string> applyText;
	/// <summary>
	/// Kept at the same indexes as languageField.DropDownItems, so a dropdown index maps straight
	/// to a language code.
	/// </summary>
	private List<string> languageCodes;
	/// <summary>
	/// While true, losing focus does not hide the popup. The language field's commit sets it, and
	/// its click and change listeners clear it.
	/// </summary>
	private bool keepOpen;
	private IContainer components;
	private ImageButton createTabButton;
	private Panel tabBar;
	private ImageButton infoTabButton;
	private ImageButton historyTabButton;
	private ImageButton settingsTabButton;
	private Panel createPanel;
	private Panel infoPanel;
	private UnderlineLabel createTitleLabel;
	private ImageButton titleTypeButton;
	private UnderlineLabel titleTypeLabel;
	private ImageButton keywordsTypeButton;
	private ImageButton descriptionTypeButton;
	private ImageButton textTypeButton;
	private ImageButton subtitleTypeButton;
	private UnderlineLabel keywordsTypeLabel;
	private UnderlineLabel descriptionTypeLabel;
	private UnderlineLabel textTypeLabel;
	private UnderlineLabel subtitleTypeLabel;
	private DynamicFieldControl topicField;
	private UnderlineLabel topicLengthLabel;
	private RoundedButton generateButton;
	private Panel loadingPanel;
	private UnderlineLabel loadingTextLabel;
	private UnderlineLabel loadingTitleLabel;
	private PictureBox loadingPicture;
	private Panel resultPanel;
	private TextBox resultTextBox;
	private SeparatorLabel resultSeparator;
	private RoundedButton resultApplyButton;
	private UnderlineLabel resultCopyLabel;
	private Panel messagePanel;
	private TableLayoutPanel messageLayout;
	private UnderlineLabel messageTextLabel;
	private UnderlineLabel messageTitleLabel;
	private SeparatorLabel messageSeparator;
	private Label messageIconLabel;
	private ImageList messageImages;
	private UnderlineLabel messageLinkLabel;
	private UnderlineLabel feedbackThanksLabel;
	private Panel historyPanel;
	private RoundedButton historyPreviousButton;
	private RoundedButton historyNextButton;
	private UnderlineLabel historyCopyLabel;
	private TextBox historyTextBox;
	private SeparatorLabel historySeparator;
	private RoundedButton historyApplyButton;
	private UnderlineLabel historyPromptLabel;
	private Panel settingsPanel;
	private UnderlineLabel humorousToneLabel;
	private UnderlineLabel friendlyToneLabel;
	private UnderlineLabel persuasiveToneLabel;
	private UnderlineLabel professionalToneLabel;
	private UnderlineLabel neutralToneLabel;
	private ImageButton humorousToneButton;
	private ImageButton friendlyToneButton;
	private ImageButton persuasiveToneButton;
	private ImageButton professionalToneButton;
	private ImageButton neutralToneButton;
	private UnderlineLabel toneTitleLabel;
	private RoundedPanel toneDescriptionPanel;
	private UnderlineLabel toneDescriptionLabel;
	private DynamicFieldControl languageField;
	private Label toneArrowLabel;
	/// <summary>
	/// Each Tick takes the first queued piece, appends it to receivedBytes, decodes the whole
	/// buffer as UTF-8, turns a resolver-supplied marker into line breaks, and rewrites
	/// resultTextBox and currentResult. A zero-length piece adds nothing, but if the text starts
	/// and ends with a second marker found nowhere else, those two ends are cut: a 7-character text
	/// with the marker only at 0 and 6 becomes Substring(1, 5). The timer stops once the queue is
	/// empty.
	/// </summary>
	private Timer streamTimer;
	private TableLayoutPanel infoLayout;
	private LabelX infoTextLabel4;
	private LabelX infoTextLabel3;
	private LabelX infoTextLabel1;
	private LabelX infoTextLabel2;
	private Label dislikeLabel;
	private Label likeLabel;
	private UnderlineLabel infoBadgeLabel;
	private UnderlineLabel infoTitleLabel;
	private UnderlineLabel infoSubtitleLabel;
	private SeparatorLabel infoSeparator;
	private Label infoBulletLabel4;
	private Label infoBulletLabel3;
	private Label infoBulletLabel2;
	private Label infoBulletLabel1;
	private SeparatorLabel loadingSeparator;
	private RoundedButton messageActionButton;
	private Label createHelpIconLabel;
	private UnderlineLabel createHelpLabel;
	private ImageButton editTabButton;
	private Panel editPanel;
	private UnderlineLabel formalizeEditLabel;
	private UnderlineLabel extendEditLabel;
	private UnderlineLabel simplifyEditLabel;
	private UnderlineLabel correctEditLabel;
	private UnderlineLabel continueEditLabel;
	private ImageButton continueEditButton;
	private ImageButton correctEditButton;
	private ImageButton simplifyEditButton;
	private ImageButton extendEditButton;
	private ImageButton formalizeEditButton;
	private UnderlineLabel editTitleLabel;
	private RoundedButton editButton;
	private UnderlineLabel shortenEditLabel;
	private UnderlineLabel rewriteEditLabel;
	private ImageButton shortenEditButton;
	private ImageButton rewriteEditButton;
	private UnderlineLabel contentTruncatedLabel;

	/// <summary>
	/// Stays -1 until the history tab is pressed, which sets it to the newest entry.
	/// </summary>
	private int historyIndex = -1;
	/// <summary>
	/// Filled by ChunkReceiver and consumed from the front, one piece per timer tick.
	/// </summary>
	private List<byte[]> pendingChunks = new List<byte[]>();
	/// <summary>
	/// Holds every byte received so far. Decoding the whole buffer each time lets a UTF-8 character
	/// split across two pieces display correctly once its last byte arrives.
	/// </summary>
	private byte[] receivedBytes = new byte[0];

	/// <summary>
	/// Static, so results from every popup instance share one list for the life of the process. The
	/// shown code only ever adds to it.
	/// </summary>
	private static List<AssistantPopup.AssistantResult> history = new List<AssistantPopup.AssistantResult>();
	/// <summary>
	/// Starts from a resolver string and is overwritten on each SetContext with the caller's
	/// language.
	/// </summary>
	private static string defaultLanguage = StringResolver.GetString(1998628148);
	/// <summary>
	/// Empty until the first SetContext. HandleDeactivate later stores the first two characters of
	/// the chosen dropdown item here.
	/// </summary>
	private static string selectedLanguage = string.Empty;
	/// <summary>
	/// Static, so the tone chosen in one popup carries over to the next. PrepareToShow reads it
	/// back into the tone buttons.
	/// </summary>
	private static RequestTone selectedTone = RequestTone.Professional;

	/// <summary>
	/// Native call used by HandleLoad and ShowNear to animate the window as it appears.
	/// </summary>
	[DllImport("user32", EntryPoint = "AnimateWindow")]
	private static extern bool AnimateWindow(IntPtr hWnd, int time, int flags);

	public AssistantPopup()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Adds one extra window-class style bit on top of the base form's create parameters.
	/// </summary>
	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			createParams.ClassStyle |= 131072;
			return createParams;
		}
	}

	/// <summary>
	/// Repaints the two action buttons whenever the popup is shown or hidden.
	/// </summary>
	private void HandleVisibleChanged(object sender, EventArgs e)
	{
		this.generateButton.Refresh();
		this.editButton.Refresh();
	}

	/// <summary>
	/// Switches on only the buttons whose request type is in the stored lists, and checks the first
	/// available one in a fixed order. For creation types {Description, Keywords}, the description
	/// button ends up checked. Article and Text both map to the single text button. This method
	/// never switches a button off.
	/// </summary>
	private void UpdateAvailableTypes()
	{
		if (this.creationTypes != null)
		{
			bool flag = false;
			if (this.creationTypes.Contains(CreationRequestType.Title))
			{
				this.titleTypeButton.Available = true;
				this.titleTypeLabel.Enabled = true;
				if (!flag)
				{
					this.titleTypeButton.Checked = true;
					flag = true;
				}
			}
			if (this.creationTypes.Contains(CreationRequestType.Subtitle))
			{
				this.subtitleTypeButton.Available = true;
				this.subtitleTypeLabel.Enabled = true;
				if (!flag)
				{
					this.subtitleTypeButton.Checked = true;
					flag = true;
				}
			}
			if (this.creationTypes.Contains(CreationRequestType.Article) || this.creationTypes.Contains(CreationRequestType.Text))
			{
				this.textTypeButton.Available = true;
				this.textTypeLabel.Enabled = true;
				if (!flag)
				{
					this.textTypeButton.Checked = true;
					flag = true;
				}
			}
			if (this.creationTypes.Contains(CreationRequestType.Description))
			{
				this.descriptionTypeButton.Available = true;
				this.descriptionTypeLabel.Enabled = true;
				if (!flag)
				{
					this.descriptionTypeButton.Checked = true;
					flag = true;
				}
			}
			if (this.creationTypes.Contains(CreationRequestType.Keywords))
			{
				this.keywordsTypeButton.Available = true;
				this.keywordsTypeLabel.Enabled = true;
				if (!flag)
				{
					this.keywordsTypeButton.Checked = true;
					flag = true;
				}
			}
		}
		if (this.editTypes != null)
		{
			bool flag2 = false;
			if (this.editTypes.Contains(EditRequestType.Rewrite))
			{
				this.rewriteEditButton.Available = true;
				this.rewriteEditLabel.Enabled = true;
				if (!flag2)
				{
					this.rewriteEditButton.Checked = true;
					flag2 = true;
				}
			}
			if (this.editTypes.Contains(EditRequestType.Shorten))
			{
				this.shortenEditButton.Available = true;
				this.shortenEditLabel.Enabled = true;
				if (!flag2)
				{
					this.shortenEditButton.Checked = true;
					flag2 = true;
				}
			}
			if (this.editTypes.Contains(EditRequestType.Continue))
			{
				this.continueEditButton.Available = true;
				this.continueEditLabel.Enabled = true;
				if (!flag2)
				{
					this.continueEditButton.Checked = true;
					flag2 = true;
				}
			}
			if (this.editTypes.Contains(EditRequestType.Correct))
			{
				this.correctEditButton.Available = true;
				this.correctEditLabel.Enabled = true;
				if (!flag2)
				{
					this.correctEditButton.Checked = true;
					flag2 = true;
				}
			}
			if (this.editTypes.Contains(EditRequestType.Simplify))
			{
				this.simplifyEditButton.Available = true;
				this.simplifyEditLabel.Enabled = true;
				if (!flag2)
				{
					this.simplifyEditButton.Checked = true;
					flag2 = true;
				}
			}
			if (this.editTypes.Contains(EditRequestType.Extend))
			{
				this.extendEditButton.Available = true;
				this.extendEditLabel.Enabled = true;
				if (!flag2)
				{
					this.extendEditButton.Checked = true;
					flag2 = true;
				}
			}
			if (this.editTypes.Contains(EditRequestType.Formalize))
			{
				this.formalizeEditButton.Available = true;
				this.formalizeEditLabel.Enabled = true;
				if (!flag2)
				{
					this.formalizeEditButton.Checked = true;
					flag2 = true;
				}
			}
		}
	}

	/// <summary>
	/// The view is reset only when the target, the content or the edit mode changes. The type lists
	/// are reapplied only when their counts or order differ. A null list and an empty list both
	/// count as zero, so swapping one for the other keeps the old list.
	/// </summary>
	public void SetContext(Context context, List<CreationRequestType> creationTypes, List<EditRequestType> editTypes, string content, bool editMode, string language, Action<string> onApply)
	{
		if (!object.Equals(this.context, context) || !object.Equals(content, this.editContent) || !object.Equals(editMode, this.isEditMode))
		{
			this.resultPanel.Visible = false;
			// Warns when the content is longer than the 1500 characters that HandleEditClick will
			// send.
			this.contentTruncatedLabel.Visible = ((content?.Length ?? 0) > 1500);
			if (editMode && !string.IsNullOrEmpty(content))
			{
				this.editTabButton.Available = true;
				this.editTabButton.Checked = true;
				this.createTabButton.Checked = false;
				this.editPanel.Visible = true;
				this.createPanel.Visible = false;
				this.editPanel.Refresh();
			}
			else
			{
				this.createTabButton.Checked = true;
				this.editTabButton.Checked = false;
				this.createPanel.Visible = true;
				this.editPanel.Visible = false;
				this.createPanel.Refresh();
				// The edit tab is offered only when there is content to edit, even in create mode.
				this.editTabButton.Available = !string.IsNullOrEmpty(content);
			}
			this.topicField.RawText = string.Empty;
			this.context = context;
			this.editContent = content;
			this.isEditMode = editMode;
		}
		int currentCreationCount = (this.creationTypes != null) ? this.creationTypes.Count : 0;
		int currentEditCount = this.editTypes?.Count ?? 0;
		// Lists match only when they have the same length and the same items in the same order,
		// checked element by element below.
		bool unchanged = currentCreationCount == (creationTypes?.Count ?? 0) && currentEditCount == (editTypes?.Count ?? 0);
		if (unchanged)
		{
			for (int i = 0; i < currentCreationCount && unchanged; i++)
			{
				if (!object.Equals(this.creationTypes[i], creationTypes[i]))
				{
					unchanged = false;
				}
			}
			for (int j = 0; j < currentEditCount && unchanged; j++)
			{
				if (!object.Equals(this.editTypes[j], editTypes[j]))
				{
					unchanged = false;
				}
			}
		}
		if (!unchanged)
		{
			this.creationTypes = creationTypes;
			this.editTypes = editTypes;
			this.UpdateAvailableTypes();
		}
		// The language follows the caller's default unless the user picked a different one. For
		// example, if the old default and the selection were both "en" and the new language is
		// "de", the selection becomes "de". A user-chosen "fr" stays "fr". This check must run
		// before defaultLanguage is overwritten below.
		if (string.IsNullOrEmpty(AssistantPopup.selectedLanguage) || object.Equals(AssistantPopup.selectedLanguage, AssistantPopup.defaultLanguage))
		{
			AssistantPopup.selectedLanguage = language;
		}
		AssistantPopup.defaultLanguage = language;
		this.applyText = onApply;
	}

	/// <summary>
	/// Runs once, on first show. It localizes the controls and animates the window in. It then
	/// shows either a message panel with all tabs hidden, when the user may not use AI, or the edit
	/// or create panel.
	/// </summary>
	private void HandleLoad(object sender, EventArgs e)
	{
		ControlLocalizer.LocalizeControls(base.Controls, StringResolver.GetString(1998701546));
		this.tabBar.SendToBack();
		this.createPanel.Visible = false;
		AssistantPopup.AnimateWindow(base.Handle, 100, 393220);
		this.isLoaded = true;
		if (!BLManager.GetInstance().GlobalSettings.UserData.CanUseAI)
		{
			this.messageTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701563));
			this.messageTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701478));
			this.messageIconLabel.Image = this.messageImages.Images[StringResolver.GetString(1998701133)];
			this.messageActionButton.Visible = true;
			// The chained assignment sets every tab button and the link label to false in one
			// statement.
			this.createTabButton.Available = (this.editTabButton.Available = (this.settingsTabButton.Available = (this.historyTabButton.Available = (this.infoTabButton.Available = (this.messageLinkLabel.Visible = false)))));
			this.messagePanel.Visible = true;
			this.messagePanel.Refresh();
		}
		else
		{
			this.messageActionButton.Visible = false;
			if (this.isEditMode && !string.IsNullOrEmpty(this.editContent))
			{
				this.editPanel.Visible = true;
				this.createPanel.Visible = false;
			}
			else
			{
				this.createPanel.Visible = true;
				this.editPanel.Visible = false;
			}
		}
		// Runs again so the type buttons reflect whatever lists SetContext stored before the form
		// loaded.
		this.UpdateAvailableTypes();
		this.createHelpIconLabel.BackgroundImage = this.messageLinkLabel.BackgroundImage;
		// The history tab appears only once at least one result exists.
		this.historyTabButton.Available = (AssistantPopup.history.Count > 0);
		ImageHelpers.SetLabelLinks(this.infoTextLabel1, new string[]
		{
			StringResolver.GetString(1998701153)
		});
		ImageHelpers.SetLabelLinks(this.infoTextLabel2, new string[]
		{
			StringResolver.GetString(1998701065),
			StringResolver.GetString(1998701112)
		});
		this.createPanel.Refresh();
	}

	/// <summary>
	/// Re-syncs the shared state before each showing: the history arrows, the tone buttons from the
	/// static selectedTone, and the language dropdown rebuilt from the business layer's language
	/// list.
	/// </summary>
	private void PrepareToShow()
	{
		if (this.historyTabButton.Checked)
		{
			this.historyNextButton.Enabled = (this.historyIndex < AssistantPopup.history.Count - 1);
			this.historyNextButton.GrayscaleImage = !this.historyNextButton.Enabled;
			this.historyPreviousButton.Enabled = (this.historyIndex > 0);
			this.historyPreviousButton.GrayscaleImage = !this.historyPreviousButton.Enabled;
		}
		ImageButton toneButton = null;
		switch (AssistantPopup.selectedTone)
		{
		case RequestTone.Professional:
			toneButton = this.professionalToneButton;
			break;
		case RequestTone.Friendly:
			toneButton = this.friendlyToneButton;
			break;
		case RequestTone.Persuasive:
			toneButton = this.persuasiveToneButton;
			break;
		case RequestTone.Humorous:
			toneButton = this.humorousToneButton;
			break;
		default:
			toneButton = this.neutralToneButton;
			break;
		}
		// All tone buttons are cleared first so exactly one ends up checked.
		this.neutralToneButton.Checked = (this.professionalToneButton.Checked = (this.friendlyToneButton.Checked = (this.humorousToneButton.Checked = (this.persuasiveToneButton.Checked = false))));
		toneButton.Checked = true;
		// Called directly to place the arrow and the description text. Through GetTone it writes
		// the same tone back to selectedTone.
		this.HandleToneSelected(toneButton, EventArgs.Empty);
		List<NorroTor.BL.Core.Libraries.Language> languages = BLManager.GetInstance().Languages.GetAll();
		this.languageCodes = new List<string>();
		this.languageField.DropDownItems.Clear();
		foreach (NorroTor.BL.Core.Libraries.Language language in languages)
		{
			// Each item is the code, a resolver separator, then the name. Substring(0, 2) in
			// HandleDeactivate and Substring(5) in the request builders read it back, so these
			// lengths must stay in step.
			this.languageField.DropDownItems.Add(language.Code + StringResolver.GetString(1998701280) + language.Name);
			this.languageCodes.Add(language.Code);
		}
		int num = this.languageCodes.IndexOf(AssistantPopup.selectedLanguage);
		if (num == -1)
		{
			// Falls back to the resolver's initial default code, not to the current
			// defaultLanguage. If neither is found, the dropdown keeps its previous index.
			num = this.languageCodes.IndexOf(StringResolver.GetString(1998628148));
		}
		if (num != -1)
		{
			this.languageField.DropDownIndex = num;
		}
	}

	/// <summary>
	/// Saves the chosen language code before hiding, so the next popup starts with it. While
	/// keepOpen is set, the popup stays visible.
	/// </summary>
	private void HandleDeactivate(object sender, EventArgs e)
	{
		AssistantPopup.selectedLanguage = this.languageField.DropDownItems[this.languageField.DropDownIndex].ToString().Substring(0, 2);
		if (!this.keepOpen)
		{
			base.Hide();
		}
	}

	/// <summary>
	/// Shows the popup under a control. Info and settings tabs are switched back to the edit or
	/// create view. The position starts below the anchor and is then kept on the screen under the
	/// cursor.
	/// </summary>
	public void ShowNear(Control anchor, Point offset)
	{
		this.PrepareToShow();
		if (this.infoTabButton.Checked || this.settingsTabButton.Checked)
		{
			this.settingsPanel.Visible = (this.infoPanel.Visible = (this.messagePanel.Visible = false));
			this.settingsTabButton.Checked = (this.infoTabButton.Checked = false);
			if (this.isEditMode && !string.IsNullOrEmpty(this.editContent))
			{
				this.editTabButton.Checked = true;
				this.createPanel.Visible = false;
				this.editPanel.Visible = true;
				this.editPanel.Refresh();
			}
			else
			{
				this.createTabButton.Checked = true;
				this.editPanel.Visible = false;
				this.createPanel.Visible = true;
				this.createPanel.Refresh();
			}
		}
		this.Location = anchor.Parent.PointToScreen(new Point(anchor.Left, anchor.Top + anchor.Height));
		Screen screen = Screen.FromPoint(Cursor.Position);
		// Flips above the anchor when the popup would pass the screen bottom. With bottom 1080,
		// Top 900 and Height 391, 1291 > 1080, so Top becomes 900 - (391 + offset.Y).
		if (this.Top + this.Height > screen.Bounds.Top + screen.Bounds.Height)
		{
			this.Top -= this.Height + offset.Y;
		}
		if (this.Left + this.Width > screen.Bounds.Left + screen.Bounds.Width)
		{
			// Pulls the popup left so its right edge lines up with the screen's right edge.
			this.Left = screen.Bounds.Left + screen.Bounds.Width - this.Width;
		}
		// Animates only after Load has run, because Load already animates the first showing.
		if (this.isLoaded)
		{
			AssistantPopup.AnimateWindow(base.Handle, 100, 393220);
		}
	}

	/// <summary>
	/// Places the popup under a tool strip item by adding up the widths and horizontal margins of
	/// the visible items before it. Two items 40 and 60 wide with margins of 1 and 1 give 104. This
	/// overload neither keeps the popup on screen nor animates it.
	/// </summary>
	public void ShowNear(ToolStripItem item)
	{
		this.PrepareToShow();
		int num = 0;
		foreach (ToolStripItem toolStripItem in item.Owner.Items)
		{
			if (toolStripItem == item)
			{
				break;
			}
			if (toolStripItem.Visible)
			{
				num += toolStripItem.Width + toolStripItem.Margin.Left + toolStripItem.Margin.Right;
			}
		}
		this.Location = item.Owner.Parent.PointToScreen(new Point(num + item.Owner.Left + item.Owner.GripMargin.Size.Width + item.Owner.GripRectangle.Width, item.Owner.Top + item.Owner.Height));
	}

	/// <summary>
	/// Wired through the topic field's click listener. The counter is hidden for an empty topic and
	/// turns dark red above 160 characters, while the field itself accepts up to 250.
	/// </summary>
	private void HandleTopicChanged(object sender, EventArgs e)
	{
		this.topicLengthLabel.Visible = (this.topicField.RawText.Length > 0);
		this.topicLengthLabel.Text = this.topicField.RawText.Length.ToString() + StringResolver.GetString(1998701294);
		this.topicLengthLabel.ForeColor = ((this.topicField.RawText.Length > 160) ? Color.DarkRed : Color.DarkGray);
	}

	/// <summary>
	/// Reads the checked button in a fixed order and falls back to Title when none of the others is
	/// checked. The text button becomes Article when the allowed list contains Article, otherwise
	/// Text.
	/// </summary>
	private CreationRequestType GetCreationType()
	{
		if (this.subtitleTypeButton.Checked)
		{
			return CreationRequestType.Subtitle;
		}
		if (!this.textTypeButton.Checked)
		{
			if (this.descriptionTypeButton.Checked)
			{
				return CreationRequestType.Description;
			}
			if (this.keywordsTypeButton.Checked)
			{
				return CreationRequestType.Keywords;
			}
			return CreationRequestType.Title;
		}
		else
		{
			if (this.creationTypes == null || !this.creationTypes.Contains(CreationRequestType.Article))
			{
				return CreationRequestType.Text;
			}
			return CreationRequestType.Article;
		}
	}

	/// <summary>
	/// Falls back to Rewrite when no other edit button is checked.
	/// </summary>
	private EditRequestType GetEditType()
	{
		if (this.continueEditButton.Checked)
		{
			return EditRequestType.Continue;
		}
		if (this.correctEditButton.Checked)
		{
			return EditRequestType.Correct;
		}
		if (this.simplifyEditButton.Checked)
		{
			return EditRequestType.Simplify;
		}
		if (this.extendEditButton.Checked)
		{
			return EditRequestType.Extend;
		}
		if (this.formalizeEditButton.Checked)
		{
			return EditRequestType.Formalize;
		}
		if (this.shortenEditButton.Checked)
		{
			return EditRequestType.Shorten;
		}
		return EditRequestType.Rewrite;
	}

	/// <summary>
	/// Falls back to Neutral when none of the four named tone buttons is checked.
	/// </summary>
	private RequestTone GetTone()
	{
		if (this.professionalToneButton.Checked)
		{
			return RequestTone.Professional;
		}
		if (this.friendlyToneButton.Checked)
		{
			return RequestTone.Friendly;
		}
		if (this.humorousToneButton.Checked)
		{
			return RequestTone.Humorous;
		}
		if (this.persuasiveToneButton.Checked)
		{
			return RequestTone.Persuasive;
		}
		return RequestTone.Neutral;
	}

	/// <summary>
	/// Stream callback passed to SendRequest. It wraps the bytes in a ChunkReceiver and hands the
	/// work to the form's thread through InvokeSafely.
	/// </summary>
	private void ReceiveChunk(byte[] data)
	{
		AssistantPopup.ChunkReceiver receiver = new AssistantPopup.ChunkReceiver();
		receiver.Owner = this;
		receiver.Data = data;
		ImageHelpers.InvokeSafely(this, new Action(receiver.ShowChunks));
	}

	/// <summary>
	/// Hides the tabs, shows the loading panel and builds a creation request from the selected
	/// type, shared tone, trimmed topic and the language name after index 5 of the dropdown item.
	/// The stream buffers and currentResult are reset before sending. After the await, success or
	/// failure is passed to the UI thread through a handler object.
	/// </summary>
	private async void HandleGenerateClick(object sender, EventArgs e)
	{
		try
		{
			this.createTabButton.Available = (this.editTabButton.Available = (this.settingsTabButton.Available = (this.historyTabButton.Available = (this.infoTabButton.Available = false))));
			this.loadingPanel.Visible = true;
			this.createPanel.Visible = false;
			this.resultPanel.Visible = false;
			this.loadingPanel.Refresh();
			CreationRequest request = new CreationRequest();
			request.Context = this.context;
			request.Type = this.GetCreationType();
			request.Tone = AssistantPopup.selectedTone;
			request.Topic = this.topicField.RawText.Trim();
			request.Language = this.languageField.DropDownItems[this.languageField.DropDownIndex].ToString().Substring(5);
			this.pendingChunks.Clear();
			this.receivedBytes = new byte[0];
			AssistantPopup.AssistantResult result = new AssistantPopup.AssistantResult();
			result.SetPrompt(request.Context.ToString());
			this.currentResult = result;
			try
			{
				AssistantPopup.CreationSuccessHandler successHandler = new AssistantPopup.CreationSuccessHandler();
				successHandler.Owner = this;
				// The user ID comes through a null-conditional chain, so null is passed when any
				// link is missing.
				string response = await BLManager.AIAssistant.SendRequest(request, new Action<byte[]>(this.ReceiveChunk), BLManager.GetInstance()?.GlobalSettings?.UserData?.ID);
				successHandler.Result = response;
				ImageHelpers.InvokeSafely(this, new Action(successHandler.ApplyResult));
			}
			catch (AIAPIErrorException ex)
			{
				AssistantPopup.CreationErrorHandler errorHandler = new AssistantPopup.CreationErrorHandler();
				errorHandler.Owner = this;
				errorHandler.Exception = ex;
				ImageHelpers.InvokeSafely(this, new Action(errorHandler.ShowApiError));
			}
			catch (Exception)
			{
				ImageHelpers.InvokeSafely(this, new Action(this.ShowGenericError));
			}
			// Runs after both success and failure. It restores the tabs, and shows the edit tab
			// only when there is content and the history tab only when results exist.
			ImageHelpers.InvokeSafely(this, delegate()
			{
				this.createTabButton.Available = (this.settingsTabButton.Available = (this.infoTabButton.Available = true));
				this.editTabButton.Available = !string.IsNullOrEmpty(this.editContent);
				this.historyTabButton.Available = (AssistantPopup.history.Count > 0);
				this.createTabButton.Checked = false;
			});
		}
		catch (Exception)
		{
			throw;
		}
	}

	/// <summary>
	/// Works like HandleGenerateClick for rework requests. It sends the first 1500 characters of
	/// the content and the selected edit type, sets no tone, and stores no prompt, so history shows
	/// a null prompt for these results.
	/// </summary>
	private async void HandleEditClick(object sender, EventArgs e)
	{
		this.createTabButton.Available = (this.editTabButton.Available = (this.settingsTabButton.Available = (this.historyTabButton.Available = (this.infoTabButton.Available = false))));
		this.loadingPanel.Visible = true;
		this.editPanel.Visible = false;
		this.resultPanel.Visible = false;
		this.loadingPanel.Refresh();
		EditRequest request = new EditRequest();
		request.Content = ((this.editContent.Length > 1500) ? this.editContent.Substring(0, 1500) : this.editContent);
		request.Type = this.GetEditType();
		request.Language = this.languageField.DropDownItems[this.languageField.DropDownIndex].ToString().Substring(5);
		this.pendingChunks.Clear();
		this.receivedBytes = new byte[0];
		this.currentResult = new AssistantPopup.AssistantResult();
		try
		{
			AssistantPopup.EditSuccessHandler successHandler = new AssistantPopup.EditSuccessHandler();
			successHandler.Owner = this;
			string response = await BLManager.AIAssistant.SendRequest(request, new Action<byte[]>(this.ReceiveChunk), BLManager.GetInstance()?.GlobalSettings?.UserData?.ID);
			successHandler.Result = response;
			ImageHelpers.InvokeSafely(this, new Action(successHandler.ApplyResult));
		}
		catch (AIAPIErrorException ex)
		{
			AssistantPopup.EditErrorHandler errorHandler = new AssistantPopup.EditErrorHandler();
			errorHandler.Owner = this;
			errorHandler.Exception = ex;
			ImageHelpers.InvokeSafely(this, new Action(errorHandler.ShowApiError));
		}
		catch (Exception)
		{
			// Non-API failures show the generic error message with the same texts and icon as
			// ShowGenericError.
			ImageHelpers.InvokeSafely(this, delegate()
			{
				this.messageTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701319));
				this.messageTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701356));
				this.messageIconLabel.Image = this.messageImages.Images[StringResolver.GetString(1998701525)];
				this.messagePanel.Visible = true;
				this.loadingPanel.Visible = false;
				this.resultPanel.Visible = false;
			});
		}
		ImageHelpers.InvokeSafely(this, new Action(this.RestoreTabs));
	}

	/// <summary>
	/// Registered as a press listener on the tab buttons. Any tab hides the result and message
	/// panels. The history tab also jumps to the newest entry and updates the arrows.
	/// </summary>
	private void HandleTabPressed(object sender, MouseEventArgs e)
	{
		this.resultPanel.Visible = false;
		this.messagePanel.Visible = false;
		if (sender == this.historyTabButton && AssistantPopup.history.Count > 0)
		{
			this.historyIndex = AssistantPopup.history.Count - 1;
			this.historyTextBox.Text = string.Empty;
			// AppendText is used after clearing, and the resolver marker becomes
			// Environment.NewLine, matching how the streamed text was shown.
			this.historyTextBox.AppendText(AssistantPopup.history[this.historyIndex].GetContent().Replace(StringResolver.GetString(1998595999), Environment.NewLine));
			this.historyPromptLabel.Text = AssistantPopup.history[this.historyIndex].GetPrompt();
			this.historyNextButton.Enabled = (this.historyIndex < AssistantPopup.history.Count - 1);
			this.historyNextButton.GrayscaleImage = !this.historyNextButton.Enabled;
			this.historyPreviousButton.Enabled = (this.historyIndex > 0);
			this.historyPreviousButton.GrayscaleImage = !this.historyPreviousButton.Enabled;
		}
	}

	/// <summary>
	/// The Tag holds the service response that the success handlers stored. While it is empty,
	/// nothing is sent. Either way both thumbs hide and the thanks label appears.
	/// </summary>
	private void HandleFeedbackClick(object sender, EventArgs e)
	{
		Label label = sender as Label;
		string text;
		if (label != null)
		{
			text = (label.Tag as string);
		}
		else
		{
			text = null;
		}
		string text2 = text;
		if (!string.IsNullOrEmpty(text2))
		{
			bool val = label == this.likeLabel;
			// Runs on the thread pool and is not awaited, so the UI never waits on the feedback
			// call.
			Task.Run(delegate()
			{
				BLManager.AIAssistant.SendFeedback(text2, val);
			});
		}
		this.likeLabel.Visible = (this.dislikeLabel.Visible = false);
		this.feedbackThanksLabel.Visible = true;
	}

	/// <summary>
	/// Copies the selection, or the whole box when nothing is selected, from the result or history
	/// box that belongs to the clicked label.
	/// </summary>
	private void HandleCopyClick(object sender, EventArgs e)
	{
		TextBox textBox = null;
		if (sender.Equals(this.resultCopyLabel))
		{
			textBox = this.resultTextBox;
		}
		else if (sender.Equals(this.historyCopyLabel))
		{
			textBox = this.historyTextBox;
		}
		if (textBox != null)
		{
			global::System.Windows.Forms.Clipboard.SetText((textBox.SelectedText == string.Empty) ? textBox.Text : textBox.SelectedText);
		}
	}

	/// <summary>
	/// Passes the selection, or the whole text, to the callback from SetContext and then hides the
	/// popup. A sender other than the two apply buttons only hides it.
	/// </summary>
	private void HandleApplyClick(object sender, EventArgs e)
	{
		TextBox textBox = null;
		if (sender.Equals(this.resultApplyButton))
		{
			textBox = this.resultTextBox;
		}
		else if (sender.Equals(this.historyApplyButton))
		{
			textBox = this.historyTextBox;
		}
		if (textBox != null)
		{
			this.applyText.Invoke((textBox.SelectedText == string.Empty) ? textBox.Text : textBox.SelectedText);
		}
		base.Hide();
	}

	private void HandleHelpClick(object sender, EventArgs e)
	{
		ImageHelpers.OpenUrl(StringResolver.GetString(1998701301));
	}

	private void HandleMessageLinkClick(object sender, EventArgs e)
	{
		ImageHelpers.OpenUrl(StringResolver.GetString(1998701218));
	}

	private void HandleMessageActionClick(object sender, EventArgs e)
	{
		ImageHelpers.OpenUrl(StringResolver.GetString(1998700864));
	}

	/// <summary>
	/// Moves one step through history within bounds, then redraws the entry and greys out an arrow
	/// that cannot move further. With 3 entries at index 2, next is disabled and previous is
	/// enabled.
	/// </summary>
	private void HandleHistoryNavigate(object sender, EventArgs e)
	{
		if (sender.Equals(this.historyNextButton))
		{
			if (AssistantPopup.history.Count > 1 && this.historyIndex < AssistantPopup.history.Count - 1)
			{
				this.historyIndex++;
			}
		}
		else if (sender.Equals(this.historyPreviousButton) && AssistantPopup.history.Count > 1 && this.historyIndex > 0)
		{
			this.historyIndex--;
		}
		this.historyTextBox.Clear();
		this.historyTextBox.AppendText(AssistantPopup.history[this.historyIndex].GetContent().Replace(StringResolver.GetString(1998595999), Environment.NewLine));
		this.historyPromptLabel.Text = AssistantPopup.history[this.historyIndex].GetPrompt();
		this.historyNextButton.Enabled = (this.historyIndex < AssistantPopup.history.Count - 1);
		this.historyNextButton.GrayscaleImage = !this.historyNextButton.Enabled;
		this.historyPreviousButton.Enabled = (this.historyIndex > 0);
		this.historyPreviousButton.GrayscaleImage = !this.historyPreviousButton.Enabled;
	}

	/// <summary>
	/// Centers the arrow under the sender. With Left 226, Width 51 and an arrow 23 wide, that is
	/// 226 + 25 - 11 = 240. The description is looked up by a resolver prefix plus the control's
	/// Name. selectedTone is read from the Checked flags, so they must be set before this runs.
	/// </summary>
	private void HandleToneSelected(object sender, EventArgs e)
	{
		this.toneArrowLabel.Left = (sender as Control).Left + (sender as Control).Width / 2 - this.toneArrowLabel.Width / 2;
		this.toneDescriptionLabel.Text = StringResolver.GetString(1998650183) + ControlLocalizer.Translate(StringResolver.GetString(1998700910) + (sender as Control).Name) + StringResolver.GetString(1998650183);
		AssistantPopup.selectedTone = this.GetTone();
	}

	/// <summary>
	/// The popup stays open while the dropdown's commit moves focus away.
	/// </summary>
	private void HandleLanguageCommit(object sender, EventArgs e)
	{
		this.keepOpen = true;
	}

	private void HandleLanguageClick(object sender, EventArgs e)
	{
		this.keepOpen = false;
	}

	private void HandleMarkupLinkClick(object sender, MarkupLinkClickEventArgs e)
	{
		ImageHelpers.OnLabelLinkClicked(sender, e);
	}

	/// <summary>
	/// Disposes the components container, which owns the labels, image list and timer created with
	/// it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and places every panel and control, loads images and strings from resources, and
	/// wires the event handlers. It also defines the stream timer's Tick and a Paint handler that
	/// draws a four-color gradient border as wide as the form's padding.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AssistantPopup));
		this.tabBar = new Panel();
		this.editTabButton = new ImageButton();
		this.editPanel = new Panel();
		this.contentTruncatedLabel = new UnderlineLabel(this.components);
		this.shortenEditButton = new ImageButton();
		this.rewriteEditButton = new ImageButton();
		this.shortenEditLabel = new UnderlineLabel(this.components);
		this.rewriteEditLabel = new UnderlineLabel(this.components);
		this.editButton = new RoundedButton();
		this.formalizeEditLabel = new UnderlineLabel(this.components);
		this.extendEditLabel = new UnderlineLabel(this.components);
		this.simplifyEditLabel = new UnderlineLabel(this.components);
		this.correctEditLabel = new UnderlineLabel(this.components);
		this.continueEditLabel = new UnderlineLabel(this.components);
		this.continueEditButton = new ImageButton();
		this.correctEditButton = new ImageButton();
		this.simplifyEditButton = new ImageButton();
		this.extendEditButton = new ImageButton();
		this.formalizeEditButton = new ImageButton();
		this.editTitleLabel = new UnderlineLabel(this.components);
		this.infoTabButton = new ImageButton();
		this.infoPanel = new Panel();
		this.infoSeparator = new SeparatorLabel();
		this.infoSubtitleLabel = new UnderlineLabel(this.components);
		this.infoBadgeLabel = new UnderlineLabel(this.components);
		this.infoTitleLabel = new UnderlineLabel(this.components);
		this.infoLayout = new TableLayoutPanel();
		this.infoBulletLabel4 = new Label();
		this.infoBulletLabel3 = new Label();
		this.infoBulletLabel2 = new Label();
		this.infoTextLabel4 = new LabelX();
		this.infoTextLabel3 = new LabelX();
		this.infoTextLabel1 = new LabelX();
		this.infoTextLabel2 = new LabelX();
		this.infoBulletLabel1 = new Label();
		this.historyTabButton = new ImageButton();
		this.historyPanel = new Panel();
		this.historyPromptLabel = new UnderlineLabel(this.components);
		this.historyPreviousButton = new RoundedButton();
		this.historyNextButton = new RoundedButton();
		this.historyCopyLabel = new UnderlineLabel(this.components);
		this.historyTextBox = new TextBox();
		this.historySeparator = new SeparatorLabel();
		this.historyApplyButton = new RoundedButton();
		this.settingsTabButton = new ImageButton();
		this.settingsPanel = new Panel();
		this.toneArrowLabel = new Label();
		this.languageField = new DynamicFieldControl();
		this.toneDescriptionPanel = new RoundedPanel();
		this.toneDescriptionLabel = new UnderlineLabel(this.components);
		this.humorousToneLabel = new UnderlineLabel(this.components);
		this.professionalToneLabel = new UnderlineLabel(this.components);
		this.neutralToneLabel = new UnderlineLabel(this.components);
		this.humorousToneButton = new ImageButton();
		this.friendlyToneButton = new ImageButton();
		this.persuasiveToneButton = new ImageButton();
		this.toneTitleLabel = new UnderlineLabel(this.components);
		this.friendlyToneLabel = new UnderlineLabel(this.components);
		this.professionalToneButton = new ImageButton();
		this.neutralToneButton = new ImageButton();
		this.persuasiveToneLabel = new UnderlineLabel(this.components);
		this.createTabButton = new ImageButton();
		this.createPanel = new Panel();
		this.createHelpIconLabel = new Label();
		this.createHelpLabel = new UnderlineLabel(this.components);
		this.topicLengthLabel = new UnderlineLabel(this.components);
		this.generateButton = new RoundedButton();
		this.keywordsTypeLabel = new UnderlineLabel(this.components);
		this.descriptionTypeLabel = new UnderlineLabel(this.components);
		this.textTypeLabel = new UnderlineLabel(this.components);
		this.subtitleTypeLabel = new UnderlineLabel(this.components);
		this.titleTypeLabel = new UnderlineLabel(this.components);
		this.keywordsTypeButton = new ImageButton();
		this.descriptionTypeButton = new ImageButton();
		this.textTypeButton = new ImageButton();
		this.subtitleTypeButton = new ImageButton();
		this.titleTypeButton = new ImageButton();
		this.createTitleLabel = new UnderlineLabel(this.components);
		this.topicField = new DynamicFieldControl();
		this.loadingPanel = new Panel();
		this.loadingSeparator = new SeparatorLabel();
		this.loadingPicture = new PictureBox();
		this.loadingTextLabel = new UnderlineLabel(this.components);
		this.loadingTitleLabel = new UnderlineLabel(this.components);
		this.resultPanel = new Panel();
		this.dislikeLabel = new Label();
		this.likeLabel = new Label();
		this.resultCopyLabel = new UnderlineLabel(this.components);
		this.resultTextBox = new TextBox();
		this.resultSeparator = new SeparatorLabel();
		this.resultApplyButton = new RoundedButton();
		this.feedbackThanksLabel = new UnderlineLabel(this.components);
		this.messagePanel = new Panel();
		this.messageLayout = new TableLayoutPanel();
		this.messageLinkLabel = new UnderlineLabel(this.components);
		this.messageTextLabel = new UnderlineLabel(this.components);
		this.messageTitleLabel = new UnderlineLabel(this.components);
		this.messageSeparator = new SeparatorLabel();
		this.messageIconLabel = new Label();
		this.messageActionButton = new RoundedButton();
		this.messageImages = new ImageList(this.components);
		this.streamTimer = new Timer(this.components);
		this.tabBar.SuspendLayout();
		this.editPanel.SuspendLayout();
		this.infoPanel.SuspendLayout();
		this.infoLayout.SuspendLayout();
		this.historyPanel.SuspendLayout();
		this.settingsPanel.SuspendLayout();
		this.toneDescriptionPanel.SuspendLayout();
		this.createPanel.SuspendLayout();
		this.loadingPanel.SuspendLayout();
		((ISupportInitialize)this.loadingPicture).BeginInit();
		this.resultPanel.SuspendLayout();
		this.messagePanel.SuspendLayout();
		this.messageLayout.SuspendLayout();
		base.SuspendLayout();
		this.tabBar.BackColor = Color.FromArgb(249, 249, 249);
		this.tabBar.Controls.Add(this.editTabButton);
		this.tabBar.Controls.Add(this.infoTabButton);
		this.tabBar.Controls.Add(this.historyTabButton);
		this.tabBar.Controls.Add(this.settingsTabButton);
		this.tabBar.Controls.Add(this.createTabButton);
		this.tabBar.Dock = DockStyle.Left;
		this.tabBar.Location = new Point(2, 2);
		this.tabBar.Name = StringResolver.GetString(1998600967);
		this.tabBar.Size = new Size(74, 387);
		this.tabBar.TabIndex = 2;
		this.editTabButton.BackColor = Color.Transparent;
		this.editTabButton.NormalBackColor = Color.Transparent;
		this.editTabButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998700924));
		this.editTabButton.BackgroundImageLayout = ImageLayout.None;
		this.editTabButton.BoldWhenChecked = true;
		this.editTabButton.CausesValidation = false;
		this.editTabButton.Cursor = Cursors.Hand;
		this.editTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.editTabButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.editTabButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.editTabButton.CheckedBackColor = Color.Transparent;
		this.editTabButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998700839));
		this.editTabButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998701002));
		this.editTabButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998701041));
		this.editTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.editTabButton.TextPadding = new Padding(50, 0, 5, 0);
		this.editTabButton.LinkedPanel = this.editPanel;
		this.editTabButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.editTabButton.Location = new Point(11, 80);
		this.editTabButton.Margin = new Padding(15);
		this.editTabButton.Name = StringResolver.GetString(1998700959);
		this.editTabButton.Size = new Size(50, 50);
		this.editTabButton.TabIndex = 5;
		this.editTabButton.ToolTipText = null;
		this.editPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.editPanel.Controls.Add(this.contentTruncatedLabel);
		this.editPanel.Controls.Add(this.shortenEditButton);
		this.editPanel.Controls.Add(this.rewriteEditButton);
		this.editPanel.Controls.Add(this.shortenEditLabel);
		this.editPanel.Controls.Add(this.rewriteEditLabel);
		this.editPanel.Controls.Add(this.editButton);
		this.editPanel.Controls.Add(this.formalizeEditLabel);
		this.editPanel.Controls.Add(this.extendEditLabel);
		this.editPanel.Controls.Add(this.simplifyEditLabel);
		this.editPanel.Controls.Add(this.correctEditLabel);
		this.editPanel.Controls.Add(this.continueEditLabel);
		this.editPanel.Controls.Add(this.continueEditButton);
		this.editPanel.Controls.Add(this.correctEditButton);
		this.editPanel.Controls.Add(this.simplifyEditButton);
		this.editPanel.Controls.Add(this.extendEditButton);
		this.editPanel.Controls.Add(this.formalizeEditButton);
		this.editPanel.Controls.Add(this.editTitleLabel);
		this.editPanel.Location = new Point(76, 2);
		this.editPanel.Name = StringResolver.GetString(1998700982);
		this.editPanel.Size = new Size(506, 387);
		this.editPanel.TabIndex = 12;
		this.editPanel.Visible = false;
		this.contentTruncatedLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.contentTruncatedLabel.ForeColor = Color.FromArgb(192, 0, 0);
		this.contentTruncatedLabel.Location = new Point(198, 283);
		this.contentTruncatedLabel.Margin = new Padding(20);
		this.contentTruncatedLabel.Name = StringResolver.GetString(1998700618);
		this.contentTruncatedLabel.Size = new Size(285, 47);
		this.contentTruncatedLabel.TabIndex = 20;
		this.contentTruncatedLabel.Text = StringResolver.GetString(1998700618);
		this.contentTruncatedLabel.TextAlign = ContentAlignment.BottomRight;
		this.contentTruncatedLabel.Visible = false;
		this.shortenEditButton.BackColor = Color.Transparent;
		this.shortenEditButton.NormalBackColor = Color.Transparent;
		this.shortenEditButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998700639));
		this.shortenEditButton.BackgroundImageLayout = ImageLayout.None;
		this.shortenEditButton.BoldWhenChecked = true;
		this.shortenEditButton.CausesValidation = false;
		this.shortenEditButton.Cursor = Cursors.Hand;
		this.shortenEditButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.shortenEditButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.shortenEditButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.shortenEditButton.CheckedBackColor = Color.Transparent;
		this.shortenEditButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998700548));
		this.shortenEditButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998700585));
		this.shortenEditButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998700762));
		this.shortenEditButton.Available = false;
		this.shortenEditButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.shortenEditButton.TextPadding = new Padding(50, 0, 5, 0);
		this.shortenEditButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.shortenEditButton.Location = new Point(223, 145);
		this.shortenEditButton.Margin = new Padding(15);
		this.shortenEditButton.Name = StringResolver.GetString(1998700678);
		this.shortenEditButton.Size = new Size(51, 51);
		this.shortenEditButton.TabIndex = 19;
		this.shortenEditButton.ToolTipText = null;
		this.rewriteEditButton.BackColor = Color.Transparent;
		this.rewriteEditButton.NormalBackColor = Color.Transparent;
		this.rewriteEditButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998700703));
		this.rewriteEditButton.BackgroundImageLayout = ImageLayout.None;
		this.rewriteEditButton.BoldWhenChecked = true;
		this.rewriteEditButton.CausesValidation = false;
		this.rewriteEditButton.Cursor = Cursors.Hand;
		this.rewriteEditButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.rewriteEditButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.rewriteEditButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.rewriteEditButton.CheckedBackColor = Color.Transparent;
		this.rewriteEditButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716741));
		this.rewriteEditButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716783));
		this.rewriteEditButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716697));
		this.rewriteEditButton.Available = false;
		this.rewriteEditButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.rewriteEditButton.TextPadding = new Padding(50, 0, 5, 0);
		this.rewriteEditButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.rewriteEditButton.Location = new Point(58, 145);
		this.rewriteEditButton.Margin = new Padding(15);
		this.rewriteEditButton.Name = StringResolver.GetString(1998716874);
		this.rewriteEditButton.Size = new Size(51, 51);
		this.rewriteEditButton.TabIndex = 19;
		this.rewriteEditButton.ToolTipText = null;
		this.shortenEditLabel.Enabled = false;
		this.shortenEditLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.shortenEditLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.shortenEditLabel.Location = new Point(173, 203);
		this.shortenEditLabel.Margin = new Padding(20, 12, 20, 20);
		this.shortenEditLabel.Name = StringResolver.GetString(1998716896);
		this.shortenEditLabel.Size = new Size(150, 13);
		this.shortenEditLabel.TabIndex = 18;
		this.shortenEditLabel.Text = StringResolver.GetString(1998716896);
		this.shortenEditLabel.TextAlign = ContentAlignment.TopCenter;
		this.rewriteEditLabel.Enabled = false;
		this.rewriteEditLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.rewriteEditLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.rewriteEditLabel.Location = new Point(8, 203);
		this.rewriteEditLabel.Margin = new Padding(20, 12, 20, 20);
		this.rewriteEditLabel.Name = StringResolver.GetString(1998716921);
		this.rewriteEditLabel.Size = new Size(150, 13);
		this.rewriteEditLabel.TabIndex = 16;
		this.rewriteEditLabel.Text = StringResolver.GetString(1998716921);
		this.rewriteEditLabel.TextAlign = ContentAlignment.TopCenter;
		this.editButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.editButton.BackColor = Color.FromArgb(8, 133, 174);
		this.editButton.Cursor = Cursors.Hand;
		this.editButton.FlatAppearance.BorderColor = Color.FromArgb(74, 124, 171);
		this.editButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(54, 104, 151);
		this.editButton.FlatStyle = FlatStyle.Flat;
		this.editButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.editButton.ForeColor = Color.White;
		this.editButton.FillColor = Color.FromArgb(8, 133, 174);
		this.editButton.HotFillColor = Color.FromArgb(5, 94, 123);
		this.editButton.PressedFillColor = Color.FromArgb(6, 123, 161);
		this.editButton.BorderColor = Color.FromArgb(8, 133, 174);
		this.editButton.Location = new Point(348, 338);
		this.editButton.Margin = new Padding(4, 10, 4, 4);
		this.editButton.Name = StringResolver.GetString(1998716823);
		this.editButton.Size = new Size(135, 30);
		this.editButton.TabIndex = 14;
		this.editButton.Text = StringResolver.GetString(1998716823);
		this.editButton.UseVisualStyleBackColor = false;
		this.editButton.Click += this.HandleEditClick;
		this.formalizeEditLabel.Enabled = false;
		this.formalizeEditLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.formalizeEditLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.formalizeEditLabel.Location = new Point(340, 203);
		this.formalizeEditLabel.Margin = new Padding(20, 12, 20, 20);
		this.formalizeEditLabel.Name = StringResolver.GetString(1998716843);
		this.formalizeEditLabel.Size = new Size(150, 13);
		this.formalizeEditLabel.TabIndex = 10;
		this.formalizeEditLabel.Text = StringResolver.GetString(1998716843);
		this.formalizeEditLabel.TextAlign = ContentAlignment.TopCenter;
		this.extendEditLabel.Enabled = false;
		this.extendEditLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.extendEditLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.extendEditLabel.Location = new Point(340, 115);
		this.extendEditLabel.Margin = new Padding(20, 12, 20, 20);
		this.extendEditLabel.Name = StringResolver.GetString(1998716482);
		this.extendEditLabel.Size = new Size(150, 13);
		this.extendEditLabel.TabIndex = 8;
		this.extendEditLabel.Text = StringResolver.GetString(1998716482);
		this.extendEditLabel.TextAlign = ContentAlignment.TopCenter;
		this.simplifyEditLabel.Enabled = false;
		this.simplifyEditLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.simplifyEditLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.simplifyEditLabel.Location = new Point(173, 115);
		this.simplifyEditLabel.Margin = new Padding(20, 12, 20, 20);
		this.simplifyEditLabel.Name = StringResolver.GetString(1998716503);
		this.simplifyEditLabel.Size = new Size(150, 13);
		this.simplifyEditLabel.TabIndex = 6;
		this.simplifyEditLabel.Text = StringResolver.GetString(1998716503);
		this.simplifyEditLabel.TextAlign = ContentAlignment.TopCenter;
		this.correctEditLabel.Enabled = false;
		this.correctEditLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.correctEditLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.correctEditLabel.Location = new Point(8, 115);
		this.correctEditLabel.Margin = new Padding(20, 12, 20, 20);
		this.correctEditLabel.Name = StringResolver.GetString(1998716520);
		this.correctEditLabel.Size = new Size(150, 13);
		this.correctEditLabel.TabIndex = 4;
		this.correctEditLabel.Text = StringResolver.GetString(1998716520);
		this.correctEditLabel.TextAlign = ContentAlignment.TopCenter;
		this.continueEditLabel.Enabled = false;
		this.continueEditLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.continueEditLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.continueEditLabel.Location = new Point(8, 293);
		this.continueEditLabel.Margin = new Padding(20, 12, 20, 20);
		this.continueEditLabel.Name = StringResolver.GetString(1998716540);
		this.continueEditLabel.Size = new Size(150, 13);
		this.continueEditLabel.TabIndex = 2;
		this.continueEditLabel.Text = StringResolver.GetString(1998716540);
		this.continueEditLabel.TextAlign = ContentAlignment.TopCenter;
		this.continueEditButton.BackColor = Color.Transparent;
		this.continueEditButton.NormalBackColor = Color.Transparent;
		this.continueEditButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716436));
		this.continueEditButton.BackgroundImageLayout = ImageLayout.None;
		this.continueEditButton.BoldWhenChecked = true;
		this.continueEditButton.CausesValidation = false;
		this.continueEditButton.Cursor = Cursors.Hand;
		this.continueEditButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.continueEditButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.continueEditButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.continueEditButton.CheckedBackColor = Color.Transparent;
		this.continueEditButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716476));
		this.continueEditButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716640));
		this.continueEditButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716556));
		this.continueEditButton.Available = false;
		this.continueEditButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.continueEditButton.TextPadding = new Padding(50, 0, 5, 0);
		this.continueEditButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.continueEditButton.Location = new Point(58, 233);
		this.continueEditButton.Margin = new Padding(15);
		this.continueEditButton.Name = StringResolver.GetString(1998716603);
		this.continueEditButton.Size = new Size(51, 51);
		this.continueEditButton.TabIndex = 9;
		this.continueEditButton.ToolTipText = null;
		this.correctEditButton.BackColor = Color.Transparent;
		this.correctEditButton.NormalBackColor = Color.Transparent;
		this.correctEditButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716243));
		this.correctEditButton.BackgroundImageLayout = ImageLayout.None;
		this.correctEditButton.BoldWhenChecked = true;
		this.correctEditButton.CausesValidation = false;
		this.correctEditButton.Cursor = Cursors.Hand;
		this.correctEditButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.correctEditButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.correctEditButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.correctEditButton.CheckedBackColor = Color.Transparent;
		this.correctEditButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716279));
		this.correctEditButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716183));
		this.correctEditButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716223));
		this.correctEditButton.Available = false;
		this.correctEditButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.correctEditButton.TextPadding = new Padding(50, 0, 5, 0);
		this.correctEditButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.correctEditButton.Location = new Point(58, 55);
		this.correctEditButton.Margin = new Padding(15);
		this.correctEditButton.Name = StringResolver.GetString(1998716390);
		this.correctEditButton.Size = new Size(51, 51);
		this.correctEditButton.TabIndex = 7;
		this.correctEditButton.ToolTipText = null;
		this.simplifyEditButton.BackColor = Color.Transparent;
		this.simplifyEditButton.NormalBackColor = Color.Transparent;
		this.simplifyEditButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716410));
		this.simplifyEditButton.BackgroundImageLayout = ImageLayout.None;
		this.simplifyEditButton.BoldWhenChecked = true;
		this.simplifyEditButton.CausesValidation = false;
		this.simplifyEditButton.Cursor = Cursors.Hand;
		this.simplifyEditButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.simplifyEditButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.simplifyEditButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.simplifyEditButton.CheckedBackColor = Color.Transparent;
		this.simplifyEditButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716319));
		this.simplifyEditButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716348));
		this.simplifyEditButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716005));
		this.simplifyEditButton.Available = false;
		this.simplifyEditButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.simplifyEditButton.TextPadding = new Padding(50, 0, 5, 0);
		this.simplifyEditButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.simplifyEditButton.Location = new Point(223, 55);
		this.simplifyEditButton.Margin = new Padding(15);
		this.simplifyEditButton.Name = StringResolver.GetString(1998715917);
		this.simplifyEditButton.Size = new Size(51, 51);
		this.simplifyEditButton.TabIndex = 5;
		this.simplifyEditButton.ToolTipText = null;
		this.extendEditButton.BackColor = Color.Transparent;
		this.extendEditButton.NormalBackColor = Color.Transparent;
		this.extendEditButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715942));
		this.extendEditButton.BackgroundImageLayout = ImageLayout.None;
		this.extendEditButton.BoldWhenChecked = true;
		this.extendEditButton.CausesValidation = false;
		this.extendEditButton.Cursor = Cursors.Hand;
		this.extendEditButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.extendEditButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.extendEditButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.extendEditButton.CheckedBackColor = Color.Transparent;
		this.extendEditButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716107));
		this.extendEditButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716136));
		this.extendEditButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998716049));
		this.extendEditButton.Available = false;
		this.extendEditButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.extendEditButton.TextPadding = new Padding(50, 0, 5, 0);
		this.extendEditButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.extendEditButton.Location = new Point(390, 55);
		this.extendEditButton.Margin = new Padding(15);
		this.extendEditButton.Name = StringResolver.GetString(1998716089);
		this.extendEditButton.Size = new Size(51, 51);
		this.extendEditButton.TabIndex = 3;
		this.extendEditButton.ToolTipText = null;
		this.formalizeEditButton.BackColor = Color.Transparent;
		this.formalizeEditButton.NormalBackColor = Color.Transparent;
		this.formalizeEditButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715730));
		this.formalizeEditButton.BackgroundImageLayout = ImageLayout.None;
		this.formalizeEditButton.BoldWhenChecked = true;
		this.formalizeEditButton.CausesValidation = false;
		this.formalizeEditButton.Cursor = Cursors.Hand;
		this.formalizeEditButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.formalizeEditButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.formalizeEditButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.formalizeEditButton.CheckedBackColor = Color.Transparent;
		this.formalizeEditButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715765));
		this.formalizeEditButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715672));
		this.formalizeEditButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715847));
		this.formalizeEditButton.Available = false;
		this.formalizeEditButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.formalizeEditButton.TextPadding = new Padding(50, 0, 5, 0);
		this.formalizeEditButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.formalizeEditButton.Location = new Point(390, 145);
		this.formalizeEditButton.Margin = new Padding(15);
		this.formalizeEditButton.Name = StringResolver.GetString(1998715885);
		this.formalizeEditButton.Size = new Size(51, 51);
		this.formalizeEditButton.TabIndex = 1;
		this.formalizeEditButton.ToolTipText = null;
		this.editTitleLabel.AutoSize = true;
		this.editTitleLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.editTitleLabel.Location = new Point(23, 20);
		this.editTitleLabel.Margin = new Padding(20);
		this.editTitleLabel.Name = StringResolver.GetString(1998715780);
		this.editTitleLabel.Size = new Size(52, 20);
		this.editTitleLabel.TabIndex = 0;
		this.editTitleLabel.Text = StringResolver.GetString(1998715800);
		this.infoTabButton.BackColor = Color.Transparent;
		this.infoTabButton.NormalBackColor = Color.Transparent;
		this.infoTabButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715818));
		this.infoTabButton.BackgroundImageLayout = ImageLayout.None;
		this.infoTabButton.BoldWhenChecked = true;
		this.infoTabButton.CausesValidation = false;
		this.infoTabButton.Cursor = Cursors.Hand;
		this.infoTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoTabButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.infoTabButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.infoTabButton.CheckedBackColor = Color.Transparent;
		this.infoTabButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715469));
		this.infoTabButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715504));
		this.infoTabButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715423));
		this.infoTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.infoTabButton.TextPadding = new Padding(50, 0, 5, 0);
		this.infoTabButton.LinkedPanel = this.infoPanel;
		this.infoTabButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.infoTabButton.Location = new Point(11, 275);
		this.infoTabButton.Margin = new Padding(15);
		this.infoTabButton.Name = StringResolver.GetString(1998715589);
		this.infoTabButton.Size = new Size(50, 50);
		this.infoTabButton.TabIndex = 4;
		this.infoTabButton.ToolTipText = null;
		this.infoTabButton.AddPressListener(new MouseEventHandler(this.HandleTabPressed));
		this.infoPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.infoPanel.Controls.Add(this.infoSeparator);
		this.infoPanel.Controls.Add(this.infoSubtitleLabel);
		this.infoPanel.Controls.Add(this.infoBadgeLabel);
		this.infoPanel.Controls.Add(this.infoTitleLabel);
		this.infoPanel.Controls.Add(this.infoLayout);
		this.infoPanel.Location = new Point(76, 2);
		this.infoPanel.Name = StringResolver.GetString(1998715612);
		this.infoPanel.Size = new Size(506, 387);
		this.infoPanel.TabIndex = 6;
		this.infoPanel.Visible = false;
		this.infoSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.infoSeparator.Location = new Point(24, 69);
		this.infoSeparator.Name = StringResolver.GetString(1998715632);
		this.infoSeparator.Size = new Size(462, 10);
		this.infoSeparator.TabIndex = 41;
		this.infoSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.infoSubtitleLabel.AutoSize = true;
		this.infoSubtitleLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoSubtitleLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.infoSubtitleLabel.Location = new Point(23, 44);
		this.infoSubtitleLabel.Margin = new Padding(5);
		this.infoSubtitleLabel.Name = StringResolver.GetString(1998715524);
		this.infoSubtitleLabel.Size = new Size(63, 17);
		this.infoSubtitleLabel.TabIndex = 1;
		this.infoSubtitleLabel.Text = StringResolver.GetString(1998715524);
		this.infoSubtitleLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.infoBadgeLabel.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoBadgeLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.infoBadgeLabel.Image = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715541));
		this.infoBadgeLabel.Location = new Point(125, 14);
		this.infoBadgeLabel.Margin = new Padding(5);
		this.infoBadgeLabel.Name = StringResolver.GetString(1998715561);
		this.infoBadgeLabel.Size = new Size(24, 13);
		this.infoBadgeLabel.TabIndex = 6;
		this.infoBadgeLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.infoTitleLabel.AutoSize = true;
		this.infoTitleLabel.Font = new Font(StringResolver.GetString(1998640525), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.infoTitleLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.infoTitleLabel.Location = new Point(21, 16);
		this.infoTitleLabel.Margin = new Padding(5);
		this.infoTitleLabel.Name = StringResolver.GetString(1998715579);
		this.infoTitleLabel.Size = new Size(105, 25);
		this.infoTitleLabel.TabIndex = 0;
		this.infoTitleLabel.Text = StringResolver.GetString(1998715205);
		this.infoTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.infoLayout.ColumnCount = 2;
		this.infoLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 14f));
		this.infoLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.infoLayout.Controls.Add(this.infoBulletLabel4, 0, 3);
		this.infoLayout.Controls.Add(this.infoBulletLabel3, 0, 2);
		this.infoLayout.Controls.Add(this.infoBulletLabel2, 0, 1);
		this.infoLayout.Controls.Add(this.infoTextLabel4, 1, 3);
		this.infoLayout.Controls.Add(this.infoTextLabel3, 1, 2);
		this.infoLayout.Controls.Add(this.infoTextLabel1, 1, 0);
		this.infoLayout.Controls.Add(this.infoTextLabel2, 1, 1);
		this.infoLayout.Controls.Add(this.infoBulletLabel1, 0, 0);
		this.infoLayout.Location = new Point(24, 94);
		this.infoLayout.Margin = new Padding(20);
		this.infoLayout.Name = StringResolver.GetString(1998715226);
		this.infoLayout.RowCount = 4;
		this.infoLayout.RowStyles.Add(new RowStyle());
		this.infoLayout.RowStyles.Add(new RowStyle());
		this.infoLayout.RowStyles.Add(new RowStyle());
		this.infoLayout.RowStyles.Add(new RowStyle());
		this.infoLayout.Size = new Size(462, 268);
		this.infoLayout.TabIndex = 0;
		this.infoBulletLabel4.Dock = DockStyle.Fill;
		this.infoBulletLabel4.ForeColor = Color.FromArgb(64, 64, 64);
		this.infoBulletLabel4.Location = new Point(3, 75);
		this.infoBulletLabel4.Name = StringResolver.GetString(1998715246);
		this.infoBulletLabel4.Padding = new Padding(0, 5, 0, 0);
		this.infoBulletLabel4.Size = new Size(8, 193);
		this.infoBulletLabel4.TabIndex = 8;
		this.infoBulletLabel4.Text = StringResolver.GetString(1998715259);
		this.infoBulletLabel4.TextAlign = ContentAlignment.TopCenter;
		this.infoBulletLabel3.Dock = DockStyle.Fill;
		this.infoBulletLabel3.ForeColor = Color.FromArgb(64, 64, 64);
		this.infoBulletLabel3.Location = new Point(3, 50);
		this.infoBulletLabel3.Name = StringResolver.GetString(1998715136);
		this.infoBulletLabel3.Padding = new Padding(0, 5, 0, 0);
		this.infoBulletLabel3.Size = new Size(8, 25);
		this.infoBulletLabel3.TabIndex = 6;
		this.infoBulletLabel3.Text = StringResolver.GetString(1998715259);
		this.infoBulletLabel3.TextAlign = ContentAlignment.TopCenter;
		this.infoBulletLabel2.Dock = DockStyle.Fill;
		this.infoBulletLabel2.ForeColor = Color.FromArgb(64, 64, 64);
		this.infoBulletLabel2.Location = new Point(3, 25);
		this.infoBulletLabel2.Name = StringResolver.GetString(1998715149);
		this.infoBulletLabel2.Padding = new Padding(0, 5, 0, 0);
		this.infoBulletLabel2.Size = new Size(8, 25);
		this.infoBulletLabel2.TabIndex = 4;
		this.infoBulletLabel2.Text = StringResolver.GetString(1998715259);
		this.infoBulletLabel2.TextAlign = ContentAlignment.TopCenter;
		this.infoTextLabel4.AutoSize = true;
		this.infoTextLabel4.Dock = DockStyle.Fill;
		this.infoTextLabel4.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoTextLabel4.ForeColor = Color.FromArgb(48, 48, 48);
		this.infoTextLabel4.Location = new Point(19, 80);
		this.infoTextLabel4.Margin = new Padding(5);
		this.infoTextLabel4.Name = StringResolver.GetString(1998715166);
		this.infoTextLabel4.Size = new Size(438, 183);
		this.infoTextLabel4.TabIndex = 9;
		this.infoTextLabel4.Text = StringResolver.GetString(1998715166);
		this.infoTextLabel4.TextLineAlignment = StringAlignment.Near;
		this.infoTextLabel4.UseMnemonic = false;
		this.infoTextLabel4.WordWrap = true;
		this.infoTextLabel4.MarkupLinkClick += this.HandleMarkupLinkClick;
		this.infoTextLabel3.AutoSize = true;
		this.infoTextLabel3.Dock = DockStyle.Fill;
		this.infoTextLabel3.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoTextLabel3.ForeColor = Color.FromArgb(48, 48, 48);
		this.infoTextLabel3.Location = new Point(19, 55);
		this.infoTextLabel3.Margin = new Padding(5);
		this.infoTextLabel3.Name = StringResolver.GetString(1998715187);
		this.infoTextLabel3.Size = new Size(438, 15);
		this.infoTextLabel3.TabIndex = 7;
		this.infoTextLabel3.Text = StringResolver.GetString(1998715187);
		this.infoTextLabel3.TextLineAlignment = StringAlignment.Near;
		this.infoTextLabel3.UseMnemonic = false;
		this.infoTextLabel3.WordWrap = true;
		this.infoTextLabel1.AutoSize = true;
		this.infoTextLabel1.Dock = DockStyle.Fill;
		this.infoTextLabel1.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoTextLabel1.ForeColor = Color.FromArgb(48, 48, 48);
		this.infoTextLabel1.Location = new Point(19, 5);
		this.infoTextLabel1.Margin = new Padding(5);
		this.infoTextLabel1.Name = StringResolver.GetString(1998715332);
		this.infoTextLabel1.Size = new Size(438, 15);
		this.infoTextLabel1.TabIndex = 3;
		this.infoTextLabel1.Text = StringResolver.GetString(1998715332);
		this.infoTextLabel1.TextLineAlignment = StringAlignment.Near;
		this.infoTextLabel1.UseMnemonic = false;
		this.infoTextLabel1.WordWrap = true;
		this.infoTextLabel1.MarkupLinkClick += this.HandleMarkupLinkClick;
		this.infoTextLabel2.AutoSize = true;
		this.infoTextLabel2.Dock = DockStyle.Fill;
		this.infoTextLabel2.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.infoTextLabel2.ForeColor = Color.FromArgb(48, 48, 48);
		this.infoTextLabel2.Location = new Point(19, 30);
		this.infoTextLabel2.Margin = new Padding(5);
		this.infoTextLabel2.Name = StringResolver.GetString(1998715353);
		this.infoTextLabel2.Size = new Size(438, 15);
		this.infoTextLabel2.TabIndex = 5;
		this.infoTextLabel2.Text = StringResolver.GetString(1998715353);
		this.infoTextLabel2.TextLineAlignment = StringAlignment.Near;
		this.infoTextLabel2.UseMnemonic = false;
		this.infoTextLabel2.WordWrap = true;
		this.infoTextLabel2.MarkupLinkClick += this.HandleMarkupLinkClick;
		this.infoBulletLabel1.Dock = DockStyle.Fill;
		this.infoBulletLabel1.ForeColor = Color.FromArgb(64, 64, 64);
		this.infoBulletLabel1.Location = new Point(3, 0);
		this.infoBulletLabel1.Name = StringResolver.GetString(1998715378);
		this.infoBulletLabel1.Padding = new Padding(0, 5, 0, 0);
		this.infoBulletLabel1.Size = new Size(8, 25);
		this.infoBulletLabel1.TabIndex = 2;
		this.infoBulletLabel1.Text = StringResolver.GetString(1998715259);
		this.infoBulletLabel1.TextAlign = ContentAlignment.TopCenter;
		this.historyTabButton.BackColor = Color.Transparent;
		this.historyTabButton.NormalBackColor = Color.Transparent;
		this.historyTabButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715391));
		this.historyTabButton.BackgroundImageLayout = ImageLayout.None;
		this.historyTabButton.BoldWhenChecked = true;
		this.historyTabButton.CausesValidation = false;
		this.historyTabButton.Cursor = Cursors.Hand;
		this.historyTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.historyTabButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.historyTabButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.historyTabButton.CheckedBackColor = Color.Transparent;
		this.historyTabButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715299));
		this.historyTabButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714947));
		this.historyTabButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714987));
		this.historyTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.historyTabButton.TextPadding = new Padding(50, 0, 5, 0);
		this.historyTabButton.LinkedPanel = this.historyPanel;
		this.historyTabButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.historyTabButton.Location = new Point(11, 210);
		this.historyTabButton.Margin = new Padding(15);
		this.historyTabButton.Name = StringResolver.GetString(1998714898);
		this.historyTabButton.Size = new Size(50, 50);
		this.historyTabButton.TabIndex = 3;
		this.historyTabButton.ToolTipText = null;
		this.historyTabButton.AddPressListener(new MouseEventHandler(this.HandleTabPressed));
		this.historyPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.historyPanel.Controls.Add(this.historyPromptLabel);
		this.historyPanel.Controls.Add(this.historyPreviousButton);
		this.historyPanel.Controls.Add(this.historyNextButton);
		this.historyPanel.Controls.Add(this.historyCopyLabel);
		this.historyPanel.Controls.Add(this.historyTextBox);
		this.historyPanel.Controls.Add(this.historySeparator);
		this.historyPanel.Controls.Add(this.historyApplyButton);
		this.historyPanel.Location = new Point(76, 2);
		this.historyPanel.Name = StringResolver.GetString(1998714918);
		this.historyPanel.Size = new Size(506, 387);
		this.historyPanel.TabIndex = 10;
		this.historyPanel.Visible = false;
		this.historyPromptLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		this.historyPromptLabel.ForeColor = Color.Gray;
		this.historyPromptLabel.Location = new Point(23, 20);
		this.historyPromptLabel.Name = StringResolver.GetString(1998714935);
		this.historyPromptLabel.Size = new Size(368, 15);
		this.historyPromptLabel.TabIndex = 0;
		this.historyPromptLabel.Text = StringResolver.GetString(1998714935);
		this.historyPromptLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.historyPreviousButton.Cursor = Cursors.Hand;
		this.historyPreviousButton.Enabled = false;
		this.historyPreviousButton.ButtonImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715087));
		this.historyPreviousButton.FillColor = Color.White;
		this.historyPreviousButton.HotFillColor = Color.FromArgb(251, 251, 251);
		this.historyPreviousButton.BorderColor = Color.White;
		this.historyPreviousButton.GrayscaleImage = true;
		this.historyPreviousButton.Location = new Point(426, 15);
		this.historyPreviousButton.Margin = new Padding(0, 0, 20, 8);
		this.historyPreviousButton.Name = StringResolver.GetString(1998715114);
		this.historyPreviousButton.Size = new Size(25, 25);
		this.historyPreviousButton.TabIndex = 1;
		this.historyPreviousButton.TabStop = false;
		this.historyPreviousButton.UseVisualStyleBackColor = true;
		this.historyPreviousButton.Click += this.HandleHistoryNavigate;
		this.historyNextButton.Cursor = Cursors.Hand;
		this.historyNextButton.Enabled = false;
		this.historyNextButton.ButtonImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715135));
		this.historyNextButton.FillColor = Color.White;
		this.historyNextButton.HotFillColor = Color.FromArgb(251, 251, 251);
		this.historyNextButton.BorderColor = Color.White;
		this.historyNextButton.GrayscaleImage = true;
		this.historyNextButton.Location = new Point(458, 15);
		this.historyNextButton.Margin = new Padding(15, 0, 5, 8);
		this.historyNextButton.Name = StringResolver.GetString(1998715034);
		this.historyNextButton.Size = new Size(25, 25);
		this.historyNextButton.TabIndex = 2;
		this.historyNextButton.TabStop = false;
		this.historyNextButton.UseVisualStyleBackColor = true;
		this.historyNextButton.Click += this.HandleHistoryNavigate;
		this.historyCopyLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.historyCopyLabel.AutoSize = true;
		this.historyCopyLabel.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998715055));
		this.historyCopyLabel.BackgroundImageLayout = ImageLayout.None;
		this.historyCopyLabel.Cursor = Cursors.Hand;
		this.historyCopyLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.historyCopyLabel.UnderlineOnHover = true;
		this.historyCopyLabel.Location = new Point(24, 345);
		this.historyCopyLabel.Name = StringResolver.GetString(1998714708);
		this.historyCopyLabel.Padding = new Padding(20, 0, 0, 0);
		this.historyCopyLabel.Size = new Size(100, 17);
		this.historyCopyLabel.TabIndex = 5;
		this.historyCopyLabel.Text = StringResolver.GetString(1998714733);
		this.historyCopyLabel.Click += this.HandleCopyClick;
		this.historyTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.historyTextBox.BorderStyle = BorderStyle.None;
		this.historyTextBox.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.historyTextBox.Location = new Point(23, 63);
		this.historyTextBox.Multiline = true;
		this.historyTextBox.Name = StringResolver.GetString(1998714627);
		this.historyTextBox.Size = new Size(460, 257);
		this.historyTextBox.TabIndex = 4;
		this.historySeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.historySeparator.Location = new Point(23, 38);
		this.historySeparator.Name = StringResolver.GetString(1998714640);
		this.historySeparator.Size = new Size(460, 10);
		this.historySeparator.TabIndex = 3;
		this.historySeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.historyApplyButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		this.historyApplyButton.BackColor = Color.FromArgb(8, 133, 174);
		this.historyApplyButton.Cursor = Cursors.Hand;
		this.historyApplyButton.FlatAppearance.BorderColor = Color.FromArgb(74, 124, 171);
		this.historyApplyButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(54, 104, 151);
		this.historyApplyButton.FlatStyle = FlatStyle.Flat;
		this.historyApplyButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.historyApplyButton.ForeColor = Color.White;
		this.historyApplyButton.FillColor = Color.FromArgb(8, 133, 174);
		this.historyApplyButton.HotFillColor = Color.FromArgb(5, 94, 123);
		this.historyApplyButton.PressedFillColor = Color.FromArgb(6, 123, 161);
		this.historyApplyButton.BorderColor = Color.FromArgb(8, 133, 174);
		this.historyApplyButton.Location = new Point(348, 338);
		this.historyApplyButton.Margin = new Padding(4, 10, 23, 4);
		this.historyApplyButton.Name = StringResolver.GetString(1998714657);
		this.historyApplyButton.Size = new Size(135, 30);
		this.historyApplyButton.TabIndex = 6;
		this.historyApplyButton.Text = StringResolver.GetString(1998629938);
		this.historyApplyButton.UseVisualStyleBackColor = false;
		this.historyApplyButton.Click += this.HandleApplyClick;
		this.settingsTabButton.BackColor = Color.Transparent;
		this.settingsTabButton.NormalBackColor = Color.Transparent;
		this.settingsTabButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714684));
		this.settingsTabButton.BackgroundImageLayout = ImageLayout.None;
		this.settingsTabButton.BoldWhenChecked = true;
		this.settingsTabButton.CausesValidation = false;
		this.settingsTabButton.Cursor = Cursors.Hand;
		this.settingsTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.settingsTabButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.settingsTabButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.settingsTabButton.CheckedBackColor = Color.Transparent;
		this.settingsTabButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714849));
		this.settingsTabButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714758));
		this.settingsTabButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714799));
		this.settingsTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.settingsTabButton.TextPadding = new Padding(50, 0, 5, 0);
		this.settingsTabButton.LinkedPanel = this.settingsPanel;
		this.settingsTabButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.settingsTabButton.Location = new Point(11, 145);
		this.settingsTabButton.Margin = new Padding(15);
		this.settingsTabButton.Name = StringResolver.GetString(1998714455);
		this.settingsTabButton.Size = new Size(50, 50);
		this.settingsTabButton.TabIndex = 2;
		this.settingsTabButton.ToolTipText = null;
		this.settingsTabButton.AddPressListener(new MouseEventHandler(this.HandleTabPressed));
		this.settingsPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.settingsPanel.Controls.Add(this.toneArrowLabel);
		this.settingsPanel.Controls.Add(this.languageField);
		this.settingsPanel.Controls.Add(this.toneDescriptionPanel);
		this.settingsPanel.Controls.Add(this.humorousToneLabel);
		this.settingsPanel.Controls.Add(this.professionalToneLabel);
		this.settingsPanel.Controls.Add(this.neutralToneLabel);
		this.settingsPanel.Controls.Add(this.humorousToneButton);
		this.settingsPanel.Controls.Add(this.friendlyToneButton);
		this.settingsPanel.Controls.Add(this.persuasiveToneButton);
		this.settingsPanel.Controls.Add(this.toneTitleLabel);
		this.settingsPanel.Controls.Add(this.friendlyToneLabel);
		this.settingsPanel.Controls.Add(this.professionalToneButton);
		this.settingsPanel.Controls.Add(this.neutralToneButton);
		this.settingsPanel.Controls.Add(this.persuasiveToneLabel);
		this.settingsPanel.Location = new Point(76, 2);
		this.settingsPanel.Name = StringResolver.GetString(1998714472);
		this.settingsPanel.Size = new Size(506, 387);
		this.settingsPanel.TabIndex = 11;
		this.settingsPanel.Visible = false;
		this.toneArrowLabel.Image = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714494));
		this.toneArrowLabel.Location = new Point(242, 141);
		this.toneArrowLabel.Name = StringResolver.GetString(1998714385);
		this.toneArrowLabel.Size = new Size(23, 12);
		this.toneArrowLabel.TabIndex = 14;
		this.languageField.Accessibility = null;
		this.languageField.AutoValidate = AutoValidate.Disable;
		this.languageField.IconSide = DynamicFieldControl.FieldState.Default;
		this.languageField.FontLabelText = null;
		this.languageField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.languageField.InputKind = DynamicFieldControl.EditorKind.DropDown;
		this.languageField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998714406));
		this.languageField.Location = new Point(27, 226);
		this.languageField.DropDownDefaultIndex = null;
		this.languageField.Name = StringResolver.GetString(1998714430);
		this.languageField.Size = new Size(236, 56);
		this.languageField.TabIndex = 11;
		this.languageField.Text = StringResolver.GetString(1998714572);
		this.languageField.AddClickListener(new EventHandler(this.HandleLanguageClick));
		this.languageField.AddOnFileChanged(delegate(object sender, EventArgs e)
		{
			this.keepOpen = false;
		});
		this.languageField.AddOnCommit(new EventHandler(this.HandleLanguageCommit));
		this.toneDescriptionPanel.AutoSize = true;
		this.toneDescriptionPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
		this.toneDescriptionPanel.Controls.Add(this.toneDescriptionLabel);
		this.toneDescriptionPanel.Location = new Point(21, 151);
		this.toneDescriptionPanel.MinimumSize = new Size(460, 0);
		this.toneDescriptionPanel.Name = StringResolver.GetString(1998714594);
		this.toneDescriptionPanel.Padding = new Padding(10);
		this.toneDescriptionPanel.Size = new Size(460, 37);
		this.toneDescriptionPanel.TabIndex = 12;
		this.toneDescriptionLabel.AutoSize = true;
		this.toneDescriptionLabel.BackColor = Color.Transparent;
		this.toneDescriptionLabel.Dock = DockStyle.Fill;
		this.toneDescriptionLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Italic, GraphicsUnit.Point, 0);
		this.toneDescriptionLabel.ForeColor = Color.Gray;
		this.toneDescriptionLabel.Location = new Point(10, 10);
		this.toneDescriptionLabel.Margin = new Padding(20);
		this.toneDescriptionLabel.MaximumSize = new Size(380, 0);
		this.toneDescriptionLabel.Name = StringResolver.GetString(1998714615);
		this.toneDescriptionLabel.Size = new Size(94, 17);
		this.toneDescriptionLabel.TabIndex = 1;
		this.toneDescriptionLabel.Text = StringResolver.GetString(1998714615);
		this.humorousToneLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.humorousToneLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.humorousToneLabel.Location = new Point(406, 116);
		this.humorousToneLabel.Margin = new Padding(20, 12, 20, 20);
		this.humorousToneLabel.Name = StringResolver.GetString(1998714504);
		this.humorousToneLabel.Size = new Size(78, 13);
		this.humorousToneLabel.TabIndex = 10;
		this.humorousToneLabel.Text = StringResolver.GetString(1998714504);
		this.humorousToneLabel.TextAlign = ContentAlignment.TopCenter;
		this.professionalToneLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.professionalToneLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.professionalToneLabel.Location = new Point(212, 116);
		this.professionalToneLabel.Margin = new Padding(20, 12, 20, 20);
		this.professionalToneLabel.Name = StringResolver.GetString(1998714534);
		this.professionalToneLabel.Size = new Size(78, 13);
		this.professionalToneLabel.TabIndex = 6;
		this.professionalToneLabel.Text = StringResolver.GetString(1998714534);
		this.professionalToneLabel.TextAlign = ContentAlignment.TopCenter;
		this.neutralToneLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.neutralToneLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.neutralToneLabel.Location = new Point(115, 116);
		this.neutralToneLabel.Margin = new Padding(20, 12, 20, 20);
		this.neutralToneLabel.Name = StringResolver.GetString(1998714554);
		this.neutralToneLabel.Size = new Size(78, 13);
		this.neutralToneLabel.TabIndex = 4;
		this.neutralToneLabel.Text = StringResolver.GetString(1998714554);
		this.neutralToneLabel.TextAlign = ContentAlignment.TopCenter;
		this.humorousToneButton.BackColor = Color.Transparent;
		this.humorousToneButton.NormalBackColor = Color.Transparent;
		this.humorousToneButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714192));
		this.humorousToneButton.BackgroundImageLayout = ImageLayout.None;
		this.humorousToneButton.BoldWhenChecked = true;
		this.humorousToneButton.CausesValidation = false;
		this.humorousToneButton.Cursor = Cursors.Hand;
		this.humorousToneButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.humorousToneButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.humorousToneButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.humorousToneButton.CheckedBackColor = Color.Transparent;
		this.humorousToneButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714238));
		this.humorousToneButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714144));
		this.humorousToneButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.humorousToneButton.TextPadding = new Padding(50, 0, 5, 0);
		this.humorousToneButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.humorousToneButton.Location = new Point(420, 55);
		this.humorousToneButton.Margin = new Padding(15);
		this.humorousToneButton.Name = StringResolver.GetString(1998714317);
		this.humorousToneButton.Size = new Size(51, 51);
		this.humorousToneButton.TabIndex = 9;
		this.humorousToneButton.ToolTipText = null;
		this.humorousToneButton.Selected += this.HandleToneSelected;
		this.friendlyToneButton.BackColor = Color.Transparent;
		this.friendlyToneButton.NormalBackColor = Color.Transparent;
		this.friendlyToneButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714347));
		this.friendlyToneButton.BackgroundImageLayout = ImageLayout.None;
		this.friendlyToneButton.BoldWhenChecked = true;
		this.friendlyToneButton.CausesValidation = false;
		this.friendlyToneButton.Cursor = Cursors.Hand;
		this.friendlyToneButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.friendlyToneButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.friendlyToneButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.friendlyToneButton.CheckedBackColor = Color.Transparent;
		this.friendlyToneButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714249));
		this.friendlyToneButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714283));
		this.friendlyToneButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.friendlyToneButton.TextPadding = new Padding(50, 0, 5, 0);
		this.friendlyToneButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.friendlyToneButton.Location = new Point(32, 55);
		this.friendlyToneButton.Margin = new Padding(15);
		this.friendlyToneButton.Name = StringResolver.GetString(1998713932);
		this.friendlyToneButton.Size = new Size(51, 51);
		this.friendlyToneButton.TabIndex = 1;
		this.friendlyToneButton.ToolTipText = null;
		this.friendlyToneButton.Selected += this.HandleToneSelected;
		this.persuasiveToneButton.BackColor = Color.Transparent;
		this.persuasiveToneButton.NormalBackColor = Color.Transparent;
		this.persuasiveToneButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713954));
		this.persuasiveToneButton.BackgroundImageLayout = ImageLayout.None;
		this.persuasiveToneButton.BoldWhenChecked = true;
		this.persuasiveToneButton.CausesValidation = false;
		this.persuasiveToneButton.Cursor = Cursors.Hand;
		this.persuasiveToneButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.persuasiveToneButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.persuasiveToneButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.persuasiveToneButton.CheckedBackColor = Color.Transparent;
		this.persuasiveToneButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713857));
		this.persuasiveToneButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713888));
		this.persuasiveToneButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.persuasiveToneButton.TextPadding = new Padding(50, 0, 5, 0);
		this.persuasiveToneButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.persuasiveToneButton.Location = new Point(323, 55);
		this.persuasiveToneButton.Margin = new Padding(15);
		this.persuasiveToneButton.Name = StringResolver.GetString(1998714058);
		this.persuasiveToneButton.Size = new Size(51, 51);
		this.persuasiveToneButton.TabIndex = 7;
		this.persuasiveToneButton.ToolTipText = null;
		this.persuasiveToneButton.Selected += this.HandleToneSelected;
		this.toneTitleLabel.AutoSize = true;
		this.toneTitleLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.toneTitleLabel.Location = new Point(23, 20);
		this.toneTitleLabel.Margin = new Padding(20);
		this.toneTitleLabel.Name = StringResolver.GetString(1998714073);
		this.toneTitleLabel.Size = new Size(58, 20);
		this.toneTitleLabel.TabIndex = 0;
		this.toneTitleLabel.Text = StringResolver.GetString(1998714073);
		this.friendlyToneLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.friendlyToneLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.friendlyToneLabel.Location = new Point(18, 116);
		this.friendlyToneLabel.Margin = new Padding(20, 12, 20, 20);
		this.friendlyToneLabel.Name = StringResolver.GetString(1998714091);
		this.friendlyToneLabel.Size = new Size(78, 13);
		this.friendlyToneLabel.TabIndex = 2;
		this.friendlyToneLabel.Text = StringResolver.GetString(1998714091);
		this.friendlyToneLabel.TextAlign = ContentAlignment.TopCenter;
		this.professionalToneButton.BackColor = Color.Transparent;
		this.professionalToneButton.NormalBackColor = Color.Transparent;
		this.professionalToneButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714105));
		this.professionalToneButton.BackgroundImageLayout = ImageLayout.None;
		this.professionalToneButton.BoldWhenChecked = true;
		this.professionalToneButton.CausesValidation = false;
		this.professionalToneButton.Cursor = Cursors.Hand;
		this.professionalToneButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.professionalToneButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.professionalToneButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.professionalToneButton.CheckedBackColor = Color.Transparent;
		this.professionalToneButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714013));
		this.professionalToneButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998714045));
		this.professionalToneButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.professionalToneButton.TextPadding = new Padding(50, 0, 5, 0);
		this.professionalToneButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.professionalToneButton.Location = new Point(226, 55);
		this.professionalToneButton.Margin = new Padding(15);
		this.professionalToneButton.Name = StringResolver.GetString(1998713700);
		this.professionalToneButton.Size = new Size(51, 51);
		this.professionalToneButton.TabIndex = 5;
		this.professionalToneButton.ToolTipText = null;
		this.professionalToneButton.Selected += this.HandleToneSelected;
		this.neutralToneButton.BackColor = Color.Transparent;
		this.neutralToneButton.NormalBackColor = Color.Transparent;
		this.neutralToneButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713720));
		this.neutralToneButton.BackgroundImageLayout = ImageLayout.None;
		this.neutralToneButton.BoldWhenChecked = true;
		this.neutralToneButton.CausesValidation = false;
		this.neutralToneButton.Cursor = Cursors.Hand;
		this.neutralToneButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.neutralToneButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.neutralToneButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.neutralToneButton.CheckedBackColor = Color.Transparent;
		this.neutralToneButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713638));
		this.neutralToneButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713800));
		this.neutralToneButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.neutralToneButton.TextPadding = new Padding(50, 0, 5, 0);
		this.neutralToneButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.neutralToneButton.Location = new Point(129, 55);
		this.neutralToneButton.Margin = new Padding(15);
		this.neutralToneButton.Name = StringResolver.GetString(1998713845);
		this.neutralToneButton.Size = new Size(51, 51);
		this.neutralToneButton.TabIndex = 3;
		this.neutralToneButton.ToolTipText = null;
		this.neutralToneButton.Selected += this.HandleToneSelected;
		this.persuasiveToneLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.persuasiveToneLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.persuasiveToneLabel.Location = new Point(309, 116);
		this.persuasiveToneLabel.Margin = new Padding(20, 12, 20, 20);
		this.persuasiveToneLabel.Name = StringResolver.GetString(1998713747);
		this.persuasiveToneLabel.Size = new Size(78, 13);
		this.persuasiveToneLabel.TabIndex = 8;
		this.persuasiveToneLabel.Text = StringResolver.GetString(1998713747);
		this.persuasiveToneLabel.TextAlign = ContentAlignment.TopCenter;
		this.createTabButton.BackColor = Color.Transparent;
		this.createTabButton.NormalBackColor = Color.Transparent;
		this.createTabButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713766));
		this.createTabButton.BackgroundImageLayout = ImageLayout.None;
		this.createTabButton.BoldWhenChecked = true;
		this.createTabButton.CausesValidation = false;
		this.createTabButton.Cursor = Cursors.Hand;
		this.createTabButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.createTabButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.createTabButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.createTabButton.CheckedBackColor = Color.Transparent;
		this.createTabButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713413));
		this.createTabButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713444));
		this.createTabButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713359));
		this.createTabButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.createTabButton.TextPadding = new Padding(50, 0, 5, 0);
		this.createTabButton.LinkedPanel = this.createPanel;
		this.createTabButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.createTabButton.Checked = true;
		this.createTabButton.Location = new Point(11, 15);
		this.createTabButton.Margin = new Padding(15);
		this.createTabButton.Name = StringResolver.GetString(1998713393);
		this.createTabButton.Size = new Size(50, 50);
		this.createTabButton.TabIndex = 1;
		this.createTabButton.ToolTipText = null;
		this.createTabButton.AddPressListener(new MouseEventHandler(this.HandleTabPressed));
		this.createPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.createPanel.Controls.Add(this.createHelpIconLabel);
		this.createPanel.Controls.Add(this.createHelpLabel);
		this.createPanel.Controls.Add(this.topicLengthLabel);
		this.createPanel.Controls.Add(this.generateButton);
		this.createPanel.Controls.Add(this.keywordsTypeLabel);
		this.createPanel.Controls.Add(this.descriptionTypeLabel);
		this.createPanel.Controls.Add(this.textTypeLabel);
		this.createPanel.Controls.Add(this.subtitleTypeLabel);
		this.createPanel.Controls.Add(this.titleTypeLabel);
		this.createPanel.Controls.Add(this.keywordsTypeButton);
		this.createPanel.Controls.Add(this.descriptionTypeButton);
		this.createPanel.Controls.Add(this.textTypeButton);
		this.createPanel.Controls.Add(this.subtitleTypeButton);
		this.createPanel.Controls.Add(this.titleTypeButton);
		this.createPanel.Controls.Add(this.createTitleLabel);
		this.createPanel.Controls.Add(this.topicField);
		this.createPanel.Location = new Point(76, 2);
		this.createPanel.Name = StringResolver.GetString(1998713540);
		this.createPanel.Size = new Size(506, 387);
		this.createPanel.TabIndex = 3;
		this.createHelpIconLabel.BackgroundImageLayout = ImageLayout.None;
		this.createHelpIconLabel.Cursor = Cursors.Hand;
		this.createHelpIconLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.createHelpIconLabel.ImageAlign = ContentAlignment.MiddleRight;
		this.createHelpIconLabel.Location = new Point(463, 215);
		this.createHelpIconLabel.Margin = new Padding(20);
		this.createHelpIconLabel.Name = StringResolver.GetString(1998713556);
		this.createHelpIconLabel.Size = new Size(18, 20);
		this.createHelpIconLabel.TabIndex = 16;
		this.createHelpIconLabel.Click += this.HandleHelpClick;
		this.createHelpLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.createHelpLabel.ImageAlign = ContentAlignment.MiddleRight;
		this.createHelpLabel.Location = new Point(20, 215);
		this.createHelpLabel.Margin = new Padding(20);
		this.createHelpLabel.Name = StringResolver.GetString(1998713576);
		this.createHelpLabel.Size = new Size(431, 20);
		this.createHelpLabel.TabIndex = 15;
		this.createHelpLabel.Text = StringResolver.GetString(1998713576);
		this.topicLengthLabel.BackColor = Color.FromArgb(252, 252, 252);
		this.topicLengthLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		this.topicLengthLabel.ForeColor = Color.DimGray;
		this.topicLengthLabel.ImageAlign = ContentAlignment.TopRight;
		this.topicLengthLabel.ImeMode = ImeMode.NoControl;
		this.topicLengthLabel.Location = new Point(412, 305);
		this.topicLengthLabel.Margin = new Padding(3, 7, 0, 0);
		this.topicLengthLabel.Name = StringResolver.GetString(1998713593);
		this.topicLengthLabel.Size = new Size(66, 14);
		this.topicLengthLabel.TabIndex = 12;
		this.topicLengthLabel.Text = StringResolver.GetString(1998713491);
		this.topicLengthLabel.TextAlign = ContentAlignment.TopRight;
		this.topicLengthLabel.Visible = false;
		this.generateButton.BackColor = Color.FromArgb(8, 133, 174);
		this.generateButton.Cursor = Cursors.Hand;
		this.generateButton.FlatAppearance.BorderColor = Color.FromArgb(74, 124, 171);
		this.generateButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(54, 104, 151);
		this.generateButton.FlatStyle = FlatStyle.Flat;
		this.generateButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.generateButton.ForeColor = Color.White;
		this.generateButton.FillColor = Color.FromArgb(8, 133, 174);
		this.generateButton.HotFillColor = Color.FromArgb(5, 94, 123);
		this.generateButton.PressedFillColor = Color.FromArgb(6, 123, 161);
		this.generateButton.BorderColor = Color.FromArgb(8, 133, 174);
		this.generateButton.Location = new Point(348, 338);
		this.generateButton.Margin = new Padding(4, 10, 4, 4);
		this.generateButton.Name = StringResolver.GetString(1998713501);
		this.generateButton.Size = new Size(135, 30);
		this.generateButton.TabIndex = 13;
		this.generateButton.Text = StringResolver.GetString(1998713501);
		this.generateButton.UseVisualStyleBackColor = false;
		this.generateButton.Click += this.HandleGenerateClick;
		this.keywordsTypeLabel.Enabled = false;
		this.keywordsTypeLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.keywordsTypeLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.keywordsTypeLabel.Location = new Point(406, 116);
		this.keywordsTypeLabel.Margin = new Padding(20, 12, 20, 20);
		this.keywordsTypeLabel.Name = StringResolver.GetString(1998713523);
		this.keywordsTypeLabel.Size = new Size(78, 13);
		this.keywordsTypeLabel.TabIndex = 10;
		this.keywordsTypeLabel.Text = StringResolver.GetString(1998713523);
		this.keywordsTypeLabel.TextAlign = ContentAlignment.TopCenter;
		this.descriptionTypeLabel.Enabled = false;
		this.descriptionTypeLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.descriptionTypeLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.descriptionTypeLabel.Location = new Point(309, 116);
		this.descriptionTypeLabel.Margin = new Padding(20, 12, 20, 20);
		this.descriptionTypeLabel.Name = StringResolver.GetString(1998713152);
		this.descriptionTypeLabel.Size = new Size(78, 13);
		this.descriptionTypeLabel.TabIndex = 8;
		this.descriptionTypeLabel.Text = StringResolver.GetString(1998713152);
		this.descriptionTypeLabel.TextAlign = ContentAlignment.TopCenter;
		this.textTypeLabel.Enabled = false;
		this.textTypeLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.textTypeLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.textTypeLabel.Location = new Point(212, 116);
		this.textTypeLabel.Margin = new Padding(20, 12, 20, 20);
		this.textTypeLabel.Name = StringResolver.GetString(1998713169);
		this.textTypeLabel.Size = new Size(78, 13);
		this.textTypeLabel.TabIndex = 6;
		this.textTypeLabel.Text = StringResolver.GetString(1998713169);
		this.textTypeLabel.TextAlign = ContentAlignment.TopCenter;
		this.subtitleTypeLabel.Enabled = false;
		this.subtitleTypeLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.subtitleTypeLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.subtitleTypeLabel.Location = new Point(115, 116);
		this.subtitleTypeLabel.Margin = new Padding(20, 12, 20, 20);
		this.subtitleTypeLabel.Name = StringResolver.GetString(1998713190);
		this.subtitleTypeLabel.Size = new Size(78, 13);
		this.subtitleTypeLabel.TabIndex = 4;
		this.subtitleTypeLabel.Text = StringResolver.GetString(1998713190);
		this.subtitleTypeLabel.TextAlign = ContentAlignment.TopCenter;
		this.titleTypeLabel.Enabled = false;
		this.titleTypeLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.titleTypeLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.titleTypeLabel.Location = new Point(18, 116);
		this.titleTypeLabel.Margin = new Padding(20, 12, 20, 20);
		this.titleTypeLabel.Name = StringResolver.GetString(1998713207);
		this.titleTypeLabel.Size = new Size(78, 13);
		this.titleTypeLabel.TabIndex = 2;
		this.titleTypeLabel.Text = StringResolver.GetString(1998713207);
		this.titleTypeLabel.TextAlign = ContentAlignment.TopCenter;
		this.keywordsTypeButton.BackColor = Color.Transparent;
		this.keywordsTypeButton.NormalBackColor = Color.Transparent;
		this.keywordsTypeButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713092));
		this.keywordsTypeButton.BackgroundImageLayout = ImageLayout.None;
		this.keywordsTypeButton.BoldWhenChecked = true;
		this.keywordsTypeButton.CausesValidation = false;
		this.keywordsTypeButton.Cursor = Cursors.Hand;
		this.keywordsTypeButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.keywordsTypeButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.keywordsTypeButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.keywordsTypeButton.CheckedBackColor = Color.Transparent;
		this.keywordsTypeButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713125));
		this.keywordsTypeButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713286));
		this.keywordsTypeButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713323));
		this.keywordsTypeButton.Available = false;
		this.keywordsTypeButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.keywordsTypeButton.TextPadding = new Padding(50, 0, 5, 0);
		this.keywordsTypeButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.keywordsTypeButton.Location = new Point(420, 55);
		this.keywordsTypeButton.Margin = new Padding(15);
		this.keywordsTypeButton.Name = StringResolver.GetString(1998713231);
		this.keywordsTypeButton.Size = new Size(51, 51);
		this.keywordsTypeButton.TabIndex = 9;
		this.keywordsTypeButton.ToolTipText = null;
		this.descriptionTypeButton.BackColor = Color.Transparent;
		this.descriptionTypeButton.NormalBackColor = Color.Transparent;
		this.descriptionTypeButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713244));
		this.descriptionTypeButton.BackgroundImageLayout = ImageLayout.None;
		this.descriptionTypeButton.BoldWhenChecked = true;
		this.descriptionTypeButton.CausesValidation = false;
		this.descriptionTypeButton.Cursor = Cursors.Hand;
		this.descriptionTypeButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.descriptionTypeButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.descriptionTypeButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.descriptionTypeButton.CheckedBackColor = Color.Transparent;
		this.descriptionTypeButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713277));
		this.descriptionTypeButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712926));
		this.descriptionTypeButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712835));
		this.descriptionTypeButton.Available = false;
		this.descriptionTypeButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.descriptionTypeButton.TextPadding = new Padding(50, 0, 5, 0);
		this.descriptionTypeButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.descriptionTypeButton.Location = new Point(323, 55);
		this.descriptionTypeButton.Margin = new Padding(15);
		this.descriptionTypeButton.Name = StringResolver.GetString(1998712871);
		this.descriptionTypeButton.Size = new Size(51, 51);
		this.descriptionTypeButton.TabIndex = 7;
		this.descriptionTypeButton.ToolTipText = null;
		this.textTypeButton.BackColor = Color.Transparent;
		this.textTypeButton.NormalBackColor = Color.Transparent;
		this.textTypeButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712884));
		this.textTypeButton.BackgroundImageLayout = ImageLayout.None;
		this.textTypeButton.BoldWhenChecked = true;
		this.textTypeButton.CausesValidation = false;
		this.textTypeButton.Cursor = Cursors.Hand;
		this.textTypeButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.textTypeButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.textTypeButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.textTypeButton.CheckedBackColor = Color.Transparent;
		this.textTypeButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713045));
		this.textTypeButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998713078));
		this.textTypeButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712987));
		this.textTypeButton.Available = false;
		this.textTypeButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.textTypeButton.TextPadding = new Padding(50, 0, 5, 0);
		this.textTypeButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.textTypeButton.Location = new Point(226, 55);
		this.textTypeButton.Margin = new Padding(15);
		this.textTypeButton.Name = StringResolver.GetString(1998713023);
		this.textTypeButton.Size = new Size(51, 51);
		this.textTypeButton.TabIndex = 5;
		this.textTypeButton.ToolTipText = null;
		this.subtitleTypeButton.BackColor = Color.Transparent;
		this.subtitleTypeButton.NormalBackColor = Color.Transparent;
		this.subtitleTypeButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712652));
		this.subtitleTypeButton.BackgroundImageLayout = ImageLayout.None;
		this.subtitleTypeButton.BoldWhenChecked = true;
		this.subtitleTypeButton.CausesValidation = false;
		this.subtitleTypeButton.Cursor = Cursors.Hand;
		this.subtitleTypeButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.subtitleTypeButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.subtitleTypeButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.subtitleTypeButton.CheckedBackColor = Color.Transparent;
		this.subtitleTypeButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712685));
		this.subtitleTypeButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712590));
		this.subtitleTypeButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712627));
		this.subtitleTypeButton.Available = false;
		this.subtitleTypeButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.subtitleTypeButton.TextPadding = new Padding(50, 0, 5, 0);
		this.subtitleTypeButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.subtitleTypeButton.Location = new Point(129, 55);
		this.subtitleTypeButton.Margin = new Padding(15);
		this.subtitleTypeButton.Name = StringResolver.GetString(1998712791);
		this.subtitleTypeButton.Size = new Size(51, 51);
		this.subtitleTypeButton.TabIndex = 3;
		this.subtitleTypeButton.ToolTipText = null;
		this.titleTypeButton.BackColor = Color.Transparent;
		this.titleTypeButton.NormalBackColor = Color.Transparent;
		this.titleTypeButton.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712804));
		this.titleTypeButton.BackgroundImageLayout = ImageLayout.None;
		this.titleTypeButton.BoldWhenChecked = true;
		this.titleTypeButton.CausesValidation = false;
		this.titleTypeButton.Cursor = Cursors.Hand;
		this.titleTypeButton.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.titleTypeButton.ForeColor = Color.FromArgb(49, 49, 49);
		this.titleTypeButton.NormalForeColor = Color.FromArgb(49, 49, 49);
		this.titleTypeButton.CheckedBackColor = Color.Transparent;
		this.titleTypeButton.NormalImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712709));
		this.titleTypeButton.DisabledImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712742));
		this.titleTypeButton.CheckedImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712395));
		this.titleTypeButton.Available = false;
		this.titleTypeButton.LabelFont = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.titleTypeButton.TextPadding = new Padding(50, 0, 5, 0);
		this.titleTypeButton.TextAlignment = ContentAlignment.MiddleLeft;
		this.titleTypeButton.Location = new Point(32, 55);
		this.titleTypeButton.Margin = new Padding(15);
		this.titleTypeButton.Name = StringResolver.GetString(1998712431);
		this.titleTypeButton.Size = new Size(51, 51);
		this.titleTypeButton.TabIndex = 1;
		this.titleTypeButton.ToolTipText = null;
		this.createTitleLabel.AutoSize = true;
		this.createTitleLabel.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.createTitleLabel.Location = new Point(23, 20);
		this.createTitleLabel.Margin = new Padding(20);
		this.createTitleLabel.Name = StringResolver.GetString(1998712444);
		this.createTitleLabel.Size = new Size(73, 20);
		this.createTitleLabel.TabIndex = 0;
		this.createTitleLabel.Text = StringResolver.GetString(1998712444);
		this.topicField.Accessibility = null;
		this.topicField.AutoValidate = AutoValidate.Disable;
		this.topicField.IconSide = DynamicFieldControl.FieldState.Multiline;
		this.topicField.FontLabelText = null;
		this.topicField.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.topicField.DropDownItems = (List<string>)componentResourceManager.GetObject(StringResolver.GetString(1998712332));
		this.topicField.Location = new Point(23, 242);
		this.topicField.Margin = new Padding(0, 6, 0, 15);
		this.topicField.DropDownDefaultIndex = null;
		this.topicField.MaxLength = 250;
		this.topicField.IsEscaped = true;
		this.topicField.Name = StringResolver.GetString(1998712359);
		this.topicField.AutoSelect = false;
		this.topicField.Size = new Size(460, 81);
		this.topicField.TabIndex = 11;
		this.topicField.AddClickListener(new EventHandler(this.HandleTopicChanged));
		this.loadingPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.loadingPanel.Controls.Add(this.loadingSeparator);
		this.loadingPanel.Controls.Add(this.loadingPicture);
		this.loadingPanel.Controls.Add(this.loadingTextLabel);
		this.loadingPanel.Controls.Add(this.loadingTitleLabel);
		this.loadingPanel.Location = new Point(76, 2);
		this.loadingPanel.Name = StringResolver.GetString(1998712372);
		this.loadingPanel.Size = new Size(506, 387);
		this.loadingPanel.TabIndex = 7;
		this.loadingPanel.Visible = false;
		this.loadingSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.loadingSeparator.Location = new Point(144, 199);
		this.loadingSeparator.LineMargin = new Padding(0, 15, 0, 15);
		this.loadingSeparator.Name = StringResolver.GetString(1998712520);
		this.loadingSeparator.Size = new Size(222, 10);
		this.loadingSeparator.TabIndex = 42;
		this.loadingSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.loadingPicture.Image = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712540));
		this.loadingPicture.Location = new Point(225, 115);
		this.loadingPicture.Name = StringResolver.GetString(1998712570);
		this.loadingPicture.Size = new Size(50, 50);
		this.loadingPicture.SizeMode = PictureBoxSizeMode.AutoSize;
		this.loadingPicture.TabIndex = 0;
		this.loadingPicture.TabStop = false;
		this.loadingTextLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.loadingTextLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.loadingTextLabel.Location = new Point(78, 214);
		this.loadingTextLabel.Margin = new Padding(20);
		this.loadingTextLabel.Name = StringResolver.GetString(1998712462);
		this.loadingTextLabel.Size = new Size(345, 20);
		this.loadingTextLabel.TabIndex = 2;
		this.loadingTextLabel.Text = StringResolver.GetString(1998712462);
		this.loadingTextLabel.TextAlign = ContentAlignment.TopCenter;
		this.loadingTitleLabel.Font = new Font(StringResolver.GetString(1998640525), 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.loadingTitleLabel.Location = new Point(78, 174);
		this.loadingTitleLabel.Margin = new Padding(20);
		this.loadingTitleLabel.Name = StringResolver.GetString(1998712487);
		this.loadingTitleLabel.Size = new Size(345, 20);
		this.loadingTitleLabel.TabIndex = 1;
		this.loadingTitleLabel.Text = StringResolver.GetString(1998712487);
		this.loadingTitleLabel.TextAlign = ContentAlignment.TopCenter;
		this.resultPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.resultPanel.Controls.Add(this.dislikeLabel);
		this.resultPanel.Controls.Add(this.likeLabel);
		this.resultPanel.Controls.Add(this.resultCopyLabel);
		this.resultPanel.Controls.Add(this.resultTextBox);
		this.resultPanel.Controls.Add(this.resultSeparator);
		this.resultPanel.Controls.Add(this.resultApplyButton);
		this.resultPanel.Controls.Add(this.feedbackThanksLabel);
		this.resultPanel.Location = new Point(76, 2);
		this.resultPanel.Name = StringResolver.GetString(1998712507);
		this.resultPanel.Size = new Size(506, 387);
		this.resultPanel.TabIndex = 8;
		this.resultPanel.Visible = false;
		this.dislikeLabel.BackColor = Color.White;
		this.dislikeLabel.Cursor = Cursors.Hand;
		this.dislikeLabel.Image = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712142));
		this.dislikeLabel.Location = new Point(457, 297);
		this.dislikeLabel.Name = StringResolver.GetString(1998712167);
		this.dislikeLabel.Size = new Size(26, 26);
		this.dislikeLabel.TabIndex = 48;
		this.dislikeLabel.Click += this.HandleFeedbackClick;
		this.likeLabel.BackColor = Color.White;
		this.likeLabel.Cursor = Cursors.Hand;
		this.likeLabel.Image = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712186));
		this.likeLabel.Location = new Point(427, 297);
		this.likeLabel.Name = StringResolver.GetString(1998712077);
		this.likeLabel.Size = new Size(26, 26);
		this.likeLabel.TabIndex = 47;
		this.likeLabel.Click += this.HandleFeedbackClick;
		this.resultCopyLabel.AutoSize = true;
		this.resultCopyLabel.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712098));
		this.resultCopyLabel.BackgroundImageLayout = ImageLayout.None;
		this.resultCopyLabel.Cursor = Cursors.Hand;
		this.resultCopyLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.resultCopyLabel.UnderlineOnHover = true;
		this.resultCopyLabel.Location = new Point(23, 342);
		this.resultCopyLabel.Name = StringResolver.GetString(1998714733);
		this.resultCopyLabel.Padding = new Padding(20, 0, 0, 0);
		this.resultCopyLabel.Size = new Size(100, 17);
		this.resultCopyLabel.TabIndex = 1;
		this.resultCopyLabel.Text = StringResolver.GetString(1998714733);
		this.resultCopyLabel.Click += this.HandleCopyClick;
		this.resultTextBox.BorderStyle = BorderStyle.None;
		this.resultTextBox.Font = new Font(StringResolver.GetString(1998642436), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.resultTextBox.Location = new Point(23, 20);
		this.resultTextBox.Multiline = true;
		this.resultTextBox.Name = StringResolver.GetString(1998712256);
		this.resultTextBox.Size = new Size(460, 264);
		this.resultTextBox.TabIndex = 0;
		this.resultSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.resultSeparator.Location = new Point(23, 320);
		this.resultSeparator.Name = StringResolver.GetString(1998712279);
		this.resultSeparator.Size = new Size(460, 10);
		this.resultSeparator.TabIndex = 3;
		this.resultSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.resultApplyButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.resultApplyButton.BackColor = Color.FromArgb(8, 133, 174);
		this.resultApplyButton.Cursor = Cursors.Hand;
		this.resultApplyButton.FlatAppearance.BorderColor = Color.FromArgb(74, 124, 171);
		this.resultApplyButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(54, 104, 151);
		this.resultApplyButton.FlatStyle = FlatStyle.Flat;
		this.resultApplyButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.resultApplyButton.ForeColor = Color.White;
		this.resultApplyButton.FillColor = Color.FromArgb(8, 133, 174);
		this.resultApplyButton.HotFillColor = Color.FromArgb(5, 94, 123);
		this.resultApplyButton.PressedFillColor = Color.FromArgb(6, 123, 161);
		this.resultApplyButton.BorderColor = Color.FromArgb(8, 133, 174);
		this.resultApplyButton.Location = new Point(348, 338);
		this.resultApplyButton.Margin = new Padding(4, 10, 4, 4);
		this.resultApplyButton.Name = StringResolver.GetString(1998629938);
		this.resultApplyButton.Size = new Size(135, 30);
		this.resultApplyButton.TabIndex = 2;
		this.resultApplyButton.Text = StringResolver.GetString(1998629938);
		this.resultApplyButton.UseVisualStyleBackColor = false;
		this.resultApplyButton.Click += this.HandleApplyClick;
		this.feedbackThanksLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
		this.feedbackThanksLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.feedbackThanksLabel.Location = new Point(27, 302);
		this.feedbackThanksLabel.Name = StringResolver.GetString(1998712298);
		this.feedbackThanksLabel.Size = new Size(456, 15);
		this.feedbackThanksLabel.TabIndex = 4;
		this.feedbackThanksLabel.Text = StringResolver.GetString(1998712298);
		this.feedbackThanksLabel.TextAlign = ContentAlignment.MiddleRight;
		this.feedbackThanksLabel.Visible = false;
		this.messagePanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		this.messagePanel.Controls.Add(this.messageLayout);
		this.messagePanel.Location = new Point(76, 2);
		this.messagePanel.Name = StringResolver.GetString(1998712314);
		this.messagePanel.Size = new Size(506, 387);
		this.messagePanel.TabIndex = 9;
		this.messagePanel.Visible = false;
		this.messageLayout.ColumnCount = 2;
		this.messageLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
		this.messageLayout.ColumnStyles.Add(new ColumnStyle());
		this.messageLayout.Controls.Add(this.messageLinkLabel, 0, 3);
		this.messageLayout.Controls.Add(this.messageTextLabel, 0, 2);
		this.messageLayout.Controls.Add(this.messageTitleLabel, 0, 0);
		this.messageLayout.Controls.Add(this.messageSeparator, 0, 1);
		this.messageLayout.Controls.Add(this.messageIconLabel, 1, 0);
		this.messageLayout.Controls.Add(this.messageActionButton, 0, 4);
		this.messageLayout.Location = new Point(23, 20);
		this.messageLayout.Margin = new Padding(23);
		this.messageLayout.Name = StringResolver.GetString(1998712203);
		this.messageLayout.RowCount = 5;
		this.messageLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
		this.messageLayout.RowStyles.Add(new RowStyle());
		this.messageLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
		this.messageLayout.RowStyles.Add(new RowStyle());
		this.messageLayout.RowStyles.Add(new RowStyle());
		this.messageLayout.Size = new Size(464, 352);
		this.messageLayout.TabIndex = 0;
		this.messageLinkLabel.BackgroundImage = (Image)componentResourceManager.GetObject(StringResolver.GetString(1998712216));
		this.messageLinkLabel.BackgroundImageLayout = ImageLayout.None;
		this.messageLayout.SetColumnSpan(this.messageLinkLabel, 2);
		this.messageLinkLabel.Cursor = Cursors.Hand;
		this.messageLinkLabel.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.messageLinkLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.messageLinkLabel.ImageAlign = ContentAlignment.MiddleLeft;
		this.messageLinkLabel.UnderlineOnHover = true;
		this.messageLinkLabel.Location = new Point(3, 290);
		this.messageLinkLabel.Margin = new Padding(3, 10, 3, 0);
		this.messageLinkLabel.Name = StringResolver.GetString(1998712252);
		this.messageLinkLabel.Padding = new Padding(18, 0, 0, 0);
		this.messageLinkLabel.Size = new Size(384, 17);
		this.messageLinkLabel.TabIndex = 6;
		this.messageLinkLabel.Text = StringResolver.GetString(1998711888);
		this.messageLinkLabel.TextAlign = ContentAlignment.MiddleLeft;
		this.messageLinkLabel.Click += this.HandleMessageLinkClick;
		this.messageTextLabel.AutoSize = true;
		this.messageTextLabel.Dock = DockStyle.Fill;
		this.messageTextLabel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.messageTextLabel.ForeColor = Color.FromArgb(64, 64, 64);
		this.messageTextLabel.Location = new Point(0, 160);
		this.messageTextLabel.Margin = new Padding(0);
		this.messageTextLabel.Name = StringResolver.GetString(1998711912);
		this.messageTextLabel.Size = new Size(374, 120);
		this.messageTextLabel.TabIndex = 3;
		this.messageTextLabel.Text = StringResolver.GetString(1998711912);
		this.messageTitleLabel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		this.messageTitleLabel.AutoSize = true;
		this.messageTitleLabel.Font = new Font(StringResolver.GetString(1998640525), 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.messageTitleLabel.Location = new Point(0, 95);
		this.messageTitleLabel.Margin = new Padding(0);
		this.messageTitleLabel.Name = StringResolver.GetString(1998711810);
		this.messageTitleLabel.Size = new Size(116, 25);
		this.messageTitleLabel.TabIndex = 1;
		this.messageTitleLabel.Text = StringResolver.GetString(1998711828);
		this.messageSeparator.TextColor = Color.FromArgb(68, 68, 68);
		this.messageSeparator.Location = new Point(0, 135);
		this.messageSeparator.LineMargin = new Padding(0, 15, 0, 15);
		this.messageSeparator.Name = StringResolver.GetString(1998711848);
		this.messageSeparator.Size = new Size(122, 10);
		this.messageSeparator.TabIndex = 2;
		this.messageSeparator.TextAlign = ContentAlignment.MiddleLeft;
		this.messageIconLabel.Anchor = AnchorStyles.None;
		this.messageIconLabel.Location = new Point(399, 120);
		this.messageIconLabel.Margin = new Padding(25);
		this.messageIconLabel.Name = StringResolver.GetString(1998711865);
		this.messageLayout.SetRowSpan(this.messageIconLabel, 3);
		this.messageIconLabel.Size = new Size(40, 40);
		this.messageIconLabel.TabIndex = 4;
		this.messageActionButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.messageActionButton.BackColor = Color.FromArgb(8, 133, 174);
		this.messageLayout.SetColumnSpan(this.messageActionButton, 2);
		this.messageActionButton.Cursor = Cursors.Hand;
		this.messageActionButton.FlatAppearance.BorderColor = Color.FromArgb(74, 124, 171);
		this.messageActionButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(54, 104, 151);
		this.messageActionButton.FlatStyle = FlatStyle.Flat;
		this.messageActionButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.messageActionButton.ForeColor = Color.White;
		this.messageActionButton.FillColor = Color.FromArgb(8, 133, 174);
		this.messageActionButton.HotFillColor = Color.FromArgb(5, 94, 123);
		this.messageActionButton.PressedFillColor = Color.FromArgb(6, 123, 161);
		this.messageActionButton.BorderColor = Color.FromArgb(8, 133, 174);
		this.messageActionButton.Location = new Point(325, 317);
		this.messageActionButton.Margin = new Padding(4, 10, 4, 4);
		this.messageActionButton.Name = StringResolver.GetString(1998712019);
		this.messageActionButton.Size = new Size(135, 30);
		this.messageActionButton.TabIndex = 5;
		this.messageActionButton.Text = StringResolver.GetString(1998712019);
		this.messageActionButton.UseVisualStyleBackColor = false;
		this.messageActionButton.Visible = false;
		this.messageActionButton.Click += this.HandleMessageActionClick;
		this.messageImages.ImageStream = (ImageListStreamer)componentResourceManager.GetObject(StringResolver.GetString(1998712034));
		this.messageImages.TransparentColor = Color.Transparent;
		this.messageImages.Images.SetKeyName(0, StringResolver.GetString(1998701525));
		this.messageImages.Images.SetKeyName(1, StringResolver.GetString(1998701427));
		this.messageImages.Images.SetKeyName(2, StringResolver.GetString(1998701133));
		this.streamTimer.Tick += delegate(object sender, EventArgs e)
		{
			if (this.pendingChunks.Count == 0)
			{
				this.streamTimer.Stop();
				return;
			}
			bool flag = false;
			if (this.pendingChunks[0].Length != 0)
			{
				this.receivedBytes = ArrayHelper.Concat<byte>(this.receivedBytes, this.receivedBytes.Length, this.pendingChunks[0], this.pendingChunks[0].Length);
			}
			else
			{
				flag = true;
			}
			string text = Encoding.UTF8.GetString(this.receivedBytes).Replace(StringResolver.GetString(1998595999), Environment.NewLine);
			if (flag && text.Length > 1 && text.StartsWith(StringResolver.GetString(1998650183)) && text.EndsWith(StringResolver.GetString(1998650183)) && text.IndexOf(StringResolver.GetString(1998650183), 1) == text.Length - 1)
			{
				text = text.Substring(1, text.Length - 2);
			}
			this.resultTextBox.SuspendLayout();
			this.resultTextBox.Clear();
			this.resultTextBox.AppendText(text);
			this.resultTextBox.ResumeLayout();
			this.currentResult.SetContent(text);
			this.pendingChunks.RemoveAt(0);
		};
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.White;
		base.ClientSize = new Size(584, 391);
		this.ControlBox = false;
		base.Controls.Add(this.editPanel);
		base.Controls.Add(this.tabBar);
		base.Controls.Add(this.settingsPanel);
		base.Controls.Add(this.createPanel);
		base.Controls.Add(this.infoPanel);
		base.Controls.Add(this.messagePanel);
		base.Controls.Add(this.historyPanel);
		base.Controls.Add(this.loadingPanel);
		base.Controls.Add(this.resultPanel);
		base.FormBorderStyle = FormBorderStyle.None;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringResolver.GetString(1998712063);
		base.Padding = new Padding(2);
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.Manual;
		base.Deactivate += this.HandleDeactivate;
		base.Load += this.HandleLoad;
		base.VisibleChanged += this.HandleVisibleChanged;
		base.Paint += delegate(object sender, PaintEventArgs e)
		{
			ColorBlend colorBlend = new ColorBlend(3);
			colorBlend.Colors = new Color[]
			{
				Color.FromArgb(byte.MaxValue, 201, 61, 223),
				Color.FromArgb(byte.MaxValue, 18, 110, 190),
				Color.FromArgb(byte.MaxValue, 75, 173, 122),
				Color.FromArgb(byte.MaxValue, 252, 203, 87)
			};
			colorBlend.Positions = new float[]
			{
				0f,
				0.35f,
				0.8f,
				1f
			};
			LinearGradientBrush linearGradientBrush = new LinearGradientBrush(new Point(0, 0), new Point(this.Width, this.Height), colorBlend.Colors[0], colorBlend.Colors[3]);
			try
			{
				linearGradientBrush.InterpolationColors = colorBlend;
				Pen pen = new Pen(linearGradientBrush);
				try
				{
					pen.Alignment = PenAlignment.Inset;
					pen.Width = (float)base.Padding.All;
					e.Graphics.DrawRectangle(pen, 0, 0, this.Width, this.Height);
				}
				finally
				{
					pen.Dispose();
				}
			}
			finally
			{
				linearGradientBrush.Dispose();
			}
		};
		this.tabBar.ResumeLayout(false);
		this.editPanel.ResumeLayout(false);
		this.editPanel.PerformLayout();
		this.infoPanel.ResumeLayout(false);
		this.infoPanel.PerformLayout();
		this.infoLayout.ResumeLayout(false);
		this.infoLayout.PerformLayout();
		this.historyPanel.ResumeLayout(false);
		this.historyPanel.PerformLayout();
		this.settingsPanel.ResumeLayout(false);
		this.settingsPanel.PerformLayout();
		this.toneDescriptionPanel.ResumeLayout(false);
		this.toneDescriptionPanel.PerformLayout();
		this.createPanel.ResumeLayout(false);
		this.createPanel.PerformLayout();
		this.loadingPanel.ResumeLayout(false);
		this.loadingPanel.PerformLayout();
		((ISupportInitialize)this.loadingPicture).EndInit();
		this.resultPanel.ResumeLayout(false);
		this.resultPanel.PerformLayout();
		this.messagePanel.ResumeLayout(false);
		this.messageLayout.ResumeLayout(false);
		this.messageLayout.PerformLayout();
		base.ResumeLayout(false);
	}

	/// <summary>
	/// Shows the generic error message and icon in place of the loading and result panels.
	/// </summary>
	private void ShowGenericError()
	{
		this.messageTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701319));
		this.messageTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701356));
		this.messageIconLabel.Image = this.messageImages.Images[StringResolver.GetString(1998701525)];
		this.messagePanel.Visible = true;
		this.loadingPanel.Visible = false;
		this.resultPanel.Visible = false;
	}

	/// <summary>
	/// Restores the tabs after an edit request. History stays hidden when it is empty, and the edit
	/// tab is left unchecked.
	/// </summary>
	private void RestoreTabs()
	{
		this.createTabButton.Available = (this.editTabButton.Available = (this.settingsTabButton.Available = (this.infoTabButton.Available = true)));
		this.historyTabButton.Available = (AssistantPopup.history.Count > 0);
		this.editTabButton.Checked = false;
	}

	/// <summary>
	/// Carries a creation-request API error to the UI thread. A message equal to one specific
	/// resolver string gets its own title, text and icon. Any other message gets the generic error
	/// view.
	/// </summary>
	private sealed class CreationErrorHandler
	{
		public CreationErrorHandler()
		{
		}

		internal void ShowApiError()
		{
			if (object.Equals(this.Exception.Message, StringResolver.GetString(1998701714)))
			{
				this.Owner.messageTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701733));
				this.Owner.messageTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701390));
				this.Owner.messageIconLabel.Image = this.Owner.messageImages.Images[StringResolver.GetString(1998701427)];
				this.Owner.messagePanel.Visible = true;
				this.Owner.loadingPanel.Visible = false;
				this.Owner.resultPanel.Visible = false;
				return;
			}
			this.Owner.messageTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701319));
			this.Owner.messageTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701356));
			this.Owner.messageIconLabel.Image = this.Owner.messageImages.Images[StringResolver.GetString(1998701525)];
			this.Owner.messagePanel.Visible = true;
			this.Owner.loadingPanel.Visible = false;
			this.Owner.resultPanel.Visible = false;
		}

		public AIAPIErrorException Exception;

		public AssistantPopup Owner;
	}

	/// <summary>
	/// Runs on the UI thread after a creation request succeeds. It enables the result actions,
	/// stores the response in both feedback tags, and adds the live currentResult object to
	/// history.
	/// </summary>
	private sealed class CreationSuccessHandler
	{
		public CreationSuccessHandler()
		{
		}

		internal void ApplyResult()
		{
			this.Owner.resultApplyButton.Enabled = true;
			this.Owner.resultCopyLabel.Enabled = true;
			this.Owner.likeLabel.Tag = this.Result;
			this.Owner.dislikeLabel.Tag = this.Result;
			this.Owner.likeLabel.Enabled = true;
			this.Owner.dislikeLabel.Enabled = true;
			AssistantPopup.history.Add(this.Owner.currentResult);
			this.Owner.historyTabButton.Available = true;
		}

		public string Result;

		public AssistantPopup Owner;
	}

	/// <summary>
	/// Same steps as CreationSuccessHandler for a rework request.
	/// </summary>
	private sealed class EditSuccessHandler
	{
		public EditSuccessHandler()
		{
		}

		internal void ApplyResult()
		{
			this.Owner.resultApplyButton.Enabled = true;
			this.Owner.resultCopyLabel.Enabled = true;
			this.Owner.likeLabel.Tag = this.Result;
			this.Owner.dislikeLabel.Tag = this.Result;
			this.Owner.likeLabel.Enabled = true;
			this.Owner.dislikeLabel.Enabled = true;
			AssistantPopup.history.Add(this.Owner.currentResult);
			this.Owner.historyTabButton.Available = true;
		}

		public string Result;

		public AssistantPopup Owner;
	}

	/// <summary>
	/// Carries a rework-request API error to the UI thread and picks the specific or generic
	/// message the same way as CreationErrorHandler.
	/// </summary>
	private sealed class EditErrorHandler
	{
		public EditErrorHandler()
		{
		}

		internal void ShowApiError()
		{
			if (object.Equals(this.Exception.Message, StringResolver.GetString(1998701714)))
			{
				this.Owner.messageTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701733));
				this.Owner.messageTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701390));
				this.Owner.messageIconLabel.Image = this.Owner.messageImages.Images[StringResolver.GetString(1998701427)];
				this.Owner.messagePanel.Visible = true;
				this.Owner.loadingPanel.Visible = false;
				this.Owner.resultPanel.Visible = false;
				return;
			}
			this.Owner.messageTitleLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701319));
			this.Owner.messageTextLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998701356));
			this.Owner.messageIconLabel.Image = this.Owner.messageImages.Images[StringResolver.GetString(1998701525)];
			this.Owner.messagePanel.Visible = true;
			this.Owner.loadingPanel.Visible = false;
			this.Owner.resultPanel.Visible = false;
		}

		public AIAPIErrorException Exception;

		public AssistantPopup Owner;
	}

	private sealed class ChunkReceiver
	{
		public ChunkReceiver()
		{
		}

		/// <summary>
		/// The first piece of a request finds the result panel hidden, because both request
		/// handlers hide it. That piece resets the result box and feedback controls, disables them
		/// until success, and swaps the loading panel for the result panel. Each byte 32 found cuts
		/// off a piece that ends with it, and Data keeps the rest. Whatever remains, even an empty
		/// array, is queued last before the timer starts.
		/// </summary>
		internal void ShowChunks()
		{
			if (!this.Owner.resultPanel.Visible)
			{
				this.Owner.resultTextBox.Clear();
				this.Owner.likeLabel.Visible = (this.Owner.dislikeLabel.Visible = true);
				this.Owner.feedbackThanksLabel.Visible = false;
				this.Owner.resultApplyButton.Enabled = false;
				this.Owner.resultCopyLabel.Enabled = false;
				this.Owner.likeLabel.Enabled = false;
				this.Owner.dislikeLabel.Enabled = false;
				this.Owner.likeLabel.Tag = string.Empty;
				this.Owner.dislikeLabel.Tag = string.Empty;
				this.Owner.loadingPanel.Visible = false;
				this.Owner.resultPanel.Visible = true;
				this.Owner.resultPanel.Refresh();
			}
			for (int i = 0; i < this.Data.Length; i++)
			{
				if (this.Data[i] == 32)
				{
					this.Owner.pendingChunks.Add(ArrayHelper.GetPortion<byte>(this.Data, 0, i + 1));
					this.Data = ArrayHelper.GetPortion<byte>(this.Data, i + 1, this.Data.Length - i - 1);
				}
			}
			this.Owner.pendingChunks.Add(this.Data);
			this.Owner.streamTimer.Start();
		}

		public AssistantPopup Owner;

		public byte[] Data;
	}

	/// <summary>
	/// Pairs the prompt shown in history with the text streamed for it. Content is overwritten on
	/// every timer tick.
	/// </summary>
	private sealed class AssistantResult
	{
		public AssistantResult()
		{
		}

		public string GetPrompt()
		{
			return this.prompt;
		}

		public void SetPrompt(string value)
		{
			this.prompt = value;
		}

		public string GetContent()
		{
			return this.content;
		}

		public void SetContent(string value)
		{
			this.content = value;
		}

		private string prompt;

		private string content;
	}
}
