namespace Rallelix.Framework.Library
{
    /// <summary>
    /// 라이브러리 폼 형식
    /// </summary>
    public enum FormType { Form, Popup }

    /// <summary>
    /// 팝업 열기 형식 (탭, 모달, 새창)
    /// </summary>
    public enum OpenType { Tap, Dialog, New }

    /// <summary>
    /// 데이터 컨트롤의 사용 형태
    /// </summary>
    public enum DataMode { Query, View, Single, Multi }

    /// <summary>
    /// 데이터 컨트롤의 편집 상태
    /// </summary>
    public enum DataState { None }

    /// <summary>
    /// UserExecute* 로 접속할 데이터베이스 종류
    /// </summary>
    public enum DBKind { MSSQL, Oracle, MySql }
}
