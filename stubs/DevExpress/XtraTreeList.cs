// Stand-in for DevExpress.XtraTreeList: a TreeView bound to a DataTable (or a DataSet and its
// DataMember) by KeyFieldName and ParentFieldName, rebuilt whenever the rows change. A node's Id
// is its row's index in the table's Rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListState
    {
        Regular,
        NodeDragging
    }

    public enum HitInfoType
    {
        None,
        Row,
        Cell
    }

    public class TreeListHitInfo
    {
        public TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node)
        {
            HitInfoType = hitInfoType;
            Node = node;
        }

        public HitInfoType HitInfoType { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public delegate void DragObjectDropEventHandler(object sender, DragObjectDropEventArgs e);

    /// <summary>
    /// Carries no data in this stub, unlike the DevExpress class, whose arguments expose the
    /// dragged object and the drop information.
    /// </summary>
    public class DragObjectDropEventArgs : EventArgs
    {
    }

    public class TreeListOptionsBehavior
    {
        public TreeListOptionsBehavior()
        {
            Editable = true;
            ImmediateEditor = true;
        }

        public bool DragNodes { get; set; }
        public bool Editable { get; set; }
        public bool ImmediateEditor { get; set; }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        private object dataSource;
        private string dataMember = "";
        private DataTable table;
        private DataSet tableSet;
        private TreeListNode dragged;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsBehavior = new TreeListOptionsBehavior();
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            HideSelection = false;
            AllowDrop = true;
        }

        public event NodeEventHandler AfterDragNode;
        public event DragObjectDropEventHandler DragObjectDrop;

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object SelectImageList { get; set; }
        public TreeListState State { get; private set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        public string DataMember
        {
            get { return dataMember; }
            set
            {
                dataMember = value ?? "";
                Bind();
            }
        }

        public new TreeListNodes Nodes
        {
            get { return new TreeListNodes(base.Nodes); }
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
        }

        public void SetFocusedNode(TreeListNode node)
        {
            SelectedNode = node;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Bind();
        }

        /// <summary>
        /// A hit on a node is a Cell hit where cells can be edited, and a Row hit where the
        /// options make the tree read-only, since the whole row is then the only target.
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeListNode node = GetNodeAt(point) as TreeListNode;
            if (node == null)
            {
                return new TreeListHitInfo(HitInfoType.None, null);
            }
            return new TreeListHitInfo(OptionsBehavior.Editable ? HitInfoType.Cell : HitInfoType.Row, node);
        }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            return FindNodeByFieldValue(KeyFieldName, keyID);
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object cellValue)
        {
            foreach (TreeListNode node in AllNodes(base.Nodes))
            {
                if (node.Row.Table.Columns.Contains(fieldName) && node.Row[fieldName].Equals(cellValue))
                {
                    return node;
                }
            }
            return null;
        }

        public override void Refresh()
        {
            RefreshNodes();
            base.Refresh();
        }

        private static IEnumerable<TreeListNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return (TreeListNode)node;
                foreach (TreeListNode child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        private void Bind()
        {
            if (tableSet != null)
            {
                tableSet.Tables.CollectionChanged -= Tables_CollectionChanged;
                tableSet = null;
            }
            DataTable bound = dataSource as DataTable;
            DataSet set = dataSource as DataSet;
            if (set != null)
            {
                tableSet = set;
                set.Tables.CollectionChanged += Tables_CollectionChanged;
                bound = set.Tables.Contains(dataMember) ? set.Tables[dataMember] : null;
            }
            if (table != bound)
            {
                if (table != null)
                {
                    table.RowChanged -= Table_RowChanged;
                    table.RowDeleted -= Table_RowChanged;
                    table.TableCleared -= Table_TableCleared;
                }
                table = bound;
                if (table != null)
                {
                    table.RowChanged += Table_RowChanged;
                    table.RowDeleted += Table_RowChanged;
                    table.TableCleared += Table_TableCleared;
                    if (Columns.Count == 0)
                    {
                        foreach (DataColumn column in table.Columns)
                        {
                            TreeListColumn generated = new TreeListColumn();
                            generated.FieldName = column.ColumnName;
                            generated.Name = "col" + column.ColumnName;
                            generated.Visible = true;
                            Columns.Add(generated);
                        }
                    }
                }
            }
            RefreshNodes();
        }

        private void Tables_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            Bind();
        }

        private void Table_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            RefreshNodes();
        }

        private void Table_TableCleared(object sender, DataTableClearEventArgs e)
        {
            RefreshNodes();
        }

        /// <summary>
        /// Rebuilds the nodes from the rows. A row whose parent key is its own key, or no row's
        /// key, is a root. The focused row stays focused; with none, the first node is focused.
        /// </summary>
        internal void RefreshNodes()
        {
            DataRow focusedRow = FocusedNode != null ? FocusedNode.Row : null;
            BeginUpdate();
            base.Nodes.Clear();
            if (table != null && table.Columns.Contains(KeyFieldName) && table.Columns.Contains(ParentFieldName))
            {
                string textField = null;
                foreach (TreeListColumn column in Columns)
                {
                    if (column.Visible && table.Columns.Contains(column.FieldName))
                    {
                        textField = column.FieldName;
                        break;
                    }
                }
                Dictionary<object, TreeListNode> byKey = new Dictionary<object, TreeListNode>();
                List<TreeListNode> ordered = new List<TreeListNode>();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                    {
                        continue;
                    }
                    TreeListNode node = new TreeListNode(row);
                    node.Text = textField != null ? row[textField].ToString() : "";
                    ordered.Add(node);
                    if (!byKey.ContainsKey(row[KeyFieldName]))
                    {
                        byKey.Add(row[KeyFieldName], node);
                    }
                }
                foreach (TreeListNode node in ordered)
                {
                    object parentKey = node.Row[ParentFieldName];
                    TreeListNode parent;
                    if (!parentKey.Equals(node.Row[KeyFieldName]) && byKey.TryGetValue(parentKey, out parent))
                    {
                        ((TreeNode)parent).Nodes.Add(node);
                    }
                    else
                    {
                        base.Nodes.Add(node);
                    }
                }
                ExpandAll();
                foreach (TreeListNode node in ordered)
                {
                    if (node.Row == focusedRow)
                    {
                        SelectedNode = node;
                    }
                }
                if (SelectedNode == null && base.Nodes.Count > 0)
                {
                    SelectedNode = base.Nodes[0];
                }
            }
            EndUpdate();
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (OptionsBehavior.DragNodes && e.Item is TreeListNode)
            {
                dragged = (TreeListNode)e.Item;
                SelectedNode = dragged;
                State = TreeListState.NodeDragging;
                DoDragDrop(dragged, DragDropEffects.Move);
                State = TreeListState.Regular;
                dragged = null;
            }
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            drgevent.Effect = dragged != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// The DragDrop handlers run first and their Effect decides: on Move the dragged row takes
        /// the target row's key as its parent, then AfterDragNode is raised.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            TreeListNode target = CalcHitInfo(PointToClient(new Point(drgevent.X, drgevent.Y))).Node;
            if (dragged == null || target == null || drgevent.Effect != DragDropEffects.Move)
            {
                return;
            }
            for (TreeNode up = target; up != null; up = up.Parent)
            {
                if (up == dragged)
                {
                    return;
                }
            }
            DataRow row = dragged.Row;
            row[ParentFieldName] = target.Row[KeyFieldName];
            if (DragObjectDrop != null)
            {
                DragObjectDrop(this, new DragObjectDropEventArgs());
            }
            if (AfterDragNode != null)
            {
                AfterDragNode(this, new NodeEventArgs(FindNodeByFieldValue(KeyFieldName, row[KeyFieldName])));
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        public TreeListNode(DataRow row)
        {
            Row = row;
        }

        internal DataRow Row { get; private set; }

        /// <summary>
        /// The index of the node's row in its table's Rows.
        /// </summary>
        public int Id
        {
            get { return Row.Table.Rows.IndexOf(Row); }
        }

        public TreeListNode ParentNode
        {
            get { return Parent as TreeListNode; }
        }

        public new TreeListNodes Nodes
        {
            get { return new TreeListNodes(base.Nodes); }
        }

        /// <summary>
        /// Returns the raw field value's ToString with no column formatting, and throws for a field
        /// the row lacks, where DevExpress gives the display text of the column.
        /// </summary>
        public string GetDisplayText(string fieldName)
        {
            return Row[fieldName].ToString();
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly TreeNodeCollection nodes;

        internal TreeListNodes(TreeNodeCollection nodes)
        {
            this.nodes = nodes;
        }

        public int Count
        {
            get { return nodes.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return (TreeListNode)nodes[index]; }
        }

        public TreeListNode FirstNode
        {
            get { return nodes.Count > 0 ? (TreeListNode)nodes[0] : null; }
        }

        public IEnumerator GetEnumerator()
        {
            return nodes.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        private bool visible;

        internal TreeList TreeList { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }

        /// <summary>
        /// A node shows the text of the first visible column.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (TreeList != null)
                {
                    TreeList.RefreshNodes();
                }
            }
        }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList owner;

        internal TreeListColumnCollection(TreeList owner)
        {
            this.owner = owner;
        }

        public TreeListColumn this[string fieldName]
        {
            get { return Find(column => column.FieldName == fieldName); }
        }

        public new void Add(TreeListColumn column)
        {
            column.TreeList = owner;
            base.Add(column);
        }

        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (TreeListColumn column in columns)
            {
                Add(column);
            }
        }
    }
}
