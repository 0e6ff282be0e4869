// Stands in for the DevComponents AdvTree control (DevComponents.AdvTree.Cell, ColumnHeader and
// their collections): the cells of a node, shown in the columns of the tree.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevComponents.AdvTree
{
    public class Cell
    {
        private string text = string.Empty;

        public Cell()
        {
            Images = new CellImages(this);
        }

        public Cell(string text) : this()
        {
            Text = text;
        }

        public Node Parent { get; internal set; }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? string.Empty;
                Changed();
            }
        }

        public bool TextMarkupEnabled { get; set; } = true;

        public CellImages Images { get; }

        public eCellPartAlignment ImageAlignment { get; set; }

        // The text the tree draws: markup tags are left out when markup is on.
        internal string DisplayText => TextMarkupEnabled ? DotNetBar.Markup.ToPlainText(text) : text;

        internal void Changed()
        {
            if (Parent == null)
                return;
            // Only the first cell's text is put on the TreeNode in this stub, while AdvTree draws
            // every cell in its own column.
            if (Parent.Cells.Count > 0 && Parent.Cells[0] == this)
                Parent.View.Text = DisplayText;
            Parent.Invalidate();
        }

        internal Cell Copy()
        {
            var copy = new Cell(text) { TextMarkupEnabled = TextMarkupEnabled, ImageAlignment = ImageAlignment };
            copy.Images.Image = Images.Image;
            return copy;
        }
    }

    public class CellImages
    {
        private readonly Cell cell;
        private Image image;

        internal CellImages(Cell cell)
        {
            this.cell = cell;
        }

        public Image Image
        {
            get => image;
            set
            {
                image = value;
                cell.Changed();
            }
        }

        public void ResetImage()
        {
            Image = null;
        }
    }

    public class CellCollection : Collection<Cell>
    {
        private readonly Node node;

        internal CellCollection(Node node)
        {
            this.node = node;
        }

        protected override void InsertItem(int index, Cell item)
        {
            base.InsertItem(index, item);
            item.Parent = node;
            item.Changed();
        }

        protected override void SetItem(int index, Cell item)
        {
            Items[index].Parent = null;
            base.SetItem(index, item);
            item.Parent = node;
            item.Changed();
        }

        protected override void RemoveItem(int index)
        {
            Items[index].Parent = null;
            base.RemoveItem(index);
            node.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (Cell cell in Items)
                cell.Parent = null;
            base.ClearItems();
            node.Invalidate();
        }
    }

    public class ColumnHeader
    {
        private string text = string.Empty;
        private bool visible = true;

        public ColumnHeader()
        {
            Width = new ColumnWidth(this);
        }

        public string Name { get; set; }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? string.Empty;
                Changed();
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Changed();
            }
        }

        public bool Editable { get; set; } = true;

        public bool SortingEnabled { get; set; } = true;

        public ColumnWidth Width { get; }

        internal AdvTree Tree { get; set; }

        internal void Changed()
        {
            Tree?.ColumnsChanged();
        }
    }

    /// <summary>Width of a column: in pixels when Absolute is set, otherwise in percent of the tree width.</summary>
    public class ColumnWidth
    {
        private readonly ColumnHeader column;
        private int absolute;
        private int relative;

        internal ColumnWidth(ColumnHeader column)
        {
            this.column = column;
        }

        public int Absolute
        {
            get => absolute;
            set
            {
                absolute = value;
                column.Changed();
            }
        }

        public int Relative
        {
            get => relative;
            set
            {
                relative = value;
                column.Changed();
            }
        }
    }

    public class ColumnHeaderCollection : Collection<ColumnHeader>
    {
        private readonly AdvTree tree;

        internal ColumnHeaderCollection(AdvTree tree)
        {
            this.tree = tree;
        }

        protected override void InsertItem(int index, ColumnHeader item)
        {
            base.InsertItem(index, item);
            item.Tree = tree;
            tree.ColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            Items[index].Tree = null;
            base.RemoveItem(index);
            tree.ColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (ColumnHeader column in Items)
                column.Tree = null;
            base.ClearItems();
            tree.ColumnsChanged();
        }
    }
}
