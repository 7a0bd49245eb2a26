/*
 * Reads and maintains system-level data in a Firebird database, using connections from
 * dbConDataHelper. It runs a filtered query of worship schedule settings into a DataTable or a
 * single DataRow. It also tests the connection and reports a categorized result, changes the
 * sysdba password, and wipes member, finance, organization, budget and admin data. Each method
 * creates its own connection and commands and closes that connection before returning. Work that
 * reads or writes runs inside one transaction. Failures are rethrown as new exceptions that wrap
 * the original, except in the connection test, which records them in its result object.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows;
using System.Linq;

using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        // 시스템기초자료
        protected internal int fWorship_Sys_Select(DataTable argData, DataRow argDataRow, ChurchManager.Library.fWorship_Sys_Search argSearch)
        {
            #region Sanity Check
            // A caller must give either a DataTable to append rows to or a single DataRow to fill;
            // if both are null, no result would have anywhere to go.
            if (argData == null && argDataRow == null) { throw new Exception("잘못된 데이터 템플릿 입니다. [EW301]"); }
            // A supplied table must be the worshipsys template, because the read loop writes its
            // columns by name; a supplied row gets no such check.
            if (argData != null && argData.TableName != "worshipsys") { throw new Exception("잘못된 데이터 템플릿 입니다. [EW302]"); }
            #endregion Sanity Check


           
            // The connection is opened inside the try block below, and the finally block closes
            // and disposes both the connection and the command.
            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();

            dbCmd.CommandType = CommandType.Text;
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();

            // The ordering is kept apart and appended only after every filter, so that all WHERE
            // conditions come before it.
            string orderby = " order by cws.cws_name ";

            // The where 1=1 lets each optional filter below begin with " and", whichever ones are
            // present. The two left joins add the code text for the worship type and for the
            // category code, and leave that text null when no code row matches.
            strSQL.Append(string.Format(@"
select
  cws.*
, code_wt.cd_text as cws_wt_txt
, code_type.cd_text as cws_type_txt
from christ_worship_sys cws
    left join christ_code code_wt on (code_wt.cd_code = cws.cws_wt)
    left join christ_code code_type on (code_type.cd_code = cws.cws_type)
where 1=1
        "));
            // Each filter appends its condition and binds its parameter only when the search field
            // has a value, so an empty search object returns every row.
            if (argSearch.cws_seq.HasValue)
            {
                strSQL.Append(" and cws.cws_seq = @cws_seq");
                dbCmd.Parameters.Add("@cws_seq", FbDbType.Integer).Value = argSearch.cws_seq;
            }
            // A blank or whitespace-only uid counts as no filter, the same as null.
            if (!String.IsNullOrWhiteSpace(argSearch.cws_uid))
            {
                strSQL.Append(" and cws.cws_uid = @cws_uid");
                dbCmd.Parameters.Add("@cws_uid", FbDbType.VarChar).Value = argSearch.cws_uid;
            }
            if (argSearch.cws_used.HasValue)
            {
                strSQL.Append(" and cws.cws_used = @cws_dused");
                dbCmd.Parameters.Add("@cws_dused", FbDbType.Boolean).Value = argSearch.cws_used;
            }
            if (!String.IsNullOrWhiteSpace(argSearch.cws_wtype))
            {
                strSQL.Append(" and  cws.cws_wt = @cms_wt ");
                dbCmd.Parameters.Add("@cms_wt", FbDbType.VarChar).Value = argSearch.cws_wtype;
            }
            if (!String.IsNullOrWhiteSpace(argSearch.cws_wname))
            {
                // CONTAINING matches names that include the search text anywhere, not only names
                // equal to it.
                strSQL.Append(" and cws.cws_name containing @cms_name");
                dbCmd.Parameters.Add("@cms_name", FbDbType.VarChar).Value = argSearch.cws_wname;
            }

            // sql0 holds the inclusive date-range test. @fcws_date appears twice in the text but
            // is bound once, by name.
            string sql0 = "";
            if (argSearch.f_cws_date.HasValue)
            {
                sql0 = " (cws.cws_date_from <= @fcws_date and cws.cws_date_to >= @fcws_date) ";
                dbCmd.Parameters.Add("@fcws_date", FbDbType.Date).Value = argSearch.f_cws_date;
            }
            
            // sql1 collects the weekday tests joined with or. A row passes when any requested day
            // column equals its flag, so SundayFlag true with FridayFlag false matches rows set
            // for Sunday or not set for Friday.
            string sql1 = "";
            if (argSearch.SundayFlag.HasValue)
            {
                sql1 = "  cws.cws_wm0=@fcws0 ";
                dbCmd.Parameters.Add("@fcws0", FbDbType.Boolean).Value = argSearch.SundayFlag;
            }

            if (argSearch.MondayFlag.HasValue)
            {
                // " or " is inserted only when an earlier day has already been added, so the first
                // condition never starts with a dangling or.
                if (!String.IsNullOrWhiteSpace(sql1))
                { sql1 += " or "; }
                sql1 += "  cws.cws_wm1=@fcws1 ";
                dbCmd.Parameters.Add("@fcws1", FbDbType.Boolean).Value = argSearch.MondayFlag;
            }

            if(argSearch.TuesdayFlag.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(sql1))
                { sql1 += " or "; }
                sql1 += "  cws.cws_wm2=@fcws2 ";
                dbCmd.Parameters.Add("@fcws2", FbDbType.Boolean).Value = argSearch.TuesdayFlag;
            }

            if (argSearch.WednesdayFlag.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(sql1))
                { sql1 += " or "; }
                sql1 += " cws.cws_wm3=@fcws3 ";
                dbCmd.Parameters.Add("@fcws3", FbDbType.Boolean).Value = argSearch.WednesdayFlag;
            }

            if (argSearch.ThursdayFlag.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(sql1))
                { sql1 += " or "; }
                sql1 += " cws.cws_wm4=@fcws4 ";
                dbCmd.Parameters.Add("@fcws4", FbDbType.Boolean).Value = argSearch.ThursdayFlag;
            }

            if (argSearch.FridayFlag.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(sql1))
                { sql1 += " or "; }
                sql1 += " cws.cws_wm5=@fcws5 ";
                dbCmd.Parameters.Add("@fcws5", FbDbType.Boolean).Value = argSearch.FridayFlag;
            }

            if (argSearch.SaturdayFlag.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(sql1))
                { sql1 += " or "; }
                sql1 += " cws.cws_wm6=@fcws6 ";
                dbCmd.Parameters.Add("@fcws6", FbDbType.Boolean).Value = argSearch.SaturdayFlag;
            }

            // The date test and the weekday tests are joined with or, and the group is joined with
            // and to the other filters. With a date and SundayFlag both set, " and ( (date range)
            // or ( cws.cws_wm0=@fcws0 ))" is appended, so a row inside the range matches whatever
            // its Sunday column holds. When neither is set, nothing is appended.
            if(!String.IsNullOrWhiteSpace(sql0) && !String.IsNullOrWhiteSpace(sql1))
            {
                strSQL.Append(string.Format(" and ( {0} or ( {1} ))",sql0,sql1));
            }
            else if(!String.IsNullOrWhiteSpace(sql0))
            {
                strSQL.Append(string.Format(" and {0} ", sql0));
            }
            else if (!String.IsNullOrWhiteSpace(sql1))
            {
                strSQL.Append(string.Format(" and ( {0} ) ",sql1));
            }

            dbCmd.CommandText = strSQL.ToString() + orderby;

            // -1 survives only on failure paths, and each of them throws, so a returned value is
            // always 1 or a table row count.
            int uiCount = -1;

            try
            {
                dbCon.Open();

                // The read runs in its own transaction, which is committed only after every record
                // has been copied.
                FbTransaction transaction = dbCon.BeginTransaction();
                dbCmd.Transaction = transaction;
                try
                {
                    FbDataReader dr = dbCmd.ExecuteReader();

                    while (dr.Read())
                    {
                        // When a single row is supplied, each result record overwrites that same
                        // row, so after the loop it holds the last record returned. Otherwise each
                        // record becomes a new row in argData.
                        DataRow dt;
                        if (argDataRow != null) { dt = argDataRow; }
                        else { dt = argData.NewRow(); }

                        // GRID_CHECKED is a template-only column that the query does not return;
                        // each filled row starts unchecked.
                        dt["GRID_CHECKED"] = false;
                        dt["CWS_SEQ"] = dr["CWS_SEQ"];
                        dt["CWS_UID"] = dr["CWS_UID"];
                        dt["CWS_REG_DATE"] = dr["CWS_REG_DATE"];
                        dt["CWS_MODY_DATE"] = dr["CWS_MODY_DATE"];
                        dt["CWS_CODE"] = dr["CWS_CODE"];
                        dt["CWS_WT"] = dr["CWS_WT"];
                        // The join aliases are unquoted, so Firebird returns them upper-cased, and
                        // they can be read as CWS_WT_TXT and CWS_TYPE_TXT.
                        dt["CWS_WT_TXT"] = dr["CWS_WT_TXT"];
                        dt["CWS_WM0"] = dr["CWS_WM0"];
                        dt["CWS_WM1"] = dr["CWS_WM1"];
                        dt["CWS_WM2"] = dr["CWS_WM2"];
                        dt["CWS_WM3"] = dr["CWS_WM3"];
                        dt["CWS_WM4"] = dr["CWS_WM4"];
                        dt["CWS_WM5"] = dr["CWS_WM5"];
                        dt["CWS_WM6"] = dr["CWS_WM6"];
                        dt["CWS_DATE_FROM"] = dr["CWS_DATE_FROM"];
                        dt["CWS_DATE_TO"] = dr["CWS_DATE_TO"];
                        dt["CWS_TIME_READY"] = dr["CWS_TIME_READY"];
                        dt["CWS_TIME_FROM"] = dr["CWS_TIME_FROM"];
                        dt["CWS_TIME_TO"] = dr["CWS_TIME_TO"];
                        dt["CWS_PLACE"] = dr["CWS_PLACE"];
                        dt["CWS_TYPE"] = dr["CWS_TYPE"];
                        dt["CWS_TYPE_TXT"] = dr["CWS_TYPE_TXT"];
                        dt["CWS_NAME"] = dr["CWS_NAME"];
                        dt["CWS_USED"] = dr["CWS_USED"];

                        // Only new rows are added to the table; a supplied row is edited in place
                        // and never added.
                        if (argDataRow == null ) { argData.Rows.Add(dt); }
                    }
                    transaction.Commit();

                    if (!dr.IsClosed)
                    {
                        dr.Close();
                        dr.Dispose();
                        dr = null;
                    }

                    // With only a row supplied, the count is 1 even if the query found nothing and
                    // the row was left unchanged. With a table, the count includes rows it already
                    // held before this call.
                    if (argData == null) { uiCount = 1; }
                    else { uiCount = argData.Rows.Count; }
                }
                catch (Exception ex)
                {
                    // The inner handler rolls back and closes the connection before rethrowing.
                    // The outer handler then wraps the error again with a fixed Korean notice in
                    // front of the original message.
                    transaction.Rollback();

                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Failures of any kind pass through here, whether from opening, querying or
                // mapping columns.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                // This runs on success and on failure, so no path leaves the connection open.
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            // Post-processing runs only after the connection is released. It applies
            // fn_worship_MakeListData to the filled row, or to every row in argData, including
            // rows that were there before this call.
            if (argDataRow != null)
            {
                fn_worship_MakeListData(argDataRow);
            }
            else
            {
                foreach (DataRow worshipRow in argData.Rows)
                {
                    fn_worship_MakeListData(worshipRow);
                }
            }
            return uiCount;
        }

       

        /// <summary>
        /// Reports connection health as a SystemDbConnectionTestInfo value instead of throwing, so
        /// a caller can show the message and branch on errorCode.
        /// </summary>
        protected internal SystemDbConnectionTestInfo mSystem_Db_IsConnection()
        {
            SystemDbConnectionTestInfo result = new SystemDbConnectionTestInfo();

            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            try
            {
                dbCon.Open();
              
                // isConnected is set to true only when the state really reads Open after the call;
                // if it does not, the result keeps the values it was constructed with.
                if (dbCon.State == ConnectionState.Open)
                {
                    result.isConnected = true;
                    result.strConnectedError = "서버와 연결이 성공하였습니다.";
                }

                dbCon.Close();
            }
            catch (FbException fbex)    // Firebird Error Code.. => https://firebirdsql.org/file/documentation/drivers_documentation/ado-net-provider/exceptions/FirebirdError.htm
            {
                result.isConnected = false;
                // The provider's error code is stored so that a caller can tell a credential
                // failure from other failures.
                result.errorCode = fbex.ErrorCode;

                if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }

                // Only the credential code gets its own message. The other listed code and the
                // default case produce the same network message, and each message has the
                // provider's text appended.
                switch (fbex.ErrorCode)
                {
                    
                        // 1033 Your user name and password are not defined
                    case 335544472:
                        result.strConnectedError = "DB서버 접속계정 및 비밀번호가 일치하지 않습니다.\nDB접속 비밀번호를 설정하여 주세요.\n\n" + fbex.Message;
                        break;

                    case 335544721:
                        result.strConnectedError = "서버와 연결이 실패하였습니다. 네트워크를 설정하여 주세요.\n\n" + fbex.Message;
                        break;

                    default:
                        result.strConnectedError = "서버와 연결이 실패하였습니다. 네트워크를 설정하여 주세요.\n\n" + fbex.Message;
                        break;
                }

            }
            catch (Exception ex)
            {
                // Exceptions that do not come from Firebird get a fixed errorCode of 10 in place
                // of a provider code.
                if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                result.errorCode = 10;
                result.isConnected = false;
                result.strConnectedError = "서버와 연결이 실패하였습니다. 네트워크를 설정하여 주세요.\n\n" + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Sets a new password for the sysdba account. It returns true once the change is
        /// committed.
        /// </summary>
        protected internal bool mSystem_Db_PwdUpdate(string argPassword)
        {
            // Null, empty and whitespace-only passwords are rejected before any connection is
            // created.
            if (argPassword == null || String.IsNullOrWhiteSpace(argPassword)) { throw new Exception("변경할 페스워드가 잘못되었습니다."); }

            bool chkValue = false;

            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();

            dbCmd.CommandType = CommandType.Text;
            // Single quotes are doubled so the value stays inside the SQL string literal; for
            // example, ab'c becomes 'ab''c'.
            dbCmd.CommandText = String.Format("alter user sysdba password '{0}'", argPassword.Replace("'", "''"));

            try
            {
                // BeginTransaction on the next line needs an open connection, and no other line in
                // this method opens dbCon, so success depends on this call.
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);

                FbTransaction transaction = dbCon.BeginTransaction();
                dbCmd.Transaction = transaction;

                try
                {
                    dbCmd.ExecuteScalar();
                    transaction.Commit();
                    // chkValue becomes true only after the commit. Every failure throws instead,
                    // so false is never actually returned.
                    chkValue = true;
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dbCmd.Dispose(); dbCmd = null;
                // The connection is closed and disposed on both success and failure.
                dbCon.Close(); dbCon.Dispose(); dbCon = null;
            }
            return chkValue;
        }
        /// <summary>
        /// Empties the member, history, finance, organization, budget and admin tables, resets
        /// budget master rows in place, and restarts several generators, all through one
        /// connection.
        /// </summary>
        protected internal void mSystem_DB_Initialize()
        {
            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            // All twenty commands are created on the same connection, so they can share the one
            // transaction begun below.
            FbCommand dbCmd1 = dbCon.CreateCommand();
            FbCommand dbCmd2 = dbCon.CreateCommand();
            FbCommand dbCmd3 = dbCon.CreateCommand();
            FbCommand dbCmd4 = dbCon.CreateCommand();
            FbCommand dbCmd5 = dbCon.CreateCommand();
            FbCommand dbCmd6 = dbCon.CreateCommand();
            FbCommand dbCmd7 = dbCon.CreateCommand();

            FbCommand dbCmd8 = dbCon.CreateCommand();
            FbCommand dbCmd9 = dbCon.CreateCommand();
            FbCommand dbCmd10 = dbCon.CreateCommand();
            FbCommand dbCmd11 = dbCon.CreateCommand();
            FbCommand dbCmd12 = dbCon.CreateCommand();
            FbCommand dbCmd13 = dbCon.CreateCommand();
            FbCommand dbCmd14 = dbCon.CreateCommand();
            FbCommand dbCmd15 = dbCon.CreateCommand();
            FbCommand dbCmd16 = dbCon.CreateCommand();
            FbCommand dbCmd17 = dbCon.CreateCommand();
            FbCommand dbCmd18 = dbCon.CreateCommand();
            FbCommand dbCmd19 = dbCon.CreateCommand();
            FbCommand dbCmd20 = dbCon.CreateCommand();

            dbCmd1.CommandType = CommandType.Text;
            dbCmd2.CommandType = CommandType.Text;
            dbCmd3.CommandType = CommandType.Text;
            dbCmd4.CommandType = CommandType.Text;
            dbCmd5.CommandType = CommandType.Text;
            dbCmd6.CommandType = CommandType.Text;
            dbCmd7.CommandType = CommandType.Text;

            dbCmd8.CommandType = CommandType.Text;
            dbCmd9.CommandType = CommandType.Text;
            dbCmd10.CommandType = CommandType.Text;
            dbCmd11.CommandType = CommandType.Text;
            dbCmd12.CommandType = CommandType.Text;
            dbCmd13.CommandType = CommandType.Text;
            dbCmd14.CommandType = CommandType.Text;
            dbCmd15.CommandType = CommandType.Text;
            dbCmd16.CommandType = CommandType.Text;
            dbCmd17.CommandType = CommandType.Text;
            dbCmd18.CommandType = CommandType.Text;
            dbCmd19.CommandType = CommandType.Text;
            dbCmd20.CommandType = CommandType.Text;

            dbCmd1.CommandText = String.Format(" DELETE FROM CHRIST_MEMBER ");
            dbCmd2.CommandText = String.Format(" DELETE FROM CHRIST_DUTY_HISTORY ");
            dbCmd3.CommandText = String.Format(" DELETE FROM CHRIST_GRADE_HISTORY ");
            dbCmd4.CommandText = String.Format(" DELETE FROM CHRIST_ATTEND_HISTORY ");
            dbCmd5.CommandText = String.Format(" DELETE FROM CHRIST_ORGANIZATION_HISTORY ");
            dbCmd6.CommandText = String.Format(" DELETE FROM LOCALWORSHIP ");
            dbCmd7.CommandText = String.Format(" DELETE FROM FINANCE_IMPORT ");

            dbCmd8.CommandText = String.Format(" DELETE FROM FINANCE_EXPENSE ");
            dbCmd9.CommandText = String.Format(" DELETE FROM ORGANIZATION_MASTER ");
            dbCmd10.CommandText = String.Format(" DELETE FROM ORGANIZATION_POSITION ");
            // BUDGET_MASTER rows are kept, not deleted. Every total and allocation is set to 0 and
            // every comment and spare field to null. Each row is marked used and not deleted, with
            // the current timestamp and admin sequence 0 as its modification.
            dbCmd11.CommandText = String.Format(" UPDATE BUDGET_MASTER SET BM_MOD_TIMESTAMP = CURRENT_TIMESTAMP, BM_MOD_ADMIN_SEQ = 0, BM_TOTAL_BUDGET = 0, BM_ALLOCATED_ORG = 0, BM_ALLOCATED_ETC = 0, BM_ALLOCATED_ETC_1 = 0, BM_ALLOCATED_ETC_2 = 0, BM_ALLOCATED_ETC_3 = 0, BM_ALLOCATED_ETC_4 = 0, BM_ALLOCATED_ETC_5 = 0, BM_ALLOCATED_BUDGET_01 = 0, BM_ALLOCATED_BUDGET_02 = 0, BM_ALLOCATED_BUDGET_03 = 0, BM_ALLOCATED_BUDGET_04 = 0, BM_ALLOCATED_BUDGET_05 = 0, BM_ALLOCATED_BUDGET_06 = 0, BM_ALLOCATED_BUDGET_07 = 0, BM_ALLOCATED_BUDGET_08 = 0, BM_ALLOCATED_BUDGET_09 = 0, BM_ALLOCATED_BUDGET_10 = 0, BM_ALLOCATED_BUDGET_11 = 0, BM_ALLOCATED_BUDGET_12 = 0, BM_ALLOCATED_BUDGET_13 = 0, BM_COMMENT = null, BM_COMMENT_1 = null, BM_COMMENT_2 = null, BM_ALLOCATED_BUDGET_COMMENT_01 = null, BM_ALLOCATED_BUDGET_COMMENT_02 = null, BM_ALLOCATED_BUDGET_COMMENT_03 = null, BM_ALLOCATED_BUDGET_COMMENT_04 = null, BM_ALLOCATED_BUDGET_COMMENT_05 = null, BM_ALLOCATED_BUDGET_COMMENT_06 = null, BM_ALLOCATED_BUDGET_COMMENT_07 = null, BM_ALLOCATED_BUDGET_COMMENT_08 = null, BM_ALLOCATED_BUDGET_COMMENT_09 = null, BM_ALLOCATED_BUDGET_COMMENT_10 = null, BM_ALLOCATED_BUDGET_COMMENT_11 = null, BM_ALLOCATED_BUDGET_COMMENT_12 = null, BM_ALLOCATED_BUDGET_COMMENT_13 = null, BM_USED = 1, BM_DELETED = 0, BM_ADD_INT1 = null, BM_ADD_INT2 = null, BM_ADD_INT3 = null, BM_ADD_INT4 = null, BM_ADD_INT5 = null, BM_ADD_BIG1 = null, BM_ADD_BIG2 = null, BM_ADD_BIG3 = null, BM_ADD_VAR1 = null, BM_ADD_VAR2 = null, BM_ADD_VAR3 = null, BM_ADD_VAR4 = null, BM_ADD_VAR5 = null, BM_ADD_VAR6 = null, BM_ADD_VAR7 = null, BM_ADD_VARL8 = null, BM_ADD_VARL9 = null, BM_ADD_VARL10 = null, BM_ADD_BOL1 = null, BM_ADD_BOL2 = null, BM_ADD_BOL3 = null, BM_ADD_BOL4 = null, BM_ADD_BOL5 = null ");
            dbCmd12.CommandText = String.Format(" DELETE FROM BUDGET_DAYS ");
            // dbCmd18's text is set among the later commands, but commands run by their number, so
            // this delete runs after the generator resets and before the admin deletes.
            dbCmd18.CommandText = String.Format(" DELETE FROM BUDGET_ACCOUNT ");
            // Setting a generator to 0 makes the next GEN_ID(..., 1) return 1, so new keys for
            // these tables start again from 1.
            dbCmd13.CommandText = String.Format(" SET GENERATOR SEQ_CHRIST_MEMBER TO 0 ");
            dbCmd14.CommandText = String.Format(" SET GENERATOR SEQ_FINANCE_EXPENSE  TO 0 ");
            dbCmd15.CommandText = String.Format(" SET GENERATOR SEQ_FINANCE_IMPORT  TO 0 ");
            dbCmd16.CommandText = String.Format(" SET GENERATOR SEQ_ORG_MASTER  TO 0 ");
            dbCmd17.CommandText = String.Format(" SET GENERATOR SEQ_ORG_POSITION  TO 0 ");
            // Admin permissions are cleared before admin members, which is the order in which
            // dbCmd19 and dbCmd20 execute.
            dbCmd19.CommandText = String.Format(" DELETE FROM ADMIN_PERMISSION ");
            dbCmd20.CommandText = String.Format(" DELETE FROM ADMIN_MEMBER ");
            
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);

                // Every command is tied to this single transaction, so a failure in any one of
                // them rolls back the deletes and the budget reset together.
                FbTransaction transaction = dbCon.BeginTransaction();

                dbCmd1.Transaction = transaction;
                dbCmd2.Transaction = transaction;
                dbCmd3.Transaction = transaction;
                dbCmd4.Transaction = transaction;
                dbCmd5.Transaction = transaction;
                dbCmd6.Transaction = transaction;
                dbCmd7.Transaction = transaction;
                dbCmd8.Transaction = transaction;
                dbCmd9.Transaction = transaction;
                dbCmd10.Transaction = transaction;
                dbCmd11.Transaction = transaction;
                dbCmd12.Transaction = transaction;
                dbCmd13.Transaction = transaction;
                dbCmd14.Transaction = transaction;
                dbCmd15.Transaction = transaction;
                dbCmd16.Transaction = transaction;
                dbCmd17.Transaction = transaction;
                dbCmd18.Transaction = transaction;
                dbCmd19.Transaction = transaction;
                dbCmd20.Transaction = transaction;
   


                try
                {
                    // The commands execute strictly in numeric order, 1 through 20, whatever order
                    // their texts were assigned in above.
                    dbCmd1.ExecuteNonQuery();
                    dbCmd2.ExecuteNonQuery();
                    dbCmd3.ExecuteNonQuery();
                    dbCmd4.ExecuteNonQuery();
                    dbCmd5.ExecuteNonQuery();
                    dbCmd6.ExecuteNonQuery();
                    dbCmd7.ExecuteNonQuery();
                    dbCmd8.ExecuteNonQuery();
                    dbCmd9.ExecuteNonQuery();
                    dbCmd10.ExecuteNonQuery();
                    dbCmd11.ExecuteNonQuery();
                    dbCmd12.ExecuteNonQuery();
                    dbCmd13.ExecuteNonQuery();
                    dbCmd14.ExecuteNonQuery();
                    dbCmd15.ExecuteNonQuery();
                    dbCmd16.ExecuteNonQuery();
                    dbCmd17.ExecuteNonQuery();
                    dbCmd18.ExecuteNonQuery();
                    dbCmd19.ExecuteNonQuery();
                    dbCmd20.ExecuteNonQuery();

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback comes before the rethrow, so a partial wipe is never committed.
                    // The outer handler then passes the wrapped exception on to the caller.
                    transaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
				dbCmd1.Dispose();  
                dbCmd1 = null;

                // The connection is closed and disposed on every exit, whether the wipe committed
                // or was rolled back.
                dbCon.Close(); dbCon.Dispose(); dbCon = null;
            }
        }
    }
}
