using System;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor;
using NorroTor.Browser;

/// <summary>
/// Window that shows the preview of the website in a browser. The preview page reports through the
/// registered "previewAdapter" object which page was opened, which object was clicked and which
/// section/breakpoint was chosen; the form raises the matching events.
/// </summary>
public sealed class PreviewForm : Form
{
    /// <summary>
    /// Width of the breakpoint the preview shows; -1 shows the full width.
    /// </summary>
    public static int selectedBreakPointWidth = -1;

    private static readonly Size MinimumFormSize = new Size(480, 360);

    private event EventHandler<PageNavigatedEventArgs> pageNavigated;
    private event EventHandler<PageChangedEventArgs> pageChanged;
    private event EventHandler<BreakPointChangedEventArgs> breakPointChanged;

    private readonly BrowserControl browser;
    private readonly Label titleLabel;
    private int currentPageId = -1;
    private bool forceClose;
    private bool pagePreview;
    private string pageUrl;

    public PreviewForm()
    {
        Text = NorroTor.Core.Helpers.Application.ProductName;
        StartPosition = FormStartPosition.CenterScreen;
        Size = new Size(1024, 768);
        MinimumSize = MinimumFormSize;
        titleLabel = new Label { Dock = DockStyle.Top, Height = 24, Visible = false, TextAlign = ContentAlignment.MiddleLeft };
        browser = new BrowserControl { Dock = DockStyle.Fill };
        browser.BeforeInitialize += (s, e) => browser.RegisterJsObject("previewAdapter", new PreviewAdapter(this), true);
        Controls.Add(browser);
        Controls.Add(titleLabel);
    }

    public sealed class PageNavigatedEventArgs : EventArgs
    {
        private readonly int pageId;
        private readonly Uri url;

        public PageNavigatedEventArgs(int pageId, Uri url)
        {
            this.pageId = pageId;
            this.url = url;
        }

        public int GetPageId()
        {
            return pageId;
        }

        public Uri GetUrl()
        {
            return url;
        }
    }

    public sealed class PageChangedEventArgs : EventArgs
    {
        private readonly int pageId;
        private readonly string objectId;

        public PageChangedEventArgs(int pageId, string objectId)
        {
            this.pageId = pageId;
            this.objectId = objectId;
        }

        public int GetPageId()
        {
            return pageId;
        }

        public string GetObjectId()
        {
            return objectId;
        }
    }

    public sealed class BreakPointChangedEventArgs : EventArgs
    {
        private readonly TemplateSection section;
        private readonly BreakPoint breakPoint;

        public BreakPointChangedEventArgs(TemplateSection section, BreakPoint breakPoint)
        {
            this.section = section;
            this.breakPoint = breakPoint;
        }

        public TemplateSection GetSection()
        {
            return section;
        }

        public BreakPoint GetBreakPoint()
        {
            return breakPoint;
        }
    }

    public void AddPageNavigatedHandler(EventHandler<PageNavigatedEventArgs> handler)
    {
        pageNavigated += handler;
    }

    public void AddPageChangedHandler(EventHandler<PageChangedEventArgs> handler)
    {
        pageChanged += handler;
    }

    public void AddBreakPointChangedHandler(EventHandler<BreakPointChangedEventArgs> handler)
    {
        breakPointChanged += handler;
    }

    public int GetCurrentPageId()
    {
        return currentPageId;
    }

    public void SetCurrentPageId(int pageId)
    {
        currentPageId = pageId;
    }

    public bool IsBrowserVisible()
    {
        return browser.Visible && browser.IsInitialized;
    }

    public void NavigateTo(string url)
    {
        pageUrl = url;
        if (!browser.IsInitialized)
        {
            BrowserControlExtensions.InitializeWithSpinner(browser, url, false, false, null);
        }
        else
        {
            browser.Navigate(url, false);
        }
    }

    /// <summary>
    /// A page preview (true) shows one page with its name and title above it; otherwise the whole
    /// website is previewed.
    /// </summary>
    public void ApplyPreviewState(bool isPagePreview, string url, string pageName, string pageTitle)
    {
        pagePreview = isPagePreview;
        titleLabel.Visible = isPagePreview;
        titleLabel.Text = isPagePreview ? (pageName + " - " + pageTitle) : string.Empty;
        if (isPagePreview)
        {
            pageUrl = url;
            currentPageId = -1;
        }
    }

    /// <summary>
    /// The browser is narrowed to the selected breakpoint's width when the responsive view is on.
    /// </summary>
    public void RefreshResponsiveLayout(bool showResponsive)
    {
        if (showResponsive && selectedBreakPointWidth > 0)
        {
            browser.Dock = DockStyle.None;
            browser.Width = Math.Min(selectedBreakPointWidth, ClientSize.Width);
            browser.Height = ClientSize.Height - (titleLabel.Visible ? titleLabel.Height : 0);
            browser.Left = (ClientSize.Width - browser.Width) / 2;
            browser.Top = titleLabel.Visible ? titleLabel.Height : 0;
        }
        else
        {
            browser.Dock = DockStyle.Fill;
        }
    }

    public void EnforceMinimumSize()
    {
        Size = new Size(Math.Max(Width, MinimumFormSize.Width), Math.Max(Height, MinimumFormSize.Height));
    }

    /// <summary>
    /// Reloads the page shown; false when nothing was shown yet.
    /// </summary>
    public bool RefreshTopPage()
    {
        if (string.IsNullOrEmpty(pageUrl) || !browser.IsInitialized)
        {
            return false;
        }
        browser.Navigate(pageUrl, true);
        return true;
    }

    /// <summary>
    /// Closes the window for good; a plain Close from the user only hides it.
    /// </summary>
    public void ForceClose()
    {
        forceClose = true;
        Close();
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        if (!forceClose && e.CloseReason == CloseReason.UserClosing && !pagePreview)
        {
            e.Cancel = true;
            Hide();
        }
        base.OnFormClosing(e);
    }

    private void RaisePageNavigated(int pageId, string url)
    {
        currentPageId = pageId;
        Uri uri;
        Uri.TryCreate(url ?? string.Empty, UriKind.RelativeOrAbsolute, out uri);
        pageNavigated?.Invoke(this, new PageNavigatedEventArgs(pageId, uri));
    }

    /// <summary>
    /// Object the preview page calls; calls come from the browser's thread, so they are handed to
    /// the form's thread.
    /// </summary>
    private sealed class PreviewAdapter
    {
        private readonly PreviewForm form;

        public PreviewAdapter(PreviewForm form)
        {
            this.form = form;
        }

        public void PageNavigated(int pageId, string url)
        {
            ImageHelpers.InvokeSafely(form, () => form.RaisePageNavigated(pageId, url));
        }

        public void ObjectClicked(int pageId, string objectId)
        {
            ImageHelpers.InvokeSafely(form, () => form.pageChanged?.Invoke(form, new PageChangedEventArgs(pageId, objectId)));
        }

        public void SectionClicked(TemplateSection section, BreakPoint breakPoint)
        {
            ImageHelpers.InvokeSafely(form, () => form.breakPointChanged?.Invoke(form, new BreakPointChangedEventArgs(section, breakPoint)));
        }
    }
}
