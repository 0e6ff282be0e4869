/*
 * A ListView that turns on double buffering in its constructor to reduce flicker.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

public sealed class FlickerFreeListView : ListView
{
	public FlickerFreeListView()
	{
		DoubleBuffered = true;
	}
}
