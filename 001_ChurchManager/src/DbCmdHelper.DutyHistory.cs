/*
 * Reads and writes rows of the CHRIST_DUTY_HISTORY table in a Firebird database for the
 * DbCmdHelper partial class, moving data between the database and DataRows of a DsUCMS dataset.
 * The select method fills the dataset's CHRIST_DUTY_HISTORY table, or one row the caller supplies,
 * with non-deleted records joined to member names and code texts. Insert and update each take one
 * DataRow, and delete takes a list of CDH_UID strings. Each of the four database methods follows
 * the same sequence: build SQL text and a list of FbParameter objects, get a connection from
 * dbConDataHelper, call CommUtility.fClose_mSystem_DbConnect, run the statement in a transaction
 * that is committed or rolled back, rethrow errors with a fixed message prefix, and dispose the
 * command and connection in finally. The fOrganizationMapSelect overloads at the end only forward
 * to a fuller overload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.Xpf.Grid;

using ChurchManager.Library;

namespace ChurchManager {
    public partial class DbCmdHelper {


        /// <summary>
        /// Loads duty history rows filtered by member sequence numbers and, optionally, by
        /// CDH_LV_SEQ values. When argChristRow is null, each result becomes a new row added to
        /// christData's CHRIST_DUTY_HISTORY table. When argChristRow is given, only the first
        /// result is copied into it and nothing is added to the table. The two filter lists are
        /// ANDed together, and the entries within one list are ORed.
        /// </summary>
        protected internal void fChrist_Duty_Pop_Select(DsUCMS christData, DataRow argChristRow, System.Collections.ArrayList argChristSEQ, System.Collections.ArrayList argChristLv = null) {

            System.Text.StringBuilder StrSql = new System.Text.StringBuilder();
            List<FbParameter> selParams = new List<FbParameter>();

            // The joins use the code table twice under two aliases, so that CDH_DUTY and
            // CDH_POSITION each get their own cd_text. Left joins keep a history row even when its
            // member or code has no match; in that case the name or text column comes back null.
            StrSql.Append(@"
            select cdh_uid, cdh_lv_seq, cdh_accept_date, cdh_cm_seq, cm.cm_name as cdh_cm_name
                  , cdh_duty, cc_duty.cd_text as cdh_duty_txt
                  , cdh_position, cc_position.cd_text as cdh_position_txt
                  , cdh_church, cdh_church_id, cdh_pastor, cdh_pastor_id, cdh_register_datetime, cdh_mody_datetime 
                  , cdh_reg_cm_seq, cdh_reg_admin_seq, cdh_mod_cm_seq, cdh_mod_admin_seq 
                  , cdh_deleted ,cdh_add_int1, cdh_add_int2, cdh_add_int3, cdh_add_big, cdh_add_var1, cdh_add_var2, cdh_add_var3, cdh_add_bol1, cdh_add_bol2 
            from christ_duty_history 
                left join christ_member cm on (cdh_cm_seq = cm.cm_seq)
                left join christ_code cc_duty on (cdh_duty = cc_duty.cd_code)
                left join christ_code cc_position on (cdh_position = cc_position.cd_code)
            where cdh_deleted = 0
");

            string StrKeyTmp = "";
            string StrWhereTmp = "";
            string StrWherePre = " AND ";

            // Blank entries are skipped but keep their index in the parameter names. For example,
            // ["12", " ", "40"] appends "AND ( CDH_CM_SEQ = @CM_SEQ0 OR CDH_CM_SEQ = @CM_SEQ2 )".
            // If every entry is blank, no clause is added and members are not filtered.
            if (argChristSEQ != null && argChristSEQ.Count > 0) {
                StrKeyTmp = "";
                StrWhereTmp = "";
                for (int vRow = 0; vRow < argChristSEQ.Count; vRow++) {
                    if (!String.IsNullOrWhiteSpace(argChristSEQ[vRow].ToString())) {
                        StrWhereTmp += string.Format("{0} CDH_CM_SEQ = @CM_SEQ{1} ", StrKeyTmp, vRow);
                        // Values go in as parameters after trimming and removing single quotes.
                        // StrKeyTmp is empty for the first kept entry and " OR " after it, so the
                        // OR appears only between terms.
                        selParams.Add(new FbParameter("@CM_SEQ" + vRow, argChristSEQ[vRow].ToString().Trim().Replace("'", "")));
                        StrKeyTmp = " OR ";
                    }
                }
                if (!String.IsNullOrWhiteSpace(StrWhereTmp)) {
                    StrSql.Append(string.Format("{0} ( {1} )", StrWherePre, StrWhereTmp));
                }
            }

            // Uses the same pattern as the member filter, but on CDH_LV_SEQ with @LV_SEQn names.
            // StrKeyTmp and StrWhereTmp are reset first so nothing carries over from the member
            // clause.
            if (argChristLv != null && argChristLv.Count > 0) {
                StrKeyTmp = "";
                StrWhereTmp = "";
                for (int vRow = 0; vRow < argChristLv.Count; vRow++) {
                    if (!String.IsNullOrWhiteSpace(argChristLv[vRow].ToString())) {
                        StrWhereTmp += string.Format("{0} CDH_LV_SEQ = @LV_SEQ{1} ", StrKeyTmp, vRow);
                        selParams.Add(new FbParameter("@LV_SEQ" + vRow, argChristLv[vRow].ToString().Trim().Replace("'", "")));
                        StrKeyTmp = " OR ";
                    }
                }
                if (!String.IsNullOrWhiteSpace(StrWhereTmp)) {
                    StrSql.Append(string.Format("{0} ( {1} )", StrWherePre, StrWhereTmp));
                }
            }

            // Sorts the newest accept date first and, within one date, the highest CDH_LV_SEQ
            // first. This decides which record fills argChristRow when a single row is requested.
            StrSql.Append(" ORDER BY CDH_ACCEPT_DATE DESC, CDH_LV_SEQ DESC ");

            FbConnection fb_Con = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fb_Con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = StrSql.ToString();
            cmd.Parameters.AddRange(selParams.ToArray());
            try {
                // This helper is called with the new connection before BeginTransaction. The same
                // call precedes every transaction in this file.
                CommUtility.fClose_mSystem_DbConnect(fb_Con, dbConDataHelper.databaseServerType);

                FbTransaction fb_Tran = fb_Con.BeginTransaction();
                cmd.Transaction = fb_Tran;
                try {



                    FbDataReader drSelect = cmd.ExecuteReader();
                    while (drSelect.Read()) {

                        DataRow dr;
                        // Choosing between a new row and the caller's row decides whether results
                        // are appended to the table or written into an existing row.
                        if (argChristRow == null) {
                            dr = christData.Tables["CHRIST_DUTY_HISTORY"].NewRow();
                        } else {
                            dr = argChristRow;
                        }


                        // CDH_GRID_CHECKED is a dataset-only column that the query does not
                        // return. It is reset to false so each loaded row starts unchecked.
                        dr["CDH_GRID_CHECKED"] = false;


                        dr["CDH_UID"] = drSelect["CDH_UID"];
                        dr["CDH_LV_SEQ"] = drSelect["CDH_LV_SEQ"];
                        dr["CDH_ACCEPT_DATE"] = drSelect["CDH_ACCEPT_DATE"];
                        dr["CDH_CM_SEQ"] = drSelect["CDH_CM_SEQ"];
                        dr["CDH_CM_NAME"] = drSelect["CDH_CM_NAME"];
                        dr["CDH_DUTY"] = drSelect["CDH_DUTY"];
                        dr["CDH_DUTY_TXT"] = drSelect["CDH_DUTY_TXT"];
                        dr["CDH_POSITION"] = drSelect["CDH_POSITION"];
                        dr["CDH_POSITION_TXT"] = drSelect["CDH_POSITION_TXT"];
                        dr["CDH_CHURCH"] = drSelect["CDH_CHURCH"];
                        dr["CDH_CHURCH_ID"] = drSelect["CDH_CHURCH_ID"];
                        dr["CDH_PASTOR"] = drSelect["CDH_PASTOR"];
                        dr["CDH_PASTOR_ID"] = drSelect["CDH_PASTOR_ID"];
                        dr["CDH_REGISTER_DATETIME"] = drSelect["CDH_REGISTER_DATETIME"];
                        dr["CDH_MODY_DATETIME"] = drSelect["CDH_MODY_DATETIME"];
                        dr["CDH_REG_CM_SEQ"] = drSelect["CDH_REG_CM_SEQ"];
                        dr["CDH_REG_ADMIN_SEQ"] = drSelect["CDH_REG_ADMIN_SEQ"];
                        dr["CDH_MOD_CM_SEQ"] = drSelect["CDH_MOD_CM_SEQ"];
                        dr["CDH_MOD_ADMIN_SEQ"] = drSelect["CDH_MOD_ADMIN_SEQ"];
                        dr["CDH_DELETED"] = drSelect["CDH_DELETED"];


                        dr["CDH_ADD_INT1"] = drSelect["CDH_ADD_INT1"];
                        dr["CDH_ADD_INT2"] = drSelect["CDH_ADD_INT2"];
                        dr["CDH_ADD_INT3"] = drSelect["CDH_ADD_INT3"];
                        dr["CDH_ADD_BIG"] = drSelect["CDH_ADD_BIG"];
                        dr["CDH_ADD_VAR1"] = drSelect["CDH_ADD_VAR1"];
                        dr["CDH_ADD_VAR2"] = drSelect["CDH_ADD_VAR2"];
                        dr["CDH_ADD_VAR3"] = drSelect["CDH_ADD_VAR3"];
                        dr["CDH_ADD_BOL1"] = drSelect["CDH_ADD_BOL1"];
                        dr["CDH_ADD_BOL2"] = drSelect["CDH_ADD_BOL2"];


                        // Breaks before Rows.Add because the caller's row already belongs to a
                        // table, or is managed by the caller. Any later results are ignored.
                        if (argChristRow != null) break;
                        christData.Tables["CHRIST_DUTY_HISTORY"].Rows.Add(dr);
                    }

                    // The transaction is committed while the reader is still open. The reader is
                    // closed only afterwards, and only on the success path.
                    fb_Tran.Commit();
                    if (!drSelect.IsClosed) {
                        drSelect.Close();
                        drSelect.Dispose();
                        drSelect = null;
                    }
                } catch (Exception exforSelect) {
                    fb_Tran.Rollback();
                    throw new Exception(exforSelect.Message, exforSelect);
                }

            } catch (Exception exfor) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exfor.Message, exfor);
            } finally {
                // The finally block runs after success and after any rethrow, so the command and
                // connection are released either way.
                if (cmd != null) {
                    cmd.Dispose();
                    cmd = null;
                }
                if (fb_Con != null) {
                    if (fb_Con.State != ConnectionState.Closed) {
                        fb_Con.Close();
                    }
                    fb_Con.Dispose();
                    fb_Con = null;
                }
            }
        }


        /// <summary>
        /// Inserts one duty history row built from argRow and returns the CDH_LV_SEQ the database
        /// assigned. It returns -1 if the statement yields no value. The row must carry a non-blank
        /// CDH_CM_SEQ; otherwise an exception is thrown before any SQL is built.
        /// </summary>
        protected internal int fChrist_Duty_Pop_Insert(DataRow argRow) {

            if (argRow == null) {
                throw new Exception("등록할 데이터가 없습니다.");
            }
            if (argRow["CDH_CM_SEQ"] == null || argRow["CDH_CM_SEQ"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_CM_SEQ"].ToString())) {
                throw new Exception("등록할 인덱스키가 없습니다.");
            }

            int nRtn = -1;

            String StrInsPre = " INSERT INTO CHRIST_DUTY_HISTORY    ";
            String StrValPre = " VALUES ";
            String StrEndPre = " RETURNING CDH_LV_SEQ  ";
            // StrCoreCommaOrNot holds blanks for the first column and " , " after it. The column
            // list and value list stay aligned because every column append is paired with exactly
            // one value append.
            String StrCoreCommaOrNot = "  ";
            System.Text.StringBuilder StrSqlColumn = new System.Text.StringBuilder();
            System.Text.StringBuilder StrSqlValues = new System.Text.StringBuilder();
            List<FbParameter> insParams = new List<FbParameter>();


            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_UID");
            // CDH_UID is generated in the database with gen_uuid converted to text. argRow's own
            // CDH_UID is never read, so the caller learns the new UID only by reloading.
            StrSqlValues.Append(string.Format("{0} uuid_to_char(gen_uuid()) ", StrCoreCommaOrNot));
            StrCoreCommaOrNot = " , ";



            // The value is computed per member as one more than that member's highest CDH_LV_SEQ,
            // or 1 if none exists. For example, existing values 1, 2 and 5 give 6, and a member
            // with no history gets COALESCE(NULL, 1) = 1. Rows flagged as deleted count toward the
            // maximum because the subquery does not filter on CDH_DELETED.
            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_LV_SEQ");
            StrSqlValues.Append(string.Format(" ( SELECT COALESCE( (MAX(CDH_LV_SEQ) + 1), {0} ) FROM CHRIST_DUTY_HISTORY ", "1"));
            StrSqlValues.Append("  WHERE  ( CDH_CM_SEQ = @LV_CM_SEQ ) )");
            // The subquery is the only parameterised part of the INSERT. Every other value is
            // turned into SQL text by the CommUtility helpers.
            insParams.Add(new FbParameter("@LV_CM_SEQ", argRow["CDH_CM_SEQ"].ToString().Trim().Replace("'", "")));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_ACCEPT_DATE");
            // From here on the separator is handed to each CommUtility value helper instead of
            // being appended in this method. Only the column list is built with a direct append of
            // StrCoreCommaOrNot.
            StrSqlValues.Append(CommUtility.fDataDbDateToSqlValue(argRow["CDH_ACCEPT_DATE"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_CM_SEQ");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_CM_SEQ"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_CM_NAME");
            StrSqlValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CDH_CM_NAME"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_DUTY");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_DUTY"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_DUTY_TXT");
            StrSqlValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CDH_DUTY_TXT"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_POSITION");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_POSITION"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_POSITION_TXT");
            StrSqlValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CDH_POSITION_TXT"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_CHURCH");
            StrSqlValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CDH_CHURCH"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_CHURCH_ID");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_CHURCH_ID"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_PASTOR");
            StrSqlValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CDH_PASTOR"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_PASTOR_ID");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_PASTOR_ID"], StrCoreCommaOrNot));


            // The two timestamp columns are added only when CommUtility.fDataDbNullToEmpty returns
            // false for the row's value. When the check returns true, the column is left out of
            // the INSERT and the database supplies whatever it assigns to omitted columns.
            if (!CommUtility.fDataDbNullToEmpty(argRow["CDH_REGISTER_DATETIME"])) {
                StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_REGISTER_DATETIME");
                StrSqlValues.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CDH_REGISTER_DATETIME"], StrCoreCommaOrNot));
            }
            if (!CommUtility.fDataDbNullToEmpty(argRow["CDH_MODY_DATETIME"])) {
                StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_MODY_DATETIME");
                StrSqlValues.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CDH_MODY_DATETIME"], StrCoreCommaOrNot));
            }
            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_REG_CM_SEQ");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_REG_CM_SEQ"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_REG_ADMIN_SEQ");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_REG_ADMIN_SEQ"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_MOD_CM_SEQ");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_MOD_CM_SEQ"], StrCoreCommaOrNot));

            StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_MOD_ADMIN_SEQ");
            StrSqlValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CDH_MOD_ADMIN_SEQ"], StrCoreCommaOrNot));

            // CDH_DELETED is added under the same condition as the timestamps and converted with
            // the bool helper. The select reads only rows where CDH_DELETED = 0.
            if (!CommUtility.fDataDbNullToEmpty(argRow["CDH_DELETED"])) {
                StrSqlColumn.Append(StrCoreCommaOrNot + "CDH_DELETED");
                StrSqlValues.Append(CommUtility.fDataDbBoolToSqlValue(argRow["CDH_DELETED"], StrCoreCommaOrNot));
            }

            FbConnection fb_Con = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fb_Con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // Assembles "INSERT INTO ... (columns) VALUES (values) RETURNING CDH_LV_SEQ". The
            // RETURNING clause makes ExecuteScalar yield the computed sequence value.
            cmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", StrInsPre, StrSqlColumn.ToString(), StrValPre, StrSqlValues.ToString(), StrEndPre);
            cmd.Parameters.AddRange(insParams.ToArray());
            try {
                CommUtility.fClose_mSystem_DbConnect(fb_Con, dbConDataHelper.databaseServerType);

                FbTransaction fb_Tran = fb_Con.BeginTransaction();
                cmd.Transaction = fb_Tran;
                try {
                    // The scalar is cast straight to int. A null result leaves nRtn at -1.
                    Object objExec = cmd.ExecuteScalar();
                    if (objExec != null) {
                        nRtn = (int)objExec;
                    }

                    fb_Tran.Commit();
                } catch (Exception exforInsert) {
                    fb_Tran.Rollback();
                    throw new Exception(exforInsert.Message, exforInsert);

                }

            } catch (Exception exfor) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exfor.Message, exfor);
            } finally {
                if (cmd != null) {
                    cmd.Dispose();
                    cmd = null;
                }

                if (fb_Con != null) {
                    if (fb_Con.State != ConnectionState.Closed) fb_Con.Close();
                    fb_Con.Dispose();
                    fb_Con = null;
                }
            }

            return nRtn;
        }

        /// <summary>
        /// Updates the row identified by the pair CDH_LV_SEQ and CDH_CM_SEQ, and returns 1 once the
        /// transaction commits, even if no row matched. Both key fields must be non-blank or an
        /// exception is thrown. Every editable column is written, and a blank value in argRow sets
        /// that column to null.
        /// </summary>
        protected internal int fChrist_Duty_Pop_Update(DataRow argRow) {


            if (argRow == null) {
                throw new Exception("수정 정보가 부족합니다.");
            }
            if (argRow["CDH_LV_SEQ"] == null || argRow["CDH_LV_SEQ"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_LV_SEQ"].ToString())) {
                throw new Exception("수정 LV 정보가 부족합니다.");
            }
            if (argRow["CDH_CM_SEQ"] == null || argRow["CDH_CM_SEQ"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_CM_SEQ"].ToString())) {
                throw new Exception("수정 SEQ 정보가 부족합니다.");
            }
            int nRtn = -1;

            String StrUpdPre = " UPDATE CHRIST_DUTY_HISTORY SET ";
            System.Text.StringBuilder StrSqlCore = new System.Text.StringBuilder();
            System.Text.StringBuilder StrSqlFilter = new System.Text.StringBuilder();
            List<FbParameter> updParams = new List<FbParameter>();
            string StrCorePre = " ";


            /// Filter ( where ..... )
            StrSqlFilter.Append(" WHERE (CDH_LV_SEQ = @W_LV_SEQ) AND (CDH_CM_SEQ = @W_CM_SEQ)  ");

            // The modification time is always set from the local clock, formatted as "yyyy-MM-dd
            // HH:mm:ss", whatever argRow holds. After this first assignment the separator becomes
            // " , ".
            StrSqlCore.Append(string.Format("{0} CDH_MODY_DATETIME = '{1}'", StrCorePre, System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            StrCorePre = " , ";

            // CDH_MOD_ADMIN_SEQ is always set to 0. CDH_MOD_CM_SEQ, the registration columns and
            // CDH_DELETED are not touched by this UPDATE.
            StrSqlCore.Append(string.Format("{0} CDH_MOD_ADMIN_SEQ = 0", StrCorePre));


            // A non-blank accept date is cast to DateTime and written as a date-only literal. A
            // value in the column that is not a DateTime therefore throws here, before the command
            // is built.
            if (argRow["CDH_ACCEPT_DATE"] == null || argRow["CDH_ACCEPT_DATE"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_ACCEPT_DATE"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_ACCEPT_DATE = null", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_ACCEPT_DATE = '{1}'", StrCorePre, ((DateTime)argRow["CDH_ACCEPT_DATE"]).ToString("yyyy-MM-dd")));
            }
            // The SET value for CDH_CM_SEQ comes from the same row field as the WHERE key
            // @W_CM_SEQ, so this UPDATE cannot move a record to another member.
            if (argRow["CDH_CM_SEQ"] == null || argRow["CDH_CM_SEQ"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_CM_SEQ"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_CM_SEQ = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_CM_SEQ = @CDH_CM_SEQ ", StrCorePre));
                updParams.Add(new FbParameter("@CDH_CM_SEQ", argRow["CDH_CM_SEQ"].ToString()));
            }
            // Each remaining field follows one rule: a null, DBNull or whitespace value writes SQL
            // null, and any other value is bound as a parameter from its ToString text.
            if (argRow["CDH_CM_NAME"] == null || argRow["CDH_CM_NAME"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_CM_NAME"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_CM_NAME = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_CM_NAME = @CDH_CM_NAME", StrCorePre));
                updParams.Add(new FbParameter("@CDH_CM_NAME", argRow["CDH_CM_NAME"].ToString()));
            }
            if (argRow["CDH_DUTY"] == null || argRow["CDH_DUTY"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_DUTY"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_DUTY = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_DUTY = @CDH_DUTY ", StrCorePre));
                updParams.Add(new FbParameter("@CDH_DUTY", argRow["CDH_DUTY"].ToString()));
            }
            if (argRow["CDH_DUTY_TXT"] == null || argRow["CDH_DUTY_TXT"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_DUTY_TXT"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_DUTY_TXT = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_DUTY_TXT = @CDH_DUTY_TXT", StrCorePre));
                updParams.Add(new FbParameter("@CDH_DUTY_TXT", argRow["CDH_DUTY_TXT"].ToString()));
            }
            if (argRow["CDH_POSITION"] == null || argRow["CDH_POSITION"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_POSITION"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_POSITION = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_POSITION = @CDH_POSITION ", StrCorePre));
                updParams.Add(new FbParameter("@CDH_POSITION", argRow["CDH_POSITION"].ToString()));
            }
            if (argRow["CDH_POSITION_TXT"] == null || argRow["CDH_POSITION_TXT"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_POSITION_TXT"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_POSITION_TXT = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_POSITION_TXT = @CDH_POSITION_TXT", StrCorePre));
                updParams.Add(new FbParameter("@CDH_POSITION_TXT", argRow["CDH_POSITION_TXT"].ToString()));
            }
            if (argRow["CDH_CHURCH"] == null || argRow["CDH_CHURCH"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_CHURCH"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_CHURCH = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_CHURCH = @CDH_CHURCH", StrCorePre));
                updParams.Add(new FbParameter("@CDH_CHURCH", argRow["CDH_CHURCH"].ToString()));
            }
            if (argRow["CDH_CHURCH_ID"] == null || argRow["CDH_CHURCH_ID"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_CHURCH_ID"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_CHURCH_ID = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_CHURCH_ID = @CDH_CHURCH_ID ", StrCorePre));
                updParams.Add(new FbParameter("@CDH_CHURCH_ID", argRow["CDH_CHURCH_ID"].ToString()));
            }
            if (argRow["CDH_PASTOR"] == null || argRow["CDH_PASTOR"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_PASTOR"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_PASTOR = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_PASTOR = @CDH_PASTOR", StrCorePre));
                updParams.Add(new FbParameter("@CDH_PASTOR", argRow["CDH_PASTOR"].ToString()));
            }
            if (argRow["CDH_PASTOR_ID"] == null || argRow["CDH_PASTOR_ID"] == System.DBNull.Value || String.IsNullOrWhiteSpace(argRow["CDH_PASTOR_ID"].ToString())) {
                StrSqlCore.Append(string.Format("{0} CDH_PASTOR_ID = null ", StrCorePre));
            } else {
                StrSqlCore.Append(string.Format("{0} CDH_PASTOR_ID = @CDH_PASTOR_ID ", StrCorePre));
                updParams.Add(new FbParameter("@CDH_PASTOR_ID", argRow["CDH_PASTOR_ID"].ToString()));
            }

            // The key parameters are added last, but Firebird matches parameters by name here, so
            // their position in the list does not matter.
            updParams.Add(new FbParameter("@W_LV_SEQ", argRow["CDH_LV_SEQ"].ToString()));
            updParams.Add(new FbParameter("@W_CM_SEQ", argRow["CDH_CM_SEQ"].ToString()));


            FbConnection fb_Con = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fb_Con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = string.Format("{0} {1} {2} ", StrUpdPre, StrSqlCore.ToString(), StrSqlFilter.ToString());
            cmd.Parameters.AddRange(updParams.ToArray());
            try {
                CommUtility.fClose_mSystem_DbConnect(fb_Con, dbConDataHelper.databaseServerType);

                FbTransaction fb_Tran = fb_Con.BeginTransaction();
                cmd.Transaction = fb_Tran;
                try {
                    cmd.ExecuteNonQuery();
                    fb_Tran.Commit();
                    nRtn = 1;
                } catch (Exception exError) {
                    // On failure, the command and connection are disposed and set to null before
                    // rethrowing. The null checks in finally then skip them, so nothing is
                    // released twice.
                    fb_Tran.Rollback();
                    cmd.Dispose();
                    cmd = null;

                    fb_Con.Close();
                    fb_Con.Dispose();
                    fb_Con = null;

                    throw new Exception(exError.Message, exError);
                }

            } catch (Exception exfor) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exfor.Message, exfor);
            } finally {
                if (cmd != null) {
                    cmd.Dispose();
                    cmd = null;
                }
                if (fb_Con != null) {
                    if (fb_Con.State != ConnectionState.Closed) fb_Con.Close();
                    fb_Con.Dispose();
                    fb_Con = null;
                }
            }

            return nRtn;
        }

        /// <summary>
        /// Physically deletes every duty history row whose CDH_UID is in arg_UidList and returns
        /// the number of rows removed. A null or empty list returns -1 without opening a
        /// connection.
        /// </summary>
        protected internal int fChrist_Duty_Pop_Delete(List<string> arg_UidList) {

            int nRtn = -1;

            if (arg_UidList == null) {
                return -1;
            }

            if (arg_UidList.Count == 0) {
                return -1;
            }

            System.Text.StringBuilder StrSqlKeys = new System.Text.StringBuilder();
            List<FbParameter> uidParams = new List<FbParameter>();
            string StrSqlKeyCore = "";
            int nKeyIdx = 0;

            // Builds one placeholder per entry. For example, two UIDs give "IN (@UID0, @UID1)". A
            // null entry is bound as an empty string, and duplicate UIDs just repeat a match.
            foreach (string strUid in arg_UidList) {
                StrSqlKeys.Append(StrSqlKeyCore + "@UID" + nKeyIdx);
                uidParams.Add(new FbParameter("@UID" + nKeyIdx, strUid ?? ""));
                nKeyIdx++;
                if (StrSqlKeyCore == "") StrSqlKeyCore = ", ";
            }

            FbConnection fb_Con = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fb_Con.CreateCommand();

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = string.Format(
                "DELETE FROM CHRIST_DUTY_HISTORY WHERE CDH_UID IN ({0}) ",
                StrSqlKeys.ToString());
            cmd.Parameters.AddRange(uidParams.ToArray());
            try {

                CommUtility.fClose_mSystem_DbConnect(fb_Con, dbConDataHelper.databaseServerType);

                FbTransaction fb_Tran = fb_Con.BeginTransaction();
                cmd.Transaction = fb_Tran;
                try {
                    // ExecuteNonQuery's count becomes the return value. That value is returned
                    // only if the commit also succeeds, because any failure rethrows instead.
                    nRtn = cmd.ExecuteNonQuery();
                    fb_Tran.Commit();
                } catch (Exception exError) {
                    fb_Tran.Rollback();
                    throw new Exception(exError.Message, exError);
                }
            } catch (Exception exfor) {
                // Delete failures are wrapped with a different fixed message prefix than the other
                // three methods use.
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요" + "\n" + exfor.Message, exfor);
            } finally {
                // Unlike the other methods, finally disposes and closes without null checks. This
                // works because cmd and fb_Con are never set to null before this point.
                cmd.Dispose();
                cmd = null;

                fb_Con.Close();
                fb_Con.Dispose();
                fb_Con = null;
            }
            return nRtn;
        }
        /// <summary>
        /// Forwards to the six-argument overload with the second, third, fourth and sixth arguments
        /// null and argGetAllColumn false.
        /// </summary>
        protected internal void fOrganizationMapSelect(DsUCMS christData) {
            this.fOrganizationMapSelect(christData, null, null, null, false, null);
        }

        /// <summary>
        /// Forwards the year list and the column flag, and passes null for both leading filter
        /// arguments and for the type list.
        /// </summary>
        protected internal void fOrganizationMapSelect(DsUCMS christData, ArrayList argOrgYear, bool argGetAllColumn) {
            this.fOrganizationMapSelect(christData, null, null, argOrgYear, argGetAllColumn, null);
        }

        /// <summary>
        /// Same forwarding as the year-only overload, but also passes argOrgType as the sixth
        /// argument.
        /// </summary>
        protected internal void fOrganizationMapSelect(DsUCMS christData, ArrayList argOrgYear, bool argGetAllColumn, ArrayList argOrgType) {
            this.fOrganizationMapSelect(christData, null, null, argOrgYear, argGetAllColumn, argOrgType);
        }
    }
}
