using System;
using System.Windows.Forms;
using NorroTor.Browser;

/// <summary>
/// Code editor panel: a browser showing the code editor page, driven through its EditorBrowser
/// controller, with an undo/redo/clear toolbar above it.
/// </summary>
public sealed class BrowserPanel : UserControl
{
    private readonly BrowserControl browser;
    private readonly EditorBrowser controller;
    private readonly ToolStrip toolbar;

    public BrowserPanel()
    {
        browser = new BrowserControl();
        browser.Dock = DockStyle.Fill;
        controller = new EditorBrowser(browser);
        toolbar = new ToolStrip();
        toolbar.Dock = DockStyle.Top;
        toolbar.GripStyle = ToolStripGripStyle.Hidden;
        toolbar.Items.Add(CreateButton("Undo", EditorCommand2.UNDO));
        toolbar.Items.Add(CreateButton("Redo", EditorCommand2.REDO));
        toolbar.Items.Add(CreateButton("Clear", EditorCommand2.CLEAR));
        Controls.Add(browser);
        Controls.Add(toolbar);
    }

    public bool ToolbarVisible
    {
        get { return toolbar.Visible; }
        set { toolbar.Visible = value; }
    }

    /// <summary>
    /// The text is the editor's content.
    /// </summary>
    public override string Text
    {
        get { return controller == null ? base.Text : controller.GetText(); }
        set
        {
            if (controller == null)
                base.Text = value;
            else
                controller.SetText(value);
        }
    }

    public EditorBrowser GetController()
    {
        return controller;
    }

    /// <summary>
    /// Starts the browser with the editor page for the given mode.
    /// </summary>
    public bool TryNavigate(EditorMode mode)
    {
        return controller.Initialize(mode);
    }

    /// <summary>
    /// The handler is called whenever the user changes the content.
    /// </summary>
    public void AddNavigationHandler(EditorBrowser.ContentChangedHandler handler)
    {
        controller.AddContentChangedHandler(handler);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            controller.Dispose();
        }
        base.Dispose(disposing);
    }

    private ToolStripButton CreateButton(string text, EditorCommand2 command)
    {
        ToolStripButton button = new ToolStripButton(text);
        button.Click += (s, e) => controller.ExecuteCommand(command);
        return button;
    }
}
