/*
 * Binds a grid to a query result table and reads values by view position, and also provides text
 * and date column and cell types that carry binding settings. BindData keeps the table in DT and
 * also assigns it as DataSource. RowCount and GetValue therefore read DT.DefaultView, the same
 * sorted and filtered view the grid shows. Each column class installs its own cell type as
 * CellTemplate in its constructor, and DefaultCellTemplate exposes that template as the typed
 * cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Rallelix.Framework.Library;

namespace Rallelix.Framework.Controls
{
    /// <summary>
    /// 조회 결과 테이블(DT)에 바인딩되는 그리드
    /// </summary>
    public class DataGridViewDev : DataGridView, IDataContainer
    {
        public DataGridViewDev() { }
        public DataGridViewDev(IContainer container) { if (container != null) container.Add(this); }

        public bool AllowBaseThema { get; set; }
        /// <summary>
        /// false 면 디자이너에서 만든 컬럼만 보여준다.
        /// </summary>
        public bool AutoGenerateField { get; set; }
        public DataMode DataMode { get; set; }
        public DataState DataState { get; set; }
        public DataTable DT { get; set; }
        public bool Initialized { get; set; }
        public string PrimaryKey { get; set; }
        public string SPQueryName { get; set; }
        public string SPSaveName { get; set; }

        /// <summary>
        /// Declared with new, so only callers holding a DataGridViewDev reference see this count;
        /// through a DataGridView reference the base RowCount is used. It is 0 before BindData.
        /// </summary>
        public new int RowCount
        {
            get { return DT == null ? 0 : DT.DefaultView.Count; }
        }

        public void BindData(DataTable dt)
        {
            // Set before DataSource is assigned, so the binding on the following lines follows
            // this choice about generating columns.
            AutoGenerateColumns = AutoGenerateField;
            DT = dt;
            DataSource = dt;
            // Initialized stays false until the first BindData.
            Initialized = true;
        }

        /// <summary>
        /// 행(화면 순서)의 컬럼값. 화면에 없는 컬럼도 바인딩 테이블에서 읽는다.
        /// </summary>
        public object GetValue(int row, string column)
        {
            // row is a position in DefaultView, so after the user sorts, it follows the on-screen
            // order rather than the table's own order. Throws if DT is null, row is out of range,
            // or column is not in the table.
            return DT.DefaultView[row][column];
        }

        /// <summary>
        /// 현재 행의 컬럼값
        /// </summary>
        public object GetValue(string column)
        {
            // Returns null instead of throwing when the grid has no current row.
            if (CurrentRow == null) return null;
            return GetValue(CurrentRow.Index, column);
        }
    }

    public class DataGridViewDevTextBoxCell : DataGridViewTextBoxCell
    {
        public string AddWhereQuery { get; set; }
        public bool AllowBaseThema { get; set; }
        public bool AllowEmpty { get; set; }
        public string BindingComponent { get; set; }
        public string BindingField { get; set; }
        public string BindingPopup { get; set; }
        public string BindingPopupField { get; set; }
        public int MaxLength { get; set; }
        public object EditValue { get; set; }
    }

    public class DataGridViewDevTextBoxColumn : DataGridViewTextBoxColumn
    {
        /// <summary>
        /// Each new row's cells are cloned from this template, which makes them
        /// DataGridViewDevTextBoxCell instances.
        /// </summary>
        public DataGridViewDevTextBoxColumn() { CellTemplate = new DataGridViewDevTextBoxCell(); }

        public string AddWhereQuery { get; set; }
        public bool AllowBaseThema { get; set; }
        public bool AllowEmpty { get; set; }
        public string BindingComponent { get; set; }
        public string BindingField { get; set; }
        public string BindingPopup { get; set; }
        public string BindingPopupField { get; set; }
        public int MaxLength { get; set; }
        public DataTable DataSourceBinding { get; set; }

        public DataGridViewDevTextBoxCell DefaultCellTemplate
        {
            // The cast throws InvalidCastException if CellTemplate has been set to a cell of
            // another type through the base property.
            get { return (DataGridViewDevTextBoxCell)CellTemplate; }
            set { CellTemplate = value; }
        }
    }

    /// <summary>
    /// 날짜 셀. 값은 CustomFormat(셀 스타일 Format)으로 보여준다.
    /// </summary>
    public class DataGridViewDevDateTimeBoxCell : DataGridViewDevTextBoxCell
    {
        public bool Checked { get; set; }
        public string CustomFormat { get; set; }
        public DateTimePickerFormat DisplayType { get; set; }
        public LeftRightAlignment DropDownAlign { get; set; }
        public DateTime MaxDate { get; set; }
        public DateTime MinDate { get; set; }
        public TypeCode SaveDataType { get; set; }
        public string SaveFormat { get; set; }
        public bool ShowCheckBox { get; set; }
        public bool ShowUpDown { get; set; }
    }

    public class DataGridViewDevDateTimeBoxColumn : DataGridViewDevTextBoxColumn
    {
        /// <summary>
        /// Runs after the base constructor, so the text cell template that constructor set is
        /// replaced with a date cell template.
        /// </summary>
        public DataGridViewDevDateTimeBoxColumn() { CellTemplate = new DataGridViewDevDateTimeBoxCell(); }

        public bool Checked { get; set; }
        public string CustomFormat { get; set; }
        public DateTimePickerFormat DisplayType { get; set; }
        public LeftRightAlignment DropDownAlign { get; set; }
        public DateTime MaxDate { get; set; }
        public DateTime MinDate { get; set; }
        public string SaveFormat { get; set; }
        public bool ShowCheckBox { get; set; }
        public bool ShowUpDown { get; set; }

        /// <summary>
        /// Hides the base DefaultCellTemplate with the date cell type. Through a
        /// DataGridViewDevTextBoxColumn reference the base version is used, and its cast still
        /// succeeds because the date cell derives from the text cell.
        /// </summary>
        public new DataGridViewDevDateTimeBoxCell DefaultCellTemplate
        {
            get { return (DataGridViewDevDateTimeBoxCell)CellTemplate; }
            set { CellTemplate = value; }
        }
    }
}
