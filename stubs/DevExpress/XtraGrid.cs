// Stand-in for DevExpress.XtraGrid: a DataGridView whose columns are generated from the bound
// fields, and a GridView that shows only the rows that match a column's FilterInfo, for a
// DataTable and for a list of objects alike.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DevExpress.Stub.MonoDataGridView
    {
        private BaseView mainView;
        private object source;

        public GridControl()
        {
            ViewCollection = new List<BaseView>();
            AllowUserToAddRows = false;
        }

        public List<BaseView> ViewCollection { get; private set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
            }
        }

        public new object DataSource
        {
            get { return source; }
            set
            {
                source = value;
                base.DataSource = value;
                if (mainView != null)
                {
                    mainView.ApplyFilter();
                }
            }
        }

        /// <summary>
        /// Shows a filtered copy of the list while DataSource stays the caller's.
        /// </summary>
        internal void ShowList(object list)
        {
            base.DataSource = list;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl grid;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value)
                {
                    return;
                }
                grid = value;
                if (grid != null)
                {
                    grid.MainView = this;
                    OnAttached(grid);
                }
            }
        }

        protected virtual void OnAttached(GridControl grid)
        {
        }

        internal virtual void ApplyFilter()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public class GridOptionsView
    {
        private readonly GridView view;
        private NewItemRowPosition newItemRowPosition;

        internal GridOptionsView(GridView view)
        {
            this.view = view;
            ShowGroupPanel = true;
        }

        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowGroupPanel { get; set; }

        /// <summary>
        /// Bottom gives the grid a line for a new row.
        /// </summary>
        public NewItemRowPosition NewItemRowPosition
        {
            get { return newItemRowPosition; }
            set
            {
                newItemRowPosition = value;
                if (view.GridControl != null)
                {
                    view.GridControl.AllowUserToAddRows = value != NewItemRowPosition.None;
                }
            }
        }
    }

    public class GridView : BaseView
    {
        private BindingSource shown;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            Columns = new GridColumnCollection(this);
        }

        public event KeyPressEventHandler KeyPress;

        public GridOptionsView OptionsView { get; private set; }
        public GridColumnCollection Columns { get; private set; }

        /// <summary>
        /// The rows that hold a selected cell, the new-row line aside.
        /// </summary>
        public int SelectedRowsCount
        {
            get { return SelectedRows().Count; }
        }

        /// <summary>
        /// Removes the selected rows' items from the bound list, once the cell in edit is done
        /// with: Mono's grid removes the wrong row when the list changes under an edit.
        /// </summary>
        public void DeleteSelectedRows()
        {
            GridControl.EndEdit();
            foreach (DataGridViewRow row in SelectedRows())
            {
                ((IList)GridControl.DataSource).Remove(row.DataBoundItem);
            }
        }

        private List<DataGridViewRow> SelectedRows()
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewCell cell in GridControl.SelectedCells)
            {
                DataGridViewRow row = cell.OwningRow;
                if (!row.IsNewRow && !rows.Contains(row))
                {
                    rows.Add(row);
                }
            }
            return rows;
        }

        protected override void OnAttached(GridControl grid)
        {
            grid.AllowUserToAddRows = OptionsView.NewItemRowPosition != NewItemRowPosition.None;
            grid.KeyPress += delegate(object sender, KeyPressEventArgs e)
            {
                if (KeyPress != null)
                {
                    KeyPress(this, e);
                }
            };
        }

        private string FilterString()
        {
            List<string> parts = new List<string>();
            foreach (GridColumn column in Columns)
            {
                if (column.FilterInfo != null && !string.IsNullOrEmpty(column.FilterInfo.FilterString))
                {
                    parts.Add("(" + column.FilterInfo.FilterString + ")");
                }
            }
            return string.Join(" AND ", parts.ToArray());
        }

        /// <summary>
        /// A source that filters itself (a DataView of its own) takes the filter. A list of
        /// objects is shown through a copy that holds only the matching items, refilled when the
        /// list changes; the row the user moves to becomes the list's current item.
        /// </summary>
        internal override void ApplyFilter()
        {
            BindingSource source = GridControl == null ? null : GridControl.DataSource as BindingSource;
            string filter = FilterString();
            if (source == null || filter.Length == 0)
            {
                return;
            }
            if (source.SupportsFiltering)
            {
                // A table's own filter is its DefaultView's, which every grid over it shares.
                if (source.DataSource is DataTable)
                {
                    source.DataSource = new DataView((DataTable)source.DataSource);
                }
                source.Filter = filter;
                return;
            }
            if (shown == null)
            {
                shown = new BindingSource();
                source.ListChanged += delegate { Refill(source); };
                GridControl.CurrentCellChanged += delegate
                {
                    if (GridControl.CurrentRow != null && GridControl.CurrentRow.DataBoundItem != null)
                    {
                        source.Position = source.IndexOf(GridControl.CurrentRow.DataBoundItem);
                    }
                };
                Refill(source);
                GridControl.ShowList(shown);
                return;
            }
            Refill(source);
        }

        private void Refill(BindingSource source)
        {
            IList matching = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(ListBindingHelper.GetListItemType(source.List)));
            foreach (object item in source)
            {
                if (Matches(item, FilterString()))
                {
                    matching.Add(item);
                }
            }
            // Mono's grid keeps the old position over the new list, so it starts at the top.
            shown.Position = 0;
            shown.DataSource = matching;
        }

        /// <summary>
        /// Evaluates the filter on the item's properties through a one-row DataTable.
        /// </summary>
        internal static bool Matches(object item, string filter)
        {
            DataTable values = new DataTable();
            List<object> cells = new List<object>();
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
            {
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                values.Columns.Add(property.Name, type.IsPrimitive || type == typeof(string) || type == typeof(DateTime) ? type : typeof(string));
                object value = property.GetValue(item);
                cells.Add(value == null ? DBNull.Value : (values.Columns[property.Name].DataType == typeof(string) ? value.ToString() : value));
            }
            values.Rows.Add(cells.ToArray());
            return values.Select(filter).Length > 0;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private readonly Views.Grid.GridView view;
        private ColumnFilterInfo filterInfo;

        internal GridColumn(Views.Grid.GridView view, string fieldName)
        {
            this.view = view;
            FieldName = fieldName;
        }

        public string FieldName { get; private set; }

        public ColumnFilterInfo FilterInfo
        {
            get { return filterInfo; }
            set
            {
                filterInfo = value;
                view.ApplyFilter();
            }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly Views.Grid.GridView view;

        internal GridColumnCollection(Views.Grid.GridView view)
        {
            this.view = view;
        }

        public GridColumn this[string fieldName]
        {
            get
            {
                GridColumn column = Find(c => c.FieldName == fieldName);
                if (column == null)
                {
                    column = new GridColumn(view, fieldName);
                    Add(column);
                }
                return column;
            }
        }
    }
}
