/*
 * Builds yearly income and expense statistics from a per-year simple-book table in a Firebird
 * database, plus two DataTable layouts used alongside them. Each query method resolves the table
 * name from the year and opens a connection from dbConDataHelper. It then runs one aggregate
 * SELECT inside a transaction, commits, and disposes the command and connection in a finally
 * block. The two summary methods sum one amount column over the whole year into a Hashtable of
 * eighteen decimal keys (m1 to m12, h1, h2, q1 to q4). fSimpleBook_Statics_MonthOut instead fills
 * a caller-supplied DataTable with one row per expense account, carrying its code labels, its
 * budget and the spent-to-budget percentage. Any failure reaches the caller wrapped in an
 * exception whose message starts with a fixed database-settings text.
 */
using System;
using System.Collections;
using System.Data;
using ChurchManager.Library;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        #region SimpleBook DB : SELECT Function

        /// <summary>
        /// 년 월 입금 현황 - 통계 /데이터 얻기
        /// </summary>
        protected internal System.Collections.Hashtable fSimpleBook_Statics_MonthIn_Summary(int arg_Year)
        {
            // Years below 1800 keep the template table name. From 1800 on, the name is the entry
            // keyed "sbook" returned by CommUtility.fn_get_sBook_TableName for the year's digits,
            // so 2023 is passed as "2023".
            string tblSBook = tblName_sbook_template;

            if (arg_Year >= 1800)
            {
                tblSBook = CommUtility.fn_get_sBook_TableName(arg_Year.ToString())["sbook"];
            }

            //데이터 초기화
            Hashtable soValue = new Hashtable();
            // Every key starts at zero, so all eighteen periods can be read even if nothing is
            // copied. The keys must match the column aliases of the SELECT, because the loop below
            // copies by those names.
            soValue.Add("m1", 0.00m); soValue.Add("m2", 0.00m); soValue.Add("m3", 0.00m); soValue.Add("m4", 0.00m);
            soValue.Add("m5", 0.00m); soValue.Add("m6", 0.00m); soValue.Add("m7", 0.00m); soValue.Add("m8", 0.00m);
            soValue.Add("m9", 0.00m); soValue.Add("m10", 0.00m); soValue.Add("m11", 0.00m); soValue.Add("m12", 0.00m);
            soValue.Add("h1", 0.00m); soValue.Add("h2", 0.00m); soValue.Add("q1", 0.00m); soValue.Add("q2", 0.00m); soValue.Add("q3", 0.00m); soValue.Add("q4", 0.00m);

            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand sqlCommand = dbCon.CreateCommand();
            sqlCommand.CommandType = CommandType.Text;
            // The table name is spliced in with string.Format, not bound as a parameter. Rows with
            // sb_type 1 are summed over sb_in_amt with no GROUP BY, so the aggregate yields
            // exactly one row even on an empty table, where each SUM is NULL and the outer
            // coalesce makes it 0. Example: January 100 and April 50 give m1=100, m4=50, h1=150,
            // h2=0, q1=100, q2=50.
            sqlCommand.CommandText = string.Format(@"
    select coalesce(sum(coalesce(sb_in_amt,0)),0) as total_amount
    , coalesce( sum( case when ( extract(month from sb_date) = 1 ) then (sb_in_amt) else (0) end ),0) m1
    , coalesce( sum( case when ( extract(month from sb_date) = 2 ) then (sb_in_amt) else (0) end ),0) m2
    , coalesce( sum( case when ( extract(month from sb_date) = 3 ) then (sb_in_amt) else (0) end ),0) m3
    , coalesce( sum( case when ( extract(month from sb_date) = 4 ) then (sb_in_amt) else (0) end ),0) m4
    , coalesce( sum( case when ( extract(month from sb_date) = 5 ) then (sb_in_amt) else (0) end ),0) m5
    , coalesce( sum( case when ( extract(month from sb_date) = 6 ) then (sb_in_amt) else (0) end ),0) m6
    , coalesce( sum( case when ( extract(month from sb_date) = 7 ) then (sb_in_amt) else (0) end ),0) m7
    , coalesce( sum( case when ( extract(month from sb_date) = 8 ) then (sb_in_amt) else (0) end ),0) m8
    , coalesce( sum( case when ( extract(month from sb_date) = 9 ) then (sb_in_amt) else (0) end ),0) m9
    , coalesce( sum( case when ( extract(month from sb_date) = 10 ) then (sb_in_amt) else (0) end ),0) m10
    , coalesce( sum( case when ( extract(month from sb_date) = 11 ) then (sb_in_amt) else (0) end ),0) m11
    , coalesce( sum( case when ( extract(month from sb_date) = 12 ) then (sb_in_amt) else (0) end ),0) m12
    , coalesce( sum( case when ( extract(month from sb_date) >= 1 and extract(month from sb_date) <= 6) then (sb_in_amt) else (0) end ),0) h1
    , coalesce( sum( case when ( extract(month from sb_date) >= 7 and extract(month from sb_date) <= 12) then (sb_in_amt) else (0) end ),0) h2
    , coalesce( sum( case when ( extract(month from sb_date) >= 1 and extract(month from sb_date) <= 3) then (sb_in_amt) else (0) end ),0) q1
    , coalesce( sum( case when ( extract(month from sb_date) >= 4 and extract(month from sb_date) <= 6) then (sb_in_amt) else (0) end ),0) q2
    , coalesce( sum( case when ( extract(month from sb_date) >= 7 and extract(month from sb_date) <= 9) then (sb_in_amt) else (0) end ),0) q3
    , coalesce( sum( case when ( extract(month from sb_date) >= 10 and extract(month from sb_date) <= 12) then (sb_in_amt) else (0) end ),0) q4
    , 0 as rate
from {0} fi
where sb_type=1 ", tblSBook);
            
            try
            {
                // This helper runs with the connection and server type before BeginTransaction, so
                // the transaction starts on whatever connection state the helper leaves.
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTransaction = dbCon.BeginTransaction();
                sqlCommand.Transaction = sqlTransaction;

                try
                {
                    System.Data.IDataReader reader = sqlCommand.ExecuteReader();
                    // The single aggregate row makes this loop run once. Each value goes through
                    // ToString and decimal.Parse, which both use the current culture, so the text
                    // round-trips; the coalesce in the SQL keeps NULL from reaching the parse.
                    while (reader.Read())
                    {
                        soValue["m1"] = decimal.Parse(reader["m1"].ToString());
                        soValue["m2"] = decimal.Parse(reader["m2"].ToString());
                        soValue["m3"] = decimal.Parse(reader["m3"].ToString());
                        soValue["m4"] = decimal.Parse(reader["m4"].ToString());
                        soValue["m5"] = decimal.Parse(reader["m5"].ToString());
                        soValue["m6"] = decimal.Parse(reader["m6"].ToString());
                        soValue["m7"] = decimal.Parse(reader["m7"].ToString());
                        soValue["m8"] = decimal.Parse(reader["m8"].ToString());
                        soValue["m9"] = decimal.Parse(reader["m9"].ToString());
                        soValue["m10"] = decimal.Parse(reader["m10"].ToString());
                        soValue["m11"] = decimal.Parse(reader["m11"].ToString());
                        soValue["m12"] = decimal.Parse(reader["m12"].ToString());
                        soValue["h1"] = decimal.Parse(reader["h1"].ToString());
                        soValue["h2"] = decimal.Parse(reader["h2"].ToString());
                        soValue["q1"] = decimal.Parse(reader["q1"].ToString());
                        soValue["q2"] = decimal.Parse(reader["q2"].ToString());
                        soValue["q3"] = decimal.Parse(reader["q3"].ToString());
                        soValue["q4"] = decimal.Parse(reader["q4"].ToString());
                    }

                    // Commit comes before the reader is closed. If reading or parsing throws, the
                    // reader is never closed here and goes away with the connection in finally.
                    sqlTransaction.Commit();

                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception e)
                {
                    // The command only reads, so the rollback just ends the transaction. The
                    // original exception is kept as InnerException.
                    sqlTransaction.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
            catch (Exception ex)
            {
                // Failures from the connection helper, the transaction, the query or a parse all
                // arrive here and get the same fixed database-settings prefix, so the message
                // alone does not tell which step failed.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // This cleanup runs on success and failure alike. The connection is closed only if
                // it is still open, and it is disposed either way.
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose(); sqlCommand = null;
                }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose(); dbCon = null;
                }
            }

            // Each value is a boxed decimal, so readers must unbox it as decimal.
            return soValue;
        }

        /// <summary>
        /// 년 월 출금 현황 - 출력   통계 월출금
        /// </summary>
        /// <param name="arg_Year">년도</param>
        /// <param name="argDt">데이트 테이블</param>
        /// <returns>불린 - 성공여부</returns>
        protected internal bool fSimpleBook_Statics_MonthOut(int arg_Year, DataTable argDt)
        {
            // Multiplier that turns the spent-to-budget ratio into a percentage.
            int anInt = 100;
            string tblSBook = tblName_sbook_template;

            if (arg_Year >= 1800)
            {
                tblSBook = CommUtility.fn_get_sBook_TableName(arg_Year.ToString())["sbook"];
            }

            //return value
            bool result = true;

            // A null table is rejected before any connection is opened.
            if (argDt == null)
            {
                throw new Exception("입력할 데이터가 부족합니다.");
            }

            // dtSum is the caller's own table, not a copy: it is cleared and refilled in place. It
            // must already have every column written below, or the first assignment throws.
            DataTable dtSum = argDt;
            dtSum.Clear();

            //DB Connection
            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCommand = dbCon.CreateCommand();

            sqlCommand.CommandType = System.Data.CommandType.Text;
            // The CTE sums sb_ex_amt per account sb_cm_acc for sb_type 2 rows, using the same
            // month, half and quarter columns as the summary query. Each account is matched to the
            // code table by cd_code, and its cd_d1 to cd_d4 are resolved by cd_seq into four label
            // levels. Left joins keep accounts without a code, with NULL labels. In acc, levels
            // two to four are joined by '>' and a NULL level adds neither text nor separator, so
            // B, C and NULL give "B>C".
            sqlCommand.CommandText = string.Format(@"
with fi_summary as (
select  sb_cm_acc
    , coalesce(sum(coalesce(sb_ex_amt,0)),0) as total_amount
    , coalesce( sum( case when ( extract(month from sb_date) = 1 ) then (sb_ex_amt) else (0) end ),0) m1
    , coalesce( sum( case when ( extract(month from sb_date) = 2 ) then (sb_ex_amt) else (0) end ),0) m2
    , coalesce( sum( case when ( extract(month from sb_date) = 3 ) then (sb_ex_amt) else (0) end ),0) m3
    , coalesce( sum( case when ( extract(month from sb_date) = 4 ) then (sb_ex_amt) else (0) end ),0) m4
    , coalesce( sum( case when ( extract(month from sb_date) = 5 ) then (sb_ex_amt) else (0) end ),0) m5
    , coalesce( sum( case when ( extract(month from sb_date) = 6 ) then (sb_ex_amt) else (0) end ),0) m6
    , coalesce( sum( case when ( extract(month from sb_date) = 7 ) then (sb_ex_amt) else (0) end ),0) m7
    , coalesce( sum( case when ( extract(month from sb_date) = 8 ) then (sb_ex_amt) else (0) end ),0) m8
    , coalesce( sum( case when ( extract(month from sb_date) = 9 ) then (sb_ex_amt) else (0) end ),0) m9
    , coalesce( sum( case when ( extract(month from sb_date) = 10 ) then (sb_ex_amt) else (0) end ),0) m10
    , coalesce( sum( case when ( extract(month from sb_date) = 11 ) then (sb_ex_amt) else (0) end ),0) m11
    , coalesce( sum( case when ( extract(month from sb_date) = 12 ) then (sb_ex_amt) else (0) end ),0) m12
    , coalesce( sum( case when ( extract(month from sb_date) >= 1 and extract(month from sb_date) <= 6) then (sb_ex_amt) else (0) end ),0) h1
    , coalesce( sum( case when ( extract(month from sb_date) >= 7 and extract(month from sb_date) <= 12) then (sb_ex_amt) else (0) end ),0) h2
    , coalesce( sum( case when ( extract(month from sb_date) >= 1 and extract(month from sb_date) <= 3) then (sb_ex_amt) else (0) end ),0) q1
    , coalesce( sum( case when ( extract(month from sb_date) >= 4 and extract(month from sb_date) <= 6) then (sb_ex_amt) else (0) end ),0) q2
    , coalesce( sum( case when ( extract(month from sb_date) >= 7 and extract(month from sb_date) <= 9) then (sb_ex_amt) else (0) end ),0) q3
    , coalesce( sum( case when ( extract(month from sb_date) >= 10 and extract(month from sb_date) <= 12) then (sb_ex_amt) else (0) end ),0) q4
    , 0 as rate
from {0} fi
where sb_type=2
group by sb_cm_acc
)
select fi.*
    ,cca.cd_seq v1, ccb.cd_seq v2, ccc.cd_seq v3, ccd.cd_seq v4
    ,cca.cd_text c1, ccb.cd_text c2, ccc.cd_text c3, ccd.cd_text c4
    ,coalesce(ccb.cd_text,'') || coalesce('>'||ccc.cd_text,'') || coalesce('>'||ccd.cd_text,'') as acc
    ,coalesce(
        (select FIRST 1 ba.ba_amount from dv_a22b04_budget_account ba where ba.ba_year = @year and fi.sb_cm_acc = ba.ba_account )
     ,0) budget_amount
from fi_summary fi
    left outer join {1} ccm on (fi.sb_cm_acc = ccm.cd_code )
    left outer join {1} cca on (ccm.cd_d1 = cca.cd_seq )
    left outer join {1} ccb on (ccm.cd_d2 = ccb.cd_seq )
    left outer join {1} ccc on (ccm.cd_d3 = ccc.cd_seq )
    left outer join {1} ccd on (ccm.cd_d4 = ccd.cd_seq )
", tblSBook, tblCodeData);

            // @year is bound as a VarChar holding the year's digits and is used only in the budget
            // subquery. That subquery takes the first matching ba_amount, or 0 when the account
            // has no budget row for the year.
            FbParameter p1 = sqlCommand.Parameters.Add("@year", FbDbType.VarChar);
            p1.Value = arg_Year.ToString();


            try
            {
                // Same order as in the income summary: the connection helper runs first, then the
                // transaction begins.
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTransaction = dbCon.BeginTransaction();
                sqlCommand.Transaction = sqlTransaction;

                try
                {
                    System.Data.IDataReader reader = sqlCommand.ExecuteReader();
                    // Each result row becomes one DataRow, in the order the query returns them,
                    // since the SQL has no ORDER BY.
                    while (reader.Read())
                    {
                        DataRow dr = dtSum.NewRow();

                        dr["acc"] = reader["acc"];
                        dr["c1"] = reader["c1"];
                        dr["c2"] = reader["c2"];
                        dr["c3"] = reader["c3"];
                        dr["v1"] = reader["v1"];
                        dr["v2"] = reader["v2"];
                        dr["v3"] = reader["v3"];
                        dr["h1"] = reader["h1"];
                        dr["h2"] = reader["h2"];
                        dr["q1"] = reader["q1"];
                        dr["q2"] = reader["q2"];
                        dr["q3"] = reader["q3"];
                        dr["q4"] = reader["q4"];
                        dr["m1"] = reader["m1"];
                        dr["m2"] = reader["m2"];
                        dr["m3"] = reader["m3"];
                        dr["m4"] = reader["m4"];
                        dr["m5"] = reader["m5"];
                        dr["m6"] = reader["m6"];
                        dr["m7"] = reader["m7"];
                        dr["m8"] = reader["m8"];
                        dr["m9"] = reader["m9"];
                        dr["m10"] = reader["m10"];
                        dr["m11"] = reader["m11"];
                        dr["m12"] = reader["m12"];
                        dr["total_amount"] = reader["total_amount"];
                        dr["budget_amount"] = reader["budget_amount"];
                        // The as-casts give a value only when the column holds a boxed decimal.
                        // DBNull or any other stored type gives null, and the rate falls back to
                        // 0.
                        decimal? Value_total_amount = dr["total_amount"] as decimal?;
                        decimal? Value_budget_amount = dr["budget_amount"] as decimal?;
                        if (Value_total_amount.HasValue && Value_budget_amount.HasValue)
                        {
                            // A zero in either amount also gives a rate of 0, which keeps the
                            // division below off a zero budget.
                            if (Value_total_amount != 0 && Value_budget_amount != 0)
                            {
                                // The rate is total over budget times 100, rounded to a whole
                                // number by Decimal.Round's default banker's rounding. For
                                // example, 1,250 against 5,000 gives 25, and 333 against 1,000
                                // gives 33.3, then 33. Likewise, 125 against 1,000 gives 12.5,
                                // then 12.
                                decimal? Value_tmpRate = Value_total_amount / Value_budget_amount;
                                decimal tmpRate = ((Value_tmpRate.HasValue) ? new decimal?(Value_tmpRate.GetValueOrDefault() * anInt) : new decimal?()).Value;
                                dr["rate"] = Decimal.Round(tmpRate, 0);
                            }
                            else
                            {
                                dr["rate"] = 0.00m;
                            }
                        }
                        else
                        {
                            dr["rate"] = 0.00m;
                        }
                        dtSum.Rows.Add(dr);
                    }

                    sqlTransaction.Commit();

                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {
                    // result is set to false just before the rethrow, so the caller never receives
                    // false from this path.
                    result = false;
                    sqlTransaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // As in the income summary, the fixed database-settings prefix is added to every
                // failure, including a column missing from the caller's table.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Cleanup mirrors the summary methods: the command is disposed, then the
                // connection is closed if open and disposed.
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose(); sqlCommand = null;
                }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose(); dbCon = null;
                }
            }

            // Reached only after a successful read and commit, so the value returned is true.
            return result;
        }

        /// <summary>
        /// 년 월 출금 현황 - 통계 /데이터 얻기
        /// </summary>
        protected internal System.Collections.Hashtable fSimpleBook_Statics_MonthOut_Summary(int arg_Year)
        {
            // Same table-name rule as the income summary: the template name below 1800, otherwise
            // the year's "sbook" name.
            string tblSBook = tblName_sbook_template;

            if (arg_Year >= 1800)
            {
                tblSBook = CommUtility.fn_get_sBook_TableName(arg_Year.ToString())["sbook"];
            }

            //데이터 초기화
            Hashtable soValue = new Hashtable();
            // Same eighteen zeroed keys as the income summary, so both hashtables can be read with
            // the same key names.
            soValue.Add("m1", 0.00m); soValue.Add("m2", 0.00m); soValue.Add("m3", 0.00m); soValue.Add("m4", 0.00m);
            soValue.Add("m5", 0.00m); soValue.Add("m6", 0.00m); soValue.Add("m7", 0.00m); soValue.Add("m8", 0.00m);
            soValue.Add("m9", 0.00m); soValue.Add("m10", 0.00m); soValue.Add("m11", 0.00m); soValue.Add("m12", 0.00m);
            soValue.Add("h1", 0.00m); soValue.Add("h2", 0.00m); soValue.Add("q1", 0.00m); soValue.Add("q2", 0.00m); soValue.Add("q3", 0.00m); soValue.Add("q4", 0.00m);

            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand sqlCommand = dbCon.CreateCommand();
            sqlCommand.CommandType = CommandType.Text;
            // Mirrors the income query but sums sb_ex_amt over sb_type 2 rows of all accounts at
            // once. Its period totals therefore equal the column sums of the per-account rows
            // built by fSimpleBook_Statics_MonthOut for the same year, since that query uses the
            // same filter and its GROUP BY keeps a NULL-account group too.
            sqlCommand.CommandText = string.Format(@"
    select coalesce(sum(coalesce(sb_ex_amt,0)),0) as total_amount
    , coalesce( sum( case when ( extract(month from sb_date) = 1 ) then (sb_ex_amt) else (0) end ),0) m1
    , coalesce( sum( case when ( extract(month from sb_date) = 2 ) then (sb_ex_amt) else (0) end ),0) m2
    , coalesce( sum( case when ( extract(month from sb_date) = 3 ) then (sb_ex_amt) else (0) end ),0) m3
    , coalesce( sum( case when ( extract(month from sb_date) = 4 ) then (sb_ex_amt) else (0) end ),0) m4
    , coalesce( sum( case when ( extract(month from sb_date) = 5 ) then (sb_ex_amt) else (0) end ),0) m5
    , coalesce( sum( case when ( extract(month from sb_date) = 6 ) then (sb_ex_amt) else (0) end ),0) m6
    , coalesce( sum( case when ( extract(month from sb_date) = 7 ) then (sb_ex_amt) else (0) end ),0) m7
    , coalesce( sum( case when ( extract(month from sb_date) = 8 ) then (sb_ex_amt) else (0) end ),0) m8
    , coalesce( sum( case when ( extract(month from sb_date) = 9 ) then (sb_ex_amt) else (0) end ),0) m9
    , coalesce( sum( case when ( extract(month from sb_date) = 10 ) then (sb_ex_amt) else (0) end ),0) m10
    , coalesce( sum( case when ( extract(month from sb_date) = 11 ) then (sb_ex_amt) else (0) end ),0) m11
    , coalesce( sum( case when ( extract(month from sb_date) = 12 ) then (sb_ex_amt) else (0) end ),0) m12
    , coalesce( sum( case when ( extract(month from sb_date) >= 1 and extract(month from sb_date) <= 6) then (sb_ex_amt) else (0) end ),0) h1
    , coalesce( sum( case when ( extract(month from sb_date) >= 7 and extract(month from sb_date) <= 12) then (sb_ex_amt) else (0) end ),0) h2
    , coalesce( sum( case when ( extract(month from sb_date) >= 1 and extract(month from sb_date) <= 3) then (sb_ex_amt) else (0) end ),0) q1
    , coalesce( sum( case when ( extract(month from sb_date) >= 4 and extract(month from sb_date) <= 6) then (sb_ex_amt) else (0) end ),0) q2
    , coalesce( sum( case when ( extract(month from sb_date) >= 7 and extract(month from sb_date) <= 9) then (sb_ex_amt) else (0) end ),0) q3
    , coalesce( sum( case when ( extract(month from sb_date) >= 10 and extract(month from sb_date) <= 12) then (sb_ex_amt) else (0) end ),0) q4
    , 0 as rate
from {0} fi
where sb_type=2 ", tblSBook);
            
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction sqlTransaction = dbCon.BeginTransaction();
                sqlCommand.Transaction = sqlTransaction;

                try
                {
                    System.Data.IDataReader reader = sqlCommand.ExecuteReader();
                    // One aggregate row, read and parsed exactly like the income figures.
                    while (reader.Read())
                    {
                        soValue["m1"] = decimal.Parse(reader["m1"].ToString());
                        soValue["m2"] = decimal.Parse(reader["m2"].ToString());
                        soValue["m3"] = decimal.Parse(reader["m3"].ToString());
                        soValue["m4"] = decimal.Parse(reader["m4"].ToString());
                        soValue["m5"] = decimal.Parse(reader["m5"].ToString());
                        soValue["m6"] = decimal.Parse(reader["m6"].ToString());
                        soValue["m7"] = decimal.Parse(reader["m7"].ToString());
                        soValue["m8"] = decimal.Parse(reader["m8"].ToString());
                        soValue["m9"] = decimal.Parse(reader["m9"].ToString());
                        soValue["m10"] = decimal.Parse(reader["m10"].ToString());
                        soValue["m11"] = decimal.Parse(reader["m11"].ToString());
                        soValue["m12"] = decimal.Parse(reader["m12"].ToString());
                        soValue["h1"] = decimal.Parse(reader["h1"].ToString());
                        soValue["h2"] = decimal.Parse(reader["h2"].ToString());
                        soValue["q1"] = decimal.Parse(reader["q1"].ToString());
                        soValue["q2"] = decimal.Parse(reader["q2"].ToString());
                        soValue["q3"] = decimal.Parse(reader["q3"].ToString());
                        soValue["q4"] = decimal.Parse(reader["q4"].ToString());
                    }

                    // Commit precedes closing the reader, as in the other two queries.
                    sqlTransaction.Commit();

                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception e)
                {
                    sqlTransaction.Rollback();
                    throw new Exception(e.Message, e);
                }

            }
            catch (Exception ex)
            {
                // The same fixed prefix wraps every failure from this method.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // The command and connection are released whether or not the query succeeded.
                if (sqlCommand != null)
                {
                    sqlCommand.Dispose(); sqlCommand = null;
                }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose(); dbCon = null;
                }
            }
            // Each value is a boxed decimal, zero for any period without expenses.
            return soValue;
        }
        #endregion

        #region 데이타테이블 예시
        /// <summary>
        /// Builds an empty schema with no rows. AMT_TYPE is text of up to 20 characters, S_YEAR is
        /// an int, and AMT_TOT plus the twelve monthly columns are decimals defaulting to 0, so a
        /// new row starts with every amount at zero.
        /// </summary>
        protected internal System.Data.DataTable f_Tbl_Data_Get_SimpleBook_Summary()
        {
            // The DataTable name, trailing space included, is the same string that
            // f_Tbl_Data_Get_SimpleBook_Type uses.
            DataTable dtTbl = new DataTable("simple_book_type ");
            dtTbl.Columns.Add("AMT_TYPE", typeof(string)).MaxLength = 20;
            dtTbl.Columns.Add("S_YEAR", typeof(int));
            dtTbl.Columns.Add("AMT_TOT", typeof(decimal)).DefaultValue = 0.00m;
            // i runs from 1 to 12, giving AMT_M1 through AMT_M12 with no zero padding.
            for (int i = 1; i < 13; i++)
            {
                dtTbl.Columns.Add(string.Format("AMT_M{0}", i.ToString()), typeof(decimal)).DefaultValue = 0.00m;
            }

            return dtTbl;
        }

        /// <summary>
        /// 예산 구분 종류 데이타 테이블 구하기
        /// </summary>
        protected internal System.Data.DataTable f_Tbl_Data_Get_SimpleBook_Type()
        {
            // Returns a fixed three-row lookup built in memory, without any database access.
            DataTable dtTbl = new DataTable("simple_book_type ");
            dtTbl.Columns.Add("CD_CODE", typeof(string)).MaxLength = 20;
            dtTbl.Columns.Add("CD_TEXT", typeof(string)).MaxLength = 50;
            dtTbl.Columns.Add("CD_SNUM", typeof(string)).MaxLength = 50;

            // CD_CODE 5, 6 and 7 carry CD_SNUM 1, 2 and 3, all stored as strings. The first two
            // CD_SNUM values are the same numbers the queries above use as sb_type for the income
            // and expense sums.
            DataRow dr = dtTbl.NewRow();
            dr["CD_CODE"] = "5";
            dr["CD_TEXT"] = "수입";
            dr["CD_SNUM"] = "1";
            dtTbl.Rows.Add(dr);

            dr = dtTbl.NewRow();
            dr["CD_CODE"] = "6";
            dr["CD_TEXT"] = "비용";
            dr["CD_SNUM"] = "2";
            dtTbl.Rows.Add(dr);

            dr = dtTbl.NewRow();
            dr["CD_CODE"] = "7";
            dr["CD_TEXT"] = "자산";
            dr["CD_SNUM"] = "3";
            dtTbl.Rows.Add(dr);

            // Each call builds a new table, so a caller's changes do not affect other calls.
            return dtTbl;
        }
        #endregion
    }
}
