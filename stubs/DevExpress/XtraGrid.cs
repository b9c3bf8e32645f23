// Stand-in for the DevExpress WinForms grid (XtraGrid), which can't be had here. Written from what
// ViewTestForm calls, on System.Windows.Forms' DataGridView: the view's columns show the source's
// fields by FieldName under their Caption, and a row the user adds raises InitNewRow. Members that
// only style are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class EmbeddedNavigator
    {
        public Padding Margin { get; set; }
    }

    /// <summary>
    /// Shows the rows of its DataSource, reloaded when the list changes; a cell the user edits is
    /// written back to its row, a row the user adds is added to the list and one the user deletes
    /// is removed from it. The grid binds the
    /// list itself, since Mono's DataGridView shows bound rows late and adds a new row twice.
    /// </summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        public GridControl()
        {
            EmbeddedNavigator = new EmbeddedNavigator();
            RepositoryItems = new List<RepositoryItem>();
            ViewCollection = new List<BaseView>();
            CellValueChanged += (sender, e) =>
            {
                if (!syncing && e.RowIndex >= 0 && Rows[e.RowIndex].Tag != null)
                    Store(Rows[e.RowIndex]);
            };
            UserAddedRow += OnUserAddedRow;
            UserDeletingRow += (sender, e) => Sync(() => list.Remove(e.Row.Tag));
        }

        public new object DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                if (list != null)
                    list.ListChanged -= OnListChanged;
                dataSource = value;
                list = ListBindingHelper.GetList(value) as IBindingList;
                if (list != null)
                    list.ListChanged += OnListChanged;
                Reload();
            }
        }

        public BaseView MainView { get; set; }
        public EmbeddedNavigator EmbeddedNavigator { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public bool UseEmbeddedNavigator { get; set; }
        public List<BaseView> ViewCollection { get; private set; }

        /// <summary>
        /// Raised with the index of a row the user added, once it stands in the list.
        /// </summary>
        internal event Action<int> RowAddedByUser;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        internal void Reload()
        {
            Sync(() =>
            {
                Rows.Clear();
                if (list == null)
                    return;
                foreach (object item in list)
                {
                    DataGridViewRow row = Rows[Rows.Add()];
                    row.Tag = item;
                    Show(row);
                }
            });
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!syncing)
                Reload();
        }

        private void OnUserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // e.Row is the grid's row for new records; the row the user added stands above it.
            // Mono raises this also when the row for new records is entered.
            if (e.Row.Index < 1 || Rows[e.Row.Index - 1].Tag != null)
                return;
            DataGridViewRow row = Rows[e.Row.Index - 1];
            Sync(() => row.Tag = list.AddNew());
            if (RowAddedByUser != null)
                RowAddedByUser(row.Index);
            Store(row);
            Sync(() => ((IEditableObject)row.Tag).EndEdit());
        }

        /// <summary>
        /// Writes the row's cells to its item; a value the item refuses is shown as it was.
        /// </summary>
        private void Store(DataGridViewRow row)
        {
            try
            {
                Sync(() =>
                {
                    foreach (DataGridViewColumn column in Columns)
                    {
                        object value = row.Cells[column.Index].Value;
                        if (value != null)
                            Property(row, column).SetValue(row.Tag, "".Equals(value) ? DBNull.Value : value);
                    }
                });
            }
            catch (Exception)
            {
            }
            Show(row);
        }

        private void Show(DataGridViewRow row)
        {
            Sync(() =>
            {
                foreach (DataGridViewColumn column in Columns)
                    row.Cells[column.Index].Value = Property(row, column).GetValue(row.Tag);
            });
        }

        private static PropertyDescriptor Property(DataGridViewRow row, DataGridViewColumn column)
        {
            return TypeDescriptor.GetProperties(row.Tag)[column.DataPropertyName];
        }

        /// <summary>
        /// Runs change without reacting to the list and cell events it causes.
        /// </summary>
        private void Sync(Action change)
        {
            bool outer = !syncing;
            syncing = true;
            try
            {
                change();
            }
            finally
            {
                if (outer)
                    syncing = false;
            }
        }

        private object dataSource;
        private IBindingList list;
        private bool syncing;
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public GridColumn()
        {
            DisplayFormat = new FormatInfo();
        }

        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class OptionsView
    {
        public bool ShowGroupPanel { get; set; }
    }

    /// <summary>
    /// The rows of its GridControl's data source, in the grid's visible order, under its columns.
    /// </summary>
    public class GridView : BaseView, ISupportInitialize
    {
        public GridView()
        {
            Columns = new List<GridColumn>();
            OptionsView = new OptionsView();
        }

        public event InitNewRowEventHandler InitNewRow;

        public GridControl GridControl
        {
            get
            {
                return gridControl;
            }
            set
            {
                gridControl = value;
                gridControl.RowAddedByUser += rowHandle =>
                {
                    if (InitNewRow != null)
                        InitNewRow(this, new InitNewRowEventArgs(rowHandle));
                };
            }
        }

        public List<GridColumn> Columns { get; private set; }
        public OptionsView OptionsView { get; private set; }

        /// <summary>
        /// The number of data rows, without the grid's row for new records.
        /// </summary>
        public int RowCount
        {
            get
            {
                return gridControl.NewRowIndex >= 0 ? gridControl.Rows.Count - 1 : gridControl.Rows.Count;
            }
        }

        public object GetRow(int rowHandle)
        {
            return gridControl.Rows[rowHandle].Tag;
        }

        public void RefreshData()
        {
            gridControl.Reload();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (GridColumn column in Columns)
            {
                if (!column.Visible)
                    continue;
                DataGridViewTextBoxColumn shown = new DataGridViewTextBoxColumn();
                shown.Name = column.Name;
                shown.DataPropertyName = column.FieldName;
                shown.HeaderText = column.Caption;
                gridControl.Columns.Add(shown);
            }
            gridControl.Reload();
        }

        private GridControl gridControl;
    }
}
