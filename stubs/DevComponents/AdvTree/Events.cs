// Stands in for the DevComponents AdvTree control: the event arguments, handlers and enums of
// DevComponents.AdvTree that part 002 uses.
using System;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public enum eTreeAction
    {
        Code,
        Mouse,
        Keyboard
    }

    public enum eMultiSelectRule
    {
        AnyNode
    }

    public enum eExpandButtonType
    {
        Triangle
    }

    public enum eCellPartAlignment
    {
        Default,
        NearCenter,
        MiddleLeft,
        MiddleCenter
    }

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(eTreeAction action, Node node)
        {
            Action = action;
            Node = node;
        }

        public eTreeAction Action { get; }

        public Node Node { get; }
    }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    public class AdvTreeNodeCancelEventArgs : AdvTreeNodeEventArgs
    {
        public AdvTreeNodeCancelEventArgs(eTreeAction action, Node node) : base(action, node)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void AdvTreeNodeCancelEventHandler(object sender, AdvTreeNodeCancelEventArgs e);

    public class CellEditEventArgs : EventArgs
    {
        public CellEditEventArgs(Cell cell, string newText)
        {
            Cell = cell;
            NewText = newText;
        }

        public Cell Cell { get; }

        public string NewText { get; set; }

        public bool Cancel { get; set; }
    }

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    public class TreeDragDropEventArgs : AdvTreeNodeCancelEventArgs
    {
        public TreeDragDropEventArgs(eTreeAction action, Node node, Node[] nodes, Node oldParentNode, Node newParentNode, int insertPosition, bool isCopy)
            : base(action, node)
        {
            Nodes = nodes;
            OldParentNode = oldParentNode;
            NewParentNode = newParentNode;
            InsertPosition = insertPosition;
            IsCopy = isCopy;
        }

        public Node[] Nodes { get; }

        public Node OldParentNode { get; }

        public Node NewParentNode { get; }

        public int InsertPosition { get; }

        public bool IsCopy { get; }
    }

    public delegate void TreeDragDropEventHandler(object sender, TreeDragDropEventArgs e);

    public class TreeDragFeedbackEventArgs : EventArgs
    {
        public TreeDragFeedbackEventArgs(Node dragNode, Node parentNode, int insertPosition)
        {
            DragNode = dragNode;
            ParentNode = parentNode;
            InsertPosition = insertPosition;
        }

        public Node DragNode { get; }

        public Node ParentNode { get; set; }

        public int InsertPosition { get; set; }

        public bool AllowDrop { get; set; } = true;

        public DragDropEffects Effect { get; set; } = DragDropEffects.Move;
    }

    public delegate void TreeDragFeedbackEventHander(object sender, TreeDragFeedbackEventArgs e);
}
