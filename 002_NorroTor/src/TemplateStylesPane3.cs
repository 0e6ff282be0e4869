/*
 * Edits the default styles held in GetValue().Defaults, plus the page-to-top settings, through one
 * set of WinForms fields, and shows the result as a rendered preview image. The element drop-down
 * chooses which of ten elements is being edited. OnElementChanged shows the matching fields and
 * loads their values, and each change handler writes the edited value back into GetValue() and
 * calls UpdatePreview. UpdatePreview draws every element onto a bitmap on a background task,
 * records each element's rectangle in elementBounds and hands the image to the picture box on the
 * UI thread, where a click maps back to an element through OnPreviewMouseDown. The suppressEvents
 * flag stops handlers from writing while values are loaded in code, and MoveNext must fill the
 * lists and record field positions before MovePrevious enables events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Analysis;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.Core.DataTypes;
using NorroTor.Core.Helpers;
using NorroTor.Core.Helpers.Fonts;
using ImageMagick;
using Helper = NorroTor.Core.Helpers.Helper;

/// <summary>
/// Every handler reads and writes the style object returned by the base class's GetValue(), and
/// each one returns early when that object is null.
/// </summary>
public sealed class TemplateStylesPane3 : TemplateStylesFacadeLoader
{
	/// <summary>
	/// Container for the image lists, error provider and labels that InitializeComponent creates
	/// with it; Dispose releases it.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private SeparatorLabel settingsSeparator;

	private SeparatorLabel pageSeparator;

	private ActionLabel enabledCheck;

	/// <summary>
	/// Hit-test rectangles written by UpdatePreview, one per drawn element: 0 title, 1 path, 2-7
	/// headings 1-6, 8 body, 9-11 active, hover and visited links, 12 date, 14 field, 15 button and
	/// 16 image. Slot 13 is never written, so it stays an empty rectangle that contains no point
	/// and OnPreviewMouseDown never matches it.
	/// </summary>
	private System.Drawing.Rectangle[] elementBounds = new System.Drawing.Rectangle[17];

	/// <summary>
	/// While true, every change handler returns before touching the styles, and UpdatePreview draws
	/// nothing. It starts true so nothing fires during construction and control setup, and
	/// MovePrevious is where it is first cleared.
	/// </summary>
	private bool suppressEvents = true;

	/// <summary>
	/// Mirrors the horizontal layout of the preview. The constructor replaces the initial true with
	/// the project's content-direction setting.
	/// </summary>
	private bool isRightToLeft = true;

	private System.Windows.Forms.Panel previewPanel;

	private System.Windows.Forms.PictureBox previewPicture;

	private SeparatorLabel previewSeparator;

	private System.Windows.Forms.ImageList elementImages;

	/// <summary>
	/// Chooses which element the settings panel edits. Its index drives every handler below: 0
	/// title, 1 path, 2 headings, 3 body, 4 links, 5 date and time, 6 field, 7 button, 8
	/// page-to-top and 9 focus outline.
	/// </summary>
	private DynamicFieldControl elementSelector;

	private DynamicFieldControl backColorField;

	private DynamicFieldControl textColorField;

	private DynamicFieldControl decorationField;

	private DynamicFieldControl fontField;

	private DynamicFieldControl cursorField;

	private DynamicFieldControl alignmentField;

	private DynamicFieldControl marginField;

	private DynamicFieldControl lineColorsField;

	private DynamicFieldControl borderRadiusField;

	private ActionLabel innerShadowCheck;

	private System.Windows.Forms.Panel settingsPanel;

	private System.Windows.Forms.TableLayoutPanel mainLayout;

	private System.Windows.Forms.Label bodyInfoLabel;

	private DynamicFieldControl pageToTopImageField;

	private UnderlineLabel pageToTopInfoLabel;

	private DynamicFieldControl borderWidthField;

	private DynamicFieldControl borderColorsField;

	private DynamicFieldControl paddingField;

	private System.Windows.Forms.ErrorProvider errorProvider;

	/// <summary>
	/// Picks heading 1-6. Its index addresses Defaults.HeadingsStyles directly, and -1 means no
	/// heading is selected.
	/// </summary>
	private DynamicFieldControl headingSelector;

	private System.Windows.Forms.Panel headingsPanel;

	private DynamicFieldControl headingAlignmentField;

	private DynamicFieldControl headingFontField;

	private DynamicFieldControl headingMarginsField;

	private DynamicFieldControl headingColorField;

	/// <summary>
	/// Picks the active (0), hover (1) or visited (2) link settings.
	/// </summary>
	private DynamicFieldControl linkSelector;

	private DynamicFieldControl linkBackColorField;

	private DynamicFieldControl linkTextColorField;

	private System.Windows.Forms.ImageList linkImages;

	private System.Windows.Forms.ImageList headingImages;

	private System.Windows.Forms.Panel scrollPanel;

	private System.Windows.Forms.TableLayoutPanel linksLayout;

	private ActionLabel useActiveLinkCheck;

	private System.Windows.Forms.Panel dateFormatPanel;

	private DynamicFieldControl dateFormatField;

	private UnderlineLabel datePreviewLabel;

	private DynamicFieldControl timeFormatField;

	private UnderlineLabel timePreviewLabel;

	private DynamicFieldControl focusOutlineColorField;

	/// <summary>
	/// Localizes the controls built by InitializeComponent and reads the text direction used for
	/// the preview. It also fills the image lists with ten element icons and three link icons, one
	/// per drop-down entry added in MoveNext.
	/// </summary>
	public TemplateStylesPane3()
	{ 
		InitializeComponent( );
		ControlLocalizer.LocalizeControls( this.Controls, StringResolver.GetString( 1999212271 ) );
		Caption.Text = ControlLocalizer.Translate( StringResolver.GetString( 1999212287 ) );
		StatusLabel.Text = ControlLocalizer.Translate( StringResolver.GetString( 1999212196 ) );
		errorProvider.Icon = ImageResources.GetIcon054( );
		elementImages.Images.Add( ImageResources.GetBitmap474( ) );
		elementImages.Images.Add( ImageResources.GetBitmap470( ) );
		elementImages.Images.Add( ImageResources.GetBitmap462( ) );
		elementImages.Images.Add( ImageResources.GetBitmap473( ) );
		elementImages.Images.Add( ImageResources.GetBitmap466( ) );
		elementImages.Images.Add( ImageResources.GetBitmap458( ) );
		elementImages.Images.Add( ImageResources.GetBitmap460( ) );
		elementImages.Images.Add( ImageResources.GetBitmap456( ) );
		elementImages.Images.Add( ImageResources.GetBitmap469( ) );
		elementImages.Images.Add( ImageResources.GetBitmap455( ) );
		linkImages.Images.Add( ImageResources.GetBitmap465( ) );
		linkImages.Images.Add( ImageResources.GetBitmap466( ) );
		linkImages.Images.Add( ImageResources.GetBitmap467( ) );
		// This is the only place the direction is read, so the preview keeps it for the life of
		// the pane.
		isRightToLeft = ProjectProvider.Project.WebsiteContentDirectionRTL;
	}

	public override NorroTor.UI.PaneEnum GetActivePane( ) { return NorroTor.UI.PaneEnum.TemplateDefaultStyles; }

	/// <summary>
	/// Populates the selector lists and records the starting positions of the fields that
	/// OnElementChanged rearranges. The order of the element items defines the indexes 0-9 used
	/// throughout the pane. Inserting or reordering an item therefore means changing every index
	/// comparison, elementImages and OnPreviewMouseDown together.
	/// </summary>
	public override void MoveNext( )
	{
		base.MoveNext( );
		SetIsDraft( true );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999212342 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999212497 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999211847 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999212531 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999211877 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999211783 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999212032 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999212067 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999211809 ) ) );
		elementSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999211972 ) ) );
		// Heading entries 1 to 6 are built from one format string with the number substituted.
		// They match the six HeadingsStyles slots and the names drawn in UpdatePreview.
		for( int i = 1; i <= 6; i++ )
		{ 
			headingSelector.DropDownItems.Add( string.Format( ControlLocalizer.Translate( StringResolver.GetString( 1998598906 ) ), i.ToString( ) ) );
		}
		linkSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999212432 ) ) );
		linkSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999212468 ) ) );
		linkSelector.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1999212127 ) ) );
		// Unlike the caption lists, the date and time format entries are added without
		// ControlLocalizer.Translate.
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999212015 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999212028 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999211917 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999211938 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999211955 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999211584 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999211601 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999211622 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999211636 ) );
		dateFormatField.DropDownItems.Add( StringResolver.GetString( 1999211531 ) );
		timeFormatField.DropDownItems.Add( StringResolver.GetString( 1999211550 ) );
		timeFormatField.DropDownItems.Add( StringResolver.GetString( 1999211568 ) );
		timeFormatField.DropDownItems.Add( StringResolver.GetString( 1999211722 ) );
		timeFormatField.DropDownItems.Add( StringResolver.GetString( 1999211746 ) );
		timeFormatField.DropDownItems.Add( StringResolver.GetString( 1999211770 ) );
		// Two decoration entries. OnLinkChanged and OnAlignmentChanged cast between this index and
		// LinkDecoration, so the order must follow that enum's values.
		decorationField.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1998768304 ) ) );
		decorationField.DropDownItems.Add( ControlLocalizer.Translate( StringResolver.GetString( 1998767997 ) ) );
		// The image field's picture key is an absolute path under the application's startup
		// directory.
		pageToTopImageField.PictureKey = System.Windows.Forms.Application.StartupPath + StringResolver.GetString( 1999211664 );
		// Each field's starting Top is boxed into its Tag so OnElementChanged can move the field
		// and later restore it. OnElementChanged unboxes these with (int) casts, which throw on a
		// null Tag, so this must run before the first element change.
		backColorField.Tag = backColorField.Top;
		textColorField.Tag = textColorField.Top;
		fontField.Tag = fontField.Top;
		alignmentField.Tag = alignmentField.Top;
	}

	public override NorroTor.UI.PaneEnum GetPreviousPane( ) { return NorroTor.UI.PaneEnum.TemplateStyles; }

	public override NorroTor.UI.PaneEnum GetNextPane( ) { return NorroTor.UI.PaneEnum.TemplateStyles; }

	/// <summary>
	/// Prepares the pane for display: selects the title element, then loads the cursor and
	/// page-to-top image sources from the project by their stored ids. Only then does it enable
	/// handlers and draw the first preview, so filling the fields with project values cannot write
	/// back into the styles.
	/// </summary>
	public override void MovePrevious( )
	{
		base.MovePrevious( );
		elementSelector.DropDownIndex = 0;
		cursorField.SelectedSource = GetBusinessManager( ).CurrentProject.Sources.GetSourceByRef( GetValue( ).Defaults.ActiveLinkCursor.SourceId );
		pageToTopImageField.SelectedSource = GetBusinessManager( ).CurrentProject.Sources.GetSourceByRef( GetValue( ).PageToTop.Style.SourceId );
		suppressEvents = false;
		UpdatePreview( );
	}

	/// <summary>
	/// Handles a one-shot request from the project to jump to a given element. Focus outline
	/// selects element 9, page-to-top selects element 8 and any other value selects nothing. The
	/// request is cleared in every case, so it is handled only once.
	/// </summary>
	public override void Refresh2( )
	{
		base.Refresh2( );
		ReportField? selectedReportField = ProjectProvider.Project.SelectedReportField;
		if( selectedReportField.HasValue )
		{ 
			selectedReportField = ProjectProvider.Project.SelectedReportField;
			if( selectedReportField.HasValue )
			{ 
				switch( selectedReportField.GetValueOrDefault( ) )
				{ 
					case ReportField.FocusOutline:
					{ 
						elementSelector.DropDownIndex = 9;
						break;
					}
					case ReportField.PageToTop:
					{ 
						elementSelector.DropDownIndex = 8;
						break;
					}
				}
			}
			ProjectProvider.Project.SelectedReportField = null;
		}
	}

	/// <summary>
	/// Blocks leaving the pane when page-to-top is enabled but no image is chosen. In that case it
	/// shows a message, marks the image field with the error icon, switches to the page-to-top
	/// element, focuses the field and returns false. Otherwise it commits any pending cursor or
	/// page-to-top source choice into the style, then defers to the base class.
	/// </summary>
	public override bool CanClose( )
	{
		System.Collections.Generic.List<System.Windows.Forms.Control> controls = new System.Collections.Generic.List<System.Windows.Forms.Control>( );
		// Errors from an earlier attempt are cleared first, so only current problems are shown.
		errorProvider.Clear( );
		if( GetValue( ).PageToTop.Enabled )
		{ 
			if( pageToTopImageField.SelectedSource == null )
			{ 
				controls.Add( pageToTopImageField );
			}
		}
		if( controls.Count > 0 )
		{ 
			ImageHelpers.ShowMessage( ControlLocalizer.Translate( StringResolver.GetString( 1998642847 ) ), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation );
			// With a single flagged control the icon blinks when its error text changes; with
			// several it never blinks. Only the image field can be added above, so the first case
			// is the one taken.
			errorProvider.BlinkStyle = controls.Count == 1 ? System.Windows.Forms.ErrorBlinkStyle.BlinkIfDifferentError : System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			foreach( System.Windows.Forms.Control control in controls )
			{ 
				errorProvider.SetError( control, ControlLocalizer.Translate( StringResolver.GetString( 1998642868 ) ) );
			}
			// Element 8 holds the flagged image field, so it is selected before Focus so that the
			// field is visible.
			elementSelector.DropDownIndex = 8;
			controls[ 0 ].Focus( );
			return false;
		}
		// GetSourceFlag reports a pending source choice. The style is updated from that choice,
		// and the field is then reloaded from the id the style now holds.
		if( cursorField.GetSourceFlag( ) )
		{ 
			GetValue( ).Defaults.ActiveLinkCursor.Update( cursorField.SelectedSource );
			cursorField.LoadSource( GetValue( ).Defaults.ActiveLinkCursor.SourceId, false );
		}
		if( pageToTopImageField.GetSourceFlag( ) )
		{ 
			GetValue( ).PageToTop.Style.Update( pageToTopImageField.SelectedSource );
			pageToTopImageField.LoadSource( GetValue( ).PageToTop.Style.SourceId, false );
		}
		return base.CanClose( );
	}

	/// <summary>
	/// Disposes and detaches the preview bitmap before the base class applies the changes. The
	/// image is only a rendering of the styles, and UpdatePreview recreates it.
	/// </summary>
	public override void ApplyChanges( PaneManager.PaneNavigation navigation )
	{
		if( previewPicture.Image != null )
		{ 
			previewPicture.Image.Dispose( );
			previewPicture.Image = null;
		}
		base.ApplyChanges( navigation );
	}

	/// <summary>
	/// Renders a stacked sample page from the current styles into a new bitmap. Each element is
	/// placed below the previous one using the previous rect plus a fixed gap, and its rectangle is
	/// stored in elementBounds for hit testing. Drawing happens on a thread-pool task, and the
	/// finished image and layout changes are applied on the UI thread through InvokeSafely.
	/// </summary>
	private void UpdatePreview( )
	{ 
		// Nothing is drawn while handlers are suppressed, when the form is minimized, or when the
		// picture box has no area.
		if( suppressEvents || ParentForm.WindowState == System.Windows.Forms.FormWindowState.Minimized || previewPicture.Width <= 0 || previewPicture.Height <= 0 )
		{ 
			return;
		}
		// The screen height is read on the calling thread before the task starts. It becomes the
		// bitmap height: a tall canvas that the elements are stacked into from the top.
		int virtualHeight = System.Windows.Forms.Screen.FromControl( this ).Bounds.Height;
		System.Threading.Tasks.Task.Factory.StartNew( ( ) =>
		{ 
			// The width is half the layout's maximum width minus 16. With the MaximumSize of 1068
			// set in InitializeComponent, that is 534 - 16 = 518 pixels.
			System.Drawing.Image img = new System.Drawing.Bitmap( mainLayout.MaximumSize.Width / 2 - 16, virtualHeight );
			Graphics g = Graphics.FromImage( img );
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
			Rectangle rect;
			string name;
			Color col;
			int wide;
			int high;
			NorroTor.Core.Helpers.Fonts.Font fntn = GetValue( ).Defaults.BodyStyle.TextFont.GetFont( );
			Color backColor = Color.Empty;
			NorroTor.Core.Helpers.Fonts.Font fnth = GetValue( ).Defaults.TitleStyle.TextFont.GetFont( );
			// When the title uses the default font, or its actual family differs from the selected
			// one, the title is drawn in the body font's family with the title's own size and
			// style. The path and heading fonts follow the same rule.
			if( GetValue( ).Defaults.TitleStyle.TextFont.UseDefault || !GetValue( ).Defaults.TitleStyle.TextFont.ActualFontFamily.Equals( GetValue( ).Defaults.TitleStyle.TextFont.SelectedFontFamily ) )
			{ 
				fnth = new NorroTor.Core.Helpers.Fonts.Font( fntn.FontFamily, fnth.Size, fnth.Style );
			}
			
			//==========================================================
			// Title
			//==========================================================
			name = ControlLocalizer.Translate( StringResolver.GetString( 1999212342 ) );
			SizeF tsize = (SizeF)SystemFontHelper.MeasureText( name, fnth );
			// The title band is inset by TitleHorizontalMargin on both sides and is 4 pixels
			// taller than the text. With a margin of 10 and a 518-pixel image it is 498 wide,
			// spanning x 10 to 507.
			rect = new Rectangle( GetValue( ).Defaults.TitleHorizontalMargin, 0, img.Width - GetValue( ).Defaults.TitleHorizontalMargin * 2, (int)tsize.Height + 4 );
			g.SetClip( rect );
			backColor = GetValue( ).Defaults.TitleStyle.BackgroundColor.ToColor( );
			// A transparent style colour is shown as the picture box's background. Every filled
			// area below uses the same substitution.
			if( backColor == Color.Transparent )
			{ 
				backColor = previewPicture.BackColor;
			}
			g.FillRectangle( new SolidBrush( backColor ), rect );
			StringFormat format = new StringFormat( );
			format.LineAlignment = StringAlignment.Center;
			// Center stays centred. Right in left-to-right mode, or Left in right-to-left mode,
			// goes to the far edge. Anything else keeps the default near edge, so in right-to-left
			// mode the stored left and right are mirrored.
			if( GetValue( ).Defaults.TitleStyle.TextAlignment == Alignment.Center )
			{ 
				format.Alignment = StringAlignment.Center;
			}
			else if( !isRightToLeft && GetValue( ).Defaults.TitleStyle.TextAlignment == Alignment.Right || isRightToLeft && GetValue( ).Defaults.TitleStyle.TextAlignment == Alignment.Left )
			{ 
				format.Alignment = StringAlignment.Far;
			}
			ImageHelpers.RenderText( g, name, fnth, GetValue( ).Defaults.TitleStyle.TextColor, rect, format );
			// Clipping is removed before the four border lines, so the lines are drawn on the
			// band's own edge pixels. The -1 keeps the right and bottom lines inside the
			// rectangle.
			g.ResetClip( );
			// In right-to-left mode the left and right line colours are swapped, mirroring the
			// band.
			g.DrawLine( new Pen( ( isRightToLeft ? GetValue( ).Defaults.TitleLineRightColor : GetValue( ).Defaults.TitleLineLeftColor ).ToColor( ) ), rect.X, rect.Y, rect.X, rect.Y + rect.Height - 1 );
			g.DrawLine( new Pen( ( isRightToLeft ? GetValue( ).Defaults.TitleLineLeftColor : GetValue( ).Defaults.TitleLineRightColor ).ToColor( ) ), rect.X + rect.Width - 1, rect.Y, rect.X + rect.Width - 1, rect.Y + rect.Height - 1 );
			g.DrawLine( new Pen( GetValue( ).Defaults.TitleLineTopColor.ToColor( ) ), rect.X, rect.Y, rect.X + rect.Width - 1, rect.Y );
			g.DrawLine( new Pen( GetValue( ).Defaults.TitleLineBottomColor.ToColor( ) ), rect.X, rect.Y + rect.Height - 1, rect.X + rect.Width - 1, rect.Y + rect.Height - 1 );
			elementBounds[ 0 ] = rect;

			//==========================================================
			// Path
			//==========================================================
			NorroTor.Core.Helpers.Fonts.Font fntp = GetValue( ).Defaults.PathStyle.TextFont.GetFont( );
			if( GetValue( ).Defaults.PathStyle.TextFont.UseDefault || !GetValue( ).Defaults.PathStyle.TextFont.ActualFontFamily.Equals( GetValue( ).Defaults.PathStyle.TextFont.SelectedFontFamily ) )
			{ 
				fntp = new NorroTor.Core.Helpers.Fonts.Font( fntn.FontFamily, fntp.Size, fntp.Style );
			}
			name = ControlLocalizer.Translate( StringResolver.GetString( 1999212497 ) );
			tsize = (SizeF)SystemFontHelper.MeasureText( name, fntp );
			// The path band starts 5 pixels below the title band and uses its own horizontal
			// margin. Both bands are drawn whatever TitleIsVisible and PathIsVisible say, since
			// this method never reads those flags.
			rect = new Rectangle( GetValue( ).Defaults.PathHorizontalMargin, rect.Y + rect.Height + 5, img.Width - GetValue( ).Defaults.PathHorizontalMargin * 2, (int)tsize.Height + 4 );
			g.SetClip( rect );
			g.FillRectangle( new SolidBrush( GetValue( ).Defaults.PathStyle.BackgroundColor.ToColor( ) == Color.Transparent ? previewPicture.BackColor : GetValue( ).Defaults.PathStyle.BackgroundColor.ToColor( ) ), rect );
			format = new StringFormat( );
			format.LineAlignment = StringAlignment.Center;
			if( GetValue( ).Defaults.PathStyle.TextAlignment == Alignment.Center )
			{ 
				format.Alignment = StringAlignment.Center;
			}
			else if( !isRightToLeft && GetValue( ).Defaults.PathStyle.TextAlignment == Alignment.Right || isRightToLeft && GetValue( ).Defaults.PathStyle.TextAlignment == Alignment.Left )
			{ 
				format.Alignment = StringAlignment.Far;
			}
			ImageHelpers.RenderText( g, name, fntp, GetValue( ).Defaults.PathStyle.TextColor, rect, format );
			g.ResetClip( );
			g.DrawLine( new Pen( ( isRightToLeft ? GetValue( ).Defaults.PathLineRightColor : GetValue( ).Defaults.PathLineLeftColor ).ToColor( ) ), rect.X, rect.Y, rect.X, rect.Y + rect.Height - 1 );
			g.DrawLine( new Pen( ( isRightToLeft ? GetValue( ).Defaults.PathLineLeftColor : GetValue( ).Defaults.PathLineRightColor ).ToColor( ) ), rect.X + rect.Width - 1, rect.Y, rect.X + rect.Width - 1, rect.Y + rect.Height - 1 );
			g.DrawLine( new Pen( GetValue( ).Defaults.PathLineTopColor.ToColor( ) ), rect.X, rect.Y, rect.X + rect.Width - 1, rect.Y );
			g.DrawLine( new Pen( GetValue( ).Defaults.PathLineBottomColor.ToColor( ) ), rect.X, rect.Y + rect.Height - 1, rect.X + rect.Width - 1, rect.Y + rect.Height - 1 );
			elementBounds[ 1 ] = rect;

			//==========================================================
			// Headings
			//==========================================================
			for( high = 0; high <= 5; high++ )
			{ 
				NorroTor.Core.Helpers.Fonts.Font fntl = GetValue( ).Defaults.HeadingsStyles[ high ].Styles.TextFont.GetFont( );
				if( GetValue( ).Defaults.HeadingsStyles[ high ].Styles.TextFont.UseDefault || !GetValue( ).Defaults.HeadingsStyles[ high ].Styles.TextFont.ActualFontFamily.Equals( GetValue( ).Defaults.HeadingsStyles[ high ].Styles.TextFont.SelectedFontFamily ) )
				{ 
					fntl = new NorroTor.Core.Helpers.Fonts.Font( fntn.FontFamily, fntl.Size, fntl.Style );
				}
				name = string.Format( ControlLocalizer.Translate( StringResolver.GetString( 1998598906 ) ), ( high + 1 ).ToString( ) );
				tsize = (SizeF)SystemFontHelper.MeasureText( name, fntl );
				rect = new Rectangle( 0, rect.Y + rect.Height + 4, img.Width, (int)tsize.Height + 4 );
				g.SetClip( rect );
				g.FillRectangle( new SolidBrush( previewPicture.BackColor ), rect );
				format = new StringFormat( );
				format.LineAlignment = StringAlignment.Center;
				if( GetValue( ).Defaults.HeadingsStyles[ high ].Styles.TextAlignment == Alignment.Center )
				{ 
					format.Alignment = StringAlignment.Center;
				}
				else if( !isRightToLeft && GetValue( ).Defaults.HeadingsStyles[ high ].Styles.TextAlignment == Alignment.Right || isRightToLeft && GetValue( ).Defaults.HeadingsStyles[ high ].Styles.TextAlignment == Alignment.Left )
				{ 
					format.Alignment = StringAlignment.Far;
				}
				// The text is inset 6 pixels on each side of the row; the body row below does the
				// same.
				ImageHelpers.RenderText( g, name, fntl, GetValue( ).Defaults.HeadingsStyles[ high ].Styles.TextColor, new Rectangle( 6, rect.Y, rect.Width - 12, rect.Height ), format );
				g.ResetClip( );
				elementBounds[ 2 + high ] = rect;
			}

			//==========================================================
			// Body
			//==========================================================
			name = ControlLocalizer.Translate( StringResolver.GetString( 1999212531 ) );
			tsize = (SizeF)SystemFontHelper.MeasureText( name, fntn );
			// The body sample starts 10 pixels below the last heading and is exactly the text
			// height, without the extra 4 pixels the bands get.
			rect = new Rectangle( 0, 10 + rect.Y + rect.Height, img.Width, (int)tsize.Height );
			g.SetClip( rect );
			g.FillRectangle( new SolidBrush( previewPicture.BackColor ), rect );
			format = new StringFormat( );
			format.LineAlignment = StringAlignment.Center;
			if( GetValue( ).Defaults.BodyStyle.TextAlignment == Alignment.Center )
			{ 
				format.Alignment = StringAlignment.Center;
			}
			else if( !isRightToLeft && GetValue( ).Defaults.BodyStyle.TextAlignment == Alignment.Right || isRightToLeft && GetValue( ).Defaults.BodyStyle.TextAlignment == Alignment.Left )
			{ 
				format.Alignment = StringAlignment.Far;
			}
			ImageHelpers.RenderText( g, name, fntn, GetValue( ).Defaults.BodyStyle.TextColor, new Rectangle( 6, rect.Y, rect.Width - 12, rect.Height ), format );
			g.ResetClip( );
			elementBounds[ 8 ] = rect;

			//==========================================================
			// Active Link
			//==========================================================
			NorroTor.Core.Helpers.Fonts.FontStyle style = 0;
			if( fntn.Italic )
			{ 
				style |= NorroTor.Core.Helpers.Fonts.FontStyle.Italic;
			}
			if( fntn.Bold )
			{ 
				style |= NorroTor.Core.Helpers.Fonts.FontStyle.Bold;
			}
			NorroTor.Core.Helpers.Fonts.Font fntk;
			name = ControlLocalizer.Translate( StringResolver.GetString( 1999212432 ) );
			tsize = (SizeF)SystemFontHelper.MeasureText( name, fntn );
			rect = new Rectangle( 0, 6 + rect.Y + rect.Height, img.Width, (int)tsize.Height );
			g.SetClip( rect );
			using( SolidBrush brA = new SolidBrush( GetValue( ).Defaults.ActiveLink.BackgroundColor.ToColor( ) == Color.Transparent ? previewPicture.BackColor : GetValue( ).Defaults.ActiveLink.BackgroundColor.ToColor( ) ) )
			{ 
				// Only the width of the text is filled, starting 6 pixels from the left, or ending
				// 6 pixels from the right in right-to-left mode. The background therefore sits
				// behind the link text alone.
				g.FillRectangle( brA, isRightToLeft ? img.Width - 6 - (int)tsize.Width : 6, rect.Y, (int)tsize.Width, rect.Height );
			}
			if( GetValue( ).Defaults.ActiveLinkDecoration == LinkDecoration.Underline )
			{ 
				// Underline decoration builds a new font from the body font's name and size with
				// the underline flag added; otherwise the body font is used unchanged.
				fntk = new NorroTor.Core.Helpers.Fonts.Font( fntn.Name, fntn.Size, style | NorroTor.Core.Helpers.Fonts.FontStyle.Underline );
			}
			else
			{ 
				fntk = fntn;
			}
			// This format is reused for the hover and visited links and for the field text. It has
			// default alignment, the far edge in right-to-left mode, and no vertical centring.
			format = new StringFormat( );
			if( isRightToLeft )
			{ 
				format.Alignment = StringAlignment.Far;
			}
			// The text top is offset by half the difference between the row height and the
			// measured height. The row height is the truncated measured height, so for a row at y
			// 100 and a measured 18.6 the offset is -0.3 and the text starts at int(99.7) = 99.
			ImageHelpers.RenderText( g, name, fntk, GetValue( ).Defaults.ActiveLink.TextColor, new Rectangle( 6, (int)( rect.Y + ( rect.Height - tsize.Height ) / 2f ), rect.Width - 12, rect.Height ), format );
			g.ResetClip( );
			elementBounds[ 9 ] = rect;

			//==========================================================
			// Hover Link
			//==========================================================
			name = ControlLocalizer.Translate( StringResolver.GetString( 1999212468 ) );
			tsize = (SizeF)SystemFontHelper.MeasureText( name, fntn );
			rect = new Rectangle( 0, 6 + rect.Y + rect.Height, img.Width, (int)tsize.Height );
			g.SetClip( rect );
			using( SolidBrush brH = new SolidBrush( GetValue( ).Defaults.HoverLink.BackgroundColor.ToColor( ) == Color.Transparent ? previewPicture.BackColor : GetValue( ).Defaults.HoverLink.BackgroundColor.ToColor( ) ) )
			{ 
				g.FillRectangle( brH, isRightToLeft ? img.Width - 6 - (int)tsize.Width : 6, rect.Y, (int)tsize.Width, rect.Height );
			}
			if( GetValue( ).Defaults.HoverLinkDecoration == LinkDecoration.Underline )
			{ 
				fntk = new NorroTor.Core.Helpers.Fonts.Font( fntn.Name, fntn.Size, style | NorroTor.Core.Helpers.Fonts.FontStyle.Underline );
			}
			else
			{ 
				fntk = fntn;
			}
			ImageHelpers.RenderText( g, name, fntk, GetValue( ).Defaults.HoverLink.TextColor, new Rectangle( 6, (int)( rect.Y + ( rect.Height - tsize.Height ) / 2f ), rect.Width - 12, rect.Height ), format );
			g.ResetClip( );
			elementBounds[ 10 ] = rect;

			//==========================================================
			// Visited Link
			//==========================================================
			name = ControlLocalizer.Translate( StringResolver.GetString( 1999212127 ) );
			tsize = (SizeF)SystemFontHelper.MeasureText( name, fntn );
			rect = new Rectangle( 0, 6 + rect.Y + rect.Height, img.Width, (int)tsize.Height );
			g.SetClip( rect );
			// The visited background is forced transparent whenever the active link background is
			// transparent. This matches OnLinkChanged, which disables the visited background field
			// in that case.
			col = GetValue( ).Defaults.VisitedLink.BackgroundColor.ToColor( );
			if( GetValue( ).Defaults.ActiveLink.BackgroundColor.ToColor( ) == Color.Transparent )
			{ 
				col = Color.Transparent;
			}
			using( SolidBrush brV = new SolidBrush( col == Color.Transparent ? previewPicture.BackColor : col ) )
			{ 
				g.FillRectangle( brV, isRightToLeft ? img.Width - 6 - (int)tsize.Width : 6, rect.Y, (int)tsize.Width, rect.Height );
			}
			// Visited links are underlined according to the active link decoration. The decoration
			// field is hidden for visited links, and only active and hover decorations are stored.
			if( GetValue( ).Defaults.ActiveLinkDecoration == LinkDecoration.Underline )
			{ 
				fntk = new NorroTor.Core.Helpers.Fonts.Font( fntn.Name, fntn.Size, style | NorroTor.Core.Helpers.Fonts.FontStyle.Underline );
			}
			else
			{ 
				fntk = fntn;
			}
			ImageHelpers.RenderText( g, name, fntk, GetValue( ).Defaults.VisitedLink.TextColor, new Rectangle( 6, (int)( rect.Y + ( rect.Height - tsize.Height ) / 2f ), rect.Width - 12, rect.Height ), format );
			g.ResetClip( );
			elementBounds[ 11 ] = rect;

			//==========================================================
			// Date
			//==========================================================
			name = DateFormatHelper.FormatDate( DateTime.Now, false, true, GetValue( ).Defaults.DateFormat );
			tsize = (SizeF)SystemFontHelper.MeasureText( name, fntn );
			rect = new Rectangle( 0, 10 + rect.Y + rect.Height, img.Width, (int)tsize.Height );
			g.SetClip( rect );
			g.FillRectangle( new SolidBrush( previewPicture.BackColor ), rect );
			// The variable wide is the text's left x: 6 for near, (width - text) / 2 + 2 for
			// centred, or width - text - 2 - 6 for far. With a 518-pixel image and 120-pixel text
			// these give 6, 201 and 390.
			wide = 6;
			if( GetValue( ).Defaults.BodyStyle.TextAlignment == Alignment.Center )
			{ 
				wide = ( img.Width - (int)tsize.Width ) / 2 + 2;
			}
			else if( !isRightToLeft && GetValue( ).Defaults.BodyStyle.TextAlignment == Alignment.Right || isRightToLeft && GetValue( ).Defaults.BodyStyle.TextAlignment == Alignment.Left )
			{ 
				wide = img.Width - (int)tsize.Width - 2 - wide;
			}
			ImageHelpers.RenderTextAt( g, name, fntn, GetValue( ).Defaults.BodyStyle.TextColor, new Point( wide, rect.Y ), null );
			g.ResetClip( );
			elementBounds[ 12 ] = rect;	

			//==========================================================
			// Field and button
			//==========================================================
			QuadBorderWidths fbw = GetValue( ).Defaults.FieldBorder.Width;
			QuadBorderWidths bbw = GetValue( ).Defaults.ButtonBorder.Width;
			
			// Each box's vertical inset is its top and bottom border widths plus its vertical
			// padding. Adding the text height gives the box height used to line the field and
			// button up.
			int fieldVertInset  = fbw.Top + fbw.Bottom     + GetValue( ).Defaults.FieldPadding.Vertical;
			int buttonVertInset = bbw.Top + bbw.Bottom     + GetValue( ).Defaults.ButtonPadding.Vertical;
			
			int hintH = SystemFontHelper.MeasureText( ControlLocalizer.Translate( StringResolver.GetString( 1999212032 ) ), fntn ).Height;
			int buttonTextH = SystemFontHelper.MeasureText( ControlLocalizer.Translate( StringResolver.GetString( 1999212067 ) ), fntn ).Height;
			
			int fieldBaseH  = hintH + fieldVertInset;
			int buttonBaseH = buttonTextH + buttonVertInset;
			
			// Vertical offsets that center the lower box against the taller one
			int h  = System.Math.Max( 0, ( buttonBaseH - fieldBaseH ) / 2 );
			int p  = System.Math.Max( 0, ( fieldBaseH  - buttonBaseH ) / 2 );
			
			// Both boxes start 16 pixels below the date row.
			int top = 16 + rect.Y + rect.Height;
			
			//==========================================================
			// Field
			//==========================================================
			name = ControlLocalizer.Translate( StringResolver.GetString( 1999212032 ) );
			tsize = (SizeF)SystemFontHelper.MeasureText( name, fntn );
			
			int x = 6;
			int y = top + h;
			
			int fw = fbw.Left + fbw.Right;
			// Despite its name, fh is the field width: the horizontal borders, horizontal padding,
			// hint text width and a fixed 200 pixels of empty space. fy is the total of the top
			// and bottom borders.
			int fh = fw + GetValue( ).Defaults.FieldPadding.Horizontal + (int)tsize.Width + 200;
			int fy = fbw.Top + fbw.Bottom;
			
			rect = new Rectangle( x, y, fh, fy + GetValue( ).Defaults.FieldPadding.Vertical + (int)tsize.Height );
			
			string name2 = ControlLocalizer.Translate( StringResolver.GetString( 1999212067 ) );
			Size  bsize  = SystemFontHelper.MeasureText( name2, fntn );
			
			// In right-to-left mode the field shifts so its right edge ends 6 pixels before the
			// button, and the button ends 6 pixels from the image edge. The 12 covers both gaps,
			// and the button's borders, padding and text width are subtracted to find where the
			// button starts.
			if( isRightToLeft )
			{ 
				int edge = img.Width - 12 - rect.Width - bbw.Left - bbw.Right;
				rect.X = edge - GetValue( ).Defaults.ButtonPadding.Horizontal - bsize.Width;
			}
			// Radii are collected as top-left, bottom-left, top-right, bottom-right and fitted to
			// the box size by AdaptBorderRadius. CreateRoundedPath then receives them reordered as
			// top-left, top-right, bottom-left, bottom-right.
			int[ ] arrBetaTest = new int[ ]
			{ 
				GetValue( ).Defaults.FieldBorder.Radius.TopLeft, 
				GetValue( ).Defaults.FieldBorder.Radius.BottomLeft, 
				GetValue( ).Defaults.FieldBorder.Radius.TopRight, 
				GetValue( ).Defaults.FieldBorder.Radius.BottomRight
			};
			var radius    = Helper.AdaptBorderRadius( rect.Size, arrBetaTest );
			var fieldPath = ImageHelpers.CreateRoundedPath( rect, radius[ 0 ], radius[ 2 ], radius[ 1 ], radius[ 3 ], isRightToLeft );
			
			Color c = GetValue( ).Defaults.FieldBackColor.ToColor( );
			if( c == Color.Transparent )
			{ 
				c = previewPicture.BackColor;
			}
			using( SolidBrush bg = new SolidBrush( c ) )
			{ 
				g.FillPath( bg, fieldPath );
			}
			
			// The inner shadow is drawn clipped to the rounded path, using the radii as stored
			// rather than the fitted ones.
			if( GetValue( ).Defaults.FieldInnerShadow )
			{ 
				g.SetClip( fieldPath );
				ImageHelpers.DrawGlowBorder( g, rect, arrBetaTest, isRightToLeft );
				g.ResetClip( );
			}
			// The border is drawn after the fill and shadow so it stays on top. The field text is
			// then placed inside the borders and padding using the shared link format.
			ImageHelpers.DrawRoundedBorder( g, rect, fbw.ToArray( ), GetValue( ).Defaults.FieldBorder.Colors.ToArray( ), radius, false, isRightToLeft );
			ImageHelpers.RenderText( g, name, fntn, GetValue( ).Defaults.FieldForeColor, new Rectangle( rect.X + fbw.Left + GetValue( ).Defaults.FieldPadding.Left, rect.Y + fbw.Top + GetValue( ).Defaults.FieldPadding.Top, rect.Width - fbw.Left - fbw.Right - GetValue( ).Defaults.FieldPadding.Horizontal, rect.Height ), format );

			// The path is disposed here because it is not in a using block; the button path below
			// is handled the same way.
			fieldPath.Dispose( );
			elementBounds[ 14 ] = rect;
			
			//==========================================================
			// Button
			//==========================================================
			int x2 = rect.X + rect.Width + 6;
			int y2 = top + p;
			
			int bw = bbw.Left + bbw.Right;
			// The variable bh is the button width: its borders, horizontal padding and measured
			// text width.
			int bh = bw + GetValue( ).Defaults.ButtonPadding.Horizontal + bsize.Width;
			int by = bbw.Top + bbw.Bottom;
			
			rect = new Rectangle( x2, y2, bh, by + GetValue( ).Defaults.ButtonPadding.Vertical + (int)tsize.Height );
			
			if( isRightToLeft )
			{ 
				rect.X = img.Width - 6 - rect.Width;
			}
			arrBetaTest = new int[ ]
			{ 
				GetValue( ).Defaults.ButtonBorder.Radius.TopLeft, 
				GetValue( ).Defaults.ButtonBorder.Radius.BottomLeft, 
				GetValue( ).Defaults.ButtonBorder.Radius.TopRight, 
				GetValue( ).Defaults.ButtonBorder.Radius.BottomRight
			};
			radius = Helper.AdaptBorderRadius( rect.Size, arrBetaTest );
			var buttonPath = ImageHelpers.CreateRoundedPath( rect, radius[ 0 ], radius[ 2 ], radius[ 1 ], radius[ 3 ], isRightToLeft );
			c = GetValue( ).Defaults.ButtonBackColor.ToColor( );
			if( c == Color.Transparent )
			{ 
				c = previewPicture.BackColor;
			}
			using( SolidBrush bg = new SolidBrush( c ) )
			{ 
				g.FillPath( bg, buttonPath );
			}
			ImageHelpers.DrawRoundedBorder( g, rect, bbw.ToArray( ), GetValue( ).Defaults.ButtonBorder.Colors.ToArray( ), radius, false, isRightToLeft );
			ImageHelpers.RenderTextAt( g, name2, fntn, GetValue( ).Defaults.ButtonForeColor, new Point( rect.X + bbw.Left + GetValue( ).Defaults.ButtonPadding.Left, rect.Y + bbw.Top + GetValue( ).Defaults.ButtonPadding.Top ), null );
			g.ResetClip( );
			
			buttonPath.Dispose( );
			elementBounds[ 15 ] = rect;

			//==========================================================
			// Image
			//==========================================================
			try
			{ 
				// The image comes from the selected source's file. When no source is selected, it
				// comes from a path under the startup directory.
				string url = pageToTopImageField.SelectedSource != null ? pageToTopImageField.SelectedSource.RealPath : System.Windows.Forms.Application.StartupPath + StringResolver.GetString( 1999212227 );
				string fileExtension = Path.GetExtension( url ).ToLower( );
				Bitmap bmp;
				// A file whose lower-cased extension matches one of three configured extensions is
				// read through Magick.NET with a transparent background and converted to a Bitmap.
				// Any other file is opened directly with System.Drawing.
				if( StringResolver.GetString( 1998635291 ).Equals( fileExtension ) || StringResolver.GetString( 1998643091 ).Equals( fileExtension ) || StringResolver.GetString( 1998635475 ).Equals( fileExtension ) )
				{ 
					bmp = ImageHelpers.ToBitmap( new MagickImage( url, new MagickReadSettings { BackgroundColor = ImageMagick.MagickColors.Transparent } ) );
				} 
				else
				{ 
					bmp = new Bitmap( url );
				}
				Size bmpSize = bmp.Size;
				float ratio = (float)bmpSize.Width / (float)bmpSize.Height;
				// The image is scaled down, keeping its ratio, first to at most 150 pixels high
				// and then to at most 300 wide. For example, 400x200 becomes 300x150 and 600x100
				// becomes 300x50.
				if( bmpSize.Height > 150 )
				{ 
					bmpSize.Width  = (int)( 150 * ratio );
					bmpSize.Height = 150;
				}
				if( bmpSize.Width > 300 )
				{ 
					bmpSize.Height = (int)( 300 / ratio );
					bmpSize.Width  = 300;
				}
				// The image goes 15 pixels below the button. It sits at x 6 in right-to-left mode;
				// otherwise its right edge lines up with the button's right edge.
				rect = new Rectangle( isRightToLeft ? 6 : rect.X + rect.Width - bmpSize.Width, 15 + rect.Y + rect.Height, bmpSize.Width, bmpSize.Height );
				g.SetClip( rect );
				g.DrawImage( bmp, rect );
			} 
			catch
			{ 
			}
			// Any failure to load or draw the image is swallowed. If it fails before rect is
			// reassigned, rect still holds the button rectangle, so slot 16 and the layout height
			// below use the button instead.
			g.ResetClip( );
			elementBounds[ 16 ] = rect;

			// Back on the UI thread, a clone of the bitmap becomes the picture and the picture box
			// takes the full canvas size. The layout height is set to the last element's bottom
			// plus the layout's bottom margin and the picture's top offset, so the scroll panel
			// scrolls to the end of the drawn content. The original bitmap and graphics are
			// disposed here, after cloning.
			ImageHelpers.InvokeSafely( this, ( ) =>
			{ 
				previewPicture.Image = (Image)img.Clone( );
				previewPicture.Width = previewPicture.Image.Width;
				previewPicture.Height = previewPicture.Image.Height;
				mainLayout.Height = elementBounds[ 16 ].Top + elementBounds[ 16 ].Height + mainLayout.Margin.Bottom + previewPicture.Top;
				img.Dispose( );
				g.Dispose( );
			} );
		} );
	}

	/// <summary>
	/// Maps a click on the preview to the element drawn there, testing elementBounds in order and
	/// taking the first match. Slots 0-1 select title or path, 2-7 select headings with heading i -
	/// 2, 8 selects the body, 9-11 select links with link i - 9, and 12-13 select the date. Slots
	/// 14-16 become elements 6-8 through i - 8, so a click on the button (15) selects element 7.
	/// Handlers are suppressed during the change and then enabled, whatever their earlier state.
	/// </summary>
	private void OnPreviewMouseDown( object sender, System.Windows.Forms.MouseEventArgs e )
	{ 
		suppressEvents = true;
		for( int i = 0; i < elementBounds.Length; i++ )
		{ 
			if( !elementBounds[ i ].Contains( e.Location ) )
			{ 
				continue;
			}
			if( i < 2 )
			{ 
				elementSelector.DropDownIndex = i;
			}
			else if( i <= 7 )
			{ 
				// The sub-selector is cleared before the element switch and set after it. Setting
				// it last leaves the clicked heading selected after any reset done by
				// OnElementChanged; the links branch below does the same.
				headingSelector.DropDownIndex = -1;
				elementSelector.DropDownIndex = 2;
				headingSelector.DropDownIndex = i - 2;
			}
			else if( i == 8 )
			{ 
				elementSelector.DropDownIndex = 3;
			}
			else if( i <= 11 )
			{ 
				linkSelector.DropDownIndex = -1;
				elementSelector.DropDownIndex = 4;
				linkSelector.DropDownIndex = i - 9;
			}
			else if( i <= 13 )
			{ 
				elementSelector.DropDownIndex = 5;
			}
			else
			{ 
				elementSelector.DropDownIndex = i - 8;
			}
			break;
		}
		suppressEvents = false;
	}

	/// <summary>
	/// Disposes the container with the components added to it, then the base control.
	/// </summary>
	protected override void Dispose( bool disposing )
	{ 
		if( disposing && components != null )
		{ 
			components.Dispose( );
		}
		base.Dispose( disposing );
	}

	/// <summary>
	/// Reconfigures the settings panel for the selected element and loads its current values.
	/// Visibility and positions are set first. The values are then loaded with suppressEvents
	/// forced true, so writing to the fields does not send them back into the styles, and the
	/// earlier flag is restored at the end. Unlike the other handlers, this one runs whatever
	/// suppressEvents says.
	/// </summary>
	private void OnElementChanged( object sender, System.EventArgs e )
	{ 
		settingsSeparator.Text = elementSelector.DropDownIndex == 5 ? ControlLocalizer.Translate( StringResolver.GetString( 1999211344 ) ) : ControlLocalizer.Translate( StringResolver.GetString( 1999211692 ) );
		// The enable box applies only to elements with an on/off setting: title, path, page-to-top
		// and focus outline.
		enabledCheck.Visible = elementSelector.DropDownIndex == 0 || elementSelector.DropDownIndex == 1 || elementSelector.DropDownIndex == 8 || elementSelector.DropDownIndex == 9;
		headingsPanel.Visible = elementSelector.DropDownIndex == 2;
		linksLayout.Visible = elementSelector.DropDownIndex == 4;
		// backColorField.Visible is assigned twice. The second assignment is the one in effect,
		// showing the field only for title, path, field and button.
		backColorField.Visible = elementSelector.DropDownIndex != 2 && elementSelector.DropDownIndex != 3 && elementSelector.DropDownIndex != 4 && elementSelector.DropDownIndex != 7;
		// Custom colour mode is on only for the title and path backgrounds.
		backColorField.UseCustomColor = elementSelector.DropDownIndex == 0 || elementSelector.DropDownIndex == 1;
		dateFormatPanel.Visible = elementSelector.DropDownIndex == 5;
		backColorField.Visible = elementSelector.DropDownIndex != 2 && elementSelector.DropDownIndex != 3 && elementSelector.DropDownIndex != 4 && elementSelector.DropDownIndex != 5 && elementSelector.DropDownIndex != 8 && elementSelector.DropDownIndex != 9;
		// Text colour is shown for title, path, body, field and button.
		textColorField.Visible = elementSelector.DropDownIndex != 2 && elementSelector.DropDownIndex != 4 && elementSelector.DropDownIndex != 5 && elementSelector.DropDownIndex != 8 && elementSelector.DropDownIndex != 9;
		lineColorsField.Visible = elementSelector.DropDownIndex == 0 || elementSelector.DropDownIndex == 1;
		marginField.Visible = elementSelector.DropDownIndex == 0 || elementSelector.DropDownIndex == 1;
		bodyInfoLabel.Visible = elementSelector.DropDownIndex == 3;
		focusOutlineColorField.Visible = elementSelector.DropDownIndex == 9;
		// The body has no background field or enable box, so its text colour moves to 3 pixels
		// above the enable box's top, and font and alignment take the background and text colour
		// slots. Links, field and button move the background field up and put text colour in the
		// background slot. All other elements restore the positions saved in MoveNext.
		if( elementSelector.DropDownIndex == 3 )
		{ 
			alignmentField.Top = (int)textColorField.Tag;
			fontField.Top = (int)backColorField.Tag;
			textColorField.Top = enabledCheck.Top - 3;
		} 
		else if( elementSelector.DropDownIndex == 4 )
		{ 
			backColorField.Top = enabledCheck.Top - 3;
			textColorField.Top = (int)backColorField.Tag;
		} 
		else if( elementSelector.DropDownIndex == 6 || elementSelector.DropDownIndex == 7 )
		{ 
			backColorField.Top = enabledCheck.Top - 3;
			textColorField.Top = (int)backColorField.Tag;
		} 
		else
		{ 
			backColorField.Top = (int)backColorField.Tag;
			textColorField.Top = (int)textColorField.Tag;
			fontField.Top = (int)fontField.Tag;
			alignmentField.Top = (int)alignmentField.Tag;
		}
		fontField.Visible = elementSelector.DropDownIndex == 0 || elementSelector.DropDownIndex == 1 || elementSelector.DropDownIndex == 3;
		alignmentField.Visible = elementSelector.DropDownIndex == 0 || elementSelector.DropDownIndex == 1 || elementSelector.DropDownIndex == 3;
		borderColorsField.Visible = borderWidthField.Visible = paddingField.Visible = borderRadiusField.Visible = elementSelector.DropDownIndex == 6 || elementSelector.DropDownIndex == 7;
		innerShadowCheck.Visible = elementSelector.DropDownIndex == 6;
		pageToTopImageField.Visible = elementSelector.DropDownIndex == 8;
		pageToTopInfoLabel.Visible = elementSelector.DropDownIndex == 8;
		// The heading sub-selection is cleared on every element change; the headings branch below
		// then selects the first heading.
		headingSelector.DropDownIndex = -1;
		bool wasSuppressed = suppressEvents;
		suppressEvents = true;
		if( elementSelector.DropDownIndex == 0 )
		{ 
			enabledCheck.Checked = GetValue( ).Defaults.TitleIsVisible;
			backColorField.FillColor = GetValue( ).Defaults.TitleStyle.BackgroundColor;
			textColorField.FillColor = GetValue( ).Defaults.TitleStyle.TextColor;
			// Title and path enable the font field, while the body branch below disables it.
			fontField.FontEnabled = true;
			fontField.Font = GetValue( ).Defaults.TitleStyle.TextFont;
			alignmentField.Alignment = GetValue( ).Defaults.TitleStyle.TextAlignment;
			lineColorsField.BorderColors = new XMLColor[ ] { GetValue( ).Defaults.TitleLineLeftColor, GetValue( ).Defaults.TitleLineRightColor, GetValue( ).Defaults.TitleLineTopColor, GetValue( ).Defaults.TitleLineBottomColor };
			marginField.NumericValue = GetValue( ).Defaults.TitleHorizontalMargin;
		} 
		else if( elementSelector.DropDownIndex == 1 )
		{ 
			enabledCheck.Checked = GetValue( ).Defaults.PathIsVisible;
			backColorField.FillColor = GetValue( ).Defaults.PathStyle.BackgroundColor;
			textColorField.FillColor = GetValue( ).Defaults.PathStyle.TextColor;
			fontField.FontEnabled = true;
			fontField.Font = GetValue( ).Defaults.PathStyle.TextFont;
			alignmentField.Alignment = GetValue( ).Defaults.PathStyle.TextAlignment;
			lineColorsField.BorderColors = new XMLColor[ ] { GetValue( ).Defaults.PathLineLeftColor, GetValue( ).Defaults.PathLineRightColor, GetValue( ).Defaults.PathLineTopColor, GetValue( ).Defaults.PathLineBottomColor };
			marginField.NumericValue = GetValue( ).Defaults.PathHorizontalMargin;
		} 
		else if( elementSelector.DropDownIndex == 2 )
		{ 
			headingSelector.DropDownIndex = 0;
		} 
		else if( elementSelector.DropDownIndex == 3 )
		{ 
			textColorField.FillColor = GetValue( ).Defaults.BodyStyle.TextColor;
			fontField.FontEnabled = false;
			fontField.Font = GetValue( ).Defaults.BodyStyle.TextFont;
			alignmentField.Alignment = GetValue( ).Defaults.BodyStyle.TextAlignment;
		} 
		else if( elementSelector.DropDownIndex == 4 )
		{ 
			linkSelector.DropDownIndex = 0;
		} 
		else if( elementSelector.DropDownIndex == 5 )
		{ 
			// Format masks are shown lower-cased, and the preview labels show the current time in
			// each stored format.
			dateFormatField.RawText = GetValue( ).Defaults.DateFormat.ToLowerInvariant( );
			datePreviewLabel.Text = DateFormatHelper.FormatDate( DateTime.Now, false, true, GetValue( ).Defaults.DateFormat );
			timeFormatField.RawText = GetValue( ).Defaults.DateFormatExt.ToLowerInvariant( );
			timePreviewLabel.Text = DateFormatHelper.FormatDate( DateTime.Now, false, true, GetValue( ).Defaults.DateFormatExt );
		}
		else if( elementSelector.DropDownIndex == 6 )
		{ 
			backColorField.FillColor = GetValue( ).Defaults.FieldBackColor;
			textColorField.FillColor = GetValue( ).Defaults.FieldForeColor;
			borderColorsField.SetBorderColors( GetValue( ).Defaults.FieldBorder.Colors );
			borderRadiusField.SetBorderRadius( GetValue( ).Defaults.FieldBorder.Radius );
			borderWidthField.SetBorderWidths( GetValue( ).Defaults.FieldBorder.Width );
			// The padding field shows only left and top; OnSpacingChanged writes them back
			// symmetrically.
			paddingField.MarginLocation = new Point( GetValue( ).Defaults.FieldPadding.Left, GetValue( ).Defaults.FieldPadding.Top );
			innerShadowCheck.Checked = GetValue( ).Defaults.FieldInnerShadow;
		}
		else if( elementSelector.DropDownIndex == 7 )
		{ 
			backColorField.FillColor = GetValue( ).Defaults.ButtonBackColor;
			textColorField.FillColor = GetValue( ).Defaults.ButtonForeColor;
			borderColorsField.SetBorderColors( GetValue( ).Defaults.ButtonBorder.Colors );
			borderRadiusField.SetBorderRadius( GetValue( ).Defaults.ButtonBorder.Radius );
			borderWidthField.SetBorderWidths( GetValue( ).Defaults.ButtonBorder.Width );
			paddingField.MarginLocation = new Point( GetValue( ).Defaults.ButtonPadding.Left, GetValue( ).Defaults.ButtonPadding.Top );
		}
		else if( elementSelector.DropDownIndex == 8 )
		{ 
			enabledCheck.Checked = GetValue( ).PageToTop.Enabled;
		}
		else if( elementSelector.DropDownIndex == 9 )
		{ 
			enabledCheck.Checked = GetValue( ).Defaults.FocusOutlineVisible;
			focusOutlineColorField.FillColor = GetValue( ).Defaults.FocusOutlineColor;
		}
		suppressEvents = wasSuppressed;
	}

	/// <summary>
	/// Loads the selected heading's colour, font, alignment and margins into the heading fields
	/// with handlers suppressed. An index of -1 means no heading is selected, and nothing is
	/// loaded. Margins travel as a Point of (top, bottom), the same pair OnSpacingChanged stores
	/// back into Padding top and bottom.
	/// </summary>
	private void OnHeadingChanged( object sender, System.EventArgs e )
	{ 
		if( headingSelector.DropDownIndex < 0 )
		{ 
			return;
		}
		bool wasSuppressed = suppressEvents;
		suppressEvents = true;
		headingColorField.FillColor = GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Styles.TextColor;
		headingFontField.Font = GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Styles.TextFont;
		headingAlignmentField.Alignment = GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Styles.TextAlignment;
		headingMarginsField.MarginLocation = new Point( GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Margins.Top, GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Margins.Bottom );
		suppressEvents = wasSuppressed;
	}

	/// <summary>
	/// Configures the link fields for active (0), hover (1) or visited (2) and loads their values
	/// with handlers suppressed. Active link fields are always enabled. Hover and visited fields
	/// are editable only while they do not reuse the active link settings. The visited background
	/// is also locked when the active link background is transparent, matching how UpdatePreview
	/// draws visited links.
	/// </summary>
	private void OnLinkChanged( object sender, System.EventArgs e )
	{ 
		bool wasSuppressed = suppressEvents;
		suppressEvents = true;
		useActiveLinkCheck.Visible = linkSelector.DropDownIndex != 0;
		cursorField.Visible = linkSelector.DropDownIndex == 0;
		decorationField.Visible = linkSelector.DropDownIndex == 0 || linkSelector.DropDownIndex == 1;
		if( linkSelector.DropDownIndex == 0 )
		{ 
			linkBackColorField.Enabled = decorationField.Enabled = linkTextColorField.Enabled = true;
			linkBackColorField.FillColor = GetValue( ).Defaults.ActiveLink.BackgroundColor;
			linkTextColorField.FillColor = GetValue( ).Defaults.ActiveLink.TextColor;
			// The decoration index is the stored LinkDecoration value cast to int.
			decorationField.DropDownIndex = (int)GetValue( ).Defaults.ActiveLinkDecoration;
		} 
		else if( linkSelector.DropDownIndex == 1 )
		{ 
			useActiveLinkCheck.Checked = GetValue( ).Defaults.HoverUseActiveLinkSettings;
			linkBackColorField.Enabled = decorationField.Enabled = linkTextColorField.Enabled = !GetValue( ).Defaults.HoverUseActiveLinkSettings;
			linkBackColorField.FillColor = GetValue( ).Defaults.HoverLink.BackgroundColor;
			linkTextColorField.FillColor = GetValue( ).Defaults.HoverLink.TextColor;
			decorationField.DropDownIndex = (int)GetValue( ).Defaults.HoverLinkDecoration;
		} 
		else if( linkSelector.DropDownIndex == 2 )
		{ 
			useActiveLinkCheck.Checked = GetValue( ).Defaults.VisitedUseActiveLinkSettings;
			linkBackColorField.Enabled = decorationField.Enabled = linkTextColorField.Enabled = !GetValue( ).Defaults.VisitedUseActiveLinkSettings;
			if( GetValue( ).Defaults.ActiveLink.BackgroundColor.Transparent )
			{ 
				linkBackColorField.Enabled = false;
			}
			linkBackColorField.FillColor = GetValue( ).Defaults.VisitedLink.BackgroundColor;
			linkTextColorField.FillColor = GetValue( ).Defaults.VisitedLink.TextColor;
		}
		suppressEvents = wasSuppressed;
	}

	/// <summary>
	/// Applies the current link's enabling rule from the check box, stores the reuse flag for hover
	/// or visited, and redraws. For the active link no flag is stored.
	/// </summary>
	private void OnUseActiveLinkChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		linkBackColorField.Enabled = decorationField.Enabled = linkTextColorField.Enabled = linkSelector.DropDownIndex == 0 || !useActiveLinkCheck.Checked;
		if( GetValue( ).Defaults.ActiveLink.BackgroundColor.Transparent )
		{ 
			linkBackColorField.Enabled = false;
		}
		if( linkSelector.DropDownIndex == 1 )
		{ 
			GetValue( ).Defaults.HoverUseActiveLinkSettings = useActiveLinkCheck.Checked;
		} 
		else if( linkSelector.DropDownIndex == 2 )
		{ 
			GetValue( ).Defaults.VisitedUseActiveLinkSettings = useActiveLinkCheck.Checked;
		}
		UpdatePreview( );
	}

	/// <summary>
	/// Writes the enable box into the on/off setting of the current element; other elements ignore
	/// it. The preview is not redrawn, and UpdatePreview does not read these flags.
	/// </summary>
	private void OnVisibilityToggled( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( elementSelector.DropDownIndex == 0 )
		{ 
			GetValue( ).Defaults.TitleIsVisible = enabledCheck.Checked;
		} 
		else if( elementSelector.DropDownIndex == 1 )
		{ 
			GetValue( ).Defaults.PathIsVisible = enabledCheck.Checked;
		} 
		else if( elementSelector.DropDownIndex == 8 )
		{ 
			GetValue( ).PageToTop.Enabled = enabledCheck.Checked;
		}
		else if( elementSelector.DropDownIndex == 9 )
		{ 
			GetValue( ).Defaults.FocusOutlineVisible = enabledCheck.Checked;
		}
	}

	/// <summary>
	/// Choosing an image ticks the enable box if it is clear, then redraws the preview with the new
	/// image. The source is committed to the style only in CanClose.
	/// </summary>
	private void OnPageToTopImageChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( pageToTopImageField.SelectedSource != null && !enabledCheck.Checked  )
		{ 
			enabledCheck.Checked = true;
		}
		UpdatePreview( );
	}

	/// <summary>
	/// Shared handler for five colour fields. The sender picks the field, and the element, heading
	/// or link selector picks which style property receives its FillColor. Combinations without a
	/// branch store nothing but still trigger a redraw.
	/// </summary>
	private void OnColorChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( sender.Equals( backColorField ) )
		{ 
			if( elementSelector.DropDownIndex == 0 )
			{ 
				GetValue( ).Defaults.TitleStyle.BackgroundColor = ( sender as DynamicFieldControl ).FillColor;
			} 
			else if( elementSelector.DropDownIndex == 1 )
			{ 
				GetValue( ).Defaults.PathStyle.BackgroundColor = ( sender as DynamicFieldControl ).FillColor;
			}
			else if( elementSelector.DropDownIndex == 6 )
			{ 
				GetValue( ).Defaults.FieldBackColor = ( sender as DynamicFieldControl ).FillColor;
			}
			else if( elementSelector.DropDownIndex == 7 )
			{ 
				GetValue( ).Defaults.ButtonBackColor = ( sender as DynamicFieldControl ).FillColor;
			}
		} 
		else if( sender.Equals( textColorField ) )
		{ 
			if( elementSelector.DropDownIndex == 0 )
			{ 
				GetValue( ).Defaults.TitleStyle.TextColor = ( sender as DynamicFieldControl ).FillColor;
			} 
			else if( elementSelector.DropDownIndex == 1 )
			{ 
				GetValue( ).Defaults.PathStyle.TextColor = ( sender as DynamicFieldControl ).FillColor;
			} 
			else if( elementSelector.DropDownIndex == 3 )
			{ 
				GetValue( ).Defaults.BodyStyle.TextColor = ( sender as DynamicFieldControl ).FillColor;
			}
			else if( elementSelector.DropDownIndex == 6 )
			{ 
				GetValue( ).Defaults.FieldForeColor = ( sender as DynamicFieldControl ).FillColor;
			}
			else if( elementSelector.DropDownIndex == 7 )
			{ 
				GetValue( ).Defaults.ButtonForeColor = ( sender as DynamicFieldControl ).FillColor;
			}
		} 
		else if( sender.Equals( headingColorField ) )
		{ 
			GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Styles.TextColor = ( sender as DynamicFieldControl ).FillColor;
		} 
		else if( sender.Equals( linkBackColorField ) )
		{ 
			if( linkSelector.DropDownIndex == 0 )
			{ 
				GetValue( ).Defaults.ActiveLink.BackgroundColor = ( sender as DynamicFieldControl ).FillColor;
			} 
			else if( linkSelector.DropDownIndex == 1 )
			{ 
				GetValue( ).Defaults.HoverLink.BackgroundColor = ( sender as DynamicFieldControl ).FillColor;
			} 
			else if( linkSelector.DropDownIndex == 2 )
			{ 
				GetValue( ).Defaults.VisitedLink.BackgroundColor = ( sender as DynamicFieldControl ).FillColor;
			}
		} 
		else if( sender.Equals( linkTextColorField ) )
		{ 
			if( linkSelector.DropDownIndex == 0 )
			{ 
				GetValue( ).Defaults.ActiveLink.TextColor = ( sender as DynamicFieldControl ).FillColor;
			} 
			else if( linkSelector.DropDownIndex == 1 )
			{ 
				GetValue( ).Defaults.HoverLink.TextColor = ( sender as DynamicFieldControl ).FillColor;
			} 
			else if( linkSelector.DropDownIndex == 2 )
			{ 
				GetValue( ).Defaults.VisitedLink.TextColor = ( sender as DynamicFieldControl ).FillColor;
			}		
		}
		// Editing a property of an element that has an enable box ticks that box if it was clear.
		// The alignment, font, line colour and margin handlers end the same way.
		if( enabledCheck.Visible && !enabledCheck.Checked )
		{ 
			enabledCheck.Checked = true;
		}
		UpdatePreview( );
	}

	/// <summary>
	/// Stores the focus outline colour without redrawing; UpdatePreview draws no focus outline.
	/// </summary>
	private void OnFocusOutlineColorChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		GetValue( ).Defaults.FocusOutlineColor = focusOutlineColorField.FillColor;
	}

	/// <summary>
	/// Also serves the link decoration field. The decoration index is cast back to LinkDecoration
	/// for the active or hover link, and nothing is stored for visited links.
	/// </summary>
	private void OnAlignmentChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( sender.Equals( alignmentField ) )
		{ 
			if( elementSelector.DropDownIndex == 0 )
			{ 
				GetValue( ).Defaults.TitleStyle.TextAlignment = ( sender as DynamicFieldControl ).Alignment;
			} 
			else if( elementSelector.DropDownIndex == 1 )
			{ 
				GetValue( ).Defaults.PathStyle.TextAlignment = ( sender as DynamicFieldControl ).Alignment;
			} 
			else if( elementSelector.DropDownIndex == 3 )
			{ 
				GetValue( ).Defaults.BodyStyle.TextAlignment = ( sender as DynamicFieldControl ).Alignment;
			}
		} 
		else if( sender.Equals( headingAlignmentField ) )
		{ 
			GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Styles.TextAlignment = ( sender as DynamicFieldControl ).Alignment;
		} 
		else if( sender.Equals( decorationField ) )
		{ 
			if( linkSelector.DropDownIndex == 0 )
			{ 
				GetValue( ).Defaults.ActiveLinkDecoration = (LinkDecoration)( sender as DynamicFieldControl ).DropDownIndex;
			} 
			else if( linkSelector.DropDownIndex == 1 )
			{ 
				GetValue( ).Defaults.HoverLinkDecoration = (LinkDecoration)( sender as DynamicFieldControl ).DropDownIndex;
			}		
		}
		if( enabledCheck.Visible && !enabledCheck.Checked )
		{ 
			enabledCheck.Checked = true;
		}
		UpdatePreview( );
	}

	/// <summary>
	/// Shared by the general font field and the heading font field. For headings the sender's font
	/// goes into the selected heading's style; otherwise fontField's font goes to the title, path
	/// or body style.
	/// </summary>
	private void OnStyleFontChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( elementSelector.DropDownIndex == 0 )
		{ 
			GetValue( ).Defaults.TitleStyle.TextFont = fontField.Font;
		} 
		else if( elementSelector.DropDownIndex == 1 )
		{ 
			GetValue( ).Defaults.PathStyle.TextFont = fontField.Font;
		} 
		else if( elementSelector.DropDownIndex == 2 )
		{ 
			GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Styles.TextFont = ( sender as DynamicFieldControl ).Font;
		} 
		else if( elementSelector.DropDownIndex == 3 )
		{ 
			GetValue( ).Defaults.BodyStyle.TextFont = fontField.Font;
			// Both font fields then show the body's selected family as their label. That is the
			// family UpdatePreview falls back to for styles using the default font.
			fontField.FontLabelText = headingFontField.FontLabelText = fontField.Font.SelectedFontFamily;
		}
		if( enabledCheck.Visible && !enabledCheck.Checked )
		{ 
			enabledCheck.Checked = true;
		}
		UpdatePreview( );
	}

	/// <summary>
	/// The four colours come back in the order left, right, top, bottom, the same order in which
	/// OnElementChanged builds the array.
	/// </summary>
	private void OnLineColorsChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( elementSelector.DropDownIndex == 0 )
		{ 
			GetValue( ).Defaults.TitleLineLeftColor = ( sender as DynamicFieldControl ).BorderColors[ 0 ];
			GetValue( ).Defaults.TitleLineRightColor = ( sender as DynamicFieldControl ).BorderColors[ 1 ];
			GetValue( ).Defaults.TitleLineTopColor = ( sender as DynamicFieldControl ).BorderColors[ 2 ];
			GetValue( ).Defaults.TitleLineBottomColor = ( sender as DynamicFieldControl ).BorderColors[ 3 ];
		} 
		else if( elementSelector.DropDownIndex == 1 )
		{ 
			GetValue( ).Defaults.PathLineLeftColor = ( sender as DynamicFieldControl ).BorderColors[ 0 ];
			GetValue( ).Defaults.PathLineRightColor = ( sender as DynamicFieldControl ).BorderColors[ 1 ];
			GetValue( ).Defaults.PathLineTopColor = ( sender as DynamicFieldControl ).BorderColors[ 2 ];
			GetValue( ).Defaults.PathLineBottomColor = ( sender as DynamicFieldControl ).BorderColors[ 3 ];
		} 
		if( enabledCheck.Visible && !enabledCheck.Checked )
		{ 
			enabledCheck.Checked = true;
		}
		UpdatePreview( );
	}

	/// <summary>
	/// The numeric value is truncated to int. At the maximum of 100 set in InitializeComponent, a
	/// 518-pixel preview leaves the title or path band 518 - 200 = 318 pixels wide.
	/// </summary>
	private void OnHorizontalMarginChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( elementSelector.DropDownIndex == 0 )
		{ 
			GetValue( ).Defaults.TitleHorizontalMargin = (int)marginField.NumericValue;
		} 
		else if( elementSelector.DropDownIndex == 1 )
		{ 
			GetValue( ).Defaults.PathHorizontalMargin = (int)marginField.NumericValue;
		} 
		if( enabledCheck.Visible && !enabledCheck.Checked )
		{ 
			enabledCheck.Checked = true;
		}
		UpdatePreview( );
	}

	/// <summary>
	/// The field's or button's existing radius object is handed to GetBorderRadius rather than a
	/// new one being assigned. Other elements leave the radii alone but still redraw.
	/// </summary>
	private void OnBorderRadiusChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( elementSelector.DropDownIndex == 6 )
		{ 
			borderRadiusField.GetBorderRadius( GetValue( ).Defaults.FieldBorder.Radius );
		}
		else if( elementSelector.DropDownIndex == 7 )
		{ 
			borderRadiusField.GetBorderRadius( GetValue( ).Defaults.ButtonBorder.Radius );
		}
		UpdatePreview( );
	}

	/// <summary>
	/// Same pattern as the radius handler, for border widths. The inline border colour handler in
	/// InitializeComponent follows it too.
	/// </summary>
	private void OnBorderWidthChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( elementSelector.DropDownIndex == 6 )
		{ 
			borderWidthField.GetBorderWidths( GetValue( ).Defaults.FieldBorder.Width );
		}
		else if( elementSelector.DropDownIndex == 7 )
		{ 
			borderWidthField.GetBorderWidths( GetValue( ).Defaults.ButtonBorder.Width );
		}
		UpdatePreview( );
	}

	/// <summary>
	/// Field and button padding are stored symmetrically from the two-value control: X for left and
	/// right, Y for top and bottom. So X 8 and Y 4 give Padding(8, 4, 8, 4), with the horizontal
	/// total 16 and vertical total 8 used by UpdatePreview. Headings keep left and right at zero
	/// and take top and bottom from X and Y.
	/// </summary>
	private void OnSpacingChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		if( elementSelector.DropDownIndex == 6 )
		{ 
			GetValue( ).Defaults.FieldPadding = new Padding( paddingField.MarginLocation.X, paddingField.MarginLocation.Y, paddingField.MarginLocation.X, paddingField.MarginLocation.Y );
		} 
		else if( elementSelector.DropDownIndex == 7 )
		{ 
			GetValue( ).Defaults.ButtonPadding = new Padding( paddingField.MarginLocation.X, paddingField.MarginLocation.Y, paddingField.MarginLocation.X, paddingField.MarginLocation.Y );
		}
		else if( elementSelector.DropDownIndex == 2 )
		{ 
			GetValue( ).Defaults.HeadingsStyles[ headingSelector.DropDownIndex ].Margins = new Padding( 0, headingMarginsField.MarginLocation.X, 0, headingMarginsField.MarginLocation.Y );
		}
		UpdatePreview( );
	}

	/// <summary>
	/// Only the field element shows this check box, and only the field draws an inner shadow.
	/// </summary>
	private void OnInnerShadowChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		GetValue( ).Defaults.FieldInnerShadow = innerShadowCheck.Checked;
		UpdatePreview( );
	}

	/// <summary>
	/// ValidateDateFormat returns the accepted mask or null; on null the stored format and the
	/// preview stay as they are. The Validating handlers attached in InitializeComponent repeat
	/// this call with a non-null fourth argument.
	/// </summary>
	private void OnDateFormatChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		string mask;
		mask = ImageHelpers.ValidateDateFormat( dateFormatField.RawText, datePreviewLabel, dateFormatField, null );
		if( mask != null )
		{ 
			GetValue( ).Defaults.DateFormat = mask;
			UpdatePreview( );
		}
	}

	/// <summary>
	/// Same flow as the date format, storing the result in DateFormatExt.
	/// </summary>
	private void OnTimeFormatChanged( object sender, System.EventArgs e )
	{ 
		if( suppressEvents || GetValue( ) == null )
		{ 
			return;
		}
		string mask;
		mask = ImageHelpers.ValidateDateFormat( timeFormatField.RawText, timePreviewLabel, timeFormatField, null );
		if( mask != null )
		{ 
			GetValue( ).Defaults.DateFormatExt = mask;
			UpdatePreview( );
		}
	}

	/// <summary>
	/// Builds the control tree: the settings and preview panels share a two-column layout inside an
	/// auto-scrolling panel, and each field gets its change handler through AddClickListener. The
	/// layout's maximum width of 1068 sets the preview bitmap width, and the picture box's
	/// MouseDown goes to OnPreviewMouseDown. Several settings fields and panels share the same
	/// positions, which OnElementChanged resolves through Visible and Top. The border colour field
	/// uses an inline handler shaped like OnBorderWidthChanged, and the date and time fields also
	/// validate on Validating.
	/// </summary>
	private void InitializeComponent( )
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateStylesPane3));
		this.elementImages = new System.Windows.Forms.ImageList(this.components);
		this.settingsPanel = new System.Windows.Forms.Panel();
		this.linksLayout = new System.Windows.Forms.TableLayoutPanel();
		this.cursorField = new DynamicFieldControl();
		this.linkSelector = new DynamicFieldControl();
		this.linkImages = new System.Windows.Forms.ImageList(this.components);
		this.linkBackColorField = new DynamicFieldControl();
		this.decorationField = new DynamicFieldControl();
		this.linkTextColorField = new DynamicFieldControl();
		this.useActiveLinkCheck = new ActionLabel();
		this.elementSelector = new DynamicFieldControl();
		this.settingsSeparator = new SeparatorLabel();
		this.pageSeparator = new SeparatorLabel();
		this.enabledCheck = new ActionLabel();
		this.borderWidthField = new DynamicFieldControl();
		this.borderRadiusField = new DynamicFieldControl();
		this.fontField = new DynamicFieldControl();
		this.borderColorsField = new DynamicFieldControl();
		this.pageToTopImageField = new DynamicFieldControl();
		this.backColorField = new DynamicFieldControl();
		this.marginField = new DynamicFieldControl();
		this.lineColorsField = new DynamicFieldControl();
		this.innerShadowCheck = new ActionLabel();
		this.paddingField = new DynamicFieldControl();
		this.alignmentField = new DynamicFieldControl();
		this.bodyInfoLabel = new System.Windows.Forms.Label();
		this.textColorField = new DynamicFieldControl();
		this.pageToTopInfoLabel = new UnderlineLabel(this.components);
		this.headingsPanel = new System.Windows.Forms.Panel();
		this.headingFontField = new DynamicFieldControl();
		this.headingMarginsField = new DynamicFieldControl();
		this.headingSelector = new DynamicFieldControl();
		this.headingImages = new System.Windows.Forms.ImageList(this.components);
		this.headingColorField = new DynamicFieldControl();
		this.headingAlignmentField = new DynamicFieldControl();
		this.dateFormatPanel = new System.Windows.Forms.Panel();
		this.dateFormatField = new DynamicFieldControl();
		this.datePreviewLabel = new UnderlineLabel(this.components);
		this.timeFormatField = new DynamicFieldControl();
		this.timePreviewLabel = new UnderlineLabel(this.components);
		this.focusOutlineColorField = new DynamicFieldControl();
		this.previewPanel = new System.Windows.Forms.Panel();
		this.previewPicture = new System.Windows.Forms.PictureBox();
		this.previewSeparator = new SeparatorLabel();
		this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
		this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
		this.scrollPanel = new System.Windows.Forms.Panel();
		this.settingsPanel.SuspendLayout();
		this.linksLayout.SuspendLayout();
		this.headingsPanel.SuspendLayout();
		this.dateFormatPanel.SuspendLayout();
		this.previewPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.previewPicture)).BeginInit();
		this.mainLayout.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
		this.scrollPanel.SuspendLayout();
		this.SuspendLayout();
		//
		// Caption
		// 
		this.Caption.Location = new System.Drawing.Point(958, 12);
		// 
		// StatusLabel
		// 
		this.StatusLabel.Location = new System.Drawing.Point(958, 29);
		this.StatusLabel.Size = new System.Drawing.Size(0, 13);
		this.StatusLabel.Text = string.Empty;
		// 
		// elementImages
		// 
		this.elementImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
		this.elementImages.ImageSize = new System.Drawing.Size(22, 22);
		this.elementImages.TransparentColor = System.Drawing.Color.Empty;
		// 
		// settingsPanel
		// 
		this.settingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.settingsPanel.Controls.Add(this.linksLayout);
		this.settingsPanel.Controls.Add(this.elementSelector);
		this.settingsPanel.Controls.Add(this.settingsSeparator);
		this.settingsPanel.Controls.Add(this.pageSeparator);
		this.settingsPanel.Controls.Add(this.enabledCheck);
		this.settingsPanel.Controls.Add(this.borderWidthField);
		this.settingsPanel.Controls.Add(this.borderRadiusField);
		this.settingsPanel.Controls.Add(this.fontField);
		this.settingsPanel.Controls.Add(this.borderColorsField);
		this.settingsPanel.Controls.Add(this.pageToTopImageField);
		this.settingsPanel.Controls.Add(this.backColorField);
		this.settingsPanel.Controls.Add(this.marginField);
		this.settingsPanel.Controls.Add(this.lineColorsField);
		this.settingsPanel.Controls.Add(this.innerShadowCheck);
		this.settingsPanel.Controls.Add(this.paddingField);
		this.settingsPanel.Controls.Add(this.alignmentField);
		this.settingsPanel.Controls.Add(this.bodyInfoLabel);
		this.settingsPanel.Controls.Add(this.textColorField);
		this.settingsPanel.Controls.Add(this.dateFormatPanel);
		this.settingsPanel.Controls.Add(this.pageToTopInfoLabel);
		this.settingsPanel.Controls.Add(this.headingsPanel);
		this.settingsPanel.Controls.Add(this.focusOutlineColorField);
		this.settingsPanel.Location = new System.Drawing.Point(0, 0);
		this.settingsPanel.Margin = new System.Windows.Forms.Padding(0);
		this.settingsPanel.Name = StringResolver.GetString(1999211298);
		this.settingsPanel.Size = new System.Drawing.Size(472, 396);
		this.settingsPanel.TabIndex = 0;
		// 
		// linksLayout
		// 
		this.linksLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.linksLayout.ColumnCount = 1;
		this.linksLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.linksLayout.Controls.Add(this.cursorField, 0, 5);
		this.linksLayout.Controls.Add(this.linkSelector, 0, 0);
		this.linksLayout.Controls.Add(this.linkBackColorField, 0, 2);
		this.linksLayout.Controls.Add(this.decorationField, 0, 4);
		this.linksLayout.Controls.Add(this.linkTextColorField, 0, 3);
		this.linksLayout.Controls.Add(this.useActiveLinkCheck, 0, 1);
		this.linksLayout.Location = new System.Drawing.Point(3, 103);
		this.linksLayout.Name = StringResolver.GetString(1999211312);
		this.linksLayout.RowCount = 6;
		this.linksLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.linksLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.linksLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.linksLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.linksLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.linksLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.linksLayout.Size = new System.Drawing.Size(431, 248);
		this.linksLayout.TabIndex = 6;
		// 
		// cursorField
		// 
		this.cursorField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.cursorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.cursorField.DefaultWidth = 170;
		this.cursorField.FontLabelText = null;
		this.cursorField.FileFilter = StringResolver.GetString(1999211459);
		((System.Windows.Forms.Control)this.cursorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.cursorField.InputKind = DynamicFieldControl.EditorKind.SourceHelper;
		this.cursorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211473))));
		this.cursorField.Location = new System.Drawing.Point(0, 188);
		this.cursorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.cursorField.Name = StringResolver.GetString(1999211500);
		this.cursorField.DropDownEditable = true;
		this.cursorField.Size = new System.Drawing.Size(431, 30);
		this.cursorField.TabIndex = 4;
		this.cursorField.Text = StringResolver.GetString(1999211393);
		// 
		// linkSelector
		// 
		this.linkSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.linkSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.linkSelector.IconSide = DynamicFieldControl.FieldState.Link;
		this.linkSelector.FontLabelText = null;
		((System.Windows.Forms.Control)this.linkSelector).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.linkSelector.ImageList = this.linkImages;
		this.linkSelector.InputKind = DynamicFieldControl.EditorKind.Select;
		this.linkSelector.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211413))));
		this.linkSelector.Location = new System.Drawing.Point(0, 0);
		this.linkSelector.Margin = new System.Windows.Forms.Padding(0);
		this.linkSelector.Name = StringResolver.GetString(1999211438);
		this.linkSelector.Size = new System.Drawing.Size(431, 34);
		this.linkSelector.TabIndex = 0;
		this.linkSelector.AddClickListener(new System.EventHandler(this.OnLinkChanged));
		// 
		// linkImages
		// 
		this.linkImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
		this.linkImages.ImageSize = new System.Drawing.Size(22, 22);
		this.linkImages.TransparentColor = System.Drawing.Color.Empty;
		// 
		// linkBackColorField
		// 
		this.linkBackColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.linkBackColorField.DefaultWidth = 170;
		this.linkBackColorField.FontLabelText = null;
		((System.Windows.Forms.Control)this.linkBackColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.linkBackColorField.InputKind = DynamicFieldControl.EditorKind.BackgroundColor;
		this.linkBackColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211449))));
		this.linkBackColorField.Location = new System.Drawing.Point(0, 80);
		this.linkBackColorField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
		this.linkBackColorField.Name = StringResolver.GetString(1999211099);
		this.linkBackColorField.UseCustomColor = true;
		this.linkBackColorField.Size = new System.Drawing.Size(240, 30);
		this.linkBackColorField.TabIndex = 1;
		this.linkBackColorField.Text = StringResolver.GetString(1998690578);
		this.linkBackColorField.AddClickListener(new System.EventHandler(this.OnColorChanged));
		// 
		// decorationField
		// 
		this.decorationField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.decorationField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.decorationField.DefaultWidth = 170;
		this.decorationField.FontLabelText = null;
		((System.Windows.Forms.Control)this.decorationField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.decorationField.InputKind = DynamicFieldControl.EditorKind.Select;
		this.decorationField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211123))));
		this.decorationField.Location = new System.Drawing.Point(0, 152);
		this.decorationField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.decorationField.Name = StringResolver.GetString(1999211030);
		this.decorationField.DropDownEditable = true;
		this.decorationField.Size = new System.Drawing.Size(431, 30);
		this.decorationField.TabIndex = 3;
		this.decorationField.Text = StringResolver.GetString(1999211059);
		this.decorationField.AddClickListener(new System.EventHandler(this.OnAlignmentChanged));
		// 
		// linkTextColorField
		// 
		this.linkTextColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.linkTextColorField.DefaultWidth = 170;
		this.linkTextColorField.FontLabelText = null;
		((System.Windows.Forms.Control)this.linkTextColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.linkTextColorField.InputKind = DynamicFieldControl.EditorKind.BackgroundColor;
		this.linkTextColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211211))));
		this.linkTextColorField.Location = new System.Drawing.Point(0, 116);
		this.linkTextColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.linkTextColorField.Name = StringResolver.GetString(1999211237);
		this.linkTextColorField.ShowAlpha = false;
		this.linkTextColorField.Size = new System.Drawing.Size(240, 30);
		this.linkTextColorField.TabIndex = 2;
		this.linkTextColorField.Text = StringResolver.GetString(1998685215);
		this.linkTextColorField.AddClickListener(new System.EventHandler(this.OnColorChanged));
		// 
		// useActiveLinkCheck
		// 
		this.useActiveLinkCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.useActiveLinkCheck.AutoSize = true;
		this.useActiveLinkCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.useActiveLinkCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.useActiveLinkCheck.Location = new System.Drawing.Point(3, 46);
		this.useActiveLinkCheck.OuterMargin = new System.Windows.Forms.Padding(3, 12, 3, 3);
		this.useActiveLinkCheck.Name = StringResolver.GetString(1999211261);
		this.useActiveLinkCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.useActiveLinkCheck.Size = new System.Drawing.Size(164, 21);
		this.useActiveLinkCheck.TabIndex = 13;
		this.useActiveLinkCheck.Text = StringResolver.GetString(1999211156);
		this.useActiveLinkCheck.Visible = false;
		this.useActiveLinkCheck.AddClickListener(new System.EventHandler(this.OnUseActiveLinkChanged));
		// 
		// elementSelector
		// 
		this.elementSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.elementSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.elementSelector.IconSide = DynamicFieldControl.FieldState.Link;
		this.elementSelector.FontLabelText = null;
		((System.Windows.Forms.Control)this.elementSelector).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.elementSelector.ImageList = this.elementImages;
		this.elementSelector.InputKind = DynamicFieldControl.EditorKind.Select;
		this.elementSelector.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999211181))));
		this.elementSelector.Location = new System.Drawing.Point(0, 30);
		this.elementSelector.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
		this.elementSelector.DropDownDefaultIndex = 10;
		this.elementSelector.Name = StringResolver.GetString(1999210826);
		this.elementSelector.Size = new System.Drawing.Size(450, 34);
		this.elementSelector.TabIndex = 1;
		this.elementSelector.AddClickListener(new System.EventHandler(this.OnElementChanged));
		// 
		// settingsSeparator
		// 
		this.settingsSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.settingsSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.settingsSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingsSeparator.Location = new System.Drawing.Point(0, 74);
		this.settingsSeparator.Name = StringResolver.GetString(1999210841);
		this.settingsSeparator.Size = new System.Drawing.Size(450, 20);
		this.settingsSeparator.TabIndex = 2;
		this.settingsSeparator.Text = StringResolver.GetString(1998709144);
		this.settingsSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// pageSeparator
		// 
		this.pageSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.pageSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.pageSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pageSeparator.Location = new System.Drawing.Point(0, 0);
		this.pageSeparator.Name = StringResolver.GetString(1999210865);
		this.pageSeparator.Size = new System.Drawing.Size(450, 20);
		this.pageSeparator.TabIndex = 0;
		this.pageSeparator.Text = StringResolver.GetString(1999210865);
		this.pageSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// enabledCheck
		// 
		this.enabledCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.enabledCheck.AutoSize = true;
		this.enabledCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.enabledCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.enabledCheck.Location = new System.Drawing.Point(3, 108);
		this.enabledCheck.OuterMargin = new System.Windows.Forms.Padding(3, 12, 3, 3);
		this.enabledCheck.Name = StringResolver.GetString(1999210756);
		this.enabledCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.enabledCheck.Size = new System.Drawing.Size(135, 21);
		this.enabledCheck.TabIndex = 0;
		this.enabledCheck.Text = StringResolver.GetString(1999210756);
		this.enabledCheck.AddClickListener(new System.EventHandler(this.OnVisibilityToggled));
		// 
		// borderWidthField
		// 
		this.borderWidthField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.borderWidthField.DefaultWidth = 0;
		this.borderWidthField.FontLabelText = null;
		((System.Windows.Forms.Control)this.borderWidthField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.borderWidthField.InputKind = DynamicFieldControl.EditorKind.BorderWidths;
		this.borderWidthField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210777))));
		this.borderWidthField.Location = new System.Drawing.Point(232, 177);
		this.borderWidthField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.borderWidthField.Name = StringResolver.GetString(1999210805);
		this.borderWidthField.Size = new System.Drawing.Size(50, 30);
		this.borderWidthField.TabIndex = 1;
		this.borderWidthField.AddClickListener(new System.EventHandler(this.OnBorderWidthChanged));
		// 
		// borderRadiusField
		// 
		this.borderRadiusField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.borderRadiusField.DefaultWidth = 0;
		this.borderRadiusField.FontLabelText = null;
		((System.Windows.Forms.Control)this.borderRadiusField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.borderRadiusField.InputKind = DynamicFieldControl.EditorKind.Radius;
		this.borderRadiusField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998772020))));
		this.borderRadiusField.Location = new System.Drawing.Point(291, 177);
		this.borderRadiusField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.borderRadiusField.Name = StringResolver.GetString(1998772176);
		this.borderRadiusField.Size = new System.Drawing.Size(50, 30);
		this.borderRadiusField.TabIndex = 2;
		this.borderRadiusField.AddClickListener(new System.EventHandler(this.OnBorderRadiusChanged));
		// 
		// fontField
		// 
		this.fontField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.fontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.fontField.DefaultWidth = 170;
		this.fontField.FontLabelText = null;
		((System.Windows.Forms.Control)this.fontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.fontField.InputKind = DynamicFieldControl.EditorKind.Font;
		this.fontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210959))));
		this.fontField.Location = new System.Drawing.Point(3, 213);
		this.fontField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.fontField.Name = StringResolver.GetString(1999210983);
		this.fontField.FontEnabled = false;
		this.fontField.DropDownEditable = true;
		this.fontField.Size = new System.Drawing.Size(447, 30);
		this.fontField.TabIndex = 2;
		this.fontField.Text = StringResolver.GetString(1998689201);
		this.fontField.AddClickListener(new System.EventHandler(this.OnStyleFontChanged));
		// 
		// borderColorsField
		// 
		this.borderColorsField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.borderColorsField.DefaultWidth = 170;
		this.borderColorsField.FontLabelText = null;
		((System.Windows.Forms.Control)this.borderColorsField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.borderColorsField.InputKind = DynamicFieldControl.EditorKind.Border;
		this.borderColorsField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210997))));
		this.borderColorsField.Location = new System.Drawing.Point(3, 177);
		this.borderColorsField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.borderColorsField.Name = StringResolver.GetString(1999210902);
		this.borderColorsField.Size = new System.Drawing.Size(220, 30);
		this.borderColorsField.TabIndex = 0;
		this.borderColorsField.Text = StringResolver.GetString(1998687783);
		this.borderColorsField.AddClickListener(new System.EventHandler((sender, e) => { if (suppressEvents || GetValue() == null) { return; } if (elementSelector.DropDownIndex == 6) { borderColorsField.GetBorderColors(GetValue().Defaults.FieldBorder.Colors); } else if (elementSelector.DropDownIndex == 7) { borderColorsField.GetBorderColors(GetValue().Defaults.ButtonBorder.Colors); } UpdatePreview(); }));
		// 
		// pageToTopImageField
		// 
		this.pageToTopImageField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.pageToTopImageField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.pageToTopImageField.IconSide = DynamicFieldControl.FieldState.BackgroundImage;
		this.pageToTopImageField.DefaultWidth = 170;
		this.pageToTopImageField.FontLabelText = null;
		((System.Windows.Forms.Control)this.pageToTopImageField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pageToTopImageField.InputKind = DynamicFieldControl.EditorKind.SourceHelper;
		this.pageToTopImageField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210921))));
		this.pageToTopImageField.IconSize = new System.Drawing.Size(30, 30);
		this.pageToTopImageField.Location = new System.Drawing.Point(30, 182);
		this.pageToTopImageField.Name = StringResolver.GetString(1999210571);
		this.pageToTopImageField.Size = new System.Drawing.Size(420, 56);
		this.pageToTopImageField.TabIndex = 15;
		this.pageToTopImageField.Text = StringResolver.GetString(1999210571);
		this.pageToTopImageField.AddClickListener(new System.EventHandler(this.OnPageToTopImageChanged));
		// 
		// backColorField
		// 
		this.backColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.backColorField.DefaultWidth = 170;
		this.backColorField.FontLabelText = null;
		((System.Windows.Forms.Control)this.backColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.backColorField.InputKind = DynamicFieldControl.EditorKind.BackgroundColor;
		this.backColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210595))));
		this.backColorField.Location = new System.Drawing.Point(3, 141);
		this.backColorField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
		this.backColorField.Name = StringResolver.GetString(1999210620);
		this.backColorField.Size = new System.Drawing.Size(240, 30);
		this.backColorField.TabIndex = 0;
		this.backColorField.Text = StringResolver.GetString(1998690578);
		this.backColorField.AddClickListener(new System.EventHandler(this.OnColorChanged));
		// 
		// focusOutlineColorField
		// 
		this.focusOutlineColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.focusOutlineColorField.DefaultWidth = 170;
		this.focusOutlineColorField.FontLabelText = null;
		((System.Windows.Forms.Control)this.focusOutlineColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.focusOutlineColorField.InputKind = DynamicFieldControl.EditorKind.BackgroundColor;
		this.focusOutlineColorField.Location = new System.Drawing.Point(3, 141);
		this.focusOutlineColorField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
		this.focusOutlineColorField.Name = StringResolver.GetString(1999210519);
		this.focusOutlineColorField.UseCustomColor = true;
		this.focusOutlineColorField.Size = new System.Drawing.Size(240, 30);
		this.focusOutlineColorField.TabIndex = 0;
		this.focusOutlineColorField.Text = StringResolver.GetString(1998662920);
		this.focusOutlineColorField.AddClickListener(new System.EventHandler(this.OnFocusOutlineColorChanged));
		// 
		// marginField
		// 
		this.marginField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.marginField.DefaultWidth = 170;
		this.marginField.FontLabelText = null;
		((System.Windows.Forms.Control)this.marginField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.marginField.InputKind = DynamicFieldControl.EditorKind.HorizontalMargin;
		this.marginField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210534))));
		this.marginField.Location = new System.Drawing.Point(3, 321);
		this.marginField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.marginField.MaximumValue = new decimal(new int[] { 100, 0, 0, 0});
		this.marginField.Name = StringResolver.GetString(1999210559);
		this.marginField.Size = new System.Drawing.Size(240, 30);
		this.marginField.TabIndex = 5;
		this.marginField.Text = StringResolver.GetString(1999210706);
		this.marginField.AddClickListener(new System.EventHandler(this.OnHorizontalMarginChanged));
		// 
		// lineColorsField
		// 
		this.lineColorsField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.lineColorsField.DefaultWidth = 170;
		this.lineColorsField.FontLabelText = null;
		((System.Windows.Forms.Control)this.lineColorsField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lineColorsField.InputKind = DynamicFieldControl.EditorKind.Border;
		this.lineColorsField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210721))));
		this.lineColorsField.Location = new System.Drawing.Point(3, 285);
		this.lineColorsField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.lineColorsField.Name = StringResolver.GetString(1999210748);
		this.lineColorsField.Size = new System.Drawing.Size(220, 30);
		this.lineColorsField.TabIndex = 4;
		this.lineColorsField.Text = StringResolver.GetString(1999210641);
		this.lineColorsField.AddClickListener(new System.EventHandler(this.OnLineColorsChanged));
		// 
		// innerShadowCheck
		// 
		this.innerShadowCheck.SetScaleMode(System.Windows.Forms.AutoScaleMode.Inherit);
		this.innerShadowCheck.AutoSize = true;
		this.innerShadowCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.innerShadowCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.innerShadowCheck.Location = new System.Drawing.Point(173, 253);
		this.innerShadowCheck.OuterMargin = new System.Windows.Forms.Padding(3, 12, 3, 3);
		this.innerShadowCheck.Name = StringResolver.GetString(1998662257);
		this.innerShadowCheck.ContentPadding = new System.Windows.Forms.Padding(22, 1, 6, 0);
		this.innerShadowCheck.Size = new System.Drawing.Size(144, 21);
		this.innerShadowCheck.TabIndex = 12;
		this.innerShadowCheck.Text = StringResolver.GetString(1998662257);
		this.innerShadowCheck.AddClickListener(new System.EventHandler(this.OnInnerShadowChanged));
		// 
		// paddingField
		// 
		this.paddingField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.paddingField.DefaultWidth = 170;
		this.paddingField.FontLabelText = null;
		((System.Windows.Forms.Control)this.paddingField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.paddingField.InputKind = DynamicFieldControl.EditorKind.Padding;
		this.paddingField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210666))));
		this.paddingField.Location = new System.Drawing.Point(3, 214);
		this.paddingField.Name = StringResolver.GetString(1999210685);
		this.paddingField.Size = new System.Drawing.Size(300, 30);
		this.paddingField.TabIndex = 18;
		this.paddingField.Text = StringResolver.GetString(1998687909);
		this.paddingField.AddClickListener(new System.EventHandler(this.OnSpacingChanged));
		// 
		// alignmentField
		// 
		this.alignmentField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.alignmentField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.alignmentField.DefaultWidth = 170;
		this.alignmentField.FontLabelText = null;
		((System.Windows.Forms.Control)this.alignmentField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.alignmentField.InputKind = DynamicFieldControl.EditorKind.TextAlign;
		this.alignmentField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210322))));
		this.alignmentField.Location = new System.Drawing.Point(3, 249);
		this.alignmentField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.alignmentField.Name = StringResolver.GetString(1999210351);
		this.alignmentField.DropDownEditable = true;
		this.alignmentField.Size = new System.Drawing.Size(266, 30);
		this.alignmentField.TabIndex = 3;
		this.alignmentField.Text = StringResolver.GetString(1999210246);
		this.alignmentField.AddClickListener(new System.EventHandler(this.OnAlignmentChanged));
		// 
		// bodyInfoLabel
		// 
		this.bodyInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.bodyInfoLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
		this.bodyInfoLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.bodyInfoLabel.ForeColor = System.Drawing.Color.Black;
		this.bodyInfoLabel.Location = new System.Drawing.Point(5, 224);
		this.bodyInfoLabel.Margin = new System.Windows.Forms.Padding(20);
		this.bodyInfoLabel.Name = StringResolver.GetString(1999210261);
		this.bodyInfoLabel.Padding = new System.Windows.Forms.Padding(15);
		this.bodyInfoLabel.Size = new System.Drawing.Size(445, 65);
		this.bodyInfoLabel.TabIndex = 4;
		this.bodyInfoLabel.Text = StringResolver.GetString(1999210261);
		// 
		// textColorField
		// 
		this.textColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.textColorField.DefaultWidth = 170;
		this.textColorField.FontLabelText = null;
		((System.Windows.Forms.Control)this.textColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.textColorField.InputKind = DynamicFieldControl.EditorKind.BackgroundColor;
		this.textColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210286))));
		this.textColorField.Location = new System.Drawing.Point(3, 177);
		this.textColorField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.textColorField.Name = StringResolver.GetString(1999210443);
		this.textColorField.ShowAlpha = false;
		this.textColorField.Size = new System.Drawing.Size(240, 30);
		this.textColorField.TabIndex = 1;
		this.textColorField.Text = StringResolver.GetString(1998685215);
		this.textColorField.AddClickListener(new System.EventHandler(this.OnColorChanged));
		// 
		// pageToTopInfoLabel
		// 
		this.pageToTopInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.pageToTopInfoLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.pageToTopInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
		this.pageToTopInfoLabel.Location = new System.Drawing.Point(27, 135);
		this.pageToTopInfoLabel.Name = StringResolver.GetString(1999210466);
		this.pageToTopInfoLabel.Size = new System.Drawing.Size(423, 38);
		this.pageToTopInfoLabel.TabIndex = 16;
		this.pageToTopInfoLabel.Text = StringResolver.GetString(1999210466);
		// 
		// headingsPanel
		// 
		this.headingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.headingsPanel.Controls.Add(this.headingFontField);
		this.headingsPanel.Controls.Add(this.headingMarginsField);
		this.headingsPanel.Controls.Add(this.headingSelector);
		this.headingsPanel.Controls.Add(this.headingColorField);
		this.headingsPanel.Controls.Add(this.headingAlignmentField);
		this.headingsPanel.Location = new System.Drawing.Point(3, 103);
		this.headingsPanel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
		this.headingsPanel.Name = StringResolver.GetString(1999210492);
		this.headingsPanel.Size = new System.Drawing.Size(447, 199);
		this.headingsPanel.TabIndex = 20;
		// 
		// headingFontField
		// 
		this.headingFontField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.headingFontField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.headingFontField.DefaultWidth = 170;
		this.headingFontField.FontLabelText = null;
		((System.Windows.Forms.Control)this.headingFontField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.headingFontField.InputKind = DynamicFieldControl.EditorKind.Font;
		this.headingFontField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210386))));
		this.headingFontField.Location = new System.Drawing.Point(0, 80);
		this.headingFontField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.headingFontField.Name = StringResolver.GetString(1999210410);
		this.headingFontField.DropDownEditable = true;
		this.headingFontField.Size = new System.Drawing.Size(447, 30);
		this.headingFontField.TabIndex = 2;
		this.headingFontField.Text = StringResolver.GetString(1998689201);
		this.headingFontField.AddClickListener(new System.EventHandler(this.OnStyleFontChanged));
		// 
		// headingMarginsField
		// 
		this.headingMarginsField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.headingMarginsField.DefaultWidth = 170;
		this.headingMarginsField.FontLabelText = null;
		((System.Windows.Forms.Control)this.headingMarginsField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.headingMarginsField.InputKind = DynamicFieldControl.EditorKind.Padding;
		this.headingMarginsField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210424))));
		this.headingMarginsField.Location = new System.Drawing.Point(0, 152);
		this.headingMarginsField.MarginOrientation = DynamicFieldControl.FitMode.MarginVertical;
		this.headingMarginsField.Name = StringResolver.GetString(1999210070);
		this.headingMarginsField.Size = new System.Drawing.Size(300, 30);
		this.headingMarginsField.TabIndex = 4;
		this.headingMarginsField.Text = StringResolver.GetString(1998687909);
		this.headingMarginsField.AddClickListener(new System.EventHandler(this.OnSpacingChanged));
		// 
		// headingSelector
		// 
		this.headingSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.headingSelector.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.headingSelector.IconSide = DynamicFieldControl.FieldState.Link;
		this.headingSelector.FontLabelText = null;
		((System.Windows.Forms.Control)this.headingSelector).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.headingSelector.ImageList = this.headingImages;
		this.headingSelector.InputKind = DynamicFieldControl.EditorKind.Select;
		this.headingSelector.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1998597261))));
		this.headingSelector.Location = new System.Drawing.Point(0, 0);
		this.headingSelector.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.headingSelector.Name = StringResolver.GetString(1998597285);
		this.headingSelector.Size = new System.Drawing.Size(447, 34);
		this.headingSelector.TabIndex = 0;
		this.headingSelector.AddClickListener(new System.EventHandler(this.OnHeadingChanged));
		// 
		// headingImages
		// 
		this.headingImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringResolver.GetString(1999210090))));
		this.headingImages.TransparentColor = System.Drawing.Color.Empty;
		this.headingImages.Images.SetKeyName(0, StringResolver.GetString(1998597241));
		this.headingImages.Images.SetKeyName(1, StringResolver.GetString(1998597132));
		this.headingImages.Images.SetKeyName(2, StringResolver.GetString(1998597155));
		this.headingImages.Images.SetKeyName(3, StringResolver.GetString(1998597174));
		this.headingImages.Images.SetKeyName(4, StringResolver.GetString(1998597317));
		this.headingImages.Images.SetKeyName(5, StringResolver.GetString(1998597336));
		// 
		// headingColorField
		// 
		this.headingColorField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.headingColorField.DefaultWidth = 170;
		this.headingColorField.FontLabelText = null;
		((System.Windows.Forms.Control)this.headingColorField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.headingColorField.InputKind = DynamicFieldControl.EditorKind.BackgroundColor;
		this.headingColorField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999209988))));
		this.headingColorField.Location = new System.Drawing.Point(0, 44);
		this.headingColorField.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
		this.headingColorField.Name = StringResolver.GetString(1999210017);
		this.headingColorField.ShowAlpha = false;
		this.headingColorField.Size = new System.Drawing.Size(240, 30);
		this.headingColorField.TabIndex = 1;
		this.headingColorField.Text = StringResolver.GetString(1998685215);
		this.headingColorField.AddClickListener(new System.EventHandler(this.OnColorChanged));
		// 
		// headingAlignmentField
		// 
		this.headingAlignmentField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.headingAlignmentField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.headingAlignmentField.DefaultWidth = 170;
		this.headingAlignmentField.FontLabelText = null;
		((System.Windows.Forms.Control)this.headingAlignmentField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.headingAlignmentField.InputKind = DynamicFieldControl.EditorKind.TextAlign;
		this.headingAlignmentField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210040))));
		this.headingAlignmentField.Location = new System.Drawing.Point(0, 116);
		this.headingAlignmentField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.headingAlignmentField.Name = StringResolver.GetString(1999210193);
		this.headingAlignmentField.DropDownEditable = true;
		this.headingAlignmentField.Size = new System.Drawing.Size(266, 30);
		this.headingAlignmentField.TabIndex = 3;
		this.headingAlignmentField.Text = StringResolver.GetString(1999210246);
		this.headingAlignmentField.AddClickListener(new System.EventHandler(this.OnAlignmentChanged));
		// 
		// dateFormatPanel
		// 
		this.dateFormatPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.dateFormatPanel.Controls.Add(this.dateFormatField);
		this.dateFormatPanel.Controls.Add(this.datePreviewLabel);
		this.dateFormatPanel.Controls.Add(this.timeFormatField);
		this.dateFormatPanel.Controls.Add(this.timePreviewLabel);
		this.dateFormatPanel.Location = new System.Drawing.Point(3, 103);
		this.dateFormatPanel.Name = StringResolver.GetString(1999210212);
		this.dateFormatPanel.Size = new System.Drawing.Size(431, 202);
		this.dateFormatPanel.TabIndex = 0;
		// 
		// dateFormatField
		// 
		this.dateFormatField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.dateFormatField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.dateFormatField.FontLabelText = null;
		((System.Windows.Forms.Control)this.dateFormatField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.dateFormatField.InputKind = DynamicFieldControl.EditorKind.Mask;
		this.dateFormatField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999210127))));
		this.dateFormatField.Location = new System.Drawing.Point(0, 0);
		this.dateFormatField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.dateFormatField.Name = StringResolver.GetString(1999210149);
		this.dateFormatField.Size = new System.Drawing.Size(431, 30);
		this.dateFormatField.TabIndex = 0;
		this.dateFormatField.Text = StringResolver.GetString(1999210169);
		this.dateFormatField.Validating += new System.ComponentModel.CancelEventHandler((sender, e) => { if (suppressEvents || GetValue() == null) { return; } string mask; mask = ImageHelpers.ValidateDateFormat(dateFormatField.RawText, datePreviewLabel, dateFormatField, StringResolver.GetString(1999211381)); if (mask != null) { GetValue().Defaults.DateFormat = mask; UpdatePreview(); } });
		this.dateFormatField.AddClickListener(new System.EventHandler(this.OnDateFormatChanged));
		// 
		// datePreviewLabel
		// 
		this.datePreviewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.datePreviewLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.datePreviewLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
		this.datePreviewLabel.Location = new System.Drawing.Point(130, 36);
		this.datePreviewLabel.Name = StringResolver.GetString(1999210169);
		this.datePreviewLabel.Size = new System.Drawing.Size(200, 20);
		this.datePreviewLabel.TabIndex = 0;
		// 
		// timeFormatField
		// 
		this.timeFormatField.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.timeFormatField.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
		this.timeFormatField.FontLabelText = null;
		((System.Windows.Forms.Control)this.timeFormatField).Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.timeFormatField.InputKind = DynamicFieldControl.EditorKind.Mask;
		this.timeFormatField.DropDownItems = ((System.Collections.Generic.List<string>)(resources.GetObject(StringResolver.GetString(1999209805))));
		this.timeFormatField.Location = new System.Drawing.Point(0, 66);
		this.timeFormatField.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
		this.timeFormatField.Name = StringResolver.GetString(1999209838);
		this.timeFormatField.Size = new System.Drawing.Size(431, 30);
		this.timeFormatField.TabIndex = 0;
		this.timeFormatField.Text = StringResolver.GetString(1999209729);
		this.timeFormatField.Validating += new System.ComponentModel.CancelEventHandler((sender, e) => { if (suppressEvents || GetValue() == null) { return; } string format = ImageHelpers.ValidateDateFormat(timeFormatField.RawText, timePreviewLabel, timeFormatField, StringResolver.GetString(1999211275)); if (format != null) { GetValue().Defaults.DateFormatExt = format; UpdatePreview(); } });
		this.timeFormatField.AddClickListener(new System.EventHandler(this.OnTimeFormatChanged));
		// 
		// timePreviewLabel
		// 
		this.timePreviewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.timePreviewLabel.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.timePreviewLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
		this.timePreviewLabel.Location = new System.Drawing.Point(130, 102);
		this.timePreviewLabel.Name = StringResolver.GetString(1999209729);
		this.timePreviewLabel.Size = new System.Drawing.Size(200, 20);
		this.timePreviewLabel.TabIndex = 0;
		// 
		// previewPanel
		// 
		this.previewPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.previewPanel.Controls.Add(this.previewPicture);
		this.previewPanel.Controls.Add(this.previewSeparator);
		this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.previewPanel.Location = new System.Drawing.Point(482, 0);
		this.previewPanel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
		this.previewPanel.MinimumSize = new System.Drawing.Size(0, 360);
		this.previewPanel.Name = StringResolver.GetString(1999210232);
		this.previewPanel.Size = new System.Drawing.Size(546, 407);
		this.previewPanel.TabIndex = 0;
		// 
		// previewPicture
		// 
		this.previewPicture.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.previewPicture.ErrorImage = null;
		this.previewPicture.InitialImage = null;
		this.previewPicture.Location = new System.Drawing.Point(3, 30);
		this.previewPicture.Name = StringResolver.GetString(1998689748);
		this.previewPicture.Size = new System.Drawing.Size(540, 366);
		this.previewPicture.TabIndex = 58;
		this.previewPicture.TabStop = false;
		this.previewPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnPreviewMouseDown);
		// 
		// previewSeparator
		// 
		this.previewSeparator.Dock = System.Windows.Forms.DockStyle.Top;
		this.previewSeparator.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
		this.previewSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.previewSeparator.Location = new System.Drawing.Point(0, 0);
		this.previewSeparator.LineMargin = new System.Windows.Forms.Padding(0);
		this.previewSeparator.Name = StringResolver.GetString(1998689765);
		this.previewSeparator.Size = new System.Drawing.Size(546, 20);
		this.previewSeparator.TabIndex = 0;
		this.previewSeparator.Text = StringResolver.GetString(1998689765);
		this.previewSeparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// mainLayout
		// 
		this.mainLayout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
		this.mainLayout.ColumnCount = 2;
		this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46F));
		this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54F));
		this.mainLayout.Controls.Add(this.previewPanel, 1, 0);
		this.mainLayout.Controls.Add(this.settingsPanel, 0, 0);
		this.mainLayout.Dock = System.Windows.Forms.DockStyle.Top;
		this.mainLayout.ForeColor = System.Drawing.Color.Black;
		this.mainLayout.Location = new System.Drawing.Point(0, 0);
		this.mainLayout.Margin = new System.Windows.Forms.Padding(20, 0, 20, 20);
		this.mainLayout.MaximumSize = new System.Drawing.Size(1068, 1200);
		this.mainLayout.Name = StringResolver.GetString(1998642618);
		this.mainLayout.RowCount = 1;
		this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainLayout.Size = new System.Drawing.Size(1028, 407);
		this.mainLayout.TabIndex = 179;
		// 
		// errorProvider
		// 
		this.errorProvider.ContainerControl = this;
		// 
		// scrollPanel
		// 
		this.scrollPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		this.scrollPanel.AutoScroll = true;
		this.scrollPanel.Controls.Add(this.mainLayout);
		this.scrollPanel.Location = new System.Drawing.Point(20, 20);
		this.scrollPanel.Name = StringResolver.GetString(1998686080);
		this.scrollPanel.Padding = new System.Windows.Forms.Padding(0, 0, 20, 20);
		this.scrollPanel.Size = new System.Drawing.Size(1048, 577);
		this.scrollPanel.TabIndex = 180;
		// 
		// TemplateStylesPane3
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.scrollPanel);
		this.SetStatus(string.Empty);
		this.Name = StringResolver.GetString(1999209752);
		this.Size = new System.Drawing.Size(1068, 597);
		this.Controls.SetChildIndex(this.StatusLabel, 0);
		this.Controls.SetChildIndex(this.Caption, 0);
		this.Controls.SetChildIndex(this.scrollPanel, 0);
		this.settingsPanel.ResumeLayout(false);
		this.settingsPanel.PerformLayout();
		this.linksLayout.ResumeLayout(false);
		this.linksLayout.PerformLayout();
		this.headingsPanel.ResumeLayout(false);
		this.dateFormatPanel.ResumeLayout(false);
		this.previewPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.previewPicture)).EndInit();
		this.mainLayout.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
		this.scrollPanel.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

}
