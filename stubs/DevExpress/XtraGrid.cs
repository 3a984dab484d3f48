// Stand-in for DevExpress.XtraGrid (DevExpress WinForms suite, not served): GridControl shows
// its DataSource in a DataGridView; GridView holds the columns, options, appearances and events
// that the forms and GridViewSet use, and exports the grid to .xls through NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using NPOI.HSSF.UserModel;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;

        private object dataSource;
        private BaseView mainView;

        public GridControl()
        {
            // Its own binding context lets the rows exist before the form is shown.
            BindingContext = new BindingContext();
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            RowPostPaint += (s, e) => (MainView as GridView)?.DrawRowIndicator(e);
            DoubleClick += (s, e) => (MainView as GridView)?.RaiseDoubleClick(e);
            CurrentCellChanged += (s, e) => (MainView as GridView)?.OnCurrentCellChanged();
        }

        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        /// <summary>A list, a DataTable, or any IEnumerable (which is read into a list).</summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                List = ToList(value);
                Bind();
            }
        }

        internal IList List { get; private set; }

        internal void Bind()
        {
            GridView view = MainView as GridView;
            base.DataSource = null;
            view?.Apply();
            base.DataSource = List;
            if (view != null)
                view.FocusedRowHandle = 0;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // The DataGridView binds its rows anew here; the view's focused row stays as it was.
            GridView view = MainView as GridView;
            if (view != null)
                view.KeepFocusedRow = true;
            base.OnHandleCreated(e);
            if (view != null)
            {
                view.KeepFocusedRow = false;
                view.Apply();
                view.ShowFocusedRow();
            }
        }

        private static IList ToList(object value)
        {
            if (value is IListSource)
                return ((IListSource)value).GetList();
            if (value is IList || !(value is IEnumerable))
                return value as IList;
            Type itemType = value.GetType().GetInterfaces()
                .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (object item in (IEnumerable)value)
                list.Add(item);
            return list;
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
                Add(view);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool RowAutoHeight { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>The view's appearances; enumerating them yields each one.</summary>
    public class GridViewAppearances : IEnumerable
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();

        public IEnumerator GetEnumerator()
        {
            return new[] { Row, HeaderPanel, FocusedRow, EvenRow, OddRow }.GetEnumerator();
        }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Info = new IndicatorObjectInfoArgs { IsRowIndicator = true };
        }

        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
        public AppearanceObject Appearance { get { return Info.Appearance; } }
    }

    public class GridView : BaseView
    {
        private int rowHeight = -1;
        private int focusedRowHandle;
        private int lastFocusedRowHandle = GridControl.InvalidRowHandle;
        internal bool KeepFocusedRow;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        public GridColumnCollection Columns { get; }

        public int RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; Apply(); }
        }

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event EventHandler DoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>The focused row: set by code or by the user's current cell; row 0 after new data.</summary>
        public int FocusedRowHandle
        {
            get
            {
                int count = GridControl == null ? 0 : GridControl.Rows.Count;
                if (count == 0)
                    return GridControl.InvalidRowHandle;
                return Math.Min(Math.Max(focusedRowHandle, 0), count - 1);
            }
            set
            {
                focusedRowHandle = value;
                ShowFocusedRow();
                CheckFocusedRow();
            }
        }

        public object GetRow(int rowHandle)
        {
            if (GridControl == null || rowHandle < 0 || rowHandle >= GridControl.Rows.Count)
                return null;
            return GridControl.Rows[rowHandle].DataBoundItem;
        }

        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        public void BestFitColumns()
        {
            Apply();
            if (GridControl != null && !OptionsView.ColumnAutoWidth)
                GridControl.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>Writes the shown columns (captions, then one line per row) to an .xls file.</summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            List<DataGridViewColumn> columns = GridControl.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            HSSFWorkbook workbook = new HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = workbook.CreateSheet("Sheet");
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
                header.CreateCell(i).SetCellValue(columns[i].HeaderText);
            foreach (DataGridViewRow row in GridControl.Rows)
            {
                NPOI.SS.UserModel.IRow line = sheet.CreateRow(row.Index + 1);
                for (int i = 0; i < columns.Count; i++)
                {
                    DataGridViewCell cell = row.Cells[columns[i].Index];
                    object value = cell.Value;
                    if (options.TextExportMode == TextExportMode.Value && value != null && IsNumber(value))
                        line.CreateCell(i).SetCellValue(Convert.ToDouble(value));
                    else
                        line.CreateCell(i).SetCellValue(Convert.ToString(cell.FormattedValue));
                }
            }
            using (FileStream stream = File.Create(filePath))
            {
                workbook.Write(stream);
            }
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Hands the view's columns, options and appearances to the DataGridView.</summary>
        internal void Apply()
        {
            GridControl grid = GridControl;
            if (grid == null)
                return;
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.AutoGenerateColumns = Columns.Count == 0;
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            grid.AutoSizeRowsMode = OptionsView.RowAutoHeight ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None;
            if (rowHeight > 0)
                grid.RowTemplate.Height = rowHeight;
            if (IndicatorWidth > 0)
                grid.RowHeadersWidth = IndicatorWidth;
            grid.DefaultCellStyle.Font = Appearance.Row.Font;
            grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            if (!Appearance.FocusedRow.BackColor.IsEmpty)
                grid.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
            if (!Appearance.FocusedRow.ForeColor.IsEmpty)
                grid.DefaultCellStyle.SelectionForeColor = Appearance.FocusedRow.ForeColor;
            grid.RowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow.BackColor : Color.Empty;
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceOddRow ? Appearance.OddRow.BackColor : Color.Empty;
            foreach (GridColumn column in Columns)
                column.Apply(grid);
            grid.ColumnHeadersHeight = Appearance.HeaderPanel.Font.Height + 8;
        }

        internal void OnColumnsChanged()
        {
            if (GridControl != null)
                GridControl.Bind();
        }

        /// <summary>Moves the DataGridView's current cell to the focused row.</summary>
        internal void ShowFocusedRow()
        {
            int handle = FocusedRowHandle;
            DataGridViewColumn first = GridControl?.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).FirstOrDefault(c => c.Visible);
            if (first == null || handle < 0)
                return;
            KeepFocusedRow = true;
            GridControl.CurrentCell = GridControl.Rows[handle].Cells[first.Index];
            KeepFocusedRow = false;
        }

        internal void OnCurrentCellChanged()
        {
            if (KeepFocusedRow || GridControl.CurrentCell == null)
                return;
            focusedRowHandle = GridControl.CurrentCell.RowIndex;
            CheckFocusedRow();
        }

        /// <summary>Raises FocusedRowChanged when the focused row is not the one it was last time.</summary>
        internal void CheckFocusedRow()
        {
            int handle = FocusedRowHandle;
            if (handle == lastFocusedRowHandle)
                return;
            int previous = lastFocusedRowHandle;
            lastFocusedRowHandle = handle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            DoubleClick?.Invoke(this, e);
        }

        /// <summary>Lets CustomDrawRowIndicator fill a row's indicator cell, then draws what it set.</summary>
        internal void DrawRowIndicator(DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null || !GridControl.RowHeadersVisible)
                return;
            RowIndicatorCustomDrawEventArgs args = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            CustomDrawRowIndicator(this, args);
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, GridControl.RowHeadersWidth, e.RowBounds.Height);
            if (!args.Info.Appearance.BackColor.IsEmpty)
                using (SolidBrush brush = new SolidBrush(args.Info.Appearance.BackColor))
                    e.Graphics.FillRectangle(brush, Rectangle.Inflate(bounds, -1, -1));
            if (args.Info.DisplayText == null)
                return;
            HorzAlignment align = args.Appearance.TextOptions.HAlignment;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | (align == HorzAlignment.Far ? TextFormatFlags.Right : align == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, GridControl.DefaultCellStyle.Font ?? GridControl.Font, Rectangle.Inflate(bounds, -4, 0), GridControl.ForeColor, flags);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private DataGridViewColumn column;
        private int maxWidth;

        public string Caption { get; set; }
        public string FieldName { get; set; }

        /// <summary>A new column is hidden until Visible is set.</summary>
        public bool Visible { get; set; }

        /// <summary>A positive width caps the column at that width; 0 lets it size freely.</summary>
        public int MaxWidth
        {
            get { return maxWidth; }
            set { maxWidth = value; ApplyWidth(); }
        }

        public void BestFit()
        {
            if (column != null && column.DataGridView != null && column.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill)
                column.DataGridView.AutoResizeColumn(column.Index, DataGridViewAutoSizeColumnMode.AllCells);
        }

        internal void Apply(DataGridView grid)
        {
            if (column == null || column.DataGridView != grid)
            {
                column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = FieldName;
                column.Name = FieldName;
                grid.Columns.Add(column);
            }
            column.HeaderText = string.IsNullOrEmpty(Caption) ? FieldName : Caption;
            column.Visible = Visible;
            ApplyWidth();
        }

        private void ApplyWidth()
        {
            if (column == null)
                return;
            column.AutoSizeMode = maxWidth > 0 ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.NotSet;
            if (maxWidth > 0 && column.Width > maxWidth)
                column.Width = maxWidth;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly GridView view;

        internal GridColumnCollection(GridView view)
        {
            this.view = view;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
                Items.Add(column);
            view.OnColumnsChanged();
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            view.OnColumnsChanged();
        }
    }
}
