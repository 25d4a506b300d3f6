// Stand-in for DevExpress XtraGrid (grid control, grid view, columns), built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    // Virtual mode: rows are read straight from DataSource, never bound through a CurrencyManager.
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            VirtualMode = true;
            // The whole grid is read-only here, unlike DevExpress, whose grid lets cells be edited
            // unless a column's options forbid it.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
            ShowCellToolTips = false;
        }

        public new object DataSource { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public object MenuManager { get; set; }
        public BaseView MainView { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        internal IList List => DataSource as IList;

        public BaseView GetViewAt(Point point) => MainView;

        internal void ApplyView()
        {
            var view = MainView as GridView;
            if (view == null)
                return;
            Rows.Clear();
            Columns.Clear();
            foreach (var column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                // Columns are never sorted by a header click here, unlike DevExpress, where a grid
                // column sorts on a header click by default.
                Columns.Add(new DataGridViewTextBoxColumn
                {
                    Tag = column,
                    HeaderText = column.Caption,
                    Width = column.Width,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    DefaultCellStyle = { Format = column.DisplayFormat.FormatString }
                });
            }
            RefreshRows();
        }

        internal void RefreshRows()
        {
            RowCount = List?.Count ?? 0;
            Invalidate();
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            var list = List;
            if (list != null && e.RowIndex < list.Count)
            {
                var row = list[e.RowIndex];
                e.Value = TypeDescriptor.GetProperties(row)[((GridColumn)Columns[e.ColumnIndex].Tag).FieldName]?.GetValue(row);
            }
            base.OnCellValueNeeded(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => GridControl?.ApplyView();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell }

    public class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        /// <summary>
        /// Setting this has no effect in the stub, which draws no group panel; DevExpress shows one
        /// above the column headers while it is true, its default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public int[] GetSelectedRows() => GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();

        public object GetRow(int rowHandle)
        {
            var list = GridControl.List;
            return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null;
        }

        public void RefreshData() => GridControl.RefreshRows();

        public GridHitInfo CalcHitInfo(Point point)
        {
            var hit = GridControl.HitTest(point.X, point.Y);
            var onRow = hit.Type == DataGridViewHitTestType.Cell && GetRow(hit.RowIndex) != null;
            return new GridHitInfo { HitTest = onRow ? GridHitTest.RowCell : GridHitTest.None, RowHandle = hit.RowIndex };
        }
    }
}
