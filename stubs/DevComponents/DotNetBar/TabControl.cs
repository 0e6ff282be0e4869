// Stands in for the DevComponents DotNetBar TabControl: a WinForms TabControl shows the row of tabs
// (TabStrip), the TabControlPanel of the selected TabItem shows below it. Selecting a tab shows its
// panel and raises SelectedTabChanged; dragging a tab to another place raises TabMoved and moves it.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eTabStripAlignment
    {
        Top,
        Bottom
    }

    public enum eTabLayoutType
    {
        FixedWithNavigationBox,
        MultilineWithNavigationBox
    }

    public enum eTabStripStyle
    {
        Themed = 4,
        Office2013
    }

    public enum eBorderType
    {
        None,
        SingleLine
    }

    [System.Flags]
    public enum eBorderSide
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4
    }

    public class BaseItem : Component
    {
        private string text = string.Empty;

        public string Name { get; set; }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? string.Empty;
                TextChanged();
            }
        }

        internal virtual void TextChanged()
        {
        }
    }

    public class TabItem : BaseItem
    {
        internal readonly TabPage Page = new TabPage();
        internal TabControl Owner;
        private Control attachedControl;
        private Image image;

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            container?.Add(this);
        }

        public event MouseEventHandler MouseDown;

        public object ItemData { get; set; }

        public Control AttachedControl
        {
            get => attachedControl;
            set
            {
                attachedControl = value;
                Owner?.ShowSelectedPanel();
            }
        }

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                Owner?.UpdateTab(this);
            }
        }

        internal override void TextChanged()
        {
            Page.Text = Text;
        }

        internal void RaiseMouseDown(MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }
    }

    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabsCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            item.Owner?.Tabs.Remove(item);
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.TabInserted(index, item);
        }

        protected override void RemoveItem(int index)
        {
            TabItem item = Items[index];
            base.RemoveItem(index);
            item.Owner = null;
            owner.TabRemoved(index, item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }

        protected override void SetItem(int index, TabItem item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        // Moves a tab without changing which tab is selected.
        internal void Move(int from, int to)
        {
            TabItem item = Items[from];
            Items.RemoveAt(from);
            Items.Insert(to, item);
        }
    }

    /// <summary>
    /// When drawing tabs this class reads only TabItemBackground. TabBackground and
    /// TabPanelBackground change nothing here, unlike in DotNetBar, where the scheme colours the
    /// tab strip.
    /// </summary>
    public class TabColorScheme
    {
        public Color TabBackground { get; set; }

        public Color TabItemBackground { get; set; }

        public Color TabPanelBackground { get; set; }
    }

    public class TabStripTabChangedEventArgs : System.EventArgs
    {
        public TabStripTabChangedEventArgs(TabItem oldTab, TabItem newTab)
        {
            OldTab = oldTab;
            NewTab = newTab;
        }

        public TabItem OldTab { get; }

        public TabItem NewTab { get; }
    }

    public class TabStripTabMovedEventArgs : System.EventArgs
    {
        public TabStripTabMovedEventArgs(TabItem tab, int newIndex)
        {
            Tab = tab;
            NewIndex = newIndex;
        }

        public TabItem Tab { get; }

        public int NewIndex { get; }

        public bool Cancel { get; set; }
    }

    /// <summary>The row of tabs of a <see cref="TabControl"/>.</summary>
    public class TabStrip : System.Windows.Forms.TabControl
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        public delegate void TabMovedEventHandler(object sender, TabStripTabMovedEventArgs e);

        internal TabStrip()
        {
        }
    }

    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip;
        private readonly ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        private TabItem selected;
        private eTabStripAlignment tabAlignment;
        private eTabLayoutType tabLayoutType;
        private Font selectedTabFont;
        private int syncing;
        private int dragFrom = -1;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
            ColorScheme = new TabColorScheme();
            strip = new TabStrip { Dock = DockStyle.Top, DrawMode = TabDrawMode.OwnerDrawFixed, ImageList = images };
            Controls.Add(strip);
            strip.SelectedIndexChanged += OnStripSelectedIndexChanged;
            strip.MouseDown += OnStripMouseDown;
            strip.MouseUp += OnStripMouseUp;
            strip.DrawItem += OnStripDrawItem;
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        public event TabStrip.TabMovedEventHandler TabMoved;

        public TabsCollection Tabs { get; }

        public TabColorScheme ColorScheme { get; }

        public TabItem SelectedTab
        {
            get => selected;
            set => Select(value);
        }

        public int SelectedTabIndex
        {
            get => selected == null ? -1 : Tabs.IndexOf(selected);
            set => Select(value >= 0 && value < Tabs.Count ? Tabs[value] : null);
        }

        public Font SelectedTabFont
        {
            get => selectedTabFont;
            set
            {
                selectedTabFont = value;
                strip.Invalidate();
            }
        }

        public eTabStripAlignment TabAlignment
        {
            get => tabAlignment;
            set
            {
                tabAlignment = value;
                strip.Alignment = value == eTabStripAlignment.Bottom ? System.Windows.Forms.TabAlignment.Bottom : System.Windows.Forms.TabAlignment.Top;
                strip.Dock = value == eTabStripAlignment.Bottom ? DockStyle.Bottom : DockStyle.Top;
            }
        }

        public eTabLayoutType TabLayoutType
        {
            get => tabLayoutType;
            set
            {
                tabLayoutType = value;
                strip.Multiline = value == eTabLayoutType.MultilineWithNavigationBox;
                PerformLayout();
            }
        }

        /// <summary>
        /// Stored only; nothing in this class reads it. DotNetBar redraws the tabs in the chosen
        /// style.
        /// </summary>
        public eTabStripStyle Style { get; set; }

        public bool CanReorderTabs { get; set; }

        /// <summary>
        /// Stored but never read here, so no close button is drawn on the tabs; DotNetBar shows one
        /// when this is true.
        /// </summary>
        public bool CloseButtonVisible { get; set; }

        public bool CloseButtonOnTabsAlwaysDisplayed { get; set; }

        public bool AutoHideSystemBox { get; set; }

        public bool KeyboardNavigationEnabled { get; set; }

        public bool ShowFocusRectangle { get; set; }

        public bool TabScrollAutoRepeat { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip)
                return;
            // The tab row is docked first, the panels fill what is left.
            strip.SendToBack();
            ShowSelectedPanel();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            int rows = strip.Multiline ? System.Math.Max(1, strip.RowCount) : 1;
            int row = System.Math.Max(strip.ItemSize.Height, Font.Height + 7);
            strip.Height = System.Math.Min(ClientSize.Height, row * rows + 4);
            base.OnLayout(levent);
        }

        private void Select(TabItem item)
        {
            if (item != null && item.Owner != this)
                return;
            if (item == selected)
            {
                SyncStrip();
                return;
            }
            TabItem old = selected;
            selected = item;
            SyncStrip();
            ShowSelectedPanel();
            SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(old, item));
        }

        internal void TabInserted(int index, TabItem item)
        {
            syncing++;
            try
            {
                strip.TabPages.Insert(index, item.Page);
            }
            finally
            {
                syncing--;
            }
            UpdateTab(item);
            if (selected == null)
                Select(item);
            else
                SyncStrip();
            ShowSelectedPanel();
        }

        internal void TabRemoved(int index, TabItem item)
        {
            syncing++;
            try
            {
                strip.TabPages.Remove(item.Page);
            }
            finally
            {
                syncing--;
            }
            if (item.AttachedControl != null && item.AttachedControl.Parent == this)
                item.AttachedControl.Visible = false;
            if (selected == item)
                Select(Tabs.Count == 0 ? null : Tabs[System.Math.Max(0, System.Math.Min(index, Tabs.Count - 1))]);
            else
                SyncStrip();
        }

        internal void UpdateTab(TabItem item)
        {
            item.Page.ImageKey = null;
            if (item.Image != null)
            {
                string key = "tab" + item.GetHashCode();
                if (images.Images.ContainsKey(key))
                    images.Images.RemoveByKey(key);
                images.ImageSize = new Size(System.Math.Min(256, item.Image.Width), System.Math.Min(256, item.Image.Height));
                images.Images.Add(key, item.Image);
                item.Page.ImageKey = key;
            }
            strip.Invalidate();
        }

        // Shows the panel of the selected tab and hides the panels of the other tabs.
        internal void ShowSelectedPanel()
        {
            foreach (TabItem item in Tabs)
            {
                Control panel = item.AttachedControl;
                if (panel != null && panel.Parent == this)
                    panel.Visible = item == selected;
            }
            if (selected?.AttachedControl != null && selected.AttachedControl.Parent == this)
                selected.AttachedControl.BringToFront();
        }

        private void SyncStrip()
        {
            syncing++;
            try
            {
                int index = selected == null ? -1 : Tabs.IndexOf(selected);
                if (strip.SelectedIndex != index)
                    strip.SelectedIndex = index;
            }
            finally
            {
                syncing--;
            }
            strip.Invalidate();
        }

        private void OnStripSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (syncing > 0)
                return;
            int index = strip.SelectedIndex;
            Select(index >= 0 && index < Tabs.Count ? Tabs[index] : null);
        }

        private int TabIndexAt(Point point)
        {
            for (int i = 0; i < strip.TabCount; i++)
                if (strip.GetTabRect(i).Contains(point))
                    return i;
            return -1;
        }

        private void OnStripMouseDown(object sender, MouseEventArgs e)
        {
            int index = TabIndexAt(e.Location);
            dragFrom = e.Button == MouseButtons.Left ? index : -1;
            if (index >= 0 && index < Tabs.Count)
                Tabs[index].RaiseMouseDown(e);
        }

        private void OnStripMouseUp(object sender, MouseEventArgs e)
        {
            int from = dragFrom;
            dragFrom = -1;
            int to = TabIndexAt(e.Location);
            if (!CanReorderTabs || from < 0 || to < 0 || from == to || from >= Tabs.Count || to >= Tabs.Count)
                return;
            TabItem item = Tabs[from];
            var args = new TabStripTabMovedEventArgs(item, to);
            TabMoved?.Invoke(this, args);
            if (args.Cancel)
                return;
            Tabs.Move(from, to);
            syncing++;
            try
            {
                strip.TabPages.Remove(item.Page);
                strip.TabPages.Insert(to, item.Page);
            }
            finally
            {
                syncing--;
            }
            SyncStrip();
        }

        private void OnStripDrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Tabs.Count)
                return;
            TabItem item = Tabs[e.Index];
            bool isSelected = item == selected;
            Color back = ColorScheme.TabItemBackground.IsEmpty ? SystemColors.Control : ColorScheme.TabItemBackground;
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.Bounds);
            Rectangle text = e.Bounds;
            if (item.Image != null)
            {
                int y = e.Bounds.Y + (e.Bounds.Height - item.Image.Height) / 2;
                int x = string.IsNullOrEmpty(item.Text) ? e.Bounds.X + (e.Bounds.Width - item.Image.Width) / 2 : e.Bounds.X + 3;
                e.Graphics.DrawImage(item.Image, new Rectangle(x, y, item.Image.Width, item.Image.Height));
                text.X += item.Image.Width + 3;
                text.Width -= item.Image.Width + 3;
            }
            Font font = isSelected && selectedTabFont != null ? selectedTabFont : Font;
            TextRenderer.DrawText(e.Graphics, item.Text, font, text, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }
    }

    public class TabControlPanel : Panel
    {
        public TabControlPanel()
        {
            Style = new ItemStyle();
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public ItemStyle Style { get; }

        public TabItem TabItem { get; set; }

        public Color DisabledBackColor { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Color first = Style.BackColor1.Color;
            Color second = Style.BackColor2.Color.IsEmpty ? first : Style.BackColor2.Color;
            if (!Enabled && !DisabledBackColor.IsEmpty)
                first = second = DisabledBackColor;
            if (first.IsEmpty || Width <= 0 || Height <= 0)
            {
                base.OnPaintBackground(e);
            }
            else
            {
                using (var brush = new LinearGradientBrush(ClientRectangle, first, second, Style.GradientAngle))
                    e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            if (Style.Border != eBorderType.SingleLine)
                return;
            using (var pen = new Pen(Style.BorderColor.Color.IsEmpty ? SystemColors.ControlDark : Style.BorderColor.Color))
            {
                var r = new Rectangle(0, 0, Width - 1, Height - 1);
                if ((Style.BorderSide & eBorderSide.Top) != 0)
                    e.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                if ((Style.BorderSide & eBorderSide.Left) != 0)
                    e.Graphics.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                if ((Style.BorderSide & eBorderSide.Right) != 0)
                    e.Graphics.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
            }
        }
    }

    /// <summary>The look of a <see cref="TabControlPanel"/>: its background, border and margins.</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();

        public ColorEx BackColor2 { get; } = new ColorEx();

        public ColorEx BorderColor { get; } = new ColorEx();

        public eBorderType Border { get; set; }

        public eBorderSide BorderSide { get; set; }

        public Font Font { get; set; }

        public int GradientAngle { get; set; }

        public int MarginTop { get; set; }

        public int MarginBottom { get; set; }

        public int MarginLeft { get; set; }

        public int MarginRight { get; set; }
    }

    public class ColorEx
    {
        public Color Color { get; set; }
    }

    /// <summary>A <see cref="TabControl"/> whose tabs are <see cref="SuperTabItem"/>s.</summary>
    public class SuperTabControl : TabControl
    {
    }

    public class SuperTabItem : TabItem
    {
    }
}
