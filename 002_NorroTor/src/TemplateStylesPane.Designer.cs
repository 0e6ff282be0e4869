using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class TemplateStylesPane : PaneHostControl
{
    private IContainer components;
    private TableLayoutPanel buttonsTable;
    private RoundedButton changeButton;
    private RoundedButton stickyBarButton;
    private RoundedButton emailButton;
    private RoundedButton showBoxButton;
    private RoundedButton graphicsButton;
    private RoundedButton tooltipButton;
    private RoundedButton colorsButton;
    private RoundedButton sectionsButton;
    private RoundedButton responsiveButton;

    public TemplateStylesPane()
    {
        InitializeComponent();
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1999221546));
        foreach (RoundedButton button in buttonsTable.Controls)
        {
            button.SubText = ControlLocalizer.Translate(StringResolver.GetString(1999221698) + button.Name + StringResolver.GetString(1998672887));
        }
        EqualizeButtonHeights(this, EventArgs.Empty);
    }
    [System.Runtime.CompilerServices.SpecialName]
    public override NorroTor.UI.PaneEnum GetActivePane()
    {
        return NorroTor.UI.PaneEnum.TemplateStyles;
    }
    public override void MoveNext()
    {
        base.MoveNext();
        emailButton.GrayscaleImage = true;
        changeButton.Visible = false;
        sectionsButton.GrayscaleImage = true;
        stickyBarButton.GrayscaleImage = true;
    }
    private void OnSectionsClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.TemplateSectionsStyles);
    }
    private void OnColorsClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.TemplateDefaultStyles);
    }
    private void OnShowBoxClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.TemplateShowBox);
    }
    private void OnTooltipClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.TemplateTooltip);
    }
    private void OnEmailClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.TemplateEmail);
    }
    private void OnChangeClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.TemplateChange);
    }
    private void OnResponsiveClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.TemplateResponsiveSettings);
    }
    private void OnStickyBarClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.TemplateStickyBar);
    }
    private void OnGraphicsClick(object sender, EventArgs e)
    {
        GetBusinessManager().CurrentProject.IsModified = true;
        RaisePaneRequested(NorroTor.UI.PaneEnum.GeneralEditTemplateGraphics);
    }
    private void EqualizeButtonHeights(object sender, EventArgs e)
    {
        RoundedButton firstRowButton = responsiveButton;
        int height;
        sectionsButton.Height = height = graphicsButton.Height = System.Linq.Enumerable.Max(new int[]
        {
            responsiveButton.GetPreferredHeight(),
            sectionsButton.GetPreferredHeight(),
            graphicsButton.GetPreferredHeight()
        });
        firstRowButton.Height = height;
        RoundedButton secondRowButton = colorsButton;
        tooltipButton.Height = height = emailButton.Height = System.Linq.Enumerable.Max(new int[]
        {
            colorsButton.GetPreferredHeight(),
            tooltipButton.GetPreferredHeight(),
            emailButton.GetPreferredHeight()
        });
        secondRowButton.Height = height;
        RoundedButton thirdRowButton = showBoxButton;
        stickyBarButton.Height = height = changeButton.Height = System.Linq.Enumerable.Max(new int[]
        {
            showBoxButton.GetPreferredHeight(),
            stickyBarButton.GetPreferredHeight(),
            changeButton.GetPreferredHeight()
        });
        thirdRowButton.Height = height;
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateStylesPane));
        buttonsTable = new System.Windows.Forms.TableLayoutPanel();
        changeButton = new RoundedButton();
        stickyBarButton = new RoundedButton();
        emailButton = new RoundedButton();
        showBoxButton = new RoundedButton();
        graphicsButton = new RoundedButton();
        tooltipButton = new RoundedButton();
        colorsButton = new RoundedButton();
        sectionsButton = new RoundedButton();
        responsiveButton = new RoundedButton();
        buttonsTable.SuspendLayout();
        this.SuspendLayout();
        // 
        // Caption
        // 
        Caption.Location = new System.Drawing.Point(958, 12);
        // 
        // StatusLabel
        // 
        StatusLabel.Location = new System.Drawing.Point(958, 29);
        // 
        // buttonsTable
        // 
        buttonsTable.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
        buttonsTable.ColumnCount = 7;
        buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
        buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
        buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
        buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
        buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
        buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
        buttonsTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.5F));
        buttonsTable.Controls.Add(this.changeButton, 5, 5);
        buttonsTable.Controls.Add(this.stickyBarButton, 3, 5);
        buttonsTable.Controls.Add(this.emailButton, 5, 3);
        buttonsTable.Controls.Add(this.showBoxButton, 1, 5);
        buttonsTable.Controls.Add(this.graphicsButton, 5, 1);
        buttonsTable.Controls.Add(this.tooltipButton, 3, 3);
        buttonsTable.Controls.Add(this.colorsButton, 1, 3);
        buttonsTable.Controls.Add(this.sectionsButton, 3, 1);
        buttonsTable.Controls.Add(this.responsiveButton, 1, 1);
        buttonsTable.Location = new System.Drawing.Point(20, 20);
        buttonsTable.Margin = new System.Windows.Forms.Padding(20);
        buttonsTable.Name = StringResolver.GetString(1998642618);
        buttonsTable.RowCount = 9;
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
        buttonsTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
        buttonsTable.Size = new System.Drawing.Size(1028, 557);
        buttonsTable.TabIndex = 0;
        buttonsTable.Resize += new System.EventHandler(this.EqualizeButtonHeights);
        // 
        // changeButton
        // 
        changeButton.Cursor = System.Windows.Forms.Cursors.Hand;
        changeButton.Dock = System.Windows.Forms.DockStyle.Top;
        changeButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        changeButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        changeButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221723))));
        changeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        changeButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        changeButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        changeButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        changeButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        changeButton.Location = new System.Drawing.Point(691, 248);
        changeButton.Margin = new System.Windows.Forms.Padding(0);
        changeButton.Name = StringResolver.GetString(1999221759);
        changeButton.Size = new System.Drawing.Size(308, 60);
        changeButton.TabIndex = 18;
        changeButton.TabStop = false;
        changeButton.Text = StringResolver.GetString(1999221759);
        changeButton.UseVisualStyleBackColor = true;
        changeButton.Click += new System.EventHandler(OnChangeClick);
        // 
        // stickyBarButton
        // 
        stickyBarButton.Cursor = System.Windows.Forms.Cursors.Hand;
        stickyBarButton.Dock = System.Windows.Forms.DockStyle.Top;
        stickyBarButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        stickyBarButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        stickyBarButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221657))));
        stickyBarButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        stickyBarButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        stickyBarButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        stickyBarButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        stickyBarButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        stickyBarButton.Location = new System.Drawing.Point(358, 248);
        stickyBarButton.Margin = new System.Windows.Forms.Padding(0);
        stickyBarButton.Name = StringResolver.GetString(1999221694);
        stickyBarButton.Size = new System.Drawing.Size(308, 60);
        stickyBarButton.TabIndex = 17;
        stickyBarButton.TabStop = false;
        stickyBarButton.Text = StringResolver.GetString(1999221694);
        stickyBarButton.UseVisualStyleBackColor = true;
        stickyBarButton.Click += new System.EventHandler(OnStickyBarClick);
        // 
        // emailButton
        // 
        emailButton.Cursor = System.Windows.Forms.Cursors.Hand;
        emailButton.Dock = System.Windows.Forms.DockStyle.Top;
        emailButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        emailButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        emailButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221333))));
        emailButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        emailButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        emailButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        emailButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        emailButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        emailButton.Location = new System.Drawing.Point(691, 148);
        emailButton.Margin = new System.Windows.Forms.Padding(0);
        emailButton.Name = StringResolver.GetString(1999221358);
        emailButton.Size = new System.Drawing.Size(308, 60);
        emailButton.TabIndex = 15;
        emailButton.TabStop = false;
        emailButton.Text = StringResolver.GetString(1999221358);
        emailButton.UseVisualStyleBackColor = true;
        emailButton.Click += new System.EventHandler(OnEmailClick);
        // 
        // showBoxButton
        // 
        showBoxButton.Cursor = System.Windows.Forms.Cursors.Hand;
        showBoxButton.Dock = System.Windows.Forms.DockStyle.Top;
        showBoxButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        showBoxButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        showBoxButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221369))));
        showBoxButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        showBoxButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        showBoxButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        showBoxButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        showBoxButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        showBoxButton.Location = new System.Drawing.Point(25, 248);
        showBoxButton.Margin = new System.Windows.Forms.Padding(0);
        showBoxButton.Name = StringResolver.GetString(1999221264);
        showBoxButton.Size = new System.Drawing.Size(308, 60);
        showBoxButton.TabIndex = 16;
        showBoxButton.TabStop = false;
        showBoxButton.Text = StringResolver.GetString(1999221264);
        showBoxButton.UseVisualStyleBackColor = true;
        showBoxButton.Click += new System.EventHandler(OnShowBoxClick);
        // 
        // graphicsButton
        // 
        graphicsButton.Cursor = System.Windows.Forms.Cursors.Hand;
        graphicsButton.Dock = System.Windows.Forms.DockStyle.Top;
        graphicsButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        graphicsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        graphicsButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221281))));
        graphicsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        graphicsButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        graphicsButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        graphicsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        graphicsButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        graphicsButton.Location = new System.Drawing.Point(691, 48);
        graphicsButton.Margin = new System.Windows.Forms.Padding(0);
        graphicsButton.Name = StringResolver.GetString(1999221309);
        graphicsButton.Size = new System.Drawing.Size(308, 60);
        graphicsButton.TabIndex = 12;
        graphicsButton.TabStop = false;
        graphicsButton.Text = StringResolver.GetString(1999221309);
        graphicsButton.UseVisualStyleBackColor = true;
        graphicsButton.Click += new System.EventHandler(OnGraphicsClick);
        // 
        // tooltipButton
        // 
        tooltipButton.Cursor = System.Windows.Forms.Cursors.Hand;
        tooltipButton.Dock = System.Windows.Forms.DockStyle.Top;
        tooltipButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        tooltipButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        tooltipButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221463))));
        tooltipButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        tooltipButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        tooltipButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        tooltipButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        tooltipButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        tooltipButton.Location = new System.Drawing.Point(358, 148);
        tooltipButton.Margin = new System.Windows.Forms.Padding(0);
        tooltipButton.Name = StringResolver.GetString(1999221486);
        tooltipButton.Size = new System.Drawing.Size(308, 60);
        tooltipButton.TabIndex = 14;
        tooltipButton.TabStop = false;
        tooltipButton.Text = StringResolver.GetString(1999221486);
        tooltipButton.UseVisualStyleBackColor = true;
        tooltipButton.Click += new System.EventHandler(OnTooltipClick);
        // 
        // colorsButton
        // 
        colorsButton.Cursor = System.Windows.Forms.Cursors.Hand;
        colorsButton.Dock = System.Windows.Forms.DockStyle.Top;
        colorsButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        colorsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        colorsButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221503))));
        colorsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        colorsButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        colorsButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        colorsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        colorsButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        colorsButton.Location = new System.Drawing.Point(25, 148);
        colorsButton.Margin = new System.Windows.Forms.Padding(0);
        colorsButton.Name = StringResolver.GetString(1999221396);
        colorsButton.Size = new System.Drawing.Size(308, 60);
        colorsButton.TabIndex = 13;
        colorsButton.TabStop = false;
        colorsButton.Text = StringResolver.GetString(1999221396);
        colorsButton.UseVisualStyleBackColor = true;
        colorsButton.Click += new System.EventHandler(OnColorsClick);
        // 
        // sectionsButton
        // 
        sectionsButton.Cursor = System.Windows.Forms.Cursors.Hand;
        sectionsButton.Dock = System.Windows.Forms.DockStyle.Top;
        sectionsButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        sectionsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        sectionsButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221419))));
        sectionsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        sectionsButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        sectionsButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        sectionsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        sectionsButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        sectionsButton.Location = new System.Drawing.Point(358, 48);
        sectionsButton.Margin = new System.Windows.Forms.Padding(0);
        sectionsButton.Name = StringResolver.GetString(1999221063);
        sectionsButton.Size = new System.Drawing.Size(308, 60);
        sectionsButton.TabIndex = 11;
        sectionsButton.TabStop = false;
        sectionsButton.Text = StringResolver.GetString(1999221063);
        sectionsButton.UseVisualStyleBackColor = true;
        sectionsButton.Click += new System.EventHandler(OnSectionsClick);
        // 
        // responsiveButton
        // 
        responsiveButton.Cursor = System.Windows.Forms.Cursors.Hand;
        responsiveButton.Dock = System.Windows.Forms.DockStyle.Top;
        responsiveButton.Font = new Font(StringResolver.GetString(1998640525), 12F, System.Drawing.FontStyle.Bold);
        responsiveButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        responsiveButton.ButtonImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1999221081))));
        responsiveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        responsiveButton.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        responsiveButton.HotFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(251)))));
        responsiveButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
        responsiveButton.HotBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(235)))));
        responsiveButton.Location = new System.Drawing.Point(25, 48);
        responsiveButton.Margin = new System.Windows.Forms.Padding(0);
        responsiveButton.Name = StringResolver.GetString(1999221119);
        responsiveButton.Size = new System.Drawing.Size(308, 60);
        responsiveButton.TabIndex = 10;
        responsiveButton.TabStop = false;
        responsiveButton.Text = StringResolver.GetString(1999221119);
        responsiveButton.UseVisualStyleBackColor = true;
        responsiveButton.Click += new System.EventHandler(OnResponsiveClick);
        // 
        // TemplateStylesPane
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.buttonsTable);
        this.Name = StringResolver.GetString(1999221019);
        this.Size = new System.Drawing.Size(1068, 597);
        this.Controls.SetChildIndex(this.buttonsTable, 0);
        this.Controls.SetChildIndex(this.StatusLabel, 0);
        this.Controls.SetChildIndex(this.Caption, 0);
        buttonsTable.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
