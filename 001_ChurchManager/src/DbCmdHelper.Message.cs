/*
 * Saves and reads the message-service link-user record as one CODE_DEFINE row keyed 'MSGLINKUSER',
 * and adds, searches and deletes message send history in MESSAGE_LIST, all through Firebird
 * commands. Every method takes its own connection from dbConDataHelper.fGetSqlConnion and passes
 * it to CommUtility.fClose_mSystem_DbConnect before beginning a transaction. It then runs its
 * statement, commits or rolls back, and disposes the command and connection in finally, so no
 * connection or transaction is shared between calls. A failure is wrapped twice, and the caller
 * sees the database-settings message followed by the original text. message_list_select builds its
 * rows on the shape from message_list_DataTable_Template, and message_list_delete uses the UUID
 * that f_message_list_insert generates for each row.
 */
using ChurchManager.Message;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Text;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region [ 문자 서비스 연동회원 ]

        /// <summary>
        /// 문자 서비스 연동회원 정보 저장하기 (CODE_DEFINE : MSGLINKUSER)
        /// </summary>
        /// <param name="argLinkUser">연동회원</param>
        /// <returns></returns>
        protected internal int auth_LinkUser_Certi_Update(Message_Popbill_LinkUser argLinkUser)
        {
            // The null check runs before any connection is taken, so bad input fails without
            // touching the database.
            if (argLinkUser == null)
                throw new System.Exception("수정 데이터가 잘못되었습니다.");

            // -1 is only the starting value: an exception is always rethrown, so any path that
            // reaches the return has replaced it with the affected-row count.
            int RetValue = -1;

            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            // Firebird's UPDATE OR INSERT ... MATCHING (CD_CODE) updates the row whose CD_CODE is
            // 'MSGLINKUSER' or inserts it if none exists, so repeated saves keep a single row, and
            // CD_USED is always written as 1.
            f_oSqlCommand.CommandText = " UPDATE OR INSERT INTO CODE_DEFINE (CD_CODE, CD_TEXT, CD_USED, CD_ADD_VAR1, CD_ADD_VAR2, CD_ADD_VAR3, CD_ADD_BOL1, CD_ADD_BOL2, CD_ADD_BOB1) "
                                      + " VALUES ('MSGLINKUSER', @CD_TEXT, 1, @CD_ADD_VAR1, @CD_ADD_VAR2, @CD_ADD_VAR3, @CD_ADD_BOL1, @CD_ADD_BOL2, @CD_ADD_BOB1) MATCHING (CD_CODE) ";

            // CD_TEXT is a fixed label and does not come from argLinkUser.
            f_oSqlCommand.Parameters.Add("@CD_TEXT", FbDbType.VarChar).Value = "문자 연동회원 정보";
            // A null string is sent as DBNull.Value, so the column is stored as NULL and
            // auth_LinkUser_Certi_Select reads it back as null.
            f_oSqlCommand.Parameters.Add("@CD_ADD_VAR1", FbDbType.VarChar).Value = (object)argLinkUser.LinkID ?? DBNull.Value;
            f_oSqlCommand.Parameters.Add("@CD_ADD_VAR2", FbDbType.VarChar).Value = (object)argLinkUser.CorpNum ?? DBNull.Value;
            f_oSqlCommand.Parameters.Add("@CD_ADD_VAR3", FbDbType.VarChar).Value = (object)argLinkUser.UserID ?? DBNull.Value;
            // The flags are stored as SMALLINT 1 or 0, and the select method turns only the value
            // 1 back into true.
            f_oSqlCommand.Parameters.Add("@CD_ADD_BOL1", FbDbType.SmallInt).Value = argLinkUser.Is_Registed ? 1 : 0;
            f_oSqlCommand.Parameters.Add("@CD_ADD_BOL2", FbDbType.SmallInt).Value = argLinkUser.IsTest ? 1 : 0;
            // The key goes into the text column CD_ADD_BOB1, which the select method reads back
            // with ToString.
            f_oSqlCommand.Parameters.Add("@CD_ADD_BOB1", FbDbType.Text).Value = (object)argLinkUser.SecretKey ?? DBNull.Value;

            try
            {
                // Each method in this file calls this with the connection and server type before
                // BeginTransaction on that same connection, and keeps that order.
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                // The transaction has to be assigned to the command before it executes, because
                // the statement runs inside this transaction.
                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    RetValue = f_oSqlCommand.ExecuteNonQuery();
                    f_mSystem_DbTransaction.Commit();
                }
                catch (System.Exception exception)
                {
                    // The rollback undoes the statement. The rethrow then reaches the outer catch,
                    // which wraps the error again. For example, an inner message "X" reaches the
                    // caller as the settings message, a line break and "X".
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                // This finally block runs on success and on failure alike, so the command and the
                // connection are released even when an exception propagates.
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    // Close is called only when the connection is not already closed, and the
                    // connection is then disposed.
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }
            // ExecuteNonQuery returns the number of rows affected, and for this upsert that is the
            // single matched or inserted row.
            return RetValue;
        }

        /// <summary>
        /// 문자 서비스 연동회원 정보 가져오기 (CODE_DEFINE : MSGLINKUSER)
        /// 저장된 정보가 없으면 가입하지 않은 연동회원을 돌려준다.
        /// </summary>
        /// <returns></returns>
        protected internal Message_Popbill_LinkUser auth_LinkUser_Certi_Select()
        {
            // This query takes no parameters, because the row is always found by the fixed code
            // 'MSGLINKUSER'.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" SELECT CD_ADD_VAR1, CD_ADD_VAR2, CD_ADD_VAR3, CD_ADD_BOL1, CD_ADD_BOL2, CD_ADD_BOB1 ");
            strSQL.Append(" FROM CODE_DEFINE WHERE ( CD_CODE = 'MSGLINKUSER' ) ");

            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            f_oSqlCommand.CommandText = strSQL.ToString();

            // The instance is created before the query. When no row matches, it is returned
            // exactly as its constructor left it.
            Message_Popbill_LinkUser linkUser = new Message_Popbill_LinkUser();
            try
            {
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    FbDataReader reader = f_oSqlCommand.ExecuteReader();

                    // If several rows matched, each pass would overwrite the fields and the last
                    // row would win. The upsert in auth_LinkUser_Certi_Update keeps the row
                    // unique.
                    while (reader.Read())
                    {
                        // A NULL column becomes a null string, which mirrors how the update method
                        // stores null as DBNull.
                        linkUser.LinkID = reader["CD_ADD_VAR1"] == DBNull.Value ? null : reader["CD_ADD_VAR1"].ToString();
                        linkUser.CorpNum = reader["CD_ADD_VAR2"] == DBNull.Value ? null : reader["CD_ADD_VAR2"].ToString();
                        linkUser.UserID = reader["CD_ADD_VAR3"] == DBNull.Value ? null : reader["CD_ADD_VAR3"].ToString();
                        // A flag is true only when the column is non-NULL and its value converts
                        // to 1. A NULL, a 0 or any other number gives false.
                        linkUser.Is_Registed = reader["CD_ADD_BOL1"] != DBNull.Value && Convert.ToInt32(reader["CD_ADD_BOL1"]) == 1;
                        linkUser.IsTest = reader["CD_ADD_BOL2"] != DBNull.Value && Convert.ToInt32(reader["CD_ADD_BOL2"]) == 1;
                        linkUser.SecretKey = reader["CD_ADD_BOB1"] == DBNull.Value ? null : reader["CD_ADD_BOB1"].ToString();
                    }
                    f_mSystem_DbTransaction.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (System.Exception exception)
                {
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }
            // The returned object is newly built on every call, so changing it does not affect the
            // stored row until auth_LinkUser_Certi_Update is called.
            return linkUser;
        }
        #endregion

        #region [ 문자 발송내역 : MESSAGE_LIST ]

        /// <summary>
        /// 문자 발송내역 DataTable 틀
        /// </summary>
        /// <returns></returns>
        protected internal DataTable message_list_DataTable_Template()
        {
            // CHK is an in-memory column only: no SQL statement in this file reads or writes it,
            // and message_list_select sets it to false for each row. The other column names match
            // the reader fields that message_list_select copies.
            DataTable dt = new DataTable("MESSAGE_LIST");
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("CHK", typeof(bool)),
                new DataColumn("UUID", typeof(string)),
                new DataColumn("RECEPTION_NO", typeof(string)),
                new DataColumn("MSG_TYPE", typeof(string)),
                new DataColumn("IS_ADS", typeof(bool)),
                new DataColumn("RESERVE_DATE", typeof(DateTime)),
                new DataColumn("SEND_NUM", typeof(string)),
                new DataColumn("SUBJECT", typeof(string)),
                new DataColumn("CONTENTS", typeof(string)),
                new DataColumn("MSG_CNT", typeof(int)),
                new DataColumn("ATTACH_FILE", typeof(string)),
                new DataColumn("STATUS", typeof(int)),
                new DataColumn("REG_DATE", typeof(DateTime))
            });
            return dt;
        }

        /// <summary>
        /// 문자 발송내역 저장 (발송 접수 1건당 1행)
        /// STATUS : 1 예약, 2 발송
        /// </summary>
        /// <param name="argReceptionNo">접수번호</param>
        /// <param name="argMsgType">sms, lms, mms</param>
        /// <param name="argIsAds">광고 여부</param>
        /// <param name="argReserveDate">예약일시 (null 이면 즉시 발송)</param>
        /// <param name="argSendNum">발신번호</param>
        /// <param name="argSubject">제목</param>
        /// <param name="argContents">내용</param>
        /// <param name="argMsgCnt">수신 건수</param>
        /// <param name="argAttachFile">첨부파일</param>
        /// <returns></returns>
        protected internal int f_message_list_insert(string argReceptionNo, string argMsgType, bool argIsAds, DateTime? argReserveDate, string argSendNum, string argSubject, string argContents, int argMsgCnt, string argAttachFile)
        {
            int RetValue = -1;

            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            f_oSqlCommand.CommandText = " INSERT INTO MESSAGE_LIST (UUID, RECEPTION_NO, MSG_TYPE, IS_ADS, RESERVE_DATE, SEND_NUM, SUBJECT, CONTENTS, MSG_CNT, ATTACH_FILE, STATUS, REG_DATE) "
                                      + " VALUES (@UUID, @RECEPTION_NO, @MSG_TYPE, @IS_ADS, @RESERVE_DATE, @SEND_NUM, @SUBJECT, @CONTENTS, @MSG_CNT, @ATTACH_FILE, @STATUS, @REG_DATE) ";

            // A new GUID string is made for each row and serves as the key that
            // message_list_delete matches on.
            f_oSqlCommand.Parameters.Add("@UUID", FbDbType.VarChar).Value = Guid.NewGuid().ToString();
            f_oSqlCommand.Parameters.Add("@RECEPTION_NO", FbDbType.VarChar).Value = (object)argReceptionNo ?? DBNull.Value;
            f_oSqlCommand.Parameters.Add("@MSG_TYPE", FbDbType.VarChar).Value = (object)argMsgType ?? DBNull.Value;
            f_oSqlCommand.Parameters.Add("@IS_ADS", FbDbType.SmallInt).Value = argIsAds ? 1 : 0;
            // A null reserve date is stored as NULL in RESERVE_DATE. message_list_select's
            // argIsReserve filter tests exactly this nullness.
            f_oSqlCommand.Parameters.Add("@RESERVE_DATE", FbDbType.TimeStamp).Value = argReserveDate.HasValue ? (object)argReserveDate.Value : DBNull.Value;
            f_oSqlCommand.Parameters.Add("@SEND_NUM", FbDbType.VarChar).Value = (object)argSendNum ?? DBNull.Value;
            f_oSqlCommand.Parameters.Add("@SUBJECT", FbDbType.VarChar).Value = (object)argSubject ?? DBNull.Value;
            f_oSqlCommand.Parameters.Add("@CONTENTS", FbDbType.Text).Value = (object)argContents ?? DBNull.Value;
            f_oSqlCommand.Parameters.Add("@MSG_CNT", FbDbType.Integer).Value = argMsgCnt;
            f_oSqlCommand.Parameters.Add("@ATTACH_FILE", FbDbType.VarChar).Value = (object)argAttachFile ?? DBNull.Value;
            // STATUS comes from the reserve date alone. If argReserveDate has a value,
            // RESERVE_DATE gets that time and STATUS is 1 (reserved). If it is null, RESERVE_DATE
            // is NULL and STATUS is 2 (sent).
            f_oSqlCommand.Parameters.Add("@STATUS", FbDbType.SmallInt).Value = argReserveDate.HasValue ? 1 : 2;
            // REG_DATE takes the local clock of this machine at the time of the call, and the
            // date-range filters in message_list_select compare against it.
            f_oSqlCommand.Parameters.Add("@REG_DATE", FbDbType.TimeStamp).Value = DateTime.Now;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    // A single INSERT, so on success the returned count is 1.
                    RetValue = f_oSqlCommand.ExecuteNonQuery();
                    f_mSystem_DbTransaction.Commit();
                }
                catch (System.Exception exception)
                {
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }
            return RetValue;
        }

        /// <summary>
        /// 문자 발송내역 조회 (null 인 조건은 제외)
        /// </summary>
        /// <param name="argRegDate_S">등록일 시작</param>
        /// <param name="argRegDate_E">등록일 끝</param>
        /// <param name="argMsgType">sms, lms, mms</param>
        /// <param name="argIsReserve">true 예약 발송만, false 즉시 발송만</param>
        /// <param name="argStatus">상태 (1 예약, 2 발송)</param>
        /// <param name="argReceptionNo">접수번호</param>
        /// <param name="argSendNum">발신번호</param>
        /// <param name="argIsAds">광고 여부</param>
        /// <returns></returns>
        protected internal DataTable message_list_select(DateTime? argRegDate_S, DateTime? argRegDate_E, string argMsgType, bool? argIsReserve, int? argStatus, string argReceptionNo, string argSendNum, bool? argIsAds)
        {
            // Starting from the template makes the result carry the same columns and types as
            // every other MESSAGE_LIST table, even when no row matches.
            DataTable dt = message_list_DataTable_Template();

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" SELECT UUID, RECEPTION_NO, MSG_TYPE, IS_ADS, RESERVE_DATE, SEND_NUM, SUBJECT, CONTENTS, MSG_CNT, ATTACH_FILE, STATUS, REG_DATE ");
            // WHERE ( 1 = 1 ) lets every filter below start with AND, so none needs to know
            // whether it is the first condition.
            strSQL.Append(" FROM MESSAGE_LIST WHERE ( 1 = 1 ) ");

            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            // Each filter appends its SQL fragment and adds its parameter together, so the
            // command's parameters always match the placeholders in the text.
            if (argRegDate_S.HasValue)
            {
                strSQL.Append(" AND ( REG_DATE >= @REG_DATE_S ) ");
                f_oSqlCommand.Parameters.Add("@REG_DATE_S", FbDbType.TimeStamp).Value = argRegDate_S.Value;
            }
            if (argRegDate_E.HasValue)
            {
                // Both bounds are inclusive and compared as timestamps. For example, an end value
                // of a given day at 00:00 excludes rows registered at 10:00 that same day.
                strSQL.Append(" AND ( REG_DATE <= @REG_DATE_E ) ");
                f_oSqlCommand.Parameters.Add("@REG_DATE_E", FbDbType.TimeStamp).Value = argRegDate_E.Value;
            }
            // An empty or whitespace-only string is treated like null and adds no condition.
            if (!string.IsNullOrWhiteSpace(argMsgType))
            {
                strSQL.Append(" AND ( MSG_TYPE = @MSG_TYPE ) ");
                f_oSqlCommand.Parameters.Add("@MSG_TYPE", FbDbType.VarChar).Value = argMsgType;
            }
            if (argIsReserve.HasValue)
            {
                // This filter tests only whether RESERVE_DATE is NULL, so it needs no parameter.
                // true keeps reserved sends and false keeps immediate ones.
                strSQL.Append(argIsReserve.Value ? " AND ( RESERVE_DATE IS NOT NULL ) " : " AND ( RESERVE_DATE IS NULL ) ");
            }
            if (argStatus.HasValue)
            {
                // STATUS is filtered independently of argIsReserve, so both can be given at once.
                strSQL.Append(" AND ( STATUS = @STATUS ) ");
                f_oSqlCommand.Parameters.Add("@STATUS", FbDbType.SmallInt).Value = argStatus.Value;
            }
            if (!string.IsNullOrWhiteSpace(argReceptionNo))
            {
                strSQL.Append(" AND ( RECEPTION_NO = @RECEPTION_NO ) ");
                f_oSqlCommand.Parameters.Add("@RECEPTION_NO", FbDbType.VarChar).Value = argReceptionNo;
            }
            if (!string.IsNullOrWhiteSpace(argSendNum))
            {
                strSQL.Append(" AND ( SEND_NUM = @SEND_NUM ) ");
                f_oSqlCommand.Parameters.Add("@SEND_NUM", FbDbType.VarChar).Value = argSendNum;
            }
            if (argIsAds.HasValue)
            {
                strSQL.Append(" AND ( IS_ADS = @IS_ADS ) ");
                // The boolean is mapped to 1 or 0, the same encoding f_message_list_insert writes.
                f_oSqlCommand.Parameters.Add("@IS_ADS", FbDbType.SmallInt).Value = argIsAds.Value ? 1 : 0;
            }
            strSQL.Append(" ORDER BY RESERVE_DATE DESC, REG_DATE DESC ");

            // CommandText is assigned only after every optional filter and the ORDER BY have been
            // appended.
            f_oSqlCommand.CommandText = strSQL.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    FbDataReader reader = f_oSqlCommand.ExecuteReader();

                    while (reader.Read())
                    {
                        DataRow row = dt.NewRow();
                        // Every row starts unchecked, because CHK exists only in memory.
                        row["CHK"] = false;
                        row["UUID"] = reader["UUID"];
                        row["RECEPTION_NO"] = reader["RECEPTION_NO"];
                        row["MSG_TYPE"] = reader["MSG_TYPE"];
                        // IS_ADS is converted from SMALLINT to bool, and NULL becomes false. The
                        // other columns are copied as they are, with NULL arriving as DBNull.
                        row["IS_ADS"] = reader["IS_ADS"] != DBNull.Value && Convert.ToInt32(reader["IS_ADS"]) == 1;
                        row["RESERVE_DATE"] = reader["RESERVE_DATE"];
                        row["SEND_NUM"] = reader["SEND_NUM"];
                        row["SUBJECT"] = reader["SUBJECT"];
                        row["CONTENTS"] = reader["CONTENTS"];
                        row["MSG_CNT"] = reader["MSG_CNT"];
                        row["ATTACH_FILE"] = reader["ATTACH_FILE"];
                        row["STATUS"] = reader["STATUS"];
                        row["REG_DATE"] = reader["REG_DATE"];
                        // Rows are added in the order of the ORDER BY clause.
                        dt.Rows.Add(row);
                    }
                    f_mSystem_DbTransaction.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (System.Exception exception)
                {
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }
            // AcceptChanges marks every loaded row as Unchanged, so only edits made after loading,
            // such as ticking CHK, show up as modified.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 문자 발송내역 삭제
        /// </summary>
        /// <param name="argUUIDs">삭제할 UUID 목록</param>
        /// <returns>삭제 건수</returns>
        protected internal int message_list_delete(string[] argUUIDs)
        {
            // A null or empty array returns 0 before any connection is opened.
            if (argUUIDs == null || argUUIDs.Length == 0)
                return 0;

            // The count starts at 0 and accumulates the rows deleted by each execution.
            int RetValue = 0;

            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            f_oSqlCommand.CommandText = " DELETE FROM MESSAGE_LIST WHERE ( UUID = @UUID ) ";
            // The parameter is created once, and only its value changes on each pass of the loop.
            f_oSqlCommand.Parameters.Add("@UUID", FbDbType.VarChar);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    // All deletes run in one transaction, so one failure rolls back the deletes
                    // already done in this call. A repeated or unknown UUID deletes 0 rows. For
                    // example, ["a","a","b"] with both rows present returns 2.
                    foreach (string uuid in argUUIDs)
                    {
                        f_oSqlCommand.Parameters["@UUID"].Value = uuid;
                        RetValue += f_oSqlCommand.ExecuteNonQuery();
                    }
                    f_mSystem_DbTransaction.Commit();
                }
                catch (System.Exception exception)
                {
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }
            // The returned value is the total number of rows removed, which can be less than
            // argUUIDs.Length.
            return RetValue;
        }
        #endregion
    }
}
