/*
 * Reads income and expense figures from the finance_import and finance_expense tables over
 * Firebird for the dashboard and the finance statistics views. Each query method follows the same
 * pattern. It takes a connection from dbConDataHelper, builds its commands, calls
 * CommUtility.fClose_mSystem_DbConnect and runs the reads inside one transaction. Any error is
 * wrapped twice (inner message, then the database-settings prefix), and the commands and
 * connection are disposed in finally. mFinance_Statics_InOut fills three tables that the caller's
 * DataSet must already contain, while the other methods return their results directly.
 * mFinance_Statics_MonthIn_DataSet only builds an empty table schema and touches no database.
 */
namespace ChurchManager
{
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// 전역(범용) CMD 기능을 이용한 편의성 함수들 제공
    /// </summary>
    public partial class DbCmdHelper
    {
        //-------------------------------------
        // DashBoard 화면 관련 자료
        //-------------------------------------
        
        
        #region ----------  mFinance_Import_MaxSum_Year(금년에 가장 수입이 많았던 년도 찾기)  ----------

        /// <summary>
        /// 금년에 가장 수입이 많았던 년도..(금년 수입(total_year) , 가장 많았던 년도 수입(top_year))
        /// </summary>
        protected internal ArrayList mFinance_Import_MaxSum_Year()
        {
            // Slots filled from the first query, the year with the largest income sum; they stay 0
            // if finance_import has no rows or the year or sum comes back null.
            int year_total = 0;
            Int64 account_total = 0;

            // Slots filled from the second query, which is restricted to the current year; they
            // stay 0 when that year has no imports.
            int year_top = 0;
            Int64 account_top = 0;

            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbTotCmd = dbCon.CreateCommand();
            dbTotCmd.CommandType = CommandType.Text;
            // Groups all imports by calendar year and sums amounts with nulls counted as 0. The
            // sum is cast to bigint so it renders as a whole number that Int64.Parse accepts, and
            // FIRST 1 with descending order keeps only the largest. Example: 2022 totalling
            // 5000000 and 2023 totalling 7000000 yields the single row (2023, 7000000).
            dbTotCmd.CommandText = "SELECT FIRST 1 EXTRACT(YEAR FROM FI_IN_DATE) as tot_year, CAST(sum(coalesce(fi_amount,0)) as bigint) as tot_amt from finance_import GROUP BY tot_year order by tot_amt desc";

            FbCommand dbThisYearCmd = dbCon.CreateCommand();
            dbThisYearCmd.CommandType = CommandType.Text;
            // Same aggregate, filtered to the year of the server's current_date, so the database
            // clock decides which year counts; grouping by that one year yields at most one row.
            dbThisYearCmd.CommandText = "SELECT FIRST 1 EXTRACT(YEAR FROM FI_IN_DATE) as tot_year, CAST(sum(coalesce(fi_amount,0)) as bigint) as tot_amt from finance_import WHERE EXTRACT(YEAR FROM FI_IN_DATE) = EXTRACT(YEAR FROM current_date) GROUP BY tot_year";
            try
            {
                // Called on the new connection with the configured server type before
                // BeginTransaction; both commands are then bound to that one transaction.
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction tx = dbCon.BeginTransaction();
                dbTotCmd.Transaction = tx;
                dbThisYearCmd.Transaction = tx;

                try
                {
                    // Values are read through ToString and parsed, so each must render as a plain
                    // integer string; a null year or sum leaves the defaults in place.
                    FbDataReader drd = dbTotCmd.ExecuteReader();
                    if (drd.Read() && drd[0] != null && drd[0] != DBNull.Value && drd[1] != null && drd[1] != DBNull.Value)
                    {
                        // A value that does not parse throws here, which the inner catch turns
                        // into a rollback and rethrow.
                        year_total = int.Parse(drd[0].ToString());
                        account_total = Int64.Parse(drd[1].ToString());
                    }

                    FbDataReader drd2 = dbThisYearCmd.ExecuteReader();
                    if (drd2.Read() && drd2[0] != null && drd2[0] != DBNull.Value && drd2[1] != null && drd2[1] != DBNull.Value)
                    {
                        year_top = int.Parse(drd2[0].ToString());
                        account_top = Int64.Parse(drd2[1].ToString());
                    }

                    // Nothing is written; the commit only ends the read transaction before the
                    // connection is closed in finally.
                    tx.Commit();
                }
                catch (Exception e)
                {
                    tx.Rollback();
                    // Rethrows with the same message after rollback; the outer catch then adds the
                    // database-settings prefix, so every failure reaches the caller as one wrapped
                    // Exception.
                    throw new Exception(e.Message, e);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (dbTotCmd != null)
                {
                    dbTotCmd.Dispose();
                    dbTotCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                        dbCon.Close();

                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            // Callers rely on this order: [0] year from the first query, [1] its sum, [2] year
            // from the current-year query, [3] its sum, boxed as int, Int64, int, Int64.
            return new ArrayList { year_total, account_total, year_top, account_top };
        }
        #endregion

        // 대쉬보드 끝 -----


        //-------------------------------------
        // 금융통계 관련 자료
        //-------------------------------------

        #region ----------  mFinance_Statics_InOut (재정통계 - 수입, 지출)  ----------
        /// <summary>
        /// 재정통계 - 수입, 지출 항목에 대하여 
        /// </summary>
        protected internal int mFinance_Statics_InOut(DataSet argDs, string argDate_Start, string argDate_End)
        {
            // Set to 0 only after both readers finish; any failure throws instead, so whenever the
            // method returns, the value is 0.
            int nRes = -1;

            // Only the DataSet itself is checked; it must also contain Finance_In_Static,
            // Finance_Out_Static and Finance_InOut_Static with the columns written below, or the
            // Clear calls and row assignments throw.
            if (argDs == null)
            {
                throw new Exception("가져올 데이터가 부족합니다.");
            }

            // 들어온 인수들로 구분 작업, 수입, 지출
            if (argDate_Start != null)
                argDate_Start = argDate_Start.Trim().Replace("'", "");

            // Both dates are trimmed and stripped of single quotes; a null or blank date later
            // drops its filter entirely, so passing neither sums over all dates.
            if (argDate_End != null)
                argDate_End = argDate_End.Trim().Replace("'", "");

            // All three target tables are emptied before any query runs, so after a failure they
            // stay empty rather than holding rows from an earlier call.
            argDs.Tables["Finance_In_Static"].Clear();
            argDs.Tables["Finance_Out_Static"].Clear();

            DataTable tableIn = argDs.Tables["Finance_In_Static"];
            DataTable tableOut = argDs.Tables["Finance_Out_Static"];
            
            argDs.Tables["Finance_InOut_Static"].Clear();
            DataTable tableInOut = argDs.Tables["Finance_InOut_Static"];

            // These fragments are placed before each optional condition, producing " and
            // fi_in_date >= @date_start" appended after the fixed where clause.
            string sWhere_and = " and ";
            string sWhere_blank = " ";

            System.Text.StringBuilder sbCmdTextIn = new System.Text.StringBuilder();


            // The CTE sums income per (import type, account) pair, counting only rows with
            // fi_deelted = 0 and fi_used = 1.
            sbCmdTextIn.Append("\r\nwith cte_summary as (\r\n    select sum(coalesce(fi_amount,0)) as total_amount, fi_account as account, fi_import_type as import_type\r\n    from finance_import\r\n    where fi_deelted = 0 and fi_used = 1 ");

            if (string.IsNullOrWhiteSpace(argDate_Start) == false)
            {
                sbCmdTextIn.Append(string.Format("{0}{1} fi_in_date >= @date_start", sWhere_and, sWhere_blank));
            }
            
            if (string.IsNullOrWhiteSpace(argDate_End) == false)
            {
                sbCmdTextIn.Append(string.Format("{0}{1} fi_in_date <= @date_end", sWhere_and, sWhere_blank));
            }
            
            // Each summary account joins christ_code for its own text and, through cd_d1, cd_d2
            // and cd_d3, for up to three level codes. The path joins level texts with '>'; because
            // || with null gives null, a missing level's COALESCE('>'||...) becomes '', so levels
            // A, B and none give "A>B". Rows sort by import type, then each level's cd_sort_no.
            sbCmdTextIn.Append("\r\n    group by fi_import_type, fi_account" +
                               "\r\n)" +
                               "\r\nselect cf.total_amount as sum_amount, " +
                               "\r\n       ccm.cd_text as account_text, COALESCE(cca.cd_text,'') || COALESCE('>'||ccb.cd_text,'') || COALESCE('>'||ccc.cd_text,'') as account_full_text" +                               
                               "\r\n       , import_type" +
                               "\r\n       ,cca.cd_code c1_code, cca.cd_text c1_text" +
                               "\r\n       ,ccb.cd_code c2_code, ccb.cd_text c2_text" +
                               "\r\n       ,ccc.cd_code c3_code, ccc.cd_text c3_text" +
                               "\r\nfrom cte_summary cf" +
                               "\r\n    left outer join christ_code ccm on (cf.account = ccm.cd_seq )" +
                               "\r\n    left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq )" +
                               "\r\n    left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq )" +
                               "\r\n    left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq )" +
                               "\r\norder by cf.import_type, cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no" +
                               "\r\n");


            System.Text.StringBuilder sbCmdTextOut = new System.Text.StringBuilder();

            sWhere_and = " and ";
            sWhere_blank = " ";
            // The expense summary has no import type, so it groups by account alone, with the same
            // deleted and used filters on the fo_ columns.
            sbCmdTextOut.Append("\r\nwith cte_summary as (\r\n    select sum(coalesce(fo_amount,0)) as total_amount, fo_account as account" +
                                "\r\n    from finance_expense" +
                                "\r\n    where fo_deelted = 0 and fo_used = 1" +
                                "\r\n");
            if (string.IsNullOrWhiteSpace(argDate_Start) == false)
            {
                sbCmdTextOut.Append(string.Format("{0}{1} fo_out_date >= @date_start", sWhere_and, sWhere_blank));
            }

            if (string.IsNullOrWhiteSpace(argDate_End) == false)
            {
                sbCmdTextOut.Append(string.Format("{0}{1} fo_out_date <= @date_end", sWhere_and, sWhere_blank));
            }

            // Same christ_code joins, '>' path rule and level sort order as the income query.
            sbCmdTextOut.Append("\r\n    group by fo_account" +
                                "\r\n)" +
                                "\r\nselect cf.account, cf.total_amount as sum_amount," +
                                "\r\n       ccm.cd_text as account_text, COALESCE(cca.cd_text,'') || COALESCE('>'||ccb.cd_text,'') || COALESCE('>'||ccc.cd_text,'') as account_full_text" +
                                "\r\n       ,cca.cd_code c1_code, cca.cd_text c1_text" +
                                "\r\n       ,ccb.cd_code c2_code, ccb.cd_text c2_text" +
                                "\r\n       ,ccc.cd_code c3_code, ccc.cd_text c3_text" +
                                "\r\nfrom cte_summary cf" +
                                "\r\n    left outer join christ_code ccm on (cf.account = ccm.cd_seq )" +
                                "\r\n    left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq )" +
                                "\r\n    left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq )" +
                                "\r\n    left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq )" +
                                "\r\norder by cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no" +
                                "\r\n");


            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbSelectInCmd = dbCon.CreateCommand();
            FbCommand dbSelectOutCmd = dbCon.CreateCommand();
            dbSelectInCmd.CommandType = CommandType.Text;
            dbSelectInCmd.CommandText = sbCmdTextIn.ToString();

            dbSelectOutCmd.CommandType = CommandType.Text;
            dbSelectOutCmd.CommandText = sbCmdTextOut.ToString();

            // Parameters are added only when the matching where fragment was appended, keeping SQL
            // and parameter list in step; dates travel as VarChar and the server does the
            // comparison.
            if (string.IsNullOrWhiteSpace(argDate_Start) == false)
            {
                dbSelectInCmd.Parameters.Add("@date_start", FbDbType.VarChar).Value = argDate_Start;
                dbSelectOutCmd.Parameters.Add("@date_start", FbDbType.VarChar).Value = argDate_Start;
            }

            if (string.IsNullOrWhiteSpace(argDate_End) == false)
            {
                dbSelectInCmd.Parameters.Add("@date_end", FbDbType.VarChar).Value = argDate_End;
                dbSelectOutCmd.Parameters.Add("@date_end", FbDbType.VarChar).Value = argDate_End;
            }


            // Running totals for the SUM line, accumulated from each reader row as it is copied.
            decimal totalAmount_IN = 0.00M;
            decimal totalAmount_OUT = 0.00M;

            try
            {
                // Same sequence as the dashboard method: helper call, then one transaction shared
                // by both commands.
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction tx = dbCon.BeginTransaction();
                dbSelectInCmd.Transaction = tx;
                dbSelectOutCmd.Transaction = tx;

                try
                {
                    FbDataReader drd = dbSelectInCmd.ExecuteReader();

                    // Each reader row becomes one tableIn row in the query's sort order, and that
                    // order is what later pairs rows by index.
                    while (drd.Read())
                    {
                        DataRow newRow = tableIn.NewRow();
                        newRow["ex_Amount"]       = drd["sum_amount"];
                        newRow["ex_Account"]      = drd["account_text"];
                        newRow["ex_Account_path"] = drd["account_full_text"];
                        newRow["ex_Type"]         = drd["import_type"];
                        newRow["c1_code"]         = drd["c1_code"];
                        newRow["c2_code"]         = drd["c2_code"];
                        newRow["c3_code"]         = drd["c3_code"];
                        newRow["c1_text"]         = drd["c1_text"];
                        newRow["c2_text"]         = drd["c2_text"];
                        newRow["c3_text"]         = drd["c3_text"];
                        

                        tableIn.Rows.Add(newRow);

                        decimal dblSum_Amount_IN = 0.00M;
                        // A null sum renders as an empty string, TryParse fails and sets the value
                        // to 0, so such a row adds nothing to the total.
                        decimal.TryParse(drd["SUM_AMOUNT"].ToString(), out dblSum_Amount_IN);
                        totalAmount_IN += dblSum_Amount_IN;
                    }

                    drd = dbSelectOutCmd.ExecuteReader();
                    while (drd.Read())
                    {
                        DataRow newRow = tableOut.NewRow();
                        newRow["ex_Amount"]       = drd["sum_amount"];
                        newRow["ex_Account"]      = drd["account_text"];
                        newRow["ex_Account_path"] = drd["account_full_text"];
                        newRow["c1_code"]         = drd["c1_code"];
                        newRow["c2_code"]         = drd["c2_code"];
                        newRow["c3_code"]         = drd["c3_code"];
                        newRow["c1_text"]         = drd["c1_text"];
                        newRow["c2_text"]         = drd["c2_text"];
                        newRow["c3_text"]         = drd["c3_text"];

                        tableOut.Rows.Add(newRow);

                        decimal dblSum_Amount_OUT = 0.00M;
                        decimal.TryParse(drd["SUM_AMOUNT"].ToString(), out dblSum_Amount_OUT);
                        totalAmount_OUT += dblSum_Amount_OUT;
                    }
                    tx.Commit();

                    if (!drd.IsClosed)
                    {
                        drd.Close();
                        drd.Dispose();
                        drd = null;
                    }

                    nRes = 0;
                }
                catch (Exception e)
                {
                    tx.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (dbSelectInCmd != null)
                {
                    dbSelectInCmd.Dispose();
                    dbSelectInCmd = null;
                }

                if (dbSelectOutCmd != null)
                {
                    dbSelectOutCmd.Dispose();
                    dbSelectOutCmd = null;
                }

                // This cleanup runs on success and on failure alike, after both commands are
                // disposed.
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                        dbCon.Close();

                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            // View 화면을 위해 - 수입, 지출이 하나의 줄에...
            int nLoopCount = 0;
            // The combined view needs as many lines as the longer list; for example, 3 income and
            // 5 expense rows give 5 lines, the last two setting only the out_ columns.
            if (tableIn.Rows.Count > tableOut.Rows.Count)
            {
                nLoopCount = tableIn.Rows.Count;
            }
            else
            {
                nLoopCount = tableOut.Rows.Count;
            }
            
            // Line kk pairs the kk-th income row with the kk-th expense row purely by position;
            // accounts on the same line are not matched by code.
            for (int kk = 0; kk < nLoopCount; kk++)
            {
                DataRow newRow = tableInOut.NewRow();
                // ACCOUNT marks a detail line, as opposed to the single SUM line appended after
                // the loop.
                newRow["column_type"] = "ACCOUNT";

                if (kk < tableIn.Rows.Count)
                {
                    newRow["in_ex_Account"]      = tableIn.Rows[kk]["ex_Account"];
                    newRow["in_ex_Account_path"] = tableIn.Rows[kk]["ex_Account_path"];
                    newRow["in_ex_Amount"]       = tableIn.Rows[kk]["ex_Amount"];
                    newRow["in_ex_Amount"]       = tableIn.Rows[kk]["ex_Amount"];
                    newRow["in_ex_type"]         = tableIn.Rows[kk]["ex_Type"];

                    newRow["in_c1_code"]         = tableIn.Rows[kk]["c1_code"];
                    newRow["in_c2_code"]         = tableIn.Rows[kk]["c2_code"];
                    newRow["in_c3_code"]         = tableIn.Rows[kk]["c3_code"];
                    newRow["in_c1_text"]         = tableIn.Rows[kk]["c1_text"];
                    newRow["in_c2_text"]         = tableIn.Rows[kk]["c2_text"];
                    newRow["in_c3_text"]         = tableIn.Rows[kk]["c3_text"];
                }

                if (kk < tableOut.Rows.Count)
                {
                    newRow["out_ex_Account"]      = tableOut.Rows[kk]["ex_Account"];
                    newRow["out_ex_Account_path"] = tableOut.Rows[kk]["ex_Account_path"];
                    newRow["out_ex_Amount"]       = tableOut.Rows[kk]["ex_Amount"];

                    newRow["out_c1_code"]         = tableOut.Rows[kk]["c1_code"];
                    newRow["out_c2_code"]         = tableOut.Rows[kk]["c2_code"];
                    newRow["out_c3_code"]         = tableOut.Rows[kk]["c3_code"];
                    newRow["out_c1_text"]         = tableOut.Rows[kk]["c1_text"];
                    newRow["out_c2_text"]         = tableOut.Rows[kk]["c2_text"];
                    newRow["out_c3_text"]         = tableOut.Rows[kk]["c3_text"];
                }
                tableInOut.Rows.Add(newRow);
            }

            // 총계 정리.
            DataRow newRow2 = tableInOut.NewRow();
            // The totals line carries the sums from both readers, with the caption written into
            // both the path column and the first-level text column of each side.
            newRow2["in_ex_Account_path"] = "수입합계";
            newRow2["in_ex_Amount"]  = totalAmount_IN;

            newRow2["out_ex_Account_path"] = "지출합계";
            newRow2["out_ex_Amount"]       = totalAmount_OUT;

            newRow2["column_type"]  = "SUM";
            newRow2["in_c1_text"]  = "수입합계";
            newRow2["out_c1_text"]  = "지출합계";

            tableInOut.Rows.Add(newRow2);

            return nRes;
        }
        #endregion


        // 좌측 합계
        #region ----------  mFinance_Statics_DateFrom_InOut  ----------

        protected internal decimal[] mFinance_Statics_DateFrom_InOut(string argDefDate_S, string argDefDate_E)
        {
            // Layout: [0] is all income, [1] is type 733 income, [2] is type 734 income, [3] is
            // expense, and [4] is [0] - [3].
            decimal[] nRes = { 0.00M, 0.00M, 0.00M, 0.00M, 0.00M };

            // Both bounds are required here, unlike mFinance_Statics_InOut, which accepts an
            // open-ended range.
            if (string.IsNullOrWhiteSpace(argDefDate_S) || string.IsNullOrWhiteSpace(argDefDate_E))
            {
                throw new Exception("0100 가져올 조회 데이터가 부족합니다.");
            }

            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbSelectCmd = dbCon.CreateCommand();
            FbCommand dbSelectCmd2 = dbCon.CreateCommand();
            dbSelectCmd.CommandType = CommandType.Text;
            // One pass over finance_import gives the overall sum and two conditional sums for
            // import types '733' and '734'. Only rows with fi_deelted = 0 and a positive amount
            // inside the inclusive date range count; fi_used is not filtered in this query.
            dbSelectCmd.CommandText = " "       +
                                      "\r\nselect sum(coalesce(fi_amount,0)) " +
                                      "\r\n       , sum( case when (fi_import_type = '733') then (fi_amount) else (0) end ) t1" +
                                      "\r\n       , sum( case when (fi_import_type = '734') then (fi_amount) else (0) end ) t2" +
                                      "\r\nfrom finance_import " +
                                      "\r\nwhere fi_deelted = 0 and fi_amount > 0 and (fi_in_date >= @fi_in_date_start and fi_in_date <= @fi_in_date_end ) ";

            dbSelectCmd2.CommandType = CommandType.Text;
            // Expense total over the same inclusive range, again counting only non-deleted rows
            // with a positive amount.
            dbSelectCmd2.CommandText = " select sum(coalesce(fo_amount,0)) from finance_expense where fo_deelted = 0 and fo_amount > 0 and ( fo_out_date  >= @fo_out_date_start and fo_out_date <= @fo_out_date_end ) ";

            // The same two date strings are bound to both commands under different parameter
            // names.
            dbSelectCmd.Parameters.Add("@fi_in_date_start", FbDbType.VarChar).Value = argDefDate_S;
            dbSelectCmd.Parameters.Add("@fi_in_date_end", FbDbType.VarChar).Value  = argDefDate_E;

            dbSelectCmd2.Parameters.Add("@fo_out_date_start", FbDbType.VarChar).Value = argDefDate_S;
            dbSelectCmd2.Parameters.Add("@fo_out_date_end", FbDbType.VarChar).Value = argDefDate_E;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction tx = dbCon.BeginTransaction();
                dbSelectCmd.Transaction = tx;
                dbSelectCmd2.Transaction = tx;

                try
                {
                    FbDataReader drd = dbSelectCmd.ExecuteReader();

                    while (drd.Read())
                    {
                        // An aggregate without group by returns exactly one row; when nothing
                        // matches, the sums are null, render as empty strings and TryParse stores
                        // 0.
                        decimal.TryParse(drd[0].ToString(), out nRes[0]);
                        decimal.TryParse(drd[1].ToString(), out nRes[1]);
                        decimal.TryParse(drd[2].ToString(), out nRes[2]);
                    }

                    // ExecuteScalar reads the single expense sum; a null result likewise parses to
                    // 0.
                    decimal.TryParse(dbSelectCmd2.ExecuteScalar().ToString(), out nRes[3]);
                    // The balance uses all income, not the two type sums; e.g. 1000000 income and
                    // 400000 expense give 600000, and it goes negative when expense is larger.
                    nRes[4] = nRes[0] - nRes[3];
                }
                catch (Exception e)
                {
                    tx.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (dbSelectCmd != null)
                {
                    dbSelectCmd.Dispose();
                    dbSelectCmd = null;
                }
                if (dbSelectCmd2 != null)
                {
                    dbSelectCmd2.Dispose();
                    dbSelectCmd2 = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                        dbCon.Close();

                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return nRes;
        }
        #endregion


        // 재정통계용 수입항목 월별
        #region ----------  mFinance_Statics_MonthIn_DataSet (가져온 재정통계 데이터로 for View)  ----------    
        /// <summary>
        /// 가져온 재정통계 데이터로 for View 
        /// </summary>
        protected internal DataTable mFinance_Statics_MonthIn_DataSet()
        {
            // Builds only the schema: the returned table has no rows, and callers fill it. The
            // first decimal column comes from the collection initializer before the named ones.
            DataTable ndataT = new DataTable("list")
            {
                Columns = { { "", typeof(decimal) } }
            };

            // String columns default to empty, so new rows hold text rather than DBNull in them.
            ndataT.Columns.Add("acc", typeof(string)).DefaultValue = "";
            ndataT.Columns.Add("c1", typeof(string)).DefaultValue = "";
            ndataT.Columns.Add("c2", typeof(string)).DefaultValue = "";
            ndataT.Columns.Add("c3", typeof(string)).DefaultValue = "";
            // These three int columns have no default, so values a caller leaves unset stay
            // DBNull.
            ndataT.Columns.Add("v1", typeof(int));
            ndataT.Columns.Add("v2", typeof(int));
            ndataT.Columns.Add("v3", typeof(int));
            // Every decimal amount column defaults to 0.00, so new rows sum and display as zero
            // until assigned.
            ndataT.Columns.Add("h1", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("h2", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("q1", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("q2", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("q3", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("q4", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m1", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m2", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m3", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m4", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m5", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m6", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m7", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m8", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m9", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m10", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m11", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("m12", typeof(decimal)).DefaultValue = 0.00M;

            ndataT.Columns.Add("total_amount", typeof(decimal)).DefaultValue = 0.00M;
            ndataT.Columns.Add("budget_amount", typeof(decimal)).DefaultValue = 0.00M;
            // rate is an int column, so only whole numbers can be stored there; it defaults to 0.
            ndataT.Columns.Add("rate", typeof(int)).DefaultValue = 0;
            ndataT.Columns.Add("remarks", typeof(string)).DefaultValue = "";
            return ndataT;
        }
        #endregion
    }
}
