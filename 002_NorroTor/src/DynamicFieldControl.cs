/*
 * Implements a WinForms editor field whose current editor kind (InputKind) decides which of many
 * stored values it stands for: plain or masked text, a file path, an image source with URL or
 * relative path, a number, a hyperlink, a page list, and others. Each kind keeps its value in its
 * own field. The public setters check the current kind, store the value, refresh the display
 * through UpdateDisplay, and raise valueChanged when something changed. Setters that affect layout
 * call LayoutContent, or call UpdateFlagLabel and LayoutContent only while isInitialized is set.
 * Switching InputKind clears that flag. HasNoValue reads the field that matches the current kind.
 * Child controls such as inputBox may not exist yet, and in that case setters update only their
 * backing field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers.FileBrowser;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.SiteElements;

[DefaultProperty("Text")]
[DefaultEvent("OnValueChanged")]
public sealed partial class DynamicFieldControl : UserControl, IVisualElement
{
    #region event implementations
    /// <summary>
    /// Handler chains filled by the Add/Remove accessor methods below. valueChanged is the one the
    /// value setters in this code raise after a change.
    /// </summary>
    private EventHandler valueChanged;
    private EventHandler onFileChanged;
    private EventHandler enterPressed;
    private EventHandler editRequested;
    private EventHandler onCommit;
    #endregion
    #region private marks
    #region drawing
    /// <summary>
    /// Drawing metrics and palette used when the control lays out and paints its parts.
    /// </summary>
    private int borderWidth = 3;
    private Color actionBackColor = Color.FromArgb(252, 252, 252);
    private Color disabledBackground = Color.FromArgb(235, 235, 235);
    private Color borderColor = Color.FromArgb(225, 230, 235);
    private Color strokeColor = Color.FromArgb(188, 190, 191);
    private Color accentColor = Color.FromArgb(8, 133, 174);

    private Color labelBackColor = Color.FromArgb(252, 252, 252);
    private Color hoverBackColor = Color.FromArgb(222, 231, 241);
    private Color highlightColor = Color.FromArgb(201, 216, 233);
    private Color foreColor = Color.FromArgb(64, 64, 64);

    /// <summary>
    /// Pixel widths of the layout columns, such as the caption column, the dropdown and the
    /// buttons.
    /// </summary>
    private int labelColumnWidth = 90;
    private int dropdownWidth = 150;
    private int defaultWidth = 130;
    private int compactWidth = 70;
    private int buttonWidth = 50;
    private int expandedWidth = 200;

    private int borderThickness = 1;
    /// <summary>
    /// Also the control height set in the constructor, so the field starts at this size before any
    /// layout runs.
    /// </summary>
    private int defaultHeight = 30;
    #endregion

    /// <summary>
    /// Cleared whenever InputKind changes. While it is false, the IconSide, ShowThumbnails,
    /// ShowFolders, AllowAbsolutePath and AllowRelativePath setters store their value but skip the
    /// caption or flag relayout.
    /// </summary>
    private bool isInitialized;
    private Rectangle bounds;

    private Label captionLabel;
    private Label arrowLabel;
    private Label flagLabel;
    private Label altTextLabel;
    private Label actionLabel;
    private Label valueLabel;
    /// <summary>
    /// Text entry child. Setters for IsReadOnly, AutoComplete, IsPassword and BackColor push their
    /// value to it only when it already exists.
    /// </summary>
    private TextBox inputBox;
    private Label captionLabel2;
    private Label actionLabel2;
    private Label nextLabel;
    private Label downLabel;
    private Label clearLabel;
    private Label boldLabel;
    private Label fontStyleLabel;
    private Label alignLeftLabel;
    private Label alignCenterLabel;
    private Label alignRightLabel;
    private Label alignJustifyLabel;
    private Panel datePanel;
    private DateTimePicker datePicker;
    private AssistantPopup contentPicker;
    private DropDownForm dropDownPopup;

    private bool hasFocus;
    private bool fontSizePending;
    /// <summary>
    /// Starts from the project's content direction in the constructor.
    /// </summary>
    private bool isRightToLeft;
    private bool isDropDownOpen;
    private ContextMenuStrip contextMenu;
    private EditorKind editorKind;

    /// <summary>
    /// Backing store for the overridden BackColor. It is copied into the input box and value label
    /// rather than painted by this control.
    /// </summary>
    private Color backColor = Color.Transparent;

    private bool hasFileMenu;
    /// <summary>
    /// Initialised to one of the two values that the ThemeName setter accepts.
    /// </summary>
    private string themeName = StringResolver.GetString(1998635582);
    private int defaultWidth2 = 130;
    private bool isHidden;
    private FieldState iconSide = FieldState.Right;
    private ImageList imageList;
    private bool isInteractive = true;
    private ToolTip toolTip;

    private bool acceptsEnter;
    private bool isReadOnly;
    private int maxLength;
    private bool autoSelect = true;
    private bool autoComplete;
    private bool isPassword;
    /// <summary>
    /// Stored text for textBox and comboBox kinds. It may hold a substituted form of line breaks
    /// when IsEscaped is on, and RawText converts it back on read.
    /// </summary>
    private string textValue = string.Empty;
    private IconKind iconKind;
    /// <summary>
    /// Value for the maskedTextBox kind; HasNoValue tests it for emptiness.
    /// </summary>
    private string alternateTextValue = string.Empty;

    /// <summary>
    /// Value for the file, video and audio kinds.
    /// </summary>
    private string filePath = string.Empty;
    private SourceKind fileNameSource;
    /// <summary>
    /// Image or resource source. For the image kind, a null value here means HasNoValue reports
    /// empty.
    /// </summary>
    private Source fileOrigin;
    private string linkUrl = string.Empty;
    private string embedUrl = string.Empty;
    /// <summary>
    /// Read through GetSourceFlag. LoadSource sets it to its argument, and assigning SelectedSource
    /// resets it to false.
    /// </summary>
    private bool isSourceSet;
    private string fileFilter = StringResolver.GetString(1998636701);
    private string folderPath = string.Empty;
    private string altFolderPath = string.Empty;

    private Size iconSize = new Size(16, 16);

    private bool mirrorImages;
    private List<string> allowedExtensions;
    private bool autoDetectType = true;
    private bool allowDocuments;
    private bool allowVideos;
    private List<FileBrowserImageType> imageTypes;
    private bool allowAbsolutePath;
    private bool allowOther;
    private bool useAccessibility;
    private bool accessibilityFlag;
    private AccessibilityProperties accessibility;

    private decimal numericValue;
    /// <summary>
    /// Upper clamp for NumericValue, 3840 by default, matching the designer DefaultValue below.
    /// </summary>
    private decimal endValue = new decimal(3840);
    /// <summary>
    /// Lower clamp for NumericValue, 0 by default.
    /// </summary>
    private decimal minValue;
    private decimal stepValue = decimal.One;
    private bool allowNegative;
    private bool allowDecimal;

    private bool isNullable = true;
    private bool hasBorder;
    private int opacity = 255;
    private Color fillColor = Color.Transparent;
    private XMLColor[] colorPalette;
    private NorroTor.Core.DataTypes.Padding padding = new NorroTor.Core.DataTypes.Padding();
    private FitMode fitMode;
    private Point anchorPoint;
    private Dimensions dimensions = new Dimensions(0, 0, default(UnitType));
    private bool isAutoSize = true;
    private bool constrainWidth;
    private bool heightEnabled = true;

    /// <summary>
    /// Selected item index, where -1 means nothing is selected. HasNoValue treats -1 as empty for
    /// dropDown and comboBox. SelectedSource sets it from the image lookup.
    /// </summary>
    private int dropDownIndex = -1;
    private List<string> autoCompleteItems = new List<string>();
    private int? maxLength2;
    private bool[] columnFlags;
    private bool[] checkedItems;
    private bool dropDownEditable;
    private string defaultLabel;
    private bool dropDownSorted;

    private FontContainer fontContainer = new FontContainer(8f);
    private bool boldChecked;
    private bool fontItalic;
    private bool fontSampleVisible = true;
    private bool fontStyleVisible = true;
    private ToolStripButton boldButton;
    private ToolStripButton browseButton;
    private bool autoClose;
    private bool allowMulti = true;
    private string fontLabelText;

    private NorroTor.BL.Project.Common.InfoLink.InfoLink infoLink;
    private bool isAutoHeight = true;
    private bool allowEdit = true;
    /// <summary>
    /// Field initialisers run before the constructor body, so each instance reads these page ids
    /// from InfoPage once, at creation.
    /// </summary>
    private int homeNodeId = InfoPage.GetHomeNodeID();
    private bool hasPageClear;
    private List<int> pageIds = new List<int>();
    private int levelId = InfoPage.GetMapNode();
    private bool hasPageClearAlt;
    /// <summary>
    /// Same kind of id that HasNoValue compares ItemIds[0] against, although HasNoValue calls
    /// InfoPage.GetInvalidPageID() again rather than reading this field.
    /// </summary>
    private int invalidPageId = InfoPage.GetInvalidPageID();
    private InfoPageSelectorDialog.SelectionMode linkBinding;

    private Transition transition = new Transition();
    private bool isSmoothed = true;
    private PriceFormat priceFormat = new PriceFormat();
    private string currencySymbol = StringResolver.GetString(1999411231);
    private string currentFormat = string.Empty;
    private ShadowFormat shadow = new ShadowFormat();
    private bool shadowEnabled = true;

    private Alignment alignment;
    private bool alignToBorder;
    private bool isSimpleAlign;
    private HVAlignment hvAlignment;
    private Alignment alignmentSide;
    private HorizontalTwoAlignment horizontalPairAlignment;
    private VerticalAlignment verticalAlignment;
    private VerticalTwoAlignment verticalPairAlignment;
    private CornerAlignment cornerAlignment;
    private CornerCenterAlignment cornerCenterAlignment;
    private Position position;
    private PositionCenter positionCenter;
    private AlignmentGroup alignmentGroup;
    private bool centered = true;

    /// <summary>
    /// Both timestamps are captured when the instance is created, not when a date editor is shown.
    /// </summary>
    private DateTime createdAt = DateTime.Now;
    private DateTime dateOnly = DateTime.Today;

    private IAiRequestProvider dataBinding;
    private IButtonControl acceptButton;
    private bool isDragging;
    private IContainer components;
    #endregion
    /// <summary>
    /// Builds the child layout first, then sets the outer margin, the height and double buffering.
    /// </summary>
    public DynamicFieldControl()
    {
        InitializeEditorLayout();

        Margin = new System.Windows.Forms.Padding(0, 8, 0, 0);

        Height = defaultHeight;

        // Double buffering reduces flicker when the custom-drawn parts repaint.
        DoubleBuffered = true;

        // A missing project yields false through the null-conditional and ?? chain. An edited
        // object that is explicitly not RTL-capable forces left-to-right, while a null object or
        // null flag leaves the project setting in place.
        isRightToLeft = ProjectProvider.Project?.WebsiteContentDirectionRTL ?? false;
        if (ProjectProvider.Project?.CurrentEditedObject?.RTLCapable == false)
            isRightToLeft = false;
    }

    #region event accessors
    /// <summary>
    /// Subscribes to valueChanged, which the value setters raise after a change.
    /// </summary>
    public void AddClickListener(EventHandler handler)
    {
        valueChanged += handler;
    }
    public void RemoveClickListener(EventHandler handler)
    {
        valueChanged -= handler;
    }
    public void AddOnFileChanged(EventHandler handler)
    {
        onFileChanged += handler;
    }
    public void RemoveOnFileChanged(EventHandler handler)
    {
        onFileChanged -= handler;
    }
    /// <summary>
    /// Adds the handler to the enterPressed chain.
    /// </summary>
    public void AddOnSourceChanged(EventHandler handler)
    {
        enterPressed += handler;
    }
    public void RemoveOnSourceChanged(EventHandler handler)
    {
        enterPressed -= handler;
    }
    /// <summary>
    /// Adds the handler to the editRequested chain.
    /// </summary>
    public void AddOnSelectionChanged(EventHandler handler)
    {
        editRequested += handler;
    }
    public void RemoveOnSelectionChanged(EventHandler handler)
    {
        editRequested -= handler;
    }
    public void AddOnCommit(EventHandler handler)
    {
        onCommit += handler;
    }
    public void RemoveOnCommit(EventHandler handler)
    {
        onCommit -= handler;
    }
    #endregion

    /// <summary>
    /// Decides emptiness from the field that belongs to the current InputKind. Kinds in the long
    /// group near the end always count as having a value. Kinds not listed at all, such as Slider
    /// and resourceFile, fall to default and count as empty.
    /// </summary>
    public bool HasNoValue()
    {
        switch (InputKind)
        {
            case EditorKind.textBox:
                return string.IsNullOrEmpty(RawText);
            case EditorKind.maskedTextBox:
                return string.IsNullOrEmpty(alternateTextValue);
            case EditorKind.file:
            case EditorKind.video:
            case EditorKind.audio:
                return string.IsNullOrEmpty(filePath);
            case EditorKind.image:
                return fileOrigin == null;
            case EditorKind.hyperlink:
                // A link counts as empty when it is missing, or when its Type is the enum default
                // and it has no tip text. An InfoLinkNone assigned by the InputKind setter can
                // therefore still count as set once it carries a tip.
                return infoLink == null || (infoLink.Type == default && string.IsNullOrEmpty(infoLink.TipText));
            case EditorKind.page:
            case EditorKind.pageList:
                // A list holding only the invalid-page id counts as empty; for example,
                // {GetInvalidPageID()} returns true, while {homeNode} returns false.
                return ItemIds.Count == 0 || (ItemIds.Count == 1 && ItemIds[0] == InfoPage.GetInvalidPageID());
            case EditorKind.transition:
                return Transition == null;
            case EditorKind.dropDown:
                // A dropDown is empty when it has no items or no selection. A comboBox checks only
                // the index, because a typed value can exist without list items.
                return DropDownItems.Count == 0 || dropDownIndex == -1;
            case EditorKind.comboBox:
                return dropDownIndex == -1;
            case EditorKind.priceFormat:
                return PriceFormat == null;
            case EditorKind.color:
            case EditorKind.padding:
            case EditorKind.number:
            case EditorKind.font:
            case EditorKind.dimensions:
            case EditorKind.alignment:
            case EditorKind.shadow:
            case EditorKind.date:
            case EditorKind.checkList:
            case EditorKind.fitMode:
            case EditorKind.anchor:
            case EditorKind.time:
            case EditorKind.position:
            case EditorKind.corner:
            case EditorKind.verticalAlignment:
            case EditorKind.button:
            case EditorKind.label:
                return false;
            default:
                return true;
        }
    }

    [DefaultValue(typeof(Color), "Transparent")]
    public override Color BackColor
    {
        // Returns the stored field, so the value reads back as set even before any child control
        // exists.
        get => backColor;
        set
        {
            backColor = value;

            // Only children that already exist are recoloured here.
            if (inputBox != null)
                inputBox.BackColor = backColor;

            if (valueLabel != null)
                valueLabel.BackColor = backColor;
        }
    }

    #region private properties
    [Category("imAllControls")]
    [DefaultValue(false)]
    public bool IsFlagged
    {
        get => hasFileMenu;
        // Any change triggers an immediate LayoutContent, whether or not the control is
        // initialised.
        set { hasFileMenu = value; LayoutContent(this, EventArgs.Empty); }
    }
    [Category("imAllControls")]
    [DefaultValue("Evo")]
    public string ThemeName
    {
        get => themeName;
        set
        {
            // Only null, empty, or one of two resolved theme names is accepted; any other value
            // throws before the field changes. An empty value is stored as is.
            if (!string.IsNullOrEmpty(value) && value != StringResolver.GetString(1998635582) && value != StringResolver.GetString(1998635716))
                throw new Exception(StringResolver.GetString(1998634292));

            themeName = value;
            LayoutContent(this, EventArgs.Empty);
        }
    }

    [Category("imAllControls")]
    [DefaultValue(typeof(EditorKind), "textBox")]
    public EditorKind InputKind
    {
        get => editorKind;
        set
        {
            // A new kind invalidates the current layout. Clearing isInitialized makes the guarded
            // setters hold off relayout until it is set again.
            editorKind = value;
            // Switching to hyperlink always replaces any existing link with a fresh InfoLinkNone,
            // so the earlier link value is discarded.
            if (value == EditorKind.hyperlink) infoLink = new NorroTor.BL.Project.Common.InfoLink.InfoLinkNone();
            isInitialized = false;
        }
    }
    [Category("imAllControls")]
    [Browsable(true)]
    [DefaultValue("")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override string Text
    {
        get => base.Text;
        set
        {
            base.Text = value;
            // The caption mirrors the control text once the label has been created.
            if (captionLabel != null) captionLabel.Text = value;
        }
    }
    [Category("imAllControls")]
    [DefaultValue(130)]
    public int DefaultWidth { get => defaultWidth2; set { defaultWidth2 = value; } }

    [Category("imAllControls")]
    [DefaultValue(false)]
    public bool IsHidden { get => isHidden; set { isHidden = value; } }

    [Category("imAllControls")]
    [DefaultValue(typeof(FieldState), "Right")]
    public FieldState IconSide { get => iconSide; set { iconSide = value; if (isInitialized) UpdateCaptionLabel(); } }

    [Category("imAllControls")]
    [DefaultValue(null)]
    public ImageList ImageList { get => imageList; set { imageList = value; UpdateDisplay(); } }
    [Category("imAllControls")]
    [DefaultValue(true)]
    public bool ShowSelectButton { get => isInteractive; set { isInteractive = value; } }
    [Category("imAllControls")]
    [DefaultValue(null)]
    public ToolTip TooltipControl { get => toolTip; set { toolTip = value; } }

    [Category("imTextBox")]
    [DefaultValue(false)]
    public bool IsEscaped { get => acceptsEnter; set { acceptsEnter = value; } }
    [Category("imTextBox")]
    [DefaultValue(false)]
    [Browsable(true)]
    public bool IsReadOnly
    {
        get => isReadOnly;
        set
        {
            // The read-only state drives both the input box editability and its colours. The
            // disabled grey with the dim fore colour marks it read-only, and the action background
            // with black text restores it.
            isReadOnly = value;
            if (inputBox != null)
            {
                inputBox.ReadOnly = isReadOnly;
                if (isReadOnly)
                {
                    inputBox.BackColor = disabledBackground;
                    inputBox.ForeColor = foreColor;
                }
                else
                {
                    inputBox.BackColor = actionBackColor;
                    inputBox.ForeColor = Color.Black;
                }
            }
        }
    }

    [Category("imTextBox")]
    [DefaultValue(0)]
    public int MaxLength { get => maxLength; set { maxLength = value; } }
    [Category("imTextBox")]
    [DefaultValue(true)]
    public bool AutoSelect { get => autoSelect; set { autoSelect = value; } }
    [Category("imTextBox")]
    [DefaultValue(false)]
    public bool AutoComplete
    {
        get => autoComplete;
        set
        {
            // Enabling sets Append completion with the AllUrl source. Disabling only sets the mode
            // to None and leaves the source as it was.
            autoComplete = value;
            if (inputBox != null)
            {
                if (value)
                {
                    inputBox.AutoCompleteMode = AutoCompleteMode.Append;
                    inputBox.AutoCompleteSource = AutoCompleteSource.AllUrl;
                }
                else
                {
                    inputBox.AutoCompleteMode = AutoCompleteMode.None;
                }
            }
        }
    }
    [Category("imTextBox")]
    [DefaultValue(false)]
    public bool IsPassword
    {
        get => isPassword;
        set
        {
            // Uses the system password character on the input box when one exists.
            isPassword = value;
            if (inputBox != null)
            {
                inputBox.UseSystemPasswordChar = isPassword;
            }
        }
    }

    [Category("imTextBox")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string RawText
    {
        get
        {
            // Reading converts the stored form back by replacing one resolved token with another.
            // This reverses the substitution the setter applies when IsEscaped is on, and null
            // storage reads as empty.
            if (textValue != null)
                return textValue.Replace(StringResolver.GetString(1998770568), StringResolver.GetString(1998595999));

            return string.Empty;
        }
        set
        {
            // Writes are ignored unless the kind is textBox or comboBox.
            if (editorKind == EditorKind.textBox || editorKind == EditorKind.comboBox)
            {
                string newValue = value;

                // With IsEscaped on, one resolved token is removed and the token the getter
                // restores is replaced, so the text is stored in a single-line form.
                if (acceptsEnter)
                    newValue = newValue.Replace(StringResolver.GetString(1998622783), string.Empty).Replace(StringResolver.GetString(1998595999), StringResolver.GetString(1998770568));

                // Compares against the stored form after substitution, so re-assigning equivalent
                // text neither refreshes the display nor raises valueChanged.
                if (textValue != newValue)
                {
                    textValue = newValue;
                    UpdateDisplay();
                    valueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }

    [Category("imTextBox")]
    [DefaultValue(default(IconKind))]
    public IconKind ValueFormat { get => iconKind; set => iconKind = value; }

    [Category("imMaskedTextBox")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string MaskedText
    {
        get => alternateTextValue;
        set
        {
            // Ignored for other kinds, and assigning the current value is a no-op with no event.
            if (editorKind != EditorKind.maskedTextBox || alternateTextValue == value)
                return;

            alternateTextValue = value;
            UpdateDisplay();

            if (valueChanged != null)
                valueChanged(this, EventArgs.Empty);
        }
    }

    [Category("imMaskedTextBox")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool HasValidIpAddress
    {
        get
        {
            bool result = false;

            if (inputBox != null)
            {
                string[] splited = inputBox.Text.Split('.');

                result = true;
                for (int i = 0; i < splited.Length; i++)
                {
                    int part = 0;

                    if (!int.TryParse(splited[i], out part))
                    {
                        result = false;
                        break;
                    }
                    else
                    {
                        if (part < 0 || part > 255)
                        {
                            result = false;
                            break;
                        }
                    }
                }

                // The count check runs after the loop, so a four-part text can pass only when
                // every part was also valid.
                if (splited.Length != 4)
                    result = false;
            }

            return result;
        }
    }

    [Category("imFileSelect")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string FilePath
    {
        get => filePath;
        set
        {
            // Only the file, video and audio kinds store a path; for other kinds the assignment is
            // dropped silently.
            if (editorKind != EditorKind.file && editorKind != EditorKind.video && editorKind != EditorKind.audio)
                return;

            if (filePath != value)
            {
                filePath = value;
                UpdateDisplay();

                valueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    [Category("imFileSelect")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public SourceKind FileSelection
    {
        get => fileNameSource;
        set
        {
            // Unlike the other value setters, this one has no InputKind guard, so it updates for
            // any kind.
            if (fileNameSource != value)
            {
                fileNameSource = value;
                UpdateDisplay();

                if (valueChanged != null) valueChanged.Invoke(this, EventArgs.Empty);
            }
        }
    }

    [Category("imFileSelect")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Source SelectedSource
    {
        get => fileOrigin;
        set
        {
            // Only the image and resourceFile kinds accept a source. The assignment always
            // refreshes the display, resets the source flag and raises valueChanged, even when the
            // same source is assigned again.
            if (editorKind == EditorKind.image || editorKind == EditorKind.resourceFile)
            {
                fileOrigin = value;

                // The image list is loaded lazily on first use, after PictureKey or FallbackKey
                // has dropped it.
                if (imageList == null) LoadImages();

                // A null source passes a null path to the lookup, so the selected index follows
                // the new value.
                dropDownIndex = FindImageIndex(value?.OriginalPath);

                // When accessibility support and decorative-by-default are both on, a newly
                // assigned source with no accessibility data gets a decorative one. Setting
                // through Accessibility also updates the alt-text icon.
                if (fileOrigin != null && UseAccessibility && DefaultDecorative && Accessibility == null)
                    Accessibility = new AccessibilityProperties() { IsDecorative = true };

                UpdateDisplay();
                SetSourceFlag(false);
                valueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    [Category("imFileSelect")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string UrlPath
    {
        get => linkUrl;
        set
        {
            // Stored only for the image kind while AllowAbsolutePath is on, and only when the
            // value changes.
            if (editorKind == EditorKind.image && AllowAbsolutePath && linkUrl != value)
            {
                linkUrl = value;
                UpdateDisplay();

                valueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
    [Category("imFileSelect")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string RelativePath
    {
        get => embedUrl;
        set
        {
            // Stored only for the image kind while AllowRelativePath is on, and only when the
            // value changes.
            if (editorKind == EditorKind.image && AllowRelativePath && embedUrl != value)
            {
                embedUrl = value;
                UpdateDisplay();

                valueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public bool GetSourceFlag()
    {
        return isSourceSet;
    }
    private void SetSourceFlag(bool value)
    {
        isSourceSet = value;
    }
    /// <summary>
    /// Requires a current project, because ProjectProvider.Project is dereferenced without a null
    /// check. Unlike the SelectedSource setter, it does not check the kind, recompute
    /// dropDownIndex, apply decorative accessibility or raise valueChanged.
    /// </summary>
    public void LoadSource(string sourceRef, bool sourceSet)
    {
        fileOrigin = ProjectProvider.Project.Sources.GetSourceByRef(sourceRef);
        SetSourceFlag(sourceSet);
        UpdateDisplay();
    }

    [Category("imFileSelect")]
    [DefaultValue("*")]
    public string FileFilter { get => fileFilter; set => fileFilter = value; }
    [Category("imFileSelect")]
    [Browsable(true)]
    [DefaultValue(typeof(string), "")]
    public string PictureKey { get => folderPath; set { folderPath = value; if (imageList != null) { imageList.Images.Clear(); imageList = null; } } }
    [Category("imFileSelect")]
    [Browsable(true)]
    [DefaultValue(typeof(string), "")]
    public string FallbackKey { get => altFolderPath; set { altFolderPath = value; if (imageList != null) { imageList.Images.Clear(); imageList = null; } } }
    [Category("imFileSelect")]
    [DefaultValue(typeof(Size), "16, 16")]
    public Size IconSize { get => iconSize; set => iconSize = value; }
    [Category("imFileSelect")]
    [DefaultValue(false)]
    public bool RecursiveSearch { get => mirrorImages; set => mirrorImages = value; }
    [Category("imFileSelect")]
    [DefaultValue(null)]
    public List<string> AllowedExtensions { get => allowedExtensions; set => allowedExtensions = value; }
    [Category("imFileSelect")]
    [DefaultValue(true)]
    public bool AutoDetectType { get => autoDetectType; set => autoDetectType = value; }
    [Category("imFileSelect")]
    [DefaultValue(false)]
    public bool ShowThumbnails
    {
        get => allowDocuments;
        set
        {
            // Each of these four flag setters returns early when the value is unchanged. Otherwise
            // it rebuilds the flag label and layout only after initialisation.
            if (allowDocuments == value)
                return;

            allowDocuments = value;

            if (isInitialized)
            {
                UpdateFlagLabel();
                LayoutContent(this, EventArgs.Empty);
            }
        }
    }
    [Category("imFileSelect")]
    [DefaultValue(false)]
    public bool ShowFolders
    {
        get => allowVideos;
        set
        {
            if (allowVideos == value)
                return;

            allowVideos = value;

            if (isInitialized)
            {
                UpdateFlagLabel();
                LayoutContent(this, EventArgs.Empty);
            }
        }
    }
    [Category("imFileSelect")]
    [DefaultValue(null)]
    public List<FileBrowserImageType> ImageTypes { get => imageTypes; set => imageTypes = value; }
    [Category("imFileSelect")]
    [DefaultValue(false)]
    public bool AllowAbsolutePath
    {
        get => allowAbsolutePath;
        set
        {
            if (allowAbsolutePath == value)
                return;

            allowAbsolutePath = value;

            if (isInitialized)
            {
                UpdateFlagLabel();
                LayoutContent(this, EventArgs.Empty);
            }
        }
    }
    [Category("imFileSelect")]
    [DefaultValue(false)]
    public bool AllowRelativePath
    {
        get => allowOther;
        set
        {
            if (allowOther == value)
                return;

            allowOther = value;

            if (isInitialized)
            {
                UpdateFlagLabel();
                LayoutContent(this, EventArgs.Empty);
            }
        }
    }
    [Category("imFileSelect")]
    [DefaultValue(false)]
    public bool UseAccessibility { get => useAccessibility; set => useAccessibility = value; }

    /// <summary>
    /// Shows the alt-text label if it has been created.
    /// </summary>
    public void ShowIcon()
    {
        if (altTextLabel != null)
            altTextLabel.Show();
    }
    /// <summary>
    /// Hides the alt-text label if it has been created.
    /// </summary>
    public void HideIcon()
    {
        if (altTextLabel != null)
            altTextLabel.Hide();
    }

    [Category("imFileSelect")]
    [DefaultValue(false)]
    public bool DefaultDecorative
    {
        get => accessibilityFlag;
        set
        {
            // Read when SelectedSource assigns a source and when Accessibility chooses its icon.
            accessibilityFlag = value;
        }
    }
    [Category("imFileSelect")]
    public AccessibilityProperties Accessibility
    {
        get => accessibility;
        set
        {
            accessibility = value;
            // The second bitmap is chosen when a source is present and either no accessibility
            // data exists with decorative-by-default on, or the data is non-empty. For example, a
            // source with null data and DefaultDecorative true gives the second bitmap; with
            // DefaultDecorative false it gives the first.
            if (altTextLabel != null) altTextLabel.Image = ((HasSourceValue() && (accessibility == null && accessibilityFlag || accessibility != null && !accessibility.IsEmpty())) ? ImageResources.GetBitmap002() : ImageResources.GetBitmap001());
        }
    }

    [Category("imNumeric")]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public decimal NumericValue
    {
        // The raw value is clamped on read. With the defaults of 0 and 3840, a stored 5000 reads
        // as 3840 and a stored -5 reads as 0, while the field keeps the unclamped number.
        get => Math.Min(endValue, Math.Max(minValue, numericValue));
        set
        {
            // Only the number and Slider kinds accept values.
            if (editorKind != EditorKind.number && editorKind != EditorKind.Slider)
                return;

            // The change test uses the raw values before the assignment, so the display always
            // refreshes but valueChanged fires only on a real change.
            bool c = numericValue != value;

            numericValue = value;
            UpdateDisplay();

            if (c && valueChanged != null)
                valueChanged(this, EventArgs.Empty);
        }
    }

    [Category("imNumeric")]
    [DefaultValue(typeof(decimal), "3840")]
    public decimal MaximumValue { get => endValue; set => endValue = value; }

    [Category("imNumeric")]
    [DefaultValue(typeof(decimal), "0")]
    public decimal MinimumValue { get => minValue; set => minValue = value; }

    [Category("imNumeric")]
    [DefaultValue(typeof(decimal), "1")]
    public decimal StepValue { get => stepValue; set => stepValue = value; }

    [Category("imNumeric")]
    [DefaultValue(false)]
    public bool AllowNegative { get => allowNegative; set => allowNegative = value; }

    [Category("imNumeric")]
    [DefaultValue(false)]
    public bool AllowDecimal { get => allowDecimal; set => allowDecimal = value; }

    [Category("imColor")]
    [DefaultValue(true)]
    public bool ShowAlpha { get => isNullable; set => isNullable = value; }
    #endregion
}
