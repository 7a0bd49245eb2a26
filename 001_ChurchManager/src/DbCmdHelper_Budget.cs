/*
 * Reads and writes the budget tables of a Firebird database and fills ADO.NET DataSets and
 * DataRows for the budget screens. Every method follows the same pattern. It takes a connection
 * from the shared DbConnectorHelper, passes it to CommUtility, and runs its SQL inside a single
 * FbTransaction. It then disposes the command and connection in a finally block. Per-account
 * budget rows are loaded together with income and expense totals for a date range, and
 * mBudget_Used_Process then fills in the balances, rates and colors. Saving an account row
 * (mBudget_Account_Update) and recalculating a year's master totals (mBudget_Update) are separate
 * calls, so the caller decides when the totals are refreshed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using ChurchManager.Library;

using FirebirdSql.Data.FirebirdClient;
using System.Collections;
using System.Windows;

namespace ChurchManager
{
    /// <summary>
    /// Stateless apart from the connection helper. Every method opens its own command and
    /// transaction and releases them before returning, so calls do not depend on each other's
    /// connection state.
    /// </summary>
    public class DbCmdHelper_Budget
    {
        /// <summary>
        /// Shared by every method as the only source of connections and of the server type handed
        /// to CommUtility.
        /// </summary>
        private DbConnectorHelper dbConDataHelper;

        /// <summary>
        /// Keeps the given helper as-is. A null helper is not rejected here and only fails when a
        /// method first asks it for a connection.
        /// </summary>
        public DbCmdHelper_Budget(DbConnectorHelper argSystemDbConHelper)
        {
            this.dbConDataHelper = argSystemDbConHelper;
        }

        /// <summary>
        /// Replacing the helper through this property changes where every later call gets its
        /// connection, because the methods read the field at call time.
        /// </summary>
        protected internal DbConnectorHelper DbConDataHelper
        {
            get { return this.dbConDataHelper; }
            set { this.dbConDataHelper = value; }
        }

        /// <summary>
        /// Hands back the helper's connection typed as IDbConnection. Nothing else happens to it
        /// here, and the caller becomes responsible for closing and disposing it.
        /// </summary>
        protected internal IDbConnection fCmsGetFbConnection( )
        {
            return (IDbConnection)this.dbConDataHelper.fGetSqlConnion( );
        }

        /// <summary>
        /// Resets one budget year by zeroing the master totals and deleting all of that year's
        /// account rows in one transaction. It returns 1 after the commit, and every failure inside
        /// the try throws instead of returning -1.
        /// </summary>
        protected internal int mBudget_Clear(int year)
        {
            int result = -1;

            FbConnection fcon = this.dbConDataHelper.fGetSqlConnion( ) as FbConnection;
            FbCommand cmdMst = fcon.CreateCommand( );
            cmdMst.CommandType = CommandType.Text;
            // Zeroes four amount columns for the year. Both commands bind the same @year value, so
            // the master row and the account rows always refer to the same year.
            cmdMst.CommandText = " update budget_master a set bm_total_budget=0.00, bm_total_budget_in=0.00, a.bm_allocated_org=0.00, a.bm_allocated_etc=0.00 where bm_year=@year ";
            FbCommand cmdAcc = fcon.CreateCommand( );
            cmdAcc.CommandType = CommandType.Text;
            cmdAcc.CommandText = " delete from budget_account where ba_year=@year";
            cmdMst.Parameters.Add( "@year", FbDbType.Integer ).Value = year;
            cmdAcc.Parameters.Add( "@year", FbDbType.Integer ).Value = year;

            try
            {
                // The connection and the configured server type are passed to CommUtility before
                // BeginTransaction is called on it. Every method in this class makes this same
                // call at the same point.
                CommUtility.fClose_mSystem_DbConnect( fcon , this.dbConDataHelper.databaseServerType );
                FbTransaction ftran = fcon.BeginTransaction();
                cmdMst.Transaction = ftran;
                cmdAcc.Transaction = ftran;
                try
                {
                    // Both statements run in the same transaction, so the master totals are never
                    // zeroed while the account rows for that year survive, or the reverse.
                    cmdMst.ExecuteNonQuery( );
                    cmdAcc.ExecuteNonQuery( );

                    ftran.Commit( );
                    result = 1;
                }
                catch (Exception ex)
                {
                    // Rolls back, then disposes the command and connection and nulls them so the
                    // finally block finds nothing left to release. The exception is then rethrown,
                    // wrapped, to the outer catch.
                    ftran.Rollback();
                    cmdMst.Dispose();
                    cmdMst = null;
                    fcon.Close();
                    fcon.Dispose();
                    fcon = null;
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a plain SQL error from the inner block, reaches the
                // caller wrapped a second time, with this fixed prefix message placed before the
                // original text.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and failure. The null checks keep it from touching objects the
                // inner catch has already disposed.
                if (cmdMst != null)
                    cmdMst.Dispose();
                cmdMst = null;

                if (fcon != null)
                {
                    if (fcon.State != ConnectionState.Closed)
                        fcon.Close();
                    fcon.Dispose();
                }
                fcon = null;
            }
            return result;
        }

        /// <summary>
        /// Same query with no start-year or end-year bounds. The row-count result of the full
        /// overload is discarded.
        /// </summary>
        protected internal void mBudget_Select(DataSet argFillDataSet, bool? argIsDeleted, ArrayList argArrayBudget_Year)
        {
            mBudget_Select(argFillDataSet, argIsDeleted, argArrayBudget_Year, null, null);
        }

        /// <summary>
        /// Appends BUDGET_MASTER rows that match the deleted flag, the listed years and the
        /// optional year range. It returns 1 if at least one row was added, otherwise -1. Existing
        /// rows in the table are not cleared first, so repeated calls accumulate rows.
        /// </summary>
        protected internal int mBudget_Select(DataSet argFillDataSet, bool? argIsDeleted, ArrayList argArrayBudget_Year, string argStartYear, string argEndYear)
        {
            int result = -1;

            // Only the DataSet itself is checked. It must also hold a table named BUDGET_MASTER
            // with every column copied below, plus BM_GRID_CHECKED, or the reader loop throws.
            if (argFillDataSet == null)
                throw new Exception("입력할 데이터 테이블이 없습니다.");

            StringBuilder sbSql = new StringBuilder();

            sbSql.Append(" SELECT BM.BM_SEQ, BM.BM_YEAR, BM.BM_REG_TIMESTAMP, BM.BM_MOD_TIMESTAMP, BM.BM_REG_CM_SEQ, BM.BM_REG_CM_NAME, BM.BM_REG_ADM_SEQ ");
            sbSql.Append(" , BM.BM_REG_ADM_NAME, BM.BM_MOD_CM_SEQ, BM.BM_MOD_CM_NAME, BM.BM_MOD_ADMIN_SEQ, BM.BM_MOD_ADMIN_NAME, BM.BM_TOTAL_BUDGET, BM.BM_ALLOCATED_ORG, BM.BM_ALLOCATED_ETC, BM.BM_ALLOCATED_ETC_1, BM.BM_ALLOCATED_ETC_2, BM.BM_ALLOCATED_ETC_3, BM.BM_ALLOCATED_ETC_4, BM.BM_ALLOCATED_ETC_5 ");
            sbSql.Append(" , BM.BM_ALLOCATED_BUDGET_01, BM.BM_ALLOCATED_BUDGET_02, BM.BM_ALLOCATED_BUDGET_03, BM.BM_ALLOCATED_BUDGET_04, BM.BM_ALLOCATED_BUDGET_05, BM.BM_ALLOCATED_BUDGET_06, BM.BM_ALLOCATED_BUDGET_07, BM.BM_ALLOCATED_BUDGET_08, BM.BM_ALLOCATED_BUDGET_09, BM.BM_ALLOCATED_BUDGET_10, BM.BM_ALLOCATED_BUDGET_11, BM.BM_ALLOCATED_BUDGET_12, BM.BM_ALLOCATED_BUDGET_13, BM.BM_COMMENT, BM.BM_COMMENT_1, BM.BM_COMMENT_2 ");
            sbSql.Append(" , BM.BM_ALLOCATED_BUDGET_COMMENT_01, BM.BM_ALLOCATED_BUDGET_COMMENT_02, BM.BM_ALLOCATED_BUDGET_COMMENT_03, BM.BM_ALLOCATED_BUDGET_COMMENT_04, BM.BM_ALLOCATED_BUDGET_COMMENT_05, BM.BM_ALLOCATED_BUDGET_COMMENT_06, BM.BM_ALLOCATED_BUDGET_COMMENT_07, BM.BM_ALLOCATED_BUDGET_COMMENT_08, BM.BM_ALLOCATED_BUDGET_COMMENT_09, BM.BM_ALLOCATED_BUDGET_COMMENT_10, BM.BM_ALLOCATED_BUDGET_COMMENT_11, BM.BM_ALLOCATED_BUDGET_COMMENT_12, BM.BM_ALLOCATED_BUDGET_COMMENT_13, BM.BM_USED, BM.BM_DELETED ");
            sbSql.Append(" , BM.BM_TOTAL_BUDGET_IN, BM.BM_COMMENT_IN ");
            sbSql.Append(" FROM BUDGET_MASTER BM ");

            // A null flag behaves like false. Only an explicit true selects deleted rows, and
            // because a WHERE clause is always written, the later filters can safely start with
            // AND.
            if (argIsDeleted != null)
            {
                if (argIsDeleted == true)
                {
                    sbSql.Append(" WHERE ( BM.BM_DELETED = 1 )");
                }
                else if (argIsDeleted == false)
                {
                    sbSql.Append(" WHERE ( BM.BM_DELETED = 0 ) ");
                }
            }
            else
            {
                sbSql.Append(" WHERE ( BM.BM_DELETED = 0 ) ");
            }

            // Builds one OR'ed equality per listed year. For two years the clause reads "AND (
            // BM.BM_YEAR = @BM_YEAR_0 OR BM.BM_YEAR = @BM_YEAR_1 )". An empty list adds no clause,
            // which means no year restriction.
            if (argArrayBudget_Year != null && argArrayBudget_Year.Count > 0)
            {
                sbSql.Append(" AND ( ");
                string opStr = "";

                for (int i = 0; i < argArrayBudget_Year.Count; i++)
                {
                    sbSql.Append(string.Format(" {0} BM.BM_YEAR = @BM_YEAR_{1} ", opStr, i));
                    opStr = " OR ";
                }
                sbSql.Append(" ) ");
            }

            // Both bounds are inclusive, and each is added only when its text is not blank, so
            // either end of the range can be left open.
            if (!string.IsNullOrWhiteSpace(argStartYear))
            {
                sbSql.Append(" AND ( BM.BM_YEAR >= @START_YEAR ) ");
            }

            if (!string.IsNullOrWhiteSpace(argEndYear))
            {
                sbSql.Append(" AND (  BM.BM_YEAR <= @END_YEAR ) ");
            }

            // Newest years come first. Within a year, higher BM_SEQ values come first.
            sbSql.Append(" ORDER BY BM.BM_YEAR DESC, BM.BM_SEQ DESC");


            var fcon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fcon.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sbSql.ToString();

            // Parameter names are generated from the same indexes as the clause above, so
            // @BM_YEAR_i always matches the i-th year. Each value is bound as trimmed text. A
            // non-null empty list adds nothing here either.
            if (argArrayBudget_Year != null)
            {
                for (int i = 0; i < argArrayBudget_Year.Count; i++)
                {
                    cmd.Parameters.AddWithValue("@BM_YEAR_" + i, argArrayBudget_Year[i].ToString().Trim());
                }
            }

            if (!string.IsNullOrWhiteSpace(argStartYear))
            {
                cmd.Parameters.AddWithValue("@START_YEAR", argStartYear.Trim());
            }

            if (!string.IsNullOrWhiteSpace(argEndYear))
            {
                cmd.Parameters.AddWithValue("@END_YEAR", argEndYear.Trim());
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fcon, this.dbConDataHelper.databaseServerType);
                // The read runs inside a transaction, in the same way as the writes, and is
                // committed after the loop.
                FbTransaction ftran = fcon.BeginTransaction();
                cmd.Transaction = ftran;

                try
                {
                    FbDataReader dReader = cmd.ExecuteReader();

                    // Copies each column by name into a new row of the target table.
                    // BM_GRID_CHECKED starts unchecked for every loaded row.
                    while ((dReader != null) && (dReader.Read( )))
                    {
                        DataRow dr = argFillDataSet.Tables["BUDGET_MASTER"].NewRow( );
                        dr["BM_GRID_CHECKED"] = false;
                        dr["BM_SEQ"] = dReader["BM_SEQ"];
                        dr["BM_YEAR"] = dReader["BM_YEAR"];
                        dr["BM_REG_TIMESTAMP"] = dReader["BM_REG_TIMESTAMP"];
                        dr["BM_MOD_TIMESTAMP"] = dReader["BM_MOD_TIMESTAMP"];
                        dr["BM_REG_CM_SEQ"] = dReader["BM_REG_CM_SEQ"];
                        dr["BM_REG_CM_NAME"] = dReader["BM_REG_CM_NAME"];
                        dr["BM_REG_ADM_SEQ"] = dReader["BM_REG_ADM_SEQ"];
                        dr["BM_REG_ADM_NAME"] = dReader["BM_REG_ADM_NAME"];
                        dr["BM_MOD_CM_SEQ"] = dReader["BM_MOD_CM_SEQ"];
                        dr["BM_MOD_CM_NAME"] = dReader["BM_MOD_CM_NAME"];
                        dr["BM_MOD_ADMIN_SEQ"] = dReader["BM_MOD_ADMIN_SEQ"];
                        dr["BM_MOD_ADMIN_NAME"] = dReader["BM_MOD_ADMIN_NAME"];
                        dr["BM_TOTAL_BUDGET"] = dReader["BM_TOTAL_BUDGET"];
                        dr["BM_ALLOCATED_ORG"] = dReader["BM_ALLOCATED_ORG"];
                        dr["BM_ALLOCATED_ETC"] = dReader["BM_ALLOCATED_ETC"];
                        dr["BM_ALLOCATED_ETC_1"] = dReader["BM_ALLOCATED_ETC_1"];
                        dr["BM_ALLOCATED_ETC_2"] = dReader["BM_ALLOCATED_ETC_2"];
                        dr["BM_ALLOCATED_ETC_3"] = dReader["BM_ALLOCATED_ETC_3"];
                        dr["BM_ALLOCATED_ETC_4"] = dReader["BM_ALLOCATED_ETC_4"];
                        dr["BM_ALLOCATED_ETC_5"] = dReader["BM_ALLOCATED_ETC_5"];
                        dr["BM_ALLOCATED_BUDGET_01"] = dReader["BM_ALLOCATED_BUDGET_01"];
                        dr["BM_ALLOCATED_BUDGET_02"] = dReader["BM_ALLOCATED_BUDGET_02"];
                        dr["BM_ALLOCATED_BUDGET_03"] = dReader["BM_ALLOCATED_BUDGET_03"];
                        dr["BM_ALLOCATED_BUDGET_04"] = dReader["BM_ALLOCATED_BUDGET_04"];
                        dr["BM_ALLOCATED_BUDGET_05"] = dReader["BM_ALLOCATED_BUDGET_05"];
                        dr["BM_ALLOCATED_BUDGET_06"] = dReader["BM_ALLOCATED_BUDGET_06"];
                        dr["BM_ALLOCATED_BUDGET_07"] = dReader["BM_ALLOCATED_BUDGET_07"];
                        dr["BM_ALLOCATED_BUDGET_08"] = dReader["BM_ALLOCATED_BUDGET_08"];
                        dr["BM_ALLOCATED_BUDGET_09"] = dReader["BM_ALLOCATED_BUDGET_09"];
                        dr["BM_ALLOCATED_BUDGET_10"] = dReader["BM_ALLOCATED_BUDGET_10"];
                        dr["BM_ALLOCATED_BUDGET_11"] = dReader["BM_ALLOCATED_BUDGET_11"];
                        dr["BM_ALLOCATED_BUDGET_12"] = dReader["BM_ALLOCATED_BUDGET_12"];
                        dr["BM_ALLOCATED_BUDGET_13"] = dReader["BM_ALLOCATED_BUDGET_13"];
                        dr["BM_COMMENT"] = dReader["BM_COMMENT"];
                        dr["BM_COMMENT_1"] = dReader["BM_COMMENT_1"];
                        dr["BM_COMMENT_2"] = dReader["BM_COMMENT_2"];

                        dr["BM_ALLOCATED_BUDGET_COMMENT_01"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_01"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_02"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_02"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_03"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_03"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_04"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_04"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_05"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_05"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_06"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_06"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_07"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_07"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_08"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_08"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_09"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_09"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_10"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_10"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_11"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_11"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_12"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_12"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_13"] = dReader["BM_ALLOCATED_BUDGET_COMMENT_13"];

                        dr["BM_USED"] = dReader["BM_USED"];
                        dr["BM_DELETED"] = dReader["BM_DELETED"];
                        dr["BM_TOTAL_BUDGET_IN"] = dReader["BM_TOTAL_BUDGET_IN"];
                        dr["BM_COMMENT_IN"] = dReader["BM_COMMENT_IN"];

                        argFillDataSet.Tables["BUDGET_MASTER"].Rows.Add(dr);

                        // Set on every row, so it ends as 1 if any row was read and stays -1 for
                        // an empty result.
                        result = 1;
                    }

                    // The commit happens while the reader is still open. The reader is closed only
                    // afterwards, and only if it is not already closed.
                    ftran.Commit();

                    if (dReader.IsClosed == false)
                    {
                        dReader.Close();
                        dReader.Dispose();
                        dReader = null;
                    }

                }
                catch (Exception ex)
                {
                    // Rolls back and rethrows wrapped. Unlike the write methods, the command and
                    // connection are left for the finally block to release.
                    ftran.Rollback();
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
                    cmd.Dispose();
                cmd = null;

                if (fcon != null)
                {
                    if (fcon.State != ConnectionState.Closed)
                        fcon.Close();
                    fcon.Dispose();
                }
                fcon = null;
            }
            // Returns 1 when rows were added and -1 when the query matched nothing. Errors are
            // thrown, not returned.
            return result;
        }


        protected internal int mBudget_Update(int argBM_SEQ)
        {
            int result = -1;

            #region 항상 올바르게 동작해야 함
            //-- 총 예산 금액 (수입/지출 구분) --//
            FbConnection fcon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            // The update stamps the modification time with the server's current_timestamp, not the
            // client clock.
            FbCommand cmdUpdate = fcon.CreateCommand();

            cmdUpdate.CommandType = CommandType.Text;
            cmdUpdate.CommandText = @"
update budget_master
set bm_mod_timestamp = current_timestamp
  , bm_total_budget = @bm_total_budget
  , bm_total_budget_in = @bm_total_budget_in
where (bm_year = @bm_year)
";

            FbCommand cmdSelect = fcon.CreateCommand();
            cmdSelect.CommandType = CommandType.Text;
            // A single aggregate row: t0 is the grand total, t1 sums io type 1 and t2 sums io type
            // 0. When the year has no account rows, each SUM comes back as NULL.
            cmdSelect.CommandText = @"
select
      sum (ba.ba_amount) t0
      , sum( case when (ba.ba_account_io_type = 1 ) then (ba.ba_amount) else (0) end ) t1
      , sum( case when (ba.ba_account_io_type = 0) then (ba.ba_amount) else (0) end ) t2
from budget_account ba
where ba.ba_year = @bm_year";
            #endregion

            // Value types are fixed when the parameters are declared. The two total parameters get
            // their values only after the select has run.
            cmdUpdate.Parameters.Add("@bm_year", FbDbType.Integer).Value = argBM_SEQ;
            cmdUpdate.Parameters.Add("@bm_total_budget_in", FbDbType.Decimal);     //수입
            cmdUpdate.Parameters.Add("@bm_total_budget", FbDbType.Decimal);        //지출

            //-- update 시작 --//
            decimal total_out_amount = 0.00M;    //지출
            decimal total_in_amount = 0.00M;     //수입

            // The select and the update filter on the same value, so the totals are always written
            // back to the year they were summed from.
            cmdSelect.Parameters.Add("@bm_year", FbDbType.Integer).Value = argBM_SEQ;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fcon, this.dbConDataHelper.databaseServerType);
                FbTransaction ftran = fcon.BeginTransaction();
                cmdUpdate.Transaction = ftran;
                cmdSelect.Transaction = ftran;
                try
                {
                    //-- 총 예산 금액 --//
                    FbDataReader dReader = cmdSelect.ExecuteReader(CommandBehavior.SingleRow);
                    // A NULL sum turns into empty text, TryParse fails and sets the output to 0. A
                    // year with no account rows therefore writes 0 to both totals, not NULL.
                    if (dReader.Read())
                    {
                        // t1 (io type 1) goes to bm_total_budget and t2 (io type 0) to
                        // bm_total_budget_in. For example, account rows of 100 with io type 1 and
                        // 40 with io type 0 give 100 and 40.
                        decimal.TryParse(dReader["t1"].ToString(), out total_out_amount);
                        decimal.TryParse(dReader["t2"].ToString(), out total_in_amount);
                    }
                    // Read and update run in the same transaction, so the written totals match the
                    // amounts the select saw.
                    cmdUpdate.Parameters["@bm_total_budget_in"].Value = total_in_amount;  //수입
                    cmdUpdate.Parameters["@bm_total_budget"].Value = total_out_amount;    //지출

                    cmdUpdate.ExecuteNonQuery();
                    ftran.Commit();
                    result = 1;
                }
                catch (Exception ex)
                {
                    // Rolls back and releases the update command and the connection. The nulls
                    // keep the finally block from disposing them again.
                    ftran.Rollback();
                    cmdUpdate.Dispose();
                    cmdUpdate = null;
                    fcon.Close();
                    fcon.Dispose();
                    fcon = null;
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdUpdate != null)
                    cmdUpdate.Dispose();
                cmdUpdate = null;

                if (fcon != null)
                {
                    if (fcon.State != ConnectionState.Closed)
                        fcon.Close();
                    fcon.Dispose();
                }
                fcon = null;
            }
            // Returns 1 once the totals are committed.
            return result;
        }

        /// <summary>
        /// Writes one organization's allocated budget and comment back to ORGANIZATION_MASTER,
        /// identified by the row's OM_SEQ, and stamps the modification fields. It returns 1 after
        /// the commit, and failures throw.
        /// </summary>
        protected internal int mBudget_Org_Update(DataRow argRow)
        {
            int result = -1;

            string sqlUpdateOrg = " UPDATE ORGANIZATION_MASTER SET ";
            StringBuilder sbUpdateSet = new StringBuilder();
            StringBuilder sbUpdateWhere = new StringBuilder();
            string opUpdateS = " ";

            sbUpdateWhere.Append(" WHERE (OM_SEQ = @OM_SEQ) ");

            // The timestamp is embedded as literal text from the client's local clock in
            // yyyy-MM-dd HH:mm:ss form, not passed as a parameter. opUpdateS gives the first SET
            // item a leading space and every later item a comma.
            sbUpdateSet.Append(string.Format("{0} OM_MODY_DATETIME = '{1}'", opUpdateS, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            opUpdateS = " , ";

            // The modifying admin sequence is always written as 0.
            sbUpdateSet.Append(string.Format("{0} OM_MOD_ADM_SEQ = 0", opUpdateS));
            opUpdateS = " , ";

            sbUpdateSet.Append(string.Format("{0} OM_ALLOCATED_BUDGET = @OM_ALLOCATED_BUDGET", opUpdateS));
            opUpdateS = " , ";

            // A DBNull comment turns into empty text here. A comment that is empty or only
            // whitespace is stored as SQL null, and anything else is bound as a parameter.
            bool hasComment = !string.IsNullOrWhiteSpace(argRow["OM_ALLOCATED_BUDGET_COMMENT"].ToString());

            if (!hasComment)
            {
                sbUpdateSet.Append(string.Format("{0} OM_ALLOCATED_BUDGET_COMMENT = null", opUpdateS));
                opUpdateS = " , ";
            }
            else
            {
                sbUpdateSet.Append(string.Format("{0} OM_ALLOCATED_BUDGET_COMMENT = @OM_ALLOCATED_BUDGET_COMMENT", opUpdateS));
                opUpdateS = " , ";
            }


            FbConnection fcon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fcon.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // For a row with a comment, the result is "UPDATE ORGANIZATION_MASTER SET
            // OM_MODY_DATETIME = '...', OM_MOD_ADM_SEQ = 0, OM_ALLOCATED_BUDGET =
            // @OM_ALLOCATED_BUDGET, OM_ALLOCATED_BUDGET_COMMENT = @OM_ALLOCATED_BUDGET_COMMENT
            // WHERE (OM_SEQ = @OM_SEQ)".
            cmd.CommandText = string.Format("{0} {1} {2} ", sqlUpdateOrg, sbUpdateSet.ToString(), sbUpdateWhere.ToString());
            // The key and the amount are passed as the row holds them. The comment parameter is
            // added only when the SET clause refers to it, so the parameter list always matches
            // the SQL.
            cmd.Parameters.AddWithValue("@OM_SEQ", argRow["OM_SEQ"]);
            cmd.Parameters.AddWithValue("@OM_ALLOCATED_BUDGET", argRow["OM_ALLOCATED_BUDGET"]);
            if (hasComment)
            {
                cmd.Parameters.AddWithValue("@OM_ALLOCATED_BUDGET_COMMENT", argRow["OM_ALLOCATED_BUDGET_COMMENT"].ToString());
            }
            try
            {
                CommUtility.fClose_mSystem_DbConnect(fcon, this.dbConDataHelper.databaseServerType);
                FbTransaction ftran = fcon.BeginTransaction();
                cmd.Transaction = ftran;
                try
                {
                    cmd.ExecuteNonQuery();

                    ftran.Commit();
                    result = 1;
                }
                catch (Exception ex)
                {
                    ftran.Rollback();
                    cmd.Dispose();
                    cmd = null;
                    fcon.Close();
                    fcon.Dispose();
                    fcon = null;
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
                    cmd.Dispose();
                cmd = null;

                if (fcon != null)
                {
                    if (fcon.State != ConnectionState.Closed)
                        fcon.Close();
                    fcon.Dispose();
                }
                fcon = null;
            }
            // Returns 1 once the update is committed. If OM_SEQ matches no row, that still counts
            // as success.
            return result;
        }

        /// <summary>
        /// Reads the BM_TOTAL_BUDGET of the given year as a whole number. It returns 0 when no
        /// master row exists for that year.
        /// </summary>
        protected internal long mBudget_BudgetTotalSumarry_OrganToYear(string argFilterYear)
        {
            long result = 0;

            // Null, empty and whitespace-only years are all rejected before any database work.
            if ((argFilterYear == null) || (String.IsNullOrWhiteSpace(argFilterYear)))
                throw new Exception("가져올 데이터가 부족합니다.");

            StringBuilder sbSql = new StringBuilder();

            // COALESCE turns a NULL total into 0, so an existing row never yields a database null
            // here.
            sbSql.Append("SELECT COALESCE(BM_TOTAL_BUDGET,0) FROM BUDGET_MASTER WHERE BM_YEAR = @BM_YEAR");

            FbConnection fcon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fcon.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sbSql.ToString();
            cmd.Parameters.AddWithValue("@BM_YEAR", argFilterYear.Trim());
            try
            {
                CommUtility.fClose_mSystem_DbConnect(fcon, this.dbConDataHelper.databaseServerType);
                FbTransaction ftran = fcon.BeginTransaction();
                cmd.Transaction = ftran;

                try
                {
                    // ExecuteScalar returns null when no row matches, which leaves the result at
                    // 0. If the year matched several rows, only the first value would be used.
                    object obj = cmd.ExecuteScalar();

                    ftran.Commit();

                    // The column is a decimal and may hold a fraction, so the value is converted
                    // (rounded) rather than parsed as integral text.
                    if (obj != null)
                        result = Convert.ToInt64(obj);
                }
                catch (Exception ex)
                {
                    ftran.Rollback();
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
                    cmd.Dispose();
                cmd = null;

                if (fcon != null)
                {
                    if (fcon.State != ConnectionState.Closed)
                        fcon.Close();
                    fcon.Dispose();
                }
                fcon = null;
            }
            // A stored 1234.5 comes back as 1234 and 1235.5 as 1236, because Convert.ToInt64
            // rounds halves to the even neighbour.
            return result;
        }

        /// <summary>
        /// Rebuilds the BUDGET_ACCOUNT table of the given DsUCMS with one row per leaf account code
        /// in the listed code groups. Each row joins that year's budget amount and the income and
        /// expense totals between the two dates. Rates and colors are then filled in by
        /// mBudget_Used_Process. It returns the number of rows loaded.
        /// </summary>
        protected internal int mBudget_AccountDataSet_Cooke(DsUCMS argdsUcms
            , int arg_year
            , DateTime arg_def_sdate                
            , DateTime arg_def_edate
            , List<string> arg_def_code)
        {
            // The DataSet and a non-empty code-group list are both required. With no groups there
            // would be nothing for the IN list to hold.
            if (argdsUcms == null)
            {
                throw new Exception("[ERR] Ucms, DefineCode 값이 없습니다.");
            }

            // Validation happens before the table is cleared, so a rejected call leaves the
            // existing rows untouched.
            if ((arg_def_code == null) || (arg_def_code.Count < 1))
            {
                throw new Exception("[ERR] def, code 값이 없습니다.");
            }

             
            DsUCMS.BUDGET_ACCOUNTDataTable dtb = argdsUcms.BUDGET_ACCOUNT;
            
            // Runs before the query, so if the query fails the table is left empty, not holding
            // the old rows.
            dtb.Clear();

            int result = -1;

            //-- CmConnection Create & Set --//
            FbConnection fcon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand fcmdSelect = fcon.CreateCommand();
            fcmdSelect.CommandType = CommandType.Text;
            
            string ext_string = "";

            // Builds the IN list and its parameters in the same loop, so names and values stay in
            // step. For three codes the list is " @def_code_0 , @def_code_1 , @def_code_2 " with
            // one VarChar parameter for each.
            for (int i = 0; i < arg_def_code.Count; i++)
            {
                if (string.IsNullOrWhiteSpace(ext_string))
                {
                    ext_string = string.Format(" @def_code_{0} ", i);
                }
                else
                {
                    ext_string += string.Format(", @def_code_{0} ", i);
                }
                fcmdSelect.Parameters.Add("@def_code_" + i, FbDbType.VarChar).Value = arg_def_code[i];
            }
            

            //-- Select Text 값 생성 --//
            fcmdSelect.CommandText = string.Format(@"
select
     ccm.cd_seq, ccm.cd_text, ccm.cd_used, ccm.cd_tree_depth, ccm.cd_cdd_fk
    ,(select count(scca.cd_seq) from christ_code scca where scca.cd_parent_cd_seq = ccm.cd_seq) depth_cnt
    ,cca.cd_seq as d1, ccb.cd_seq as d2, ccc.cd_seq as d3
    ,cca.cd_text as d1_text, ccb.cd_text as d2_text, ccc.cd_text as d3_text
    ,cca.cd_sort_no as d1_sort, ccb.cd_sort_no as d2_sort, ccc.cd_sort_no as d3_sort
    ,cca.cd_used as d1_used, ccb.cd_used as d2_used, ccc.cd_used as d3_used
    , COALESCE(cca.cd_text,'') || COALESCE('>'||ccb.cd_text,'') || COALESCE('>'||ccc.cd_text,'') as tree_text
    ,(select COALESCE( sum(fis.fi_amount) ,0)
            from finance_import fis
            where fis.fi_account = ccm.cd_seq and fis.fi_in_date between @f_date_s and @f_date_e) as in_cnt
    ,(select COALESCE( sum(fos.fo_amount) ,0)
        from finance_expense fos
        where fos.fo_account = ccm.cd_seq and fos.fo_out_date between @f_date_s and @f_date_e) as out_cnt
    , COALESCE(ba.ba_year, @ba_year) b_year, COALESCE(ba.ba_account, ccm.cd_seq) b_acc, COALESCE(ba.ba_amount, 0) b_amt
    , ba.*
from christ_code ccm
    left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)
    left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq)
    left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq)
    left outer join christ_code_define cccd on (ccm.cd_seq = cccd.cdd_seq)
    left outer join budget_account ba on (ccm.cd_seq = ba.ba_account and ba.ba_year = @ba_year)
where ccm.cd_cdd_fk in ( {0} )
        and (select count(scca.cd_seq) from christ_code scca where scca.cd_parent_cd_seq = ccm.cd_seq) = 0
order by cccd.cdd_type, cccd.cdd_sort_no, ccm.cd_sort_no", ext_string);


            // The year and both dates are bound as text: the year from its integer value, and the
            // dates in yyyy-MM-dd form. BETWEEN includes both end days. Only leaf codes reach the
            // reader, because the WHERE clause requires the child count to be zero.
            fcmdSelect.Parameters.Add("@ba_year", FbDbType.VarChar).Value = arg_year.ToString();
            fcmdSelect.Parameters.Add("@f_date_s", FbDbType.VarChar).Value = arg_def_sdate.ToString("yyyy-MM-dd");
            fcmdSelect.Parameters.Add("@f_date_e", FbDbType.VarChar).Value = arg_def_edate.ToString("yyyy-MM-dd");

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fcon, this.dbConDataHelper.databaseServerType);
                FbTransaction ftran = fcon.BeginTransaction();
                fcmdSelect.Transaction = ftran;
                try
                {
                    FbDataReader dr = fcmdSelect.ExecuteReader();
                    DataRow drFill;

                    // Rows keep the query's order: define type, define sort number, then code sort
                    // number.
                    while ((dr != null) && (dr.Read()))
                    {
                        // A row is dropped only when CD_USED reads as boolean false and BA_AMOUNT
                        // is not a decimal, for example when the left join found no budget row.
                        // Unused accounts that already have a budget are therefore still shown.
                        bool? match_used = dr["CD_USED"] as bool?;
                        decimal? match_amt = dr["BA_AMOUNT"] as decimal?;

                        if ((match_used == false) && (match_amt == null))
                            continue;
                        

                        drFill = dtb.NewRow();

                        drFill["BA_CODE"] = dr["BA_CODE"];
                        // With no stored budget row, BA_YEAR is empty and B_YEAR supplies the
                        // requested year through COALESCE, so every row carries a year.
                        if (string.IsNullOrWhiteSpace(dr["BA_YEAR"].ToString()))
                        {
                            drFill["BA_YEAR"] = dr["B_YEAR"];
                        }
                        else
                        {
                            drFill["BA_YEAR"] = dr["BA_YEAR"];
                        }
                        drFill["BA_MONTH"] = dr["BA_MONTH"];
                        drFill["BA_DAY"] = dr["BA_DAY"];
                        drFill["BA_QUARTER"] = dr["BA_QUARTER"];
                        // B_AMT is the stored amount or 0, so a newly listed account starts with a
                        // zero budget, not DBNull.
                        drFill["BA_AMOUNT"] = dr["B_AMT"];
                        drFill["EXT_INCOME_Amount"] = dr["IN_CNT"];
                        drFill["EXT_EXPENSE_Amount"] = dr["OUT_CNT"];
                        // The balances and rates start at zero and are overwritten by
                        // mBudget_Used_Process after the load.
                        drFill["EXT_INCOME_Balance"] = 0.00M;
                        drFill["EXT_INCOME_Rate"] = 0.00M;
                        drFill["EXT_EXPENSE_Balance"] = 0.00M;
                        drFill["EXT_EXPENSE_Rate"] = 0.00M;
                        drFill["c1_code"] = dr["D1"];
                        drFill["c2_code"] = dr["D2"];
                        drFill["c3_code"] = dr["D3"];
                        drFill["c1_text"] = dr["D1_TEXT"];
                        drFill["c2_text"] = dr["D2_TEXT"];
                        drFill["c3_text"] = dr["D3_TEXT"];
                        
                        // Without a stored row, B_ACC falls back to the code's own cd_seq. That is
                        // the same value the join would have matched on.
                        if (string.IsNullOrWhiteSpace(dr["BA_ACCOUNT"].ToString()))
                        {
                            drFill["BA_ACCOUNT"] = dr["B_ACC"];
                        }
                        else
                        {
                            drFill["BA_ACCOUNT"] = dr["BA_ACCOUNT"];
                        }
                        
                        drFill["BA_ACCOUNT_NAME"] = dr["CD_TEXT"];
                        drFill["EXT_FULL_ACCOUNT_NAME"] = dr["TREE_TEXT"];
                        drFill["EXT_ACCOUNT_IS_USED"] = dr["CD_USED"];

                        // A stored account type is used as-is. Otherwise the code group decides:
                        // groups 20, 18 and 28 map to the fixed values shown, and any other group
                        // leaves the type DBNull.
                        if (string.IsNullOrWhiteSpace(dr["BA_ACCOUNT_TYPE"].ToString()))
                        {
                            if (dr["cd_cdd_fk"].ToString() == "20")
                            {
                                drFill["BA_ACCOUNT_TYPE"] = 741;
                            }
                            else if (dr["cd_cdd_fk"].ToString() == "18")
                            {
                                drFill["BA_ACCOUNT_TYPE"] = 733;
                            }
                            else if (dr["cd_cdd_fk"].ToString() == "28")
                            {
                                drFill["BA_ACCOUNT_TYPE"] = 734;
                            }
                            else
                            {
                                drFill["BA_ACCOUNT_TYPE"] = DBNull.Value;
                            }
                        }
                        else
                        {
                            drFill["BA_ACCOUNT_TYPE"] = dr["BA_ACCOUNT_TYPE"];
                        }

                        // A stored io type is used as-is. Otherwise group 20 gets 1 and every
                        // other group gets 0, which matches how mBudget_Update splits totals by io
                        // type.
                        if (string.IsNullOrWhiteSpace(dr["BA_ACCOUNT_IO_TYPE"].ToString()))
                        {
                            if (dr["cd_cdd_fk"].ToString() == "20")
                            {
                                drFill["BA_ACCOUNT_IO_TYPE"] = 1;
                            }
                            else
                            {
                                drFill["BA_ACCOUNT_IO_TYPE"] = 0;
                            }
                        }
                        else
                        {
                            drFill["BA_ACCOUNT_IO_TYPE"] = dr["BA_ACCOUNT_IO_TYPE"];
                        }

                        // Rows with no stored registration time take App.appDateTimeNowInit, so
                        // the column is never empty after the load.
                        if (string.IsNullOrWhiteSpace(dr["BA_REGISTER_DATETIME"].ToString()))
                        {
                            drFill["BA_REGISTER_DATETIME"] = App.appDateTimeNowInit;
                        }
                        else
                        {
                            drFill["BA_REGISTER_DATETIME"] = dr["BA_REGISTER_DATETIME"];
                        }

                        drFill["BA_MODY_DATETIME"] = dr["BA_MODY_DATETIME"];

                        drFill["CD_DEPTH_CNT"] = dr["DEPTH_CNT"];
                        drFill["CD_TREE_DEPTH"] = dr["CD_TREE_DEPTH"];

                        // A child count of zero marks the row as budget-settable with the default
                        // grid color. Any other count marks it not settable and gives it a fixed
                        // background color.
                        if (int.Parse(drFill["CD_DEPTH_CNT"].ToString()) == 0)
                        {
                            drFill["EXT_IS_ACCOUNT_TYPE"] = true;   
                            drFill["EXT_IS_BUDGET_SET"] = true;     // 예산 설정 가능
                            drFill["EXT_GRID_BACKCOLOR"] = DBNull.Value;  // 색상 지정
                        }
                        else
                        {
                            drFill["EXT_IS_ACCOUNT_TYPE"] = false;
                            drFill["EXT_IS_BUDGET_SET"] = false;
                            drFill["EXT_GRID_BACKCOLOR"] = "#FFFFE6";
                        }

                        dtb.Rows.Add(drFill);
                    }

                    // Only reads happen in this transaction. The commit just ends it.
                    ftran.Commit();
                    
                    // The count comes from the DataTable, so rows skipped by the filter above are
                    // not included.
                    result = dtb.Rows.Count;
                }
                catch (Exception ex)
                {
                    ftran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (fcmdSelect != null)
                    fcmdSelect.Dispose();
                fcmdSelect = null;

                if (fcon != null)
                {
                    if (fcon.State != ConnectionState.Closed)
                        fcon.Close();
                    fcon.Dispose();
                }
                fcon = null;
            }

            // Runs after the connection has been released and works on the in-memory rows only.
            // Each row gets its balances, rates and color computed.
            foreach( DataRowView dr in dtb.DefaultView)
            {
                DataRow row = dr.Row;
                mBudget_Used_Process(row);
            }
  
            return result;
        }

        /// <summary>
        /// Computes the income and expense balances and percentage rates of one budget row against
        /// its BA_AMOUNT and writes them into the EXT_ columns. The row must already have all of
        /// these columns. A zero or negative budget leaves every figure at 0.
        /// </summary>
        protected internal void mBudget_Used_Process(DataRow row)
        {
            decimal budgetAmount = 0.00M;
            decimal in_amount = 0.00M;
            decimal total_balance = 0.00M;
            decimal rate = 0.00M;
            decimal used_rate = 0.00M;
            decimal out_amount = 0.00M;
            decimal rate_total_balance_out = 0.00M;
            decimal used_rate_out = 0.00M;
            decimal rate_out = 0.00M;

            // Text that cannot be parsed, DBNull included, counts as 0.
            decimal.TryParse(row["BA_AMOUNT"].ToString(), out budgetAmount);
            decimal.TryParse(row["EXT_INCOME_Amount"].ToString(), out in_amount);
            decimal.TryParse(row["EXT_EXPENSE_Amount"].ToString(), out out_amount);

            // Only a positive budget with non-negative income produces figures. Otherwise the
            // balance and both rates stay at 0.
            if (budgetAmount < 0.00M)
            {
                rate = 0.00M;
                used_rate = 0.00M;
            }
            else if (budgetAmount > 0.00M && in_amount >= 0.00M)
            {
                total_balance = budgetAmount - in_amount;
                // Rates are truncated to whole percents. Income 1999 against a budget of 1000
                // gives 199.9, which becomes 199, and the balance is -999. The stored rate is
                // capped at 999.
                rate = decimal.Truncate((in_amount / budgetAmount) * 100);

                if (rate > 999)
                    rate = 999;
                else if (rate < -999)
                    rate = -999;

                // The second income figure is held to 100. In the example above, 199 becomes 100,
                // while a rate of 45 is kept as 45.
                if (rate > 100)
                    used_rate = 100.00M;
                else if (rate < -100)
                    used_rate = -100.00M;
                else
                    used_rate = rate;

            }

            // Both expense figures are already 0 at this point. This block leaves them at 0 for a
            // negative budget.
            if (budgetAmount < 0.00M)
            {
                used_rate_out = 0.00M;
                rate_out = 0.00M;
            }

            // Same calculation for expenses. A budget of 1000 with 333 spent gives a balance of
            // 667, a rate of truncate(33.3) = 33 and a capped rate of 33. Spending 1500 gives 150
            // and 100.
            if (budgetAmount > 0.00M && out_amount >= 0.00M)
            {
                rate_total_balance_out = budgetAmount - out_amount;
                used_rate_out = decimal.Truncate((out_amount / budgetAmount) * 100);
                if (used_rate_out > 999)
                    used_rate_out = 999;
                else if (used_rate_out < -999)
                    used_rate_out = -999;

                if (used_rate_out > 100)
                    rate_out = 100.00M;
                else if (used_rate_out < -100)
                    rate_out = -100.00M;
                else
                    rate_out = used_rate_out;
            }


            // Both branches store a decimal, so the column receives 0 rather than DBNull when the
            // balance is exactly zero.
            if (total_balance != 0.00M)
            {
                row["EXT_INCOME_Balance"] = total_balance;
            }
            else
            {
                row["EXT_INCOME_Balance"] = 0.00M;
            }
            // Rates are stored as integers. Because they are already truncated and limited to 999,
            // the conversion cannot overflow.
            row["EXT_INCOME_Rate"] = decimal.ToInt32(rate);
            row["EXT_INCOME_RateMax"] = decimal.ToInt32(used_rate);

            row["EXT_EXPENSE_Balance"] = rate_total_balance_out;
            row["EXT_EXPENSE_Rate"] = decimal.ToInt32(used_rate_out);
            row["EXT_EXPENSE_RateMax"] = decimal.ToInt32(rate_out);            

            // The first color is used when either capped rate reaches 100, meaning income or
            // expense has met or exceeded the budget. Otherwise the second color is used.
            if ((used_rate >= 100) || (rate_out >= 100))
            {
                row["EXT_BALANCE_USED_COLOR"] = "#DD7D96 ";
            }
            else
            {
                row["EXT_BALANCE_USED_COLOR"] = "#7D93DD";
            }


        }

        /// <summary>
        /// Saves one budget account row. With a blank BA_CODE it inserts a new budget_account row
        /// and writes the generated code back into the DataRow. Otherwise it updates the amount of
        /// the existing code. It returns 1 after the commit, and failures throw.
        /// </summary>
        protected internal int mBudget_Account_Update(DataRow argDrAccount)
        {
            DataRow drAccount = argDrAccount;

            // A row is required, and so is an amount that is not blank once apostrophes are
            // removed.
            if (drAccount == null)
                throw new Exception("업데이트할 데이터가 부족합니다. [dataset]");

            // An amount that passes this check but is not a valid number still gets through. In
            // the update branch it is then stored as 0, because TryParse leaves call_ba_amount at
            // 0.
            if ((drAccount["BA_AMOUNT"] == null) || (drAccount["BA_AMOUNT"] == DBNull.Value) || (string.IsNullOrWhiteSpace(drAccount["BA_AMOUNT"].ToString().Trim().Replace("'", ""))))
                throw new Exception("업데이트할 데이터가 부족합니다. [예산금액]");

            int result = -1;

            bool isUpdate = true;

            // An empty code means the row has never been saved, and that choice decides between
            // insert and update.
            string call_ba_code = drAccount["BA_CODE"].ToString();
            decimal call_ba_amount =  0.00M;
            decimal.TryParse(drAccount["BA_AMOUNT"].ToString(), out call_ba_amount);

            FbConnection fcon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fcon.CreateCommand();
            cmd.CommandType = CommandType.Text;

            // BeginEdit lets a failed insert undo the code that is written into the row just
            // below.
            if (string.IsNullOrWhiteSpace(call_ba_code))
            {
                isUpdate = false;

                drAccount.BeginEdit();
                // The code is the trimmed year text followed by the trimmed account text, with
                // apostrophes removed and no separator. A year of "12" and an account of "345"
                // give "12345".
                drAccount["BA_CODE"] = drAccount["BA_YEAR"].ToString().Trim() + drAccount["BA_ACCOUNT"].ToString().Trim().Replace("'", "");

                cmd.CommandText = @"
insert into budget_account 
    (ba_year, ba_month, ba_day, ba_quarter, ba_account, ba_code, ba_account_sub_name, ba_account_dsub_name, ba_amount, ba_account_type, ba_account_io_type, 
     ba_mody_datetime)
values 
    (@ba_year, null, null, null, @ba_account, @ba_code, null, null, @ba_amount, @ba_account_type, @ba_account_io_type, 
     null ) ";

                // The insert takes the amount, type and io type straight from the row. Month, day,
                // quarter, the sub names and the modification time are stored as null.
                cmd.Parameters.Add("@BA_YEAR", FbDbType.Integer).Value = drAccount["BA_YEAR"];
                cmd.Parameters.Add("@BA_ACCOUNT", FbDbType.Integer).Value = drAccount["BA_ACCOUNT"];
                cmd.Parameters.Add("@BA_CODE", FbDbType.VarChar).Value = drAccount["BA_CODE"];
                cmd.Parameters.Add("@BA_AMOUNT", FbDbType.Decimal).Value = drAccount["BA_AMOUNT"];
                cmd.Parameters.Add("@BA_ACCOUNT_TYPE", FbDbType.SmallInt).Value = drAccount["BA_ACCOUNT_TYPE"];
                cmd.Parameters.Add("@BA_ACCOUNT_IO_TYPE", FbDbType.SmallInt).Value = drAccount["BA_ACCOUNT_IO_TYPE"];
            }
            else
            {
                // The update changes only the amount and the modification time, which comes from
                // the server clock. The parsed decimal is used, not the raw row value.
                cmd.CommandText = " UPDATE BUDGET_ACCOUNT SET BA_AMOUNT = @BA_AMOUNT, BA_MODY_DATETIME = current_timestamp WHERE BA_CODE = @BA_CODE ";
                cmd.Parameters.Add("@BA_CODE", FbDbType.VarChar).Value = call_ba_code;
                cmd.Parameters.Add("@BA_AMOUNT", FbDbType.Decimal).Value = call_ba_amount;
            }


            try
            {
                CommUtility.fClose_mSystem_DbConnect(fcon, this.dbConDataHelper.databaseServerType);
                FbTransaction ftran = fcon.BeginTransaction();
                cmd.Transaction = ftran;
                try
                {
                    // Insert or update runs in its own transaction, and the master totals are not
                    // recalculated here.
                    cmd.ExecuteNonQuery();

                    ftran.Commit();
                    result = 1;
                }
                catch (Exception ex)
                {
                    ftran.Rollback();
                    cmd.Dispose();
                    cmd = null;
                    fcon.Close();
                    fcon.Dispose();
                    fcon = null;

                    // The DataRow is rolled back only in the insert case, so the generated BA_CODE
                    // is undone and the next save tries the insert again.
                    if (!isUpdate)
                    {
                        drAccount.CancelEdit();
                    }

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
                    cmd.Dispose();
                cmd = null;

                if (fcon != null)
                {
                    if (fcon.State != ConnectionState.Closed)
                        fcon.Close();
                    fcon.Dispose();
                }
                fcon = null;
            }

            // Returns 1 once the statement is committed. An update that matches no code still
            // counts as success.
            return result;
        }
    }
}
