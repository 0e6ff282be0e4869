using System.Collections.Generic;
using System.Drawing;
using NorroTor.BL.Project.Templates;

partial class TemplateEditor
{
    private void InitializeComponent()
    {
        this.components = new global::System.ComponentModel.Container();
        this.canvasPanel = new global::System.Windows.Forms.Panel();
        this.canvasHost = new global::System.Windows.Forms.Panel();
        this.canvasControl = new FocusablePictureBox();
        this.toolbarLayoutPanel = new global::System.Windows.Forms.TableLayoutPanel();
        this.zOrderToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.zOrderSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.mainToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.undoButton = new global::System.Windows.Forms.ToolStripButton();
        this.redoButton = new global::System.Windows.Forms.ToolStripButton();
        this.alignToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.pasteButton = new global::System.Windows.Forms.ToolStripButton();
        this.clipboardToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.cutButton = new global::System.Windows.Forms.ToolStripButton();
        this.copyButton = new global::System.Windows.Forms.ToolStripButton();
        this.zoomToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.layerSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.alignDropDownButton = new global::System.Windows.Forms.ToolStripDropDownButton();
        this.alignLeftMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.alignRightMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.alignSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.alignCenterMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.zoomInButton = new global::System.Windows.Forms.ToolStripButton();
        this.layerToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.previewButton = new global::System.Windows.Forms.ToolStripButton();
        this.distributeDropDownButton = new global::System.Windows.Forms.ToolStripDropDownButton();
        this.distributeHorizontalMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.distributeSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.distributeVerticalMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.leftSideButtonItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.gridMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.rightSideButtonItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.matchSizeMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.guidesMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.rulersMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.fitMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.sizeSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.snapMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.lockMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.unlockMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.historyToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.bringForwardButton = new global::System.Windows.Forms.ToolStripButton();
        this.sendBackwardButton = new global::System.Windows.Forms.ToolStripButton();
        this.previewToolStrip = new global::System.Windows.Forms.ToolStrip();
        this.previewSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.statusStrip = new global::System.Windows.Forms.StatusStrip();
        this.statusTextLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
        this.statusInfoLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
        this.zoomStatusLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
        this.hintStatusLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
        this.layoutPanel = new global::System.Windows.Forms.TableLayoutPanel();
        this.objectCanvas = new PluginAppsControl();
        this.pluginSync = new ObjectPreviewControl();
        this.statusButton = new global::System.Windows.Forms.ToolStripButton();
        this.contextMenu = new global::System.Windows.Forms.ContextMenuStrip(this.components);
        this.fileMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.newMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.openMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.fileMenuSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.deleteMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.editMenuSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.selectAllMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.renameMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.viewMenuSeparator = new global::System.Windows.Forms.ToolStripSeparator();
        this.propertiesMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.arrangeMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
        this.commandRedo = new ImageButton();
        this.commandCut = new ImageButton();
        this.commandCopy = new ImageButton();
        this.commandPaste = new ImageButton();
        this.commandUndo = new ImageButton();
        this.canvasPanel.SuspendLayout();
        this.canvasHost.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)this.canvasControl).BeginInit();
        this.toolbarLayoutPanel.SuspendLayout();
        this.zOrderToolStrip.SuspendLayout();
        this.mainToolStrip.SuspendLayout();
        this.alignToolStrip.SuspendLayout();
        this.clipboardToolStrip.SuspendLayout();
        this.zoomToolStrip.SuspendLayout();
        this.layerToolStrip.SuspendLayout();
        this.historyToolStrip.SuspendLayout();
        this.previewToolStrip.SuspendLayout();
        this.statusStrip.SuspendLayout();
        this.layoutPanel.SuspendLayout();
        this.contextMenu.SuspendLayout();
        base.SuspendLayout();
        this.canvasPanel.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
        this.canvasPanel.Controls.Add(this.canvasHost);
        this.canvasPanel.Controls.Add(this.toolbarLayoutPanel);
        this.canvasPanel.Controls.Add(this.statusStrip);
        this.canvasPanel.Location = new global::System.Drawing.Point(0, 8);
        this.canvasPanel.Margin = new global::System.Windows.Forms.Padding(5, 3, 15, 8);
        this.canvasPanel.Name = StringResolver.GetString(1998630947);
        this.canvasPanel.Size = new global::System.Drawing.Size(800, 331);
        this.canvasPanel.TabIndex = 7;
        this.canvasHost.AutoScroll = true;
        this.canvasHost.BackColor = global::System.Drawing.Color.FromArgb(236, 236, 236);
        this.canvasHost.Controls.Add(this.canvasControl);
        this.canvasHost.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.canvasHost.Location = new global::System.Drawing.Point(0, 58);
        this.canvasHost.Margin = new global::System.Windows.Forms.Padding(0);
        this.canvasHost.Name = StringResolver.GetString(1998619264);
        this.canvasHost.Size = new global::System.Drawing.Size(800, 251);
        this.canvasHost.TabIndex = 5;
        this.canvasHost.Scroll += new global::System.Windows.Forms.ScrollEventHandler(this.OnScroll);
        this.canvasHost.Resize += new global::System.EventHandler(this.OnHostResize);
        this.canvasControl.BackColor = global::System.Drawing.Color.FromArgb(236, 236, 236);
        this.canvasControl.SetFocusable(false);
        this.canvasControl.Location = new global::System.Drawing.Point(0, 0);
        this.canvasControl.Name = StringResolver.GetString(1998630963);
        this.canvasControl.Size = new global::System.Drawing.Size(185, 126);
        this.canvasControl.TabIndex = 0;
        this.canvasControl.TabStop = false;
        this.canvasControl.Visible = false;
        this.canvasControl.Paint += new global::System.Windows.Forms.PaintEventHandler(this.OnPaintSelection);
        this.canvasControl.MouseDoubleClick += new global::System.Windows.Forms.MouseEventHandler(this.OnObjectActivated);
        this.canvasControl.MouseDown += new global::System.Windows.Forms.MouseEventHandler(delegate(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != global::System.Windows.Forms.MouseButtons.Left || this.isSuppressed || this.isBusy || this.IsStickyHidden())
            {
                return;
            }
            Point location = new Point(e.Location.X - this.point.X, e.Location.Y - this.point.Y);
            TemplateObjectSelection hitSelection = this.HitTestObjects(location);
            bool addToSelection = global::System.Windows.Forms.Control.ModifierKeys == global::System.Windows.Forms.Keys.Shift || global::System.Windows.Forms.Control.ModifierKeys == global::System.Windows.Forms.Keys.Control;
            if (this.selection.Count == 0 || hitSelection.Count == 0 || addToSelection || !this.selection.Contains(hitSelection))
            {
                this.SetSelection(hitSelection, true, addToSelection);
            }
            this.isLoading = !hitSelection.Empty;
            if (this.isLoading)
            {
                this.dragStart = new Point(location.X - (this.isRightToLeft ? (this.size.Width - this.selection.Positions[this.breakPoint].Position.X - this.selection.Positions[this.breakPoint].Size.Width) : this.selection.Positions[this.breakPoint].Position.X), location.Y - this.selection.Positions[this.breakPoint].Position.Y);
            }
            ImageHelpers.InvokeSafely(this.canvasControl, delegate
            {
                this.UpdateResizeHandles(this.selection);
                this.UpdateStatusBar();
            });
            this.cursorPosition = e.Location;
        });
        this.canvasControl.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.OnMouseMoveDrag);
        this.canvasControl.MouseUp += new global::System.Windows.Forms.MouseEventHandler(delegate(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            if (this.isSuppressed)
            {
                return;
            }
            Point p = new Point(e.Location.X - this.point.X, e.Location.Y - this.point.Y);
            if (!this.isLoading && this.objectFactory == null && e.Button == global::System.Windows.Forms.MouseButtons.Right)
            {
                TemplateObjectSelection templateObjectSelection = this.HitTestObjects(p);
                if (templateObjectSelection.Empty || !this.selection.Contains(templateObjectSelection))
                {
                    this.SetSelection(new TemplateObjectSelection((ICollection<TemplateObject>)templateObjectSelection), true, false);
                    this.UpdateResizeHandles(this.selection);
                }
                this.contextMenu.Show(this.canvasControl, e.Location);
            }
            else if (this.isLoading && !this.selection.Empty && this.cursorPosition != e.Location)
            {
                TemplateObjectPlacement templateObjectPlacement = this.selection.Positions[this.breakPoint];
                Point offset = this.ComputeDragOffset(this.cursorPosition, e.Location, templateObjectPlacement);
                this.editorState.Push(new List<EditorAction>
                {
                    new MoveAction(this.selection, this.breakPoint, offset.X, offset.Y, this.section)
                }, this.selection);
                this.QueueRefresh(false);
                this.UpdateToolbarState();
            }
            else if (this.objectFactory != null && this.cursorPosition != e.Location)
            {
                Size size = this.GetInitialObjectSize(this.objectFactory.GetNewInstance());
                if (this.IsVisibleInCanvas(new Rectangle(p.X - size.Width / 2, p.Y - size.Height / 2, size.Width, size.Height)))
                {
                    p.Offset(-size.Width / 2, -size.Height / 2);
                    global::NorroTor.BL.Project.Objects.InfoObject newInstance = this.objectFactory.GetNewInstance();
                    if (this.isRightToLeft)
                    {
                        p.X = this.size.Width - p.X - size.Width;
                    }
                    global::NorroTor.BL.Project.Templates.TemplateObject templateObject = global::NorroTor.BL.Project.Templates.TemplateObject.Create(newInstance, this.SnapPointToGrid(p), size, this.GetBLManager().CurrentProject.BreakPoints);
                    UpdatePartialBounds(templateObject, this.breakPoint, this.section, this.collectionsFacade.DynamicProperties);
                    if (!this.collectionsFacade.ResponsiveEnabled)
                    {
                        templateObject.Confirm();
                    }
                    this.editorState.Push(new List<EditorAction>
                    {
                        new AddObjectAction(templateObject, this.breakPoint, this.section)
                    }, new TemplateObjectSelection());
                    this.SetSelection(new TemplateObjectSelection(templateObject), true, false);
                }
                else
                {
                    this.SetSelection(null, true, false);
                }
                this.Cursor = global::System.Windows.Forms.Cursors.Default;
                this.QueueRefresh(false);
                this.objectFactory = null;
            }
            else if (e.Button == global::System.Windows.Forms.MouseButtons.Left && this.selection.Empty)
            {
                TemplateObjectSelection templateObjectSelection2 = new TemplateObjectSelection();
                Rectangle rectangle = this.clipBounds;
                rectangle.X -= this.point.X;
                rectangle.Y -= this.point.Y;
                if (this.isRightToLeft)
                {
                    rectangle.X = this.size.Width - rectangle.X - rectangle.Width;
                }
                foreach (TemplateObject templateObject2 in this.objectsCollection)
                {
                    if (templateObject2.Positions[this.breakPoint].Visible && templateObject2.Positions[this.breakPoint].Intersects(rectangle))
                    {
                        templateObjectSelection2.Add(templateObject2);
                    }
                }
                this.SetSelection(templateObjectSelection2, true, false);
                this.UpdateResizeHandles(this.selection);
                this.UpdateStatusBar();
            }
            this.isLoading = false;
            this.clipBounds = Rectangle.Empty;
        });
        this.canvasControl.PreviewKeyDown += new global::System.Windows.Forms.PreviewKeyDownEventHandler(this.OnArrowKeyMove);
        this.toolbarLayoutPanel.ColumnCount = 8;
        this.toolbarLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.toolbarLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.toolbarLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.toolbarLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.toolbarLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.toolbarLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.toolbarLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.toolbarLayoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.toolbarLayoutPanel.Controls.Add(this.zOrderToolStrip, 1, 0);
        this.toolbarLayoutPanel.Controls.Add(this.mainToolStrip, 3, 0);
        this.toolbarLayoutPanel.Controls.Add(this.alignToolStrip, 0, 0);
        this.toolbarLayoutPanel.Controls.Add(this.clipboardToolStrip, 1, 0);
        this.toolbarLayoutPanel.Controls.Add(this.zoomToolStrip, 7, 0);
        this.toolbarLayoutPanel.Controls.Add(this.layerToolStrip, 6, 0);
        this.toolbarLayoutPanel.Controls.Add(this.historyToolStrip, 5, 0);
        this.toolbarLayoutPanel.Controls.Add(this.previewToolStrip, 4, 0);
        this.toolbarLayoutPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
        this.toolbarLayoutPanel.Location = new global::System.Drawing.Point(0, 0);
        this.toolbarLayoutPanel.MinimumSize = new global::System.Drawing.Size(470, 0);
        this.toolbarLayoutPanel.Name = StringResolver.GetString(1998631107);
        this.toolbarLayoutPanel.RowCount = 1;
        this.toolbarLayoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
        this.toolbarLayoutPanel.Size = new global::System.Drawing.Size(800, 58);
        this.toolbarLayoutPanel.TabIndex = 3;
        this.toolbarLayoutPanel.Resize += new global::System.EventHandler(this.UpdateDisplayStyles);
        this.zOrderToolStrip.AllowMerge = false;
        this.zOrderToolStrip.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
        this.zOrderToolStrip.BackColor = global::System.Drawing.Color.Transparent;
        this.zOrderToolStrip.Dock = global::System.Windows.Forms.DockStyle.None;
        this.zOrderToolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.zOrderToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.zOrderSeparator
        });
        this.zOrderToolStrip.Location = new global::System.Drawing.Point(156, 0);
        this.zOrderToolStrip.Name = StringResolver.GetString(1998631120);
        this.zOrderToolStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
        this.zOrderToolStrip.Size = new global::System.Drawing.Size(9, 58);
        this.zOrderToolStrip.TabIndex = 40;
        this.zOrderToolStrip.Text = StringResolver.GetString(1998631151);
        this.zOrderSeparator.ForeColor = global::System.Drawing.Color.FromArgb(189, 189, 189);
        this.zOrderSeparator.Name = StringResolver.GetString(1998631164);
        this.zOrderSeparator.Size = new global::System.Drawing.Size(6, 58);
        this.mainToolStrip.BackColor = global::System.Drawing.Color.Transparent;
        this.mainToolStrip.Dock = global::System.Windows.Forms.DockStyle.None;
        this.mainToolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.mainToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.undoButton,
            this.redoButton
        });
        this.mainToolStrip.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
        this.mainToolStrip.Location = new global::System.Drawing.Point(165, 0);
        this.mainToolStrip.Name = StringResolver.GetString(1998631049);
        this.mainToolStrip.Padding = new global::System.Windows.Forms.Padding(0);
        this.mainToolStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
        this.mainToolStrip.Size = new global::System.Drawing.Size(86, 54);
        this.mainToolStrip.TabIndex = 4;
        this.mainToolStrip.Text = StringResolver.GetString(1998631071);
        this.undoButton.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.undoButton.Image = ImageResources.GetBitmap439();
        this.undoButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.undoButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.undoButton.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
        this.undoButton.Name = StringResolver.GetString(1998619497);
        this.undoButton.Padding = new global::System.Windows.Forms.Padding(3);
        this.undoButton.Size = new global::System.Drawing.Size(79, 26);
        this.undoButton.Text = StringResolver.GetString(1998619497);
        this.undoButton.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.undoButton.ToolTipText = StringResolver.GetString(1998619497);
        this.undoButton.Click += new global::System.EventHandler(this.UndoClick);
        this.redoButton.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.redoButton.Image = ImageResources.GetBitmap398();
        this.redoButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.redoButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.redoButton.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
        this.redoButton.Name = StringResolver.GetString(1998619397);
        this.redoButton.Padding = new global::System.Windows.Forms.Padding(3);
        this.redoButton.Size = new global::System.Drawing.Size(79, 26);
        this.redoButton.Text = StringResolver.GetString(1998619397);
        this.redoButton.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.redoButton.ToolTipText = StringResolver.GetString(1998619397);
        this.redoButton.Click += new global::System.EventHandler(this.RedoClick);
        this.alignToolStrip.AllowMerge = false;
        this.alignToolStrip.BackColor = global::System.Drawing.Color.Transparent;
        this.alignToolStrip.Dock = global::System.Windows.Forms.DockStyle.None;
        this.alignToolStrip.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.alignToolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.alignToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.pasteButton
        });
        this.alignToolStrip.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        this.alignToolStrip.Location = new global::System.Drawing.Point(0, 0);
        this.alignToolStrip.Name = StringResolver.GetString(1998631084);
        this.alignToolStrip.Padding = new global::System.Windows.Forms.Padding(0, 0, 1, 2);
        this.alignToolStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
        this.alignToolStrip.Size = new global::System.Drawing.Size(70, 58);
        this.alignToolStrip.TabIndex = 0;
        this.pasteButton.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.pasteButton.Image = ImageResources.GetBitmap391();
        this.pasteButton.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
        this.pasteButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.pasteButton.Margin = new global::System.Windows.Forms.Padding(0);
        this.pasteButton.Name = StringResolver.GetString(1998619226);
        this.pasteButton.Overflow = global::System.Windows.Forms.ToolStripItemOverflow.Never;
        this.pasteButton.Padding = new global::System.Windows.Forms.Padding(5, 5, 5, 0);
        this.pasteButton.Size = new global::System.Drawing.Size(67, 56);
        this.pasteButton.Text = StringResolver.GetString(1998619226);
        this.pasteButton.TextDirection = global::System.Windows.Forms.ToolStripTextDirection.Horizontal;
        this.pasteButton.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.pasteButton.ToolTipText = StringResolver.GetString(1998619226);
        this.pasteButton.Click += new global::System.EventHandler(this.PasteClick);
        this.clipboardToolStrip.BackColor = global::System.Drawing.Color.Transparent;
        this.clipboardToolStrip.Dock = global::System.Windows.Forms.DockStyle.None;
        this.clipboardToolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.clipboardToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.cutButton,
            this.copyButton
        });
        this.clipboardToolStrip.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
        this.clipboardToolStrip.Location = new global::System.Drawing.Point(70, 0);
        this.clipboardToolStrip.Name = StringResolver.GetString(1998631103);
        this.clipboardToolStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
        this.clipboardToolStrip.Size = new global::System.Drawing.Size(86, 54);
        this.clipboardToolStrip.TabIndex = 1;
        this.cutButton.Image = ImageResources.GetBitmap310();
        this.cutButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.cutButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.cutButton.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
        this.cutButton.Name = StringResolver.GetString(1998619637);
        this.cutButton.Padding = new global::System.Windows.Forms.Padding(3);
        this.cutButton.Size = new global::System.Drawing.Size(78, 26);
        this.cutButton.Text = StringResolver.GetString(1998619637);
        this.cutButton.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.cutButton.ToolTipText = StringResolver.GetString(1998619637);
        this.cutButton.Click += new global::System.EventHandler(this.CutSelection);
        this.copyButton.Image = ImageResources.GetBitmap309();
        this.copyButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.copyButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.copyButton.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
        this.copyButton.Name = StringResolver.GetString(1998619556);
        this.copyButton.Padding = new global::System.Windows.Forms.Padding(3);
        this.copyButton.Size = new global::System.Drawing.Size(78, 26);
        this.copyButton.Text = StringResolver.GetString(1998619556);
        this.copyButton.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.copyButton.ToolTipText = StringResolver.GetString(1998619556);
        this.copyButton.Click += new global::System.EventHandler(this.CopySelection);
        this.zoomToolStrip.AllowMerge = false;
        this.zoomToolStrip.BackColor = global::System.Drawing.Color.Transparent;
        this.zoomToolStrip.Dock = global::System.Windows.Forms.DockStyle.None;
        this.zoomToolStrip.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.zoomToolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.zoomToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.layerSeparator,
            this.alignDropDownButton,
            this.zoomInButton
        });
        this.zoomToolStrip.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        this.zoomToolStrip.Location = new global::System.Drawing.Point(413, 0);
        this.zoomToolStrip.Name = StringResolver.GetString(1998630732);
        this.zoomToolStrip.Padding = new global::System.Windows.Forms.Padding(0, 0, 1, 2);
        this.zoomToolStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
        this.zoomToolStrip.Size = new global::System.Drawing.Size(251, 58);
        this.zoomToolStrip.TabIndex = 38;
        this.layerSeparator.ForeColor = global::System.Drawing.Color.FromArgb(189, 189, 189);
        this.layerSeparator.Name = StringResolver.GetString(1998630753);
        this.layerSeparator.Size = new global::System.Drawing.Size(6, 56);
        this.alignDropDownButton.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.alignLeftMenuItem,
            this.alignRightMenuItem,
            this.alignSeparator,
            this.alignCenterMenuItem
        });
        this.alignDropDownButton.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.alignDropDownButton.Image = ImageResources.GetBitmap422();
        this.alignDropDownButton.ImageAlign = global::System.Drawing.ContentAlignment.TopCenter;
        this.alignDropDownButton.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
        this.alignDropDownButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.alignDropDownButton.Margin = new global::System.Windows.Forms.Padding(0);
        this.alignDropDownButton.Name = StringResolver.GetString(1998630770);
        this.alignDropDownButton.Padding = new global::System.Windows.Forms.Padding(5, 5, 5, 0);
        this.alignDropDownButton.Size = new global::System.Drawing.Size(120, 56);
        this.alignDropDownButton.Text = StringResolver.GetString(1998630662);
        this.alignDropDownButton.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
        this.alignDropDownButton.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.alignDropDownButton.ToolTipText = StringResolver.GetString(1998630770);
        this.alignLeftMenuItem.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.alignLeftMenuItem.Name = StringResolver.GetString(1998630687);
        this.alignLeftMenuItem.Size = new global::System.Drawing.Size(179, 22);
        this.alignLeftMenuItem.Text = StringResolver.GetString(1998630687);
        this.alignLeftMenuItem.Click += new global::System.EventHandler(this.BringToFrontClick);
        this.alignRightMenuItem.Name = StringResolver.GetString(1998630701);
        this.alignRightMenuItem.Size = new global::System.Drawing.Size(179, 22);
        this.alignRightMenuItem.Text = StringResolver.GetString(1998630701);
        this.alignRightMenuItem.Click += new global::System.EventHandler(this.SendToBackClick);
        this.alignSeparator.Name = StringResolver.GetString(1998630855);
        this.alignSeparator.Size = new global::System.Drawing.Size(176, 6);
        this.alignCenterMenuItem.Name = StringResolver.GetString(1998630871);
        this.alignCenterMenuItem.Size = new global::System.Drawing.Size(179, 22);
        this.alignCenterMenuItem.Text = StringResolver.GetString(1998630871);
        this.alignCenterMenuItem.Click += new global::System.EventHandler(delegate(object sender, global::System.EventArgs e)
        {
            if (this.isSuppressed || this.isBusy)
            {
                return;
            }
            HiddenObjectsDialog hiddenObjectsDialog = new HiddenObjectsDialog(this.breakPoint, this.objectsCollection);
            if (hiddenObjectsDialog.ShowDialog(this.ParentForm) == global::System.Windows.Forms.DialogResult.OK)
            {
                List<EditorAction> list = new List<EditorAction>(this.objectsCollection.Count);
                for (int i = 0; i < this.objectsCollection.Count; i++)
                {
                    list.Add(new ChangeOrderCommand(new TemplateObjectSelection(this.objectsCollection[i]), this.breakPoint, hiddenObjectsDialog.GetTemplateObjects()[i].Positions[this.breakPoint].Visible, true, this.section));
                }
                this.editorState.Push(list, null);
                this.QueueRefresh(false);
            }
            hiddenObjectsDialog.Dispose();
            this.UpdateToolbarState();
        });
        this.zoomInButton.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.zoomInButton.Image = ImageResources.GetBitmap321();
        this.zoomInButton.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
        this.zoomInButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.zoomInButton.Margin = new global::System.Windows.Forms.Padding(0);
        this.zoomInButton.Name = StringResolver.GetString(1998630893);
        this.zoomInButton.Padding = new global::System.Windows.Forms.Padding(5, 5, 5, 0);
        this.zoomInButton.Size = new global::System.Drawing.Size(122, 56);
        this.zoomInButton.Text = StringResolver.GetString(1998630785);
        this.zoomInButton.TextDirection = global::System.Windows.Forms.ToolStripTextDirection.Horizontal;
        this.zoomInButton.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
        this.zoomInButton.ToolTipText = StringResolver.GetString(1998630893);
        this.zoomInButton.Click += new global::System.EventHandler(delegate(object sender, global::System.EventArgs e)
        {
            if (this.isSuppressed || !this.selection.CanEditObjects || this.isBusy)
            {
                return;
            }
            this.currentLabel = global::System.Linq.Enumerable.First<TemplateObject>(this.selection).ID;
            this.itemActivated?.Invoke(this, new ObjectActivatedEventArgs(this.currentLabel, global::System.Linq.Enumerable.First<TemplateObject>(this.selection).Object.InfoObjectType));
        });
        this.layerToolStrip.AllowMerge = false;
        this.layerToolStrip.BackColor = global::System.Drawing.Color.Transparent;
        this.layerToolStrip.Dock = global::System.Windows.Forms.DockStyle.None;
        this.layerToolStrip.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.layerToolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.layerToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.previewButton,
            this.distributeDropDownButton
        });
        this.layerToolStrip.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.Table;
        this.layerToolStrip.Location = new global::System.Drawing.Point(293, 0);
        this.layerToolStrip.Name = StringResolver.GetString(1998630814);
        this.layerToolStrip.Padding = new global::System.Windows.Forms.Padding(0);
        this.layerToolStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
        this.layerToolStrip.Size = new global::System.Drawing.Size(120, 52);
        this.layerToolStrip.TabIndex = 37;
        this.previewButton.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.previewButton.Image = ImageResources.GetBitmap451();
        this.previewButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.previewButton.Margin = new global::System.Windows.Forms.Padding(0);
        this.previewButton.Name = StringResolver.GetString(1998630832);
        this.previewButton.Padding = new global::System.Windows.Forms.Padding(3);
        this.previewButton.Size = new global::System.Drawing.Size(120, 26);
        this.previewButton.Text = StringResolver.GetString(1998630832);
        this.previewButton.Click += new global::System.EventHandler(delegate(object sender, global::System.EventArgs e)
        {
            global::NorroTor.BL.InfoProject project = global::NorroTor.BL.Core.Providers.ProjectProvider.Project;
            TemplateBackgroundDialog backgroundDialog = new TemplateBackgroundDialog(project.TemplateEditorBackground, project.EnableTemplateGrid, project.TemplateEditorGridSpacing);
            if (backgroundDialog.ShowDialog(this) == global::System.Windows.Forms.DialogResult.OK)
            {
                if (!object.Equals(project.TemplateEditorBackground, backgroundDialog.GetBackgroundType()))
                {
                    project.TemplateEditorBackground = backgroundDialog.GetBackgroundType();
                    this.canvasHost.BackColor = ((project.TemplateEditorBackground == global::NorroTor.BL.Project.Helpers.TemplateEditorBackgroundType.Light) ? global::System.Drawing.Color.FromArgb(236, 236, 236) : global::System.Drawing.Color.FromArgb(171, 171, 171));
                    this.ClearBackgroundImages();
                    this.QueueRefresh(false);
                }
                project.EnableTemplateGrid = backgroundDialog.GetOptionEnabled();
                project.TemplateEditorGridSpacing = backgroundDialog.GetDelay();
            }
        });
        this.distributeDropDownButton.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.distributeHorizontalMenuItem,
            this.distributeSeparator,
            this.distributeVerticalMenuItem,
            this.matchSizeMenuItem,
            this.sizeSeparator,
            this.snapMenuItem
        });
        this.distributeDropDownButton.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.distributeDropDownButton.Image = ImageResources.GetBitmap316();
        this.distributeDropDownButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.distributeDropDownButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.distributeDropDownButton.Margin = new global::System.Windows.Forms.Padding(0);
        this.distributeDropDownButton.Name = StringResolver.GetString(1998630469);
        this.distributeDropDownButton.Padding = new global::System.Windows.Forms.Padding(3);
        this.distributeDropDownButton.Size = new global::System.Drawing.Size(116, 26);
        this.distributeDropDownButton.Text = StringResolver.GetString(1998630488);
        this.distributeDropDownButton.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.distributeHorizontalMenuItem.Name = StringResolver.GetString(1998630511);
        this.distributeHorizontalMenuItem.Size = new global::System.Drawing.Size(155, 22);
        this.distributeHorizontalMenuItem.Text = StringResolver.GetString(1998630511);
        this.distributeHorizontalMenuItem.Click += new global::System.EventHandler(this.ShowResizeDialog);
        this.distributeSeparator.Name = StringResolver.GetString(1998630401);
        this.distributeSeparator.Size = new global::System.Drawing.Size(152, 6);
        this.distributeVerticalMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.leftSideButtonItem,
            this.gridMenuItem,
            this.rightSideButtonItem
        });
        this.distributeVerticalMenuItem.Name = StringResolver.GetString(1998630431);
        this.distributeVerticalMenuItem.Size = new global::System.Drawing.Size(155, 22);
        this.distributeVerticalMenuItem.Text = StringResolver.GetString(1998630431);
        this.leftSideButtonItem.Image = ImageResources.GetBitmap415();
        this.leftSideButtonItem.Name = StringResolver.GetString(1998630451);
        this.leftSideButtonItem.Size = new global::System.Drawing.Size(189, 22);
        this.leftSideButtonItem.Text = StringResolver.GetString(1998630451);
        this.leftSideButtonItem.Click += new global::System.EventHandler(delegate(object sender, global::System.EventArgs e)
        {
            this.ApplyHorizontalAlignment(global::NorroTor.BL.Project.Helpers.Alignment.Left);
        });
        this.gridMenuItem.Image = ImageResources.GetBitmap414();
        this.gridMenuItem.Name = StringResolver.GetString(1998630603);
        this.gridMenuItem.Size = new global::System.Drawing.Size(189, 22);
        this.gridMenuItem.Text = StringResolver.GetString(1998630603);
        this.gridMenuItem.Click += new global::System.EventHandler(this.AlignLeftClick);
        this.rightSideButtonItem.Image = ImageResources.GetBitmap417();
        this.rightSideButtonItem.Name = StringResolver.GetString(1998630625);
        this.rightSideButtonItem.Size = new global::System.Drawing.Size(189, 22);
        this.rightSideButtonItem.Text = StringResolver.GetString(1998630625);
        this.rightSideButtonItem.Click += new global::System.EventHandler(this.AlignCenterClick);
        this.matchSizeMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.guidesMenuItem,
            this.rulersMenuItem,
            this.fitMenuItem
        });
        this.matchSizeMenuItem.Name = StringResolver.GetString(1998630654);
        this.matchSizeMenuItem.Size = new global::System.Drawing.Size(155, 22);
        this.matchSizeMenuItem.Text = StringResolver.GetString(1998630654);
        this.guidesMenuItem.Image = ImageResources.GetBitmap418();
        this.guidesMenuItem.Name = StringResolver.GetString(1998630546);
        this.guidesMenuItem.Size = new global::System.Drawing.Size(190, 22);
        this.guidesMenuItem.Text = StringResolver.GetString(1998630546);
        this.guidesMenuItem.Click += new global::System.EventHandler(this.AlignTopClick);
        this.rulersMenuItem.Image = ImageResources.GetBitmap416();
        this.rulersMenuItem.Name = StringResolver.GetString(1998630565);
        this.rulersMenuItem.Size = new global::System.Drawing.Size(190, 22);
        this.rulersMenuItem.Text = StringResolver.GetString(1998630565);
        this.rulersMenuItem.Click += new global::System.EventHandler(delegate(object sender, global::System.EventArgs e)
        {
            this.ApplyVerticalAlignment(global::NorroTor.BL.Project.Helpers.VerticalAlignment.Middle);
        });
        this.fitMenuItem.Image = ImageResources.GetBitmap413();
        this.fitMenuItem.Name = StringResolver.GetString(1998630211);
        this.fitMenuItem.Size = new global::System.Drawing.Size(190, 22);
        this.fitMenuItem.Text = StringResolver.GetString(1998630211);
        this.fitMenuItem.Click += new global::System.EventHandler(this.AlignBottomClick);
        this.sizeSeparator.Name = StringResolver.GetString(1998630233);
        this.sizeSeparator.Size = new global::System.Drawing.Size(152, 6);
        this.snapMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.lockMenuItem,
            this.unlockMenuItem
        });
        this.snapMenuItem.Name = StringResolver.GetString(1998630263);
        this.snapMenuItem.Size = new global::System.Drawing.Size(155, 22);
        this.snapMenuItem.Text = StringResolver.GetString(1998630263);
        this.lockMenuItem.Image = ImageResources.GetBitmap317();
        this.lockMenuItem.Name = StringResolver.GetString(1998630155);
        this.lockMenuItem.Size = new global::System.Drawing.Size(163, 22);
        this.lockMenuItem.Text = StringResolver.GetString(1998630155);
        this.lockMenuItem.Click += new global::System.EventHandler(delegate(object sender, global::System.EventArgs e)
        {
            this.SetLocked(true);
        });
        this.unlockMenuItem.Image = ImageResources.GetBitmap318();
        this.unlockMenuItem.Name = StringResolver.GetString(1998630178);
        this.unlockMenuItem.Size = new global::System.Drawing.Size(163, 22);
        this.unlockMenuItem.Text = StringResolver.GetString(1998630178);
        this.unlockMenuItem.Click += new global::System.EventHandler(delegate(object sender, global::System.EventArgs e)
        {
            this.SetLocked(false);
        });
        this.historyToolStrip.BackColor = global::System.Drawing.Color.Transparent;
        this.historyToolStrip.Dock = global::System.Windows.Forms.DockStyle.None;
        this.historyToolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.historyToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.bringForwardButton,
            this.sendBackwardButton
        });
        this.historyToolStrip.LayoutStyle = global::System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
        this.historyToolStrip.Location = new global::System.Drawing.Point(263, 0);
        this.historyToolStrip.Margin = new global::System.Windows.Forms.Padding(0, 0, 3, 0);
        this.historyToolStrip.Name = StringResolver.GetString(1998630197);
        this.historyToolStrip.Padding = new global::System.Windows.Forms.Padding(0, 0, 1, 2);
        this.historyToolStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
        this.historyToolStrip.Size = new global::System.Drawing.Size(27, 56);
        this.historyToolStrip.TabIndex = 3;
        this.bringForwardButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bringForwardButton.Image = ImageResources.GetBitmap436();
        this.bringForwardButton.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
        this.bringForwardButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.bringForwardButton.Margin = new global::System.Windows.Forms.Padding(0);
        this.bringForwardButton.Name = StringResolver.GetString(1998630341);
        this.bringForwardButton.Padding = new global::System.Windows.Forms.Padding(3);
        this.bringForwardButton.Size = new global::System.Drawing.Size(25, 26);
        this.bringForwardButton.ToolTipText = StringResolver.GetString(1998630341);
        this.bringForwardButton.Click += new global::System.EventHandler(this.ResetPositionClick);
        this.sendBackwardButton.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.sendBackwardButton.Image = ImageResources.GetBitmap435();
        this.sendBackwardButton.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
        this.sendBackwardButton.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.sendBackwardButton.Margin = new global::System.Windows.Forms.Padding(0);
        this.sendBackwardButton.Name = StringResolver.GetString(1998630362);
        this.sendBackwardButton.Padding = new global::System.Windows.Forms.Padding(3);
        this.sendBackwardButton.Size = new global::System.Drawing.Size(25, 26);
        this.sendBackwardButton.ToolTipText = StringResolver.GetString(1998630362);
        this.sendBackwardButton.Click += new global::System.EventHandler(this.ResetSizeClick);
        this.previewToolStrip.AllowMerge = false;
        this.previewToolStrip.Anchor = (global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left);
        this.previewToolStrip.BackColor = global::System.Drawing.Color.Transparent;
        this.previewToolStrip.Dock = global::System.Windows.Forms.DockStyle.None;
        this.previewToolStrip.GripStyle = global::System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.previewToolStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.previewSeparator
        });
        this.previewToolStrip.Location = new global::System.Drawing.Point(251, 0);
        this.previewToolStrip.Name = StringResolver.GetString(1998630378);
        this.previewToolStrip.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.System;
        this.previewToolStrip.Size = new global::System.Drawing.Size(12, 58);
        this.previewToolStrip.TabIndex = 39;
        this.previewToolStrip.Text = StringResolver.GetString(1998631151);
        this.previewSeparator.ForeColor = global::System.Drawing.Color.FromArgb(189, 189, 189);
        this.previewSeparator.Margin = new global::System.Windows.Forms.Padding(0, 0, 3, 0);
        this.previewSeparator.Name = StringResolver.GetString(1998630278);
        this.previewSeparator.Size = new global::System.Drawing.Size(6, 58);
        this.statusStrip.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.statusTextLabel,
            this.statusInfoLabel,
            this.zoomStatusLabel,
            this.hintStatusLabel
        });
        this.statusStrip.Location = new global::System.Drawing.Point(0, 309);
        this.statusStrip.Name = StringResolver.GetString(1998630291);
        this.statusStrip.ShowItemToolTips = true;
        this.statusStrip.Size = new global::System.Drawing.Size(800, 22);
        this.statusStrip.SizingGrip = false;
        this.statusStrip.TabIndex = 2;
        this.statusStrip.Resize += new global::System.EventHandler(this.OnStatusResize);
        this.statusTextLabel.AutoSize = false;
        this.statusTextLabel.BackColor = global::System.Drawing.Color.Transparent;
        this.statusTextLabel.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.statusTextLabel.Image = ImageResources.GetBitmap393();
        this.statusTextLabel.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.statusTextLabel.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
        this.statusTextLabel.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.statusTextLabel.Name = StringResolver.GetString(1998630307);
        this.statusTextLabel.Size = new global::System.Drawing.Size(100, 17);
        this.statusTextLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.statusInfoLabel.AutoSize = false;
        this.statusInfoLabel.BackColor = global::System.Drawing.Color.Transparent;
        this.statusInfoLabel.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.statusInfoLabel.Image = ImageResources.GetBitmap424();
        this.statusInfoLabel.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.statusInfoLabel.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
        this.statusInfoLabel.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        this.statusInfoLabel.Name = StringResolver.GetString(1998630331);
        this.statusInfoLabel.Size = new global::System.Drawing.Size(100, 17);
        this.statusInfoLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.zoomStatusLabel.Name = StringResolver.GetString(1998629967);
        this.zoomStatusLabel.Size = new global::System.Drawing.Size(585, 17);
        this.zoomStatusLabel.Spring = true;
        this.hintStatusLabel.AutoToolTip = true;
        this.hintStatusLabel.Image = ImageResources.GetBitmap128();
        this.hintStatusLabel.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        this.hintStatusLabel.ImageScaling = global::System.Windows.Forms.ToolStripItemImageScaling.None;
        this.hintStatusLabel.Name = StringResolver.GetString(1998629983);
        this.hintStatusLabel.Size = new global::System.Drawing.Size(131, 17);
        this.hintStatusLabel.Text = StringResolver.GetString(1998629983);
        this.hintStatusLabel.Visible = false;
        this.layoutPanel.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right);
        this.layoutPanel.ColumnCount = 2;
        this.layoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
        this.layoutPanel.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.AutoSize));
        this.layoutPanel.Controls.Add(this.objectCanvas, 0, 0);
        this.layoutPanel.Controls.Add(this.pluginSync, 1, 0);
        this.layoutPanel.Location = new global::System.Drawing.Point(0, 344);
        this.layoutPanel.Margin = new global::System.Windows.Forms.Padding(15, 10, 15, 15);
        this.layoutPanel.Name = StringResolver.GetString(1998630004);
        this.layoutPanel.RowCount = 2;
        this.layoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
        this.layoutPanel.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        this.layoutPanel.Size = new global::System.Drawing.Size(800, 225);
        this.layoutPanel.TabIndex = 4;
        this.objectCanvas.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.objectCanvas.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.objectCanvas.Location = new global::System.Drawing.Point(0, 0);
        this.objectCanvas.Margin = new global::System.Windows.Forms.Padding(0);
        this.objectCanvas.Name = StringResolver.GetString(1998629892);
        this.objectCanvas.SetSelectedTab(PluginAppsControl.AppsTab.Objects);
        this.objectCanvas.SetNewsVisible(true);
        this.objectCanvas.Size = new global::System.Drawing.Size(469, 225);
        this.objectCanvas.TabIndex = 60;
        this.objectCanvas.AddObjectSelected(new PluginAppsControl.ObjectSelectedHandler(this.OnDragCursorRequested));
        this.objectCanvas.AddChanged(new global::System.EventHandler(this.OnLoadedRaiseChanged));
        this.pluginSync.AutoSize = true;
        this.pluginSync.BackColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
        this.pluginSync.SetObject(null);
        this.pluginSync.SetPage(null);
        this.pluginSync.Dock = global::System.Windows.Forms.DockStyle.Fill;
        this.pluginSync.Location = new global::System.Drawing.Point(469, 0);
        this.pluginSync.Margin = new global::System.Windows.Forms.Padding(16, 0, 0, 0);
        this.pluginSync.Name = StringResolver.GetString(1998629912);
        this.pluginSync.SetPreviewEnabled(true);
        this.pluginSync.Size = new global::System.Drawing.Size(331, 225);
        this.pluginSync.TabIndex = 59;
        this.pluginSync.AddChanged(new global::System.EventHandler(this.OnCanvasResized));
        this.statusButton.Name = StringResolver.GetString(1998629938);
        this.statusButton.Size = new global::System.Drawing.Size(23, 23);
        this.contextMenu.Font = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        this.contextMenu.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[]
        {
            this.fileMenuItem,
            this.newMenuItem,
            this.openMenuItem,
            this.fileMenuSeparator,
            this.deleteMenuItem,
            this.editMenuSeparator,
            this.selectAllMenuItem,
            this.renameMenuItem,
            this.viewMenuSeparator,
            this.propertiesMenuItem,
            this.arrangeMenuItem
        });
        this.contextMenu.Name = StringResolver.GetString(1998630086);
        this.contextMenu.Size = new global::System.Drawing.Size(175, 198);
        this.fileMenuItem.Image = ImageResources.GetBitmap310();
        this.fileMenuItem.Name = StringResolver.GetString(1998619624);
        this.fileMenuItem.Size = new global::System.Drawing.Size(174, 22);
        this.fileMenuItem.Text = StringResolver.GetString(1998619624);
        this.fileMenuItem.Click += new global::System.EventHandler(this.CutSelection);
        this.newMenuItem.Image = ImageResources.GetBitmap309();
        this.newMenuItem.Name = StringResolver.GetString(1998619546);
        this.newMenuItem.Size = new global::System.Drawing.Size(174, 22);
        this.newMenuItem.Text = StringResolver.GetString(1998619546);
        this.newMenuItem.Click += new global::System.EventHandler(this.CopySelection);
        this.openMenuItem.Image = ImageResources.GetBitmap390();
        this.openMenuItem.Name = StringResolver.GetString(1998619211);
        this.openMenuItem.Size = new global::System.Drawing.Size(174, 22);
        this.openMenuItem.Text = StringResolver.GetString(1998619211);
        this.openMenuItem.Click += new global::System.EventHandler(this.PasteClick);
        this.fileMenuSeparator.Name = StringResolver.GetString(1998619415);
        this.fileMenuSeparator.Size = new global::System.Drawing.Size(171, 6);
        this.deleteMenuItem.Image = ImageResources.GetBitmap312();
        this.deleteMenuItem.Name = StringResolver.GetString(1998630103);
        this.deleteMenuItem.Size = new global::System.Drawing.Size(174, 22);
        this.deleteMenuItem.Text = StringResolver.GetString(1998630103);
        this.deleteMenuItem.Click += new global::System.EventHandler(this.ConfirmDeleteClick);
        this.editMenuSeparator.Name = StringResolver.GetString(1998619595);
        this.editMenuSeparator.Size = new global::System.Drawing.Size(171, 6);
        this.selectAllMenuItem.Image = ImageResources.GetBitmap436();
        this.selectAllMenuItem.Name = StringResolver.GetString(1998630119);
        this.selectAllMenuItem.Size = new global::System.Drawing.Size(174, 22);
        this.selectAllMenuItem.Text = StringResolver.GetString(1998630119);
        this.selectAllMenuItem.Click += new global::System.EventHandler(this.ResetPositionClick);
        this.renameMenuItem.Image = ImageResources.GetBitmap435();
        this.renameMenuItem.Name = StringResolver.GetString(1998630132);
        this.renameMenuItem.Size = new global::System.Drawing.Size(174, 22);
        this.renameMenuItem.Text = StringResolver.GetString(1998630132);
        this.renameMenuItem.Click += new global::System.EventHandler(this.ResetSizeClick);
        this.viewMenuSeparator.Name = StringResolver.GetString(1998630020);
        this.viewMenuSeparator.Size = new global::System.Drawing.Size(171, 6);
        this.propertiesMenuItem.Image = ImageResources.GetBitmap393();
        this.propertiesMenuItem.Name = StringResolver.GetString(1998630038);
        this.propertiesMenuItem.Size = new global::System.Drawing.Size(174, 22);
        this.propertiesMenuItem.Text = StringResolver.GetString(1998630038);
        this.propertiesMenuItem.Click += new global::System.EventHandler(this.ShowResizeDialog);
        this.arrangeMenuItem.Image = ImageResources.GetBitmap337();
        this.arrangeMenuItem.Name = StringResolver.GetString(1998630055);
        this.arrangeMenuItem.Size = new global::System.Drawing.Size(174, 22);
        this.arrangeMenuItem.Text = StringResolver.GetString(1998630055);
        this.arrangeMenuItem.Click += new global::System.EventHandler(this.AutoFitHeight);
        this.commandRedo.BackColor = global::System.Drawing.Color.White;
        this.commandRedo.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
        this.commandRedo.CausesValidation = false;
        this.commandRedo.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.commandRedo.LabelFont = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.commandRedo.Location = new global::System.Drawing.Point(0, 0);
        this.commandRedo.Margin = new global::System.Windows.Forms.Padding(0);
        this.commandRedo.Name = StringResolver.GetString(1998630078);
        this.commandRedo.Size = new global::System.Drawing.Size(163, 59);
        this.commandRedo.TabIndex = 0;
        this.commandRedo.ToolTipText = null;
        this.commandCut.BackColor = global::System.Drawing.Color.White;
        this.commandCut.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
        this.commandCut.CausesValidation = false;
        this.commandCut.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.commandCut.LabelFont = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.commandCut.Location = new global::System.Drawing.Point(0, 0);
        this.commandCut.Margin = new global::System.Windows.Forms.Padding(0);
        this.commandCut.Name = StringResolver.GetString(1998629701);
        this.commandCut.Size = new global::System.Drawing.Size(163, 59);
        this.commandCut.TabIndex = 0;
        this.commandCut.ToolTipText = null;
        this.commandCopy.BackColor = global::System.Drawing.Color.White;
        this.commandCopy.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
        this.commandCopy.CausesValidation = false;
        this.commandCopy.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.commandCopy.LabelFont = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.commandCopy.Location = new global::System.Drawing.Point(0, 0);
        this.commandCopy.Margin = new global::System.Windows.Forms.Padding(0);
        this.commandCopy.Name = StringResolver.GetString(1998629712);
        this.commandCopy.Size = new global::System.Drawing.Size(163, 59);
        this.commandCopy.TabIndex = 0;
        this.commandCopy.ToolTipText = null;
        this.commandPaste.BackColor = global::System.Drawing.Color.White;
        this.commandPaste.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
        this.commandPaste.CausesValidation = false;
        this.commandPaste.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.commandPaste.LabelFont = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.commandPaste.Location = new global::System.Drawing.Point(0, 0);
        this.commandPaste.Margin = new global::System.Windows.Forms.Padding(0);
        this.commandPaste.Name = StringResolver.GetString(1998629727);
        this.commandPaste.Size = new global::System.Drawing.Size(163, 59);
        this.commandPaste.TabIndex = 0;
        this.commandPaste.ToolTipText = null;
        this.commandUndo.BackColor = global::System.Drawing.Color.White;
        this.commandUndo.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
        this.commandUndo.CausesValidation = false;
        this.commandUndo.Cursor = global::System.Windows.Forms.Cursors.Hand;
        this.commandUndo.LabelFont = new global::System.Drawing.Font(StringResolver.GetString(1998642436), 9f);
        this.commandUndo.Location = new global::System.Drawing.Point(0, 0);
        this.commandUndo.Margin = new global::System.Windows.Forms.Padding(0);
        this.commandUndo.Name = StringResolver.GetString(1998629738);
        this.commandUndo.Size = new global::System.Drawing.Size(163, 59);
        this.commandUndo.TabIndex = 0;
        this.commandUndo.ToolTipText = null;
        this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
        this.AutoScroll = true;
        this.BackColor = global::System.Drawing.Color.FromArgb(249, 249, 249);
        base.Controls.Add(this.canvasPanel);
        base.Controls.Add(this.layoutPanel);
        base.Name = StringResolver.GetString(1998629745);
        base.Size = new global::System.Drawing.Size(800, 569);
        base.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.OnEditorKeyDown);
        this.canvasPanel.ResumeLayout(false);
        this.canvasPanel.PerformLayout();
        this.canvasHost.ResumeLayout(false);
        this.canvasHost.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)this.canvasControl).EndInit();
        this.toolbarLayoutPanel.ResumeLayout(false);
        this.toolbarLayoutPanel.PerformLayout();
        this.zOrderToolStrip.ResumeLayout(false);
        this.zOrderToolStrip.PerformLayout();
        this.mainToolStrip.ResumeLayout(false);
        this.mainToolStrip.PerformLayout();
        this.alignToolStrip.ResumeLayout(false);
        this.alignToolStrip.PerformLayout();
        this.clipboardToolStrip.ResumeLayout(false);
        this.clipboardToolStrip.PerformLayout();
        this.zoomToolStrip.ResumeLayout(false);
        this.zoomToolStrip.PerformLayout();
        this.layerToolStrip.ResumeLayout(false);
        this.layerToolStrip.PerformLayout();
        this.historyToolStrip.ResumeLayout(false);
        this.historyToolStrip.PerformLayout();
        this.previewToolStrip.ResumeLayout(false);
        this.previewToolStrip.PerformLayout();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.layoutPanel.ResumeLayout(false);
        this.layoutPanel.PerformLayout();
        this.contextMenu.ResumeLayout(false);
        base.ResumeLayout(false);
    }

    private global::System.Windows.Forms.Panel canvasPanel;

    private global::System.Windows.Forms.StatusStrip statusStrip;

    private global::System.Windows.Forms.ToolStripStatusLabel statusTextLabel;

    private global::System.Windows.Forms.ToolStripStatusLabel statusInfoLabel;

    private global::System.Windows.Forms.ContextMenuStrip contextMenu;

    private global::System.Windows.Forms.ToolStripMenuItem fileMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem newMenuItem;

    private global::System.Windows.Forms.ToolStripButton statusButton;

    private global::System.Windows.Forms.ToolStripMenuItem openMenuItem;

    private global::System.Windows.Forms.TableLayoutPanel layoutPanel;

    private ObjectPreviewControl pluginSync;

    private PluginAppsControl objectCanvas;

    private global::System.Windows.Forms.ToolStripMenuItem propertiesMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem selectAllMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem arrangeMenuItem;

    private ImageButton commandRedo;

    private ImageButton commandCut;

    private ImageButton commandCopy;

    private ImageButton commandPaste;

    private ImageButton commandUndo;

    private global::System.Windows.Forms.ToolStripSeparator fileMenuSeparator;

    private global::System.Windows.Forms.ToolStripMenuItem deleteMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem renameMenuItem;

    private global::System.Windows.Forms.ToolStripSeparator viewMenuSeparator;

    private global::System.Windows.Forms.TableLayoutPanel toolbarLayoutPanel;

    private global::System.Windows.Forms.ToolStrip mainToolStrip;

    private global::System.Windows.Forms.ToolStripButton undoButton;

    private global::System.Windows.Forms.ToolStripButton redoButton;

    private global::System.Windows.Forms.ToolStrip alignToolStrip;

    private global::System.Windows.Forms.ToolStripButton pasteButton;

    private global::System.Windows.Forms.ToolStrip clipboardToolStrip;

    private global::System.Windows.Forms.ToolStripButton cutButton;

    private global::System.Windows.Forms.ToolStripButton copyButton;

    private global::System.Windows.Forms.ToolStrip historyToolStrip;

    private global::System.Windows.Forms.ToolStripButton zoomInButton;

    private global::System.Windows.Forms.ToolStrip layerToolStrip;

    private global::System.Windows.Forms.ToolStripButton bringForwardButton;

    private global::System.Windows.Forms.ToolStripButton sendBackwardButton;

    private global::System.Windows.Forms.ToolStripSeparator layerSeparator;

    private global::System.Windows.Forms.ToolStripDropDownButton alignDropDownButton;

    private global::System.Windows.Forms.ToolStripMenuItem alignLeftMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem alignRightMenuItem;

    private global::System.Windows.Forms.ToolStripSeparator alignSeparator;

    private global::System.Windows.Forms.ToolStripMenuItem alignCenterMenuItem;

    private global::System.Windows.Forms.ToolStripDropDownButton distributeDropDownButton;

    private global::System.Windows.Forms.ToolStripMenuItem distributeHorizontalMenuItem;

    private global::System.Windows.Forms.ToolStripSeparator distributeSeparator;

    private global::System.Windows.Forms.ToolStripMenuItem distributeVerticalMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem matchSizeMenuItem;

    private global::System.Windows.Forms.ToolStripSeparator sizeSeparator;

    private global::System.Windows.Forms.ToolStripMenuItem snapMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem leftSideButtonItem;

    private global::System.Windows.Forms.ToolStripMenuItem gridMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem rightSideButtonItem;

    private global::System.Windows.Forms.ToolStripMenuItem guidesMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem rulersMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem fitMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem lockMenuItem;

    private global::System.Windows.Forms.ToolStripMenuItem unlockMenuItem;

    private global::System.Windows.Forms.ToolStripSeparator previewSeparator;

    private global::System.Windows.Forms.ToolStrip zOrderToolStrip;

    private global::System.Windows.Forms.ToolStripSeparator zOrderSeparator;

    private global::System.Windows.Forms.ToolStrip previewToolStrip;

    private global::System.Windows.Forms.Panel canvasHost;

    private global::System.Windows.Forms.ToolStripStatusLabel zoomStatusLabel;

    private global::System.Windows.Forms.ToolStripStatusLabel hintStatusLabel;
}
