/*
 * Builds period income and expense statistics from ledger tables that are split by calendar year,
 * where fn_get_sBook_TableName maps each year to a table name. Each query method turns a date
 * range into one select per year, joins them with union all into a common table expression, and
 * sums the result again across years. Each query then runs on its own connection inside a
 * transaction, and the connection is closed and disposed in a finally block. Results go into
 * DataTables supplied by the caller or into a decimal array. Errors are rethrown wrapped, with a
 * database-settings message on the outer layer.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Collections.Generic;

namespace ChurchManager.Library.SimpleBook {
    public partial class DbCmdHelper_SimpleBook {

        /// <summary>
        /// Fills three tables of argDs: income per account, expense per account, and a side-by-side
        /// table that pairs the two lists by position and ends with a SUM row. It returns 0 when it
        /// finishes, and every failure throws, so -1 never reaches the caller.
        /// </summary>
        protected internal int f_SimpleBook_Statics_InOut(DataSet argDs, DateTime arg_DateA, DateTime arg_DateB) {
            int retValue = -1;
            // A null DataSet stops the call before any SQL is built. The three tables named below
            // must already exist in it.
            if (argDs == null) {
                throw new Exception("가져올 데이터가 부족합니다.");
            }
            // Both years must fall in 1900..2223 inclusive. For example, a date in 1899 throws
            // here. Months and days are not checked.
            if (arg_DateA.Year < 1900 || arg_DateA.Year > 2223) {
                throw new Exception("올바른 조회 년도를 입력하여 주세요.");
            }
            if (arg_DateB.Year < 1900 || arg_DateB.Year > 2223) {
                throw new Exception("올바른 조회 년도를 입력하여 주세요.");
            }

            // Holds one year string per calendar year in the range. For example, 2021-11-01 to
            // 2023-02-01 gives "2021", "2022", "2023". If DateA's year is later than DateB's, the
            // loop adds nothing and no select is generated.
            List<string> list_tables = new List<string>();
            {
                if (arg_DateA.Year == arg_DateB.Year) {
                    list_tables.Add(arg_DateA.Year.ToString());
                } else {
                    for (int year_index = arg_DateA.Year; year_index <= arg_DateB.Year; year_index++) {
                        list_tables.Add(year_index.ToString());
                    }
                }
            }

            // The first select gets an empty prefix and every later one gets " union all ". With
            // two years the text becomes "select … from <2021 table> … union all select … from
            // <2022 table> …".
            bool first = false;
            string unionAll = "";
            System.Text.StringBuilder sb_sql_inner = new System.Text.StringBuilder();
            System.Text.StringBuilder sb_sql_inner_out = new System.Text.StringBuilder();

            foreach (string idx_year in list_tables) {
                // Income part: only sb_type=1 rows, summing sb_in_amt per account. Every year's
                // table is filtered by the same full @date_a..@date_b range.
                sb_sql_inner.Append(string.Format(@"
    {0} select sb.sb_cm_acc acc, sum(sb.sb_in_amt) amt_sum from {1} sb where sb.sb_type=1 and (sb.sb_date between @date_a and @date_b) group by sb.sb_cm_acc ", unionAll, CommUtility.fn_get_sBook_TableName(idx_year)["sbook"]));
                // Expense part: only sb_type=2 rows, summing sb_ex_amt per account, with the same
                // per-year union layout as the income text.
                sb_sql_inner_out.Append(string.Format(@"
    {0} select sb.sb_cm_acc acc, sum(sb.sb_ex_amt) amt_sum from {1} sb where sb.sb_type=2 and (sb.sb_date between @date_a and @date_b) group by sb.sb_cm_acc ", unionAll, CommUtility.fn_get_sBook_TableName(idx_year)["sbook"]));
                if (first == false) {
                    first = true;
                    unionAll = " union all ";
                }
            }

            // Clearing the three tables first means a repeated call replaces earlier results
            // instead of appending to them.
            DataTable dtOrgIn = argDs.Tables["Finance_In_Static"];
            DataTable dtOrgOut = argDs.Tables["Finance_Out_Static"];
            DataTable dt = argDs.Tables["Finance_InOut_Static"];
            dtOrgIn.Clear();
            dtOrgOut.Clear();
            dt.Clear();

            // Both commands share this one connection and, later, one transaction.
            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();
            FbCommand sqlCmdOut = sqlConn.CreateCommand();
            sqlCmd.CommandType = CommandType.Text;
            // The outer select sums the per-year rows again per account, so an account seen in two
            // years returns one row. The left joins find the code row whose cd_code equals the
            // account and then follow its cd_d1..cd_d5 references to five text columns c1..c5. An
            // account with no code row is still kept, with null texts.
            sqlCmd.CommandText = @"
with aaa as ( " + sb_sql_inner.ToString() + @"
    )
select aaa.acc acc, sum(aaa.amt_sum) acc_sum, cm_cca.cd_text c1, cm_ccb.cd_text c2, cm_ccc.cd_text c3, cm_ccd.cd_text c4, cm_cce.cd_text c5 from aaa
    left join DV_A22B0902_CODE_DATA cm_ccm on (aaa.acc = cm_ccm.cd_code )
    left join DV_A22B0902_CODE_DATA cm_cca on (cm_ccm.cd_d1 = cm_cca.cd_seq )
    left join DV_A22B0902_CODE_DATA cm_ccb on (cm_ccm.cd_d2 = cm_ccb.cd_seq )
    left join DV_A22B0902_CODE_DATA cm_ccc on (cm_ccm.cd_d3 = cm_ccc.cd_seq )
    left join DV_A22B0902_CODE_DATA cm_ccd on (cm_ccm.cd_d4 = cm_ccd.cd_seq )
    left join DV_A22B0902_CODE_DATA cm_cce on (cm_ccm.cd_d5 = cm_cce.cd_seq )
group by aaa.acc, cm_cca.cd_text, cm_ccb.cd_text, cm_ccc.cd_text, cm_ccd.cd_text, cm_cce.cd_text
";
            sqlCmdOut.CommandType = CommandType.Text;
            sqlCmdOut.CommandText = @"
with aaa as ( " + sb_sql_inner_out.ToString() + @"
    )
select aaa.acc acc, sum(aaa.amt_sum) acc_sum, cm_cca.cd_text c1, cm_ccb.cd_text c2, cm_ccc.cd_text c3, cm_ccd.cd_text c4, cm_cce.cd_text c5 from aaa
    left join DV_A22B0902_CODE_DATA cm_ccm on (aaa.acc = cm_ccm.cd_code )
    left join DV_A22B0902_CODE_DATA cm_cca on (cm_ccm.cd_d1 = cm_cca.cd_seq )
    left join DV_A22B0902_CODE_DATA cm_ccb on (cm_ccm.cd_d2 = cm_ccb.cd_seq )
    left join DV_A22B0902_CODE_DATA cm_ccc on (cm_ccm.cd_d3 = cm_ccc.cd_seq )
    left join DV_A22B0902_CODE_DATA cm_ccd on (cm_ccm.cd_d4 = cm_ccd.cd_seq )
    left join DV_A22B0902_CODE_DATA cm_cce on (cm_ccm.cd_d5 = cm_cce.cd_seq )
group by aaa.acc, cm_cca.cd_text, cm_ccb.cd_text, cm_ccc.cd_text, cm_ccd.cd_text, cm_cce.cd_text
";

            // Each command has its own parameter collection, so the two dates are bound to both
            // commands.
            sqlCmd.Parameters.Add("@date_a", FbDbType.Date).Value = arg_DateA;
            sqlCmd.Parameters.Add("@date_b", FbDbType.Date).Value = arg_DateB;
            sqlCmdOut.Parameters.Add("@date_a", FbDbType.Date).Value = arg_DateA;
            sqlCmdOut.Parameters.Add("@date_b", FbDbType.Date).Value = arg_DateB;

            // Running totals for the final SUM row. They are built from the values as they are
            // read, not from the DataTables.
            decimal dec_sqlAmtTotalIn = 0.00m;
            decimal dec_sqlAmtTotalOut = 0.00m;

            try {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, this.dbConDataHelper.databaseServerType);
                FbTransaction tran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = tran;
                sqlCmdOut.Transaction = tran;
                try {
                    // The income reader runs first and the expense reader second, both inside the
                    // same transaction.
                    FbDataReader sqlReader = sqlCmd.ExecuteReader();
                    while (sqlReader.Read()) {
                        DataRow dr1 = dtOrgIn.NewRow();
                        // Path, codes and texts are taken from the query's c2..c4: path and the
                        // second code/text from c3, the first from c2, the third from c4. Codes
                        // and texts get the same values, and c1 and c5 are not read.
                        dr1["ex_Amount"] = sqlReader["acc_sum"];

                        dr1["ex_Account"] = sqlReader["acc"];
                        dr1["ex_Account_path"] = sqlReader["c3"];
                        dr1["c1_code"] = sqlReader["c2"];
                        dr1["c2_code"] = sqlReader["c3"];
                        dr1["c3_code"] = sqlReader["c4"];
                        dr1["c1_text"] = sqlReader["c2"];
                        dr1["c2_text"] = sqlReader["c3"];
                        dr1["c3_text"] = sqlReader["c4"];
                        dtOrgIn.Rows.Add(dr1);

                        decimal dec_amt = 0.00m;
                        // A null sum becomes DBNull, whose text "" fails TryParse and leaves
                        // dec_amt at 0, so it adds nothing to the total.
                        decimal.TryParse(sqlReader["acc_sum"].ToString(), out dec_amt);
                        dec_sqlAmtTotalIn = dec_sqlAmtTotalIn + dec_amt;
                    }

                    // The expense reader repeats the same column mapping and totaling into
                    // dtOrgOut.
                    sqlReader = sqlCmdOut.ExecuteReader();
                    while (sqlReader.Read()) {
                        DataRow dr1 = dtOrgOut.NewRow();
                        dr1["ex_Amount"] = sqlReader["acc_sum"];

                        dr1["ex_Account"] = sqlReader["acc"];
                        dr1["ex_Account_path"] = sqlReader["c3"];
                        dr1["c1_code"] = sqlReader["c2"];
                        dr1["c2_code"] = sqlReader["c3"];
                        dr1["c3_code"] = sqlReader["c4"];
                        dr1["c1_text"] = sqlReader["c2"];
                        dr1["c2_text"] = sqlReader["c3"];
                        dr1["c3_text"] = sqlReader["c4"];
                        dtOrgOut.Rows.Add(dr1);

                        decimal dec_amt = 0.00m;
                        decimal.TryParse(sqlReader["acc_sum"].ToString(), out dec_amt);
                        dec_sqlAmtTotalOut = dec_sqlAmtTotalOut + dec_amt;
                    }

                    // Commits only after both readers have been read. The reader is closed after
                    // the commit.
                    tran.Commit();
                    if (!sqlReader.IsClosed) {
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlReader = null;
                    }
                    retValue = 0;
                } catch (Exception ex) {
                    // Rolls back, then rethrows. The outer catch wraps the error again, so a query
                    // failure reaches the caller wrapped twice.
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            } catch (Exception ex) {
                // Also catches failures raised before the transaction exists, such as from opening
                // or setting up the connection.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            } finally {
                // Runs on both success and failure. It disposes both commands and closes the
                // connection if it is not already closed.
                if (sqlCmd != null) {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }
                if (sqlCmdOut != null) {
                    sqlCmdOut.Dispose();
                    sqlCmdOut = null;
                }
                if (sqlConn != null) {
                    if (sqlConn.State != ConnectionState.Closed) {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            // The merged table gets as many ACCOUNT rows as the longer list. For example, 5 income
            // and 3 expense rows give 5 rows, and the last two carry only in_ columns. An income
            // and an expense on the same row are paired only by position, not by account.
            int sqlRowCountMaxValue= 0;
            if (dtOrgIn.Rows.Count > dtOrgOut.Rows.Count) {
                sqlRowCountMaxValue = dtOrgIn.Rows.Count;
            } else {
                sqlRowCountMaxValue = dtOrgOut.Rows.Count;
            }
            for (int rows_indx = 0; rows_indx < sqlRowCountMaxValue; rows_indx++) {
                DataRow devRow = dt.NewRow();
                devRow["column_type"] = "ACCOUNT";
                if (rows_indx < dtOrgIn.Rows.Count) {
                    devRow["in_ex_Account"] = dtOrgIn.Rows[rows_indx]["ex_Account"];
                    devRow["in_ex_Account_path"] = dtOrgIn.Rows[rows_indx]["ex_Account_path"];
                    devRow["in_ex_Amount"] = dtOrgIn.Rows[rows_indx]["ex_Amount"];
                    devRow["in_ex_Amount"] = dtOrgIn.Rows[rows_indx]["ex_Amount"];
                    devRow["in_ex_type"] = dtOrgIn.Rows[rows_indx]["ex_Type"];

                    devRow["in_c1_code"] = dtOrgIn.Rows[rows_indx]["c1_code"];
                    devRow["in_c2_code"] = dtOrgIn.Rows[rows_indx]["c2_code"];
                    devRow["in_c3_code"] = dtOrgIn.Rows[rows_indx]["c3_code"];
                    devRow["in_c1_text"] = dtOrgIn.Rows[rows_indx]["c1_text"];
                    devRow["in_c2_text"] = dtOrgIn.Rows[rows_indx]["c2_text"];
                    devRow["in_c3_text"] = dtOrgIn.Rows[rows_indx]["c3_text"];
                }
                if (rows_indx < dtOrgOut.Rows.Count) {
                    devRow["out_ex_Account"] = dtOrgOut.Rows[rows_indx]["ex_Account"];
                    devRow["out_ex_Account_path"] = dtOrgOut.Rows[rows_indx]["ex_Account_path"];
                    devRow["out_ex_Amount"] = dtOrgOut.Rows[rows_indx]["ex_Amount"];
                    devRow["out_c1_code"] = dtOrgOut.Rows[rows_indx]["c1_code"];
                    devRow["out_c2_code"] = dtOrgOut.Rows[rows_indx]["c2_code"];
                    devRow["out_c3_code"] = dtOrgOut.Rows[rows_indx]["c3_code"];
                    devRow["out_c1_text"] = dtOrgOut.Rows[rows_indx]["c1_text"];
                    devRow["out_c2_text"] = dtOrgOut.Rows[rows_indx]["c2_text"];
                    devRow["out_c3_text"] = dtOrgOut.Rows[rows_indx]["c3_text"];
                }
                dt.Rows.Add(devRow);
            }

            // The closing SUM row carries the parsed totals and fixed labels in the path and
            // first-text columns of each side.
            DataRow devRow2 = dt.NewRow();
            devRow2["in_ex_Account_path"] = "수입합계";
            devRow2["in_ex_Amount"] = dec_sqlAmtTotalIn;
            devRow2["out_ex_Account_path"] = "지출합계";
            devRow2["out_ex_Amount"] = dec_sqlAmtTotalOut;
            devRow2["column_type"] = "SUM";
            devRow2["in_c1_text"] = "수입합계";
            devRow2["out_c1_text"] = "지출합계";
            dt.Rows.Add(devRow2);

            return retValue;
        }
        /// <summary>
        /// Returns five values for the period: [0] all income, [1] income on type-1 rows, [2]
        /// income on type-2 rows, [3] all expense, [4] = [0] - [3]. For example, income 500 and
        /// expense 300 give [4] = 200.
        /// </summary>
        protected internal decimal[] f_SimpleBook_Statics_DateFrom_InOut(DateTime arg_DateA, DateTime arg_DateB) {
            // All five values start at zero and stay zero if the reader yields no row.
            decimal[] arr_decValue = { 0.00m, 0.00m, 0.00m, 0.00m, 0.00m };
            // Same 1900..2223 year range check as the other methods.
            if (arg_DateA.Year < 1900 || arg_DateA.Year > 2223) {
                throw new Exception("올바른 조회 년도를 입력하여 주세요.");
            }
            if (arg_DateB.Year < 1900 || arg_DateB.Year > 2223) {
                throw new Exception("올바른 조회 년도를 입력하여 주세요.");
            }


            // One year string per calendar year in the range, built as in
            // f_SimpleBook_Statics_InOut.
            List<string> list_tables = new List<string>();
            {
                if (arg_DateA.Year == arg_DateB.Year) {
                    list_tables.Add(arg_DateA.Year.ToString());
                } else {
                    for (int year_index = arg_DateA.Year; year_index <= arg_DateB.Year; year_index++) {
                        list_tables.Add(year_index.ToString());
                    }
                }
            }

            bool first = false;
            string unionAll = "";
            System.Text.StringBuilder sb_sql_inner = new System.Text.StringBuilder();

            // Each year's select has no group by, so it yields exactly one row of four sums over
            // all rows in the date range. The union of N years gives N rows.
            foreach (string idx_year in list_tables) {
                sb_sql_inner.Append(string.Format(@"
{0} select sum(sb.sb_in_amt)t_in,
        sum( case when(sb.sb_type = 1) then(sb.sb_in_amt) else (0) end ) t1,
        sum( case when(sb.sb_type = 2) then(sb.sb_in_amt) else (0) end ) t2,
        sum(sb.sb_ex_amt) t_ex
    from {1} sb where(sb.sb_date between @date_a and @date_b)

", unionAll, CommUtility.fn_get_sBook_TableName(idx_year)["sbook"]));
                if (first == false) {
                    first = true;
                    unionAll = " union all ";
                }
            }

            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.CommandType = CommandType.Text;
            // The outer select adds the per-year rows. Coalesce turns a null sum, as in a year
            // with no matching rows, into 0, so one row always comes back.
            sqlCmd.CommandText = @" 
with aaa as (
    " + sb_sql_inner.ToString() + @"
)
select coalesce(sum(aaa.t_in), 0) t_in, coalesce(sum(aaa.t1), 0) t1, coalesce(sum(aaa.t2), 0) t2, coalesce(sum(aaa.t_ex), 0) t_ex from aaa ";
            sqlCmd.Parameters.Add("@date_a", FbDbType.Date).Value = arg_DateA;
            sqlCmd.Parameters.Add("@date_b", FbDbType.Date).Value = arg_DateB;

            try {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, this.dbConDataHelper.databaseServerType);
                FbTransaction tran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = tran;
                try {
                    FbDataReader sqlReader = sqlCmd.ExecuteReader();
                    while (sqlReader.Read()) {
                        // Columns are read by position: 0 t_in, 1 t1, 2 t2, 3 t_ex.
                        decimal.TryParse(sqlReader[0].ToString(), out arr_decValue[0]);
                        decimal.TryParse(sqlReader[1].ToString(), out arr_decValue[1]);
                        decimal.TryParse(sqlReader[2].ToString(), out arr_decValue[2]);
                        decimal.TryParse(sqlReader[3].ToString(), out arr_decValue[3]);
                    }
                    // Computed after the loop. For example, income 1200.50 and expense 800 give
                    // 400.50.
                    arr_decValue[4] = arr_decValue[0] - arr_decValue[3];
                } catch (Exception ex) {
                    // On a query failure the transaction is rolled back and the error is rethrown,
                    // then wrapped again by the outer catch.
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            } catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            } finally {
                if (sqlCmd != null) {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }
                if (sqlConn != null) {
                    if (sqlConn.State != ConnectionState.Closed) {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }
            return arr_decValue;
        }

        /// <summary>
        /// Creates the empty table that f_SimpleBook_Statics_MonthIn fills. The initializer adds a
        /// first decimal column with an empty name. String columns default to "", v1..v3 have no
        /// default, and every decimal column defaults to 0.00. MonthIn writes only acc, c1..c3 and
        /// total_amount, so the other columns keep these defaults.
        /// </summary>
        protected internal DataTable f_SimpleBook_Statics_MonthIn_DataSet() {
            DataTable dt = new DataTable("list") {
                Columns = {
                    { "", typeof(System.Decimal) }
                }
            };
            dt.Columns.Add("acc", typeof(System.String)).DefaultValue = "";
            dt.Columns.Add("c1", typeof(System.String)).DefaultValue = "";
            dt.Columns.Add("c2", typeof(System.String)).DefaultValue = "";
            dt.Columns.Add("c3", typeof(System.String)).DefaultValue = "";
            dt.Columns.Add("v1", typeof(int));
            dt.Columns.Add("v2", typeof(int));
            dt.Columns.Add("v3", typeof(int));
            dt.Columns.Add("h1", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("h2", typeof(decimal)).DefaultValue = 0.00m;

            dt.Columns.Add("q1", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("q2", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("q3", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("q4", typeof(decimal)).DefaultValue = 0.00m;

            dt.Columns.Add("m1", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m2", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m3", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m4", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m5", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m6", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m7", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m8", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m9", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m10", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m11", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("m12", typeof(decimal)).DefaultValue = 0.00m;

            dt.Columns.Add("total_amount", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("budget_amount", typeof(decimal)).DefaultValue = 0.00m;
            dt.Columns.Add("rate", typeof(int)).DefaultValue = 0;
            dt.Columns.Add("remarks", typeof(string)).DefaultValue = "";

            return dt;
        }
        /// <summary>
        /// Fills argDt with one row per account for either income (arg_SbType 1) or expense
        /// (arg_SbType 2) over the period. It returns true when it finishes, and failures throw
        /// instead of returning false.
        /// </summary>
        protected internal bool f_SimpleBook_Statics_MonthIn(DataTable argDt, int arg_SbType, DateTime arg_DateA, DateTime arg_DateB) {
            // Any type other than 1 or 2 throws. This also limits what str_sbType can place into
            // the SQL text.
            if (arg_SbType != 1 && arg_SbType != 2) {
                throw new Exception("올바른 수입/지출 분류를 입력하여 주세요.");
            }
            if (arg_DateA.Year < 1900 || arg_DateA.Year > 2223) {
                throw new Exception("올바른 조회 년도를 입력하여 주세요.");
            }
            if (arg_DateB.Year < 1900 || arg_DateB.Year > 2223) {
                throw new Exception("올바른 조회 년도를 입력하여 주세요.");
            }

            // One year string per calendar year in the range, built as in the other methods.
            List<string> list_tables = new List<string>();
            {
                if (arg_DateA.Year == arg_DateB.Year) {
                    list_tables.Add(arg_DateA.Year.ToString());
                } else {
                    for (int year_index = arg_DateA.Year; year_index <= arg_DateB.Year; year_index++) {
                        list_tables.Add(year_index.ToString());
                    }
                }
            }

            // Type 1 sums sb_in_amt and type 2 sums sb_ex_amt. The type is written into the SQL as
            // a literal rather than a parameter.
            string str_sbType = arg_SbType.ToString();
            string str_sbAmt = "";
            if (arg_SbType == 1) {
                str_sbAmt = "sb_in_amt";
            } else {
                str_sbAmt = "sb_ex_amt";
            }

            bool first = false;
            string unionAll = "";
            System.Text.StringBuilder sb_sql_inner = new System.Text.StringBuilder();
            
            foreach (string idx_year in list_tables) {
                // The inner select sums per account within one year, and the wrapping select
                // groups again by account. The final query sums these per-year rows by account, so
                // an account used in two years comes back as one row.
                sb_sql_inner.Append(string.Format(@"
{0} select sb.t_acc t_acc
        , coalesce( sum(sb.t_tt), 0) t_tt
    from (
                select sb.sb_cm_acc t_acc, sum(sb.{2}) t_tt
                from {1} sb where (sb.sb_date between @date_a and @date_b) and sb_type={3}
                group by sb.sb_cm_acc
    ) sb
    group by t_acc

", unionAll, CommUtility.fn_get_sBook_TableName(idx_year)["sbook"], str_sbAmt, str_sbType));
                if (first == false) {
                    first = true;
                    unionAll = " union all ";
                }
            }

            bool retValue = true;

            // The null check runs after the SQL text is built but before any connection is made.
            if (argDt == null) {
                throw new Exception("입력할 데이터가 부족합니다.");
            }

            DataTable dt = argDt;
            // Clear removes the rows but keeps the columns made by
            // f_SimpleBook_Statics_MonthIn_DataSet.
            dt.Clear();

            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = CommandType.Text;
            // fs0 holds the per-year account rows and fs adds them per account. The code table is
            // named by tblCodeData. c1..c4 come from the d2..d5 levels, and the d1 level is joined
            // but not selected. acc joins c1..c3 with '>'. For example, "A", "B", null give "A>B",
            // because '>'||null is null and coalesce turns it into ''.
            sqlCmd.CommandText = @"
with fs0 as ( " + sb_sql_inner.ToString() + @" ), fs as ( select fs0.t_acc t_acc, sum(fs0.t_tt) t_tt from fs0 group by fs0.t_acc )
select fs.t_acc, fs.t_tt
    , ccb.cd_text c1, ccc.cd_text c2, ccd.cd_text c3, cce.cd_text c4
    , coalesce(ccb.cd_text,'') || coalesce('>'||ccc.cd_text,'') || coalesce('>'||ccd.cd_text,'') as acc
from fs
    left outer join "+tblCodeData+@" ccm on (fs.t_acc = ccm.cd_code )
    left outer join "+tblCodeData+@" cca on (ccm.cd_d1 = cca.cd_seq )
    left outer join "+tblCodeData+@" ccb on (ccm.cd_d2 = ccb.cd_seq )
    left outer join "+tblCodeData+@" ccc on (ccm.cd_d3 = ccc.cd_seq )
    left outer join "+tblCodeData+@" ccd on (ccm.cd_d4 = ccd.cd_seq )
    left outer join "+tblCodeData+@" cce on (ccm.cd_d5 = cce.cd_seq )
";

            // Both dates bind by name and are used in every year's select.
            sqlCmd.Parameters.Add("@date_a", FbDbType.Date).Value = arg_DateA;
            sqlCmd.Parameters.Add("@date_b", FbDbType.Date).Value = arg_DateB;

            try {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, this.dbConDataHelper.databaseServerType);
                FbTransaction tran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = tran;
                try {
                    FbDataReader sqlReader = sqlCmd.ExecuteReader();
                    while (sqlReader.Read()) {
                        DataRow dr1 = dt.NewRow();
                        // Only acc, the three texts and total_amount are copied. The fourth text
                        // c4 is read by the query but not stored.
                        dr1["acc"] = sqlReader["acc"];
                        dr1["c1"] = sqlReader["c1"];
                        dr1["c2"] = sqlReader["c2"];
                        dr1["c3"] = sqlReader["c3"];
                        dr1["total_amount"] = sqlReader["t_tt"];                        
                        dt.Rows.Add(dr1);
                    }
                    // Commits after all rows are read, then closes the reader.
                    tran.Commit();
                    if (!sqlReader.IsClosed) {
                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlReader = null;
                    }
                } catch (Exception ex) {
                    // Setting false has no effect for the caller, because the exception is
                    // rethrown right after.
                    retValue = false;
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            } catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            } finally {
                // Cleanup runs on every path and closes the connection only if it is still open.
                if (sqlCmd != null) {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }
                if (sqlConn != null) {
                    if (sqlConn.State != ConnectionState.Closed) {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }
            return retValue;
        }

        /// <summary>
        /// Delegates to the three-argument overload, passing null for both other arguments.
        /// </summary>
        protected internal Dictionary<string, decimal> f_SimpleBook_Summary_Sum_TotalToYear(int arg_Year) {
            return f_SimpleBook_Summary_Sum_TotalToYear(arg_Year, null, null);
        }
    }
}
