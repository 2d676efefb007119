// Stand-in for DevExpress.XtraTreeList (DevExpress is not served here): a tree of nodes that hold
// one value per column, shown in a Windows Forms TreeView (column 0 is the node's text).
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : UserControl
    {
        readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        int nextId;
        int updating;

        public TreeList()
        {
            Controls.Add(view);
            Nodes = new TreeListNodes(null);
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; private set; }

        /// <summary>Adds a node under the node whose id is parentNodeId, or as a root when there is no such node.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, FindById(Nodes, parentNodeId));
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(nextId++, parentNode, this);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length; i++) node.SetValue(i, values[i]);
            (parentNode != null ? parentNode.Nodes : Nodes).Add(node);
            Redraw();
            return node;
        }

        public void BeginUpdate() { updating++; }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            Redraw();
        }

        static TreeListNode FindById(TreeListNodes nodes, int id)
        {
            foreach (TreeListNode n in nodes)
            {
                if (n.Id == id) return n;
                TreeListNode found = FindById(n.Nodes, id);
                if (found != null) return found;
            }
            return null;
        }

        internal void Redraw()
        {
            if (updating > 0) return;
            view.BeginUpdate();
            view.Nodes.Clear();
            Fill(view.Nodes, Nodes);
            // Every node is expanded on each redraw, unlike the DevExpress TreeList, whose nodes
            // start collapsed until they are expanded.
            view.ExpandAll();
            view.EndUpdate();
        }

        static void Fill(TreeNodeCollection target, TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes)
            {
                // Only column 0 is shown, as the node's text, and the values of other columns are
                // kept but never displayed, unlike the DevExpress TreeList, which shows a cell for
                // each visible column.
                TreeNode t = target.Add(System.Convert.ToString(n.GetValue(0)));
                t.Tag = n;
                Fill(t.Nodes, n.Nodes);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; } = "";
        public bool Visible { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn Add()
        {
            TreeListColumn c = new TreeListColumn();
            Add(c);
            return c;
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly Dictionary<int, object> values = new Dictionary<int, object>();
        readonly TreeList owner;

        internal TreeListNode(int id, TreeListNode parent, TreeList owner)
        {
            Id = id;
            ParentNode = parent;
            this.owner = owner;
            Nodes = new TreeListNodes(this);
        }

        public int Id { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }

        public object GetValue(int columnIndex)
        {
            object v;
            return values.TryGetValue(columnIndex, out v) ? v : null;
        }

        public void SetValue(int columnIndex, object value)
        {
            values[columnIndex] = value;
            if (columnIndex == 0) owner.Redraw();
        }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly List<TreeListNode> items = new List<TreeListNode>();

        internal TreeListNodes(TreeListNode parent) { ParentNode = parent; }

        public TreeListNode ParentNode { get; private set; }
        public int Count { get { return items.Count; } }
        public TreeListNode this[int index] { get { return items[index]; } }

        internal void Add(TreeListNode node) { items.Add(node); }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}
