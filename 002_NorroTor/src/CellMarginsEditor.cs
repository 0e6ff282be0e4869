/*
 * Edits the outer margins, inner margins and content alignment of the selected grid page object's
 * cell format as one step in a pane sequence. MovePrevious opens a transaction on that object's
 * cell format facade and loads its values into the fields, and CanClose writes the fields back and
 * commits once the base pane allows closing. ApplyChanges rolls back any transaction still open,
 * and Activate restarts one from the facade captured in MovePrevious. Each field change redraws a
 * preview bitmap through drawScheme, and right-to-left projects swap the left and right fields
 * against the stored Left and Right values.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core.Helpers.Transactions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Objects.Facades;
using NorroTor.BL.Project.SiteElements;
using NorroTor.UI;

public sealed partial class CellMarginsEditor : PaneHostControl
{
	/// <summary>
	/// Set to null after a commit in CanClose, which is what makes ApplyChanges skip its rollback.
	/// </summary>
	private Transaction<InfoObjectCellFormatFacade> transaction;
	/// <summary>
	/// Set only in MovePrevious; Activate reuses it to start a fresh transaction.
	/// </summary>
	private InfoObjectCellFormatFacade facadeBeforeTransaction;
	/// <summary>
	/// Working facade returned by transaction.Start; CanClose refuses to close while it or its
	/// Format is null.
	/// </summary>
	private InfoObjectCellFormatFacade facade;
	/// <summary>
	/// Read once at construction and used both when loading and when saving, so the two swaps
	/// cancel out and stored values keep their meaning.
	/// </summary>
	private bool isRtl;
	public CellMarginsEditor()
	{
		InitializeComponent();
		ControlLocalizer.LocalizeControls(Controls, "PageCellMargin");
		// Replaces the designer's placeholder text of both "all sides" fields with the translated
		// label.
		outerAllBox.Text = innerAllBox.Text = ControlLocalizer.Translate("position.distance");
		outerIndividualCheck.Text = innerIndividualCheck.Text = ControlLocalizer.Translate("margin.individual");
		isRtl = ProjectProvider.Project.WebsiteContentDirectionRTL;
	}
	public override PaneEnum GetActivePane()
	{
		return PaneEnum.PageCellMargin;
	}
	public override void MoveNext()
	{
		base.MoveNext();
		// Marks the project as a draft after the base navigation has run.
		SetIsDraft(true);
	}
	public override PaneEnum GetPreviousPane()
	{
		return PaneEnum.CreatePages;
	}
	public override PaneEnum GetNextPane()
	{
		return PaneEnum.CreatePages;
	}
	public override void MovePrevious()
	{
		base.MovePrevious();
		// Loads the selected page's selected object, then fills every field from the facade so the
		// pane opens showing the current format.
		InfoProject project = GetBusinessManager().CurrentProject;
		GridPage page = (GridPage)project.SiteElements.GetByID(project.SelectedPageID);
		transaction = TransactionFactory.Create<InfoObjectCellFormatFacade>();
		facadeBeforeTransaction = page.SelectedObject.GetCellFormatFacade();
		facade = transaction.Start(facadeBeforeTransaction);
		// The individual check is ticked only when the stored margin reports All as -1; otherwise
		// the shared value is edited.
		outerIndividualCheck.Checked = facade.Format.OuterMargin.All == -1;
		// Left serves as the shared value for the all-sides field.
		outerAllBox.NumericValue = facade.Format.OuterMargin.Left;
		// In right-to-left mode the on-screen left field shows the stored Right value, e.g. stored
		// Left 5 and Right 10 display as left 10 and right 5.
		outerLeftBox.NumericValue = (isRtl ? facade.Format.OuterMargin.Right : facade.Format.OuterMargin.Left);
		outerRightBox.NumericValue = (isRtl ? facade.Format.OuterMargin.Left : facade.Format.OuterMargin.Right);
		outerTopBox.NumericValue = facade.Format.OuterMargin.Top;
		outerBottomBox.NumericValue = facade.Format.OuterMargin.Bottom;
		innerIndividualCheck.Checked = facade.Format.InnerMargin.All == -1;
		innerAllBox.NumericValue = facade.Format.InnerMargin.Left;
		innerLeftBox.NumericValue = (isRtl ? facade.Format.InnerMargin.Right : facade.Format.InnerMargin.Left);
		innerRightBox.NumericValue = (isRtl ? facade.Format.InnerMargin.Left : facade.Format.InnerMargin.Right);
		innerTopBox.NumericValue = facade.Format.InnerMargin.Top;
		innerBottomBox.NumericValue = facade.Format.InnerMargin.Bottom;
		alignmentBox.HvAlignment = facade.Format.HVAlignment;

		// Both previews are redrawn so they match the freshly loaded values.
		drawScheme(0);
		drawScheme(1);
	}
	public override bool CanClose()
	{
		// Fields are written into the facade before the base check, so a refused close still
		// leaves the facade modified but not committed.
		if ((facade == null) || (facade.Format == null))
			return false;
		// Unchecked means one value for every side; checked passes four values, with the fields
		// chosen by isRtl to reverse the swap made when loading.
		if (!outerIndividualCheck.Checked)
			facade.Format.OuterMargin = new NorroTor.Core.DataTypes.Padding((int)outerAllBox.NumericValue);
		else
			facade.Format.OuterMargin = new NorroTor.Core.DataTypes.Padding((int)(isRtl ? outerRightBox : outerLeftBox).NumericValue, (int)outerTopBox.NumericValue, (int)(isRtl ? outerLeftBox : outerRightBox).NumericValue, (int)outerBottomBox.NumericValue);
		if (!innerIndividualCheck.Checked)
			facade.Format.InnerMargin = new NorroTor.Core.DataTypes.Padding((int)innerAllBox.NumericValue);
		else
			facade.Format.InnerMargin = new NorroTor.Core.DataTypes.Padding((int)(isRtl ? innerRightBox : innerLeftBox).NumericValue, (int)innerTopBox.NumericValue, (int)(isRtl ? innerLeftBox : innerRightBox).NumericValue, (int)innerBottomBox.NumericValue);
		facade.Format.HVAlignment = alignmentBox.HvAlignment;
		// Commit happens only when the base pane agrees; clearing transaction and facade
		// afterwards keeps ApplyChanges from rolling back committed work.
		if (base.CanClose())
		{
			transaction.Commit();
			transaction = null;
			facade = null;
			return true;
		}
		return false;
	}
	public override void Activate()
	{
		base.Activate();
		transaction = TransactionFactory.Create<InfoObjectCellFormatFacade>();
		facade = transaction.Start(facadeBeforeTransaction);
	}
	public override void ApplyChanges(PaneManager.PaneNavigation navigation)
	{
		// Only a transaction left open, one not committed by CanClose, is rolled back.
		if (transaction != null)
			transaction.Rollback();
		base.ApplyChanges(navigation);
	}
	/// <summary>
	/// type 0 draws the outer preview and type 1 the inner one; the preview uses the on-screen left
	/// and right fields without the right-to-left swap.
	/// </summary>
	private void drawScheme(int type)
	{
		// Width of the band between the image edge and the cell rectangle; with a 126-pixel image
		// the cell rectangle starts at 32 and is 126 - 1 - 64 = 61 pixels wide.
		int lineDistance = 32;
		Image image =null;
		Image image2 = null;
		Graphics gr = null;
		Pen pen = new Pen(Color.Black);
		Brush cellBrush = new SolidBrush(Color.White);
		SizeF strSize = new SizeF();
		PictureBox target = null;
		System.Windows.Forms.Padding margin = new System.Windows.Forms.Padding();
		Font f = new Font(outerAllBox.Font.FontFamily, 8, FontStyle.Regular);
		// The bitmap is square and sized from outerPreview's height, 126, for both previews.
		image = new Bitmap(outerPreview.Height, outerPreview.Height);
		gr = Graphics.FromImage(image);
		gr.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		// Outer preview: dashed gray image border with a white, solid-bordered cell inside the
		// band. Inner preview: solid black outer border with a dashed gray content line inside.
		if (type == 0)
		{
			target = outerPreview;
			margin = (!outerIndividualCheck.Checked ?
				new System.Windows.Forms.Padding((int)outerAllBox.NumericValue) :
				new System.Windows.Forms.Padding((int)outerLeftBox.NumericValue, (int)outerTopBox.NumericValue, (int)outerRightBox.NumericValue, (int)outerBottomBox.NumericValue));
			gr.FillRectangle(new SolidBrush(BackColor), 0, 0, image.Width, image.Height);
			pen.DashStyle = DashStyle.Dash;
			pen.Color = Color.Gray;
			gr.DrawRectangle(pen, new Rectangle(0, 0, image.Width - 1, image.Height - 1));
			gr.FillRectangle(cellBrush, new Rectangle(lineDistance, lineDistance, image.Width - 1 - (lineDistance * 2), image.Height - 1 - (lineDistance * 2)));
			pen.DashStyle = DashStyle.Solid;
			pen.Color = Color.Black;
			gr.DrawRectangle(pen, new Rectangle(lineDistance, lineDistance, image.Width - 1 - (lineDistance * 2), image.Height - 1 - (lineDistance * 2))); //Cell Border
		}
		else if (type == 1)
		{
			target = innerPreview;
			margin = (!innerIndividualCheck.Checked ?
				new System.Windows.Forms.Padding((int)innerAllBox.NumericValue) :
				new System.Windows.Forms.Padding((int)innerLeftBox.NumericValue, (int)innerTopBox.NumericValue, (int)innerRightBox.NumericValue, (int)innerBottomBox.NumericValue));
			gr.FillRectangle(new SolidBrush(Color.White), 0, 0, image.Width, image.Height);
			pen.DashStyle = DashStyle.Solid;
			pen.Color = Color.Black;
			gr.DrawRectangle(pen, new Rectangle(0, 0, image.Width - 1, image.Height - 1));
			pen.Color = Color.Gray;
			pen.DashStyle = DashStyle.Dash;
			gr.DrawRectangle(pen, new Rectangle(lineDistance, lineDistance, image.Width - 1 - (lineDistance * 2), image.Height - 1 - (lineDistance * 2)));
		}
		// The same resource bitmap is placed next to each value; for the inner preview it is
		// mirrored first, so its orientation differs from the outer one.
		image2 = new Bitmap(ImageResources.GetBitmap167());
		if (type == 1)
			image2.RotateFlip(RotateFlipType.RotateNoneFlipX);
		// The right value is centred in the right band: for text 10 wide, x = 126 - (32 + 10) / 2
		// = 105 under integer division, with the bitmap drawn under the text.
		strSize = gr.MeasureString(margin.Right.ToString(), f);
		Size strSize0 = strSize.ToSize();
		gr.DrawString(((int)margin.Right).ToString(), f, new SolidBrush(Color.Black),
			(float)(image.Width - (lineDistance + strSize0.Width) / 2), (float)((image.Height - strSize0.Height - image2.Height) / 2));
		gr.DrawImageUnscaled(image2, image.Width - (lineDistance + image2.Width) / 2, (image.Height - strSize0.Height - image2.Height)/2 + strSize0.Height);
		image2 = new Bitmap(ImageResources.GetBitmap167());
		if (type == 1)
			image2.RotateFlip(RotateFlipType.RotateNoneFlipX);
		// The left side mirrors once more, so for the inner preview the two flips cancel.
		image2.RotateFlip(RotateFlipType.RotateNoneFlipX);
		strSize = gr.MeasureString(margin.Left.ToString(), f);
		strSize0 = strSize.ToSize();
		gr.DrawString(((int)margin.Left).ToString(), f, new SolidBrush(Color.Black),
			(float)((lineDistance - strSize0.Width) / 2), (float)((image.Height - strSize0.Height - image2.Height) / 2));
		gr.DrawImageUnscaled(image2, (lineDistance - image2.Width) / 2, (image.Height - strSize0.Height - image2.Height)/2 + strSize0.Height);
		image2 = new Bitmap(ImageResources.GetBitmap167());

		if (type == 1)
			image2.RotateFlip(RotateFlipType.RotateNoneFlipX);
		// Top and bottom rotate the bitmap and set it to the left of the text, the pair centred
		// across the band.
		image2.RotateFlip(RotateFlipType.Rotate270FlipNone);
		strSize = gr.MeasureString(margin.Top.ToString(), f);
		strSize0 = strSize.ToSize();
		gr.DrawString(((int)margin.Top).ToString(), f, new SolidBrush(Color.Black),
			(float)((image.Width - strSize0.Width - image2.Width) / 2 + image2.Width), (float)((lineDistance - strSize0.Height) / 2));
		gr.DrawImageUnscaled(image2, (image.Width - strSize0.Width - image2.Width) / 2, (lineDistance - strSize0.Height) / 2);
		image2 = new Bitmap(ImageResources.GetBitmap167());
		if (type == 1)
			image2.RotateFlip(RotateFlipType.RotateNoneFlipX);
		image2.RotateFlip(RotateFlipType.Rotate90FlipNone);
		strSize = gr.MeasureString(margin.Bottom.ToString(), f);
		strSize0 = strSize.ToSize();
		gr.DrawString(((int)margin.Bottom).ToString(), f, new SolidBrush(Color.Black),
			(float)((image.Width - strSize0.Width - image2.Width) / 2 + image2.Width), (float)(image.Height - (lineDistance + strSize0.Height) / 2));
		gr.DrawImageUnscaled(image2, (image.Width - strSize0.Width - image2.Width) / 2, image.Height - (lineDistance + strSize0.Height) / 2);
		// The target gets a clone, which is why the working image can be disposed right after.
		target.Image = (Image)image.Clone();
		image2.Dispose();
		image.Dispose();
		gr.Dispose();
		pen.Dispose();
		cellBrush.Dispose();
	}

	/// <summary>
	/// Turning on individual mode copies the shared value into all four side fields so they start
	/// equal; enabling is then refreshed for both groups whichever check was clicked.
	/// </summary>
	private void updateState(object sender, EventArgs e)
	{
		if (sender.Equals(outerIndividualCheck))
		{
			if (outerIndividualCheck.Checked)
				outerLeftBox.NumericValue = outerRightBox.NumericValue = outerTopBox.NumericValue = outerBottomBox.NumericValue = outerAllBox.NumericValue;
			drawScheme(0);
		}
		else if (sender.Equals(innerIndividualCheck))
		{
			if (innerIndividualCheck.Checked)
				innerLeftBox.NumericValue = innerRightBox.NumericValue = innerTopBox.NumericValue = innerBottomBox.NumericValue = innerAllBox.NumericValue;
			drawScheme(1);
		}
		outerTopBox.Enabled = outerBottomBox.Enabled = outerIndividualCheck.Checked;
		outerLeftBox.Enabled = outerRightBox.Enabled = outerIndividualCheck.Checked;
		outerAllBox.Enabled = !outerIndividualCheck.Checked;
		innerTopBox.Enabled = innerBottomBox.Enabled = innerIndividualCheck.Checked;
		innerLeftBox.Enabled = innerRightBox.Enabled = innerIndividualCheck.Checked;
		innerAllBox.Enabled = !innerIndividualCheck.Checked;
	}
	/// <summary>
	/// Outer fields redraw the outer preview on every change.
	/// </summary>
	private void textBoxEx_ValueChanged(object sender, EventArgs e)
	{
		drawScheme(0);
	}
	/// <summary>
	/// Inner fields redraw the inner preview on every change.
	/// </summary>
	private void textBoxEx2_ValueChanged(object sender, EventArgs e)
	{
		drawScheme(1);
	}
	/// <summary>
	/// Draws light gray connector lines on the panel between the four side fields, stopping 3 to 4
	/// pixels short of each field.
	/// </summary>
	private void prevew_Paint(object sender, PaintEventArgs e)
	{
		Pen pen = new Pen(System.Drawing.Color.FromArgb(204, 204, 204));
		DynamicFieldControl[] boxes = new DynamicFieldControl[4];
		if (sender.Equals(outerPanel))
		{
			boxes[0] = outerLeftBox;
			boxes[1] = outerRightBox;
			boxes[2] = outerTopBox;
			boxes[3] = outerBottomBox;
		}
		else if (sender.Equals(innerPanel))
		{
			boxes[0] = innerLeftBox;
			boxes[1] = innerRightBox;
			boxes[2] = innerTopBox;
			boxes[3] = innerBottomBox;
		}
		// With the designer layout (left at 202,149, right at 342,149, top at 272,107, all 70x30),
		// the first line runs at y 122 from x 237 to 268, and the next continues from 345 to 377.
		e.Graphics.DrawLine(pen, new Point(boxes[0].Left + boxes[0].Width / 2, boxes[2].Top + boxes[2].Height / 2), new Point(boxes[2].Left - 3 - 1, boxes[2].Top + boxes[2].Height / 2));
		e.Graphics.DrawLine(pen, new Point(boxes[2].Left + boxes[2].Width + 3, boxes[2].Top + boxes[2].Height / 2), new Point(boxes[1].Left + boxes[1].Width / 2, boxes[2].Top + boxes[2].Height / 2));
		e.Graphics.DrawLine(pen, new Point(boxes[0].Left + boxes[0].Width / 2, boxes[3].Top + boxes[3].Height / 2), new Point(boxes[2].Left - 3 - 1, boxes[3].Top + boxes[3].Height / 2));
		e.Graphics.DrawLine(pen, new Point(boxes[2].Left + boxes[2].Width + 3, boxes[3].Top + boxes[3].Height / 2), new Point(boxes[1].Left + boxes[1].Width / 2, boxes[3].Top + boxes[3].Height / 2));
		// Vertical lines run through the centres of the left and right fields, from the top row's
		// centre to the bottom row's centre, broken around each field.
		e.Graphics.DrawLine(pen, new Point(boxes[0].Left + boxes[0].Width / 2, boxes[2].Top + boxes[2].Height / 2), new Point(boxes[0].Left + boxes[0].Width / 2, boxes[0].Top - 3 - 1));
		e.Graphics.DrawLine(pen, new Point(boxes[0].Left + boxes[0].Width / 2, boxes[0].Top + boxes[0].Height + 3), new Point(boxes[0].Left + boxes[0].Width / 2, boxes[3].Top + boxes[3].Height / 2));
		e.Graphics.DrawLine(pen, new Point(boxes[1].Left + boxes[1].Width / 2, boxes[2].Top + boxes[2].Height / 2), new Point(boxes[1].Left + boxes[1].Width / 2, boxes[0].Top - 3 - 1));
		e.Graphics.DrawLine(pen, new Point(boxes[1].Left + boxes[1].Width / 2, boxes[0].Top + boxes[0].Height + 3), new Point(boxes[1].Left + boxes[1].Width / 2, boxes[3].Top + boxes[3].Height / 2));
		boxes = null;
	}
}
