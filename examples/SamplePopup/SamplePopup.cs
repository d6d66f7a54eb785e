/*
 * Example popup that shows its PopupData in a read-only grid. Double-clicking a data row sends
 * that row's second-column value to SampleForm as ItemSelected, and the popup then closes itself
 * if it was shown modally.
 */
using System;
using System.Windows.Forms;
using Rallelix.Framework.Controls;
using Rallelix.Framework.Forms;

namespace Rallelix.Example
{
    /// <summary>
    /// 예제 팝업: 컴포넌트 정의로 읽은 데이터를 보여주고, 더블클릭한 행의 두번째 컬럼을 예제 화면에 보낸다.
    /// </summary>
    public class SamplePopup : PopupBaseForm
    {
        public DataGridViewDev grdPopup = new DataGridViewDev();

        public SamplePopup()
        {
            Name = "SamplePopup";
            grdPopup.Dock = DockStyle.Fill;
            grdPopup.AutoGenerateField = true;
            grdPopup.ReadOnly = true;
            grdPopup.AllowUserToAddRows = false;
            grdPopup.CellDoubleClick += grdPopup_CellDoubleClick;
            Controls.Add(grdPopup);
        }

        public override void Form_Load(object sender, EventArgs e)
        {
            base.Form_Load(sender, e);
            // Without PopupData the grid stays empty.
            if (PopupData != null) grdPopup.BindData(PopupData);
        }

        private void grdPopup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1, which has no data row.
            if (e.RowIndex < 0) return;
            // The value is taken by column position, so DT needs at least two columns; the last
            // argument is false.
            Browser.FormTransData("SampleForm", "ItemSelected", new object[] { grdPopup.GetValue(e.RowIndex, grdPopup.DT.Columns[1].ColumnName) }, false);
            if (Modal) Close();
        }
    }
}
