/*
 * Writes organisation membership rows and worship schedule rows to a Firebird database, and
 * defines the in-memory table shape that the worship editing code fills. Each database method
 * follows the same sequence: validate the argument, get a connection from dbConDataHelper, build
 * parameterised commands, call CommUtility.fClose_mSystem_DbConnect, begin one transaction,
 * execute, commit, then close and dispose the connection in finally. A failure inside the
 * transaction rolls it back and is rethrown with the same message. The outer catch then wraps it
 * again with the database-settings prefix, so callers see that prefix for data errors as well.
 * fWorship_Sys_Tbl defines the column names that fWorship_Sys_Update reads from a row and writes
 * the new sequence value back into.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using FirebirdSql.Data.FirebirdClient;

#endregion

namespace ChurchManager {
    public partial class DbCmdHelper {
        /// <summary>
        /// Inserts one org_member row per visible row of argTable, all in a single transaction, so
        /// either every row is stored or none is. It returns true or throws; it never returns
        /// false.
        /// </summary>
        protected internal bool mOrgMember_Insert(DataTable argTable) {
            if (argTable is null || argTable.Rows.Count < 1) {
                throw new Exception("E:56 등록할 대상이 없습니다.");
            }

            bool result = true;

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            List<FbCommand> cmds = new List<FbCommand>();
            // Iterates DefaultView rather than Rows, so the view's current RowFilter and
            // RowStateFilter apply. Rows hidden by a filter, and deleted rows under the default
            // CurrentRows state, are not inserted.
            foreach (DataRowView item in argTable.DefaultView) {
                FbCommand cmd = fbCon.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // om_uid is generated by the server from gen_uuid, so the caller's table needs no
                // uid column.
                cmd.CommandText = @" 
insert into org_member (om_uid, om_cm_seq, om_year_code, om_org_year, om_org_type, om_org_code, om_position_code) 
values 
((uuid_to_char(gen_uuid())), @om_cm_seq, @om_year_code, @org_year, @org_type, @org_code, @om_position_code) ";

                // Column names are read in upper case. A missing column throws while commands are
                // still being built, before any connection work or transaction starts.
                cmd.Parameters.Add(new FbParameter("@om_cm_seq", FbDbType.BigInt)).Value = item["OM_CM_SEQ"];
                cmd.Parameters.Add(new FbParameter("@om_year_code", FbDbType.VarChar)).Value = item["OM_YEAR_CODE"];

                cmd.Parameters.Add(new FbParameter("@org_year", FbDbType.Integer)).Value = item["OM_ORG_YEAR"];
                cmd.Parameters.Add(new FbParameter("@org_type", FbDbType.VarChar)).Value = item["OM_ORG_TYPE"];
                cmd.Parameters.Add(new FbParameter("@org_code", FbDbType.VarChar)).Value = item["OM_ORG_CODE"];
                cmd.Parameters.Add(new FbParameter("@om_position_code", FbDbType.VarChar)).Value = item["OM_POSITION_CODE"];
                cmds.Add(cmd);
            }

            try {
                // This runs before BeginTransaction, which requires an open connection, so keep
                // this call first.
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                // Every command is enlisted in the same transaction before any of them executes,
                // so a failure on the third row also undoes the first two.
                FbTransaction fbTran = fbCon.BeginTransaction();
                foreach (FbCommand item in cmds) {
                    item.Transaction = fbTran;
                }
                try {
                    foreach (FbCommand cmd in cmds) {
                        cmd.ExecuteNonQuery();
                    }
                    fbTran.Commit();
                }
                catch (Exception ex) {
                    fbTran.Rollback();
                    // Rethrows with the original message after rollback. The outer catch below
                    // adds the database-settings prefix on top.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n"
                    + ex.Message,
                    ex);
            }
            finally {
                // Runs on success and failure alike, so the connection is closed and disposed even
                // after a rollback.
                if (fbCon != null) {
                    if (fbCon.State != ConnectionState.Closed) {
                        fbCon.Close();
                    }
                    fbCon.Dispose(); fbCon = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Each array holds the om_uid at index 0 and the new position code at index 1. For
        /// example, {"uid-A", "P2"} sets om_position_code to P2 and stamps mody_date on the row
        /// whose om_uid is uid-A. The affected-row count is not checked, so a uid that matches
        /// nothing changes nothing and raises no error.
        /// </summary>
        protected internal bool mOrgMember_PositionUpdate(List<string[]> argList) {
            if (argList is null || argList.Count < 1) {
                throw new Exception("E:68 수정할 대상이 없습니다.");
            }

            bool result = true;

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            List<FbCommand> cmds = new List<FbCommand>();
            foreach (string[] item in argList) {
                FbCommand cmd = fbCon.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText =
                    @" update org_member set mody_date = current_timestamp, om_position_code=@om_position_code where om_uid = @om_uid ";
                cmd.Parameters.Add(new FbParameter("@om_position_code", FbDbType.VarChar)).Value = item[1];
                cmd.Parameters.Add(new FbParameter("@om_uid", FbDbType.VarChar)).Value = item[0];

                cmds.Add(cmd);
            }

            try {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTran = fbCon.BeginTransaction();
                foreach (FbCommand item in cmds) {
                    item.Transaction = fbTran;
                }
                // All updates share one transaction; one failing statement rolls back every
                // earlier update in the list.
                try {
                    foreach (FbCommand cmd in cmds) {
                        cmd.ExecuteNonQuery();
                    }
                    fbTran.Commit();
                }
                catch (Exception ex) {
                    fbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n"
                    + ex.Message,
                    ex);
            }
            finally {
                if (fbCon != null) {
                    if (fbCon.State != ConnectionState.Closed) {
                        fbCon.Close();
                    }
                    fbCon.Dispose(); fbCon = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Deletes org_member rows by om_uid in one transaction. A uid that matches no row, or a
        /// duplicate already deleted earlier in the list, affects zero rows without raising an
        /// error.
        /// </summary>
        protected internal bool mOrgMember_Delete(List<string> argList) {
            if (argList is null || argList.Count < 1) {
                throw new Exception("E:162 삭제할 대상이 없습니다.");
            }

            bool result = true;

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            List<FbCommand> cmds = new List<FbCommand>();
            foreach (string item in argList) {
                FbCommand cmd = fbCon.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText =
                    @" delete from org_member where om_uid = @om_uid ";
                cmd.Parameters.Add(new FbParameter("@om_uid", FbDbType.VarChar)).Value = item;

                cmds.Add(cmd);
            }

            try {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTran = fbCon.BeginTransaction();
                foreach (FbCommand item in cmds) {
                    item.Transaction = fbTran;
                }
                try {
                    foreach (FbCommand cmd in cmds) {
                        cmd.ExecuteNonQuery();
                    }
                    fbTran.Commit();
                }
                catch (Exception ex) {
                    fbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n"
                    + ex.Message,
                    ex);
            }
            finally {
                if (fbCon != null) {
                    if (fbCon.State != ConnectionState.Closed) {
                        fbCon.Close();
                    }
                    fbCon.Dispose(); fbCon = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Counts org_member rows for one year, type and code, then stores that count in the
        /// dmembercnt column of arg_Table for the row whose cd_code equals arg_org_code. Both
        /// statements run in one transaction.
        /// </summary>
        protected internal bool mOrgMember_Cnt_Update(
            string arg_Table,
            string arg_org_year,
            string arg_org_type,
            string arg_org_code
            ) {
            // All three keys must be non-blank; each failure has its own message code.
            if (string.IsNullOrWhiteSpace(arg_org_year)) {
                throw new Exception("EX100: 년도가 없습니다.");
            }

            if (string.IsNullOrWhiteSpace(arg_org_type)) {
                throw new Exception("EX101: 분류가 없습니다.");
            }

            if (string.IsNullOrWhiteSpace(arg_org_code)) {
                throw new Exception("EX102: 코드가 없습니다.");
            }

            // arg_Table is interpolated into the SQL text, not passed as a parameter, so the regex
            // limits it to a plain identifier. For example, "org_cell" passes, while "org cell" or
            // "t;drop" throws before any connection work.
            string sql_Table = arg_Table.Trim();
            if (!Regex.IsMatch(sql_Table, @"^[A-Za-z_][A-Za-z0-9_$]*$")) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + sql_Table);
            }

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand selCmd = fbCon.CreateCommand();
            selCmd.CommandType = CommandType.Text;
            selCmd.CommandText =
@" select count(*) cnt from org_member where om_org_year=@org_year and om_org_type=@org_type  and  om_org_code=@org_code ";
            selCmd.Parameters.Add(new FbParameter("@org_year", FbDbType.Integer)).Value = arg_org_year.Trim();
            selCmd.Parameters.Add(new FbParameter("@org_type", FbDbType.VarChar)).Value = arg_org_type.Trim();
            selCmd.Parameters.Add(new FbParameter("@org_code", FbDbType.VarChar)).Value = arg_org_code.Trim();

            FbCommand fbUpdateCmd = fbCon.CreateCommand();
            fbUpdateCmd.CommandType = CommandType.Text;

            // The update filters only by cd_code, so every row of arg_Table with that code
            // receives the count, whatever its year or type.
            fbUpdateCmd.CommandText =
                $@" update {sql_Table} set dmembercnt = @dmembercnt where cd_code = @cd_code ";
            fbUpdateCmd.Parameters.Add(new FbParameter("@cd_code", FbDbType.VarChar)).Value = arg_org_code.Trim();
            // The value is left unset here and assigned after the count has been read inside the
            // transaction.
            fbUpdateCmd.Parameters.Add(new FbParameter("@dmembercnt", FbDbType.Integer));


            try {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTran = fbCon.BeginTransaction();
                selCmd.Transaction = fbTran;
                fbUpdateCmd.Transaction = fbTran;

                try {
                    int cnt = 0;
                    FbDataReader selReader = selCmd.ExecuteReader();

                    // count(*) returns exactly one row, so the loop runs once. cnt stays 0 only if
                    // no row is read. For example, 7 matching members gives dmembercnt = 7.
                    while (selReader.Read()) {
                        cnt = int.Parse(selReader["CNT"].ToString());
                    }

                    // Counting and updating inside the same transaction keeps the stored count
                    // consistent with the select that produced it.
                    fbUpdateCmd.Parameters["@dmembercnt"].Value = cnt;
                    fbUpdateCmd.ExecuteNonQuery();
                    fbTran.Commit();

                    if (selReader.IsClosed == false) {
                        selReader.Close();
                        selReader.Dispose();
                        selReader = null;
                    }
                }
                catch (Exception ex) {
                    fbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n"
                    + ex.Message,
                    ex);
            }
            finally {
                // Only selCmd is disposed explicitly here; the connection is closed and disposed
                // next.
                if (selCmd != null) {
                    selCmd.Dispose();
                    selCmd = null;
                }
                if (fbCon != null) {
                    if (fbCon.State != ConnectionState.Closed) {
                        fbCon.Close();
                    }
                    fbCon.Dispose(); fbCon = null;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds an empty DataTable named worshipsys whose column names match what
        /// fWorship_Sys_Update reads. GRID_CHECKED is the first column and is never sent to the
        /// database.
        /// </summary>
        protected internal DataTable fWorship_Sys_Tbl() {
            DataTable dtChurch_Worship = new DataTable("worshipsys") {
                Columns = {
                    { "GRID_CHECKED", typeof(bool) }
                }
            };
            // CWS_SEQ defaults to DBNull, so a new row added to this table takes the insert path
            // in fWorship_Sys_Update.
            dtChurch_Worship.Columns.Add("CWS_SEQ", typeof(Int32)).DefaultValue = DBNull.Value;//CWS_SEQ
            dtChurch_Worship.Columns.Add("CWS_UID", typeof(String)).DefaultValue = DBNull.Value;//CWS_UID
            // Registration and modification dates are set by the server; fWorship_Sys_Update never
            // binds these two columns.
            dtChurch_Worship.Columns.Add("CWS_REG_DATE", typeof(DateTime));//CWS_REG_DATE
            dtChurch_Worship.Columns.Add("CWS_MODY_DATE", typeof(DateTime));//CWS_MODY_DATE

            dtChurch_Worship.Columns.Add("CWS_CODE", typeof(String));//CWS_CODE
            dtChurch_Worship.Columns.Add("CWS_WT", typeof(String)).DefaultValue = "";//CWS_WT
            dtChurch_Worship.Columns.Add("CWS_CT", typeof(String));
            // The _TXT columns are not bound by fWorship_Sys_Update and are not written to the
            // database by it.
            dtChurch_Worship.Columns.Add("CWS_WT_TXT", typeof(String));
            dtChurch_Worship.Columns.Add("CWS_CT_TXT", typeof(String));

            // Seven flags, WM0 to WM6, default to false and are bound one-to-one to cws_wm0 to
            // cws_wm6.
            dtChurch_Worship.Columns.Add("CWS_WM0", typeof(bool)).DefaultValue = false;//CWS_WM0;
            dtChurch_Worship.Columns.Add("CWS_WM1", typeof(bool)).DefaultValue = false;//CWS_WM1;
            dtChurch_Worship.Columns.Add("CWS_WM2", typeof(bool)).DefaultValue = false;//CWS_WM2;
            dtChurch_Worship.Columns.Add("CWS_WM3", typeof(bool)).DefaultValue = false;//CWS_WM3;
            dtChurch_Worship.Columns.Add("CWS_WM4", typeof(bool)).DefaultValue = false;//CWS_WM4;
            dtChurch_Worship.Columns.Add("CWS_WM5", typeof(bool)).DefaultValue = false;//CWS_WM5;
            dtChurch_Worship.Columns.Add("CWS_WM6", typeof(bool)).DefaultValue = false;//CWS_WM6;

            dtChurch_Worship.Columns.Add("CWS_NAME", typeof(String)).DefaultValue = "";
            // New entries default to used, with sort order 0 and an empty name.
            dtChurch_Worship.Columns.Add("CWS_USED", typeof(bool)).DefaultValue = true;//CWS_USED;
            dtChurch_Worship.Columns.Add("CWS_SORT", typeof(Int32)).DefaultValue = 0;//CWS_SORT;

            dtChurch_Worship.Columns.Add("CWS_WM_TXT", typeof(String)).DefaultValue = "";

            dtChurch_Worship.Columns.Add("CWS_DATE_FROM", typeof(DateTime));
            dtChurch_Worship.Columns.Add("CWS_DATE_TO", typeof(DateTime));
            dtChurch_Worship.Columns.Add("CWS_DATE_TXT", typeof(string)).DefaultValue = "";

            // Time columns use TimeSpan and are bound as Firebird Time parameters on save.
            dtChurch_Worship.Columns.Add("CWS_TIME_READY", typeof(TimeSpan));
            dtChurch_Worship.Columns.Add("CWS_TIME_FROM", typeof(TimeSpan));
            dtChurch_Worship.Columns.Add("CWS_TIME_TO", typeof(TimeSpan));
            dtChurch_Worship.Columns.Add("CWS_TIME_READY_TXT", typeof(string));
            dtChurch_Worship.Columns.Add("CWS_TIME_TXT", typeof(string));

            dtChurch_Worship.Columns.Add("CWS_PLACE", typeof(string)).DefaultValue = "";
            dtChurch_Worship.Columns.Add("CWS_TYPE", typeof(string)).DefaultValue = DBNull.Value;
            dtChurch_Worship.Columns.Add("CWS_TYPE_TXT", typeof(string)).DefaultValue = DBNull.Value;

            return dtChurch_Worship;
        }

        /// <summary>
        /// Inserts or updates one christ_worship_sys row from a row shaped by fWorship_Sys_Tbl. It
        /// returns 1 on success and otherwise throws. On insert, the row's CWS_SEQ is filled with
        /// the server-generated value.
        /// </summary>
        protected internal int fWorship_Sys_Update(DataRow argDtRow) {
            if (argDtRow is null) {
                throw new Exception("입력할 데이터가 없습니다. [WSU201]");
            }
            DataRow item = argDtRow;
            bool flagInsert = false;

            // DBNull.ToString() yields an empty string, so a DBNull or blank CWS_SEQ selects
            // insert. A value such as 15 selects an update of the row whose cws_seq is 15.
            if (string.IsNullOrWhiteSpace(item["CWS_SEQ"].ToString())) {
                flagInsert = true;
            }

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand fbCmd = fbCon.CreateCommand();
            fbCmd.CommandType = CommandType.Text;

            List<FbCommand> cmds = new List<FbCommand>();
            cmds.Add(fbCmd);
            if (flagInsert) {
                // cws_seq comes from the sequence and cws_uid from gen_uuid. The returning clause
                // hands the new cws_seq back, which ExecuteScalar reads below.
                fbCmd.CommandText = @"
                    insert into christ_worship_sys ( cws_seq, cws_uid, cws_reg_date, cws_mody_date, 
                                                     cws_code, cws_wt, cws_ct,
                                                     cws_wm0, cws_wm1, cws_wm2, cws_wm3, cws_wm4, cws_wm5, cws_wm6, 
                                                     cws_date_from, cws_date_to, cws_time_ready, cws_time_from, cws_time_to, cws_place, cws_type,
                                                     cws_name, cws_used, cws_sort)
                    values (next value for seq_worship_worship_sys, uuid_to_char(gen_uuid()), current_timestamp, null, 
                            @cws_code, @cws_wt, @cws_ct,
                            @cws_wm0, @cws_wm1, @cws_wm2, @cws_wm3, @cws_wm4, @cws_wm5, @cws_wm6, 
                            @cws_date_from, @cws_date_to, @cws_time_ready, @cws_time_from, @cws_time_to, @cws_place, @cws_type,
                            @cws_name, @cws_used, @cws_sort)
                    returning cws_seq ";
                // The row's key columns are cleared before execution. If the insert fails, CWS_SEQ
                // stays DBNull, so calling again with the same row takes the insert path again.
                item["CWS_SEQ"] = DBNull.Value;
                item["CWS_UID"] = DBNull.Value;
            }
            else {
                fbCmd.CommandText = @"
    update christ_worship_sys
    set 
        cws_mody_date = current_timestamp,
        cws_code = @cws_code,
        cws_wt = @cws_wt,
        cws_ct = @cws_ct,       
        cws_wm0 = @cws_wm0,
        cws_wm1 = @cws_wm1,
        cws_wm2 = @cws_wm2,
        cws_wm3 = @cws_wm3,
        cws_wm4 = @cws_wm4,
        cws_wm5 = @cws_wm5,
        cws_wm6 = @cws_wm6,
        cws_date_from = @cws_date_from,
        cws_date_to = @cws_date_to,
        cws_time_ready = @cws_time_ready,
        cws_time_from = @cws_time_from,
        cws_time_to = @cws_time_to,
        cws_place = @cws_place,
        cws_type = @cws_type,
        cws_name= @cws_name,
        cws_used= @cws_used,
        cws_sort= @cws_sort
    where (cws_seq = @cws_seq) ";
                // @cws_seq is bound only on the update path, because the insert text does not
                // reference it.
                fbCmd.Parameters.Add("@cws_seq", FbDbType.Integer).Value = item["CWS_SEQ"];
            }

            // The parameters below are shared by both SQL texts, so any column added to one text
            // must also appear in the other.
            fbCmd.Parameters.Add("@cws_code", FbDbType.Integer).Value = item["CWS_CODE"];
            fbCmd.Parameters.Add("@cws_wt", FbDbType.VarChar).Value = item["CWS_WT"];
            fbCmd.Parameters.Add("@cws_ct", FbDbType.Integer).Value = item["CWS_CT"];

            fbCmd.Parameters.Add("@cws_wm0", FbDbType.Boolean).Value = item["CWS_WM0"];
            fbCmd.Parameters.Add("@cws_wm1", FbDbType.Boolean).Value = item["CWS_WM1"];
            fbCmd.Parameters.Add("@cws_wm2", FbDbType.Boolean).Value = item["CWS_WM2"];
            fbCmd.Parameters.Add("@cws_wm3", FbDbType.Boolean).Value = item["CWS_WM3"];
            fbCmd.Parameters.Add("@cws_wm4", FbDbType.Boolean).Value = item["CWS_WM4"];
            fbCmd.Parameters.Add("@cws_wm5", FbDbType.Boolean).Value = item["CWS_WM5"];
            fbCmd.Parameters.Add("@cws_wm6", FbDbType.Boolean).Value = item["CWS_WM6"];

            fbCmd.Parameters.Add("@cws_date_from", FbDbType.Date).Value = item["CWS_DATE_FROM"];
            fbCmd.Parameters.Add("@cws_date_to", FbDbType.Date).Value = item["CWS_DATE_TO"];

            fbCmd.Parameters.Add("@cws_time_ready", FbDbType.Time).Value = item["CWS_TIME_READY"];
            fbCmd.Parameters.Add("@cws_time_from", FbDbType.Time).Value = item["CWS_TIME_FROM"];
            fbCmd.Parameters.Add("@cws_time_to", FbDbType.Time).Value = item["CWS_TIME_TO"];

            fbCmd.Parameters.Add("@cws_place", FbDbType.VarChar).Value = item["CWS_PLACE"];
            fbCmd.Parameters.Add("@cws_type", FbDbType.VarChar).Value = item["CWS_TYPE"];
            fbCmd.Parameters.Add("@cws_name", FbDbType.VarChar).Value = item["CWS_NAME"];
            fbCmd.Parameters.Add("@cws_used", FbDbType.Boolean).Value = item["CWS_USED"];
            fbCmd.Parameters.Add("@cws_sort", FbDbType.Integer).Value = item["CWS_SORT"];

            int result = 0;

            try {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTran = fbCon.BeginTransaction();
                fbCmd.Transaction = fbTran;

                try {
                    if (flagInsert) {
                        // With the returning clause, ExecuteScalar yields the new cws_seq. A null
                        // result is treated as a failed insert and rolls back.
                        object resultVal = fbCmd.ExecuteScalar();
                        if (resultVal is null) {
                            throw new Exception("등록/수정에 실폐 하였습니다. -200");
                        }
                        // Writing the new sequence back makes a later save of the same DataRow
                        // take the update path instead of inserting a duplicate.
                        item["CWS_SEQ"] = resultVal;
                        result = 1;
                    }
                    else {
                        // Zero affected rows means no row has that cws_seq. This throws, so the
                        // transaction is rolled back and the caller gets an exception instead of
                        // 0.
                        if (fbCmd.ExecuteNonQuery() < 1) {
                            throw new Exception("수정에 실폐 하였습니다. -300");
                        }
                        result = 1;
                    }
                    fbTran.Commit();
                }
                catch (Exception ex) {
                    fbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n"
                    + ex.Message,
                    ex);
            }
            finally {
                // Disposes every command tracked in cmds, then closes and disposes the connection,
                // on both success and failure.
                foreach (var cmdItem in cmds) {
                    cmdItem.Dispose();
                }
                if (fbCon != null) {
                    if (fbCon.State != ConnectionState.Closed) {
                        fbCon.Close();
                    }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }

            return result;
        }


        /// <summary>
        /// Deletes the christ_worship_sys row whose cws_seq equals argCWS_Code. Negative values are
        /// rejected, but 0 is accepted and simply matches no row unless one exists.
        /// </summary>
        protected internal int fWorship_Sys_Delete(int argCWS_Code) {
            if (argCWS_Code < 0) {
                throw new Exception("입력할 데이터가 없습니다. [WSD201]");
            }

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand fbCmd = fbCon.CreateCommand();
            fbCmd.CommandType = CommandType.Text;

            List<FbCommand> cmds = new List<FbCommand>();
            cmds.Add(fbCmd);

            fbCmd.CommandText = " delete from christ_worship_sys where (cws_seq = @cws_seq) ";

            fbCmd.Parameters.Add("@cws_seq", FbDbType.Integer).Value = argCWS_Code;

            int result = 0;

            try {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTran = fbCon.BeginTransaction();
                fbCmd.Transaction = fbTran;

                try {
                    // Deleting nothing is treated as an error, so a missing row raises the -100
                    // message wrapped in the database-settings prefix.
                    if (fbCmd.ExecuteNonQuery() < 1) {
                        throw new Exception("삭제에 실폐 하였습니다. -100");
                    }
                    result = 1;
                    fbTran.Commit();
                }
                catch (Exception ex) {
                    fbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n"
                    + ex.Message,
                    ex);
            }
            finally {
                foreach (var cmdItem in cmds) {
                    cmdItem.Dispose();
                }
                if (fbCon != null) {
                    if (fbCon.State != ConnectionState.Closed) {
                        fbCon.Close();
                    }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Reports whether any christ_worship_sys row has the given cws_code. The input is trimmed
        /// first, so whitespace-only input is rejected as empty.
        /// </summary>
        protected internal bool fWorshop_Sys_IsExist_CW_Code(string argCWS_Code) {
            argCWS_Code = argCWS_Code.Trim();
            if (string.IsNullOrEmpty(argCWS_Code)) {
                throw new Exception("검색할 예배코드가 없습니다. [WSR501]");
            }

            bool result = false;

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand fbCmd = fbCon.CreateCommand();
            fbCmd.CommandType = CommandType.Text;

            fbCmd.CommandText = " select count(*) cnt from christ_worship_sys where cws_code=@cws_code ";

            fbCmd.Parameters.Add(new FbParameter("@cws_code", FbDbType.VarChar)).Value = argCWS_Code;
            try {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTran = fbCon.BeginTransaction();
                fbCmd.Transaction = fbTran;
                try {
                    // count(*) comes back as an object. Its text is parsed, and a value that does
                    // not parse leaves cntResult at 0, which gives false.
                    object cnt = fbCmd.ExecuteScalar();
                    int cntResult = 0;
                    _ = int.TryParse(cnt.ToString(), out cntResult);
                    if (cntResult > 0) {
                        result = true;
                    }
                    else {
                        result = false;
                    }

                    // The transaction only wraps a read; committing it ends the transaction before
                    // the connection is closed in finally.
                    fbTran.Commit();
                }
                catch (Exception ex) {
                    fbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n"
                    + ex.Message,
                    ex);
            }
            finally {
                fbCmd.Dispose();
                if (fbCon != null) {
                    if (fbCon.State != ConnectionState.Closed) {
                        fbCon.Close();
                    }
                    fbCon.Dispose(); fbCon = null;
                }
            }
            return result;
        }
    }
}
