/*
 * Builds per-account finance statistics for one budget year. The income method reads
 * finance_import and the expense method reads finance_expense; otherwise they follow the same
 * steps. Each method clears the caller's DataTable and turns the year into yyyy-MM-dd bounds for
 * the whole year, two halves, four quarters and twelve months. It binds those bounds to one query
 * that sums amounts per account for every bucket and adds the account's three code levels and its
 * budget for the year. Each result row is then copied into the table, with a rate column computed
 * in C#. The connection is obtained from dbConDataHelper per call and disposed in finally.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Linq;

namespace ChurchManager
{
    #region A.

    /// <summary>
    /// ListSearch
    /// 리스트 조회
    /// DataTable 객체로 변환하여 리턴 
    /// </summary>
    public partial class DbCmdHelper
        {
        /// <summary>
        /// 재정 : 통계 : 수입들
        /// </summary>
        /// <param name="argDt"></param>
        /// <param name="defDaySearch"></param>
        /// <param name="argYearBudget"></param>
        /// <param name="argDefDate_S"></param>
        /// <param name="argDefDate_E"></param>
        /// <returns></returns>
        protected internal bool mFinance_Statics_MonthIn(DataTable argDt, bool defDaySearch, string argYearBudget, string argDefDate_S, string argDefDate_E)
        {
            // Multiplier that turns the total/budget ratio into the percentage stored in the rate
            // column.
            int nOverSearch = 100;
            // Set to false only just before an exception is rethrown, so a normal return always
            // carries true and callers see failures as exceptions.
            bool rtnListSearchValue = true;
            // The caller owns the table and must pass it already built with every column name
            // copied from the reader below, plus rate.
            if (argDt == null)
            {
                throw new Exception("입력할 데이터가 부족합니다.");
            }
            DataTable dt = argDt;
            // The table is emptied before the year is checked, so a call that throws on a blank
            // year still leaves the caller's table empty.
            dt.Clear();
            //end check.............
            if (string.IsNullOrWhiteSpace(argYearBudget))
            {
                throw new Exception("0100 가져올 조회 데이터가 부족합니다.");
            }
            // With defDaySearch set, a missing start or end date fails here with the 0200 message.
            if (defDaySearch)
            {
                if (string.IsNullOrWhiteSpace(argDefDate_S) || string.IsNullOrWhiteSpace(argDefDate_E))
                {
                    throw new Exception("0200 가져올 조회 데이터가 부족합니다.");
                }
            }
            string pStringYear = argYearBudget;
            // Each two-column row is [start, end]. pStringHuns is the overall filter range,
            // pStringQuarters holds the two half-year ranges, pStringMonths the four quarters and
            // pStringAttach the twelve months.
            string[] pStringHuns = new string[2]; //년
            string[,] pStringQuarters = new string[2, 2]; //년 반기
            string[,] pStringMonths = new string[4, 2]; //년 4 분기 
            string[,] pStringAttach = new string[12, 2]; //년 12달
            // Only complete date pairs get past the check above, so every call with defDaySearch
            // set ends here; only the year-based search ever reaches the query.
            if (defDaySearch)
            {
                throw new Exception("지원하지 않습니다.");
            }
            //년
            DateTime dtYear = new DateTime(int.Parse(pStringYear.ToString()), 1, 1);
            // dtYear comes from int.Parse on the year text, which throws outside any try on
            // non-numeric input. One year later minus one day gives December 31, e.g. 2024 gives
            // 2024-01-01 to 2024-12-31.
            DateTime dtYear_Last = dtYear.AddYears(1).AddDays(-1);
            FbConnection dbConn = null;
            FbCommand dbCmd;
            DateTime dtYear_H1 = new DateTime(dtYear.Year, 1, 1);
            // Halves end by adding six months and stepping back a day: H1 is 2024-01-01 to
            // 2024-06-30 and H2 is 2024-07-01 to 2024-12-31.
            DateTime dtYear_H1_Last = dtYear_H1.AddMonths(6).AddDays(-1);
            DateTime dtYear_H2 = new DateTime(dtYear.Year, 07, 1);
            DateTime dtYear_H2_Last = dtYear_H2.AddMonths(6).AddDays(-1);
            // Every bound is kept as yyyy-MM-dd text and bound below as a VarChar parameter that
            // the query compares with the date column.
            pStringHuns[0] = dtYear.ToString("yyyy-MM-dd");
            pStringHuns[1] = dtYear_Last.ToString("yyyy-MM-dd");
            pStringQuarters[0, 0] = dtYear_H1.ToString("yyyy-MM-dd");
            pStringQuarters[0, 1] = dtYear_H1_Last.ToString("yyyy-MM-dd");
            pStringQuarters[1, 0] = dtYear_H2.ToString("yyyy-MM-dd");
            pStringQuarters[1, 1] = dtYear_H2_Last.ToString("yyyy-MM-dd");
            //분기
            for (int i = 0; i < 4; i++)
            {
                // Quarter i starts i*3 months after January 1 and ends the day before the next
                // quarter, e.g. i=1 gives 2024-04-01 to 2024-06-30.
                DateTime dtM1 = dtYear.AddMonths(i * 3);
                DateTime dtM1_L = dtM1.AddMonths(3).AddDays(-1);
                pStringMonths[i, 0] = dtM1.ToString("yyyy-MM-dd");
                pStringMonths[i, 1] = dtM1_L.ToString("yyyy-MM-dd");
            }
            //달
            for (int i = 0; i < 12; i++)
            {
                DateTime dtM1 = dtYear.AddMonths(i);
                // Stepping back one day from the next month's first day follows month lengths and
                // leap years: i=1 gives 2024-02-01 to 2024-02-29, but 2023-02-01 to 2023-02-28.
                DateTime dtM1_L = dtM1.AddMonths(1).AddDays(-1);
                pStringAttach[i, 0] = dtM1.ToString("yyyy-MM-dd");
                pStringAttach[i, 1] = dtM1_L.ToString("yyyy-MM-dd");
            }
            // Optional dates replace only the overall WHERE range, not the bucket bounds. A start
            // of 2024-03-15 drops earlier rows, so m1, m2, q1 and h1 shrink while their bounds
            // stay fixed. DateTime.Parse uses the current culture and throws outside the try on
            // unparseable text.
            if (!string.IsNullOrWhiteSpace(argDefDate_S))
            {
                pStringHuns[0] = DateTime.Parse(argDefDate_S).ToString("yyyy-MM-dd");
            }
            if (!string.IsNullOrWhiteSpace(argDefDate_E))
            {
                pStringHuns[1] = DateTime.Parse(argDefDate_E).ToString("yyyy-MM-dd");
            }
            // The connection is cast to FbConnection; both it and the command are released in the
            // finally block.
            dbConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            dbCmd = dbConn.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            // The CTE groups rows with fi_deelted = 0 inside the overall range by fi_account. Each
            // account row gets the grand total and 18 conditional sums whose bounds include both
            // ends. rate is only a constant 0 here. The outer select finds the account's code row
            // (ccm) and the three codes it points to through cd_d1..cd_d3. It takes the first
            // budget_account amount for the year, or 0 when none exists.
            dbCmd.CommandText =
                @"
with fi_summary as (
    select fi_account, coalesce(sum(coalesce(fi_amount,0)),0) as total_amount
        , coalesce( sum( case when (fi_in_date >= @m1s and fi_in_date <= @m1e) then (fi_amount) else (0) end ),0) m1
        , coalesce( sum( case when (fi_in_date >= @m2s and fi_in_date <= @m2e) then (fi_amount) else (0) end ),0) m2
        , coalesce( sum( case when (fi_in_date >= @m3s and fi_in_date <= @m3e) then (fi_amount) else (0) end ),0) m3
        , coalesce( sum( case when (fi_in_date >= @m4s and fi_in_date <= @m4e) then (fi_amount) else (0) end ),0) m4
        , coalesce( sum( case when (fi_in_date >= @m5s and fi_in_date <= @m5e) then (fi_amount) else (0) end ),0) m5
        , coalesce( sum( case when (fi_in_date >= @m6s and fi_in_date <= @m6e) then (fi_amount) else (0) end ),0) m6
        , coalesce( sum( case when (fi_in_date >= @m7s and fi_in_date <= @m7e) then (fi_amount) else (0) end ),0) m7
        , coalesce( sum( case when (fi_in_date >= @m8s and fi_in_date <= @m8e) then (fi_amount) else (0) end ),0) m8
        , coalesce( sum( case when (fi_in_date >= @m9s and fi_in_date <= @m9e) then (fi_amount) else (0) end ),0) m9
        , coalesce( sum( case when (fi_in_date >= @m10s and fi_in_date <= @m10e) then (fi_amount) else (0) end ),0) m10
        , coalesce( sum( case when (fi_in_date >= @m11s and fi_in_date <= @m11e) then (fi_amount) else (0) end ),0) m11
        , coalesce( sum( case when (fi_in_date >= @m12s and fi_in_date <= @m12e) then (fi_amount) else (0) end ),0) m12
        , coalesce( sum( case when (fi_in_date >= @h1s and fi_in_date <= @h1e) then (fi_amount) else (0) end ),0) h1
        , coalesce( sum( case when (fi_in_date >= @h2s and fi_in_date <= @h2e) then (fi_amount) else (0) end ),0) h2
        , coalesce( sum( case when (fi_in_date >= @q1s and fi_in_date <= @q1e) then (fi_amount) else (0) end ),0) q1
        , coalesce( sum( case when (fi_in_date >= @q2s and fi_in_date <= @q2e) then (fi_amount) else (0) end ),0) q2
        , coalesce( sum( case when (fi_in_date >= @q3s and fi_in_date <= @q3e) then (fi_amount) else (0) end ),0) q3
        , coalesce( sum( case when (fi_in_date >= @q4s and fi_in_date <= @q4e) then (fi_amount) else (0) end ),0) q4
        , 0 as rate
    from finance_import fi
    where fi_deelted = 0 and (fi_in_date >= @fi_in_date_start and fi_in_date <= @fi_in_date_end )
    group by fi_account
)
select fi.*
    ,cca.cd_seq v1, ccb.cd_seq v2, ccc.cd_seq v3
    ,cca.cd_text c1, ccb.cd_text c2, ccc.cd_text c3
    ,coalesce(cca.cd_text,'') || coalesce('>'||ccb.cd_text,'') || coalesce('>'||ccc.cd_text,'') as acc
    ,coalesce( (select FIRST 1 ba.ba_amount from budget_account ba where ba.ba_year = @year and fi.fi_account = ba.ba_account ),0) budget_amount
from fi_summary fi
    left outer join christ_code ccm on (fi.fi_account = ccm.cd_seq)
    left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)
    left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq)  
    left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq) 
";
            // Binds @m1s..@m12e from the month ranges; each generated name must match a
            // placeholder in the query text exactly.
            for (int i = 0; i < 12; i++)
            {
                dbCmd.Parameters.Add(string.Format("@m{0}s", (i+1).ToString()), FbDbType.VarChar).Value = pStringAttach[i, 0];
                dbCmd.Parameters.Add(string.Format("@m{0}e", (i+1).ToString()), FbDbType.VarChar).Value = pStringAttach[i, 1];
            }
            // Quarter ranges from pStringMonths feed @q1s..@q4e.
            for (int i = 0; i < 4; i++)
            {
                dbCmd.Parameters.Add(string.Format("@q{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = pStringMonths[i, 0];
                dbCmd.Parameters.Add(string.Format("@q{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = pStringMonths[i, 1];
            }
            // Half-year ranges from pStringQuarters feed @h1s..@h2e.
            for (int i = 0; i < 2; i++)
            {
                dbCmd.Parameters.Add(string.Format("@h{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = pStringQuarters[i, 0];
                dbCmd.Parameters.Add(string.Format("@h{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = pStringQuarters[i, 1];
            }
            // 12 month, 4 quarter and 2 half pairs plus these three give 39 parameters in all.
            dbCmd.Parameters.Add("@fi_in_date_start", FbDbType.VarChar).Value = pStringHuns[0];
            dbCmd.Parameters.Add("@fi_in_date_end", FbDbType.VarChar).Value = pStringHuns[1];
            // @year is the caller's year text as given and is matched against ba_year in the
            // budget lookup.
            dbCmd.Parameters.Add("@year", FbDbType.VarChar).Value = pStringYear;

            try
            {
                // Runs before BeginTransaction. A failure here or in BeginTransaction reaches only
                // the outer catch, where no rollback is attempted.
                CommUtility.fClose_mSystem_DbConnect(dbConn, dbConDataHelper.databaseServerType);
                FbTransaction FbTran = dbConn.BeginTransaction();
                dbCmd.Transaction = FbTran;
                try
                {
                    // Rows are read inside the transaction. Each column name on the left must
                    // exist in the caller's table; otherwise the indexer throws and the
                    // transaction is rolled back.
                    FbDataReader srdReader = dbCmd.ExecuteReader();
                    while (srdReader.Read())
                    {
                        DataRow dr = dt.NewRow();

                        // acc joins the level texts with '>'. Because '>'||NULL is NULL and
                        // coalesce turns it into '', a missing level drops out: levels A, null, C
                        // give A>C.
                        dr["acc"] = srdReader["acc"];
                        dr["c1"] = srdReader["c1"
                            ];
                        dr["c2"] = srdReader["c2"];
                        dr["c3"] = srdReader["c3"];
                        dr["v1"] = srdReader["v1"];
                        dr["v2"] = srdReader["v2"];
                        dr["v3"] = srdReader["v3"];
                        dr["h1"] = srdReader["h1"];
                        dr["h2"] = srdReader["h2"];
                        dr["q1"] = srdReader["q1"];
                        dr["q2"] = srdReader["q2"];
                        dr["q3"] = srdReader["q3"];
                        dr["q4"] = srdReader["q4"];
                        dr["m1"] = srdReader["m1"];
                        dr["m2"] = srdReader["m2"];
                        dr["m3"] = srdReader["m3"];
                        dr["m4"] = srdReader["m4"];
                        dr["m5"] = srdReader["m5"];
                        dr["m6"] = srdReader["m6"];
                        dr["m7"] = srdReader["m7"];
                        dr["m8"] = srdReader["m8"];
                        dr["m9"] = srdReader["m9"];
                        dr["m10"] = srdReader["m10"];
                        dr["m11"] = srdReader["m11"];
                        dr["m12"] = srdReader["m12"];
                        dr["total_amount"] = srdReader["total_amount"];
                        dr["budget_amount"] = srdReader["budget_amount"];


                        // The as decimal? casts yield null when the stored value is DBNull or not
                        // a boxed decimal. Those cases, like a zero total or budget, set rate to
                        // 0, which also keeps the division from running with a zero budget.
                        decimal? total_amount = dr["total_amount"] as decimal?;
                        decimal? budget_amount = dr["budget_amount"] as decimal?;
                        if (!total_amount.HasValue || !budget_amount.HasValue || total_amount == 0 || budget_amount == 0)
                        {
                            dr["rate"] = 0.00m;
                        }
                        else
                        {
                            // Percentage of budget rounded to whole units with decimal.Round's
                            // default round-half-to-even. Total 1,250,000 over budget 2,000,000
                            // gives 62.5, stored as 62; 750 over 500 gives 150.
                            decimal rate = ((total_amount / budget_amount) * nOverSearch).Value;
                            dr["rate"] = decimal.Round(rate, 0);
                        }

                        // Rows are added as soon as they are filled, so rows read before a failure
                        // stay in the caller's table.
                        dt.Rows.Add(dr);//line
                    }
                    // The transaction only reads, so committing after the last row simply ends it.
                    FbTran.Commit();
                    if (!srdReader.IsClosed)
                    {
                        srdReader.Close();
                        srdReader.Dispose();
                        srdReader = null;
                    }
                }
                catch (Exception e1)
                {
                    // A failure inside the transaction rolls it back and is rethrown with the same
                    // message; the outer catch then wraps it again.
                    rtnListSearchValue = false;
                    FbTran.Rollback();
                    throw new Exception(e1.Message, e1);
                }
            }
            catch (Exception e0)
            {
                // Every failure after the connection is obtained arrives here, including missing
                // columns and query errors, and is reported under this single prefix with the
                // inner message appended.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e0.Message, e0);
            }
            finally
            {
                // Runs on success and on failure: the command is disposed first, then the
                // connection is closed if still open and disposed.
                if ((null != dbCmd))
                {
                    dbCmd.Dispose(); dbCmd = null;
                }
                if ((null != dbConn))
                {
                    if (ConnectionState.Closed != dbConn.State) { dbConn.Close(); }
                    dbConn.Dispose(); dbConn = null;
                }
            }
            // Reached only when no exception escaped, so the value returned here is true.
            return rtnListSearchValue;
        }


        /// <summary>
        /// 재정 : 통계 : 지출들
        /// </summary>
        /// <param name="argDt"></param>
        /// <param name="defDaySearch"></param>
        /// <param name="argYearBudget"></param>
        /// <param name="argDefDate_S"></param>
        /// <param name="argDefDate_E"></param>
        /// <returns></returns>
        protected internal bool mFinance_Statics_MonthOut(DataTable argDt, bool defDaySearch, string argYearBudget, string argDefDate_S, string argDefDate_E)
        {
            // Same steps as the income method, applied to finance_expense rows keyed by fo_account
            // and dated by fo_out_date.
            int nOverSearch = 100;
            bool rtnListSearchValue = true;
            if (argDt == null)
            {
                throw new Exception("입력할 데이터가 부족합니다.");
            }
            DataTable dt = argDt;
            // Cleared before any validation, so even a rejected call leaves the caller's table
            // empty.
            dt.Clear();
            //end check.............
            if (string.IsNullOrWhiteSpace(argYearBudget))
            {
                throw new Exception("0100 가져올 조회 데이터가 부족합니다.");
            }
            if (defDaySearch)
            {
                if (string.IsNullOrWhiteSpace(argDefDate_S) || string.IsNullOrWhiteSpace(argDefDate_E))
                {
                    throw new Exception("0200 가져올 조회 데이터가 부족합니다.");
                }
            }
            string pStringYear = argYearBudget;
            string[] pStringHuns = new string[2]; //년
            string[,] pStringQuarters = new string[2, 2]; //년 반기
            string[,] pStringMonths = new string[4, 2]; //년 4 분기 
            string[,] pStringAttach = new string[12, 2]; //년 12달
            // As in the income method, the earlier check lets only complete pairs through, so any
            // call with defDaySearch set stops here.
            if (defDaySearch)
            {
                throw new Exception("지원하지 않습니다.");
            }
            //년
            DateTime dtYear = new DateTime(int.Parse(pStringYear.ToString()), 1, 1);
            // 2023 gives 2023-01-01 to 2023-12-31; int.Parse and the DateTime constructor throw
            // outside the try on bad or out-of-range year text.
            DateTime dtYear_Last = dtYear.AddYears(1).AddDays(-1);
            FbConnection dbConn = null;
            FbCommand dbCmd;
            DateTime dtYear_H1 = new DateTime(dtYear.Year, 1, 1);
            DateTime dtYear_H1_Last = dtYear_H1.AddMonths(6).AddDays(-1);
            DateTime dtYear_H2 = new DateTime(dtYear.Year, 07, 1);
            DateTime dtYear_H2_Last = dtYear_H2.AddMonths(6).AddDays(-1);
            pStringHuns[0] = dtYear.ToString("yyyy-MM-dd");
            pStringHuns[1] = dtYear_Last.ToString("yyyy-MM-dd");
            pStringQuarters[0, 0] = dtYear_H1.ToString("yyyy-MM-dd");
            pStringQuarters[0, 1] = dtYear_H1_Last.ToString("yyyy-MM-dd");
            pStringQuarters[1, 0] = dtYear_H2.ToString("yyyy-MM-dd");
            pStringQuarters[1, 1] = dtYear_H2_Last.ToString("yyyy-MM-dd");
            //분기
            for (int i = 0; i < 4; i++)
            {
                DateTime dtM1 = dtYear.AddMonths(i * 3);
                // i=3 gives the last quarter, 2023-10-01 to 2023-12-31.
                DateTime dtM1_L = dtM1.AddMonths(3).AddDays(-1);
                pStringMonths[i, 0] = dtM1.ToString("yyyy-MM-dd");
                pStringMonths[i, 1] = dtM1_L.ToString("yyyy-MM-dd");
            }
            //달
            for (int i = 0; i < 12; i++)
            {
                DateTime dtM1 = dtYear.AddMonths(i);
                // i=11 gives 2023-12-01 to 2023-12-31; February ends on the 28th or 29th depending
                // on the year.
                DateTime dtM1_L = dtM1.AddMonths(1).AddDays(-1);
                pStringAttach[i, 0] = dtM1.ToString("yyyy-MM-dd");
                pStringAttach[i, 1] = dtM1_L.ToString("yyyy-MM-dd");
            }
            // These dates narrow only the fo_out_date filter. The total then covers the narrowed
            // range while each bucket keeps its calendar bounds.
            if (!string.IsNullOrWhiteSpace(argDefDate_S))
            {
                pStringHuns[0] = DateTime.Parse(argDefDate_S).ToString("yyyy-MM-dd");
            }
            if (!string.IsNullOrWhiteSpace(argDefDate_E))
            {
                pStringHuns[1] = DateTime.Parse(argDefDate_E).ToString("yyyy-MM-dd");
            }
            dbConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            dbCmd = dbConn.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            // The expense CTE skips rows with fo_deelted = 0 false and sums per fo_account. It
            // reuses the same code joins, acc path and budget_account lookup, so budgets are
            // matched on expense account codes by the same year.
            dbCmd.CommandText =
                @"
with fo_summary as (
    select fo_account, coalesce(sum(coalesce(fo_amount,0)),0) as total_amount
        , coalesce( sum( case when (fo_out_date >= @m1s and fo_out_date <= @m1e) then (fo_amount) else (0) end ),0) m1
        , coalesce( sum( case when (fo_out_date >= @m2s and fo_out_date <= @m2e) then (fo_amount) else (0) end ),0) m2
        , coalesce( sum( case when (fo_out_date >= @m3s and fo_out_date <= @m3e) then (fo_amount) else (0) end ),0) m3
        , coalesce( sum( case when (fo_out_date >= @m4s and fo_out_date <= @m4e) then (fo_amount) else (0) end ),0) m4
        , coalesce( sum( case when (fo_out_date >= @m5s and fo_out_date <= @m5e) then (fo_amount) else (0) end ),0) m5
        , coalesce( sum( case when (fo_out_date >= @m6s and fo_out_date <= @m6e) then (fo_amount) else (0) end ),0) m6
        , coalesce( sum( case when (fo_out_date >= @m7s and fo_out_date <= @m7e) then (fo_amount) else (0) end ),0) m7
        , coalesce( sum( case when (fo_out_date >= @m8s and fo_out_date <= @m8e) then (fo_amount) else (0) end ),0) m8
        , coalesce( sum( case when (fo_out_date >= @m9s and fo_out_date <= @m9e) then (fo_amount) else (0) end ),0) m9
        , coalesce( sum( case when (fo_out_date >= @m10s and fo_out_date <= @m10e) then (fo_amount) else (0) end ),0) m10
        , coalesce( sum( case when (fo_out_date >= @m11s and fo_out_date <= @m11e) then (fo_amount) else (0) end ),0) m11
        , coalesce( sum( case when (fo_out_date >= @m12s and fo_out_date <= @m12e) then (fo_amount) else (0) end ),0) m12
        , coalesce( sum( case when (fo_out_date >= @h1s and fo_out_date <= @h1e) then (fo_amount) else (0) end ),0) h1
        , coalesce( sum( case when (fo_out_date >= @h2s and fo_out_date <= @h2e) then (fo_amount) else (0) end ),0) h2
        , coalesce( sum( case when (fo_out_date >= @q1s and fo_out_date <= @q1e) then (fo_amount) else (0) end ),0) q1
        , coalesce( sum( case when (fo_out_date >= @q2s and fo_out_date <= @q2e) then (fo_amount) else (0) end ),0) q2
        , coalesce( sum( case when (fo_out_date >= @q3s and fo_out_date <= @q3e) then (fo_amount) else (0) end ),0) q3
        , coalesce( sum( case when (fo_out_date >= @q4s and fo_out_date <= @q4e) then (fo_amount) else (0) end ),0) q4
        , 0 as rate
    from finance_expense fo
    where fo_deelted = 0 and (fo_out_date >= @fo_out_date_start and fo_out_date <= @fo_out_date_end )
    group by fo_account
)
select fo.*
    ,cca.cd_seq v1, ccb.cd_seq v2, ccc.cd_seq v3
    ,cca.cd_text c1, ccb.cd_text c2, ccc.cd_text c3
    ,coalesce(cca.cd_text,'') || coalesce('>'||ccb.cd_text,'') || coalesce('>'||ccc.cd_text,'') as acc
    ,coalesce( (select FIRST 1 ba.ba_amount from budget_account ba where ba.ba_year = @year and fo.fo_account = ba.ba_account ),0) budget_amount
from fo_summary fo
    left outer join christ_code ccm on (fo.fo_account = ccm.cd_seq)
    left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)
    left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq)  
    left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq) 
";
            // Bucket parameters mirror the income method; only the overall range names change to
            // @fo_out_date_start and @fo_out_date_end.
            for (int i = 0; i < 12; i++)
            {
                dbCmd.Parameters.Add(string.Format("@m{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = pStringAttach[i, 0];
                dbCmd.Parameters.Add(string.Format("@m{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = pStringAttach[i, 1];
            }
            for (int i = 0; i < 4; i++)
            {
                dbCmd.Parameters.Add(string.Format("@q{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = pStringMonths[i, 0];
                dbCmd.Parameters.Add(string.Format("@q{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = pStringMonths[i, 1];
            }
            for (int i = 0; i < 2; i++)
            {
                dbCmd.Parameters.Add(string.Format("@h{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = pStringQuarters[i, 0];
                dbCmd.Parameters.Add(string.Format("@h{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = pStringQuarters[i, 1];
            }
            dbCmd.Parameters.Add("@fo_out_date_start", FbDbType.VarChar).Value = pStringHuns[0];
            dbCmd.Parameters.Add("@fo_out_date_end", FbDbType.VarChar).Value = pStringHuns[1];
            // The raw year text again drives the ba_year match.
            dbCmd.Parameters.Add("@year", FbDbType.VarChar).Value = pStringYear;

            try
            {
                // Runs before the transaction starts. Failures here skip the inner rollback and go
                // straight to the outer wrapper.
                CommUtility.fClose_mSystem_DbConnect(dbConn, dbConDataHelper.databaseServerType);
                FbTransaction FbTran = dbConn.BeginTransaction();
                dbCmd.Transaction = FbTran;
                try
                {
                    FbDataReader srdReader = dbCmd.ExecuteReader();
                    while (srdReader.Read())
                    {
                        DataRow dr = dt.NewRow();

                        // Same column copy as the income method; every listed name must exist in
                        // the caller's table.
                        dr["acc"] = srdReader["acc"];
                        dr["c1"] = srdReader["c1"
                            ];
                        dr["c2"] = srdReader["c2"];
                        dr["c3"] = srdReader["c3"];
                        dr["v1"] = srdReader["v1"];
                        dr["v2"] = srdReader["v2"];
                        dr["v3"] = srdReader["v3"];
                        dr["h1"] = srdReader["h1"];
                        dr["h2"] = srdReader["h2"];
                        dr["q1"] = srdReader["q1"];
                        dr["q2"] = srdReader["q2"];
                        dr["q3"] = srdReader["q3"];
                        dr["q4"] = srdReader["q4"];
                        dr["m1"] = srdReader["m1"];
                        dr["m2"] = srdReader["m2"];
                        dr["m3"] = srdReader["m3"];
                        dr["m4"] = srdReader["m4"];
                        dr["m5"] = srdReader["m5"];
                        dr["m6"] = srdReader["m6"];
                        dr["m7"] = srdReader["m7"];
                        dr["m8"] = srdReader["m8"];
                        dr["m9"] = srdReader["m9"];
                        dr["m10"] = srdReader["m10"];
                        dr["m11"] = srdReader["m11"];
                        dr["m12"] = srdReader["m12"];
                        dr["total_amount"] = srdReader["total_amount"];
                        dr["budget_amount"] = srdReader["budget_amount"];


                        // A null, non-decimal or zero total or budget gives a rate of 0. Otherwise
                        // spending is shown as a percentage of budget, e.g. 300 of 400 gives 75.
                        decimal? total_amount = dr["total_amount"] as decimal?;
                        decimal? budget_amount = dr["budget_amount"] as decimal?;
                        if (!total_amount.HasValue || !budget_amount.HasValue || total_amount == 0 || budget_amount == 0)
                        {
                            dr["rate"] = 0.00m;
                        }
                        else
                        {
                            decimal rate = ((total_amount / budget_amount) * nOverSearch).Value;
                            dr["rate"] = decimal.Round(rate, 0);
                        }

                        // Each filled row is added at once, so earlier rows survive a later
                        // failure.
                        dt.Rows.Add(dr);//line
                    }
                    FbTran.Commit();
                    if (!srdReader.IsClosed)
                    {
                        srdReader.Close();
                        srdReader.Dispose();
                        srdReader = null;
                    }
                }
                catch (Exception e1)
                {
                    // Rollback and rethrow; the outer catch adds the database-settings prefix
                    // before the exception reaches the caller.
                    rtnListSearchValue = false;
                    FbTran.Rollback();
                    throw new Exception(e1.Message, e1);
                }
            }
            catch (Exception e0)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e0.Message, e0);
            }
            finally
            {
                // Command and connection are released whether the query succeeded or threw.
                if ((null != dbCmd))
                {
                    dbCmd.Dispose(); dbCmd = null;
                }
                if ((null != dbConn))
                {
                    if (ConnectionState.Closed != dbConn.State) { dbConn.Close(); }
                    dbConn.Dispose(); dbConn = null;
                }
            }
            // Only a normal completion reaches here, so the result is true.
            return rtnListSearchValue;
        }

    }

    #endregion

}
