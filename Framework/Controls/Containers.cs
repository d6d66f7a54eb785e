/*
 * Lets Panel, TabControl, SplitContainer and WebBrowser carry the framework's data properties, and
 * makes PanelDev a data container that shows one result row. PanelDev.BindData stores the table
 * and picks row 0, or -1 when the table is empty. It then walks every nested child and writes
 * matching columns into each IDataControl's EditValue. TabControlDev swaps in its own control
 * collection, which raises a flag while a tab page is being added, and its OnSelected override
 * drops Selected events during that window.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Rallelix.Framework.Library;

namespace Rallelix.Framework.Controls
{
    /// <summary>
    /// SP 조회/저장 대상이 되는 컨트롤
    /// </summary>
    public interface IDataContainer
    {
        /// <summary>
        /// FrameForm.Execute reads these procedure names: SPQueryName for queries and SPSaveName
        /// for saves.
        /// </summary>
        string SPQueryName { get; set; }
        string SPSaveName { get; set; }
        /// <summary>
        /// 조회 결과를 컨트롤에 보여준다.
        /// </summary>
        void BindData(DataTable dt);
    }

    /// <summary>
    /// 패널. 결과 테이블의 첫 행을 하위 컨트롤의 BindingField 에 채운다.
    /// </summary>
    public class PanelDev : Panel, IDataContainer
    {
        public PanelDev() { }
        /// <summary>
        /// Registers with a designer container when one is given; a null container is skipped.
        /// </summary>
        public PanelDev(IContainer container) { if (container != null) container.Add(this); }

        public bool AllowBaseThema { get; set; }
        public DataMode DataMode { get; set; }
        public DataState DataState { get; set; }
        public DataTable DataSource { get; set; }
        public int RowIndex { get; set; }
        public string SPQueryName { get; set; }
        public string SPSaveName { get; set; }

        public void BindData(DataTable dt)
        {
            DataSource = dt;
            // Row 0 is the only row ever shown. An empty table sets -1, which makes every bound
            // child show "" instead of indexing a missing row. dt must not be null, because
            // dt.Rows is read here.
            RowIndex = dt.Rows.Count > 0 ? 0 : -1;
            BindControls(this, dt);
        }

        private void BindControls(Control parent, DataTable dt)
        {
            foreach (Control ctl in parent.Controls)
            {
                IDataControl dataCtl = ctl as IDataControl;
                // A child is filled only when it implements IDataControl, has a non-empty
                // BindingField, and the table has that column; every other child keeps its current
                // value.
                if (dataCtl != null && !SF.IsNullOrEmpty(dataCtl.BindingField) && dt.Columns.Contains(dataCtl.BindingField))
                    dataCtl.EditValue = RowIndex < 0 ? "" : dt.Rows[RowIndex][dataCtl.BindingField];
                // Recurses into every child, bound or not, so controls inside nested panels or
                // group boxes are filled too.
                BindControls(ctl, dt);
            }
        }
    }

    public class TabControlDev : TabControl
    {
        /// <summary>
        /// 빈 이미지 목록으로 시작한다 (Mono 의 TabPage.ImageKey 는 탭컨트롤의 ImageList 가 있어야 설정된다).
        /// </summary>
        public TabControlDev() { ImageList = new ImageList(); }
        /// <summary>
        /// Chains to the parameterless constructor so the ImageList is also created when the
        /// designer builds the control.
        /// </summary>
        public TabControlDev(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>
        /// True only while TabPageAddCollection.Add is running.
        /// </summary>
        private bool _Adding;

        /// <summary>
        /// 탭페이지를 추가하는 동안에는 Selected 를 올리지 않는다 (Mono 는 첫 탭페이지를 넣는 중에 선택 이벤트를 올린다).
        /// </summary>
        protected override void OnSelected(TabControlEventArgs e)
        {
            if (!_Adding) base.OnSelected(e);
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            // Every tab page added through Controls passes through TabPageAddCollection.Add, which
            // is what sets _Adding.
            return new TabPageAddCollection(this);
        }

        private class TabPageAddCollection : TabControl.ControlCollection
        {
            private readonly TabControlDev _Owner;

            public TabPageAddCollection(TabControlDev owner) : base(owner) { _Owner = owner; }

            public override void Add(Control value)
            {
                _Owner._Adding = true;
                // finally clears the flag even when base.Add throws, so later Selected events are
                // not swallowed.
                try { base.Add(value); }
                finally { _Owner._Adding = false; }
            }
        }

        public bool AllowBaseThema { get; set; }
        public DataMode DataMode { get; set; }
        public DataState DataState { get; set; }
        public DataTable DataSource { get; set; }
        public int RowIndex { get; set; }
        public string SPQueryName { get; set; }
        public string SPSaveName { get; set; }
    }

    public class SplitContainerDev : SplitContainer
    {
        public SplitContainerDev() { }
        public SplitContainerDev(IContainer container) { if (container != null) container.Add(this); }

        public bool AllowBaseThema { get; set; }
        public DataMode DataMode { get; set; }
        public DataState DataState { get; set; }
        public DataTable DataSource { get; set; }
        public int RowIndex { get; set; }
        public string SPQueryName { get; set; }
        public string SPSaveName { get; set; }
    }

    public class WebBrowserDev : WebBrowser
    {
        public WebBrowserDev() { }
        public WebBrowserDev(IContainer container) { if (container != null) container.Add(this); }
    }
}
