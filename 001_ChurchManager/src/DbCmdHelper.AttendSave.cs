/*
 * Saves one member's attendance record for a given date and worship type into
 * christ_attend_history from a DataRow. A blank CAH_LV_SEQ selects an insert; otherwise an update
 * keyed by date, worship type and member sequence runs. The statement runs inside its own
 * transaction, on a connection taken from the helper and disposed at the end. After success the
 * row's CAH_LV_SEQ is filled in, so the next call on the same row goes down the update path.
 */
using ChurchManager;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Returns -1 unless ExecuteScalar yields a non-null value, which is cast to int. Throws on
        /// a null row and rethrows any database failure wrapped in a new Exception.
        /// </summary>
        protected internal int mChrist_Attend_UpateToInsert(DataRow dtRow)
        {
            if (dtRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }
            int returnValue = -1;
            // The helper's connection must be an FbConnection; otherwise the as-cast gives null
            // and the next line throws.
            var fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            var command = fbCon.CreateCommand();
            command.CommandType = CommandType.Text;
            string strSql = "";
            // DBNull and an empty string both become an empty string through ToString, so a row
            // never saved before (CAH_LV_SEQ is DBNull) takes the insert branch.
            if (string.IsNullOrWhiteSpace(dtRow["CAH_LV_SEQ"].ToString()))
            {
                string msg1 = "";
                string msg2 = "";
                // When an accept time is present, msg1 carries the column name into the column
                // list and msg2 carries its placeholder into the values list. When the time is
                // blank, both stay empty and the time column is left out of the insert.
                if (!string.IsNullOrWhiteSpace(dtRow["CAH_ACCEPT_TIME"].ToString()))
                {
                    msg1 = ", cah_accept_time";
                    msg2 = ", @at_time";
                }
                // CAH_LV_SEQ is written as the literal 7 rather than read from the row. The
                // comment, sort number and deleted flag are fixed to null, 0 and 0.
                strSql = string.Format(@"
insert into  christ_attend_history
(     cah_lv_seq, cah_accept_date, cah_accept_year, cah_accept_month, cah_accept_day, cah_accept_weekday {0} , cah_check_type, cah_check_user
    , cah_chk_attend_7, cah_chk_attend_0, cah_chk_attend_1, cah_chk_attend_2, cah_chk_attend_3, cah_chk_attend_4, cah_chk_attend_5, cah_chk_attend_6
	, cah_worwhip_type, cah_worwhip_type_name
	, cah_cm_seq , cah_cm_name 
	, cah_comment , cah_sort_no , cah_deleted, cah_reg_admin_seq
)
values
( 7, @at_date, @at_year, @at_month, @at_day, @at_week, {1} @at_type, @at_cuser, @at7, @at0, @at1, @at2, @at3, @at4, @at5, @at6, @w_seq, @w_name, @cm_seq , @cm_name , null ,  0 , 0 , @cah_reg_admin_seq ) "
                    , msg1 , msg2);

                //순서 중요함

                command.Parameters.Add("@at_date", FbDbType.Date).Value = dtRow["CAH_ACCEPT_DATE"];
                command.Parameters.Add("@at_year", FbDbType.Integer).Value = dtRow["CAH_ACCEPT_YEAR"];
                command.Parameters.Add("@at_month", FbDbType.Integer).Value = dtRow["CAH_ACCEPT_MONTH"];
                command.Parameters.Add("@at_day", FbDbType.Integer).Value = dtRow["CAH_ACCEPT_DAY"];
                command.Parameters.Add("@at_week", FbDbType.Integer).Value = dtRow["CAH_ACCEPT_WEEKDAY"];
                // The time parameter is bound only when its placeholder was added to the SQL
                // above, which keeps the parameter set in step with the statement text.
                if (!string.IsNullOrWhiteSpace(msg2))
                {
                    command.Parameters.Add("@at_time", FbDbType.Time).Value = dtRow["CAH_ACCEPT_TIME"];
                }
                command.Parameters.Add("@at_type", FbDbType.VarChar).Value = dtRow["CAH_CHECK_TYPE"];
                command.Parameters.Add("@at_cuser", FbDbType.VarChar).Value = dtRow["CAH_CHECK_USER"];
                command.Parameters.Add("@at7", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_7"];
                command.Parameters.Add("@at0", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_0"];
                command.Parameters.Add("@at1", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_1"];
                command.Parameters.Add("@at2", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_2"];
                command.Parameters.Add("@at3", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_3"];
                command.Parameters.Add("@at4", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_4"];
                command.Parameters.Add("@at5", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_5"];
                command.Parameters.Add("@at6", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_6"];

                command.Parameters.Add("@w_seq", FbDbType.Integer).Value = dtRow["CAH_WORWHIP_TYPE"];
                // The worship type name is always stored as null on insert, whatever the row
                // holds.
                command.Parameters.Add("@w_name", FbDbType.VarChar).Value = DBNull.Value;
                command.Parameters.Add("@cm_seq", FbDbType.BigInt).Value = dtRow["CAH_CM_SEQ"];
                command.Parameters.Add("@cm_name", FbDbType.VarChar).Value = dtRow["CAH_CM_NAME"];
                // The registering admin is read from the CAH_REG_CM_SEQ column.
                command.Parameters.Add("@cah_reg_admin_seq", FbDbType.Integer).Value = dtRow["CAH_REG_CM_SEQ"];
            }
            else
            {
                // Rows are matched by accept date, worship type and member sequence, so these
                // three values identify the record and are never changed here. The modification
                // timestamp is taken from the database clock.
                strSql = string.Format(@"
update christ_attend_history
set
     cah_accept_time = @at_time
    ,cah_accept_year = @at_year
    ,cah_accept_month= @at_month
    ,cah_accept_day= @at_day
    ,cah_accept_weekday = @at_week
    ,cah_check_type =  @at_type
    ,cah_check_user =  @at_cuser
    ,cah_chk_attend_7 = @at7
    ,cah_chk_attend_0 = @at0
    ,cah_chk_attend_1 = @at1
    ,cah_chk_attend_2 = @at2
    ,cah_chk_attend_3 = @at3
    ,cah_chk_attend_4 = @at4
    ,cah_chk_attend_5 = @at5
    ,cah_chk_attend_6 = @at6
    ,cah_cm_name = @cm_name
    ,cah_mody_datetime = current_timestamp
    ,cah_mod_admin_seq = @cah_mod_admin_seq
where (
    cah_accept_date = @at_date
    and cah_worwhip_type = @w_seq
    and cah_cm_seq = @cm_seq
)
 ");

                //순서 중요함
                command.Parameters.Add("@at_time", FbDbType.Time).Value = dtRow["CAH_ACCEPT_TIME"];
                command.Parameters.Add("@at_type", FbDbType.VarChar).Value = dtRow["CAH_CHECK_TYPE"];
                command.Parameters.Add("@at_cuser", FbDbType.VarChar).Value = dtRow["CAH_CHECK_USER"];
                command.Parameters.Add("@at7", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_7"];
                command.Parameters.Add("@at0", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_0"];
                command.Parameters.Add("@at1", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_1"];
                command.Parameters.Add("@at2", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_2"];
                command.Parameters.Add("@at3", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_3"];
                command.Parameters.Add("@at4", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_4"];
                command.Parameters.Add("@at5", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_5"];
                command.Parameters.Add("@at6", FbDbType.Boolean).Value = dtRow["CAH_CHK_ATTEND_6"];
                // The modifying admin comes from CAH_MOD_ADMIN_SEQ. Unlike the insert path, the
                // time is bound unconditionally, so a DBNull time sets the stored time to null.
                command.Parameters.Add("@cah_mod_admin_seq", FbDbType.Integer).Value = dtRow["CAH_MOD_ADMIN_SEQ"];

                command.Parameters.Add("@at_date", FbDbType.Date).Value = dtRow["CAH_ACCEPT_DATE"];
                command.Parameters.Add("@at_year", FbDbType.Integer).Value = dtRow["CAH_ACCEPT_YEAR"];
                command.Parameters.Add("@at_month", FbDbType.Integer).Value = dtRow["CAH_ACCEPT_MONTH"];
                command.Parameters.Add("@at_day", FbDbType.Integer).Value = dtRow["CAH_ACCEPT_DAY"];
                command.Parameters.Add("@at_week", FbDbType.Integer).Value = dtRow["CAH_ACCEPT_WEEKDAY"];
                command.Parameters.Add("@w_seq", FbDbType.Integer).Value = dtRow["CAH_WORWHIP_TYPE"];
                command.Parameters.Add("@cm_seq", FbDbType.BigInt).Value = dtRow["CAH_CM_SEQ"];
                command.Parameters.Add("@cm_name", FbDbType.VarChar).Value = dtRow["CAH_CM_NAME"];
            }
            command.CommandText = strSql;
            try
            {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                // The insert or update and its commit share one transaction, and any failure
                // inside rolls it back before the error leaves.
                FbTransaction transaction = fbCon.BeginTransaction();
                command.Transaction = transaction;
                try
                {
                    var obj = command.ExecuteScalar();
                    if (obj != null)
                    {
                        returnValue = ((int)obj);
                    }
                    transaction.Commit();
                }
                catch (Exception exx)
                {
                    transaction.Rollback();
                    // The outer handler below catches this wrapper again, so the caller sees the
                    // original error nested two levels deep with the fixed prefix on the message.
                    throw new Exception(exx.Message, exx);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // This call owns the connection. It is closed if still open and disposed here on
                // both success and failure, so each save uses a fresh connection from the helper.
                if (command != null) { command.Dispose(); command = null; }
                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed) { fbCon.Close(); }
                    fbCon.Dispose(); fbCon = null;
                }
            }
            // This runs only after a successful commit. Setting CAH_LV_SEQ to the same 7 the
            // insert wrote marks the row as stored, so saving it again issues the update instead
            // of a second insert.
            if (string.IsNullOrWhiteSpace(dtRow["CAH_LV_SEQ"].ToString()))
            {
                dtRow["CAH_LV_SEQ"] = 7;
            }
            return returnValue;
        }
    }
}
