/*
 * A side panel that lists up to five tips from the tips library for a category and subcategory,
 * along with an intro text line and fixed links. ShowTips clears the five tip labels and fills
 * them in order with each tip's title and URL. It then either grows the control to the table's
 * height or, when Expanded is false, calls ResizeNotActivated to fit as many filled labels as the
 * fixed height allows. That same fitting also runs on every Resize and VisibleChanged. Clicking a
 * tip label opens the URL in its Tag, and the picture box and one link label toggle a floating
 * BrowserForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Libraries.Tip;

public sealed class TipsPanel : UserControl
{
    private IContainer components = null;

    private TableLayoutPanel tplTips;
    private UnderlineLabel lblTip1Title;
    private UnderlineLabel lblTip2Title;
    private UnderlineLabel lblTip3Title;
    private UnderlineLabel lblTip4Title;
    private UnderlineLabel lblTip5Title;
    private UnderlineLabel lblTip6Title;
    private UnderlineLabel lblTip7Title;
    private UnderlineLabel lblTip8Title;
    private UnderlineLabel lblTip9Title;
    private UnderlineLabel lblTip10Title;
    private UnderlineLabel lblTip11;
    private PictureBox pbCloseTutorial;

    /// <summary>
    /// Backs Expanded. When true, ShowTips sizes the control to its table; when false, the control
    /// keeps its height and tip labels are shown or hidden to fit it.
    /// </summary>
    private bool _shouldResize = true;

    public TipsPanel()
    {
        InitializeComponent();

        ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998710283));

        // The picture box position depends on the type of the hosting form.
        if (ParentForm is MainForm)
            pbCloseTutorial.Location = new Point(180, 447);
        else
            pbCloseTutorial.Location = new Point(137, 400);
    }

    [Category("Ralvilor")]
    [DefaultValue(true)]
    public bool Expanded { get { return _shouldResize; } set { _shouldResize = value; } }

    public void ShowTips(string text, string category, string subcategory)
    {
        // The list is fetched before ClearTips runs. A null result or an empty list leaves all
        // five tip labels and their header hidden.
        List<Tip> tips = BLManager.GetInstance().TipsLibrary.Get(category, subcategory);
        ClearTips();

        // A resolved marker substring is stripped from the caller's text, and the intro label is
        // hidden when nothing remains.
        lblTip11.Text = text.Replace(StringResolver.GetString(1998642262), String.Empty);
        lblTip11.Visible = !String.IsNullOrEmpty(lblTip11.Text);

        if (tips != null && tips.Count > 0)
        {
            // lblTip1Title serves as the header of the tip list and is shown only when at least
            // one tip exists; ResizeNotActivated shows and hides it together with lblTip6Title.
            lblTip1Title.Visible = true;

            lblTip6Title.Text = tips[0].Title + GetImgTag(tips[0].Tags);
            lblTip6Title.Tag = tips[0].Url;
            lblTip6Title.Visible = true;

            // Each further label is filled only if the list is long enough. For example, three
            // tips fill lblTip6Title through lblTip8Title and leave the last two empty and hidden.
            // Tips beyond the fifth are ignored.
            if (tips.Count > 1)
            {
                lblTip7Title.Text = tips[1].Title + GetImgTag(tips[1].Tags);
                lblTip7Title.Tag = tips[1].Url;
                lblTip7Title.Visible = true;
            }

            if (tips.Count > 2)
            {
                lblTip8Title.Text = tips[2].Title + GetImgTag(tips[2].Tags);
                lblTip8Title.Tag = tips[2].Url;
                lblTip8Title.Visible = true;
            }

            if (tips.Count > 3)
            {
                lblTip9Title.Text = tips[3].Title + GetImgTag(tips[3].Tags);
                lblTip9Title.Tag = tips[3].Url;
                lblTip9Title.Visible = true;
            }

            if (tips.Count > 4)
            {
                lblTip10Title.Text = tips[4].Title + GetImgTag(tips[4].Tags);
                lblTip10Title.Tag = tips[4].Url;
                lblTip10Title.Visible = true;
            }
        }

        // The section below the tips gets a top margin of 8 when the library returned null and 30
        // otherwise, which includes an empty list.
        lblTip5Title.Margin = new Padding(lblTip5Title.Margin.Left, tips == null ? 8 : 30, lblTip5Title.Margin.Right, lblTip5Title.Margin.Bottom);

        // When Expanded, the panel's height becomes the auto-sized table height plus the table's
        // bottom margin.
        if (_shouldResize)
            Height = tplTips.Height + tplTips.Margin.Bottom;
        else
            ResizeNotActivated();
    }

    /// <summary>
    /// Returns a resolved suffix for the first tag that equals a resolved value after lowercasing,
    /// or an empty string otherwise. The suffix is appended to the tip title. A null tags list
    /// throws.
    /// </summary>
    private string GetImgTag(List<string> tags)
    {
        foreach (String tag in tags)
        {
            if (tag.ToLower() == StringResolver.GetString(1998710301))
            {
                return StringResolver.GetString(1998710313);
            }
        }
        return String.Empty;
    }

    /// <summary>
    /// Resets visibility, text and Tag of the five tip labels. Tag is set to an empty string so
    /// that ResizeNotActivated treats these labels as unfilled.
    /// </summary>
    private void ClearTips()
    {
        lblTip1Title.Visible = lblTip6Title.Visible = lblTip7Title.Visible = lblTip8Title.Visible = lblTip9Title.Visible = lblTip10Title.Visible = false;

        lblTip6Title.Text = lblTip7Title.Text = lblTip8Title.Text = lblTip9Title.Text = lblTip10Title.Text = string.Empty;

        lblTip6Title.Tag = lblTip7Title.Tag = lblTip8Title.Tag = lblTip9Title.Tag = lblTip10Title.Tag = string.Empty;
    }

    /// <summary>
    /// Fits the tip labels into the fixed height when Expanded is false. While the table is shorter
    /// than the panel, it shows the first hidden label in the order 6 to 10 that has a non-empty
    /// Tag. While the table is taller, it hides the last visible label in the order 10 to 6. Each
    /// loop stops when no label is left to change.
    /// </summary>
    private void ResizeNotActivated()
    {
        // This guard is needed because Resize and VisibleChanged call this method whatever
        // Expanded is set to.
        if (_shouldResize)
            return;

        // Nothing is adjusted unless the main form and the table are visible and every tip label
        // exists.
        if (MainForm.GetCurrentInstance() != null && MainForm.GetCurrentInstance().Visible == true && tplTips != null && tplTips.Visible == true
            && lblTip1Title != null && lblTip6Title != null && lblTip7Title != null && lblTip8Title != null && lblTip9Title != null && lblTip10Title != null)
        {
            while (tplTips.Height < Height)
            {
                // Showing lblTip6Title also shows the header, so in this method the two always
                // change together.
                if (lblTip6Title.Visible == false && !String.IsNullOrEmpty(lblTip6Title.Tag as string))
                {
                    lblTip6Title.Visible = true;
                    lblTip1Title.Visible = true;
                }
                else
                {
                    if (lblTip7Title.Visible == false && !String.IsNullOrEmpty(lblTip7Title.Tag as string))
                    {
                        lblTip7Title.Visible = true;
                    }
                    else
                    {
                        if (lblTip8Title.Visible == false && !String.IsNullOrEmpty(lblTip8Title.Tag as string))
                        {
                            lblTip8Title.Visible = true;
                        }
                        else
                        {
                            if (lblTip9Title.Visible == false && !String.IsNullOrEmpty(lblTip9Title.Tag as string))
                            {
                                lblTip9Title.Visible = true;
                            }
                            else
                            {
                                if (lblTip10Title.Visible == false && !String.IsNullOrEmpty(lblTip10Title.Tag as string))
                                {
                                    lblTip10Title.Visible = true;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Hides labels from the bottom up so the first tips stay visible longest; hiding
            // lblTip6Title also hides the header.
            while (tplTips.Height > Height)
            {
                if (lblTip10Title.Visible == true)
                {
                    lblTip10Title.Visible = false;
                }
                else
                {
                    if (lblTip9Title.Visible == true)
                    {
                        lblTip9Title.Visible = false;
                    }
                    else
                    {
                        if (lblTip8Title.Visible == true)
                        {
                            lblTip8Title.Visible = false;
                        }
                        else
                        {
                            if (lblTip7Title.Visible == true)
                            {
                                lblTip7Title.Visible = false;
                            }
                            else
                            {
                                if (lblTip6Title.Visible == true)
                                {
                                    lblTip6Title.Visible = false;
                                    lblTip1Title.Visible = false;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }

                    }
                }
            }
        }
    }


    /// <summary>
    /// Opens the URL stored in the clicked label's Tag. This handler is wired to the five tip
    /// labels and to lblTip3Title, whose Tag is set at design time.
    /// </summary>
    private void OnLinkChanged(object sender, EventArgs e)
    {
        UrlLauncher.OpenUrlWithUtm((String)(sender as UnderlineLabel).Tag);
    }

    private void TgButton_Click(object sender, EventArgs e)
    {
        // Acts as a toggle: a loaded BrowserForm is asked to close, and a TooltipForm host is
        // closed with it.
        if (BrowserForm.GetIsLoaded())
        {
            BrowserForm.GetActiveInstance().RequestClose();
            if (ParentForm is TooltipForm)
            {
                ParentForm.Close();
            }
        }
        else
        {
            Point lLocation;
            // This default size is replaced by the saved size only when a saved location exists.
            Size lSize = new Size(440, 576);
            if (BrowserForm.GetSavedLocation() != Point.Empty)
            {
                lLocation = BrowserForm.GetSavedLocation();
                lSize = BrowserForm.GetSavedSize();
            }
            else
            {
                if (ParentForm is MainForm)
                {
                    // Places the window above and to the left of the picture box, with its right
                    // edge 9 px inside the box's right edge and its bottom 6 px below the box's
                    // top. With the default 440x576 size and a 100 px box, the offset from the
                    // box's origin is (-349, -570).
                    lLocation = pbCloseTutorial.PointToScreen(new Point(pbCloseTutorial.Width - lSize.Width - 9, -(lSize.Height - 6)));
                    Rectangle bounds = Screen.GetBounds(lLocation);
                    // If the window would start above its screen, it moves to the left of the box
                    // with a 15 px gap and is pinned to the screen top.
                    if (lLocation.Y < bounds.Top)
                    {
                        lLocation.X = pbCloseTutorial.PointToScreen(Point.Empty).X - lSize.Width - 15;
                        lLocation.Y = bounds.Top;
                    }

                }
                else
                {
                    // For other hosts, the window sits inside the main form's bottom-right corner,
                    // inset 20 px on both axes.
                    lLocation = new Point(MainForm.GetCurrentInstance().Location.X + MainForm.GetCurrentInstance().Width - lSize.Width - 20, MainForm.GetCurrentInstance().Location.Y + MainForm.GetCurrentInstance().Height - lSize.Height - 20);
                }
            }

            BrowserForm frm;
            frm = new BrowserForm
            {
                Location = lLocation,
                Size = lSize
            };
            // The main form is passed as the owner.
            frm.Show(MainForm.GetCurrentInstance());
        }
    }

    private void OnHelpClick(object sender, EventArgs e)
    {
        MainForm.GetCurrentInstance().OpenHelp(null);
    }

    /// <summary>
    /// Handles both VisibleChanged and Resize, so every size or visibility change refits the tip
    /// labels.
    /// </summary>
    private void TipsPanel_VisibleChanged(object sender, EventArgs e)
    {
        ResizeNotActivated();

    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TipsPanel));
        this.tplTips = new System.Windows.Forms.TableLayoutPanel();
        this.lblTip4Title = new UnderlineLabel(this.components);
        this.lblTip3Title = new UnderlineLabel(this.components);
        this.lblTip2Title = new UnderlineLabel(this.components);
        this.lblTip5Title = new UnderlineLabel(this.components);
        this.lblTip10Title = new UnderlineLabel(this.components);
        this.lblTip9Title = new UnderlineLabel(this.components);
        this.lblTip11 = new UnderlineLabel(this.components);
        this.lblTip8Title = new UnderlineLabel(this.components);
        this.lblTip7Title = new UnderlineLabel(this.components);
        this.lblTip6Title = new UnderlineLabel(this.components);
        this.lblTip1Title = new UnderlineLabel(this.components);
        this.pbCloseTutorial = new System.Windows.Forms.PictureBox();
        this.tplTips.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbCloseTutorial)).BeginInit();
        this.SuspendLayout();
        // 
        // tplTips
        // 
        this.tplTips.AutoSize = true;
        this.tplTips.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tplTips.BackColor = System.Drawing.Color.Transparent;
        this.tplTips.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.tplTips.ColumnCount = 1;
        this.tplTips.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tplTips.Controls.Add(this.lblTip4Title, 0, 11);
        this.tplTips.Controls.Add(this.lblTip3Title, 0, 10);
        this.tplTips.Controls.Add(this.lblTip2Title, 0, 9);
        this.tplTips.Controls.Add(this.lblTip5Title, 0, 8);
        this.tplTips.Controls.Add(this.lblTip10Title, 0, 7);
        this.tplTips.Controls.Add(this.lblTip9Title, 0, 6);
        this.tplTips.Controls.Add(this.lblTip11, 0, 0);
        this.tplTips.Controls.Add(this.lblTip8Title, 0, 5);
        this.tplTips.Controls.Add(this.lblTip7Title, 0, 4);
        this.tplTips.Controls.Add(this.lblTip6Title, 0, 3);
        this.tplTips.Controls.Add(this.lblTip1Title, 0, 1);
        this.tplTips.Dock = System.Windows.Forms.DockStyle.Top;
        this.tplTips.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tplTips.Location = new System.Drawing.Point(0, 0);
        this.tplTips.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
        this.tplTips.Name = StringResolver.GetString(1998710324);
        this.tplTips.RowCount = 12;
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tplTips.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tplTips.Size = new System.Drawing.Size(238, 329);
        this.tplTips.TabIndex = 2;
        // 
        // lblTip4Title
        // 
        this.lblTip4Title.AutoSize = true;
        this.lblTip4Title.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblTip4Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip4Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(129)))), ((int)(((byte)(202)))));
        this.lblTip4Title.UnderlineOnHover = true;
        this.lblTip4Title.Location = new System.Drawing.Point(15, 304);
        this.lblTip4Title.Margin = new System.Windows.Forms.Padding(15, 0, 15, 8);
        this.lblTip4Title.Name = StringResolver.GetString(1998710469);
        this.lblTip4Title.Size = new System.Drawing.Size(53, 17);
        this.lblTip4Title.TabIndex = 4;
        this.lblTip4Title.Text = StringResolver.GetString(1998710469);
        this.lblTip4Title.Click += new System.EventHandler(this.TgButton_Click);
        // 
        // lblTip3Title
        // 
        this.lblTip3Title.AutoSize = true;
        this.lblTip3Title.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblTip3Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip3Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(129)))), ((int)(((byte)(202)))));
        this.lblTip3Title.UnderlineOnHover = true;
        this.lblTip3Title.Location = new System.Drawing.Point(15, 279);
        this.lblTip3Title.Margin = new System.Windows.Forms.Padding(15, 0, 15, 8);
        this.lblTip3Title.Name = StringResolver.GetString(1998710484);
        this.lblTip3Title.Size = new System.Drawing.Size(107, 17);
        this.lblTip3Title.TabIndex = 3;
        this.lblTip3Title.Tag = StringResolver.GetString(1998710510);
        this.lblTip3Title.Text = StringResolver.GetString(1998710484);
        this.lblTip3Title.Click += new System.EventHandler(this.OnLinkChanged);
        // 
        // lblTip2Title
        // 
        this.lblTip2Title.AutoSize = true;
        this.lblTip2Title.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblTip2Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip2Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(129)))), ((int)(((byte)(202)))));
        this.lblTip2Title.UnderlineOnHover = true;
        this.lblTip2Title.Location = new System.Drawing.Point(15, 254);
        this.lblTip2Title.Margin = new System.Windows.Forms.Padding(15, 0, 15, 8);
        this.lblTip2Title.Name = StringResolver.GetString(1998710422);
        this.lblTip2Title.Size = new System.Drawing.Size(80, 17);
        this.lblTip2Title.TabIndex = 2;
        this.lblTip2Title.Text = StringResolver.GetString(1998710422);
        this.lblTip2Title.Click += new System.EventHandler(this.OnHelpClick);
        // 
        // lblTip5Title
        // 
        this.lblTip5Title.AutoSize = true;
        this.lblTip5Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998710437))));
        this.lblTip5Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.lblTip5Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip5Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lblTip5Title.Location = new System.Drawing.Point(15, 225);
        this.lblTip5Title.Margin = new System.Windows.Forms.Padding(15, 8, 15, 10);
        this.lblTip5Title.Name = StringResolver.GetString(1998710088);
        this.lblTip5Title.Padding = new System.Windows.Forms.Padding(20, 2, 0, 2);
        this.lblTip5Title.Size = new System.Drawing.Size(93, 19);
        this.lblTip5Title.TabIndex = 1;
        this.lblTip5Title.Text = StringResolver.GetString(1998710088);
        // 
        // lblTip10Title
        // 
        this.lblTip10Title.AutoSize = true;
        this.lblTip10Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.lblTip10Title.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblTip10Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip10Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(129)))), ((int)(((byte)(202)))));
        this.lblTip10Title.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblTip10Title.UnderlineOnHover = true;
        this.lblTip10Title.Location = new System.Drawing.Point(15, 192);
        this.lblTip10Title.Margin = new System.Windows.Forms.Padding(15, 0, 15, 8);
        this.lblTip10Title.Name = StringResolver.GetString(1998710111);
        this.lblTip10Title.Size = new System.Drawing.Size(51, 17);
        this.lblTip10Title.TabIndex = 7;
        this.lblTip10Title.Text = StringResolver.GetString(1998710111);
        this.lblTip10Title.Visible = false;
        this.lblTip10Title.Click += new System.EventHandler(this.OnLinkChanged);
        // 
        // lblTip9Title
        // 
        this.lblTip9Title.AutoSize = true;
        this.lblTip9Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.lblTip9Title.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblTip9Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip9Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(129)))), ((int)(((byte)(202)))));
        this.lblTip9Title.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblTip9Title.UnderlineOnHover = true;
        this.lblTip9Title.Location = new System.Drawing.Point(15, 167);
        this.lblTip9Title.Margin = new System.Windows.Forms.Padding(15, 0, 15, 8);
        this.lblTip9Title.Name = StringResolver.GetString(1998710126);
        this.lblTip9Title.Size = new System.Drawing.Size(51, 17);
        this.lblTip9Title.TabIndex = 6;
        this.lblTip9Title.Text = StringResolver.GetString(1998710126);
        this.lblTip9Title.Visible = false;
        this.lblTip9Title.Click += new System.EventHandler(this.OnLinkChanged);
        // 
        // lblTip11
        // 
        this.lblTip11.AutoSize = true;
        this.lblTip11.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblTip11.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lblTip11.Location = new System.Drawing.Point(15, 8);
        this.lblTip11.Margin = new System.Windows.Forms.Padding(15, 8, 15, 30);
        this.lblTip11.Name = StringResolver.GetString(1998642262);
        this.lblTip11.Size = new System.Drawing.Size(208, 17);
        this.lblTip11.TabIndex = 0;
        // 
        // lblTip8Title
        // 
        this.lblTip8Title.AutoSize = true;
        this.lblTip8Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.lblTip8Title.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblTip8Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip8Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(129)))), ((int)(((byte)(202)))));
        this.lblTip8Title.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblTip8Title.UnderlineOnHover = true;
        this.lblTip8Title.Location = new System.Drawing.Point(15, 142);
        this.lblTip8Title.Margin = new System.Windows.Forms.Padding(15, 0, 15, 8);
        this.lblTip8Title.Name = StringResolver.GetString(1998710137);
        this.lblTip8Title.Size = new System.Drawing.Size(51, 17);
        this.lblTip8Title.TabIndex = 5;
        this.lblTip8Title.Text = StringResolver.GetString(1998710137);
        this.lblTip8Title.Visible = false;
        this.lblTip8Title.Click += new System.EventHandler(this.OnLinkChanged);
        // 
        // lblTip7Title
        // 
        this.lblTip7Title.AutoSize = true;
        this.lblTip7Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.lblTip7Title.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblTip7Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip7Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(129)))), ((int)(((byte)(202)))));
        this.lblTip7Title.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblTip7Title.UnderlineOnHover = true;
        this.lblTip7Title.Location = new System.Drawing.Point(15, 117);
        this.lblTip7Title.Margin = new System.Windows.Forms.Padding(15, 0, 15, 8);
        this.lblTip7Title.Name = StringResolver.GetString(1998710024);
        this.lblTip7Title.Size = new System.Drawing.Size(51, 17);
        this.lblTip7Title.TabIndex = 4;
        this.lblTip7Title.Text = StringResolver.GetString(1998710024);
        this.lblTip7Title.Visible = false;
        this.lblTip7Title.Click += new System.EventHandler(this.OnLinkChanged);
        // 
        // lblTip6Title
        // 
        this.lblTip6Title.AutoSize = true;
        this.lblTip6Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.lblTip6Title.Cursor = System.Windows.Forms.Cursors.Hand;
        this.lblTip6Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip6Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(129)))), ((int)(((byte)(202)))));
        this.lblTip6Title.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.lblTip6Title.UnderlineOnHover = true;
        this.lblTip6Title.Location = new System.Drawing.Point(15, 92);
        this.lblTip6Title.Margin = new System.Windows.Forms.Padding(15, 0, 15, 8);
        this.lblTip6Title.Name = StringResolver.GetString(1998710043);
        this.lblTip6Title.Size = new System.Drawing.Size(51, 17);
        this.lblTip6Title.TabIndex = 3;
        this.lblTip6Title.Text = StringResolver.GetString(1998710043);
        this.lblTip6Title.Visible = false;
        this.lblTip6Title.Click += new System.EventHandler(this.OnLinkChanged);
        // 
        // lblTip1Title
        // 
        this.lblTip1Title.AutoSize = true;
        this.lblTip1Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998710058))));
        this.lblTip1Title.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.lblTip1Title.Font = new System.Drawing.Font(StringResolver.GetString(1998642436), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTip1Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.lblTip1Title.Location = new System.Drawing.Point(15, 63);
        this.lblTip1Title.Margin = new System.Windows.Forms.Padding(15, 8, 15, 10);
        this.lblTip1Title.Name = StringResolver.GetString(1998638786);
        this.lblTip1Title.Padding = new System.Windows.Forms.Padding(20, 2, 0, 2);
        this.lblTip1Title.Size = new System.Drawing.Size(89, 19);
        this.lblTip1Title.TabIndex = 1;
        this.lblTip1Title.Text = StringResolver.GetString(1998638786);
        // 
        // pbCloseTutorial
        // 
        this.pbCloseTutorial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.pbCloseTutorial.Cursor = System.Windows.Forms.Cursors.Hand;
        this.pbCloseTutorial.Image = ((System.Drawing.Image)(resources.GetObject(StringResolver.GetString(1998710216))));
        this.pbCloseTutorial.Location = new System.Drawing.Point(170, 437);
        this.pbCloseTutorial.Name = StringResolver.GetString(1998710237);
        this.pbCloseTutorial.Size = new System.Drawing.Size(100, 100);
        this.pbCloseTutorial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pbCloseTutorial.TabIndex = 8;
        this.pbCloseTutorial.TabStop = false;
        this.pbCloseTutorial.Click += new System.EventHandler(this.TgButton_Click);
        // 
        // TipsPanel
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(250)))), ((int)(((byte)(252)))));
        this.Controls.Add(this.pbCloseTutorial);
        this.Controls.Add(this.tplTips);
        this.Name = StringResolver.GetString(1998710252);
        this.Size = new System.Drawing.Size(238, 502);
        this.VisibleChanged += new System.EventHandler(this.TipsPanel_VisibleChanged);
        this.Resize += new System.EventHandler(this.TipsPanel_VisibleChanged);
        this.tplTips.ResumeLayout(false);
        this.tplTips.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbCloseTutorial)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
