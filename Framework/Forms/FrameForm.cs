using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Rallelix.Framework.Controls;
using Rallelix.Framework.Library;

namespace Rallelix.Framework.Forms
{
    /// <summary>
    /// 브라우저 탭에 올라가는 화면의 기본 폼. 툴바 버튼 사용여부(Button*)와 버튼 동작(Click*)을 재정의한다.
    /// </summary>
    public class FrameForm : BaseForm
    {
        /// <summary>
        /// 화면을 열 때 넘겨받은 파라메타
        /// </summary>
        public object[] Parameter { get; set; }

        /// <summary>
        /// 화면을 띄운 브라우저 창. 화면은 브라우저의 탭에 들어가므로 MDI 자식으로 붙이지 않고 기억만 한다.
        /// </summary>
        public new Form MdiParent { get; set; }

        public virtual bool ButtonQuery { get; set; }
        public virtual bool ButtonNew { get; set; }
        public virtual bool ButtonAdd { get; set; }
        public virtual bool ButtonSave { get; set; }
        public virtual bool ButtonDelete { get; set; }
        public virtual bool ButtonPreview { get; set; }
        public virtual bool ButtonPrint { get; set; }
        public virtual bool ButtonHelp { get; set; }

        public virtual void ClickQuery() { }
        public virtual void ClickNew() { }
        public virtual void ClickAdd() { }
        public virtual void ClickSave() { }
        public virtual void ClickDelete() { }
        public virtual void ClickPreview() { }
        public virtual void ClickPrint() { }
        public virtual void ClickHelp() { }

        /// <summary>
        /// 다른 화면이 FormTransData 로 보낸 데이터를 받는다.
        /// </summary>
        public virtual void ReceiveTransData(string action, object[] param) { }

        /// <summary>
        /// 화면 로딩: BindingComponent 가 지정된 콤보박스에 컴포넌트 데이터(Code, Name)를 채운다.
        /// </summary>
        public virtual void Form_Load(object sender, EventArgs e)
        {
            if (Browser == null) return;
            foreach (ComboBoxDev combo in FindControls<ComboBoxDev>(this))
            {
                if (SF.IsNullOrEmpty(combo.BindingComponent)) continue;
                DataTable dt = Browser.GetBindingDataSource(combo.BindingComponent, combo.AddWhereQuery);
                if (combo.AddBlankLine) dt.Rows.InsertAt(dt.NewRow(), 0);
                combo.ValueMember = "Code";
                combo.DisplayMember = "Name";
                combo.DataSource = dt;
            }
        }

        /// <summary>
        /// target 의 SPQueryName 을 condition 안의 바인딩 컨트롤 값으로 조회해서 target 에 보여준다.
        /// </summary>
        public DBResultInfo ExecuteProcQuery(string _QueryType, Control _Target, Control _Condition)
        {
            return Execute(false, _QueryType, _Target, _Condition);
        }

        /// <summary>
        /// target(없으면 condition)의 SPSaveName 을 condition 안의 바인딩 컨트롤 값으로 실행한다.
        /// </summary>
        public DBResultInfo ExecuteProcSave(string _QueryType, Control _Target, Control _Condition)
        {
            return Execute(true, _QueryType, _Target, _Condition);
        }

        private DBResultInfo Execute(bool save, string _QueryType, Control _Target, Control _Condition)
        {
            IDataContainer spOwner = (_Target ?? _Condition) as IDataContainer;
            if (spOwner == null) throw new Exception("SP 가 지정된 컨트롤이 아닙니다.");

            DataTable dtPara = DBParameter.MakeDefaultTable();
            if (_Condition != null) DBParameter.Add(ref dtPara, FindControls<Control>(_Condition).ToArray());

            DataSet ds = new DataSet();
            DBResultInfo info = save
                ? Browser.ExecuteProcSave(_QueryType, spOwner.SPSaveName, dtPara, ref ds)
                : Browser.ExecuteProcQuery(_QueryType, spOwner.SPQueryName, dtPara, ref ds);

            if (info != null && !info.OK) Browser.ShowErrorWindow(info);
            else if (_Target is IDataContainer && ds.Tables.Count > 1) ((IDataContainer)_Target).BindData(ds.Tables[0]);
            return info;
        }

        private static List<T> FindControls<T>(Control parent) where T : Control
        {
            List<T> found = new List<T>();
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is T) found.Add((T)ctl);
                found.AddRange(FindControls<T>(ctl));
            }
            return found;
        }
    }
}
