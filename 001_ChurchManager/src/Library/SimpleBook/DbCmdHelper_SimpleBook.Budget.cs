/*
 * Derives budget usage figures on a data row and reads and writes budget data in a Firebird
 * database. mBudget_Used_Process turns a row's budget, income and expense amounts into balances,
 * truncated percentage rates, rates capped at 100 and a color marker, all written back to the same
 * row. mBudget_Account_Update inserts or updates one budget account. mBudget_Update writes a
 * year's account sums into budget_master, mBudget_Clear zeroes a year's master totals and deletes
 * its accounts, and mBudget_Select appends master rows to a DataSet table. Each database method
 * takes a connection from dbConDataHelper, runs its commands in one transaction, wraps any failure
 * in a new Exception, and closes and disposes the connection in finally.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        #region mBudget_Used_Process[예산_사용성_계산]
        /// <summary>
        /// mBudget_Used_Process[예산_사용성_계산]
        /// </summary>
        /// <param name="row">row</param>
        protected internal void mBudget_Used_Process(DataRow row)
        {
            #region declare variable and assign

            /// 03) DECLARE 데이타형 변수(Data Type Variable)

            decimal baAmount = 0.00M;
            // Income results: valueA is the remaining balance, valueD the truncated percentage
            // clamped to ±999, and valueE that rate clamped again to ±100. All start at zero, so
            // any case no branch handles writes zeros.
            decimal incomeAmount = 0.00M;

            decimal valueA = 0.00M;
            decimal valueD = 0.00M;
            decimal valueE = 0.00M;

            // Expense results mirror the income ones: valueB is the balance, valueF the clamped
            // rate and valueG the rate capped at ±100.
            decimal expenseAmount = 0.00M;
            decimal valueB = 0.00M;
            decimal valueF = 0.00M;
            decimal valueG = 0.00M;

            // A value that cannot be parsed leaves its amount at 0 rather than throwing, so a
            // missing amount behaves like zero.
            decimal.TryParse(row["BA_AMOUNT"].ToString(), out baAmount);
            decimal.TryParse(row["EXT_INCOME_Amount"].ToString(), out incomeAmount);
            decimal.TryParse(row["EXT_EXPENSE_Amount"].ToString(), out expenseAmount);


            // 예산을 세우지 않은 경우...
            if (baAmount < 0.00M)
            {
                // A negative budget forces both rates to zero. A budget of exactly zero matches
                // neither branch, so all income values stay zero and no division by zero happens;
                // a negative income with a positive budget also leaves them at zero.
                valueD = 0.00M;
                valueE = 0.00M;
            }
            else if (baAmount > 0.00M && incomeAmount >= 0.00M)
            {
                // 수입 잔액
                valueA = baAmount - incomeAmount;
                // 수입 사용률
                valueD = Decimal.Truncate((incomeAmount / baAmount) * 100);
                // Truncate drops the fraction before clamping: budget 300 with income 100 gives
                // 33.33…, stored as 33; budget 10 with income 500 gives 5000, clamped to 999.
                if (valueD > 999)
                {
                    valueD = 999;
                }
                else if(valueD < -999)
                {
                    valueD = -999;
                }

                // The capped rate keeps the raw rate up to 100: budget 200 with income 250 gives
                // valueD 125 and valueE 100.
                if (valueD > 100)
                {
                    valueE = 100;
                }
                else if (valueD < -100)
                {
                    valueE = -100;
                }
                else
                {
                    valueE = valueD;
                }
            }

            // 예산을 세우지 않은 경우...
            if (baAmount < 0.00M)
            {
                // Same guard as the income side, so a zero or negative budget, or a negative
                // expense, leaves every expense value at zero.
                valueF = 0.00M;
                valueG = 0.00M;
            }
            else if (baAmount > 0.00M && expenseAmount >= 0.00M)
            {
                // 지출 잔액
                valueB = baAmount - expenseAmount;
                // 지출 사용률
                valueF = Decimal.Truncate((expenseAmount / baAmount) * 100);
                // Example: budget 400 with expense 100 gives valueF 25 and valueG 25, and valueB
                // 300.
                if (valueF > 999)
                {
                    valueF = 999;
                }
                else if (valueF < -999)
                {
                    valueF = -999;
                }

                if (valueF > 100)
                {
                    valueG = 100;
                }
                else if (valueF < -100)
                {
                    valueG = -100;
                }
                else
                {
                    valueG = valueF;
                }
            }

            #endregion

            // The rates are whole numbers within ±999 after truncation and clamping, so
            // Decimal.ToInt32 cannot overflow here.
            row["EXT_INCOME_Balance"] = valueA;
            row["EXT_INCOME_Rate"] = Decimal.ToInt32(valueD);
            row["EXT_INCOME_RateMax"] = Decimal.ToInt32(valueE);

            row["EXT_EXPENSE_Balance"] = valueB;
            row["EXT_EXPENSE_Rate"] = Decimal.ToInt32(valueF);
            row["EXT_EXPENSE_RateMax"] = Decimal.ToInt32(valueG);

            // The first color is chosen once either capped rate reaches 100, meaning income or
            // expense is at least the budget. For example, budget 100 with expense 100 gives
            // valueG 100. Otherwise the second color is used.
            if (valueE >= 100 || valueG >= 100)
            {
                row["EXT_BALANCE_USED_COLOR"] = "#DD7D96 ";
            }
            else
            {
                row["EXT_BALANCE_USED_COLOR"] = "#7D93DD";
            }
        }
        #endregion

        #region mBudget_Account_Update[예산_항목_데이터_갱신]
        /// <summary>
        /// mBudget_Account_Update[예산_항목_데이터_갱신]
        /// </summary>
        /// <param name="argDrAccount">argDrAccount</param>
        protected internal int mBudget_Account_Update(DataRow argDrAccount)
        {
            #region null check and initialize variables

            // 우선적으로 Dataset의 모델을 참조 한다.
            DataRow modelRow = argDrAccount;

            // The check runs before any database object is created, so a null row throws without
            // opening a connection.
            if (modelRow == null)
            {
                throw new Exception("업데이트할 데이터가 부족합니다. [dataset]");
            }

            // BA_AMOUNT must be present and non-blank once apostrophes are removed. Otherwise the
            // method throws before any database work.
            if (modelRow["BA_AMOUNT"] == null ||
            modelRow["BA_AMOUNT"] == DBNull.Value ||
            string.IsNullOrWhiteSpace(modelRow["BA_AMOUNT"].ToString().Trim().Replace("'", "")))
            {
                throw new Exception("업데이트할 데이터가 부족합니다. [예산금액]");
            }

            // The method returns -1 unless the commit succeeds, in which case it returns 1.
            int returnDbValue = -1;

            bool isInsert = true;
            // A blank BA_CODE selects the insert branch, which generates a code. Otherwise the row
            // is updated by that existing code.
            string baCode = modelRow["BA_CODE"].ToString();
            decimal baAmount = 0.00M;
            decimal.TryParse(modelRow["BA_AMOUNT"].ToString(), out baAmount);
            #endregion

            //********************************************************************;
            // 06) Fbconnection 사용처리/ Transaction / Select Command넣기*/
            //********************************************************************;
            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand fbCmd = fbCon.CreateCommand();
            fbCmd.CommandType = CommandType.Text;

            // On this branch isInsert is false. A later failure therefore calls CancelEdit to undo
            // the BA_CODE and BA_AMOUNT values written to the row here.
            if (string.IsNullOrWhiteSpace(baCode))
            {
                isInsert = false;
                modelRow.BeginEdit();
                // The code is the trimmed year text followed by the account text with apostrophes
                // removed. For example, year text "24" and account "305" give "24305".
                modelRow["BA_CODE"] = modelRow["BA_YEAR"].ToString().Trim() + modelRow["BA_ACCOUNT"].ToString().Trim().Replace("'", "");
                modelRow["BA_AMOUNT"] = baAmount;

                fbCmd.CommandText = @"
insert into dv_a22b04_budget_account 
    (ba_year, ba_code, ba_account, ba_amount, ba_mody_datetime )
values 
    (@ba_year, @ba_code, @ba_account, @ba_amount, current_timestamp ) ";

                // The values are read from the row after the edit above, so the generated code and
                // the parsed amount are what get inserted.
                fbCmd.Parameters.Add("@BA_YEAR", FbDbType.SmallInt).Value = modelRow["BA_YEAR"];
                fbCmd.Parameters.Add("@BA_CODE", FbDbType.VarChar).Value = modelRow["BA_CODE"];
                fbCmd.Parameters.Add("@BA_ACCOUNT", FbDbType.SmallInt).Value = modelRow["BA_ACCOUNT"];
                fbCmd.Parameters.Add("@BA_AMOUNT", FbDbType.Decimal).Value = modelRow["BA_AMOUNT"];
            }
            else
            {
                // Only the amount and the timestamp change. If no row has this code, zero rows are
                // affected and the method still returns 1.
                fbCmd.CommandText = " update dv_a22b04_budget_account set ba_amount = @ba_amount, ba_mody_datetime = current_timestamp where ba_code = @ba_code ";

                fbCmd.Parameters.Add("@ba_code", FbDbType.VarChar).Value = baCode;
                fbCmd.Parameters.Add("@ba_amount", FbDbType.Decimal).Value = baAmount;
            }

            //*FirebirdDB를 열어 준다.*/
            try
            {
                // The connection is handed to this helper before BeginTransaction is called on it.
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTrans = fbCon.BeginTransaction();
                fbCmd.Transaction = fbTrans;

                try
                {
                    fbCmd.ExecuteNonQuery();
                    fbTrans.Commit();
                    returnDbValue = 1;
                }
                catch (Exception exc)
                {
                    // The inner catch rolls back, then disposes and nulls the command and the
                    // connection so finally skips them. It then rethrows, and the outer catch
                    // wraps that again, so every failure reaches the caller prefixed with the
                    // database-settings message.
                    fbTrans.Rollback();
                    fbCmd.Dispose();
                    fbCmd = null;
                    fbCon.Close();
                    fbCon.Dispose();
                    fbCon = null;

                    if (!isInsert)
                    {
                        // This cancels the edit that BeginEdit started on the row.
                        modelRow.CancelEdit();
                    }

                    throw new Exception(exc.Message, exc);
                }
            }
            catch (Exception exc)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exc.Message, exc);
            }
            finally
            {
                // finally releases whatever the inner catch did not already release. This covers
                // the success path and failures raised before the transaction began.
                if (fbCmd != null)
                {
                    fbCmd.Dispose();
                    fbCmd = null;
                }

                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed)
                    {
                        fbCon.Close();
                    }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }

            return returnDbValue;
        }
        #endregion

        #region mBudget_Update[예산_데이터_갱신]
        /// <summary>
        /// mBudget_Update[예산_데이터_갱신]
        /// </summary>
        /// <param name="argBM_SEQ">argBM_SEQ</param>
        /// <returns></returns>
        protected internal int mBudget_Update(int argBM_SEQ)
        {
            // Returns 1 only after both the read and the update are committed together. Otherwise
            // it returns -1 or throws.
            int returnDbValue = -1;

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand fbCmdUpdate = fbCon.CreateCommand();
            fbCmdUpdate.CommandType = CommandType.Text;
            // Rewrites the totals of the budget_master row or rows whose bm_year equals the
            // argument. The total values are bound after the sums are read.
            fbCmdUpdate.CommandText = @"
update budget_master
set bm_mod_timestamp = current_timestamp
  , bm_total_budget = @bm_total_budget
  , bm_total_budget_in = @bm_total_budget_in
where (bm_year = @bm_year)
";

            FbCommand fbCmd = fbCon.CreateCommand();
            fbCmd.CommandType = CommandType.Text;
            // t0 sums all accounts of the year, t1 only io_type 1 and t2 only io_type 0. Only t1
            // and t2 are read.
            fbCmd.CommandText = @"
select
      sum (ba.ba_amount) t0
      , sum( case when (ba.ba_account_io_type = 1 ) then (ba.ba_amount) else (0) end ) t1
      , sum( case when (ba.ba_account_io_type = 0) then (ba.ba_amount) else (0) end ) t2
from budget_account ba
where ba.ba_year = @bm_year";

            // argBM_SEQ is bound as the year value for both commands.
            fbCmdUpdate.Parameters.Add("@bm_year", FbDbType.SmallInt).Value = argBM_SEQ;
            fbCmdUpdate.Parameters.Add("@bm_total_budget_in", FbDbType.Decimal);
            fbCmdUpdate.Parameters.Add("@bm_total_budget", FbDbType.Decimal);

            // The totals stay 0 when no row is read or a sum is NULL, as SQL SUM returns for no
            // matching rows, because TryParse then fails.
            decimal in_total = 0.00M;
            decimal out_total = 0.00M;
            fbCmd.Parameters.Add("@bm_year", FbDbType.SmallInt).Value = argBM_SEQ;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTrans = fbCon.BeginTransaction();
                fbCmdUpdate.Transaction = fbTrans;
                fbCmd.Transaction = fbTrans;
                try
                {
                    // Both the read and the update run inside the same transaction.
                    FbDataReader fbReader = fbCmd.ExecuteReader(CommandBehavior.SingleRow);
                    if (fbReader.Read())
                    {
                        decimal.TryParse(fbReader["t1"].ToString(), out in_total);
                        decimal.TryParse(fbReader["t2"].ToString(), out out_total);
                    }
                    // The t2 sum (io_type 0) goes to bm_total_budget_in and the t1 sum (io_type 1)
                    // to bm_total_budget. For example, type 1 accounts totalling 500 and type 0
                    // accounts totalling 300 store 500 and 300 respectively.
                    fbCmdUpdate.Parameters["@bm_total_budget_in"].Value = out_total;
                    fbCmdUpdate.Parameters["@bm_total_budget"].Value = in_total;

                    fbCmdUpdate.ExecuteNonQuery();
                    fbTrans.Commit();
                    returnDbValue = 1;
                }
                catch (Exception exc)
                {
                    // On failure the transaction is rolled back, the update command and the
                    // connection are released, and the error is rethrown to the outer wrapper.
                    fbTrans.Rollback();
                    fbCmdUpdate.Dispose();
                    fbCmdUpdate = null;
                    fbCon.Close();
                    fbCon.Dispose();
                    fbCon = null;

                    throw new Exception(exc.Message, exc);
                }
            }
            catch (Exception exc)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exc.Message, exc);
            }
            finally
            {
                if (fbCmdUpdate != null)
                {
                    fbCmdUpdate.Dispose();
                    fbCmdUpdate = null;
                }

                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed)
                    {
                        fbCon.Close();
                    }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }

            return returnDbValue;
        }
        #endregion

        #region mBudget_Clear
        /// <summary>
        /// mBudget_Clear
        /// </summary>
        /// <param name="year">year</param>
        /// <returns></returns>
        protected internal int mBudget_Clear(int year)
        {
            int returnDbValue = -1;

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand fbCmdUpdate = fbCon.CreateCommand();
            fbCmdUpdate.CommandType = CommandType.Text;
            // Zeroes four master totals for the year. The account rows are deleted by the next
            // command.
            fbCmdUpdate.CommandText = $@" update budget_master a set bm_total_budget=0.00, bm_total_budget_in=0.00, a.bm_allocated_org=0.00, a.bm_allocated_etc=0.00 where bm_year=@year ";

            FbCommand fbCmdDelete = fbCon.CreateCommand();
            fbCmdDelete.CommandType = CommandType.Text;
            fbCmdDelete.CommandText = $@" delete from budget_account where ba_year=@year";

            // Both commands bind the same year, so the master reset and the account delete target
            // the same year.
            fbCmdUpdate.Parameters.Add("@year", FbDbType.SmallInt).Value = year;
            fbCmdDelete.Parameters.Add("@year", FbDbType.SmallInt).Value = year;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTrans = fbCon.BeginTransaction();
                fbCmdUpdate.Transaction = fbTrans;
                fbCmdDelete.Transaction = fbTrans;

                try
                {
                    // The update runs before the delete inside one transaction, so either both
                    // take effect or the rollback undoes both.
                    fbCmdUpdate.ExecuteNonQuery();
                    fbCmdDelete.ExecuteNonQuery();
                    fbTrans.Commit();
                    // Reached only after the commit, so 1 means the master row was reset and the
                    // accounts were removed together.
                    returnDbValue = 1;
                }
                catch (Exception exc)
                {
                    fbTrans.Rollback();
                    fbCmdUpdate.Dispose();
                    fbCmdUpdate = null;
                    fbCon.Close();
                    fbCon.Dispose();
                    fbCon = null;

                    throw new Exception(exc.Message, exc);
                }
            }
            catch (Exception exc)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exc.Message, exc);
            }
            finally
            {
                if (fbCmdUpdate != null)
                {
                    fbCmdUpdate.Dispose();
                    fbCmdUpdate = null;
                }

                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed)
                    {
                        fbCon.Close();
                    }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }

            return returnDbValue;
        }
        #endregion

        #region mBudget_Select[입금]
        /// <summary>
        /// mBudget_Select[입금]
        /// </summary>
        /// <param name="argFillDataSet">argFillDataSet</param>
        protected internal void mBudget_Select(DataSet argFillDataSet, bool? argIsDeleted, ArrayList argArrayBudget_Year)
        {
            // This overload passes no year range and discards the row-found result.
            mBudget_Select(argFillDataSet, argIsDeleted, argArrayBudget_Year, null, null);
        }

        /// <summary>
        /// mBudget_Select[입금]
        /// </summary>
        /// <param name="argFillDataSet">argFillDataSet</param>
        protected internal int mBudget_Select(DataSet argFillDataSet, bool? argIsDeleted, ArrayList argArrayBudget_Year, string argStartYear, string argEndYear)
        {
            // The result stays -1 when no row matches and becomes 1 once any row is added.
            int returnDbValue = -1;
            if (argFillDataSet == null) { throw new Exception("입력할 데이터 테이블이 없습니다."); }

            Dictionary<string, object> yearParameters = new Dictionary<string, object>();

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT BM.BM_SEQ, BM.BM_YEAR, BM.BM_REG_TIMESTAMP, BM.BM_MOD_TIMESTAMP, BM.BM_REG_CM_SEQ, BM.BM_REG_CM_NAME, BM.BM_REG_ADM_SEQ ");
            sb.Append(" , BM.BM_REG_ADM_NAME, BM.BM_MOD_CM_SEQ, BM.BM_MOD_CM_NAME, BM.BM_MOD_ADMIN_SEQ, BM.BM_MOD_ADMIN_NAME, BM.BM_TOTAL_BUDGET, BM.BM_ALLOCATED_ORG, BM.BM_ALLOCATED_ETC, BM.BM_ALLOCATED_ETC_1, BM.BM_ALLOCATED_ETC_2, BM.BM_ALLOCATED_ETC_3, BM.BM_ALLOCATED_ETC_4, BM.BM_ALLOCATED_ETC_5 ");
            sb.Append(" , BM.BM_ALLOCATED_BUDGET_01, BM.BM_ALLOCATED_BUDGET_02, BM.BM_ALLOCATED_BUDGET_03, BM.BM_ALLOCATED_BUDGET_04, BM.BM_ALLOCATED_BUDGET_05, BM.BM_ALLOCATED_BUDGET_06, BM.BM_ALLOCATED_BUDGET_07, BM.BM_ALLOCATED_BUDGET_08, BM.BM_ALLOCATED_BUDGET_09, BM.BM_ALLOCATED_BUDGET_10, BM.BM_ALLOCATED_BUDGET_11, BM.BM_ALLOCATED_BUDGET_12, BM.BM_ALLOCATED_BUDGET_13, BM.BM_COMMENT, BM.BM_COMMENT_1, BM.BM_COMMENT_2 ");
            sb.Append(" , BM.BM_ALLOCATED_BUDGET_COMMENT_01, BM.BM_ALLOCATED_BUDGET_COMMENT_02, BM.BM_ALLOCATED_BUDGET_COMMENT_03, BM.BM_ALLOCATED_BUDGET_COMMENT_04, BM.BM_ALLOCATED_BUDGET_COMMENT_05, BM.BM_ALLOCATED_BUDGET_COMMENT_06, BM.BM_ALLOCATED_BUDGET_COMMENT_07, BM.BM_ALLOCATED_BUDGET_COMMENT_08, BM.BM_ALLOCATED_BUDGET_COMMENT_09, BM.BM_ALLOCATED_BUDGET_COMMENT_10, BM.BM_ALLOCATED_BUDGET_COMMENT_11, BM.BM_ALLOCATED_BUDGET_COMMENT_12, BM.BM_ALLOCATED_BUDGET_COMMENT_13, BM.BM_USED, BM.BM_DELETED ");
            sb.Append(" , BM.BM_TOTAL_BUDGET_IN, BM.BM_COMMENT_IN ");
            sb.Append(" FROM BUDGET_MASTER BM ");

            // A null or false argIsDeleted selects non-deleted rows and true selects deleted ones.
            // A WHERE clause is therefore always present, so the later filters can start with AND.
            if (argIsDeleted != null)
            {
                if (argIsDeleted == true)
                {
                    sb.Append(" WHERE ( BM.BM_DELETED = 1 )");
                }
                else if (argIsDeleted == false)
                {
                    sb.Append(" WHERE ( BM.BM_DELETED = 0 ) ");
                }
            }
            else
            {
                sb.Append(" WHERE ( BM.BM_DELETED = 0 ) ");
            }

            // Builds an OR group with one numbered parameter per year. For example, two years give
            // "AND ( BM.BM_YEAR = @bm_year_0 OR BM.BM_YEAR = @bm_year_1 )". Each value is the
            // item's trimmed text.
            if (argArrayBudget_Year != null && argArrayBudget_Year.Count > 0)
            {
                sb.Append(" AND ( ");
                string condition = "";
                for (int index = 0; index < argArrayBudget_Year.Count; index++)
                {
                    string parameterName = "@bm_year_" + index;
                    sb.Append($" {(condition)} BM.BM_YEAR = {parameterName} ");
                    yearParameters.Add(parameterName, argArrayBudget_Year[index].ToString().Trim());
                    condition = " OR ";
                }
                sb.Append(" ) ");
            }

            // Both range bounds are inclusive and combine with the year list by AND, so a row must
            // satisfy every filter supplied.
            if (!string.IsNullOrWhiteSpace(argStartYear))
            {
                sb.Append(" AND ( BM.BM_YEAR >= @bm_start_year ) ");
                yearParameters.Add("@bm_start_year", argStartYear.Trim());
            }

            if (!string.IsNullOrWhiteSpace(argEndYear))
            {
                sb.Append(" AND (  BM.BM_YEAR <= @bm_end_year ) ");
                yearParameters.Add("@bm_end_year", argEndYear.Trim());
            }

            // Newest years come first, and within a year the highest BM_SEQ comes first.
            sb.Append(" ORDER BY BM.BM_YEAR DESC, BM.BM_SEQ DESC");

            FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand fbCmd = fbCon.CreateCommand();
            fbCmd.CommandType = CommandType.Text;
            fbCmd.CommandText = sb.ToString();

            foreach (KeyValuePair<string, object> yearParameter in yearParameters)
            {
                // Every collected parameter is bound as SmallInt, whether it came from the list or
                // from the range strings.
                fbCmd.Parameters.Add(yearParameter.Key, FbDbType.SmallInt).Value = yearParameter.Value;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction fbTrans = fbCon.BeginTransaction();
                fbCmd.Transaction = fbTrans;

                try
                {
                    FbDataReader fbReader = fbCmd.ExecuteReader();

                    while (fbReader.Read())
                    {
                        // The DataSet must already contain a BUDGET_MASTER table with these
                        // columns plus BM_GRID_CHECKED. That column is set to false on every row
                        // rather than read from the database.
                        DataRow dr = argFillDataSet.Tables["BUDGET_MASTER"].NewRow();

                        dr["BM_GRID_CHECKED"] = false;
                        dr["BM_SEQ"] = fbReader["BM_SEQ"];
                        dr["BM_YEAR"] = fbReader["BM_YEAR"];
                        dr["BM_REG_TIMESTAMP"] = fbReader["BM_REG_TIMESTAMP"];
                        dr["BM_MOD_TIMESTAMP"] = fbReader["BM_MOD_TIMESTAMP"];
                        dr["BM_REG_CM_SEQ"] = fbReader["BM_REG_CM_SEQ"];
                        dr["BM_REG_CM_NAME"] = fbReader["BM_REG_CM_NAME"];
                        dr["BM_REG_ADM_SEQ"] = fbReader["BM_REG_ADM_SEQ"];
                        dr["BM_REG_ADM_NAME"] = fbReader["BM_REG_ADM_NAME"];
                        dr["BM_MOD_CM_SEQ"] = fbReader["BM_MOD_CM_SEQ"];
                        dr["BM_MOD_CM_NAME"] = fbReader["BM_MOD_CM_NAME"];
                        dr["BM_MOD_ADMIN_SEQ"] = fbReader["BM_MOD_ADMIN_SEQ"];
                        dr["BM_MOD_ADMIN_NAME"] = fbReader["BM_MOD_ADMIN_NAME"];
                        dr["BM_TOTAL_BUDGET"] = fbReader["BM_TOTAL_BUDGET"];
                        dr["BM_ALLOCATED_ORG"] = fbReader["BM_ALLOCATED_ORG"];
                        dr["BM_ALLOCATED_ETC"] = fbReader["BM_ALLOCATED_ETC"];
                        dr["BM_ALLOCATED_ETC_1"] = fbReader["BM_ALLOCATED_ETC_1"];
                        dr["BM_ALLOCATED_ETC_2"] = fbReader["BM_ALLOCATED_ETC_2"];
                        dr["BM_ALLOCATED_ETC_3"] = fbReader["BM_ALLOCATED_ETC_3"];
                        dr["BM_ALLOCATED_ETC_4"] = fbReader["BM_ALLOCATED_ETC_4"];
                        dr["BM_ALLOCATED_ETC_5"] = fbReader["BM_ALLOCATED_ETC_5"];
                        dr["BM_ALLOCATED_BUDGET_01"] = fbReader["BM_ALLOCATED_BUDGET_01"];
                        dr["BM_ALLOCATED_BUDGET_02"] = fbReader["BM_ALLOCATED_BUDGET_02"];
                        dr["BM_ALLOCATED_BUDGET_03"] = fbReader["BM_ALLOCATED_BUDGET_03"];
                        dr["BM_ALLOCATED_BUDGET_04"] = fbReader["BM_ALLOCATED_BUDGET_04"];
                        dr["BM_ALLOCATED_BUDGET_05"] = fbReader["BM_ALLOCATED_BUDGET_05"];
                        dr["BM_ALLOCATED_BUDGET_06"] = fbReader["BM_ALLOCATED_BUDGET_06"];
                        dr["BM_ALLOCATED_BUDGET_07"] = fbReader["BM_ALLOCATED_BUDGET_07"];
                        dr["BM_ALLOCATED_BUDGET_08"] = fbReader["BM_ALLOCATED_BUDGET_08"];
                        dr["BM_ALLOCATED_BUDGET_09"] = fbReader["BM_ALLOCATED_BUDGET_09"];
                        dr["BM_ALLOCATED_BUDGET_10"] = fbReader["BM_ALLOCATED_BUDGET_10"];
                        dr["BM_ALLOCATED_BUDGET_11"] = fbReader["BM_ALLOCATED_BUDGET_11"];
                        dr["BM_ALLOCATED_BUDGET_12"] = fbReader["BM_ALLOCATED_BUDGET_12"];
                        dr["BM_ALLOCATED_BUDGET_13"] = fbReader["BM_ALLOCATED_BUDGET_13"];
                        dr["BM_COMMENT"] = fbReader["BM_COMMENT"];
                        dr["BM_COMMENT_1"] = fbReader["BM_COMMENT_1"];
                        dr["BM_COMMENT_2"] = fbReader["BM_COMMENT_2"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_01"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_01"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_02"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_02"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_03"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_03"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_04"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_04"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_05"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_05"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_06"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_06"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_07"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_07"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_08"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_08"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_09"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_09"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_10"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_10"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_11"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_11"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_12"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_12"];
                        dr["BM_ALLOCATED_BUDGET_COMMENT_13"] = fbReader["BM_ALLOCATED_BUDGET_COMMENT_13"];
                        dr["BM_USED"] = fbReader["BM_USED"];
                        dr["BM_DELETED"] = fbReader["BM_DELETED"];
                        dr["BM_TOTAL_BUDGET_IN"] = fbReader["BM_TOTAL_BUDGET_IN"];
                        dr["BM_COMMENT_IN"] = fbReader["BM_COMMENT_IN"];

                        // Rows are appended without clearing the table first, so repeated calls
                        // add to the rows already there.
                        argFillDataSet.Tables["BUDGET_MASTER"].Rows.Add(dr);
                        returnDbValue = 1;
                    }
                    // The read-only transaction is committed before the reader is closed.
                    fbTrans.Commit();

                    if (!fbReader.IsClosed)
                    {
                        fbReader.Close();
                        fbReader.Dispose();
                        fbReader = null;
                    }
                }
                catch (Exception exc)
                {
                    // This catch only rolls back and rethrows. The command and the connection are
                    // released in finally.
                    fbTrans.Rollback();
                    throw new Exception(exc.Message, exc);
                }
            }
            catch (Exception exc)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exc.Message, exc);
            }
            finally
            {
                if (fbCmd != null)
                {
                    fbCmd.Dispose();
                    fbCmd = null;
                }

                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed)
                    {
                        fbCon.Close();
                    }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }

            return returnDbValue;
        }
        #endregion

    }
}
