    /*
     * Exposes the state of a multi-purpose editor control as typed properties, with one group per
     * kind of value it can edit, such as colours, spacing, fonts, links, page ids, positions and
     * dates. The field editorKind decides which group is live: most value setters return without
     * effect unless editorKind matches, so values assigned while another kind is active are
     * dropped. An accepted value is stored in a private field, UpdateDisplay refreshes the
     * control, and the valueChanged handler is raised, usually only when the value differs. Plain
     * option properties only store a field, and Set/Get helper pairs convert between the shared
     * fields and QuadBorder objects.
     */
    using NorroTor.BL.Core.Providers;
    using NorroTor.BL.Core.Settings;
    using NorroTor.BL.Project.Common;
    using NorroTor.BL.Project.Common.InfoLink;
    using NorroTor.BL.Project.Helpers;
    using NorroTor.BL.Project.Helpers.Fonts;
    using NorroTor.BL.Project.SiteElements;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Padding = NorroTor.Core.DataTypes.Padding;

    public sealed partial class DynamicFieldControl : UserControl, IVisualElement
    {
        #region Properties

        /// <summary>
        /// A plain flag backed by the hasBorder field; setting it neither calls UpdateDisplay nor
        /// raises valueChanged.
        /// </summary>
        [Category("imColor"), DefaultValue(false)]
        public bool UseCustomColor
        {
            get
            {
                return hasBorder;
            }
            set
            {
                hasBorder = value;
            }
        }

        /// <summary>
        /// Stored as given, with no range check, redraw or event; the designer default is 0xff
        /// (255).
        /// </summary>
        [Category("imColor"), DefaultValue(0xff)]
        public int Opacity
        {
            get
            {
                return opacity;
            }
            set
            {
                opacity = value;
            }
        }

        [Category("imColor"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XMLColor FillColor
        {
            get
            {
                // Wraps the stored Color in a new XMLColor on every read.
                return new XMLColor(fillColor);
            }
            set
            {
                // Accepted only in Color mode and only when the colour differs, compared as Color
                // after ToColor, so reassigning the same colour neither redraws nor raises
                // valueChanged.
                if (editorKind == EditorKind.Color && this.fillColor != value.ToColor())
                {
                    this.fillColor = value.ToColor();
                    // UpdateDisplay runs before valueChanged is raised, the order the value
                    // setters here follow.
                    UpdateDisplay();
                    if (this.valueChanged != null)
                    {
                        this.valueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imColors"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public XMLColor[] BorderColors
        {
            get
            {
                // Returns the stored array itself, so a caller that edits its elements changes the
                // palette without a redraw or event.
                return colorPalette;
            }
            set
            {
                // Unlike FillColor there is no equality check: in BorderColors mode every
                // assignment, even of the same array, redraws and raises valueChanged. The array
                // is stored as given, and GetBorderColors later reads indices 0 to 3 from it.
                if (editorKind == EditorKind.BorderColors)
                {
                    colorPalette = value;
                    UpdateDisplay();
                    if (this.valueChanged != null)
                    {
                        this.valueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// New instances get an 8-pixel top margin and none on the other sides.
        /// </summary>
        protected override System.Windows.Forms.Padding DefaultMargin => new System.Windows.Forms.Padding(0, 8, 0, 0);

        /// <summary>
        /// Writes the palette directly in the fixed order Left, Right, Top, Bottom (indices 0 to
        /// 3). This bypasses BorderColors, so there is no editorKind check, no redraw and no
        /// valueChanged event.
        /// </summary>
        public void SetBorderColors(QuadBorderColors a)
        {
            colorPalette = new XMLColor[4]
            {
                        new XMLColor(a.Left.ToColor()),
                        new XMLColor(a.Right.ToColor()),
                        new XMLColor(a.Top.ToColor()),
                        new XMLColor(a.Bottom.ToColor())
            };
        }

        /// <summary>
        /// Reads the palette back in the same index order that SetBorderColors writes, so the
        /// palette must hold at least four entries. When a is null a new QuadBorderColors is
        /// created; otherwise the passed object is filled in and returned.
        /// </summary>
        public QuadBorderColors GetBorderColors(QuadBorderColors a)
        {
            if (a == null)
            {
                a = new QuadBorderColors();
            }
            // Each side gets a fresh XMLColor built from the Color rather than the stored
            // instance, so later edits to the returned object leave colorPalette alone.
            a.Left = new XMLColor(colorPalette[0].ToColor());
            a.Right = new XMLColor(colorPalette[1].ToColor());
            a.Top = new XMLColor(colorPalette[2].ToColor());
            a.Bottom = new XMLColor(colorPalette[3].ToColor());
            return a;
        }

        [Category("imNumbers"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Padding Spacing
        {
            get
            {
                return padding;
            }
            set
            {
                // One padding field serves three editor kinds: plain numbers, border radii and
                // border widths. In any other mode the assignment is ignored, and equal values are
                // skipped, so redraw and valueChanged happen only on a real change.
                if (editorKind == EditorKind.Numbers || editorKind == EditorKind.BorderRadius || editorKind == EditorKind.BorderWidths)
                {
                    if (padding != value)
                    {
                        padding = value;
                        UpdateDisplay();
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Packs the four corner radii into the shared Padding: TopLeft to Left, TopRight to Right,
        /// BottomLeft to Top and BottomRight to Bottom. GetBorderRadius undoes exactly this
        /// mapping, so the two must change together. Going through Spacing means the call has no
        /// effect unless editorKind is one of its three accepted kinds.
        /// </summary>
        public void SetBorderRadius(QuadBorderRadius a)
        {
            Spacing = new Padding
            {
                Left = a.TopLeft,
                Right = a.TopRight,
                Top = a.BottomLeft,
                Bottom = a.BottomRight
            };
        }

        /// <summary>
        /// Reverses the mapping of SetBorderRadius. For example, a padding of Left 4, Right 8, Top
        /// 2 and Bottom 0 yields TopLeft 4, TopRight 8, BottomLeft 2 and BottomRight 0. A null
        /// argument gets a new QuadBorderRadius; otherwise the given object is filled and returned.
        /// </summary>
        public QuadBorderRadius GetBorderRadius(QuadBorderRadius a)
        {
            if (a == null)
            {
                a = new QuadBorderRadius();
            }
            a.TopLeft = padding.Left;
            a.TopRight = padding.Right;
            a.BottomLeft = padding.Top;
            a.BottomRight = padding.Bottom;
            return a;
        }

        /// <summary>
        /// Copies the four widths side for side into Spacing, so the same editorKind gate and
        /// change check apply.
        /// </summary>
        public void SetBorderWidths(QuadBorderWidths a)
        {
            Spacing = new Padding
            {
                Left = a.Left,
                Right = a.Right,
                Top = a.Top,
                Bottom = a.Bottom
            };
        }

        /// <summary>
        /// The side-for-side reverse of SetBorderWidths; a null argument is replaced by a new
        /// QuadBorderWidths.
        /// </summary>
        public QuadBorderWidths GetBorderWidths(QuadBorderWidths a)
        {
            if (a == null)
            {
                a = new QuadBorderWidths();
            }
            a.Left = padding.Left;
            a.Right = padding.Right;
            a.Top = padding.Top;
            a.Bottom = padding.Bottom;
            return a;
        }

        /// <summary>
        /// Routes through Spacing, so it is ignored outside the Numbers, BorderRadius and
        /// BorderWidths kinds.
        /// </summary>
        public void SetPadding(Padding a)
        {
            Spacing = a;
        }

        public Padding GetPadding()
        {
            // Builds a new Padding from the four stored sides instead of returning the field.
            return new Padding(padding.Left, padding.Top, padding.Right, padding.Bottom);
        }

        /// <summary>
        /// A plain setting kept in fitMode, with no refresh or event.
        /// </summary>
        [Category("imMarginHorVer"), DefaultValue(default(FitMode)), Browsable(true)]
        public FitMode MarginOrientation
        {
            get
            {
                return fitMode;
            }
            set
            {
                fitMode = value;
            }
        }

        [Category("imMarginHorVer"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Point MarginLocation
        {
            get
            {
                return anchorPoint;
            }
            set
            {
                // Accepted only in Margin mode and only for a different point, which triggers a
                // redraw and then valueChanged.
                if (editorKind == EditorKind.Margin && anchorPoint != value)
                {
                    anchorPoint = value;
                    UpdateDisplay();
                    if (this.valueChanged != null)
                    {
                        this.valueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// The new modifier hides Control.Size. Code that holds this control as a Control or
        /// UserControl still reaches the WinForms pixel size, while this property holds the edited
        /// Dimensions value.
        /// </summary>
        [Category("imDimensions"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Dimensions Size
        {
            get
            {
                return this.dimensions;
            }
            set
            {
                // Change detection relies on Dimensions.Equals; only a differing value in
                // Dimensions mode redraws and raises valueChanged.
                if (editorKind == EditorKind.Dimensions && !this.dimensions.Equals(value))
                {
                    this.dimensions = value;
                    UpdateDisplay();
                    if (this.valueChanged != null)
                    {
                        this.valueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// WidthEnabled, FixedSize and HeightEnabled are bare flags over isAutoSize, constrainWidth
        /// and heightEnabled. They are not tied to editorKind and do not refresh the control.
        /// </summary>
        [Category("imDimensions"), DefaultValue(true)]
        public bool WidthEnabled
        {
            get
            {
                return this.isAutoSize;
            }
            set
            {
                this.isAutoSize = value;
            }
        }

        [Category("imDimensions"), DefaultValue(false)]
        public bool FixedSize
        {
            get
            {
                return this.constrainWidth;
            }
            set
            {
                this.constrainWidth = value;
            }
        }

        [Category("imDimensions"), DefaultValue(true)]
        public bool HeightEnabled
        {
            get
            {
                return this.heightEnabled;
            }
            set
            {
                this.heightEnabled = value;
            }
        }

        [Category("imDropDown"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public int DropDownIndex
        {
            get
            {
                return this.dropDownIndex;
            }
            set
            {
                // DropDown, ComboBox and PictureDropDown all share this index; any other kind
                // drops the assignment.
                if (editorKind != EditorKind.DropDown && editorKind != EditorKind.ComboBox && editorKind != EditorKind.PictureDropDown)
                {
                    return;
                }
                // Assigning the index already held is skipped entirely.
                if (this.dropDownIndex != value)
                {
                    this.dropDownIndex = value;
                    UpdateDisplay();
                    // An index of -1 is still stored and drawn but raises no valueChanged, so
                    // clearing the selection is silent while choosing an item notifies listeners.
                    if (this.valueChanged != null && this.dropDownIndex != -1)
                    {
                        this.valueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imDropDown"), Browsable(false), DefaultValue(null)]
        public List<string> DropDownItems
        {
            get
            {
                return this.autoCompleteItems;
            }
            set
            {
                // Not gated by editorKind. The list reference is stored as given and the display
                // is refreshed.
                this.autoCompleteItems = value;
                UpdateDisplay();
                // The cached popup is disposed and the field is nulled, so no popup built from the
                // previous items stays referenced. The null-conditional call covers the case where
                // none was created yet.
                this.dropDownPopup?.Dispose();
                this.dropDownPopup = null;
            }
        }

        /// <summary>
        /// Backed by maxLength2, with a designer default of 9. The type is nullable, so null is a
        /// valid stored value.
        /// </summary>
        [Category("imDropDown"), Browsable(false), DefaultValue(9)]
        public int? DropDownDefaultIndex
        {
            get
            {
                return this.maxLength2;
            }
            set
            {
                this.maxLength2 = value;
            }
        }

        /// <summary>
        /// DropDownChecked keeps columnFlags and DropDownDisabled keeps checkedItems. Both arrays
        /// are stored by reference, with no check that their length matches DropDownItems.
        /// </summary>
        [Category("imDropDown"), Browsable(false), DefaultValue(typeof(bool[]), "null"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool[] DropDownChecked
        {
            get
            {
                return this.columnFlags;
            }
            set
            {
                this.columnFlags = value;
            }
        }

        [Category("imDropDown"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DefaultValue(typeof(bool[]), "null")]
        public bool[] DropDownDisabled
        {
            get
            {
                return this.checkedItems;
            }
            set
            {
                this.checkedItems = value;
            }
        }

        /// <summary>
        /// DropDownEditable, DropDownEmptyText and DropDownSorted are stored options only; changing
        /// them does not redraw.
        /// </summary>
        [Category("imDropDown"), DefaultValue(false)]
        public bool DropDownEditable
        {
            get
            {
                return this.dropDownEditable;
            }
            set
            {
                this.dropDownEditable = value;
            }
        }

        [Category("imDropDown"), DefaultValue(null)]
        public string DropDownEmptyText
        {
            get
            {
                return this.defaultLabel;
            }
            set
            {
                this.defaultLabel = value;
            }
        }

        [Category("imDropDown"), DefaultValue(false)]
        public bool DropDownSorted
        {
            get
            {
                return this.dropDownSorted;
            }
            set
            {
                this.dropDownSorted = value;
            }
        }

        [Category("imFont"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FontContainer Font
        {
            get
            {
                // Returns a new FontContainer whose size is clamped between borderThickness and
                // expandedWidth: Max raises it to the lower bound first, then Min caps it. With
                // borderThickness 6 and expandedWidth 72, a stored size of 4 reads as 6, 12 stays
                // 12, and 100 reads as 72. The stored fontContainer keeps its unclamped size.
                return new FontContainer(this.fontContainer, (float)Math.Min((float)this.expandedWidth, Math.Max((float)this.borderThickness, this.fontContainer.Size)));
            }
            set
            {
                if (editorKind == EditorKind.Font)
                {
                    // A null font is rejected with ArgumentNullException, but only in Font mode;
                    // in other modes the outer check drops it silently.
                    if (value == null) throw new ArgumentNullException(StringResolver.GetString(1999411236));
                    // The whole-value change test is taken before the field is overwritten, and it
                    // decides whether valueChanged fires.
                    bool flag = !this.fontContainer.Equals(value);
                    // Records which parts changed, each computed against the old font: the family,
                    // the size, the bold bit (Style & 1) and the italic bit (Style & 2). For an
                    // old style of 1 and a new style of 3, only the fourth flag is set. This
                    // object is passed to listeners in place of EventArgs.Empty.
                    ViewFlags a = new ViewFlags();
                    a.SetFirst(!object.Equals(this.fontContainer.FontFamily, value.FontFamily));
                    a.SetSecond(this.fontContainer.Size != value.Size);
                    a.SetThird((((byte)this.fontContainer.Style & 1) == 1) != (((byte)value.Style & 1) == 1));
                    a.SetFourth((((byte)this.fontContainer.Style & 2) == 2) != (((byte)value.Style & 2) == 2));
                    this.fontContainer = value;
                    // The cached bold and italic flags are re-derived from the new style so they
                    // match the stored font.
                    this.boldChecked = ((byte)this.fontContainer.Style & 1) == 1;
                    this.fontItalic = ((byte)this.fontContainer.Style & 2) == 2;
                    // The redraw happens even when the font is equal; the event and the reset of
                    // fontSizePending happen only on a change.
                    UpdateDisplay();
                    if (flag)
                    {
                        this.fontSizePending = false;
                        this.valueChanged?.Invoke(this, a);
                    }
                }
            }
        }

        [Category("imFont"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FontSampleVisible
        {
            get
            {
                return this.fontSampleVisible;
            }
            set
            {
                this.fontSampleVisible = value;
                // The flag is always stored, but it reaches boldLabel only in Font mode and only
                // once that label exists.
                if (editorKind == EditorKind.Font && this.boldLabel != null)
                {
                    this.boldLabel.Visible = this.fontSampleVisible;
                }
            }
        }

        [Category("imFont"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool FontStyleVisible
        {
            get
            {
                return this.fontStyleVisible;
            }
            set
            {
                this.fontStyleVisible = value;
                // As with FontSampleVisible, the flag is pushed to fontStyleLabel only in Font
                // mode when that label exists.
                if (editorKind == EditorKind.Font && this.fontStyleLabel != null)
                {
                    this.fontStyleLabel.Visible = this.fontStyleVisible;
                }
            }
        }

        /// <summary>
        /// Stores a reference to a ToolStripButton; the setter does not subscribe to it or change
        /// its state.
        /// </summary>
        [Browsable(false), DefaultValue(null)]
        public ToolStripButton BoldButton
        {
            get
            {
                return this.boldButton;
            }
            set
            {
                this.boldButton = value;
            }
        }

        /// <summary>
        /// Backed by the browseButton field; it is stored only, like BoldButton.
        /// </summary>
        [Browsable(false), DefaultValue(null)]
        public ToolStripButton ItalicButton
        {
            get
            {
                return this.browseButton;
            }
            set
            {
                this.browseButton = value;
            }
        }

        /// <summary>
        /// FontUnderline, FontEnabled and FontLabelText are stored settings backed by autoClose,
        /// allowMulti and fontLabelText, and none of them redraws.
        /// </summary>
        [Category("imFont"), DefaultValue(false)]
        public bool FontUnderline
        {
            get
            {
                return this.autoClose;
            }
            set
            {
                this.autoClose = value;
            }
        }

        [Category("imFont"), DefaultValue(true)]
        public bool FontEnabled
        {
            get
            {
                return this.allowMulti;
            }
            set
            {
                this.allowMulti = value;
            }
        }

        [Category("imFont")]
        public string FontLabelText
        {
            get
            {
                return this.fontLabelText;
            }
            set
            {
                this.fontLabelText = value;
            }
        }

        [Category("imLink"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NorroTor.BL.Project.Common.InfoLink.InfoLink LinkTarget
        {
            get
            {
                return infoLink;
            }
            set
            {
                // Only Link mode accepts a value, and null is ignored. The display refreshes on
                // every accepted assignment, while valueChanged fires only when object.Equals
                // finds the old and new links different.
                if (editorKind == EditorKind.Link && value != null)
                {
                    // The previous link is kept so the comparison below can run after the field is
                    // replaced.
                    InfoLink myIL = this.infoLink;
                    this.infoLink = value;
                    UpdateDisplay();
                    if (this.valueChanged != null && !Equals(myIL, infoLink))
                    {
                        this.valueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// LinkUnderlined and LinkNewWindow are stored flags backed by isAutoHeight and allowEdit.
        /// </summary>
        [Category("imLink"), DefaultValue(true)]
        public bool LinkUnderlined
        {
            get
            {
                return this.isAutoHeight;
            }
            set
            {
                this.isAutoHeight = value;
            }
        }

        [Category("imLink"), DefaultValue(true)]
        public bool LinkNewWindow
        {
            get
            {
                return this.allowEdit;
            }
            set
            {
                this.allowEdit = value;
            }
        }

        [Category("imPage"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int PageId
        {
            get
            {
                return this.homeNodeId;
            }
            set
            {
                // Outside Page mode the assignment is dropped before any lookup.
                if (editorKind != EditorKind.Page)
                {
                    return;
                }
                // The id is normalised to one of three results. The invalid-page marker is kept as
                // is, an id that the current project's SiteElements can resolve is kept, and any
                // other id is replaced by the home node id, so an unresolvable id ends up as the
                // home node.
                if (value == InfoPage.GetInvalidPageID())
                {
                    this.homeNodeId = InfoPage.GetInvalidPageID();
                }
                else if (ProjectProvider.Project.SiteElements.GetByID(value) != null)
                {
                    this.homeNodeId = value;
                }
                else
                {
                    this.homeNodeId = InfoPage.GetHomeNodeID();
                }
                // There is no equality check, so every accepted assignment, including one with the
                // same id, redraws and raises valueChanged.
                UpdateDisplay();
                if (this.valueChanged != null)
                {
                    this.valueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A stored option backed by hasPageClear.
        /// </summary>
        [Category("imPage"), DefaultValue(false)]
        public bool PageSelectable
        {
            get
            {
                return this.hasPageClear;
            }
            set
            {
                this.hasPageClear = value;
            }
        }

        [Category("imMultiPage"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> PageIds
        {
            get
            {
                // Returns the stored list itself; editing it changes the control's ids without a
                // redraw or event.
                return this.pageIds;
            }
            set
            {
                // Compared element by element with SequenceEqual, so both the current list and the
                // new value must be non-null. An equal sequence in a new list is not stored, and a
                // differing list is stored by reference.
                if (editorKind == EditorKind.MultiPage && !this.pageIds.SequenceEqual(value))
                {
                    this.pageIds = value;
                    UpdateDisplay();
                    this.valueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        [Category("imLevel"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LevelId
        {
            get
            {
                return this.levelId;
            }
            set
            {
                if (editorKind != EditorKind.Level)
                {
                    return;
                }
                // Applies the same three-way normalisation as PageId, except that an unresolved id
                // falls back to InfoPage.GetMapNode rather than the home node. Every accepted
                // assignment then redraws and raises valueChanged.
                if (value == InfoPage.GetInvalidPageID())
                {
                    this.levelId = InfoPage.GetInvalidPageID();
                }
                else if (ProjectProvider.Project.SiteElements.GetByID(value) != null)
                {
                    this.levelId = value;
                }
                else
                {
                    this.levelId = InfoPage.GetMapNode();
                }
                UpdateDisplay();
                if (this.valueChanged != null)
                {
                    this.valueChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A stored option backed by hasPageClearAlt.
        /// </summary>
        [Category("imLevel"), DefaultValue(false)]
        public bool LevelExpanded
        {
            get
            {
                return this.hasPageClearAlt;
            }
            set
            {
                this.hasPageClearAlt = value;
            }
        }

        [Category("imSiteNode"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SiteNodeId
        {
            get
            {
                return this.invalidPageId;
            }
            set
            {
                if (editorKind != EditorKind.SiteNode)
                {
                    return;
                }
                // No validation or change check is made: any int is stored, followed by a redraw
                // and valueChanged.
                this.invalidPageId = value;
                UpdateDisplay();
                this.valueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Holds an InfoPageSelectorDialog.SelectionMode value, stored without refresh or event.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public InfoPageSelectorDialog.SelectionMode LinkBinding
        {
            get
            {
                return this.linkBinding;
            }
            set
            {
                this.linkBinding = value;
            }
        }

        /// <summary>
        /// Gives one view over the four id-based kinds, so callers can read or write ids without
        /// checking editorKind themselves.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> ItemIds
        {
            get
            {
                List<int> list = new List<int>();
                switch (editorKind)
                {
                    // MultiPage returns the stored list itself, not a copy. The other id kinds
                    // return a new one-element list, and any other kind returns an empty list.
                    case EditorKind.MultiPage:
                        return this.PageIds;
                    case EditorKind.Page:
                        list.Add(this.PageId);
                        break;
                    case EditorKind.Level:
                        list.Add(this.LevelId);
                        break;
                    case EditorKind.SiteNode:
                        list.Add(this.SiteNodeId);
                        break;
                    default:
                        return list;
                }
                return list;
            }
            set
            {
                // Writes go through the public setters, so their validation, redraw and events
                // apply. For Page, Level and SiteNode only value[0] is used, so the list must hold
                // at least one element; other kinds ignore the assignment.
                switch (editorKind)
                {
                    case EditorKind.MultiPage:
                        PageIds = value;
                        break;
                    case EditorKind.Page:
                        PageId = value[0];
                        break;
                    case EditorKind.Level:
                        LevelId = value[0];
                        break;
                    case EditorKind.SiteNode:
                        SiteNodeId = value[0];
                        break;
                }
            }
        }

        [Category("imTransition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Transition Transition
        {
            get
            {
                return this.transition;
            }
            set
            {
                // Change detection calls Equals on the stored transition, so only a differing
                // value in Transition mode redraws and notifies.
                if (editorKind == EditorKind.Transition && !this.transition.Equals(value))
                {
                    this.transition = value;
                    UpdateDisplay();
                    if (this.valueChanged != null)
                    {
                        this.valueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// A stored flag backed by isSmoothed.
        /// </summary>
        [Category("imTransition"), DefaultValue(true)]
        public bool TransitionEnabled
        {
            get
            {
                return this.isSmoothed;
            }
            set
            {
                this.isSmoothed = value;
            }
        }

        [Category("imPriceFormat"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PriceFormat PriceFormat
        {
            get
            {
                return priceFormat;
            }
            set
            {
                // Follows the same gate, compare, redraw and notify sequence as the other value
                // setters, keyed to PriceFormat mode.
                if (editorKind == EditorKind.PriceFormat && !(priceFormat.Equals(value)))
                {
                    this.priceFormat = value;
                    UpdateDisplay();
                    this.valueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Write-only: assigning redraws in any mode without raising valueChanged, and the designer
        /// default is the euro sign.
        /// </summary>
        [Category("imPriceFormat"), DefaultValue("€"), Browsable(false)]
        public string CurrencySymbol
        {
            set
            {
                this.currencySymbol = value;
                UpdateDisplay();
            }
        }

        [Category("imCustomDialog"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CustomDialogText
        {
            get
            {
                return currentFormat;
            }
            set
            {
                // Uses string Equals on the current text, so the stored text must be non-null
                // whenever a value is assigned in CustomDialog mode.
                if (editorKind == EditorKind.CustomDialog && !currentFormat.Equals(value))
                {
                    this.currentFormat = value;
                    UpdateDisplay();
                    this.valueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        [Category("imShadow"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ShadowFormat Shadow
        {
            get
            {
                return this.shadow;
            }
            set
            {
                if (editorKind == EditorKind.Shadow && !this.shadow.Equals(value))
                {
                    // Stores the result of Clone rather than the caller's object. Unlike the other
                    // value setters it calls no UpdateDisplay, so only valueChanged follows.
                    this.shadow = (ShadowFormat)value.Clone();
                    this.valueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// A stored flag backed by shadowEnabled.
        /// </summary>
        [Category("imShadow"), DefaultValue(true)]
        public bool ShadowEnabled
        {
            get
            {
                return this.shadowEnabled;
            }
            set
            {
                this.shadowEnabled = value;
            }
        }

        [Category("imAlign"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Alignment Alignment
        {
            get
            {
                return alignment;
            }
            set
            {
                // The change is measured before the field is written. In Align mode the redraw
                // always runs, and the event fires only when the alignment differs.
                if (editorKind == EditorKind.Align)
                {
                    bool flag = this.alignment != value;
                    this.alignment = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// A stored flag backed by alignToBorder.
        /// </summary>
        [Category("imAlign"), DefaultValue(false)]
        public bool AlignToBorder
        {
            get
            {
                return this.alignToBorder;
            }
            set
            {
                this.alignToBorder = value;
            }
        }

        /// <summary>
        /// Backed by isSimpleAlign; setting it does not redraw.
        /// </summary>
        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PositionVisible
        {
            get
            {
                return this.isSimpleAlign;
            }
            set
            {
                this.isSimpleAlign = value;
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HVAlignment HvAlignment
        {
            get
            {
                return this.hvAlignment;
            }
            set
            {
                // HvAlignment is the only position setter that ignores centered; it needs scope
                // All.
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.All)
                {
                    bool flag = this.hvAlignment != value;
                    this.hvAlignment = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Alignment HorizontalAlignment
        {
            get
            {
                return this.alignmentSide;
            }
            set
            {
                // Needs Position mode, Horizontal scope and centered true. With centered false
                // this assignment is dropped and HorizontalPairAlignment takes writes instead.
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.Horizontal && this.centered)
                {
                    bool flag = this.alignmentSide != value;
                    this.alignmentSide = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HorizontalTwoAlignment HorizontalPairAlignment
        {
            get
            {
                return this.horizontalPairAlignment;
            }
            set
            {
                // The non-centered horizontal counterpart of HorizontalAlignment; as elsewhere,
                // the redraw runs on every accepted write and the event only on a change.
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.Horizontal && !this.centered)
                {
                    bool flag = this.horizontalPairAlignment != value;
                    this.horizontalPairAlignment = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VerticalAlignment VerticalAlignment
        {
            get
            {
                return this.verticalAlignment;
            }
            set
            {
                // Needs Vertical scope with centered true; VerticalPairAlignment covers the
                // non-centered case.
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.Vertical && this.centered)
                {
                    bool flag = this.verticalAlignment != value;
                    this.verticalAlignment = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public VerticalTwoAlignment VerticalPairAlignment
        {
            get
            {
                return this.verticalPairAlignment;
            }
            set
            {
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.Vertical && !this.centered)
                {
                    bool flag = this.verticalPairAlignment != value;
                    this.verticalPairAlignment = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CornerAlignment CornerAlignment
        {
            get
            {
                return this.cornerAlignment;
            }
            set
            {
                // Needs Corner scope with centered false; the centered counterpart is
                // CornerCenterAlignment.
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.Corner && !this.centered)
                {
                    bool flag = this.cornerAlignment != value;
                    this.cornerAlignment = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CornerCenterAlignment CornerCenterAlignment
        {
            get
            {
                return this.cornerCenterAlignment;
            }
            set
            {
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.Corner && this.centered)
                {
                    bool flag = this.cornerCenterAlignment != value;
                    this.cornerCenterAlignment = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Position Position
        {
            get
            {
                return this.position;
            }
            set
            {
                // Needs Position scope with centered false; PositionCenter handles the centered
                // case.
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.Position && !this.centered)
                {
                    bool flag = this.position != value;
                    this.position = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imPosition"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PositionCenter PositionCenter
        {
            get
            {
                return this.positionCenter;
            }
            set
            {
                if (editorKind == EditorKind.Position && this.alignmentGroup == AlignmentGroup.Position && this.centered)
                {
                    bool flag = this.positionCenter != value;
                    this.positionCenter = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// PositionScope and Centered together pick which single position property accepts writes.
        /// All selects HvAlignment, Horizontal selects HorizontalAlignment when centered and
        /// HorizontalPairAlignment when not, and Vertical selects VerticalAlignment or
        /// VerticalPairAlignment the same way. Corner selects CornerCenterAlignment or
        /// CornerAlignment, and Position selects PositionCenter or Position. Changing either flag
        /// redraws nothing by itself.
        /// </summary>
        [Category("imPosition"), DefaultValue(AlignmentGroup.All)]
        public AlignmentGroup PositionScope
        {
            get
            {
                return this.alignmentGroup;
            }
            set
            {
                this.alignmentGroup = value;
            }
        }

        [Category("imPosition"), DefaultValue(true)]
        public bool Centered
        {
            get
            {
                return this.centered;
            }
            set
            {
                this.centered = value;
            }
        }

        [Category("imDateTime"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DateTime
        {
            get
            {
                return this.createdAt;
            }
            set
            {
                if (editorKind == EditorKind.DateTime)
                {
                    // Compares the full DateTime, including the time, unlike DateOnly. In DateTime
                    // mode the redraw always runs, and the event fires only on a change.
                    bool flag = this.createdAt != value;
                    this.createdAt = value;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        [Category("imDate"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime DateOnly
        {
            get
            {
                // Applies .Date again, so the getter never exposes a time part.
                return this.dateOnly.Date;
            }
            set
            {
                if (editorKind == EditorKind.Date)
                {
                    // Only the date part is stored and compared. Assigning 14:30 on the stored day
                    // counts as no change, so it redraws without an event, and the stored value
                    // sits at midnight.
                    bool flag = this.dateOnly != value.Date;
                    this.dateOnly = value.Date;
                    UpdateDisplay();
                    if (flag)
                    {
                        this.valueChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Holds an IAiRequestProvider reference with no refresh or event.
        /// </summary>
        [DefaultValue(null)]
        public IAiRequestProvider DataBinding
        {
            get
            {
                return this.dataBinding;
            }
            set
            {
                this.dataBinding = value;
            }
        }
        #endregion

        #region Statics

        /// <summary>
        /// Turns a comma-separated string into list entries: each piece is trimmed and prefixed
        /// with a resolved string, so "a, b" gives two entries that both begin with that prefix. If
        /// any resulting entry equals a second resolved string, the whole result is discarded and
        /// an empty list is returned.
        /// </summary>
        private static List<string> SplitDropDownItems(string a)
        {
            List<string> list = new List<string>(a?.Split(',').Select(by => StringResolver.GetString(1998635487) + by.Trim()));
            // One matching entry is enough to empty the list, whatever the other pieces hold.
            if (list.Contains(StringResolver.GetString(1999411403)))
            {
                return new List<string>();
            }
            return list;
        }

        #endregion
    }
