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

    public class GridControl : DataGridView, ISupportInitialize
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            EmbeddedNavigator = new EmbeddedNavigator();
            RepositoryItems = new List<RepositoryItem>();
            ViewCollection = new List<BaseView>();
        }

        public BaseView MainView { get; set; }
        public EmbeddedNavigator EmbeddedNavigator { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public bool UseEmbeddedNavigator { get; set; }
        public List<BaseView> ViewCollection { get; private set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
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
                gridControl.UserAddedRow += OnUserAddedRow;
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
            return gridControl.Rows[rowHandle].DataBoundItem;
        }

        public void RefreshData()
        {
            if (gridControl.BindingContext != null && gridControl.DataSource != null)
                ((CurrencyManager)gridControl.BindingContext[gridControl.DataSource]).Refresh();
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
        }

        private void OnUserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // e.Row is the grid's row for new records; the row the user added stands above it.
            if (InitNewRow != null)
                InitNewRow(this, new InitNewRowEventArgs(e.Row.Index - 1));
        }

        private GridControl gridControl;
    }
}
