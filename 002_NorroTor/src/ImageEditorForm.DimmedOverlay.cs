/*
 * Darkens everything outside the crop rectangle with four semi-transparent black bands: a
 * full-width top band, left and right bands at the crop's height, and a full-width bottom band.
 */
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ImageEditorForm : Form
{
	private void DrawDimmedOverlay(Bitmap bitmap, Graphics graphics)
	{
		Brush brush = new SolidBrush(Color.FromArgb(124, Color.Black));
		try
		{
			// On a 400x300 canvas with a 200x100 crop at (100,50), the right band is 100 wide and
			// the bottom band is 150 high.
			int rightWidth = cropCanvas.Width - (cropRect.Left + cropRect.Width);
			int bottomHeight = cropCanvas.Height - (cropRect.Top + cropRect.Height);
			graphics.FillRectangle(brush, 0, 0, cropCanvas.Width, cropRect.Top);
			graphics.FillRectangle(brush, 0, cropRect.Top, cropRect.Left, cropRect.Height);
			graphics.FillRectangle(brush, cropRect.Left + cropRect.Width, cropRect.Top, rightWidth, cropRect.Height);
			graphics.FillRectangle(brush, 0, cropRect.Top + cropRect.Height, cropCanvas.Width, bottomHeight);
		}
		finally
		{
			brush.Dispose();
		}
	}
}
