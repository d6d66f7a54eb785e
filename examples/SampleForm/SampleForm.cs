/*
 * Example screen built on FrameForm. The constructor lays out a condition panel and a grid and
 * gives the grid its query procedure. The overridden toolbar handlers query, add, save and delete
 * item rows through the base form and Browser. Saving sends the grid's DataSet to BP_Item_S and
 * re-queries on success. ReceiveTransData takes an item name another form sends back.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Rallelix.Framework.Controls;
using Rallelix.Framework.Forms;
using Rallelix.Framework.Library;

namespace Rallelix.Example
{
    /// <summary>
    /// 예제 화면: 품목 조회/추가/저장/삭제, 품목 팝업, 팝업에서 보낸 데이터 받기
    /// </summary>
    public class SampleForm : FrameForm
    {
        public PanelDev panCondition = new PanelDev();
        public TextBoxDev txtItemName = new TextBoxDev();
        public ComboBoxDev cboGroup = new ComboBoxDev();
        public DataGridViewDev grdItem = new DataGridViewDev();
        public LabelDev lblTrans = new LabelDev();
        private Button btnPopup = new Button();

        public SampleForm()
        {
            Name = "SampleForm";
            Text = "품목 관리";
            ButtonQuery = ButtonAdd = ButtonSave = ButtonDelete = ButtonHelp = true;

            // BindingField is the name DBParameter.Add uses for a control's parameter, so this
            // box's text would go as @ItemName.
            txtItemName.BindingField = "ItemName";
            txtItemName.SetBounds(10, 8, 150, 23);
            cboGroup.BindingComponent = "CB_GROUP";
            cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGroup.SetBounds(170, 8, 120, 23);
            btnPopup.Text = "품목 팝업";
            btnPopup.SetBounds(300, 7, 90, 25);
            // Opens the POP_ITEM popup as a tab with an empty argument list.
            btnPopup.Click += (s, e) => Browser.PopupOpen("POP_ITEM", OpenType.Tap, new ArrayList(), null);
            lblTrans.SetBounds(400, 10, 300, 20);
            panCondition.Height = 40;
            panCondition.Dock = DockStyle.Top;
            panCondition.Controls.AddRange(new Control[] { txtItemName, cboGroup, btnPopup, lblTrans });

            grdItem.Dock = DockStyle.Fill;
            grdItem.AutoGenerateField = true;
            grdItem.AllowUserToAddRows = false;
            grdItem.SPQueryName = "BP_Item_Q";
            Controls.Add(grdItem);
            // Docking is laid out from the last-added control backwards. Adding the panel last
            // lets it take the top strip first, and the Fill grid gets the rest.
            Controls.Add(panCondition);
        }

        public override void ClickQuery()
        {
            ExecuteProcQuery("Q", grdItem, panCondition);
            // With AllowUserToAddRows false, RowCount has no placeholder new row, so it equals the
            // number of rows shown.
            Browser.SetStatusMessage(grdItem.RowCount + " 건 조회");
        }

        public override void ClickAdd()
        {
            // Nothing is added until a query has filled DT.
            if (grdItem.DT != null) grdItem.DT.Rows.Add(grdItem.DT.NewRow());
        }

        public override void ClickSave()
        {
            if (grdItem.DT == null) return;
            DataSet ds = grdItem.DT.DataSet;
            // The whole DataSet goes with its row states, so rows added, edited or deleted since
            // the last load are all included.
            DBResultInfo info = Browser.ExecuteSaveAuto(CommandType.StoredProcedure, "BP_Item_S", ref ds);
            // On success, re-querying reloads the rows as the procedure saved them.
            if (!info.OK) Browser.ShowErrorWindow(info);
            else ClickQuery();
        }

        public override void ClickDelete()
        {
            if (grdItem.CurrentRow == null) return;
            ((DataRowView)grdItem.CurrentRow.DataBoundItem).Row.Delete();
            ClickSave();
        }

        public override void ClickHelp()
        {
            // Opens the POP_USE popup modally, with null arguments.
            Browser.PopupOpen("POP_USE", OpenType.Dialog, null, null);
        }

        /// <summary>
        /// 팝업에서 고른 품목명을 조건으로 받는다.
        /// </summary>
        public override void ReceiveTransData(string action, object[] param)
        {
            // Assumes param has at least one element; a null or empty param throws here.
            lblTrans.Text = action + " : " + param[0];
            // For ItemSelected, SamplePopup sends the chosen row's second-column value, which
            // becomes the next query condition.
            if (action == "ItemSelected") txtItemName.Text = param[0].ToString();
        }
    }
}
