/*
 * Writes rows of the FINANCE_IMPORT table and reads filtered rows of FINANCE_EXPENSE into a
 * caller's DataSet, as part of the DbCmdHelper class. Insert and update turn a DataRow into one
 * SQL statement. Delete either removes a row or flags it as deleted. The select builds a data
 * query and a count query with the same filters. Every method gets a fresh Firebird connection
 * from dbConDataHelper, runs its statement in its own transaction, and closes and disposes the
 * command and connection in finally. No state is shared between calls. Failures are rethrown as a
 * new Exception that keeps the original as InnerException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;


using FirebirdSql.Data.FirebirdClient;
using System.Windows;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Inserts one FINANCE_IMPORT row and returns the FI_SEQ the database generated for it, or
        /// -1 if nothing came back. argRow must carry every column read below, and FI_IN_DATE must
        /// hold a DateTime, because it is cast directly when the daily counter subquery is built.
        /// </summary>
        protected internal long mFinance_Import_Insert(System.Data.DataRow argRow)
        {
            // Keeps -1 unless ExecuteScalar returns a value, so a caller can tell "no key
            // returned" apart from a real sequence number.
            long iOut = -1;
            if (argRow == null)
            {
                throw new System.Exception("등록할 데이터가 없습니다.");
            }
            string cmdInsert = " INSERT INTO FINANCE_IMPORT ";
            string cmdValues = " VALUES ";
            string cmdRet = " RETURNING FI_SEQ  ";
            string cmdDetail = " , ";
            // The column list and the values list are built side by side, and the Nth column must
            // match the Nth value. Any column added, removed or skipped has to change both
            // builders together.
            System.Text.StringBuilder sbDetail_Collum = new System.Text.StringBuilder();
            System.Text.StringBuilder sbDetail_Values = new System.Text.StringBuilder();

            // The key comes from the database sequence inside the statement itself, so the row's
            // own FI_SEQ value is never used on insert.
            sbDetail_Collum.Append(" FI_SEQ ");
            sbDetail_Values.Append(" NEXT VALUE FOR SEQ_FINANCE_IMPORT");

            sbDetail_Collum.Append(cmdDetail + "FI_IN_DATE");
            sbDetail_Values.Append(CommUtility.fDataDbDateToSqlValue(argRow["FI_IN_DATE"], cmdDetail));

            // FI_IN_COUNT numbers the entries within one FI_IN_DATE. If the date has no rows yet,
            // MAX gives NULL, NULL+1 stays NULL and COALESCE yields 1. If the highest count that
            // day is 3, the new row gets 4.
            sbDetail_Collum.Append(", FI_IN_COUNT ");
            sbDetail_Values.Append(", ( SELECT COALESCE(MAX(FI_IN_COUNT)+1,1) FROM FINANCE_IMPORT WHERE FI_IN_DATE = '" + ((DateTime)argRow["FI_IN_DATE"]).ToString("yyyy-MM-dd") + "' )");

            // Optional timestamps are left out of both lists when the helper check returns true,
            // so the table's own default or NULL applies. Skipping both lists together keeps them
            // aligned.
            if (!CommUtility.fDataDbNullToEmpty(argRow["FI_REG_TIMESTAMP"]))
            {
                sbDetail_Collum.Append(cmdDetail + "FI_REG_TIMESTAMP");
                sbDetail_Values.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["FI_REG_TIMESTAMP"], cmdDetail));
            }
            if (!CommUtility.fDataDbNullToEmpty(argRow["FI_MOD_TIMESTAMP"]))
            {
                sbDetail_Collum.Append(cmdDetail + "FI_MOD_TIMESTAMP");
                sbDetail_Values.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["FI_MOD_TIMESTAMP"], cmdDetail));
            }
            // The remaining columns are always sent. Each helper gets the " , " separator so the
            // value text it returns carries its own leading comma.
            sbDetail_Collum.Append(cmdDetail + "FI_REG_CM_SEQ");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_REG_CM_SEQ"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_REG_ADM_SEQ");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_REG_ADM_SEQ"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_MOD_CM_SEQ");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_MOD_CM_SEQ"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_MOD_ADM_SEQ");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_MOD_ADM_SEQ"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_IMPORT_TYPE");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_IMPORT_TYPE"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_PAY_TYPE");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_PAY_TYPE"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_PAY_TYPE_COMMENT");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_PAY_TYPE_COMMENT"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_AMOUNT");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_AMOUNT"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_VERIFICATION_CM_SEQ");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_VERIFICATION_CM_SEQ"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_VERIFICATION_CM_NAME");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_VERIFICATION_CM_NAME"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_ORG_YEAR");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_ORG_YEAR"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_ORG_SEQ");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_ORG_SEQ"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_DEBTOR_CM_SEQ");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_DEBTOR_CM_SEQ"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_COMM_GIFTER");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_COMM_GIFTER"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_ACCOUNT");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_ACCOUNT"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_COMMENT");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_COMMENT"], cmdDetail));

            sbDetail_Collum.Append(cmdDetail + "FI_WORSHIP_SEQ");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_WORSHIP_SEQ"], cmdDetail));
            // FI_USED and FI_DEELTED are written as boolean SQL values only when present, so a
            // missing flag falls back to the column default instead of an explicit value.
            if (!CommUtility.fDataDbNullToEmpty(argRow["FI_USED"]))
            {
                sbDetail_Collum.Append(cmdDetail + "FI_USED");
                sbDetail_Values.Append(CommUtility.fDataDbBoolToSqlValue(argRow["FI_USED"], cmdDetail));
            }
            if (!CommUtility.fDataDbNullToEmpty(argRow["FI_DEELTED"]))
            {
                sbDetail_Collum.Append(cmdDetail + "FI_DEELTED");
                sbDetail_Values.Append(CommUtility.fDataDbBoolToSqlValue(argRow["FI_DEELTED"], cmdDetail));
            }
            sbDetail_Collum.Append(cmdDetail + "FI_DEBTOR_N_NAME");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_DEBTOR_N_NAME"], cmdDetail));
            sbDetail_Collum.Append(cmdDetail + "FI_DEBTOR_TYPE");
            sbDetail_Values.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_DEBTOR_TYPE"], cmdDetail));

            // Every call opens its own connection, and the finally block below owns its cleanup.
            // Nothing is kept between calls.
            FbConnection sqlConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = System.Data.CommandType.Text;

            // Produces INSERT INTO FINANCE_IMPORT (cols) VALUES (vals) RETURNING FI_SEQ. The
            // RETURNING clause is what lets ExecuteScalar below read the new key.
            sqlCmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", cmdInsert, sbDetail_Collum.ToString(), cmdValues, sbDetail_Values.ToString(), cmdRet);
            try
            {
                // The connection must be open once this helper returns, because BeginTransaction
                // fails on a closed Firebird connection.
                CommUtility.fClose_mSystem_DbConnect(sqlConn, this.dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;
                try
                {
                    // With RETURNING, the scalar result is the generated FI_SEQ. It is converted
                    // to long, so a numeric key of any integer width fits.
                    object objOut = sqlCmd.ExecuteScalar();
                    if (objOut != null)
                    {
                        iOut = Convert.ToInt64(objOut);
                    }

                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    // The transaction is rolled back before rethrowing, so a failed insert leaves
                    // no partial row. The outer catch then wraps the exception again with its own
                    // message prefix.
                    sqlTran.Rollback();
                    throw new System.Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Catches both connection or transaction setup failures and the rethrown execution
                // error, so the caller always gets this prefixed message with the original
                // exception nested inside.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and on failure alike. The command is released first, then the
                // connection is closed if still open and disposed.
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != System.Data.ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }

                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }
            // A normal return only happens after a successful commit. Every failure path throws
            // instead.
            return iOut;
        }

        /// <summary>
        /// Updates every editable column of the FINANCE_IMPORT row whose FI_SEQ matches argRow. It
        /// returns 1 once the update commits. Rows that match nothing are not counted, so 1 is also
        /// returned when no row had that FI_SEQ.
        /// </summary>
        protected internal long mFinance_Import_Update(System.Data.DataRow argRow)
        {
            if (argRow == null)
            {
                throw new System.Exception("등록할 데이터가 없습니다.[E050030]");
            }
            // FI_SEQ is the only key in the WHERE clause. Without it the update could not target a
            // row, so null, DBNull and blank values are rejected before any SQL is built.
            if (argRow["FI_SEQ"] == null || argRow["FI_SEQ"] == System.DBNull.Value || string.IsNullOrWhiteSpace(argRow["FI_SEQ"].ToString()) == true)
            {
                throw new System.Exception("수정할 데이터가 부족합니다. [E050040]");
            }
            int iOut = -1;
            string cmdUpdate = " UPDATE FINANCE_IMPORT SET ";

            System.Text.StringBuilder cmdUpdate_Value = new System.Text.StringBuilder();
            System.Text.StringBuilder cmdUpdate_Where = new System.Text.StringBuilder();
            // The first SET item gets a plain space as separator, and the separator switches to "
            // , " right after. This gives "SET A = .., B = .." with no leading comma.
            string cmdDetail = " ";

            // Only the key is passed as a parameter. The SET values are rendered into the text by
            // the helpers from the column name and value.
            cmdUpdate_Where.Append(" WHERE (FI_SEQ = @FI_SEQ) ");
            // FI_MOD_TIMESTAMP must stay the first item, because it is the only one built before
            // cmdDetail becomes a comma. Moving another column ahead of it needs the separator
            // handling moved too.
            cmdUpdate_Value.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["FI_MOD_TIMESTAMP"], "FI_MOD_TIMESTAMP", cmdDetail));
            cmdDetail = " , ";

            cmdUpdate_Value.Append(CommUtility.fDataDbDateToSqlValue(argRow["FI_IN_DATE"], "FI_IN_DATE", cmdDetail));

            // Numeric columns go through the Int helper and text columns through the Str helper.
            // Each call gets the column name so it can emit its own "NAME = value" pair.
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_REG_CM_SEQ"], "FI_REG_CM_SEQ", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_REG_ADM_SEQ"], "FI_REG_ADM_SEQ", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_MOD_CM_SEQ"], "FI_MOD_CM_SEQ", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_MOD_ADM_SEQ"], "FI_MOD_ADM_SEQ", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_IMPORT_TYPE"], "FI_IMPORT_TYPE", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_PAY_TYPE"], "FI_PAY_TYPE", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_PAY_TYPE_COMMENT"], "FI_PAY_TYPE_COMMENT", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_AMOUNT"], "FI_AMOUNT", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_VERIFICATION_CM_SEQ"], "FI_VERIFICATION_CM_SEQ", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_VERIFICATION_CM_NAME"], "FI_VERIFICATION_CM_NAME", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_ORG_YEAR"], "FI_ORG_YEAR", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_ORG_SEQ"], "FI_ORG_SEQ", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_DEBTOR_CM_SEQ"], "FI_DEBTOR_CM_SEQ", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_COMM_GIFTER"], "FI_COMM_GIFTER", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbIntToSqlValue(argRow["FI_ACCOUNT"], "FI_ACCOUNT", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_COMMENT"], "FI_COMMENT", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_WORSHIP_SEQ"], "FI_WORSHIP_SEQ", cmdDetail));
            // Unlike insert, the update always writes FI_USED and FI_DEELTED, so whatever the row
            // holds, including an empty value, replaces the stored flags.
            cmdUpdate_Value.Append(CommUtility.fDataDbBoolToSqlValue(argRow["FI_USED"], "FI_USED", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbBoolToSqlValue(argRow["FI_DEELTED"], "FI_DEELTED", cmdDetail));

            cmdUpdate_Value.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_DEBTOR_N_NAME"], "FI_DEBTOR_N_NAME", cmdDetail));
            cmdUpdate_Value.Append(CommUtility.fDataDbStrToSqlValue(argRow["FI_DEBTOR_TYPE"], "FI_DEBTOR_TYPE", cmdDetail));

            FbConnection sqlConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.CommandType = System.Data.CommandType.Text;
            // Produces UPDATE FINANCE_IMPORT SET <pairs> WHERE (FI_SEQ = @FI_SEQ).
            sqlCmd.CommandText = string.Format("{0} {1} {2} ", cmdUpdate, cmdUpdate_Value.ToString(), cmdUpdate_Where.ToString());
            // The key is bound as the string form of the row value. For example, a FI_SEQ of 42 is
            // sent as "42".
            sqlCmd.Parameters.AddWithValue("@FI_SEQ", argRow["FI_SEQ"].ToString());
            try
            {
                // Same opening sequence as insert. The connection has to be open before the
                // transaction starts.
                CommUtility.fClose_mSystem_DbConnect(sqlConn, this.dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;
                try
                {
                    sqlCmd.ExecuteNonQuery();
                    sqlTran.Commit();
                    // Set only after Commit succeeds, so 1 always means the change was made
                    // durable.
                    iOut = 1;
                }
                catch (Exception ex)
                {
                    // This path disposes the command and connection itself and sets both to null,
                    // so the finally block skips them and nothing is disposed twice.
                    sqlTran.Rollback();
                    sqlCmd.Dispose();
                    sqlCmd = null;

                    sqlConn.Close();
                    sqlConn.Dispose();
                    sqlConn = null;
                    throw new System.Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Wraps both setup failures and the rethrown execution error under one message
                // prefix, with the cause kept as InnerException.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != System.Data.ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }

                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            // The return type is long while iOut is an int. The value is widened on return, and
            // only 1 reaches this line.
            return iOut;
        }

        /// <summary>
        /// Deletes the FINANCE_IMPORT row with the given FI_SEQ and returns the number of rows
        /// affected. With argIsPDelete true the row is removed. Otherwise only FI_DEELTED is set to
        /// 1 and the row stays in the table.
        /// </summary>
        protected internal int mFinance_Import_Delete(string argDelSeq, bool argIsPDelete)
        {
            // A null, empty or whitespace key is rejected up front, so neither statement can run
            // without a target row.
            if (argDelSeq == null || string.IsNullOrWhiteSpace(argDelSeq.ToString().Trim()) == true)
            {
                throw new System.Exception("삭제할 코드 데이터 정보가 부족합니다.");
            }
            //성공유무
            int iOut = -1;

            FbConnection sqlConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.CommandType = System.Data.CommandType.Text;
            // The two branches share the same @FI_SEQ parameter, so only the command text differs
            // between a hard delete and the soft flag.
            if (argIsPDelete == true)
            {
                sqlCmd.CommandText = "DELETE FROM FINANCE_IMPORT WHERE (FI_SEQ = @FI_SEQ)";
            }
            else
            {
                // A soft-deleted row still has FI_USED unchanged. Readers that filter on the
                // deleted flag are the ones that hide it.
                sqlCmd.CommandText = "UPDATE FINANCE_IMPORT SET FI_DEELTED = 1 where (FI_SEQ = @FI_SEQ)";
            }
            // The key is trimmed and every single quote is removed before binding. For example, "
            // 'a1' " is sent as "a1".
            sqlCmd.Parameters.AddWithValue("@FI_SEQ", argDelSeq.ToString().Trim().Replace("'", ""));

            try
            {

                CommUtility.fClose_mSystem_DbConnect(sqlConn, this.dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;
                try
                {
                    // ExecuteNonQuery gives the affected row count. That is 1 when the key matched
                    // one row and 0 when none did, and the count is returned as it is.
                    iOut = sqlCmd.ExecuteNonQuery();
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw new System.Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a rollback after a failed statement, reaches the caller
                // under this message with the original exception nested inside.
                throw new System.Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                // Unlike the other methods, cleanup here does not check for null or state. It
                // always disposes the command and closes and disposes the connection.
                sqlCmd.Dispose();
                sqlCmd = null;
                sqlConn.Close();
                sqlConn.Dispose();
                sqlConn = null;
            }

            return iOut;
        }
        /// <summary>
        /// Fills the FINANCE_EXPENSE table of artFillDataSet with expense rows that match the given
        /// filters, and returns the total matching count from a separate COUNT query. A null or
        /// empty filter argument adds no condition. Rows already in the table with the same FO_SEQ
        /// are updated in place, and the rest are appended.
        /// </summary>
        protected internal long mFinance_Expense_Select(System.Data.DataSet artFillDataSet, System.Nullable<bool> argIsDeleted,
            System.Collections.ArrayList argArrayOut_Year, string argStartYear, string argEndYear,
            System.Collections.ArrayList argArrayOut_Date, string argStartDate, string argEndDate,
            System.Collections.ArrayList argExpense_Type, System.Collections.ArrayList argArrayPay_Type,
            System.Collections.ArrayList argArrayFO_ORG, System.Collections.ArrayList argFO_ORG_NAME,
            System.Collections.ArrayList argArrayFO_ACCOUNT, System.Collections.ArrayList argFo_OrgType, System.Collections.ArrayList argFo_Memo)
        {
            // Returns 0 when the count query gives no value, otherwise the parsed count.
            long iOut = 0;
            if (artFillDataSet == null)
            {
                throw new System.Exception("입력할 데이터 테이블이 없습니다.");
            }
            // The data query and the count query receive the same WHERE fragments in the same
            // order and share one parameter dictionary. This keeps the returned count consistent
            // with the rows loaded.
            System.Text.StringBuilder sbSelect = new System.Text.StringBuilder();
            System.Text.StringBuilder sbTotcount = new System.Text.StringBuilder();
            // Parameter names are made unique by an index suffix, so each filter value gets its
            // own entry and the same dictionary feeds both commands.
            Dictionary<string, object> dicParams = new Dictionary<string, object>();

            sbSelect.Append(" SELECT FO.FO_SEQ, FO.FO_OUT_COUNT,FO.FO_OUT_DATE,FO.FO_REG_TIMESTAMP,FO.FO_MOD_TIMESTAMP,FO.FO_REG_CM_SEQ,FO.FO_REG_ADM_SEQ,FO.FO_MOD_CM_SEQ,FO.FO_MOD_ADM_SEQ,FO.FO_EXPENSE_TYPE,FO.FO_PAY_TYPE,FO.FO_PAY_TYPE_COMMENT,FO.FO_AMOUNT,FO.FO_REQUEST_CM_SEQ,FO.FO_REQUEST_CM_NAME, ");
            sbSelect.Append(" FO.FO_ORG_SEQ, NULL AS OM_DEPART_NAME, NULL AS OM_LINK_NAME ,FO.FO_ORG_GIFTER, ");
            sbSelect.Append(" FO.FO_CREDITOR_CM_SEQ,FO.FO_CREDITOR_CM_NAME, ");
            // Builds the full account label from up to three linked code texts. A missing level
            // gives NULL from ' / '||NULL, and COALESCE turns it into ''. For example, levels "A"
            // and "B" with no third give "A / B".
            sbSelect.Append(" fo.fo_account, COALESCE(cca.cd_text,'') || COALESCE(' / '||ccb.cd_text,'') || COALESCE(' / '||ccc.cd_text,'') as EXT_FO_ACCOUNT_FULL_TEXT, ");
            sbSelect.Append(" FO.FO_COMMENT,FO.FO_USED,FO.FO_DEELTED, FO.FO_ADD_VAR1");

            sbSelect.Append(" FROM FINANCE_EXPENSE FO ");
            // ccm links the expense account code to its code row, and cca, ccb and ccc follow its
            // three parent links. The joins are left outer, so expenses with no matching code
            // still appear.
            sbSelect.Append(" left outer join christ_code ccm on (fo.fo_account  = ccm.cd_code) ");
            sbSelect.Append(" left outer join christ_code cca on (ccm.cd_d1  = cca.cd_seq) ");
            sbSelect.Append(" left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq) ");
            sbSelect.Append(" left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq) ");

            // 전체 건수 조회용 쿼리
            sbTotcount.Append("SELECT COUNT(FO.FO_SEQ) AS MAXROWS FROM FINANCE_EXPENSE FO LEFT OUTER JOIN ORGANIZATION_MASTER AS OM ON (FO.FO_ORG_SEQ = OM.OM_SEQ)");



            // Only rows with FO_USED = 1 are ever returned or counted, whatever other filters are
            // given.
            sbSelect.Append(" WHERE ( FO.FO_USED = 1 ) ");
            sbTotcount.Append(" WHERE ( FO.FO_USED = 1 ) ");

            // Null means no filter on the deleted flag. True keeps only rows flagged deleted, and
            // false keeps only rows not flagged.
            if (argIsDeleted != null)
            {
                if (argIsDeleted == true)
                {
                    sbSelect.Append(" AND ( FO.FO_DEELTED = 1 )");
                    sbTotcount.Append(" AND ( FO.FO_DEELTED = 1 )");
                }
                else if (argIsDeleted == false)
                {
                    sbSelect.Append(" AND ( FO.FO_DEELTED = 0 ) ");
                    sbTotcount.Append(" AND ( FO.FO_DEELTED = 0 ) ");
                }
            }

            // Each list filter becomes one parenthesised OR group joined to the rest by AND. For
            // years 2020 and 2021 the text is AND ( EXTRACT(YEAR ...) = @OUT_YEAR0 OR EXTRACT(YEAR
            // ...) = @OUT_YEAR1 ).
            if (argArrayOut_Year != null && argArrayOut_Year.Count > 0)
            {
                sbSelect.Append(" AND ( ");
                sbTotcount.Append(" AND ( ");

                string strOR = "";
                // strOR is empty for the first item and " OR " after it, so the group never starts
                // with OR.
                for (int i = 0; i < argArrayOut_Year.Count; i++)
                {
                    string strParam = "@OUT_YEAR" + i;
                    sbSelect.Append(string.Format(" {0} EXTRACT (YEAR FROM FO.FO_OUT_DATE)  = {1} ", strOR, strParam));
                    sbTotcount.Append(string.Format(" {0}  EXTRACT (YEAR FROM FO.FO_OUT_DATE) = {1} ", strOR, strParam));
                    dicParams[strParam] = argArrayOut_Year[i].ToString();

                    strOR = " OR ";
                }
                sbSelect.Append(" ) ");
                sbTotcount.Append(" ) ");
            }
            // The start and end years are inclusive bounds on the year of FO_OUT_DATE, and either
            // can be used alone.
            if (argStartYear != null && string.IsNullOrWhiteSpace(argStartYear) == false)
            {
                sbSelect.Append(" AND ( EXTRACT ( YEAR FROM FO.FO_OUT_DATE ) >= @START_YEAR ) ");
                sbTotcount.Append(" AND (  EXTRACT ( YEAR FROM FO.FO_OUT_DATE ) >= @START_YEAR ) ");
                dicParams["@START_YEAR"] = argStartYear;
            }
            if (argEndYear != null && string.IsNullOrWhiteSpace(argEndYear) == false)
            {
                sbSelect.Append(" AND (  EXTRACT ( YEAR FROM FO.FO_OUT_DATE ) <= @END_YEAR ) ");
                sbTotcount.Append(" AND ( EXTRACT ( YEAR FROM FO.FO_OUT_DATE ) <= @END_YEAR ) ");
                dicParams["@END_YEAR"] = argEndYear;
            }

            // Exact-date matches are ORed together. Each value is bound as the string form of the
            // list item and compared to FO_OUT_DATE.
            if (argArrayOut_Date != null && argArrayOut_Date.Count > 0)
            {
                sbSelect.Append(" AND ( ");
                sbTotcount.Append(" AND ( ");
                string strOR = "";
                for (int i = 0; i < argArrayOut_Date.Count; i++)
                {
                    string strParam = "@OUT_DATE" + i;
                    sbSelect.Append(string.Format(" {0} FO.FO_OUT_DATE = {1} ", strOR, strParam));
                    sbTotcount.Append(string.Format(" {0} FO.FO_OUT_DATE = {1} ", strOR, strParam));
                    dicParams[strParam] = argArrayOut_Date[i].ToString();
                    strOR = " OR ";
                }
                sbSelect.Append(" ) ");
                sbTotcount.Append(" ) ");
            }
            // The start and end dates are inclusive bounds on FO_OUT_DATE and are passed as the
            // caller's strings.
            if (argStartDate != null && string.IsNullOrWhiteSpace(argStartDate) == false)
            {
                sbSelect.Append(" AND ( FO.FO_OUT_DATE >= @START_DATE ) ");
                sbTotcount.Append(" AND (  FO.FO_OUT_DATE >= @START_DATE ) ");
                dicParams["@START_DATE"] = argStartDate;
            }
            if (argEndDate != null && string.IsNullOrWhiteSpace(argEndDate) == false)
            {
                sbSelect.Append(" AND (  FO.FO_OUT_DATE <= @END_DATE ) ");
                sbTotcount.Append(" AND (  FO.FO_OUT_DATE <= @END_DATE ) ");
                dicParams["@END_DATE"] = argEndDate;
            }
            // Expense type, pay type and account filters follow the same OR-group pattern, each
            // with its own parameter prefix so the dictionary keys never collide.
            if (argExpense_Type != null && argExpense_Type.Count > 0)
            {
                sbSelect.Append(" AND ( ");
                sbTotcount.Append(" AND ( ");
                string strOR = "";
                for (int i = 0; i < argExpense_Type.Count; i++)
                {
                    string strParam = "@EXPENSE_TYPE" + i;
                    sbSelect.Append(string.Format(" {0} FO.FO_EXPENSE_TYPE = {1} ", strOR, strParam));
                    sbTotcount.Append(string.Format(" {0} FO.FO_EXPENSE_TYPE = {1} ", strOR, strParam));
                    dicParams[strParam] = argExpense_Type[i].ToString();
                    strOR = " OR ";
                }
                sbSelect.Append(" ) ");
                sbTotcount.Append(" ) ");
            }
            if (argArrayPay_Type != null && argArrayPay_Type.Count > 0)
            {
                sbSelect.Append(" AND ( ");
                sbTotcount.Append(" AND ( ");

                string strOR = "";
                for (int i = 0; i < argArrayPay_Type.Count; i++)
                {
                    string strParam = "@PAY_TYPE" + i;
                    sbSelect.Append(string.Format(" {0} FO.FO_PAY_TYPE = {1} ", strOR, strParam));
                    sbTotcount.Append(string.Format(" {0} FO.FO_PAY_TYPE = {1} ", strOR, strParam));
                    dicParams[strParam] = argArrayPay_Type[i].ToString();
                    strOR = " OR ";
                }
                sbSelect.Append(" ) ");
                sbTotcount.Append(" ) ");
            }

            if (argArrayFO_ACCOUNT != null && argArrayFO_ACCOUNT.Count > 0)
            {
                sbSelect.Append(" AND ( ");
                sbTotcount.Append(" AND ( ");
                string strOR = "";
                for (int i = 0; i < argArrayFO_ACCOUNT.Count; i++)
                {
                    string strParam = "@FO_ACCOUNT" + i;
                    sbSelect.Append(string.Format(" {0} FO.FO_ACCOUNT = {1} ", strOR, strParam));
                    sbTotcount.Append(string.Format(" {0} FO.FO_ACCOUNT = {1} ", strOR, strParam));
                    dicParams[strParam] = argArrayFO_ACCOUNT[i].ToString();

                    strOR = " OR ";
                }
                sbSelect.Append(" ) ");
                sbTotcount.Append(" ) ");
            }

            // Memo terms match anywhere in FO_COMMENT, and any one term is enough for a row to
            // match.
            if (argFo_Memo != null && argFo_Memo.Count > 0)
            {
                sbSelect.Append(" AND ( ");
                sbTotcount.Append(" AND ( ");
                string strOR = "";
                for (int i = 0; i < argFo_Memo.Count; i++)
                {
                    string strParam = "@FO_MEMO" + i;
                    sbSelect.Append(string.Format(" {0} FO.FO_COMMENT Like {1} ", strOR, strParam));
                    sbTotcount.Append(string.Format(" {0} FO.FO_COMMENT Like {1} ", strOR, strParam));
                    // The term is wrapped in wildcards here, not in SQL. For example, "rent" is
                    // bound as "%rent%".
                    dicParams[strParam] = "%" + argFo_Memo[i].ToString() + "%";
                    strOR = " OR ";
                }
                sbSelect.Append(" ) ");
                sbTotcount.Append(" ) ");
            }

            // Sorting is added only to the data query, because COUNT does not need it. The newest
            // dates come first, and ties are ordered by registration time and then FO_SEQ.
            sbSelect.Append(" ORDER BY FO.FO_OUT_DATE DESC, FO.FO_REG_TIMESTAMP, FO.FO_SEQ ASC");

            // Both commands are created on the same connection so they can run inside one
            // transaction.
            FbConnection sqlConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();
            FbCommand sqlTotCmd = sqlConn.CreateCommand();
            sqlCmd.CommandType = System.Data.CommandType.Text;
            sqlTotCmd.CommandType = System.Data.CommandType.Text;
            sqlCmd.CommandText = sbSelect.ToString();
            sqlTotCmd.CommandText = sbTotcount.ToString();
            // Every parameter is added to both commands, since both texts contain the same
            // placeholders.
            foreach (KeyValuePair<string, object> kvParam in dicParams)
            {
                sqlCmd.Parameters.AddWithValue(kvParam.Key, kvParam.Value);
                sqlTotCmd.Parameters.AddWithValue(kvParam.Key, kvParam.Value);
            }

            try
            {
                // The connection must be open here, because both commands run in the transaction
                // started next.
                CommUtility.fClose_mSystem_DbConnect(sqlConn, this.dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;
                try
                {
                    sqlTotCmd.Transaction = sqlTran;

                    // The count runs first, so iOut is set before any row is read. If reading rows
                    // fails later, the method throws and the count is not returned.
                    object objOut = sqlTotCmd.ExecuteScalar();
                    if (objOut != null)
                    {
                        // The scalar is parsed through its string form, so it must be a plain
                        // integer.
                        iOut = int.Parse(objOut.ToString());
                    }

                    // The reader works in the same transaction as the count, so both see the data
                    // as it was at the start of the transaction.
                    FbDataReader reader = sqlCmd.ExecuteReader();
                    while (reader.Read())
                    {
                        System.Data.DataRow row;
                        // Looks for a current row with this FO_SEQ, so reloading updates existing
                        // rows instead of duplicating them. The DataSet must already contain a
                        // FINANCE_EXPENSE table with every column written below.
                        System.Data.DataRow[] rowa = artFillDataSet.Tables["FINANCE_EXPENSE"].Select(
                            "FO_SEQ = " + reader["FO_SEQ"].ToString(), "", System.Data.DataViewRowState.CurrentRows);

                        // A match reuses the existing row. Otherwise a detached new row is made
                        // and added after its fields are set.
                        if (rowa != null && rowa.Length > 0)
                        {
                            row = rowa[0];
                        }
                        else
                        {
                            row = artFillDataSet.Tables["FINANCE_EXPENSE"].NewRow();
                        }
                        // The grid check mark is reset on every load, so a reloaded row comes back
                        // unchecked.
                        row["FO_GRID_CHECKED"] = false;
                        row["FO_SEQ"] = reader["FO_SEQ"];
                        row["FO_OUT_COUNT"] = reader["FO_OUT_COUNT"];
                        row["FO_OUT_DATE"] = reader["FO_OUT_DATE"];
                        row["FO_REG_TIMESTAMP"] = reader["FO_REG_TIMESTAMP"];
                        row["FO_MOD_TIMESTAMP"] = reader["FO_MOD_TIMESTAMP"];
                        row["FO_REG_CM_SEQ"] = reader["FO_REG_CM_SEQ"];
                        row["FO_REG_ADM_SEQ"] = reader["FO_REG_ADM_SEQ"];
                        row["FO_MOD_CM_SEQ"] = reader["FO_MOD_CM_SEQ"];
                        row["FO_MOD_ADM_SEQ"] = reader["FO_MOD_ADM_SEQ"];
                        row["FO_EXPENSE_TYPE"] = reader["FO_EXPENSE_TYPE"];
                        row["FO_PAY_TYPE"] = reader["FO_PAY_TYPE"];
                        row["FO_PAY_TYPE_COMMENT"] = reader["FO_PAY_TYPE_COMMENT"];
                        // A null or whitespace amount is stored as DBNull, so an empty value never
                        // reaches a numeric column.
                        if (reader["FO_AMOUNT"] == null || string.IsNullOrWhiteSpace(reader["FO_AMOUNT"].ToString()) == true)
                        {
                            row["FO_AMOUNT"] = System.DBNull.Value;
                        }
                        else
                        {
                            row["FO_AMOUNT"] = reader["FO_AMOUNT"];
                        }
                        row["FO_REQUEST_CM_SEQ"] = reader["FO_REQUEST_CM_SEQ"];
                        row["FO_REQUEST_CM_NAME"] = reader["FO_REQUEST_CM_NAME"];
                        row["FO_ORG_SEQ"] = reader["FO_ORG_SEQ"];
                        // The query always selects NULL for OM_DEPART_NAME, so this column is
                        // cleared on every load.
                        row["OM_DEPART_NAME"] = reader["OM_DEPART_NAME"];
                        row["FO_ORG_GIFTER"] = reader["FO_ORG_GIFTER"];
                        row["FO_CREDITOR_CM_SEQ"] = reader["FO_CREDITOR_CM_SEQ"];
                        row["FO_CREDITOR_CM_NAME"] = reader["FO_CREDITOR_CM_NAME"];
                        row["FO_ACCOUNT"] = reader["FO_ACCOUNT"];
                        row["EXT_FO_ACCOUNT_FULL_TEXT"] = reader["EXT_FO_ACCOUNT_FULL_TEXT"];
                        row["FO_COMMENT"] = reader["FO_COMMENT"];

                        row["FO_USED"] = reader["FO_USED"];
                        row["FO_DEELTED"] = reader["FO_DEELTED"];
                        row["FO_ADD_VAR1"] = reader["FO_ADD_VAR1"];

                        row["EXT_FO_ACCOUNT_FULL_TEXT"] = reader["EXT_FO_ACCOUNT_FULL_TEXT"];

                        // Only new rows are still Detached. Existing rows are already in the table
                        // and were changed in place.
                        if (row.RowState == System.Data.DataRowState.Detached)
                        {
                            artFillDataSet.Tables["FINANCE_EXPENSE"].Rows.Add(row);
                        }
                    }
                    // The commit happens only after every row has been read. The reader is then
                    // closed if it is still open.
                    sqlTran.Commit();
                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during the count or the read rolls back the transaction and is
                    // rethrown with the cause nested inside.
                    sqlTran.Rollback();
                    throw new System.Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // The outer handler adds one message prefix to every failure from this method,
                // including ones from the inner handler.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Both commands are disposed, then the connection is closed if still open and
                // disposed, on success and failure alike.
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }
                if (sqlTotCmd != null)
                {
                    sqlTotCmd.Dispose();
                    sqlTotCmd = null;
                }
                if (sqlConn != null)
                {
                    if (sqlConn.State != System.Data.ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }

                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }
            // Returns the total count from the COUNT query, not the number of rows added or
            // updated in the DataSet.
            return iOut;
        }

    }



}
