using NorroTor.BL.Project.Common.Responsive.Interfaces;
using NorroTor.BL.Project.SectionFormats.Backgrounds;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using System;

public sealed partial class ImageListBackgroundEditor
{
    // Controls that the designer code builds and the other parts use; their declarations
    // were missing.
    private System.Windows.Forms.ToolStripButton addButton;
    private System.Windows.Forms.ToolStripMenuItem addMenuItem;
    private System.Windows.Forms.Panel advancedOptionsPanel;
    private ImageButton advancedTabButton;
    private DynamicFieldControl animationColorControl;
    private DynamicFieldControl animationFirstColorControl;
    private SeparatorLabel animationHeaderLabel;
    private DynamicFieldControl animationImageControl;
    private DynamicFieldControl animationSecondColorControl;
    private SeparatorLabel backgroundTypeLabel;
    private SeparatorLabel colorHeaderLabel;
    private ActionLabel colorStatesLabel;
    private DynamicFieldControl defaultColorControl;
    private System.Windows.Forms.ToolTip disabledToolTip;
    private System.Windows.Forms.ToolStripSeparator dividerSeparator;
    private System.Windows.Forms.ToolStrip dividerToolStrip;
    private DynamicFieldControl firstSizeControl;
    private DynamicFieldControl fontColorControl;
    private DynamicFieldControl fontControl;
    private DynamicFieldControl fontSizeControl;
    private DynamicFieldControl fontStyleControl;
    private System.Windows.Forms.ToolStrip formatToolStrip;
    private DynamicFieldControl imageListDisplayControl;
    private System.Windows.Forms.ContextMenuStrip itemsContextMenu;
    private System.Windows.Forms.ToolStripButton marginsButton;
    private System.Windows.Forms.Panel optionsPanel;
    private System.Windows.Forms.TableLayoutPanel patternLayout;
    private DynamicFieldControl patternOpacityControl;
    private DynamicFieldControl patternScaleControl;
    private DynamicFieldControl patternSourceControl;
    private DynamicFieldControl patternTypeControl;
    private SeparatorLabel previewLabel;
    private System.Windows.Forms.ToolStripButton removeButton;
    private System.Windows.Forms.ToolStripMenuItem removeMenuItem;
    private DynamicFieldControl secondSizeControl;
    private System.Windows.Forms.ToolStripButton selectButton;
    private System.Windows.Forms.ToolStripMenuItem selectMenuItem;
    private System.Windows.Forms.ToolStrip selectToolStrip;
    private System.Windows.Forms.Panel sizePanel;
    private System.Windows.Forms.TableLayoutPanel solidColorLayout;
    private System.Windows.Forms.TableLayoutPanel styleLayout;
    private ImageButton styleTabButton;
    private SeparatorLabel textStyleLabel;
    private System.Windows.Forms.Panel textStylePanel;
    private DynamicFieldControl videoFallbackControl;
    private System.Windows.Forms.TableLayoutPanel videoLayout;
    private DynamicFieldControl videoOpacityControl;

    // Controls the code names under other names (another version of the pane): the designer
    // points them at its own controls of the same role, or creates them (map and animation
    // fields, the borders row).
    private DynamicFieldControl addressControl;
    private DynamicFieldControl zoomControl;
    private DynamicFieldControl mapOpacityControl;
    private DynamicFieldControl staySecondsControl;
    private DynamicFieldControl transitionSecondsControl;
    private DynamicFieldControl animationDensityControl;
    private DynamicFieldControl animationSizeControl;
    private System.Windows.Forms.TableLayoutPanel pnlImage;
    private System.Windows.Forms.TableLayoutPanel pnlVideo;
    private System.Windows.Forms.TableLayoutPanel pnlMap;
    private System.Windows.Forms.TableLayoutPanel pnlGoogleStaticMap;
    private System.Windows.Forms.TableLayoutPanel pnlSectionFormatBackgroundAnimations;
    private System.Windows.Forms.TableLayoutPanel pnlHtml;
    private System.Windows.Forms.TableLayoutPanel pnlShape;
    private DynamicFieldControl plImageList;
    private System.Windows.Forms.Panel pnlImageListDisplayType;
    private DynamicFieldControl cbImageListDisplayType;
    private DynamicFieldControl plImageEffectSpeed;
    private System.Windows.Forms.ContextMenuStrip cmSectionIcons;
    private System.Windows.Forms.ToolStripButton tsbtCopy;
    private System.Windows.Forms.ToolStripButton tsbtPaste;

    // Hit areas of the preview: a divider's icon box and the span it answers to, each mapped to
    // the divider's index; -1 while no divider is hovered.
    private Dictionary<RectangleF, int> buttonsIconDirDic = new Dictionary<RectangleF, int>();
    private Dictionary<RectangleF, int> sectionRectangleDic = new Dictionary<RectangleF, int>();
    private int mouseMovingOverSplitIconIndex = -1;
    private Pen hoverPen = new Pen(Color.FromArgb(71, 115, 153), 1);

    // The clipboard format the copied section backgrounds are stored under.
    private string clipboardKeyName = typeof(ImageListBackgroundEditor).FullName;

    // Set when the user picks another video or poster image (or the animation image), so the
    // files generated from the old one are dropped on save.
    private bool videoSourceChanged;
    private bool posterImageChanged;
    private bool middleMarginEdited;
}
