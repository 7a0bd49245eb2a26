/*
 * Reads and writes member grade history rows in CHRIST_GRADE_HISTORY in a Firebird database, and
 * also deletes organization history rows. Every method follows the same path. It builds SQL text,
 * mostly with named parameters, and gets a connection from dbConDataHelper. It calls
 * CommUtility.fClose_mSystem_DbConnect with the server type, starts a transaction and runs one
 * statement. On success it commits; on failure it rolls back and rethrows inside a wrapping
 * exception. The select fills a DsUCMS table or one given DataRow, the insert returns the level
 * number it generated, the update rewrites the row matched by level and member keys, and the
 * deletes return affected row counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Windows;

using FirebirdSql.Data.FirebirdClient;
using System.Net.NetworkInformation;

using System.Security.Cryptography;
using System.Collections;
using System.ServiceModel;

using System.Net.Sockets;

using ChurchManager.Library;



namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Removes organization history rows for one member and level. It deletes them for good, or
        /// sets COH_DELETED = 1 when argIsPDelete is false. It returns the ExecuteNonQuery count,
        /// so 0 means no row matched. Every failure throws, so -1 is never returned.
        /// </summary>
        protected internal int fChrist_Organ_Pop_Delete(long argCM_SEQ, int argCOH_LV, bool argIsPDelete)
        {
            int intRetCode = -1;
            //FbConnection 및 FbTransaction 개체를 생성한다.
            FbConnection cn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = cn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            if (argIsPDelete == true)
            {

                // Both keys are numeric types, so their text is a plain number. For argCM_SEQ 12
                // and argCOH_LV 3 the filter reads COH_CM_SEQ = 12 AND COH_LV_SEQ = 3.
                cmd.CommandText = string.Format("DELETE FROM CHRIST_ORGANIZATION_HISTORY WHERE (COH_CM_SEQ = {0} AND COH_LV_SEQ = {1})"
                                    , argCM_SEQ.ToString(), argCOH_LV.ToString());
            }
            else
            {
                // Soft delete: the row stays in the table with its flag set, matched by the same
                // key pair as the hard delete.
                cmd.CommandText = string.Format("UPDATE CHRIST_ORGANIZATION_HISTORY SET COH_DELETED = 1 where (COH_CM_SEQ = {0} AND COH_LV_SEQ = {1})"
                                    , argCM_SEQ.ToString(), argCOH_LV.ToString());
            }

            try
            {
                // Runs on cn with the configured server type before the transaction starts.
                // BeginTransaction needs an open connection, so this call has to stay ahead of it.
                CommUtility.fClose_mSystem_DbConnect(cn, dbConDataHelper.databaseServerType);

                //트랜잭션을 시작한다.
                FbTransaction t1 = cn.BeginTransaction();

                // A command on a connection with a pending local transaction must be bound to that
                // transaction, or execution fails.
                cmd.Transaction = t1;

                try
                {
                    //쿼리실행
                    intRetCode = cmd.ExecuteNonQuery();

                    // 커밋
                    t1.Commit();
                }
                catch (Exception ex)
                {
                    //롤백 	
                    t1.Rollback();
                    // Rethrows with the same message after rollback. The outer catch then adds the
                    // user-facing prefix, so callers get two layers of wrapping around the
                    // original error.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Also catches failures from the connection step and from BeginTransaction, which
                // happen before t1 exists and so need no rollback.
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                cmd.Dispose();
                cmd = null;

                // cmd is disposed before the connection it was created from. cn is closed here on
                // both success and failure.
                cn.Close();
                cn.Dispose();
                cn = null;
            }

            return intRetCode;
        }

        /// <summary>
        /// Loads grade history rows that are not marked deleted, optionally narrowed to lists of
        /// member numbers and level numbers. With argChristRow null, each record becomes a new row
        /// added to the CHRIST_GRADE_HISTORY table of christData. With a row given, only the first
        /// record in sort order is copied into it and nothing is added. If no record matches, the
        /// given row is left unchanged.
        /// </summary>
        protected internal void fChrist_Grade_PoP_Select(DsUCMS christData, System.Data.DataRow argChristRow, System.Collections.ArrayList argChristSEQ, System.Collections.ArrayList argChristLv)
        {

            System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
            sbSQL.Append(" SELECT CGH_UID, CGH_LV_SEQ, CGH_ACCEPT_DATE, CGH_CM_SEQ, CGH_CM_NAME, CGH_GRADE, CGH_GRADE_TXT ");
            sbSQL.Append(" ,CGH_CHURCH, CGH_CHURCH_ID, CGH_PASTOR, CGH_PASTOR_ID, CGH_REGISTER_DATETIME, CGH_MODY_DATETIME ");
            sbSQL.Append(" ,CGH_REG_CM_SEQ, CGH_REG_ADMIN_SEQ, CGH_MOD_CM_SEQ, CGH_MOD_ADMIN_SEQ ");
            sbSQL.Append(" ,CGH_DELETED ,CGH_ADD_INT1, CGH_ADD_INT2, CGH_ADD_INT3, CGH_ADD_BIG, CGH_ADD_VAR1, CGH_ADD_VAR2, CGH_ADD_VAR3, CGH_ADD_BOL1, CGH_ADD_BOL2 ");
            sbSQL.Append(" FROM CHRIST_GRADE_HISTORY ");
            sbSQL.Append("     LEFT OUTER JOIN CHRIST_MEMBER CM ON ( CHRIST_GRADE_HISTORY.CGH_CM_SEQ = CM.CM_SEQ) ");
            // Starting WHERE with the deleted flag lets each optional filter below be appended
            // with a plain AND.
            sbSQL.Append(" WHERE ( CGH_DELETED = 0 )");

            string comma = "";
            string sbWhere = "";
            string header = " AND ";
            // Collects parameter names and values while the SQL text grows, so both filter lists
            // can be bound to the command in one pass later.
            List<KeyValuePair<string, object>> sqlParams = new List<KeyValuePair<string, object>>();

            if (argChristSEQ != null && argChristSEQ.Count > 0)
            {
                comma = "";
                sbWhere = "";
                // Blank entries are skipped but still use up an index, so names can have gaps. For
                // {"5", " ", "7"} the text becomes CGH_CM_SEQ = @CM_SEQ0 OR CGH_CM_SEQ = @CM_SEQ2,
                // bound to 5 and 7. Every element must be non-null because ToString is called on
                // it.
                for (int i = 0; i < argChristSEQ.Count; i++)
                {
                    if (!string.IsNullOrWhiteSpace(argChristSEQ[i].ToString()))
                    {
                        string paramName = "@CM_SEQ" + i.ToString();
                        sbWhere = sbWhere + string.Format("{0} CGH_CM_SEQ = {1} ", comma, paramName);
                        // Values are bound as trimmed strings with apostrophes removed, not as
                        // numbers.
                        sqlParams.Add(new KeyValuePair<string, object>(paramName, argChristSEQ[i].ToString().Trim().Replace("'", "")));
                        comma = " OR ";
                    }


                }
                // If every entry was blank, no clause is added and this list does not filter at
                // all.
                if (!string.IsNullOrWhiteSpace(sbWhere))
                {
                    // The entries are ORed inside parentheses, so the group combines correctly
                    // with the deleted filter and the level group.
                    sbSQL.Append(string.Format("{0} ( {1} )", header, sbWhere));
                }
            }

            // Same pattern for level numbers, with @LV_SEQ names. This group is ANDed with the
            // member group, so a row must match one listed member and one listed level.
            if (argChristLv != null && argChristLv.Count > 0)
            {
                comma = "";
                sbWhere = "";
                for (int i = 0; i < argChristLv.Count; i++)
                {
                    if (!string.IsNullOrWhiteSpace(argChristLv[i].ToString()))
                    {
                        string paramName = "@LV_SEQ" + i.ToString();
                        sbWhere = sbWhere + string.Format("{0} CGH_LV_SEQ = {1} ", comma, paramName);
                        sqlParams.Add(new KeyValuePair<string, object>(paramName, argChristLv[i].ToString().Trim().Replace("'", "")));
                        comma = " OR ";
                    }
                }
                if (!string.IsNullOrWhiteSpace(sbWhere))
                {
                    sbSQL.Append(string.Format("{0} ( {1} )", header, sbWhere));
                }

            }




            // Newest accept date first. When argChristRow is given, this order decides which
            // single record is copied into it.
            sbSQL.Append(" ORDER BY CGH_ACCEPT_DATE DESC, CGH_LV_SEQ DESC, CGH_CM_SEQ DESC ");


            //FbConnection 및 FbTransaction 개체를 생성한다.
            FbConnection cn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = cn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = sbSQL.ToString();

            // Parameter names come from the same loops that wrote them into the text, so every
            // placeholder has exactly one bound value.
            foreach (KeyValuePair<string, object> sqlParam in sqlParams)
            {
                cmd.Parameters.AddWithValue(sqlParam.Key, sqlParam.Value);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(cn, dbConDataHelper.databaseServerType);

                //트랜잭션을 시작한다.
                FbTransaction t1 = cn.BeginTransaction();

                cmd.Transaction = t1;

                DataRow dr;

                try
                {
                    FbDataReader dataReader = cmd.ExecuteReader();

                    while (dataReader.Read())
                    {

                        // A fresh row per record in list mode; in single-row mode the caller's row
                        // is overwritten.
                        if (argChristRow == null)
                        {
                            dr = christData.Tables["CHRIST_GRADE_HISTORY"].NewRow();
                        }
                        else
                        {
                            dr = argChristRow;
                        }

                        // CGH_GRID_CHECKED is not in the SELECT. The target table must have this
                        // column, and every loaded row starts unchecked.
                        dr["CGH_GRID_CHECKED"] = false;
                        // Columns are copied one to one by name, so each selected column needs a
                        // column of the same name in the target table. DBNull values carry over as
                        // DBNull.
                        dr["CGH_UID"] = dataReader["CGH_UID"];
                        dr["CGH_LV_SEQ"] = dataReader["CGH_LV_SEQ"];
                        dr["CGH_ACCEPT_DATE"] = dataReader["CGH_ACCEPT_DATE"];
                        dr["CGH_CM_SEQ"] = dataReader["CGH_CM_SEQ"];
                        dr["CGH_CM_NAME"] = dataReader["CGH_CM_NAME"];
                        dr["CGH_GRADE"] = dataReader["CGH_GRADE"];
                        dr["CGH_GRADE_TXT"] = dataReader["CGH_GRADE_TXT"];

                        dr["CGH_CHURCH"] = dataReader["CGH_CHURCH"];
                        dr["CGH_CHURCH_ID"] = dataReader["CGH_CHURCH_ID"];
                        dr["CGH_PASTOR"] = dataReader["CGH_PASTOR"];
                        dr["CGH_PASTOR_ID"] = dataReader["CGH_PASTOR_ID"];
                        dr["CGH_REGISTER_DATETIME"] = dataReader["CGH_REGISTER_DATETIME"];
                        dr["CGH_MODY_DATETIME"] = dataReader["CGH_MODY_DATETIME"];

                        dr["CGH_REG_CM_SEQ"] = dataReader["CGH_REG_CM_SEQ"];
                        dr["CGH_REG_ADMIN_SEQ"] = dataReader["CGH_REG_ADMIN_SEQ"];
                        dr["CGH_MOD_CM_SEQ"] = dataReader["CGH_MOD_CM_SEQ"];
                        dr["CGH_MOD_ADMIN_SEQ"] = dataReader["CGH_MOD_ADMIN_SEQ"];
                        dr["CGH_DELETED"] = dataReader["CGH_DELETED"];

                        dr["CGH_ADD_INT1"] = dataReader["CGH_ADD_INT1"];
                        dr["CGH_ADD_INT2"] = dataReader["CGH_ADD_INT2"];
                        dr["CGH_ADD_INT3"] = dataReader["CGH_ADD_INT3"];
                        dr["CGH_ADD_BIG"] = dataReader["CGH_ADD_BIG"];
                        dr["CGH_ADD_VAR1"] = dataReader["CGH_ADD_VAR1"];
                        dr["CGH_ADD_VAR2"] = dataReader["CGH_ADD_VAR2"];
                        dr["CGH_ADD_VAR3"] = dataReader["CGH_ADD_VAR3"];
                        dr["CGH_ADD_BOL1"] = dataReader["CGH_ADD_BOL1"];
                        dr["CGH_ADD_BOL2"] = dataReader["CGH_ADD_BOL2"];


                        // In single-row mode the loop stops after the first record, and the row is
                        // not added to christData.
                        if (argChristRow != null)
                        {
                            break;
                        }
                        else
                            christData.Tables["CHRIST_GRADE_HISTORY"].Rows.Add(dr);

                    }

                    // 커밋
                    t1.Commit();

                    if (dataReader.IsClosed == false)
                    {
                        dataReader.Close();
                        dataReader.Dispose();
                        dataReader = null;
                    }
                }
                catch (Exception ex)
                {
                    //롤백 합니다.	
                    t1.Rollback();
                    throw new Exception(ex.Message, ex);
                }

            }
            catch (Exception ex)
            {
                // Any failure, including a filter value the server rejects, surfaces with the
                // database-settings message prefix.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (cn != null)
                {
                    // Closes the connection only if it is not already closed, then disposes it.
                    if (cn.State != ConnectionState.Closed)
                    {
                        cn.Close();
                    }

                    cn.Dispose();
                    cn = null;
                }
            }
        }

        /// <summary>
        /// Inserts one grade history row from argRow and returns the level number the database
        /// assigned to it. CGH_CM_SEQ is required because the new level is computed per member; the
        /// other columns may be empty. The UID and the level are generated inside the INSERT, so
        /// the caller's values for those two columns are ignored.
        /// </summary>
        protected internal int fChrist_Grade_Pop_Insert(System.Data.DataRow argRow)
        {
            //삽입 결과 팝업 처리
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            // Null, DBNull and whitespace-only values are all rejected before any SQL is built.
            if (argRow["CGH_CM_SEQ"] == null || argRow["CGH_CM_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_CM_SEQ"].ToString()))
            {
                throw new Exception("등록할 인덱스키가 없습니다.");
            }

            int intRetCode = -1;

            string sqlInsert = " INSERT INTO CHRIST_GRADE_HISTORY    ";
            string sqlValues = " VALUES ";

            // RETURNING makes the INSERT yield the generated level, which ExecuteScalar reads
            // below.
            string sqlDataBase = " RETURNING CGH_LV_SEQ  ";

            // addDot is the separator before each column and value: blank for the first pair, then
            // a comma for the rest. This keeps both lists the same length and order.
            string addDot = "  ";

            System.Text.StringBuilder sbColumns = new System.Text.StringBuilder();
            System.Text.StringBuilder sbValues = new System.Text.StringBuilder();

            sbColumns.Append(addDot + "CGH_UID");
            // The UID comes from Firebird's gen_uuid in text form, so each inserted row gets a new
            // UID whatever argRow holds.
            sbValues.Append(string.Format("{0} uuid_to_char(gen_uuid()) ", addDot));

            addDot = ", ";

            sbColumns.Append(addDot + "CGH_LV_SEQ");
            // The level is one past the member's highest level, or 1 when the member has none.
            // With levels 1, 2 and 3 the new row gets 4. With no rows MAX is null, null + 1 is
            // null, and COALESCE yields 1. The subquery does not filter on CGH_DELETED, so levels
            // of soft-deleted rows still count.
            sbValues.Append(string.Format("{0} ( SELECT COALESCE( (MAX(CGH_LV_SEQ) + 1), {1} ) FROM CHRIST_GRADE_HISTORY ", addDot, "1"));
            // The member key in this subquery is the only bound parameter; every other value is
            // put into the SQL text through the CommUtility helpers.
            sbValues.Append(string.Format("  WHERE  ( CGH_CM_SEQ = {0} ) )", "@KEY_CM_SEQ"));



            sbColumns.Append(addDot + "CGH_ACCEPT_DATE");
            // Each helper receives the column value and the current separator. Its output is
            // appended to the value list in the same position as the column name.
            sbValues.Append(CommUtility.fDataDbDateToSqlValue(argRow["CGH_ACCEPT_DATE"], addDot));


            sbColumns.Append(addDot + "CGH_CM_SEQ");
            sbValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CGH_CM_SEQ"], addDot));

            sbColumns.Append(addDot + "CGH_CM_NAME");
            sbValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CGH_CM_NAME"], addDot));

            sbColumns.Append(addDot + "CGH_GRADE");
            sbValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CGH_GRADE"], addDot));

            sbColumns.Append(addDot + "CGH_GRADE_TXT");
            sbValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CGH_GRADE_TXT"], addDot));


            sbColumns.Append(addDot + "CGH_CHURCH");
            sbValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CGH_CHURCH"], addDot));

            sbColumns.Append(addDot + "CGH_CHURCH_ID");
            sbValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CGH_CHURCH_ID"], addDot));

            sbColumns.Append(addDot + "CGH_PASTOR");
            sbValues.Append(CommUtility.fDataDbStrToSqlValue(argRow["CGH_PASTOR"], addDot));

            sbColumns.Append(addDot + "CGH_PASTOR_ID");
            sbValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CGH_PASTOR_ID"], addDot));

            // These two timestamps are included only when fDataDbNullToEmpty returns false.
            // Otherwise the column is left out of the INSERT and the database gives it its default
            // or null.
            if (!CommUtility.fDataDbNullToEmpty(argRow["CGH_REGISTER_DATETIME"]))
            {
                sbColumns.Append(addDot + "CGH_REGISTER_DATETIME");
                sbValues.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CGH_REGISTER_DATETIME"], addDot));
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["CGH_MODY_DATETIME"]))
            {
                sbColumns.Append(addDot + "CGH_MODY_DATETIME");
                sbValues.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CGH_MODY_DATETIME"], addDot));
            }


            sbColumns.Append(addDot + "CGH_REG_CM_SEQ");
            sbValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CGH_REG_CM_SEQ"], addDot));

            sbColumns.Append(addDot + "CGH_REG_ADMIN_SEQ");
            sbValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CGH_REG_ADMIN_SEQ"], addDot));

            sbColumns.Append(addDot + "CGH_MOD_CM_SEQ");
            sbValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CGH_MOD_CM_SEQ"], addDot));

            sbColumns.Append(addDot + "CGH_MOD_ADMIN_SEQ");
            sbValues.Append(CommUtility.fDataDbIntToSqlValue(argRow["CGH_MOD_ADMIN_SEQ"], addDot));


            // CGH_DELETED follows the same rule, written through the boolean helper.
            if (!CommUtility.fDataDbNullToEmpty(argRow["CGH_DELETED"]))
            {
                sbColumns.Append(addDot + "CGH_DELETED");
                sbValues.Append(CommUtility.fDataDbBoolToSqlValue(argRow["CGH_DELETED"], addDot));
            }


            //FbConnection 및 FbTransaction 개체를 생성한다.
            FbConnection cn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = cn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            // Assembles INSERT INTO table (columns) VALUES (values) RETURNING CGH_LV_SEQ.
            cmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", sqlInsert, sbColumns.ToString(), sqlValues, sbValues.ToString(), sqlDataBase);
            // Bound as a trimmed string with apostrophes removed, the same way the select binds
            // member numbers.
            cmd.Parameters.AddWithValue("@KEY_CM_SEQ", argRow["CGH_CM_SEQ"].ToString().Trim().Replace("'", ""));

            try
            {
                CommUtility.fClose_mSystem_DbConnect(cn, dbConDataHelper.databaseServerType);

                //트랜잭션을 시작한다.
                FbTransaction t1 = cn.BeginTransaction();

                cmd.Transaction = t1;

                try
                {

                    //쿼리실행
                    object obj = cmd.ExecuteScalar();
                    // A null result leaves -1. Otherwise the returned level is unboxed as int, so
                    // it must arrive as an int.
                    if (obj != null)
                    {
                        intRetCode = (int)obj;
                    }

                    // 커밋
                    t1.Commit();
                }
                catch (Exception ex)
                {
                    //롤백 	
                    t1.Rollback();
                    throw new Exception(ex.Message, ex);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (cn != null)
                {
                    if (cn.State != ConnectionState.Closed)
                    {
                        cn.Close();
                    }

                    cn.Dispose();
                    cn = null;
                }
            }

            return intRetCode;
        }

        /// <summary>
        /// Rewrites every editable column of the grade history row matched by level and member
        /// number, and stamps the modification time. Blank or null values in argRow are written as
        /// SQL null rather than skipped, so the row ends up mirroring argRow. Returns 1 once the
        /// commit succeeds, even if the WHERE matched no row, since the affected count is not read.
        /// </summary>
        protected internal int fChrist_Grade_Pop_Update(System.Data.DataRow argRow)
        {
            int intRetCode = -1;

            if (argRow == null)
            {
                throw new Exception("수정 정보가 부족합니다.");
            }

            if (argRow["CGH_LV_SEQ"] == null || argRow["CGH_LV_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_LV_SEQ"].ToString()))
            {
                throw new Exception("수정 LV 정보가 부족합니다.");
            }
            if (argRow["CGH_CM_SEQ"] == null || argRow["CGH_CM_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_CM_SEQ"].ToString()))
            {
                throw new Exception("수정 SEQ 정보가 부족합니다.");
            }

            string sqlHeader = " UPDATE CHRIST_GRADE_HISTORY SET ";
            System.Text.StringBuilder sbSet = new System.Text.StringBuilder();
            System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();
            List<KeyValuePair<string, object>> sqlParams = new List<KeyValuePair<string, object>>();

            string comma = " ";


            //업데이트와 등록 정보
            sbWhere.Append(" WHERE (CGH_LV_SEQ = @W_CGH_LV_SEQ) AND (CGH_CM_SEQ = @W_CGH_CM_SEQ)  ");
            // The WHERE keys are bound as strings from argRow. Both are checked above, so the
            // statement is always limited to that key pair.
            sqlParams.Add(new KeyValuePair<string, object>("@W_CGH_LV_SEQ", argRow["CGH_LV_SEQ"].ToString()));
            sqlParams.Add(new KeyValuePair<string, object>("@W_CGH_CM_SEQ", argRow["CGH_CM_SEQ"].ToString()));


            // The modification time comes from the local clock, formatted yyyy-MM-dd HH:mm:ss and
            // written as a literal. CGH_MODY_DATETIME in argRow is not used.
            sbSet.Append(string.Format("{0} CGH_MODY_DATETIME = '{1}'", comma, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            comma = " , ";

            // CGH_MOD_ADMIN_SEQ is set to 0 on every update, whatever argRow holds.
            sbSet.Append(string.Format("{0} CGH_MOD_ADMIN_SEQ = 0", comma));

            // The accept date is written as a yyyy-MM-dd literal. A non-empty value must be a
            // DateTime, because it is cast directly.
            if (argRow["CGH_ACCEPT_DATE"] == null || argRow["CGH_ACCEPT_DATE"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_ACCEPT_DATE"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_ACCEPT_DATE = null", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_ACCEPT_DATE = '{1}'", comma, ((DateTime)argRow["CGH_ACCEPT_DATE"]).ToString("yyyy-MM-dd")));
            }


            // Each remaining column uses the same rule: null, DBNull or whitespace becomes SQL
            // null, and any other value is bound untrimmed as its string form. For example, a
            // CGH_CM_NAME of three spaces clears the name.
            if (argRow["CGH_CM_SEQ"] == null || argRow["CGH_CM_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_CM_SEQ"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_CM_SEQ = null ", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_CM_SEQ = @CGH_CM_SEQ ", comma));
                sqlParams.Add(new KeyValuePair<string, object>("@CGH_CM_SEQ", argRow["CGH_CM_SEQ"].ToString()));
            }

            if (argRow["CGH_CM_NAME"] == null || argRow["CGH_CM_NAME"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_CM_NAME"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_CM_NAME = null ", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_CM_NAME = @CGH_CM_NAME", comma));
                sqlParams.Add(new KeyValuePair<string, object>("@CGH_CM_NAME", argRow["CGH_CM_NAME"].ToString()));
            }


            if (argRow["CGH_GRADE"] == null || argRow["CGH_GRADE"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_GRADE"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_GRADE = null ", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_GRADE = @CGH_GRADE ", comma));
                sqlParams.Add(new KeyValuePair<string, object>("@CGH_GRADE", argRow["CGH_GRADE"].ToString()));
            }


            if (argRow["CGH_GRADE_TXT"] == null || argRow["CGH_GRADE_TXT"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_GRADE_TXT"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_GRADE_TXT = null ", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_GRADE_TXT = @CGH_GRADE_TXT", comma));
                sqlParams.Add(new KeyValuePair<string, object>("@CGH_GRADE_TXT", argRow["CGH_GRADE_TXT"].ToString()));
            }


            if (argRow["CGH_CHURCH"] == null || argRow["CGH_CHURCH"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_CHURCH"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_CHURCH = null ", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_CHURCH = @CGH_CHURCH", comma));
                sqlParams.Add(new KeyValuePair<string, object>("@CGH_CHURCH", argRow["CGH_CHURCH"].ToString()));
            }

            if (argRow["CGH_CHURCH_ID"] == null || argRow["CGH_CHURCH_ID"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_CHURCH_ID"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_CHURCH_ID = null ", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_CHURCH_ID = @CGH_CHURCH_ID ", comma));
                sqlParams.Add(new KeyValuePair<string, object>("@CGH_CHURCH_ID", argRow["CGH_CHURCH_ID"].ToString()));
            }


            if (argRow["CGH_PASTOR"] == null || argRow["CGH_PASTOR"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_PASTOR"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_PASTOR = null ", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_PASTOR = @CGH_PASTOR", comma));
                sqlParams.Add(new KeyValuePair<string, object>("@CGH_PASTOR", argRow["CGH_PASTOR"].ToString()));
            }

            if (argRow["CGH_PASTOR_ID"] == null || argRow["CGH_PASTOR_ID"] == DBNull.Value || string.IsNullOrWhiteSpace(argRow["CGH_PASTOR_ID"].ToString()))
            {
                sbSet.Append(string.Format("{0} CGH_PASTOR_ID = null ", comma));
            }
            else
            {
                sbSet.Append(string.Format("{0} CGH_PASTOR_ID = @CGH_PASTOR_ID ", comma));
                sqlParams.Add(new KeyValuePair<string, object>("@CGH_PASTOR_ID", argRow["CGH_PASTOR_ID"].ToString()));
            }




            //FbConnection 및 FbTransaction 개체를 생성한다.
            FbConnection cn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = cn.CreateCommand();
            cmd.CommandType = CommandType.Text;


            // The SET list starts with the timestamp, so each later item can begin with a comma.
            cmd.CommandText = string.Format("{0} {1} {2} ", sqlHeader, sbSet.ToString(), sbWhere.ToString());

            foreach (KeyValuePair<string, object> sqlParam in sqlParams)
            {
                cmd.Parameters.AddWithValue(sqlParam.Key, sqlParam.Value);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(cn, dbConDataHelper.databaseServerType);

                //트랜잭션을 시작한다.
                FbTransaction t1 = cn.BeginTransaction();

                cmd.Transaction = t1;

                try
                {
                    //쿼리실행
                    cmd.ExecuteNonQuery();

                    // 커밋
                    t1.Commit();

                    // Set only after commit; any failure throws instead of returning.
                    intRetCode = 1;
                }
                catch (Exception ex)
                {
                    //롤백 	
                    t1.Rollback();
                    // Disposing and nulling here makes the null checks in finally skip both
                    // objects on this path.
                    cmd.Dispose();
                    cmd = null;

                    cn.Close();
                    cn.Dispose();
                    cn = null;

                    throw new Exception(ex.Message, ex);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (cn != null)
                {
                    if (cn.State != ConnectionState.Closed)
                    {
                        cn.Close();
                    }

                    cn.Dispose();
                    cn = null;
                }
            }

            return intRetCode;
        }



        /// <summary>
        /// Deletes grade history rows for good by UID and returns the number removed. A null or
        /// empty list returns -1 without touching the database.
        /// </summary>
        protected internal int fChrist_Grade_Pop_Delete(System.Collections.Generic.List<string> arg_UidList)
        {
            int intRetCode = -1;

            if (arg_UidList == null)
            {
                return -1;
            }

            if (arg_UidList.Count == 0)
            {
                return -1;
            }

            System.Text.StringBuilder sbWhere = new System.Text.StringBuilder();
            string comma = "";
            List<KeyValuePair<string, object>> sqlParams = new List<KeyValuePair<string, object>>();
            int uidIndex = 0;

            // Each UID gets its own placeholder, so {"a", "b"} produces IN (@UID0, @UID1). A null
            // entry is bound as an empty string.
            foreach (string dr in arg_UidList)
            {
                string paramName = "@UID" + uidIndex.ToString();
                sbWhere.Append(comma + paramName);
                sqlParams.Add(new KeyValuePair<string, object>(paramName, dr ?? ""));
                uidIndex++;
                // The separator switches to a comma after the first item only.
                if (comma == "")
                {
                    comma = ", ";
                }
            }


            //FbConnection 및 FbTransaction 개체를 생성한다.
            FbConnection cn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = cn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = string.Format("DELETE FROM CHRIST_GRADE_HISTORY WHERE CGH_UID IN ({0}) ", sbWhere.ToString());

            foreach (KeyValuePair<string, object> sqlParam in sqlParams)
            {
                cmd.Parameters.AddWithValue(sqlParam.Key, sqlParam.Value);
            }


            try
            {
                CommUtility.fClose_mSystem_DbConnect(cn, dbConDataHelper.databaseServerType);

                //트랜잭션을 시작한다.
                FbTransaction t1 = cn.BeginTransaction();

                cmd.Transaction = t1;

                try
                {
                    //쿼리실행
                    intRetCode = cmd.ExecuteNonQuery();

                    // 커밋
                    t1.Commit();
                }
                catch (Exception ex)
                {
                    //롤백 	
                    t1.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Failures get the delete-failed prefix, the same as the organization delete
                // above.
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                // The connection is closed and disposed on success and on failure.
                cn.Close();
                cn.Dispose();
                cn = null;
            }

            return intRetCode;
        }
    }

}
