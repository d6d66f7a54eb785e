using System.Data;

namespace Rallelix.Framework.Library
{
    /// <summary>
    /// 메뉴 트리 노드에 담는 메뉴 정보
    /// </summary>
    public class MenuInfo
    {
        public string MenuID = "";
        public string PMenuID = "";
        public string MenuType = "";
        public string MenuName = "";
        public string ModuleID = "";
        public string FormID = "";
        public string AssemblyName = "";
    }

    /// <summary>
    /// 컴포넌트 정보에서 읽은 팝업 정의
    /// </summary>
    public class PopupInfo
    {
        public string PopupID = "";
        public string PopupForm = "";
        public string PopupTitle = "";
        public string DataLoadType = "";
        public string ModuleID = "";
        public int Width;
        public int Height;
        public string QuerySelect = "";
        public string QueryWhere = "";
        public string QueryOrder = "";
        public string ProcName = "";
        public DataTable DataSource;
    }

    /// <summary>
    /// 브라우저가 보관하는 DB 어댑터 자리 (웹서비스를 통해 접속하므로 직접 연결은 없다)
    /// </summary>
    public class DBAdapter
    {
    }

    /// <summary>
    /// 브라우저 세션의 쿠키 보관함
    /// </summary>
    public class cookieBox : System.Net.CookieContainer
    {
    }
}
