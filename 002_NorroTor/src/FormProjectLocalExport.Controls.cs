/*
 * Three small building blocks for the local export pane. LocalExportFacadeHost gets the current
 * project's export facade through its base scope and, once the base agrees to close, writes that
 * facade back with ProjectProvider.Project.Update. HyperlinkLinkLabel can turn its final character
 * into a link drawn in the label's own colour, and it keeps an arrow cursor over that link.
 * RoundedPanel paints a filled rounded rectangle with an outline and repaints whenever a colour or
 * the radius changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Facades;

/// <summary>
/// Provides the local export facade of the current project.
/// </summary>
public class LocalExportFacadeHost : TransactionalScope<InfoProjectLocalExportFacade>
{
	public LocalExportFacadeHost()
		: base(() => ProjectProvider.Project.GetLocalExportFacade())
	{
	}

	public override bool CanClose()
	{
		// The facade is a copy of the project's settings: what the pane confirms is handed on to
		// the project.
		InfoProjectLocalExportFacade value = GetValue();
		if (!base.CanClose())
		{
			return false;
		}
		ProjectProvider.Project.Update(value);
		return true;
	}
}

/// <summary>
/// Link label whose last character can be turned into a link that looks like plain text.
/// </summary>
internal sealed class HyperlinkLinkLabel : LinkLabel
{
	private bool switchable;
	
	public HyperlinkLinkLabel()
	{
	}
	
	public bool IsHyperlinkEnabled() { return switchable; }
	
	public void SetHyperlinkEnabled(bool turnOn)
	{
		// Passing false only clears the flag, so any link already added stays in Links.
		switchable = turnOn;
		
		if (switchable)
		{
			// make the last character a link
			this.Links.Add(this.Text.Length - 1, 1);
			// All three link colours match ForeColor and underlining is off, so the link looks
			// like plain text.
			this.ActiveLinkColor = this.ForeColor;
			this.LinkColor = this.ForeColor;
			this.VisitedLinkColor = this.ForeColor;
			this.LinkBehavior = LinkBehavior.NeverUnderline;
		}
	}
	
	protected override void OnMouseEnter(EventArgs e)
	{
		base.OnMouseEnter(e);
		if (IsHyperlinkEnabled()) { OverrideCursor = Cursors.Arrow; }
	}
	
	protected override void OnMouseLeave(EventArgs e)
	{
		base.OnMouseLeave(e);
		if (IsHyperlinkEnabled()) { OverrideCursor = null; }
	}
	
	protected override void OnMouseMove(MouseEventArgs e)
	{
		base.OnMouseMove(e);
		// The arrow is set again on every move so it stays while the pointer crosses the link.
		if (IsHyperlinkEnabled()) { OverrideCursor = Cursors.Arrow; }
	}
}

public sealed class RoundedPanel : Panel
{
	private System.ComponentModel.IContainer components;
	private Color backColor = Color.FromArgb(251, 251, 251);
	private Color outlineColor = Color.FromArgb(225, 230, 235);
	private int radius = 4;
	public RoundedPanel() : base()
	{
		InitializeComponent();
		// ResizeRedraw repaints the rounded shape when the panel is resized. DoubleBuffer avoids
		// flicker.
		this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.DoubleBuffer, true);
		this.UpdateStyles();
	}
	
	#region Properties
	
	[System.ComponentModel.Category("imProperties")]
	[System.ComponentModel.DefaultValue(typeof(Color), "251, 251, 251")]
	public Color FillColor { get { return backColor; } set { backColor = value; this.Invalidate(); } }
	[System.ComponentModel.Category("imProperties")]
	[System.ComponentModel.DefaultValue(typeof(Color), "225, 230, 235")]
	public Color BorderColor { get { return outlineColor; } set { outlineColor = value; this.Invalidate(); } }
	[System.ComponentModel.Category("imProperties")]
	[System.ComponentModel.DefaultValue(4)]
	public int CornerRadius { get { return radius; } set { radius = value; this.Invalidate(); } }
	
	#endregion
	
	protected override void OnPaint(PaintEventArgs e)
	{
		e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
		
		using (Brush brush = new SolidBrush(backColor))
		using (System.Drawing.Drawing2D.GraphicsPath gPath = ImageHelpers.CreateRoundedRectanglePath(this.ClientRectangle, radius))
		{
			e.Graphics.FillPath(brush, gPath);
		}
		using (Pen pen = new Pen(outlineColor))
		using (System.Drawing.Drawing2D.GraphicsPath tempPath = ImageHelpers.CreateRoundedRectanglePath(new Rectangle(1, 1, (this.ClientRectangle.Width - 2), (this.ClientRectangle.Height - 2)), radius))
		{
			e.Graphics.DrawPath(pen, tempPath);
		}
		
		// Called after the custom drawing, so Paint handlers draw on top of the rounded
		// background.
		base.OnPaint(e);
	}
	
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
	}
}
