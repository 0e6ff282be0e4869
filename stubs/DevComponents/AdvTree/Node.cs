// Stands in for the DevComponents AdvTree control (DevComponents.AdvTree.Node and NodeCollection):
// a node keeps its cells and child nodes, and a WinForms TreeNode that shows it in the tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class Node
    {
        internal readonly TreeNode View;
        internal NodeCollection Owner;
        private readonly CellCollection cells;
        private readonly NodeCollection nodes;
        private bool expanded;
        private bool visible = true;

        public Node()
        {
            View = new TreeNode { Tag = this };
            cells = new CellCollection(this);
            cells.Add(new Cell());
            nodes = new NodeCollection(this, null);
        }

        public CellCollection Cells => cells;

        public NodeCollection Nodes => nodes;

        public string Text
        {
            get => cells[0].Text;
            set => cells[0].Text = value;
        }

        public object Tag { get; set; }

        public string Name { get; set; }

        public int ImageIndex
        {
            get => View.ImageIndex;
            set
            {
                View.ImageIndex = value;
                View.SelectedImageIndex = value;
            }
        }

        public Node Parent => Owner?.ParentNode;

        public int Index => Owner == null ? -1 : Owner.IndexOf(this);

        public Node PrevNode => Owner != null && Index > 0 ? Owner[Index - 1] : null;

        public Node NextNode => Owner != null && Index < Owner.Count - 1 ? Owner[Index + 1] : null;

        public bool HasChildNodes => nodes.Count > 0;

        public bool IsEditing => Tree != null && Tree.EditingCell != null && Tree.EditingCell.Parent == this;

        public bool Expanded
        {
            get => expanded;
            set
            {
                if (value)
                    Expand();
                else
                    Collapse();
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                    return;
                visible = value;
                Owner?.UpdateView(this);
            }
        }

        internal AdvTree Tree => Owner?.Tree;

        public void Expand()
        {
            SetExpanded(true);
        }

        public void Collapse()
        {
            SetExpanded(false);
        }

        public void ExpandAll()
        {
            Expand();
            foreach (Node child in nodes)
                child.ExpandAll();
        }

        public void CollapseAll()
        {
            foreach (Node child in nodes)
                child.CollapseAll();
            Collapse();
        }

        public void EnsureVisible()
        {
            for (Node p = Parent; p != null; p = p.Parent)
                p.Expand();
            var tree = Tree;
            if (tree == null || View.TreeView == null)
                return;
            tree.ApplyingView++;
            try
            {
                View.EnsureVisible();
            }
            finally
            {
                tree.ApplyingView--;
            }
        }

        public void BeginEdit()
        {
            Tree?.BeginCellEdit(cells[0]);
        }

        public void Remove()
        {
            Owner?.Remove(this);
        }

        public void Invalidate()
        {
            Tree?.InvalidateNode(this);
        }

        private void SetExpanded(bool value)
        {
            if (expanded == value)
                return;
            expanded = value;
            ApplyViewState();
            Tree?.RaiseExpandChanged(this, eTreeAction.Code);
        }

        // Called when the user opens or closes the node in the tree view.
        internal void SetExpandedByUser(bool value)
        {
            expanded = value;
        }

        // Puts the expanded state of this node and its subtree on the TreeNodes that show them.
        internal void ApplyViewState()
        {
            var tree = Tree;
            if (tree != null)
                tree.ApplyingView++;
            try
            {
                if (expanded)
                    View.Expand();
                else
                    View.Collapse();
            }
            finally
            {
                if (tree != null)
                    tree.ApplyingView--;
            }
        }

        internal void ApplyViewStateDeep()
        {
            ApplyViewState();
            foreach (Node child in nodes)
                child.ApplyViewStateDeep();
        }

        internal Node Copy()
        {
            var copy = new Node { Tag = Tag, Name = Name, ImageIndex = ImageIndex };
            copy.cells.Clear();
            foreach (Cell cell in cells)
                copy.cells.Add(cell.Copy());
            foreach (Node child in nodes)
                copy.nodes.Add(child.Copy());
            copy.expanded = expanded;
            return copy;
        }

        internal bool IsAncestorOf(Node node)
        {
            for (Node p = node?.Parent; p != null; p = p.Parent)
                if (p == this)
                    return true;
            return false;
        }
    }

    /// <summary>
    /// The child nodes of a node or the top nodes of a tree; a collection made with the public
    /// constructor only holds nodes, without taking them from where they are.
    /// </summary>
    public class NodeCollection : Collection<Node>
    {
        internal readonly Node ParentNode;
        private readonly AdvTree tree;
        private readonly bool owning;

        public NodeCollection()
        {
        }

        internal NodeCollection(Node parentNode, AdvTree tree)
        {
            ParentNode = parentNode;
            this.tree = tree;
            owning = true;
        }

        internal AdvTree Tree => tree ?? ParentNode?.Tree;

        public void AddRange(Node[] nodes)
        {
            foreach (Node node in nodes)
                Add(node);
        }

        public void CopyTo(Node[] array)
        {
            CopyTo(array, 0);
        }

        public void Sort()
        {
            SortBy(Comparer<Node>.Create((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCulture)));
        }

        public void Sort(IComparer comparer)
        {
            SortBy(Comparer<Node>.Create((a, b) => comparer.Compare(a, b)));
        }

        private void SortBy(IComparer<Node> comparer)
        {
            var sorted = new List<Node>(Items);
            sorted.Sort(comparer);
            for (int i = 0; i < sorted.Count; i++)
                Items[i] = sorted[i];
            if (owning)
                RebuildViews();
        }

        private TreeNodeCollection ViewNodes => ParentNode != null ? ParentNode.View.Nodes : tree?.View.Nodes;

        protected override void InsertItem(int index, Node item)
        {
            if (item == null)
                throw new ArgumentNullException(nameof(item));
            if (!owning)
            {
                base.InsertItem(index, item);
                return;
            }
            if (item == ParentNode || item.IsAncestorOf(ParentNode))
                throw new InvalidOperationException();
            if (item.Owner != null)
            {
                var tree = Tree;
                bool move = tree != null && item.Tree == tree;
                if (move)
                    tree.MovingNodes++;
                try
                {
                    item.Owner.Remove(item);
                }
                finally
                {
                    if (move)
                        tree.MovingNodes--;
                }
            }
            base.InsertItem(Math.Min(index, Count), item);
            item.Owner = this;
            ShowView(item);
            Tree?.SyncNativeSelection();
        }

        protected override void RemoveItem(int index)
        {
            if (!owning)
            {
                base.RemoveItem(index);
                return;
            }
            Node item = Items[index];
            var tree = Tree;
            HideView(item);
            base.RemoveItem(index);
            item.Owner = null;
            tree?.NodeRemoved(item);
        }

        protected override void ClearItems()
        {
            if (!owning)
            {
                base.ClearItems();
                return;
            }
            var tree = Tree;
            var removed = new List<Node>(Items);
            if (tree != null)
            {
                tree.View.BeginUpdate();
                tree.ApplyingView++;
            }
            try
            {
                ViewNodes?.Clear();
                base.ClearItems();
                foreach (Node node in removed)
                    node.Owner = null;
            }
            finally
            {
                if (tree != null)
                {
                    tree.ApplyingView--;
                    tree.View.EndUpdate();
                }
            }
            foreach (Node node in removed)
                tree?.NodeRemoved(node);
        }

        protected override void SetItem(int index, Node item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        // Shows or hides the node's TreeNode after its Visible flag changed.
        internal void UpdateView(Node node)
        {
            HideView(node);
            ShowView(node);
            Tree?.SyncNativeSelection();
        }

        private void ShowView(Node node)
        {
            var views = ViewNodes;
            if (views == null || !node.Visible || node.View.TreeView != null || node.View.Parent != null)
                return;
            int position = 0;
            foreach (Node sibling in Items)
            {
                if (sibling == node)
                    break;
                if (sibling.Visible)
                    position++;
            }
            views.Insert(position, node.View);
            if (ParentNode != null && ParentNode.Expanded)
                ParentNode.ApplyViewState();
            node.ApplyViewStateDeep();
        }

        private void HideView(Node node)
        {
            if (node.View.TreeView != null || node.View.Parent != null)
            {
                var tree = Tree;
                if (tree != null)
                    tree.ApplyingView++;
                try
                {
                    node.View.Remove();
                }
                finally
                {
                    if (tree != null)
                        tree.ApplyingView--;
                }
            }
        }

        private void RebuildViews()
        {
            var tree = Tree;
            tree?.View.BeginUpdate();
            try
            {
                foreach (Node node in Items)
                    HideView(node);
                foreach (Node node in Items)
                    ShowView(node);
            }
            finally
            {
                tree?.View.EndUpdate();
            }
            tree?.SyncNativeSelection();
        }
    }
}
