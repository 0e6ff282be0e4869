/*
 * Edits the project's advanced RSS feed, reached through GetValue(), from one settings pane. The
 * pane holds title, image and description fields and a list of news posts grouped by month and
 * year. Create, edit and delete work on that list through a modal PostEditorForm whose size and
 * window state carry over between openings. MovePrevious reloads the list and fields from the
 * value, and ApplyChanges empties the list before the base commits. As an AI request provider, the
 * pane returns a context and the allowed creation and edit request types for the title and
 * description fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Settings.RSSFeed;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;
using NorroTor.UI;

public sealed class RssFeedEditPane : TransactionalScope<InfoAdvRSSFeed>, IAiRequestProvider
{
    /// <summary>
    /// Size of the last editor accepted with OK while in the Normal state. It stays empty until
    /// then, so CreateEditor keeps the editor's default size.
    /// </summary>
    private System.Drawing.Size editorSize;
    /// <summary>
    /// Window state of the last accepted editor. Its default is Normal, the enum's zero value.
    /// </summary>
    private FormWindowState editorWindowState;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private RoundedButton deleteButton;
    private RoundedButton editButton;
    private RoundedButton createButton;
    private System.Windows.Forms.ListView newsListView;
    private System.Windows.Forms.ColumnHeader titleColumnHeader;
    private System.Windows.Forms.ColumnHeader dateColumnHeader;
    private SeparatorLabel labelNewsList;
    private System.Windows.Forms.ErrorProvider errorProvider;
    private SeparatorLabel label1;
    private System.Windows.Forms.Panel panel1;
    private DynamicFieldControl popUpDescription;
    private DynamicFieldControl popUpImages;
    private DynamicFieldControl popUpTitle;

    /// <summary>
    /// The base receives the project's AdvRSSFeed object. The list's column widths come from global
    /// settings and are written back in ValidateRequest.
    /// </summary>
    public RssFeedEditPane() : base(ProjectProvider.Project.AdvRSSFeed)
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998684603));
        errorProvider.Icon = ImageResources.GetIcon054();
        ImageHelpers.ApplyColumnWidths(BLManager.GetInstance().GlobalSettings.RSSListColumns, newsListView);
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.AdvancedRSSFeed;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        SetIsDraft(true);
    }

    public override PaneEnum GetPreviousPane()
    {
        return PaneEnum.Settings;
    }

    public override PaneEnum GetNextPane()
    {
        return PaneEnum.Settings;
    }

    public override void MovePrevious()
    {
        base.MovePrevious();
        // Refilling the list clears the selection, so calling the handler with a null sender
        // disables edit and delete until a row is picked again.
        FillNewsList();
        NewsListView_SelectedIndexChanged(null, EventArgs.Empty);
        popUpTitle.RawText = GetValue().Title;
        // The stored image keeps only a source id, which is resolved against the project's sources
        // for the field.
        popUpImages.SelectedSource = GetBusinessManager().CurrentProject.Sources.GetSourceByRef(GetValue().Image.SourceId);
        popUpDescription.RawText = GetValue().Description;
    }

    public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
    {
        // Widths are saved before the base validates, so they persist whatever the validation
        // result is.
        ImageHelpers.SaveColumnWidths(BLManager.GetInstance().GlobalSettings.RSSListColumns, newsListView);
        return base.ValidateRequest(navigation);
    }

    public override void ApplyChanges(PaneManager.PaneNavigation navigation)
    {
        newsListView.Items.Clear();
        newsListView.Groups.Clear();
        base.ApplyChanges(navigation);
    }

    private void NewsListView_SelectedIndexChanged(object sender, EventArgs e)
    {
        // MultiSelect is off, so at most one row is selected.
        deleteButton.Enabled = editButton.Enabled = newsListView.SelectedItems.Count > 0;
    }

    private void FillNewsList()
    {
        newsListView.BeginUpdate();
        newsListView.Items.Clear();
        newsListView.Groups.Clear();
        // Rows are added in NewsList order, so list row i shows NewsList[i]. Edit and delete
        // depend on this to map the selected row back to the model.
        for (int i = 0; i < GetValue().NewsList.Count; i++)
        {
            RSSFeedData news = GetValue().NewsList[i];
            ListViewItem item = newsListView.Items.Add(news.Title);
            item.SubItems.Add(news.Date.ToShortDateString());
            AssignGroup(item, news.Date);
        }
        newsListView.EndUpdate();
    }

    private void AddNews(RSSFeedData data)
    {
        GetValue().AddItem(data);
        FillNewsList();
    }

    private void AssignGroup(ListViewItem item, DateTime date)
    {
        // A date in month 3 gets a group name built from "3" and the year, plus a header made of
        // the title-cased local month name and the year. Same-month items then share one group.
        string monthName = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month));
        ListViewGroup group = new ListViewGroup(
            StringResolver.GetString(1998689949) + date.Month.ToString() + StringResolver.GetString(1998689957) + date.Year.ToString(),
            monthName + StringResolver.GetString(1998640923) + date.Year.ToString());

        // A linear search by name reuses a group that already exists. A new group is added only
        // for the first item of that month and year.
        foreach (ListViewGroup existing in newsListView.Groups)
        {
            if (existing.Name == group.Name)
            {
                item.Group = existing;
                return;
            }
        }
        newsListView.Groups.Add(group);
        item.Group = group;
    }

    private PostEditorForm CreateEditor()
    {
        PostEditorForm editor = new PostEditorForm();
        editor.StartPosition = FormStartPosition.CenterScreen;
        editor.WindowState = editorWindowState;
        if (!editorSize.IsEmpty)
        {
            editor.Size = editorSize;
        }
        return editor;
    }

    private void RememberEditorBounds(PostEditorForm editor)
    {
        editorWindowState = editor.WindowState;
        // When the form is maximized or minimized, Size reflects that state, so only Normal bounds
        // are kept for the next editor.
        if (editor.WindowState == FormWindowState.Normal)
        {
            editorSize = editor.Size;
        }
    }

    private void CreateButton_Click(object sender, EventArgs e)
    {
        PostEditorForm editor = CreateEditor();
        // The editor starts from a new item supplied by the feed. On cancel, that item is passed
        // to InfoRichText.Remove instead of being added.
        editor.SetFeedData(GetValue().GetNewFeedData());
        if (editor.ShowDialog(this.ParentForm) == DialogResult.OK)
        {
            RememberEditorBounds(editor);
            AddNews(editor.GetFeedData());
        }
        else
        {
            ((InfoRichText)editor.GetFeedData()).Remove();
        }
        editor.Dispose();
    }

    private void EditButton_Click(object sender, EventArgs e)
    {
        // DoubleClick on the list also routes here, and it can fire with no row selected.
        if (newsListView.SelectedItems.Count == 0)
        {
            return;
        }

        PostEditorForm editor = CreateEditor();
        // The editor works on a clone, so cancelling leaves the stored item unchanged. Only the
        // clone is removed in the else branch.
        editor.SetFeedData((RSSFeedData)((InfoRichText)GetValue().NewsList[newsListView.SelectedItems[0].Index]).Clone());
        editor.SetReportField(ProjectProvider.Project.SelectedReportField);
        // The selected report field goes to this editor once and is then cleared on the project.
        ProjectProvider.Project.SelectedReportField = null;
        if (editor.ShowDialog(this.ParentForm) == DialogResult.OK)
        {
            RememberEditorBounds(editor);
            // The dialog is modal, so the selection still points at the original row. The item is
            // replaced by removing it and adding the result through AddNews, which refills the
            // list.
            GetValue().RemoveItemAt(newsListView.SelectedItems[0].Index);
            AddNews(editor.GetFeedData());
        }
        else
        {
            ((InfoRichText)editor.GetFeedData()).Remove();
        }
        editor.Dispose();
    }

    private void DeleteButton_Click(object sender, EventArgs e)
    {
        if (newsListView.SelectedItems.Count > 0)
        {
            // The model is changed first, while the view's selection is still valid. Both then
            // drop the same index, which keeps row i matched to NewsList[i] without a rebuild. A
            // group emptied this way stays in the list.
            GetValue().RemoveItemAt(newsListView.SelectedItems[0].Index);
            newsListView.Items.RemoveAt(newsListView.SelectedItems[0].Index);
        }
    }

    /// <summary>
    /// The context starts with an empty string. Only the description field gets the feed title, and
    /// only when that title is non-empty.
    /// </summary>
    public Context GetContext(object field)
    {
        RSSFeedContext context = new RSSFeedContext(string.Empty);
        if (field == popUpDescription)
        {
            string title = ProjectProvider.Project?.AdvRSSFeed?.Title;
            if (!string.IsNullOrEmpty(title))
            {
                context.Title = title;
            }
        }
        return context;
    }

    /// <summary>
    /// The title field offers title, subtitle and slogan, and the description field offers
    /// description. Any other field, such as the image field, gets an empty list.
    /// </summary>
    public List<CreationRequestType> GetCreationRequestTypes(object field)
    {
        List<CreationRequestType> types = new List<CreationRequestType>();
        if (field == popUpTitle)
        {
            types.Add(CreationRequestType.Title);
            types.Add(CreationRequestType.Subtitle);
            types.Add(CreationRequestType.Slogan);
        }
        if (field == popUpDescription)
        {
            types.Add(CreationRequestType.Description);
        }
        return types;
    }

    /// <summary>
    /// Both text fields share rewrite, shorten, lengthen and translate. Simplify and grammar
    /// correction are added only for the description field.
    /// </summary>
    public List<EditRequestType> GetEditRequestTypes(object field)
    {
        List<EditRequestType> types = new List<EditRequestType>();
        if (field == popUpTitle)
        {
            types.Add(EditRequestType.Rewrite);
            types.Add(EditRequestType.Shorten);
            types.Add(EditRequestType.Lengthen);
            types.Add(EditRequestType.Translate);
        }
        if (field == popUpDescription)
        {
            types.Add(EditRequestType.Rewrite);
            types.Add(EditRequestType.Shorten);
            types.Add(EditRequestType.Lengthen);
            types.Add(EditRequestType.Simplify);
            types.Add(EditRequestType.CorrectGrammar);
            types.Add(EditRequestType.Translate);
        }
        return types;
    }

    /// <summary>
    /// Returns null when no project is loaded.
    /// </summary>
    public string GetProviderName()
    {
        return ProjectProvider.Project?.WebsiteContentLanguage;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the pane's controls inside one panel. The three buttons are wired to their handlers,
    /// and the list's DoubleClick is also wired to EditButton_Click.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RssFeedEditPane));
        this.editButton = new RoundedButton();
        this.deleteButton = new RoundedButton();
        this.createButton = new RoundedButton();
        this.newsListView = new System.Windows.Forms.ListView();
        this.titleColumnHeader = new System.Windows.Forms.ColumnHeader();
        this.dateColumnHeader = new System.Windows.Forms.ColumnHeader();
        this.label1 = new SeparatorLabel();
        this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
        this.labelNewsList = new SeparatorLabel();
        this.panel1 = new System.Windows.Forms.Panel();
        this.popUpDescription = new DynamicFieldControl();
        this.popUpImages = new DynamicFieldControl();
        this.popUpTitle = new DynamicFieldControl();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        this.panel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // editButton
        // 
        this.editButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.editButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.editButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.editButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.editButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.editButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.editButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.editButton.Location = new System.Drawing.Point(898, 276);
        this.editButton.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
        this.editButton.Name = StringResolver.GetString(1998641805);
        this.editButton.Size = new System.Drawing.Size(130, 30);
        this.editButton.TabIndex = 0;
        this.editButton.Text = StringResolver.GetString(1998641805);
        this.editButton.UseVisualStyleBackColor = false;
        this.editButton.Click += new System.EventHandler(this.EditButton_Click);
        // 
        // deleteButton
        // 
        this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.deleteButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.deleteButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.deleteButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.deleteButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.deleteButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.deleteButton.Location = new System.Drawing.Point(898, 233);
        this.deleteButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
        this.deleteButton.Name = StringResolver.GetString(1998600869);
        this.deleteButton.Size = new System.Drawing.Size(130, 30);
        this.deleteButton.TabIndex = 8;
        this.deleteButton.Text = StringResolver.GetString(1998600869);
        this.deleteButton.UseVisualStyleBackColor = false;
        this.deleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
        // 
        // createButton
        // 
        this.createButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.createButton.BackColor = System.Drawing.Color.FromArgb(239, 241, 245);
        this.createButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(167, 186, 205);
        this.createButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(222, 231, 241);
        this.createButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.createButton.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.createButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.createButton.Location = new System.Drawing.Point(898, 195);
        this.createButton.Name = StringResolver.GetString(1998634312);
        this.createButton.Size = new System.Drawing.Size(130, 30);
        this.createButton.TabIndex = 7;
        this.createButton.Text = StringResolver.GetString(1998634312);
        this.createButton.UseVisualStyleBackColor = false;
        this.createButton.Click += new System.EventHandler(this.CreateButton_Click);
        // 
        // newsListView
        // 
        this.newsListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.newsListView.BackColor = System.Drawing.Color.FromArgb(252, 252, 252);
        this.newsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.titleColumnHeader, this.dateColumnHeader });
        this.newsListView.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.newsListView.FullRowSelect = true;
        this.newsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
        this.newsListView.HideSelection = false;
        this.newsListView.Location = new System.Drawing.Point(3, 195);
        this.newsListView.Margin = new System.Windows.Forms.Padding(3, 10, 15, 5);
        this.newsListView.MultiSelect = false;
        this.newsListView.Name = StringResolver.GetString(1998689655);
        this.newsListView.Size = new System.Drawing.Size(874, 362);
        this.newsListView.TabIndex = 6;
        this.newsListView.UseCompatibleStateImageBehavior = false;
        this.newsListView.View = System.Windows.Forms.View.Details;
        this.newsListView.SelectedIndexChanged += new System.EventHandler(this.NewsListView_SelectedIndexChanged);
        this.newsListView.DoubleClick += new System.EventHandler(this.EditButton_Click);
        // 
        // titleColumnHeader
        // 
        this.titleColumnHeader.Name = StringResolver.GetString(1998689537);
        this.titleColumnHeader.Text = StringResolver.GetString(1998689537);
        this.titleColumnHeader.Width = 526;
        // 
        // dateColumnHeader
        // 
        this.dateColumnHeader.Name = StringResolver.GetString(1998600493);
        this.dateColumnHeader.Text = StringResolver.GetString(1998600493);
        this.dateColumnHeader.Width = 118;
        // 
        // label1
        // 
        this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.label1.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.label1.Location = new System.Drawing.Point(0, 0);
        this.label1.Name = StringResolver.GetString(1998684228);
        this.label1.Size = new System.Drawing.Size(1028, 20);
        this.label1.TabIndex = 1;
        this.label1.Text = StringResolver.GetString(1998684228);
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        // 
        // labelNewsList
        // 
        this.labelNewsList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.labelNewsList.TextColor = System.Drawing.Color.FromArgb(68, 68, 68);
        this.labelNewsList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.labelNewsList.Location = new System.Drawing.Point(0, 165);
        this.labelNewsList.Name = StringResolver.GetString(1998689673);
        this.labelNewsList.Size = new System.Drawing.Size(1028, 20);
        this.labelNewsList.TabIndex = 5;
        this.labelNewsList.Text = StringResolver.GetString(1998689673);
        this.labelNewsList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // panel1
        // 
        this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.panel1.Controls.Add(this.popUpDescription);
        this.panel1.Controls.Add(this.popUpImages);
        this.panel1.Controls.Add(this.popUpTitle);
        this.panel1.Controls.Add(this.labelNewsList);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Controls.Add(this.editButton);
        this.panel1.Controls.Add(this.deleteButton);
        this.panel1.Controls.Add(this.createButton);
        this.panel1.Controls.Add(this.newsListView);
        this.panel1.Location = new System.Drawing.Point(20, 20);
        this.panel1.Margin = new System.Windows.Forms.Padding(20);
        this.panel1.Name = StringResolver.GetString(1998639152);
        this.panel1.Size = new System.Drawing.Size(1028, 557);
        this.panel1.TabIndex = 2;
        // 
        // popUpDescription
        // 
        this.popUpDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.popUpDescription.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.popUpDescription.DefaultWidth = 170;
        this.popUpDescription.FontLabelText = null;
        this.popUpDescription.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.popUpDescription.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998684251));
        this.popUpDescription.Location = new System.Drawing.Point(3, 106);
        this.popUpDescription.IsEscaped = true;
        this.popUpDescription.Name = StringResolver.GetString(1998684278);
        this.popUpDescription.Size = new System.Drawing.Size(874, 46);
        this.popUpDescription.TabIndex = 4;
        this.popUpDescription.Text = StringResolver.GetString(1998684171);
        this.popUpDescription.BoldButton = null;
        this.popUpDescription.ItalicButton = null;
        // 
        // popUpImages
        // 
        this.popUpImages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.popUpImages.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.popUpImages.DefaultWidth = 170;
        this.popUpImages.FontLabelText = null;
        this.popUpImages.FileFilter = StringResolver.GetString(1998684195);
        this.popUpImages.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.popUpImages.InputKind = DynamicFieldControl.EditorKind.Image;
        this.popUpImages.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998690593));
        this.popUpImages.Location = new System.Drawing.Point(3, 68);
        this.popUpImages.Name = StringResolver.GetString(1998690618);
        this.popUpImages.Size = new System.Drawing.Size(874, 30);
        this.popUpImages.TabIndex = 3;
        this.popUpImages.Text = StringResolver.GetString(1998684355);
        this.popUpImages.BoldButton = null;
        this.popUpImages.ItalicButton = null;
        // 
        // popUpTitle
        // 
        this.popUpTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.popUpTitle.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.popUpTitle.DefaultWidth = 170;
        this.popUpTitle.FontLabelText = null;
        this.popUpTitle.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.popUpTitle.DropDownItems = (System.Collections.Generic.List<string>)resources.GetObject(StringResolver.GetString(1998684369));
        this.popUpTitle.Location = new System.Drawing.Point(3, 30);
        this.popUpTitle.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
        this.popUpTitle.Name = StringResolver.GetString(1998684394);
        this.popUpTitle.Size = new System.Drawing.Size(874, 30);
        this.popUpTitle.TabIndex = 2;
        this.popUpTitle.Text = StringResolver.GetString(1998684405);
        this.popUpTitle.BoldButton = null;
        this.popUpTitle.ItalicButton = null;
        // 
        // RssFeedEditPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panel1);
        this.Name = StringResolver.GetString(1998684299);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.panel1, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        this.panel1.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
