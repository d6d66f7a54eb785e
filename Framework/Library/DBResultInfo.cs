/*
 * Reads the status row of a web-service result DataSet into a DBResultInfo, which callers check
 * through OK before using the data.
 */
using System.Data;

namespace Rallelix.Framework.Library
{
    /// <summary>
    /// 웹서비스 실행 결과 정보 (결과 DataSet 의 마지막 테이블 "DBResultInfo")
    /// </summary>
    public class DBResultInfo
    {
        public const string TableName = "DBResultInfo";

        public bool OK;
        public string ErrorCode = "";
        public string ErrorMsg = "";
        public string ErrorQuery = "";
        /// <summary>
        /// 첫번째 결과 테이블의 행 수
        /// </summary>
        public int ResultRow;

        public static DBResultInfo GetDBResultlnfo(DataSet ds)
        {
            DBResultInfo info = new DBResultInfo();
            DataTable dtInfo = ds == null ? null : ds.Tables[TableName];
            // A null DataSet, a missing info table or an empty one does not throw. It returns OK
            // false with a fixed message.
            if (dtInfo == null || dtInfo.Rows.Count == 0)
            {
                info.ErrorMsg = "실행 결과 정보가 없습니다.";
                return info;
            }
            DataRow row = dtInfo.Rows[0];
            // OK is true only when the cell holds a boolean true. DBNull or a value of any other
            // type counts as failure.
            info.OK = row["OK"] is bool && (bool)row["OK"];
            info.ErrorCode = row["ErrorCode"].ToString();
            info.ErrorMsg = row["ErrorMsg"].ToString();
            info.ErrorQuery = row["ErrorQuery"].ToString();
            // ResultRow is counted only when the first table is not the info table itself, so a
            // result holding only the info table leaves it 0.
            if (ds.Tables[0] != dtInfo) info.ResultRow = ds.Tables[0].Rows.Count;
            return info;
        }
    }
}
