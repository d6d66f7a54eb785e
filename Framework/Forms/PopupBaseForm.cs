/*
 * Popup form that loads its list before the normal FrameForm loading runs. Form_Load sizes the
 * window from PopInfo and fills PopupData. "Data" popups use the table held in PopInfo, and
 * "Query" popups build SELECT, WHERE and ORDER text. Any other type calls PopInfo.ProcName with
 * parameters parsed from alCons. When a call fails, the error is shown and PopupData becomes null.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using Rallelix.Framework.Library;

namespace Rallelix.Framework.Forms
{
    /// <summary>
    /// 팝업 화면의 기본 폼. PopInfo 의 제목, 크기, 데이터 로딩 형식을 따른다.
    /// 검색 조건(alCons): Query 는 WHERE 에 AND 로 붙는 조건식, Proc 는 "이름=값" 파라미터.
    /// </summary>
    public class PopupBaseForm : FrameForm
    {
        public ArrayList alCons { get; set; }
        private PopupInfo _PopInfo;

        /// <summary>
        /// 팝업 정의. 정해지면 제목을 바로 쓴다 (탭에 올릴 때 제목이 필요하다).
        /// </summary>
        public PopupInfo PopInfo
        {
            get { return _PopInfo; }
            set
            {
                _PopInfo = value;
                // A null PopInfo leaves the current Text unchanged.
                if (value != null) Text = value.PopupTitle;
            }
        }
        /// <summary>
        /// 로딩된 팝업 데이터
        /// </summary>
        public DataTable PopupData { get; set; }

        public override void Form_Load(object sender, EventArgs e)
        {
            if (PopInfo != null)
            {
                // The size changes only when both width and height are positive; otherwise the
                // designer size stays.
                if (PopInfo.Width > 0 && PopInfo.Height > 0) Size = new Size(PopInfo.Width, PopInfo.Height);
                PopupData = LoadPopupData();
            }
            // Runs after PopupData is loaded, so combo boxes are filled last.
            base.Form_Load(sender, e);
        }

        private DataTable LoadPopupData()
        {
            if (PopInfo.DataLoadType == "Data") return PopInfo.DataSource;

            DataSet ds = new DataSet();
            DBResultInfo info;
            if (PopInfo.DataLoadType == "Query")
            {
                string where = PopInfo.QueryWhere;
                if (alCons != null)
                    foreach (object con in alCons) where += (SF.IsNullOrEmpty(where) ? " WHERE " : " AND ") + con;
                info = Browser.ExecuteQuery(PopInfo.QuerySelect + " " + where + " " + PopInfo.QueryOrder, ref ds);
            }
            else
            {
                DataTable dtPara = DBParameter.MakeDefaultTable();
                if (alCons != null)
                    foreach (object con in alCons)
                    {
                        // Splits only at the first '=', so "Code=a=b" gives the name "Code" and
                        // the value "a=b"; with no '=' the value is "".
                        string[] pair = con.ToString().Split(new char[] { '=' }, 2);
                        // Every parameter is sent as a string of size 4000.
                        DBParameter.Add(ref dtPara, pair[0].Trim(), typeof(string), 4000, pair.Length > 1 ? pair[1].Trim() : "");
                    }
                info = Browser.ExecuteProcQuery("Q", PopInfo.ProcName, dtPara, ref ds);
            }
            if (info == null || !info.OK)
            {
                if (info != null) Browser.ShowErrorWindow(info);
                return null;
            }
            // Throws if a successful result holds no tables.
            return ds.Tables[0];
        }
    }
}
