/*
 * Event data for a pane switch, carrying either a target pane or a pair of async validate and
 * apply callbacks, depending on the constructor used. Fields are set only at construction, except
 * the handled flag, which starts false and can only be turned true through MarkHandled.
 */
using System;
using System.Threading.Tasks;
using NorroTor.UI;

public sealed class PaneSwitchEventArgs : EventArgs
{
	private PaneEnum pane;

	private Func<Task<bool>> validateAsync;

	private Func<Task> applyAsync;

	private bool isHandled;

	public PaneSwitchEventArgs(PaneEnum pane)
	{
		SetPane(pane);
		SetIsHandled();
	}

	public PaneSwitchEventArgs(Func<Task<bool>> validateAsync, Func<Task> applyAsync)
	{
		SetValidateAsync(validateAsync);
		SetApplyAsync(applyAsync);
		SetIsHandled();
	}

	public PaneEnum GetPane()
	{
		return pane;
	}

	private void SetPane(PaneEnum value)
	{
		pane = value;
	}

	public Func<Task<bool>> GetValidateAsync()
	{
		return validateAsync;
	}

	private void SetValidateAsync(Func<Task<bool>> value)
	{
		validateAsync = value;
	}

	public Func<Task> GetApplyAsync()
	{
		return applyAsync;
	}

	private void SetApplyAsync(Func<Task> value)
	{
		applyAsync = value;
	}

	public bool GetIsHandled()
	{
		return isHandled;
	}

	private void SetIsHandled(bool value = false)
	{
		isHandled = value;
	}

	public void MarkHandled()
	{
		SetIsHandled(value: true);
	}
}
