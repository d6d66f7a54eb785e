/*
 * Declares the IDataControl contract, a bindable field name plus an untyped EditValue, and
 * implements it on a text box, a label and a combo box. PanelDev.BindData writes EditValue for
 * each of these controls whose BindingField matches a result column. The text box and label map
 * EditValue onto Text. The combo box maps it onto SelectedValue once it has a DataSource.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Rallelix.Framework.Controls
{
    /// <summary>
    /// 데이터 필드에 바인딩되는 입력 컨트롤
    /// </summary>
    public interface IDataControl
    {
        string BindingField { get; set; }
        /// <summary>
        /// Setters accept any object, so each implementation converts the value to what its control
        /// can hold.
        /// </summary>
        object EditValue { get; set; }
    }

    public class TextBoxDev : TextBox, IDataControl
    {
        public TextBoxDev() { }
        public TextBoxDev(IContainer container) { if (container != null) container.Add(this); }

        public string AddWhereQuery { get; set; }
        public bool AllowBaseThema { get; set; }
        public bool AllowEmpty { get; set; }
        public string BindingComponent { get; set; }
        public string BindingField { get; set; }
        public string BindingPopup { get; set; }
        public string BindingPopupField { get; set; }
        public DataTable DataSourceBinding { get; set; }
        public bool Encrypt { get; set; }
        public bool EnterSelectAll { get; set; }

        public object EditValue
        {
            get { return Text; }
            // null becomes ""; other values go through ToString, so 12.5 shows as "12.5" and
            // DBNull.Value from an empty cell shows as "". The getter therefore always returns a
            // string.
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    public class LabelDev : Label, IDataControl
    {
        public LabelDev() { }
        public LabelDev(IContainer container) { if (container != null) container.Add(this); }

        public string AddWhereQuery { get; set; }
        public bool AllowBaseThema { get; set; }
        public bool AllowEmpty { get; set; }
        public string BindingComponent { get; set; }
        public string BindingField { get; set; }
        public string BindingPopup { get; set; }
        public string BindingPopupField { get; set; }
        public DataTable DataSourceBinding { get; set; }
        public int MaxLength { get; set; }

        public object EditValue
        {
            get { return Text; }
            // Same conversion as the text box: null and DBNull.Value both display as "".
            set { Text = value == null ? "" : value.ToString(); }
        }
    }

    /// <summary>
    /// 콤보박스. EditValue 는 선택된 값(ValueMember)
    /// </summary>
    public class ComboBoxDev : ComboBox, IDataControl
    {
        /// <summary>
        /// Holds the last assigned value, and is what the getter returns while DataSource is null.
        /// </summary>
        private object _EditValue;

        public ComboBoxDev() { }
        public ComboBoxDev(IContainer container) { if (container != null) container.Add(this); }

        public bool AddBlankLine { get; set; }
        public string AddWhereQuery { get; set; }
        public bool AllowBaseThema { get; set; }
        public bool AllowEmpty { get; set; }
        public string BindingComponent { get; set; }
        public string BindingField { get; set; }
        public string BindingPopup { get; set; }
        public string BindingPopupField { get; set; }
        public Color BorderColor { get; set; }
        public DataTable DataSourceBinding { get; set; }

        public object EditValue
        {
            // Once a DataSource is set, the getter reports SelectedValue, the ValueMember of the
            // chosen item, instead of the stored value.
            get { return DataSource == null ? _EditValue : SelectedValue; }
            set
            {
                _EditValue = value;
                // null is turned into "" before it is given to SelectedValue.
                if (DataSource != null) SelectedValue = value ?? "";
            }
        }
    }
}
