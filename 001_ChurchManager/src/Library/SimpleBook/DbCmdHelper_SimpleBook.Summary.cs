/*
 * Builds summary reports of a cash book kept in a Firebird table and loads the results into
 * DataTables supplied by the caller. Every method picks the book table the same way, builds its
 * SQL text, takes a fresh connection from dbConDataHelper, runs its reader inside one transaction
 * and disposes the command and connection in finally. The first method gives monthly income and
 * expense totals for one year. The second sums income and expense per account over a date range,
 * then lays the two lists side by side with a totals row. The third returns a single summed amount
 * filtered by entry type, year, date range and account text. Apart from the class fields they
 * read, the methods share no state, so they can be called in any order.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;


namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        /// <summary>
        /// Fills dtList with at most two rows, income and expense, for arg_Year. Each grouped
        /// select has a where clause that fixes the year, so it yields one group or none. Rows are
        /// filled by column name, so the caller's table must already have AMT_TYPE, S_YEAR, AMT_TOT
        /// and AMT_M1 to AMT_M12. On success the method returns 1.
        /// </summary>
        protected internal int f_SimpleBook_Summary_YearToMonth(DataTable dtList, int arg_Year)
        {
            // A null table is rejected before any table name is looked up or any connection is
            // taken.
            if (dtList == null)
            {
                throw new Exception("ER:777 필수 DataTable 없습니다.");
            }
            // Old rows are dropped before the query runs, so even a call that later fails leaves
            // dtList empty rather than holding a previous year.
            dtList.Clear();

            // With no usable year the template table name is used; from 1800 on, the table name
            // for that year is looked up.
            string tbl_sbook_name = tblName_sbook_template;
            if (arg_Year >= 1800)
            {
                // For 2023 the lookup is called with "2023" and its "sbook" entry names the table.
                // A dictionary without that key throws KeyNotFoundException here, outside the try
                // block, so that error is not wrapped.
                Dictionary<string, string> tblNameDicts = CommUtility.fn_get_sBook_TableName(arg_Year.ToString());
                tbl_sbook_name = tblNameDicts["sbook"];
            }


            // The as cast gives null for any connection that is not an FbConnection; CreateCommand
            // on the next line would then throw NullReferenceException before the try block.
            FbConnection sqlConnection = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand varCmd = sqlConnection.CreateCommand();
            // The year is formatted from an int, so only the text of an integer reaches the SQL,
            // and the table name placeholder is filled twice with the same name.
            varCmd.CommandType = CommandType.Text;
            // Income and expense each come from one grouped select; union all keeps both rows. A
            // year with no entries yields no group, so dtList stays empty rather than getting zero
            // rows. Each month column sums only rows of that month, so AMT_M1..AMT_M12 add up to
            // AMT_TOT.
            varCmd.CommandText = string.Format(@"
    select
        '수입' amt_type,
        extract(year from sb.sb_date) s_year,
        coalesce(sum(sb.sb_in_amt), 0) amt_tot,
        coalesce(sum( case when (extract(month from sb.sb_date)=1)  then (sb.sb_in_amt) else (0) end ), 0) amt_m1,
        coalesce(sum( case when (extract(month from sb.sb_date)=2)  then (sb.sb_in_amt) else (0) end ), 0) amt_m2,
        coalesce(sum( case when (extract(month from sb.sb_date)=3)  then (sb.sb_in_amt) else (0) end ), 0) amt_m3,
        coalesce(sum( case when (extract(month from sb.sb_date)=4)  then (sb.sb_in_amt) else (0) end ), 0) amt_m4,
        coalesce(sum( case when (extract(month from sb.sb_date)=5)  then (sb.sb_in_amt) else (0) end ), 0) amt_m5,
        coalesce(sum( case when (extract(month from sb.sb_date)=6)  then (sb.sb_in_amt) else (0) end ), 0) amt_m6,
        coalesce(sum( case when (extract(month from sb.sb_date)=7)  then (sb.sb_in_amt) else (0) end ), 0) amt_m7,
        coalesce(sum( case when (extract(month from sb.sb_date)=8)  then (sb.sb_in_amt) else (0) end ), 0) amt_m8,
        coalesce(sum( case when (extract(month from sb.sb_date)=9)  then (sb.sb_in_amt) else (0) end ), 0) amt_m9,
        coalesce(sum( case when (extract(month from sb.sb_date)=10) then (sb.sb_in_amt) else (0) end ), 0) amt_m10,
        coalesce(sum( case when (extract(month from sb.sb_date)=11) then (sb.sb_in_amt) else (0) end ), 0) amt_m11,
        coalesce(sum( case when (extract(month from sb.sb_date)=12) then (sb.sb_in_amt) else (0) end ), 0) amt_m12
    from {0} sb
    where 1=1 and extract(year from sb.sb_date) = '{1}'
    group by extract(year from sb.sb_date)
    union all
    select
        '지출' amt_type,
        extract(year from sb.sb_date) s_year,
        coalesce(sum(sb.sb_ex_amt), 0) amt_tot,
        coalesce(sum( case when (extract(month from sb.sb_date)=1)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m1,
        coalesce(sum( case when (extract(month from sb.sb_date)=2)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m2,
        coalesce(sum( case when (extract(month from sb.sb_date)=3)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m3,
        coalesce(sum( case when (extract(month from sb.sb_date)=4)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m4,
        coalesce(sum( case when (extract(month from sb.sb_date)=5)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m5,
        coalesce(sum( case when (extract(month from sb.sb_date)=6)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m6,
        coalesce(sum( case when (extract(month from sb.sb_date)=7)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m7,
        coalesce(sum( case when (extract(month from sb.sb_date)=8)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m8,
        coalesce(sum( case when (extract(month from sb.sb_date)=9)  then (sb.sb_ex_amt) else (0) end ), 0) amt_m9,
        coalesce(sum( case when (extract(month from sb.sb_date)=10) then (sb.sb_ex_amt) else (0) end ), 0) amt_m10,
        coalesce(sum( case when (extract(month from sb.sb_date)=11) then (sb.sb_ex_amt) else (0) end ), 0) amt_m11,
        coalesce(sum( case when (extract(month from sb.sb_date)=12) then (sb.sb_ex_amt) else (0) end ), 0) amt_m12
    from {0} sb
    where 1=1 and extract(year from sb.sb_date) = '{1}'
    group by extract(year from sb.sb_date)  

    ", tbl_sbook_name, arg_Year.ToString());

            // Everything from opening the connection to reading rows sits in this block, so its
            // catch re-wraps errors from both the connection and the query.
            try
            {
                // The connection is opened before BeginTransaction, which needs an open
                // connection.
                CommUtility.fClose_mSystem_DbConnect(sqlConnection, dbConDataHelper.databaseServerType);

                // The command is bound to this transaction on the next line, before it executes.
                FbTransaction sqlTransaction = sqlConnection.BeginTransaction();
                varCmd.Transaction = sqlTransaction;
                try
                {
                    DataRow dr;
                    FbDataReader varReader = varCmd.ExecuteReader();
                    while (varReader.Read())
                    {
                        // NewRow takes the schema of dtList. Assigning a column the table lacks
                        // throws ArgumentException, which reaches the inner catch, rolls back and
                        // is re-thrown.
                        dr = dtList.NewRow();

                        // Values are copied as objects, so the DataTable column types must accept
                        // what the reader returns for the string label, the year and the summed
                        // amounts.
                        dr["AMT_TYPE"] = varReader["AMT_TYPE"];
                        dr["S_YEAR"] = varReader["S_YEAR"];
                        dr["AMT_TOT"] = varReader["AMT_TOT"];
                        dr["AMT_M1"] = varReader["AMT_M1"];
                        dr["AMT_M2"] = varReader["AMT_M2"];
                        dr["AMT_M3"] = varReader["AMT_M3"];
                        dr["AMT_M4"] = varReader["AMT_M4"];
                        dr["AMT_M5"] = varReader["AMT_M5"];
                        dr["AMT_M6"] = varReader["AMT_M6"];
                        dr["AMT_M7"] = varReader["AMT_M7"];
                        dr["AMT_M8"] = varReader["AMT_M8"];
                        dr["AMT_M9"] = varReader["AMT_M9"];
                        dr["AMT_M10"] = varReader["AMT_M10"];
                        dr["AMT_M11"] = varReader["AMT_M11"];
                        dr["AMT_M12"] = varReader["AMT_M12"];
                        // The row joins the table only after all fifteen columns are set.
                        dtList.Rows.Add(dr);
                    }
                    // The transaction is committed only after every row was read, so a read
                    // failure rolls back instead.
                    sqlTransaction.Commit();

                    if (!varReader.IsClosed)
                    {
                        varReader.Close();
                        varReader.Dispose();
                        varReader = null;
                    }

                }
                catch (Exception Ex)
                {
                    // Rollback comes first; the inner message is then re-thrown with the original
                    // as inner exception, and the outer catch wraps it once more, so a caller sees
                    // two wrapping layers above the real cause.
                    sqlTransaction.Rollback();
                    throw new Exception(Ex.Message, Ex);

                }
            }
            catch (Exception ex)
            {
                // Every failure, including errors from the query itself, is wrapped with this
                // database setting message; the inner exception keeps the real cause.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // finally runs on success and on failure, so the command and connection are
                // released either way.
                if (varCmd != null)
                {
                    varCmd.Dispose();
                    varCmd = null;
                }

                if (sqlConnection != null)
                {
                    // Close is called only for a connection that is not already closed; Dispose
                    // follows in both cases.
                    if (sqlConnection.State != ConnectionState.Closed)
                        sqlConnection.Close();

                    sqlConnection.Dispose();
                    sqlConnection = null;
                }
            }

            // Returns 1 on success; failures are reported only by exception.
            return 1;
        }


        /// <summary>
        /// Fills three tables of argDs for an optional date range: per-account income sums,
        /// per-account expense sums, and a paired table built from those two with a SUM row at the
        /// end. It returns 0 when both queries succeed and throws otherwise.
        /// </summary>
        protected internal int f_SimpleBook_Summary_Acc_InOut(DataSet argDs, int arg_Year, string argDate_Start, string argDate_End)
        {
            if (argDs == null)
            {
                throw new Exception("ER:7771 필수 DataTable 없습니다.");
            }
            string tbl_sbook_name = tblName_sbook_template;
            if (arg_Year >= 1800)
            {
                Dictionary<string, string> tblNameDicts = CommUtility.fn_get_sBook_TableName(arg_Year.ToString());
                tbl_sbook_name = tblNameDicts["sbook"];
            }

            // retValue changes to 0 only after both readers were read and the transaction
            // committed.
            int retValue = -1;

            if (argDs == null)
            {
                throw new Exception("가져올 데이터가 부족합니다.");
            }

            // Quotes are stripped from the dates before use; the dates are passed as parameters,
            // and Firebird converts the string to a date when comparing with sb_date.
            if (argDate_Start != null) { argDate_Start = argDate_Start.Trim().Replace("'", ""); }
            // Replace removes every single quote, so a value wrapped in quotes and padded with
            // spaces becomes the bare date text.
            if (argDate_End != null) { argDate_End = argDate_End.Trim().Replace("'", ""); }


            // All three tables are emptied before the queries run, so a failure leaves them empty
            // or partly filled rather than holding the old report. A missing table name gives a
            // null table and throws here.
            argDs.Tables["Finance_In_Static"].Clear();
            // Clearing runs before the table variables are taken, so any of the three names that
            // is not in argDs throws NullReferenceException here.
            argDs.Tables["Finance_Out_Static"].Clear();
            DataTable argDt_in = argDs.Tables["Finance_In_Static"];
            DataTable argDt_out = argDs.Tables["Finance_Out_Static"];

            argDs.Tables["Finance_InOut_Static"].Clear();
            DataTable argDt1 =  argDs.Tables["Finance_InOut_Static"];



            // One builder per query; the two texts differ only in the entry type, the amount
            // column and the spacing.
            StringBuilder varBuilder_in = new StringBuilder();
            StringBuilder varBuilder_out = new StringBuilder();

            // varWhere always adds " and " because the fixed "sb_type='1'" condition comes before
            // any date condition.
            string varWhere = " and ";
            // varAnd adds only a space, so with both dates the income text ends " and
            // sbook.sb_date >= @date_start and   sbook.sb_date <= @date_end".
            string varAnd = " ";


            // The CTE sums sb_in_amt per account for entries of type '1'. Each group holds at
            // least one row and every amount is coalesced, so v_amt is never NULL.
            varBuilder_in.Append(string.Format(@"
with cte_summary as (
    select sbook.sb_cm_acc as v_acc, sum(coalesce(sbook.sb_in_amt,0)) as v_amt
    from {0} sbook
    where sbook.sb_type='1' ", tbl_sbook_name));
            // Each date bound is applied only when given, so an empty start or end leaves that
            // side of the range open.
            if (!string.IsNullOrWhiteSpace(argDate_Start))
            {
                // With only a start date, the condition reads " and   sbook.sb_date >=
                // @date_start" and the end of the range stays open.
                varBuilder_in.Append(string.Format("{0}{1} sbook.sb_date >= @date_start",
                   varWhere, varAnd));
            }
            if (!string.IsNullOrWhiteSpace(argDate_End))
            {
                varBuilder_in.Append(string.Format("{0}{1} sbook.sb_date <= @date_end",
                    varWhere, varAnd));
            }

            // The account code is joined to the code table, then up to five parent levels through
            // cd_d1..cd_d5. Left joins keep a summed account even when its code or a level is
            // missing; those columns are then NULL, and the path text drops the missing parts.
            varBuilder_in.Append(@"
    group by sbook.sb_cm_acc
)
select cf.v_amt as sum_amount, cf.v_acc
       , ccm.cd_text as account_text
       , COALESCE(ccb.cd_text,'') || COALESCE('>'||ccc.cd_text,'') || COALESCE('>'||ccd.cd_text,'') as account_full_text
       , cca.cd_code c1_code, cca.cd_text c1_text
       , ccb.cd_code c2_code, ccb.cd_text c2_text
       , ccc.cd_code c3_code, ccc.cd_text c3_text
       , ccd.cd_code c4_code, ccd.cd_text c4_text
       , cce.cd_code c5_code, cce.cd_text c5_text
from cte_summary cf
    left outer join " + tblCodeData + @" ccm on (cf.v_acc = ccm.cd_code )
    left outer join " + tblCodeData + @" cca on (ccm.cd_d1 = cca.cd_seq )
    left outer join " + tblCodeData + @" ccb on (ccm.cd_d2 = ccb.cd_seq )
    left outer join " + tblCodeData + @" ccc on (ccm.cd_d3 = ccc.cd_seq )
    left outer join " + tblCodeData + @" ccd on (ccm.cd_d4 = ccd.cd_seq )
    left outer join " + tblCodeData + @" cce on (ccm.cd_d5 = cce.cd_seq )
order by cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no, ccd.cd_sort_no, cce.cd_sort_no
");

            varWhere = " and ";
            varAnd = " ";
            // The expense query mirrors the income query but sums sb_ex_amt for entries of type
            // '2'. The extra space after '2' does not change the SQL.
            varBuilder_out.Append(string.Format(@"
with cte_summary as (
    select sbook.sb_cm_acc as v_acc, sum(coalesce(sbook.sb_ex_amt,0)) as v_amt
    from {0} sbook
    where sbook.sb_type='2'  ", tbl_sbook_name));
            // The same parameter names are used in both query texts, so one pair of date values
            // serves both commands.
            if (!string.IsNullOrWhiteSpace(argDate_Start))
            {
                varBuilder_out.Append(string.Format("{0}{1} sbook.sb_date >= @date_start",
                   varWhere, varAnd));
            }
            if (!string.IsNullOrWhiteSpace(argDate_End))
            {
                varBuilder_out.Append(string.Format("{0}{1} sbook.sb_date <= @date_end",
                    varWhere, varAnd));
            }

            // account_full_text starts at the second level and stops at the fourth; levels A, B, C
            // and D give "B>C>D". A missing level C makes '>'||NULL NULL, which coalesces to '',
            // giving "B>D". Rows are ordered by the sort numbers of levels one to five.
            varBuilder_out.Append(@"
    group by sbook.sb_cm_acc
)
select cf.v_amt as sum_amount
       , cf.v_acc
       ,  ccm.cd_text as account_text
       , COALESCE(ccb.cd_text,'') || COALESCE('>'||ccc.cd_text,'') || COALESCE('>'||ccd.cd_text,'') as account_full_text
       , cca.cd_code c1_code, cca.cd_text c1_text
       , ccb.cd_code c2_code, ccb.cd_text c2_text
       , ccc.cd_code c3_code, ccc.cd_text c3_text
       , ccd.cd_code c4_code, ccd.cd_text c4_text
       , cce.cd_code c5_code, cce.cd_text c5_text
from cte_summary cf
    left outer join " + tblCodeData + @" ccm on (cf.v_acc = ccm.cd_code )
    left outer join " + tblCodeData + @" cca on (ccm.cd_d1 = cca.cd_seq )
    left outer join " + tblCodeData + @" ccb on (ccm.cd_d2 = ccb.cd_seq )
    left outer join " + tblCodeData + @" ccc on (ccm.cd_d3 = ccc.cd_seq )
    left outer join " + tblCodeData + @" ccd on (ccm.cd_d4 = ccd.cd_seq )
    left outer join " + tblCodeData + @" cce on (ccm.cd_d5 = cce.cd_seq )
order by cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no, ccd.cd_sort_no, cce.cd_sort_no
");


            // One connection serves both commands, so both can share the single transaction begun
            // below.
            FbConnection sqlConnection = dbConDataHelper.fGetSqlConnion() as FbConnection; 
            FbCommand varCmd = sqlConnection.CreateCommand();
            // The expense command is created alongside the income command so both can be disposed
            // in the same finally block.
            FbCommand varCmd_out = sqlConnection.CreateCommand(); 

            varCmd.CommandType = CommandType.Text;
            varCmd.CommandText = varBuilder_in.ToString();
            varCmd_out.CommandType = CommandType.Text;
            varCmd_out.CommandText = varBuilder_out.ToString();
            // Parameters are added under the same test that added their placeholders, so each
            // command carries exactly the parameters its text names.
            if (!string.IsNullOrWhiteSpace(argDate_Start))
            {
                // Both commands get the same date values because each query text uses the same
                // parameter names.
                varCmd.Parameters.AddWithValue("@date_start", argDate_Start.Trim());
                varCmd_out.Parameters.AddWithValue("@date_start", argDate_Start.Trim());
            }
            if (!string.IsNullOrWhiteSpace(argDate_End))
            {
                varCmd.Parameters.AddWithValue("@date_end", argDate_End.Trim());
                varCmd_out.Parameters.AddWithValue("@date_end", argDate_End.Trim());
            }
             
            // These running totals are filled while the rows are read and are used only for the
            // SUM row of the paired table.
            decimal amt_in = 0.00M;
            decimal amt_out = 0.00M;

            try
            {
                // Both queries run under one transaction; a failure in either rolls back and
                // leaves argDt_in, and possibly argDt_out, partly filled.
                CommUtility.fClose_mSystem_DbConnect(sqlConnection, dbConDataHelper.databaseServerType);

                FbTransaction sqlTransaction = sqlConnection.BeginTransaction();
                varCmd.Transaction = sqlTransaction;
                varCmd_out.Transaction = sqlTransaction;
                DataRow dr;

                try
                {
                    
                    // The income reader fills argDt_in and adds each row's amount to amt_in.
                    FbDataReader varReader = varCmd.ExecuteReader();

                    while (varReader.Read())
                    {
                        dr = argDt_in.NewRow();
                        // sum_amount, account_text and account_full_text map to ex_Amount,
                        // ex_Account and ex_Account_path.
                        dr["ex_Amount"] = varReader["sum_amount"];
                        dr["ex_Account"] = varReader["account_text"];
                        dr["ex_Account_path"] = varReader["account_full_text"];

                        // A level missing from the code hierarchy gives NULL code and text, which
                        // is stored as DBNull.
                        dr["c1_code"] = varReader["c1_code"];
                        dr["c2_code"] = varReader["c2_code"];
                        dr["c3_code"] = varReader["c3_code"];
                        dr["c4_code"] = varReader["c4_code"];
                        dr["c5_code"] = varReader["c5_code"];

                        dr["c1_text"] = varReader["c1_text"];
                        dr["c2_text"] = varReader["c2_text"];
                        dr["c3_text"] = varReader["c3_text"];
                        dr["c4_text"] = varReader["c4_text"];
                        dr["c5_text"] = varReader["c5_text"];

                        argDt_in.Rows.Add(dr);

                        decimal v_amt = 0.00M;
                        // The total is summed from the text of each row amount; a NULL amount
                        // gives an empty string, TryParse fails and adds 0.
                        decimal.TryParse(varReader["SUM_AMOUNT"].ToString(), out v_amt);
                        amt_in = amt_in + v_amt;
                    }


					
					//수지관계..

					varReader = varCmd_out.ExecuteReader();
                    while (varReader.Read())
                    {
                        // Expense rows use the same column names as income rows, so the pairing
                        // loop below can read both tables the same way.
                        dr = argDt_out.NewRow();
                        dr["ex_Amount"] = varReader["sum_amount"];
                        dr["ex_Account"] = varReader["account_text"];
                        dr["ex_Account_path"] = varReader["account_full_text"];

						dr["c1_code"] = varReader["c1_code"];
                        dr["c2_code"] = varReader["c2_code"];
                        dr["c3_code"] = varReader["c3_code"];
                        dr["c4_code"] = varReader["c4_code"];
                        dr["c5_code"] = varReader["c5_code"];

                        dr["c1_text"] = varReader["c1_text"];
                        dr["c2_text"] = varReader["c2_text"];
                        dr["c3_text"] = varReader["c3_text"];
                        dr["c4_text"] = varReader["c4_text"];
                        dr["c5_text"] = varReader["c5_text"];


                        argDt_out.Rows.Add(dr);
                        // amt_out grows the same way as amt_in, from each expense row's amount
                        // text.
                        decimal v_amt = 0.00M;
                        decimal.TryParse(varReader["SUM_AMOUNT"].ToString(), out v_amt);
                        amt_out = amt_out + v_amt;
                    }


					// The transaction is committed only after both lists were read.
					sqlTransaction.Commit();

                    if (!varReader.IsClosed)
                    {
                        varReader.Close();
                        varReader.Dispose();
                        varReader = null;
                    }
                    // retValue becomes 0 only when both queries succeeded; otherwise an exception
                    // is thrown before return.
                    retValue = 0;
                }
                catch (Exception Ex)
                {
                    // Rollback covers both queries; the outer catch then adds the database setting
                    // message.
                    sqlTransaction.Rollback();
                    throw new Exception(Ex.Message, Ex);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Both commands are disposed before the connection they were created from.
                if (varCmd != null)
                {
                    varCmd.Dispose();
                    varCmd = null;
                }

                if (varCmd_out != null)
                {
                    varCmd_out.Dispose();
                    varCmd_out = null;
                }


                // The connection is closed if still open and then disposed, on success or failure.
                if (sqlConnection != null)
                {
                    if (sqlConnection.State != ConnectionState.Closed)
                        sqlConnection.Close();

                    sqlConnection.Dispose();
                    sqlConnection = null;
                }
            }


            // DataSet 정리 

            int ListMaxCount = 0;
            // The paired table needs as many rows as the longer of the two lists.
            if (argDt_in.Rows.Count > argDt_out.Rows.Count)
            {
                // With equal counts the else branch takes the expense count, which is the same.
                // With both at 0 no ACCOUNT rows are made and only the SUM row follows.
                ListMaxCount = argDt_in.Rows.Count;
            }
            else
            {
                ListMaxCount = argDt_out.Rows.Count;
            }

            // Income and expense lists are laid side by side: row i pairs the i-th income account
            // with the i-th expense account, not matching accounts. The shorter side leaves its
            // columns unset, e.g. 5 income rows and 3 expense rows give 5 ACCOUNT rows, the last
            // two with no out_ values.
            for (int i = 0; i < ListMaxCount; i++)
            {
                // Each paired row is marked "ACCOUNT" so it can be told apart from the SUM row
                // added after the loop.
                DataRow tmpRow = argDt1.NewRow();
                tmpRow["column_type"] = "ACCOUNT";
                // The index check keeps the shorter list from being read past its end.
                if (i < argDt_in.Rows.Count )
                {
                    tmpRow["in_ex_Account"] = argDt_in.Rows[i]["ex_Account"];
                    tmpRow["in_ex_Account_path"] = argDt_in.Rows[i]["ex_Account_path"];
                    tmpRow["in_ex_Amount"] = argDt_in.Rows[i]["ex_Amount"];
                    tmpRow["in_ex_Amount"] = argDt_in.Rows[i]["ex_Amount"];

                    // Level codes and texts are copied with an in_ prefix, so both sides fit in
                    // one row without clashing.
                    tmpRow["in_c1_code"] = argDt_in.Rows[i]["c1_code"];
                    tmpRow["in_c2_code"] = argDt_in.Rows[i]["c2_code"];
                    tmpRow["in_c3_code"] = argDt_in.Rows[i]["c3_code"];
                    tmpRow["in_c4_code"] = argDt_in.Rows[i]["c4_code"];
                    tmpRow["in_c5_code"] = argDt_in.Rows[i]["c5_code"];

                    tmpRow["in_c1_text"] = argDt_in.Rows[i]["c1_text"];
                    tmpRow["in_c2_text"] = argDt_in.Rows[i]["c2_text"];
                    tmpRow["in_c3_text"] = argDt_in.Rows[i]["c3_text"];
                    tmpRow["in_c4_text"] = argDt_in.Rows[i]["c4_text"];
                    tmpRow["in_c5_text"] = argDt_in.Rows[i]["c5_text"];
                }

                if (i < argDt_out.Rows.Count)
                {
                    // The expense side fills the out_ columns from row i of argDt_out.
                    tmpRow["out_ex_Account"] = argDt_out.Rows[i]["ex_Account"];
                    tmpRow["out_ex_Account_path"] = argDt_out.Rows[i]["ex_Account_path"];
                    tmpRow["out_ex_Amount"] = argDt_out.Rows[i]["ex_Amount"];

                    tmpRow["out_c1_code"] = argDt_out.Rows[i]["c1_code"];
                    tmpRow["out_c2_code"] = argDt_out.Rows[i]["c2_code"];
                    tmpRow["out_c3_code"] = argDt_out.Rows[i]["c3_code"];
                    tmpRow["out_c4_code"] = argDt_out.Rows[i]["c4_code"];
                    tmpRow["out_c5_code"] = argDt_out.Rows[i]["c5_code"];

                    tmpRow["out_c1_text"] = argDt_out.Rows[i]["c1_text"];
                    tmpRow["out_c2_text"] = argDt_out.Rows[i]["c2_text"];
                    tmpRow["out_c3_text"] = argDt_out.Rows[i]["c3_text"];
                    tmpRow["out_c4_text"] = argDt_out.Rows[i]["c4_text"];
                    tmpRow["out_c5_text"] = argDt_out.Rows[i]["c5_text"];
                }

                // Rows are added in index order, so the paired table keeps the hierarchy order of
                // each query.
                argDt1.Rows.Add(tmpRow);
            }

            //한줄합계
            DataRow tmpRow2 = argDt1.NewRow();
            tmpRow2["in_ex_Account_path"] = "세입합계";
            tmpRow2["in_ex_Amount"] = amt_in;
            tmpRow2["out_ex_Account_path"] = "세출합계";
            tmpRow2["out_ex_Amount"] = amt_out;
            tmpRow2["column_type"] = "SUM";

            // Only the level text columns get labels in the SUM row; its level code columns stay
            // unset.
            tmpRow2["in_c1_text"] = "합계";
            tmpRow2["in_c2_text"] = "세입합계";

            tmpRow2["out_c1_text"] = "합계";
            tmpRow2["out_c2_text"] = "세출합계";
            argDt1.Rows.Add(tmpRow2);

            // Reaching this line means both queries succeeded, so the value returned is 0.
            return retValue;
        }

        /// <summary>
        /// Adds one row to argDts holding the summed sb_in_amt of entries matching the type, the
        /// year, an optional date range and an optional account text. The table is not cleared, so
        /// each call appends to whatever rows it already holds.
        /// </summary>
        protected internal int f_SimpleBook_Summary_TotalToYear(DataTable argDts , string arg_Sb_Type, int arg_Year, string argStartDate, string argEndDate, string argAccount)
        {
            if (argDts == null)
            {
                throw new Exception("ER:7772 필수 DataTable 없습니다.");
            }

            // Years below 1800 use the template table name, as in the other methods.
            string table_sbook_name = tblName_sbook_template;
            if (arg_Year >= 1800)
            {
                Dictionary<string, string> tblNameDicts = CommUtility.fn_get_sBook_TableName(arg_Year.ToString());
                table_sbook_name = tblNameDicts["sbook"];
            }

            // retValue is never changed below.
            int retValue = -1;

            if (argDts == null)
            {
                throw new Exception("가져올 데이터가 부족합니다.");
            }

            StringBuilder varBuilder = new StringBuilder();

            // The left join to christ_code links each entry to its account code. An entry with no
            // matching code has NULL cd_text and fails any account filter.
            varBuilder.Append(@" 
select sum( coalesce(exa.sb_in_amt,0)) as tot_amount_sum
from " + table_sbook_name + @" exa
   left join christ_code cm_acc_cm on (cm_acc_cm.cd_code = exa.sb_cm_acc)
where 1=1 ");

            // The entry type is sent as a parameter rather than formatted into the SQL text.
            varBuilder.Append(" and exa.sb_type = @sb_type ");

            // The year is an int formatted into the SQL text, so only digits enter the statement;
            // the date range below narrows further within that year.
            varBuilder.Append(string.Format(" and extract(year from exa.sb_date) = {0}", arg_Year.ToString()));

            // The start and end conditions share one parenthesised group; varWhere puts " and "
            // between them only when both are present, e.g. "( exa.sb_date >= @date_start and
            // exa.sb_date <= @date_end )".
            if ((!string.IsNullOrWhiteSpace(argStartDate)) || (!string.IsNullOrWhiteSpace(argEndDate)))
            {
                // varWhere stays empty until a start condition is written, so a lone end condition
                // needs no leading " and ".
                string varWhere = "";
                varBuilder.Append(" and ( ");
                if (!string.IsNullOrWhiteSpace(argStartDate))
                {
                    varBuilder.Append("exa.sb_date >= @date_start");
                    varWhere = " and ";
                }
                // With only an end date, the group reads " and ( exa.sb_date <= @date_end ) ".
                if (!string.IsNullOrWhiteSpace(argEndDate))
                {
                    varBuilder.Append(string.Format("{0} exa.sb_date <= @date_end", varWhere));
                }
                varBuilder.Append(" ) ");
            }

            // With "containing", Firebird matches the account name as a case-insensitive substring
            // of cd_text, so a short name can match several accounts.
            if ((argAccount != null) && (!string.IsNullOrWhiteSpace(argAccount)))
            {
                // "containing" on a NULL cd_text is not true, so entries without a code row are
                // left out of the sum whenever an account is given.
                varBuilder.Append(" and cm_acc_cm.cd_text containing @account ");
            }


            // Each call takes its own connection and disposes it in finally.
            FbConnection sqlConnection = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand varCmd = sqlConnection.CreateCommand();
            varCmd.CommandType = CommandType.Text;
            varCmd.CommandText = varBuilder.ToString();
            // A null entry type is sent as DBNull; "sb_type = NULL" is never true, so the sum is
            // then NULL.
            varCmd.Parameters.AddWithValue("@sb_type", (object)arg_Sb_Type ?? DBNull.Value);
            // Date and account parameters are added under the same tests that wrote their
            // placeholders.
            if (!string.IsNullOrWhiteSpace(argStartDate))
            {
                varCmd.Parameters.AddWithValue("@date_start", argStartDate.Trim());
            }
            if (!string.IsNullOrWhiteSpace(argEndDate))
            {
                varCmd.Parameters.AddWithValue("@date_end", argEndDate.Trim());
            }
            if ((argAccount != null) && (!string.IsNullOrWhiteSpace(argAccount)))
            {
                // The trimmed account text is what Firebird searches for within cd_text.
                varCmd.Parameters.AddWithValue("@account", argAccount.Trim());
            }
 

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlConnection, dbConDataHelper.databaseServerType);

                FbTransaction sqlTransaction = sqlConnection.BeginTransaction();
                varCmd.Transaction = sqlTransaction;
                try
                {
                    // No group by is used, so the reader yields a single aggregate row.
                    FbDataReader varReader = varCmd.ExecuteReader();

                    // An aggregate without group by returns exactly one row, even when nothing
                    // matches, so one row is always added; its TOT_AMOUNT_SUM is DBNull when no
                    // entry matched.
                    while (varReader.Read())
                    {
                        // Only the sum comes from the query; the account sequence, account and
                        // year columns are set to DBNull.
                        DataRow tmpRow = argDts.NewRow();
                        tmpRow["TOT_ACCOUNT_SEQ"] = System.DBNull.Value;
                        tmpRow["TOT_ACCOUNT"] = System.DBNull.Value;
                        tmpRow["TOT_YEAR"] = System.DBNull.Value;
                        tmpRow["TOT_AMOUNT_SUM"] = varReader["TOT_AMOUNT_SUM"];
                        argDts.Rows.Add(tmpRow);
                    }

                    // The commit comes after the row is added, so a failure while reading rolls
                    // back before any commit.
                    sqlTransaction.Commit();

                    if (!varReader.IsClosed)
                    {
                        varReader.Close();
                        varReader.Dispose();
                        varReader = null;
                    }

                }
                catch (Exception Ex)
                {
                    // Rollback, then re-throw with the inner exception kept; the outer catch wraps
                    // it again.
                    sqlTransaction.Rollback();
                    throw new Exception(Ex.Message, Ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure reaches the caller with the database setting message, with the
                // real cause in the inner exception.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // The command is disposed on success or failure.
                if (varCmd != null)
                {
                    varCmd.Dispose();
                    varCmd = null;
                }

                if (sqlConnection != null)
                {
                    // Close is skipped for a connection that is already closed; Dispose always
                    // follows.
                    if (sqlConnection.State != ConnectionState.Closed)
                        sqlConnection.Close();

                    sqlConnection.Dispose();
                    sqlConnection = null;
                }
            }


            // retValue stays -1 on success, so callers cannot read success from this value;
            // failures surface as exceptions.
            return retValue;
        }


    }
}
