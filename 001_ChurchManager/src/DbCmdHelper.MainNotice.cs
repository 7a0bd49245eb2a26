/*
 * Reads and maintains a date window stored in one CODE_DEFINE row keyed NOTICE_MAINF1D01 in a
 * Firebird database, and adds helpers for importing offering data. The select method reads the
 * row's three date strings, or inserts the row when it is absent, then returns a bool from date
 * checks. The update method moves the middle date to tomorrow, so a later select on the same day
 * returns false. Both methods take a connection from dbConDataHelper, run their SQL in one
 * transaction, and dispose the command and connection in finally. The remaining methods build an
 * empty table schema or forward to a longer mFinance_Import_Select overload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Windows;

namespace ChurchManager
{
    /// <summary>
    /// mSystem_Daemon 화면 DB부분 Helper
    /// </summary>
    public partial class DbCmdHelper
    {
        #region ▶▶ 공지사항 F1D10 : 메인화면 (ver 7.3.9.0 : 2024.12.08)
        /// <summary>
        /// (내부메서드) 공지사항 (7.3.9.0 : 2024-12-08)
        /// </summary>
        ///  <param name="arg_version"></param>
        internal bool notice_main_f1l10d_select(int arg_version)
        {
            // 기본 사용 변수 선언
            FbConnection frmConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            // The SELECT and the fallback INSERT are both created from this connection so they can
            // share the one transaction started later.
            FbCommand frmComm = frmConn.CreateCommand();
            System.Text.StringBuilder strInfo_Select = new System.Text.StringBuilder();

            // + 공지사항
            strInfo_Select.Append(" SELECT CD_ADD_VAR1, CD_ADD_VAR2, CD_ADD_VAR3, CD_ADD_INT1 ");
            // The WHERE literal must equal versionSeq below; otherwise the SELECT never finds the
            // inserted row and every call inserts another one.
            strInfo_Select.Append(" FROM CODE_DEFINE WHERE ( CD_CODE = 'NOTICE_MAINF1D01' ) ");

            #region [ * Step_02 ▶▶▶ SQL Select Command ▶▶▶ ]
            frmComm.CommandType = CommandType.Text;
            frmComm.CommandText = strInfo_Select.ToString();
            #endregion

            // 공지사항
            string versionSeq = "NOTICE_MAINF1D01";
            // versionSeq, createDate and memo are spliced into the INSERT text as literals, while
            // the four CD_ADD values are sent as parameters.
            string createDate = "notice main F1D 01";
            string memo = "메인공지사항";

            #region # INSERT 메인공지사항
            FbCommand frmComm_INS_NOTICE_MAINF1D01 = frmConn.CreateCommand();
            frmComm_INS_NOTICE_MAINF1D01.CommandType = CommandType.Text;
            // The new row stores CD_VALUE as null and CD_USED as 1, with CD_ADD_VAR1..3 holding
            // dates as yyyy-MM-dd text and CD_ADD_INT1 holding arg_version.
            frmComm_INS_NOTICE_MAINF1D01.CommandText = $"INSERT INTO CODE_DEFINE (CD_CODE, CD_TEXT, CD_VALUE, CD_COMMENT, CD_USED, CD_ADD_VAR1, CD_ADD_VAR2, CD_ADD_VAR3, CD_ADD_INT1) " +
                                                $"VALUES ( '{versionSeq}', '{createDate}', null, '{memo}', 1 , @CD_ADD_VAR1, @CD_ADD_VAR2, @CD_ADD_VAR3, @CD_ADD_INT1) ";
            #endregion

            // 필요 변수 선언             
            List<DateTime?> notice_main_f1l10d = new List<DateTime?> { null, null, null };

            // 반환 테이블
            DataTable table = new DataTable
                {
                    Columns =
                    {
                        {"s", typeof(string)},
                        {"n", typeof(string)},
                        {"e", typeof(string)}
                    }
                };

            // 데이타 Row 생성
            DataRow drWork = table.NewRow();

            #region ▶▶▶ 자료 가져오기 ▶▶▶
            // Errors from the inner block are rethrown here with a fixed prefix added to the
            // message, keeping the original exception as InnerException.
            try
            {
                // 자료 Connection Open
                FbConnection conn = (FbConnection)frmConn;
                // The connection and the configured server type are handed to CommUtility before
                // BeginTransaction, which needs an open connection.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                // 자료별 처리 DataReader정의                  
                FbDataReader dr = null;

                #region ▶▶ BeginTransaction ▶▶
                // The read and the possible insert commit or roll back together.
                FbTransaction transaction = conn.BeginTransaction();
                frmComm.Transaction = transaction;
                frmComm_INS_NOTICE_MAINF1D01.Transaction = transaction;

                try
                {
                    // Only the first matching row is used; any further NOTICE_MAINF1D01 rows are
                    // ignored.
                    dr = frmComm.ExecuteReader();
                    if (dr.Read())
                    {
                        drWork["s"] = dr["CD_ADD_VAR1"];
                        drWork["n"] = dr["CD_ADD_VAR2"];
                        drWork["e"] = dr["CD_ADD_VAR3"];
                    }
                    else
                    {
                        // The reader is closed before the INSERT runs on the same connection and
                        // transaction.
                        dr.Close();

                        //최초 메인공지사항 정보 입력
                        DateTime notice_start = DateTime.Now;
                        // Parameters are added only on this path, and the command is new on each
                        // call, so names are never added twice. On first use start and middle are
                        // both today and the end is today plus ten days.
                        frmComm_INS_NOTICE_MAINF1D01.Parameters.Add("@CD_ADD_VAR1", FbDbType.VarChar).Value = notice_start.ToString("yyyy-MM-dd");
                        frmComm_INS_NOTICE_MAINF1D01.Parameters.Add("@CD_ADD_VAR2", FbDbType.VarChar).Value = notice_start.ToString("yyyy-MM-dd");
                        frmComm_INS_NOTICE_MAINF1D01.Parameters.Add("@CD_ADD_VAR3", FbDbType.VarChar).Value = notice_start.AddDays(10).ToString("yyyy-MM-dd");
                        frmComm_INS_NOTICE_MAINF1D01.Parameters.Add("@CD_ADD_INT1", FbDbType.Integer).Value = arg_version;
                        frmComm_INS_NOTICE_MAINF1D01.ExecuteNonQuery();

                        // The values are read back from the parameters, so drWork holds exactly
                        // the strings that were inserted.
                        drWork["s"] = frmComm_INS_NOTICE_MAINF1D01.Parameters["@CD_ADD_VAR1"].Value;
                        drWork["n"] = frmComm_INS_NOTICE_MAINF1D01.Parameters["@CD_ADD_VAR2"].Value;
                        drWork["e"] = frmComm_INS_NOTICE_MAINF1D01.Parameters["@CD_ADD_VAR3"].Value;
                    }
                    transaction.Commit();

                    // On the insert path the reader was already closed above, so this cleanup only
                    // runs after the read path.
                    if (dr.IsClosed == false) { dr.Close(); dr.Dispose(); dr = null; }
                }
                catch (Exception ex)
                {
                    // Any failure in the read or insert undoes the insert before the exception is
                    // rethrown.
                    transaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // This runs on success and on failure; closing is skipped when the connection is
                // already closed, and disposal still happens.
                if (frmComm != null)
                {
                    frmComm.Dispose();
                    frmComm = null;
                }

                if (frmConn != null)
                {
                    if (frmConn.State != ConnectionState.Closed)
                    {
                        frmConn.Close();
                    }
                    frmConn.Dispose();
                    frmConn = null;
                }
            }
            #endregion            

            try
            {
                // Values are stored as yyyy-MM-dd, so parsing gives midnight of that day. A value
                // that fails to parse jumps to the catch, which returns true.
                notice_main_f1l10d[1] = DateTime.Parse(drWork["n"].ToString());
                notice_main_f1l10d[2] = DateTime.Parse(drWork["e"].ToString());

                // 날짜
                DateTime dtToday = DateTime.Now;
                // Time of day is removed so dates compare day against day. Example: with the
                // middle date equal to today, it is not greater than dtTarget, so the method
                // returns true.
                DateTime dtTarget = new DateTime(dtToday.Year, dtToday.Month, dtToday.Day);

                // A window whose middle date is after its end date returns false. Example: middle
                // date tomorrow, end date today, gives false.
                if (notice_main_f1l10d[1] != null && notice_main_f1l10d[2] != null && notice_main_f1l10d[1] > notice_main_f1l10d[2])
                {
                    return false;
                }
                // A middle date later than today returns false. Example: right after the update
                // below sets it to tomorrow, a select on the same day returns false, and from the
                // next day on it returns true, unless the first check fails.
                if (notice_main_f1l10d[1] != null && notice_main_f1l10d[1] > dtTarget)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                // Parse failures make the method return true rather than throw.
                return true;
            }
        }
        #endregion

        #region ▶▶ update ◀◀
        /// <summary>
        /// (내부메서드) update (작성:2019-01-24)
        /// </summary>

        internal bool notice_main_f1l10d_update()
        {
            // 자료 처리 갱신
            int arg_RecCount = -1;

            // 기본 사용 변수 선언
            FbConnection frmConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            // Only the middle date (CD_ADD_VAR2) of the NOTICE_MAINF1D01 row changes; the start
            // and end dates stay as they are.
            FbCommand frmComm = frmConn.CreateCommand();

            #region [ * Step_01 : 자료 Query ▶▶▶ ]

            frmComm.CommandType = CommandType.Text;
            frmComm.CommandText = $" UPDATE CODE_DEFINE SET CD_ADD_VAR2 = @CD_ADD_VAR2 WHERE ( CD_CODE = 'NOTICE_MAINF1D01' ) ";

            frmComm.Parameters.Add("@CD_ADD_VAR2", FbDbType.VarChar);
            FbParameter parameter = frmComm.Parameters["@CD_ADD_VAR2"];
            DateTime dt = DateTime.Now;
            // The value is tomorrow's date as yyyy-MM-dd text, matching the format the select
            // method parses.
            dt = dt.AddDays(1);
            parameter.Value = dt.ToString("yyyy-MM-dd");
            #endregion


            #region ▶▶▶ 자료 가져오기 ▶▶▶
            try
            {
                // 자료 Connection Open
                FbConnection conn = (FbConnection)frmConn;
                // As in the select method, the connection is passed with the server type before
                // the transaction starts.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                // [1] BeginTransaction
                #region ▶▶ BeginTransaction ▶▶
                FbTransaction transaction = conn.BeginTransaction();
                frmComm.Transaction = transaction;

                try
                {
                    // The affected row count is kept for the return value; if the row does not
                    // exist yet, it is 0.
                    arg_RecCount = frmComm.ExecuteNonQuery();
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (frmComm != null)
                {
                    frmComm.Dispose();
                    frmComm = null;
                }

                if (frmConn != null)
                {
                    if (frmConn.State != ConnectionState.Closed)
                    {
                        frmConn.Close();
                    }
                    frmConn.Dispose();
                    frmConn = null;
                }
            }
            #endregion


            // True only when at least one row was updated. With no NOTICE_MAINF1D01 row, or when
            // the update fails and throws, this line is never reached with a positive count.
            if (arg_RecCount > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region ▶▶ 헌금 불러오기 OfferingChrst (2023-11-09) ◀◀

        /// <summary>
        /// Returns a new, empty table each call: four code strings, four matching code_txt strings,
        /// a decimal value and a long cnt. The caller fills the rows.
        /// </summary>
        protected internal DataTable mFinance_Import_Christ_Detail_GetDataTable()
        {
            DataTable table = new DataTable
            {
                Columns =
                {
                    {"code", typeof(string)},
                    {"code1", typeof(string)},
                    {"code2", typeof(string)},
                    {"code3", typeof(string)},
                    {"code_txt", typeof(string)},
                    {"code_txt1", typeof(string)},
                    {"code_txt2", typeof(string)},
                    {"code_txt3", typeof(string)},
                    {"value", typeof(decimal)},
                    {"cnt", typeof(long)}
                }
            };

            return table;
        }

        #endregion

        #region ▶▶ 헌금 불러오기 OfferingChrst 공통메서드로 변경 (2023-09-22) ◀◀
        /// <summary>
        /// OfferingChrst - *** mSystem_OfferingChrst -> OfferingChrst 클래스로 공통으로 사용  (2023-09-22)
        /// </summary>
        protected internal long mFinance_Import_Select(DataSet artFillDataSet,
            int? argImport_Type,                                        // 종류 (1:봉헌, 2:채무)
            ArrayList argArrayFI_DEBTOR_CM_SEQ,                         // 채무 이름 SQL Where 문에 사용
            ArrayList argArrayFI_DEBTOR_CM_NAME)                        // 채무 이름 SQL Where 문에 사용
        {
            // Fills only the import type and the two debtor lists; every other filter is passed as
            // null, with true in the seventeenth position.
            return mFinance_Import_Select(artFillDataSet, null, null, null, null, argImport_Type, null, null, null,
                null, null, null, argArrayFI_DEBTOR_CM_SEQ, argArrayFI_DEBTOR_CM_NAME, null, null, true, null, null, null, null);
        }

        /// <summary>
        /// OfferingChrst - *** mSystem_OfferingChrst -> OfferingChrst 클래스로 공통으로 사용  (2023-09-22)
        /// </summary>
        protected internal long mFinance_Import_Select(DataSet artFillDataSet,
            int? argImport_Type,                                        // 종류 (1:봉헌, 2:채무)
            ArrayList argArrayFI_ACCOUNT,                               // 채무 또는 봉헌항목 SQL Where 문에 사용
            ArrayList argArrayFI_DEBTOR_CM_SEQ,                         // 채무 이름 SQL Where 문에 사용
            int? argImportYear_Above,
            int? argImportYear_Below = null)
        {
            // Passes the account list in the fifteenth position, leaves the debtor name list null,
            // and puts the two year bounds in the last two positions.
            return mFinance_Import_Select(artFillDataSet, null, null, null, null, argImport_Type, null, null, null,
                null, null, null, argArrayFI_DEBTOR_CM_SEQ, null, argArrayFI_ACCOUNT, null, true, null, null,
                argImportYear_Above, argImportYear_Below);
        }

        /// <summary>
        /// OfferingChrst - *** mSystem_OfferingChrst -> OfferingChrst 클래스로 공통으로 사용  (2023-09-22)
        /// </summary>
        protected internal long mFinance_Import_Select(DataSet artFillDataSet,
            ArrayList argArrayIn_Date, string argStartDate, string argEndDate,
            int? argImport_Type,                                        // 종류 (1:봉헌, 2:채무)
            ArrayList argArrayFI_DEBTOR_CM_SEQ,                         // 채무 이름 SQL Where 문에 사용
            ArrayList argArrayFI_DEBTOR_CM_NAME)                        // 채무 이름 SQL Where 문에 사용
        {
            // Same as the first overload, but also passes the date list and the start/end date
            // strings.
            return mFinance_Import_Select(artFillDataSet, null, argArrayIn_Date, argStartDate, argEndDate, argImport_Type, null, null, null,
                null, null, null, argArrayFI_DEBTOR_CM_SEQ, argArrayFI_DEBTOR_CM_NAME, null, null, true, null, null, null, null);
        }

        /// <summary>
        /// OfferingChrst - *** mSystem_OfferingChrst -> OfferingChrst 클래스로 공통으로 사용  (2023-09-22)
        /// </summary>
        protected internal long mFinance_Import_Select(DataSet artFillDataSet,
            bool? argIsDeleted,
            ArrayList argArrayIn_Date, string argStartDate, string argEndDate,
            int? argImport_Type,                                        // 종류 (1:봉헌, 2:채무)
            ArrayList argArrayPay_Type,                                 // 수입/지출결의 - 결의구분
            ArrayList argArrayPay_Type_Comment,                         // 수입/지출결의 - 결의구분 COMMENT
            ArrayList argArrayWORSHIP_SEQ,                              // * 예배 <-> 목회일지 : ( 목회일지 <- 예배 )
            ArrayList argArrayWORSHIP_NAME,                             // 예배 이름 (봉헌항목목록 SQL Where 문에 사용?)
            ArrayList argArrayFI_VERIFICATION_CM_SEQ,                   // 결의자 Seq
            ArrayList argArrayFI_VERIFICATION_CM_NAME,                  // 결의자 이름 (현재 결의자가 담임목사 세팅이기에 사용 X??/
            ArrayList argArrayFI_DEBTOR_CM_SEQ,                         // 채무 이름 SQL Where 문에 사용
            ArrayList argArrayFI_DEBTOR_CM_NAME,                        // 채무 이름 SQL Where 문에 사용
            ArrayList argArrayFI_ACCOUNT,                               // 채무 또는 봉헌항목 SQL Where 문에 사용
            bool? argIsNotNotVerificationName,                          // 담임목사 결의개체 예외처리 여부
            ArrayList argFi_Memo)                                       // 지출결의 비고 검색어 조건
        {
            // Passes every filter through unchanged; only the seventeenth argument is fixed to
            // true and the two year bounds to null. The long returned by the longer overload is
            // returned as is.
            return mFinance_Import_Select(artFillDataSet, argIsDeleted, argArrayIn_Date, argStartDate, argEndDate, argImport_Type, argArrayPay_Type,
                argArrayPay_Type_Comment, argArrayWORSHIP_SEQ, argArrayWORSHIP_NAME, argArrayFI_VERIFICATION_CM_SEQ, argArrayFI_VERIFICATION_CM_NAME,
                argArrayFI_DEBTOR_CM_SEQ, argArrayFI_DEBTOR_CM_NAME, argArrayFI_ACCOUNT, argIsNotNotVerificationName,
                true, null, argFi_Memo, null, null);
        }

        #endregion
    }
}
