/*
 * Edits the tooltip style held in GetValue().Tip and shows a live preview of it. MovePrevious
 * copies the stored style into the editor controls and enables previewing, and
 * UpdateModelFromControls does the reverse, either into the stored style on CanClose or into a
 * temporary TipStyle for each preview. Control clicks and pane resizes go through
 * UpdateBrowserPreview, which throttles reloads with the m_waitBrowserLoad and m_changesPending
 * flags. LoadBrowserContent writes an HTML page into the web server's document root and points a
 * lazily created browser at it, and ApplyChanges disposes that browser and deletes the page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.Browser;
using NorroTor.UI;

public sealed partial class TooltipTemplatePane : TemplateStylesPane2
{
	/// <summary>
	/// Starts true so that no preview is built before MovePrevious has filled the controls and
	/// cleared it.
	/// </summary>
	private bool m_styleChanged = true;

	private bool m_activated;

	/// <summary>
	/// True from the start of a page load until DocumentCompleted, so overlapping loads are not
	/// started.
	/// </summary>
	private bool m_waitBrowserLoad;

	/// <summary>
	/// Set when edits arrive during a load, so that one extra reload runs once the load completes.
	/// </summary>
	private bool m_changesPending;

	/// <summary>
	/// Created on the first preview and disposed in ApplyChanges, so each visit to the pane starts
	/// with a fresh browser.
	/// </summary>
	private BrowserControl m_browser;

	private TipArrowShapesLibrary m_lib;

	public TooltipTemplatePane()
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999212271));
		Caption.Text = ControlLocalizer.Translate(StringResolver.GetString(1999221043));
		StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1999221207));
		m_lib = NorroTor.BL.Core.BLManager.GetInstance().TipArrowShapes;
	}

	public override PaneEnum GetActivePane()
	{
		return PaneEnum.TemplateTooltip;
	}

	public override void MoveNext()
	{
		// The dropdown index is cast straight to and from ToolTipEffect, so item i must be the
		// enum value i; this holds while the enum's values run from zero without gaps.
		base.MoveNext();
		SetIsDraft(true);
		for (int i = 0; i < Enum.GetValues(typeof(ToolTipEffect)).Length; i++)
		{
			drpEffect.DropDownItems.Add(ControlLocalizer.Translate(StringResolver.GetString(1999221246) + ((ToolTipEffect)i).ToString(), ((ToolTipEffect)i).ToString(), false));
		}
		drpArrowShape.PictureKey = Application.StartupPath + StringResolver.GetString(1999221141);
		Resize += OnResize;
	}

	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.TemplateStyles;
	}

	public override PaneEnum GetNextPane()
	{
		return PaneEnum.TemplateStyles;
	}

	public override void MovePrevious()
	{
		base.MovePrevious();
		// Vertex shapes put the arrow on a corner, so the position editor switches to corner mode;
		// the other shapes use the cell grid.
		TipArrowShape tipArrowShape = m_lib.Get(GetValue().Tip.ArrowShape);
		if (tipArrowShape?.IsOnVertex == true)
		{
			drpArrowPos.PositionScope = DynamicFieldControl.AlignmentGroup.OnCorner;
			// TopRight, BottomLeft and BottomRight map to the corner of the same name; every other
			// position falls back to TopLeft. UpdateModelFromControls applies the reverse mapping.
			switch (GetValue().Tip.TipPosition)
			{
				case HVAlignment.TopRight:
					drpArrowPos.CornerAlignment = CornerAlignment.TopRight;
					break;
				case HVAlignment.BottomLeft:
					drpArrowPos.CornerAlignment = CornerAlignment.BottomLeft;
					break;
				case HVAlignment.BottomRight:
					drpArrowPos.CornerAlignment = CornerAlignment.BottomRight;
					break;
				default:
					drpArrowPos.CornerAlignment = CornerAlignment.TopLeft;
					break;
			}
		}
		else
		{
			drpArrowPos.PositionScope = DynamicFieldControl.AlignmentGroup.OnCell;
			drpArrowPos.HvAlignment = GetValue().Tip.TipPosition;
		}
		drpEffect.DropDownIndex = (int)GetValue().Tip.Effect;
		drpBgColor.FillColor = GetValue().Tip.TextStyle.BackgroundColor;
		if (tipArrowShape != null)
		{
			drpArrowShape.SelectedSource = new Source(tipArrowShape.PreviewFileName, true);
		}
		else
		{
			// With no matching shape in the library, the first dropdown entry is selected.
			drpArrowShape.DropDownIndex = 0;
		}
		drpTextColor.FillColor = GetValue().Tip.TextStyle.TextColor;
		drpTextFont.Font = GetValue().Tip.TextStyle.TextFont;
		drpTextAlignment.Alignment = GetValue().Tip.TextStyle.TextAlignment;
		drpBorderWidth.SetBorderWidths(GetValue().Tip.Border.Width);
		drpBorderColors.SetBorderColors(GetValue().Tip.Border.Colors);
		drpBorderRadius.SetBorderRadius(GetValue().Tip.Border.Radius);
		drpDropShadow.Shadow = GetValue().Tip.DropShadow;
		drpPadding.Spacing = GetValue().Tip.Padding;
		// Both flags must be set before OnResize, or UpdateBrowserPreview returns early and no
		// preview appears.
		m_styleChanged = false;
		m_activated = true;
		OnResize(null, null);
	}

	private void UpdateModelFromControls(TipStyle style)
	{
		TipArrowShape tipArrowShape = m_lib.Get(drpArrowShape.SelectedSource);
		// When no library shape matches the selection, an empty source container is stored instead
		// of null.
		style.ArrowShape = tipArrowShape?.SourceContainer ?? SourcesManagerProvider.SourcesManager.CreateEmptySourceContainer();
		if (tipArrowShape != null && tipArrowShape.IsOnVertex)
		{
			switch (drpArrowPos.CornerAlignment)
			{
				case CornerAlignment.TopRight:
					style.TipPosition = HVAlignment.TopRight;
					break;
				case CornerAlignment.BottomLeft:
					style.TipPosition = HVAlignment.BottomLeft;
					break;
				case CornerAlignment.BottomRight:
					style.TipPosition = HVAlignment.BottomRight;
					break;
				default:
					style.TipPosition = HVAlignment.TopLeft;
					break;
			}
		}
		else
		{
			style.TipPosition = drpArrowPos.HvAlignment;
		}
		style.Effect = (ToolTipEffect)drpEffect.DropDownIndex;
		style.TextStyle.BackgroundColor = drpBgColor.FillColor;
		style.TextStyle.TextColor = drpTextColor.FillColor;
		style.TextStyle.TextFont = drpTextFont.Font;
		style.TextStyle.TextAlignment = drpTextAlignment.Alignment;
		// These Get calls receive the style's existing border objects rather than assigning new
		// ones.
		drpBorderWidth.GetBorderWidths(style.Border.Width);
		drpBorderRadius.GetBorderRadius(style.Border.Radius);
		style.DropShadow = drpDropShadow.Shadow;
		drpBorderColors.GetBorderColors(style.Border.Colors);
		style.Padding = drpPadding.Spacing;
	}

	public override bool CanClose()
	{
		// The controls are written back into the stored style before the base class decides
		// whether the pane may close.
		UpdateModelFromControls(GetValue().Tip);
		return base.CanClose();
	}

	public override void ApplyChanges(PaneManager.PaneNavigation navigation)
	{
		if (m_browser != null)
		{
			m_browser.Dispose();
			m_browser = null;
			// Clearing the flags lets the next preview create a new browser instead of waiting for
			// a DocumentCompleted that the disposed browser will never raise.
			m_waitBrowserLoad = m_changesPending = false;
		}
		// The preview page is removed from the document root so it does not outlive the pane.
		if (System.IO.File.Exists(WebServer.DocumentRoot + StringResolver.GetString(1998978504)))
		{
			System.IO.File.Delete(WebServer.DocumentRoot + StringResolver.GetString(1998978504));
		}
		base.ApplyChanges(navigation);
	}

	private void OnResize(object sender, EventArgs e)
	{
		UpdateBrowserPreview();
	}

	private void drpArrowShape_SelectionChanged(object sender, EventArgs e)
	{
		TipArrowShape tipArrowShape = m_lib.Get(drpArrowShape.SelectedSource);
		if (tipArrowShape != null && tipArrowShape.IsOnVertex)
		{
			if (drpArrowPos.PositionScope == DynamicFieldControl.AlignmentGroup.OnCell)
			{
				// When the position is in cell mode, the side centres map to corners: TopCenter
				// becomes TopRight, MiddleRight becomes BottomRight, BottomCenter becomes
				// BottomLeft and MiddleLeft becomes TopLeft; any other cell leaves the corner as
				// it was.
				HVAlignment position = drpArrowPos.HvAlignment;
				drpArrowPos.PositionScope = DynamicFieldControl.AlignmentGroup.OnCorner;
				if (position == HVAlignment.TopCenter)
				{
					drpArrowPos.CornerAlignment = CornerAlignment.TopRight;
				}
				else if (position == HVAlignment.MiddleRight)
				{
					drpArrowPos.CornerAlignment = CornerAlignment.BottomRight;
				}
				else if (position == HVAlignment.BottomCenter)
				{
					drpArrowPos.CornerAlignment = CornerAlignment.BottomLeft;
				}
				else if (position == HVAlignment.MiddleLeft)
				{
					drpArrowPos.CornerAlignment = CornerAlignment.TopLeft;
				}
			}
		}
		else if (drpArrowPos.PositionScope == DynamicFieldControl.AlignmentGroup.OnCorner)
		{
			// A corner maps back to the cell of the same name, so TopCenter going to a vertex
			// shape and back ends at TopRight.
			CornerAlignment corner = drpArrowPos.CornerAlignment;
			drpArrowPos.PositionScope = DynamicFieldControl.AlignmentGroup.OnCell;
			if (corner == CornerAlignment.TopRight)
			{
				drpArrowPos.HvAlignment = HVAlignment.TopRight;
			}
			else if (corner == CornerAlignment.BottomRight)
			{
				drpArrowPos.HvAlignment = HVAlignment.BottomRight;
			}
			else if (corner == CornerAlignment.BottomLeft)
			{
				drpArrowPos.HvAlignment = HVAlignment.BottomLeft;
			}
			else if (corner == CornerAlignment.TopLeft)
			{
				drpArrowPos.HvAlignment = HVAlignment.TopLeft;
			}
		}
		UpdateBrowserPreview(false);
	}

	private void UpdateBrowserPreview(bool forceHtmlReload = false)
	{
		if (m_styleChanged || !m_activated)
		{
			return;
		}
		try
		{
			// Coalesces edits: if three edits arrive during one load, the first starts the load,
			// the next two only set the pending flag, and a single reload follows on completion.
			if (m_waitBrowserLoad)
			{
				m_changesPending = true;
			}
			else
			{
				m_waitBrowserLoad = true;
				LoadBrowserContent(forceHtmlReload);
			}
		}
		catch (Exception)
		{
			// Resetting the flags after a failure keeps later edits from being queued forever.
			m_waitBrowserLoad = m_changesPending = false;
		}
	}

	private void m_browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
	{
		m_waitBrowserLoad = false;
		if (m_changesPending)
		{
			m_changesPending = false;
			// The repeat reload is posted asynchronously through the browser rather than run
			// inside its completion handler.
			ImageHelpers.InvokeAsync(m_browser, delegate
			{
				OnResize(null, null);
			});
		}
	}

	private void LoadBrowserContent(bool forceHtmlReload)
	{
		if (m_styleChanged)
		{
			return;
		}
		if (m_browser == null)
		{
			m_browser = new BrowserControl();
			m_browser.Name = StringResolver.GetString(1998640870);
			m_browser.Dock = DockStyle.Fill;
			pnlBrowser.Controls.Add(m_browser);
			m_browser.DocumentCompleted += m_browser_DocumentCompleted;
		}
		m_browser.Visible = true;
		Cursor = Cursors.AppStarting;
		// A fresh TipStyle is used so that previewing never changes the stored style.
		TipStyle tipStyle = new TipStyle();
		UpdateModelFromControls(tipStyle);
		// Combines the preview panel's background colour in HTML notation and the browser's
		// current width with resolved strings.
		string text = StringResolver.GetString(1999221168) + ColorTranslator.ToHtml(m_browser.Parent.BackColor) + StringResolver.GetString(1999220843) + m_browser.Width + StringResolver.GetString(1998707536);
		string text2 = NorroTor.BL.Project.Helpers.Helper.GenerateHTMLOpeningTag(null) + StringResolver.GetString(1999220745);
		// The page references the local web server by address and port.
		text2 = text2 + StringResolver.GetString(1998677796) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port + StringResolver.GetString(1998677953);
		text2 = text2 + StringResolver.GetString(1999220761) + text + StringResolver.GetString(1998594083);
		text2 += tipStyle.GetPreviewHtml(pnlBrowser.Size, ControlLocalizer.Translate(StringResolver.GetString(1999220795)), ControlLocalizer.Translate(StringResolver.GetString(1998634503)));
		text2 += StringResolver.GetString(1998677945);
		// Written as UTF-8 to the same path that ApplyChanges deletes and that the browser loads
		// below.
		System.IO.File.WriteAllText(WebServer.DocumentRoot + StringResolver.GetString(1998978504), text2, System.Text.Encoding.UTF8);
		// The first load initialises the browser with a spinner; later loads just navigate.
		if (!m_browser.IsInitialized)
		{
			BrowserControlExtensions.InitializeWithSpinner(m_browser, StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port + StringResolver.GetString(1998978504), false, false, null);
			// The context menu stays disabled unless debug mode is on and browser debugging is not
			// hidden.
			m_browser.CtxMenu.Disable = !GetBusinessManager().DebugConfiguration.DebugMode || GetBusinessManager().DebugConfiguration.HideBrowserDebug;
		}
		else
		{
			m_browser.Navigate(StringResolver.GetString(1998634067) + WebServer.IPAddr + StringResolver.GetString(1998700321) + WebServer.Port + StringResolver.GetString(1998978504), true);
		}
		Cursor = Cursors.Default;
		// RemoveSources runs on the temporary style once the page is written and navigation has
		// been requested.
		tipStyle.RemoveSources();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

}
