/*
 * Hosts an embedded browser control in a resizable dialog that loads the given address. The
 * control is created on the first Load and is set up with a spinner there; just before it
 * initializes, an optional factory can supply an object that is registered for page script. Load
 * errors split by address prefix: matching addresses go to a background thread that opens the rest
 * of the address externally if it is an absolute, non-file, non-UNC URI. Any other error closes
 * the form and shows a message. Closing disposes the browser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.Browser;

public sealed class BrowserForm2 : Form
{
	private BrowserControl browser;
	private string url;
	private Func<BrowserForm2, BrowserControl, object> jsObjectFactory;
	private global::System.ComponentModel.IContainer components;
	public BrowserForm2(string url, string title, Size size, Func<BrowserForm2, BrowserControl, object> jsObjectFactory = null)
	{
		InitializeComponent();
		Text = title;
		base.Size = size;
		this.url = url;
		this.jsObjectFactory = jsObjectFactory;
	}

	private void BrowserForm2_Load(object sender, global::System.EventArgs e)
	{
		ImageHelpers.SetWindowBorderColor(base.Handle, 16382457);
		// The control is only built when the field is empty, so a control that already exists is
		// reused.
		if (browser == null)
		{
			browser = new BrowserControl(ProductVersionProvider.BrowserUserAgentExtension);
			browser.Name = StringResolver.GetString(1998620053);
			Controls.Add(browser);
			browser.Dock = DockStyle.Fill;
		}
		// Handlers are attached before initialization so that BeforeInitialize can still reach the
		// factory. The context menu stays disabled unless debug mode is on and browser debug
		// hiding is off.
		if (!browser.IsInitialized)
		{
			browser.BeforeInitialize += Browser_BeforeInitialize;
			browser.LoadError += Browser_LoadError;
			BrowserControlExtensions.InitializeWithSpinner(browser, url, false, false, null);
			BLManager instance = BLManager.GetInstance();
			browser.CtxMenu.Disable = !instance.DebugConfiguration.DebugMode || instance.DebugConfiguration.HideBrowserDebug;
		}
	}

	private void Browser_BeforeInitialize(object sender, global::System.EventArgs e)
	{
		// With no factory nothing is registered. Exceptions from the factory or from registration
		// are swallowed, so the page still loads without the script object.
		if (jsObjectFactory == null)
		{
			return;
		}
		try
		{
			object jsObject = jsObjectFactory(this, browser);
			if (jsObject != null)
			{
				browser.RegisterJsObject(StringResolver.GetString(1998622371), jsObject);
			}
		}
		catch
		{
		}
	}

	private void Browser_LoadError(object sender, WebBrowserLoadErrorEventArgs e)
	{
		LoadErrorContext context = new LoadErrorContext();
		context.loadError = e;
		context.owner = this;
		if (context.loadError.Url.OriginalString.StartsWith(StringResolver.GetString(1998593581)))
		{
			// The launch runs on its own thread, so this handler returns without waiting for the
			// external process to start.
			Thread thread = new Thread(context.RunScriptInBackground);
			thread.Start();
		}
		else
		{
			// The form is closed before the message is built, and the error text is shown between
			// two resource strings.
			ImageHelpers.InvokeSafely(this, context.CloseOwner);
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1999193409)) + Environment.NewLine + Environment.NewLine + StringResolver.GetString(1998649586) + context.loadError.ErrorText + StringResolver.GetString(1998640563), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}

	private void BrowserForm2_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (browser == null)
		{
			return;
		}
		try
		{
			((Component)browser).Dispose();
		}
		catch
		{
		}
		// Any failure during disposal is ignored, and the field is still cleared.
		browser = null;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		SuspendLayout();
		base.AutoScaleMode = AutoScaleMode.None;
		BackColor = Color.FromArgb(249, 249, 249);
		base.ClientSize = new Size(774, 487);
		MinimizeBox = false;
		base.MinimumSize = new Size(790, 525);
		Name = StringResolver.GetString(1999193437);
		ShowIcon = false;
		ShowInTaskbar = false;
		SizeGripStyle = SizeGripStyle.Show;
		StartPosition = FormStartPosition.CenterParent;
		Text = StringResolver.GetString(1998643055);
		FormClosing += BrowserForm2_FormClosing;
		Load += BrowserForm2_Load;
		ResumeLayout(false);
	}

	private sealed class LoadErrorContext
	{
		public WebBrowserLoadErrorEventArgs loadError;
		public BrowserForm2 owner;

		internal void RunScriptInBackground(object state)
		{
			try
			{
				// The first five characters are dropped. If the address is shorter, Substring
				// throws and the catch ends the thread silently.
				string target = loadError.Url.OriginalString.Substring(5);
				if (!IsLaunchableLink(target))
				{
					return;
				}
				UrlLauncher.StartProcess(target, null);
			}
			catch
			{
			}
		}

		internal void CloseOwner()
		{
			owner.Close();
		}

		private static bool IsLaunchableLink(string target)
		{
			Uri uri;
			if (!Uri.TryCreate(target, UriKind.Absolute, out uri))
			{
				return false;
			}
			return !uri.IsFile && !uri.IsUnc;
		}
	}
}
