/*
 * Builds the parameter table that the web-service proxies send with a stored-procedure call.
 * MakeDefaultTable creates the empty five-column table. The Add overloads then append one row per
 * parameter, either given directly or read from data-bound controls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Rallelix.Framework.Controls;

namespace Rallelix.Framework.Library
{
    /// <summary>
    /// 웹서비스로 보내는 SP 파라미터 테이블 (Name, ParamName, Type, Size, Value)
    /// </summary>
    public static class DBParameter
    {
        public static DataTable MakeDefaultTable()
        {
            DataTable dt = new DataTable("Parameter");
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("ParamName", typeof(string));
            dt.Columns.Add("Type", typeof(Type));
            dt.Columns.Add("Size", typeof(int));
            dt.Columns.Add("Value", typeof(object));
            return dt;
        }

        /// <summary>
        /// 컨트롤의 BindingField 를 이름으로, EditValue(Text) 를 값으로 파라미터를 추가한다.
        /// </summary>
        public static void Add(ref DataTable dt, Control[] controls)
        {
            foreach (Control ctl in controls)
            {
                IDataControl dataCtl = ctl as IDataControl;
                // A control is skipped, and adds no row, if it is not an IDataControl or its
                // BindingField is null, empty or only whitespace.
                if (dataCtl == null || SF.IsNullOrEmpty(dataCtl.BindingField)) continue;
                // For example, a text box with MaxLength 50 gives Size 50. Controls that are not
                // TextBoxBase always get 4000.
                int size = ctl is TextBoxBase ? ((TextBoxBase)ctl).MaxLength : 4000;
                // Every control value is sent as a string, and Convert.ToString turns a null
                // EditValue into an empty string, not DBNull.
                Add(ref dt, dataCtl.BindingField, typeof(string), size, Convert.ToString(dataCtl.EditValue));
            }
        }

        public static void Add(ref DataTable dt, string name, Type type, int size, object value)
        {
            // The row values follow the column order of MakeDefaultTable, and ParamName gets an
            // "@" prefix, so "ItemName" becomes "@ItemName". A null value is stored as
            // DBNull.Value because a DataRow cell cannot hold null.
            dt.Rows.Add(name, "@" + name, type, size, value ?? DBNull.Value);
        }
    }
}
