/*
 * Reads and writes per-department yearly budgets against ledger totals through Firebird queries.
 * mOrg_Budget_DataSet_Cooke fills a caller-supplied DataTable with one row per department: its
 * tree path, its budget for the year and the income and expense summed from the ledger table over
 * a date range. It then fills in defaults for departments that have no budget row and calls
 * mOrgBudget_Used_Process on each row to work out balances, usage rates and a display color.
 * mOrg_Budget_Account_Update writes one budget amount from such a row back to org_budget,
 * inserting the record if the row has no OB_CODE yet. mOrg_Budget_Clear resets a year's budget
 * totals, and the last two methods return empty DataTables with fixed column layouts.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {

        /// <summary>
        /// 예산 가져오기
        /// </summary>
        protected internal int mOrg_Budget_DataSet_Cooke(string arg_TableName_sbook, string arg_Tablename_OrgDepart, bool? arg_Is_Used, DataTable dt_List, int arg_year, DateTime arg_def_sdate, DateTime arg_def_edate, string arg_OrgGroup1_Code)
        {
            // The table is filled in place and must already have every column written below,
            // including EXT_INCOME_RateMax, EXT_EXPENSE_RateMax and EXT_BALANCE_USED_COLOR, which
            // mOrgBudget_Used_Process sets.
            if (dt_List == null)
            {
                throw new ArgumentNullException("데이터가 초기화 되지 않았습니다.");
            }

            var tablename1 = arg_TableName_sbook.Trim();
            var tablename2 = arg_Tablename_OrgDepart.Trim();

            var dt = dt_List;
            // Clearing first means a repeated call replaces the earlier rows instead of adding to
            // them.
            dt.Clear();

            int retValue = -1;

            FbConnection dbConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand qry = dbConn.CreateCommand();
            qry.CommandType = CommandType.Text;

            var queryAddWhere = "";

            // The group filter goes on the outer select over the CTE, so dgroup1 has to be a
            // column reached through ccm.*; with a blank code no filter is added and every
            // department is returned.
            if (!string.IsNullOrWhiteSpace(arg_OrgGroup1_Code))
            {
                queryAddWhere += " and dgroup1 = @dgroup1 ";
            }

            // ext_tree_text joins up to three levels of the tree: with levels "A", "B" and no
            // third level, ' > '||null gives null, the coalesce turns it into '', and the result
            // is "A > B". Each correlated subquery sums the ledger rows of one type for the
            // department inside the inclusive date range, with '1' for income and '2' for expense,
            // and falls back to 0 when there are none. The left join to org_budget keeps
            // departments that have no budget row for @ba_year.
            qry.CommandText = $@" 
with budget_cte as (
    select ccm.*
         , cca.cd_sort_no as ext_d1_sort_no, ccb.cd_sort_no as ext_d2_sort_no, ccc.cd_sort_no as ext_d3_sort_no 
         , cca.cd_text as ext_d1_cd_text, ccb.cd_text as ext_d2_cd_text, ccc.cd_text as ext_d3_cd_text 
         , cca.cd_used as ext_d1_used, ccb.cd_used as ext_d2_used, ccc.cd_used as ext_d3_used 
         , coalesce(cca.cd_text,'') || coalesce(' > '||ccb.cd_text,'') || coalesce(' > '||ccc.cd_text,'') as ext_tree_text 
         , coalesce(( select sum(coalesce(sbook.sb_in_amt,0)) as v_amt
            from {tablename1} sbook
            where sbook.sbo_org_code = ccm.cd_code and sbook.sb_type='1'  and ( sbook.sb_date >= @f_date_s and sbook.sb_date <= @f_date_e )
            group by sbook.sbo_org_code ), 0) sum_in_amt
         , coalesce(( select sum(coalesce(sbook.sb_ex_amt,0)) as v2_amt
            from {tablename1} sbook
            where sbook.sbo_org_code = ccm.cd_code and sbook.sb_type='2'  and ( sbook.sb_date >= @f_date_s and sbook.sb_date <= @f_date_e )
            group by sbook.sbo_org_code ), 0) sum_ex_amt
        , ba.ob_code, ba.ob_year, ba.ob_org_code, ba.ob_org_name, ba.ob_reg_datetime, ba.ob_mody_datetime
        , coalesce(ba.ob_in_amt,0) ob_in_amt, coalesce(ba.ob_ex_amt, 0) ob_ex_amt, coalesce(ba.ob_as_amt, 0) ob_as_amt
    from {tablename2} ccm
        left outer join {tablename2} cca on (ccm.cd_d1 = cca.cd_seq)
        left outer join {tablename2} ccb on (ccm.cd_d2 = ccb.cd_seq)
        left outer join {tablename2} ccc on (ccm.cd_d3 = ccc.cd_seq)
        left outer join org_budget ba on (ccm.cd_code = ba.ob_org_code and ba.ob_year = @ba_year)
    where 0=0
    order by  cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no
)
select * from budget_cte  where 0=0 {queryAddWhere} ";

            // The year and both dates are bound as text, and the dates use the yyyy-MM-dd form, so
            // the comparisons against ob_year and sb_date depend on the database converting these
            // strings.
            qry.Parameters.Add("@ba_year", FbDbType.VarChar).Value = arg_year.ToString();
            qry.Parameters.Add("@f_date_s", FbDbType.VarChar).Value = arg_def_sdate.ToString("yyyy-MM-dd");
            qry.Parameters.Add("@f_date_e", FbDbType.VarChar).Value = arg_def_edate.ToString("yyyy-MM-dd");

            if (!string.IsNullOrWhiteSpace(arg_OrgGroup1_Code))
            {
                qry.Parameters.Add("@dgroup1", FbDbType.VarChar).Value = arg_OrgGroup1_Code;
            }

            try
            {
                // The helper is called on the connection before the transaction starts, and the
                // read runs inside that transaction, which is committed after the last row.
                CommUtility.fClose_mSystem_DbConnect(dbConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = dbConn.BeginTransaction();
                qry.Transaction = trans;

                try
                {
                    FbDataReader reader = qry.ExecuteReader();

                    while (reader.Read())
                    {
                        DataRow newRow = dt.NewRow();

                        newRow["CD_CODE"] = reader["CD_CODE"];
                        newRow["CD_TEXT"] = reader["CD_TEXT"];
                        newRow["EXT_TREE_TEXT"] = reader["EXT_TREE_TEXT"];
                        newRow["CD_USED"] = reader["CD_USED"];

                        newRow["OB_CODE"] = reader["OB_CODE"];
                        newRow["OB_YEAR"] = reader["OB_YEAR"];
                        newRow["OB_ORG_CODE"] = reader["OB_ORG_CODE"];
                        newRow["OB_ORG_NAME"] = reader["OB_ORG_NAME"];

                        newRow["OB_IN_AMT"] = reader["OB_IN_AMT"];
                        newRow["OB_EX_AMT"] = reader["OB_EX_AMT"];
                        newRow["OB_AS_AMT"] = reader["OB_AS_AMT"];
                        newRow["OB_REG_DATETIME"] = reader["OB_REG_DATETIME"];
                        newRow["OB_MODY_DATETIME"] = reader["OB_MODY_DATETIME"];

                        // The ledger sums go into the EXT_ amount columns. Balances and rates
                        // start at zero here and are only worked out after the connection is
                        // closed.
                        newRow["EXT_INCOME_Amount"] = reader["SUM_IN_AMT"];
                        newRow["EXT_EXPENSE_Amount"] = reader["SUM_EX_AMT"];

                        newRow["EXT_INCOME_Balance"] = 0.00M;
                        newRow["EXT_INCOME_Rate"] = 0.00M;

                        newRow["EXT_EXPENSE_Balance"] = 0.00M;
                        newRow["EXT_EXPENSE_Rate"] = 0.00M;

                        // arg_Is_Used must have a value, because .Value throws when it is null.
                        // When it is true, a department whose CD_USED is "0" is dropped if either
                        // budget amount is zero. For example, OB_IN_AMT 500 with OB_EX_AMT 0 is
                        // skipped, while 500 and 500 is kept. Rows whose CD_USED is anything else
                        // are always kept.
                        if(  arg_Is_Used.Value )
                        {
                            if (reader["CD_USED"].ToString() == "0")
                            {
                                // The query wraps both amounts in coalesce(...,0), so these
                                // strings are always numbers and Parse does not fail on missing
                                // budgets.
                                decimal budgetInAmunt = decimal.Parse(newRow["OB_IN_AMT"].ToString());
                                decimal budgetExAmunt = decimal.Parse(newRow["OB_EX_AMT"].ToString());

                                if (budgetInAmunt == 0 || budgetExAmunt == 0)
                                {
                                    continue;
                                }
                            }
                        }

                        dt.Rows.Add(newRow);
                    }

                    trans.Commit();

                    // The count includes only the rows that passed the filter above.
                    retValue = dt.Rows.Count;

                }
                catch (Exception ex)
                {
                    // The inner catch rolls back and rethrows. The outer catch then wraps the
                    // exception again, so any failure, a bad read included, reaches the caller
                    // with the database-settings message in front.
                    trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // This runs on both success and failure, so the command and the connection are
                // always released before the rows are post-processed.
                if (qry != null)
                {
                    qry.Dispose();
                    qry = null;
                }
                if (dbConn != null)
                {
                    if (dbConn.State != ConnectionState.Closed)
                    {
                        dbConn.Close();
                    }
                    dbConn.Dispose();
                    dbConn = null;
                }
            }

            // This runs after the connection is closed. The left join returns departments with no
            // org_budget row for the year, so their budget fields come back empty and are filled
            // in below.
            foreach (DataRowView bbRow in dt.DefaultView)
            {
                DataRow row = bbRow.Row;

                // Filling the year and the department code here lets mOrg_Budget_Account_Update
                // pass its checks on rows that have no budget yet and build the new OB_CODE from
                // them.
                if (row["OB_YEAR"] == null || string.IsNullOrEmpty(row["OB_YEAR"].ToString()))
                {
                    row["OB_YEAR"] = arg_year;
                }

                if (string.IsNullOrWhiteSpace(row["OB_ORG_CODE"].ToString()))
                {
                    row["OB_ORG_CODE"] = row["CD_CODE"];
                }
                if (string.IsNullOrWhiteSpace(row["OB_ORG_NAME"].ToString()))
                {
                    row["OB_ORG_NAME"] = row["CD_TEXT"];
                }

                // Each row gets its balances, rates and color set from the budget and ledger
                // amounts it now holds.
                mOrgBudget_Used_Process(row);
            }

            return retValue;
        }

        /// <summary>
        /// Works only on the row passed in. Any value that fails to parse, DBNull included, counts
        /// as zero because TryParse sets its output to 0 on failure.
        /// </summary>
        protected internal void mOrgBudget_Used_Process(DataRow row)
        {
            decimal dbgInAmount = 0.00M;
            decimal dbgExAmount = 0.00M;

            decimal incomeAmount = 0.00M;
            decimal expenseAmount = 0.00M;

            decimal incomeBalance = 0.00M;
            decimal incomeRate = 0.00M;
            decimal incomeRateMax = 0.00M;

            decimal expenseBalance = 0.00M;
            decimal expenseRate = 0.00M;
            decimal expenseRateMax = 0.00M;

            decimal.TryParse(row["OB_IN_AMT"].ToString(), out dbgInAmount);
            decimal.TryParse(row["OB_EX_AMT"].ToString(), out dbgExAmount);

            decimal.TryParse(row["EXT_INCOME_Amount"].ToString(), out incomeAmount);
            decimal.TryParse(row["EXT_EXPENSE_Amount"].ToString(), out expenseAmount);

            // The income figures are computed only when both the budget and the actual income are
            // positive. A negative budget, a zero budget or no income leaves the balance and both
            // rates at zero.
            if ( dbgInAmount < 0.00M )
            {
                incomeBalance = 0.00M;
                incomeRate = 0.00M;
                incomeRateMax = 0.00M;
            }
            else if( dbgInAmount > 0.00M  &&  incomeAmount >  0.00M)
            {
                // Example: a budget of 1,000,000 and income of 1,250,000 give a balance of
                // -250,000, a rate of truncate(125.0) = 125 and a RateMax of 100.
                incomeBalance = dbgInAmount - incomeAmount;
                incomeRate = Math.Truncate((incomeAmount / dbgInAmount) * 100);

                // The rate is capped at ±999 so that a tiny budget cannot give a huge percentage.
                // A budget of 1 with income of 50,000 would be 5,000,000 and becomes 999.
                if (incomeRate > 999)
                {
                    incomeRate = 999;
                }
                else if (incomeRate < -999)
                {
                    incomeRate = -999;
                }

                // RateMax is the rate limited to ±100, while Rate keeps the real percentage up to
                // the cap.
                if (incomeRate > 100)
                {
                    incomeRateMax = 100;
                }
                else if (incomeRate < -100)
                {
                    incomeRateMax = -100;
                }
                else
                {
                    incomeRateMax = incomeRate;
                }
            }

            // The expense side follows the same rules: a negative budget gives zeros, and the
            // figures are computed only when both the budget and the actual expense are positive.
            if (dbgExAmount < 0.00M)
            {
                expenseBalance = 0.00M;
                expenseRate = 0.00M;
                expenseRateMax = 0.00M;
            }

            if (dbgExAmount >  0.00M && expenseAmount > 0.00M)
            {
                expenseBalance = dbgExAmount - expenseAmount;
                // Example: an expense budget of 300 and expenses of 1,000 give a balance of -700
                // and a rate of 333, which RateMax limits to 100.
                expenseRate = Math.Truncate((expenseAmount / dbgExAmount) * 100);

                if (expenseRate > 999)
                {
                    expenseRate = 999;
                }
                else if (expenseRate < -999)
                {
                    expenseRate = -999;
                }

                if (expenseRate > 100)
                {
                    expenseRateMax = 100;
                }
                else if (expenseRate < -100)
                {
                    expenseRateMax = -100;
                }
                else
                {
                    expenseRateMax = expenseRate;
                }
            }

            row["EXT_INCOME_Balance"] = incomeBalance;
            // The rates are already truncated and held within ±999, so converting them to int
            // keeps their value.
            row["EXT_INCOME_Rate"] = Decimal.ToInt32(incomeRate);
            row["EXT_INCOME_RateMax"] = Decimal.ToInt32(incomeRateMax);

            row["EXT_EXPENSE_Balance"] = expenseBalance;
            row["EXT_EXPENSE_Rate"] = Decimal.ToInt32(expenseRate);
            row["EXT_EXPENSE_RateMax"] = Decimal.ToInt32(expenseRateMax);

            // The first color string marks a row where income or expense has reached or passed its
            // budget (RateMax 100). The second marks every other row.
            if( incomeRateMax >= 100 || expenseRateMax >= 100 )
            {
                row["EXT_BALANCE_USED_COLOR"] = "#DD7D96 ";
            }
            else
            {
                row["EXT_BALANCE_USED_COLOR"] = "#7D93DD";
            }
            
        }


        /// <summary>
        /// 부서별 예산 수입/지출에 대한 금액 설정
        /// </summary>
        protected internal int mOrg_Budget_Account_Update(DataRow arg_Org_Budget_DataRow, string arg_budget_type)
        {
            var row = arg_Org_Budget_DataRow;

            if (row == null)
            {
                throw new Exception("업데이트할 데이터가 부족합니다. [dataset]");
            }

            if (arg_budget_type == null || (arg_budget_type != "1" && arg_budget_type != "2") )
            {
                throw new Exception("업데이트할 데이터를 설정하여 주세요. [수입/지출 구분]");
            }

            if (row["OB_YEAR"] == null || row["OB_YEAR"] == DBNull.Value || string.IsNullOrWhiteSpace(row["OB_YEAR"].ToString().Trim().Replace("'", "")))
            {
                throw new Exception("업데이트할 데이터가 부족합니다. [예산년도]");
            }

            if (row["OB_ORG_CODE"] == null || row["OB_ORG_CODE"] == DBNull.Value || string.IsNullOrWhiteSpace(row["OB_ORG_CODE"].ToString().Trim().Replace("'", "")))
            {
                throw new Exception("업데이트할 데이터가 부족합니다. [부서코드]");
            }

            int retValue = -1;
            var isModi = true;

            var obCode = row["OB_CODE"].ToString();
            var obYear = row["OB_YEAR"].ToString();
            var obOrgCode = row["OB_ORG_CODE"].ToString();

            decimal obInAmt = 0.00M;
            decimal obExAmt = 0.00M;

            // An amount that cannot be parsed is written as 0.
            decimal.TryParse(row["OB_IN_AMT"].ToString(), out obInAmt);
            decimal.TryParse(row["OB_EX_AMT"].ToString(), out obExAmt);

            string updateType = "";
            decimal updateValue = 0.00M;

            // The chosen column name is put into the SQL text and into the parameter name, so both
            // must match a real org_budget column.
            if (arg_budget_type == "1")
            {
                updateType = "OB_IN_AMT";
                updateValue = obInAmt;
            }else
            {
                updateType = "OB_EX_AMT";
                updateValue = obExAmt;
            }

            FbConnection dbConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand qry = dbConn.CreateCommand();
            qry.CommandType = CommandType.Text;

            // An empty OB_CODE means the department has no budget record for the year yet, so one
            // is inserted. Its code is the year and the department code joined by "_": year 2024
            // and department 15 give "2024_15".
            if ( string.IsNullOrWhiteSpace(obCode) )
            {
                isModi = false;

                // The edit is opened before OB_CODE is set, so that CancelEdit in the catch below
                // can put back the old value if the insert fails.
                row.BeginEdit();
                row["OB_CODE"] = obYear + "_" + obOrgCode;

                qry.CommandText = $@"
insert into org_budget (ob_code, ob_year, ob_org_code, ob_org_name, {updateType})
                values (@ob_code, @ob_year, @ob_org_code, @ob_org_name, @{updateType} ) ";

                qry.Parameters.Add("@ob_code", FbDbType.VarChar).Value = row["OB_CODE"];
                qry.Parameters.Add("@ob_year", FbDbType.Integer).Value = row["OB_YEAR"];
                qry.Parameters.Add("@ob_org_code", FbDbType.Integer).Value = row["OB_ORG_CODE"];
                qry.Parameters.Add("@ob_org_name", FbDbType.Decimal).Value = row["OB_ORG_NAME"];
                qry.Parameters.Add("@" + updateType, FbDbType.Decimal).Value = updateValue;
            }
            else
            {
                // An existing record gets only the chosen amount and the modification timestamp
                // updated, found by its OB_CODE.
                qry.CommandText = $@" update org_budget set {updateType} = @{updateType}, ob_mody_datetime = current_timestamp where ob_code = @ob_code ";

                qry.Parameters.Add("@ob_code", FbDbType.VarChar).Value = obCode;
                qry.Parameters.Add("@"+ updateType, FbDbType.Decimal).Value = updateValue;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = dbConn.BeginTransaction();
                qry.Transaction = trans;

                try
                {
                    qry.ExecuteNonQuery();
                    trans.Commit();
                    // 1 means the statement ran and was committed. Every failure path throws
                    // instead of returning.
                    retValue = 1;

                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    // Disposing here and setting the fields to null makes the finally block skip
                    // them, so they are not released twice.
                    qry.Dispose();
                    qry = null;
                    dbConn.Close();
                    dbConn.Dispose();
                    dbConn = null;

                    // The row is rolled back only for the insert path, the only path that changed
                    // the row in memory.
                    if (!isModi)
                    {
                        row.CancelEdit();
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
                if (qry != null)
                {
                    qry.Dispose();
                    qry = null;
                }
                if (dbConn != null)
                {
                    if (dbConn.State != ConnectionState.Closed)
                    {
                        dbConn.Close();
                    }
                    dbConn.Dispose();
                    dbConn = null;
                }
            }

            return retValue;
        }

        /// <summary>
        /// Works on budget_master and budget_account, not on org_budget. For the given year it sets
        /// the four budget_master totals to zero and deletes the budget_account rows.
        /// </summary>
        protected internal int mOrg_Budget_Clear(int year)
        {
            int retValue = -1;

            FbConnection dbConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand qry1 = dbConn.CreateCommand();
            qry1.CommandType = CommandType.Text;

            qry1.CommandText = $" update budget_master a set bm_total_budget=0.00, bm_total_budget_in=0.00, a.bm_allocated_org=0.00, a.bm_allocated_etc=0.00 where bm_year=@year ";


            FbCommand qry2 = dbConn.CreateCommand();
            qry2.CommandType = CommandType.Text;
            qry2.CommandText = $" delete from budget_account where ba_year=@year";

            qry1.Parameters.Add("@year", FbDbType.Integer).Value = year;
            qry2.Parameters.Add("@year", FbDbType.Integer).Value = year;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = dbConn.BeginTransaction();
                qry1.Transaction = trans;
                qry2.Transaction = trans;

                try
                {
                    // Both statements run in one transaction, so the year is either fully reset or
                    // left as it was.
                    qry1.ExecuteNonQuery();
                    qry2.ExecuteNonQuery();
                    trans.Commit();
                    // 1 means both statements were committed. Any failure throws, wrapped once by
                    // the inner catch and again by the outer one.
                    retValue = 1;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    qry1.Dispose();
                    qry1 = null;
                    dbConn.Close();
                    dbConn.Dispose();
                    dbConn = null;
                    throw new Exception(ex.Message, ex);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (qry1 != null)
                {
                    qry1.Dispose();
                    qry1 = null;
                }
                if (dbConn != null)
                {
                    if (dbConn.State != ConnectionState.Closed)
                    {
                        dbConn.Close();
                    }
                    dbConn.Dispose();
                    dbConn = null;
                }
            }

            return retValue;
        }

        /// <summary>
        /// 채무자 명단
        /// </summary>
        protected internal DataTable f_Tbl_Data_Get_Offering_DebtorList()
        {
            // Returns an empty table with the debtor-list column layout and no rows. Text columns
            // default to DBNull, and the count and amount columns default to 0.
            DataTable dummyDataTable = new DataTable();

            dummyDataTable.Columns.Add("sbo_type", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("sbo_type_txt", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("sbo_cnt", typeof(System.Decimal)).DefaultValue = 0.00M;
            dummyDataTable.Columns.Add("sbo_amt", typeof(System.Decimal)).DefaultValue = 0.00M;

            dummyDataTable.Columns.Add("cm_seq", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_code", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_name", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_gender", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_birthday", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_tel", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_address", typeof(System.String)).DefaultValue = DBNull.Value;

            dummyDataTable.Columns.Add("cm_duty", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_duty_txt", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_type", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_type_sub", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_type_txt", typeof(System.String)).DefaultValue = DBNull.Value;
            dummyDataTable.Columns.Add("cm_type_sub_txt", typeof(System.String)).DefaultValue = DBNull.Value;

            return dummyDataTable;
        }

        /// <summary>
        /// 채무자 구역
        /// </summary>
        protected internal DataTable f_Tbl_Data_Get_Offering_DebtorAccountSum()
        {
            // Returns an empty four-column table: code and text default to an empty string, cnt
            // defaults to 0 as Int32, and amt defaults to 0 as Decimal.
            DataTable dummyDataTable = new DataTable();

            dummyDataTable.Columns.Add("code", typeof(System.String)).DefaultValue = "";
            dummyDataTable.Columns.Add("text", typeof(System.String)).DefaultValue = "";
            dummyDataTable.Columns.Add("cnt", typeof(System.Int32)).DefaultValue = 0;
            dummyDataTable.Columns.Add("amt", typeof(System.Decimal)).DefaultValue = 0.00M;

            return dummyDataTable;
        }
    }
}
