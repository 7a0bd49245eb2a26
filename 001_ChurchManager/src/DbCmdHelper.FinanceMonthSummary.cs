/*
 * Computes yearly income and expense statistics from a Firebird database and fills a caller's
 * table with expense totals per account. The two yearly methods follow the same path: check the
 * year, build inclusive 'yyyy-MM-dd' start/end pairs for the year, halves, quarters and months,
 * then bind them to one aggregate query that sums amounts with a CASE per period. That query's
 * single row is copied into a Hashtable keyed m1–m12, h1–h2 and q1–q4. The per-account method
 * groups expense rows by account code, joins code text, and appends one row per account to the
 * supplied DataTable. Every method opens a transaction, reads, commits, and in its finally block
 * disposes the command and closes and disposes the connection.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections;
using System.Data;
using System.Windows;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// 년간 월별 수입 집계
        /// </summary>
        /// <param name="argYearBudget">집계 년도</param>
        /// <param name="argDefDate_S">회계 수입일자 시작 지정</param>
        /// <param name="argDefDate_E">회계 수입일자 끝 지정</param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        protected internal Hashtable mFinance_Statics_MonthIn_Summary(Boolean defDaySearch, String argYearBudget, String argDefDate_S, String argDefDate_E)
        {
            // Only the year is needed on the normal path: a null, empty or blank year fails here
            // with the 0100 message, before any date is built or any connection is opened.
            if (String.IsNullOrWhiteSpace(argYearBudget))
            {
                throw new Exception("0100 가져올 조회 데이터가 부족합니다.");
            }
            // When defDaySearch is true the method always throws: with blank dates it fails with
            // the 0200 message, and otherwise it fails further down with the "not supported"
            // message. Only the false path reaches the query.
            if (defDaySearch)
            {
                if (String.IsNullOrWhiteSpace(argDefDate_S) || String.IsNullOrWhiteSpace(argDefDate_E))
                {
                    throw new Exception("0200 가져올 조회 데이터가 부족합니다.");
                }
            }

            String statics_year = argYearBudget;

            // 일별 비교는 지원하지 않는다.
            if (defDaySearch)
            {
                throw new Exception("지원하지 않습니다.");
            }

            // 조회기간일자
            DateTime dtDate_from = new DateTime(Int32.Parse(statics_year.ToString()), 1, 1);
            // Int32.Parse runs outside any try, so a non-numeric year surfaces as a raw
            // FormatException without the database message prefix. Example: "2024" gives
            // 2024-01-01 to 2024-12-31. Year 9999 would throw here, because AddYears(1) leaves the
            // DateTime range.
            DateTime dtDate_to = dtDate_from.AddYears(1).AddDays(-1);

            // Each range is a text pair [start, end] that includes both ends, written as
            // 'yyyy-MM-dd' and later bound as VarChar query parameters. The 2-D arrays are typed
            // Object[,] but hold only strings.
            String[] m_YearRange = new String[2];
            Object[,] m_HalfYearRange = new String[2, 2];
            Object[,] m_QuarterRange = new String[4, 2];
            Object[,] m_MonthRange = new String[12, 2];
            m_YearRange[0] = dtDate_from.ToString("yyyy-MM-dd");                                // 2017-01-01
            m_YearRange[1] = dtDate_to.ToString("yyyy-MM-dd");                                  // 2017-12-31

            // 반기 범위
            DateTime w_from_val1 = new DateTime(dtDate_from.Year, 1, 1);
            // Adding six months to January 1 gives July 1, and one day less is June 30. That makes
            // the first half close exactly where the second (July 1 to December 31) opens.
            DateTime w_from_val2 = w_from_val1.AddMonths(6).AddDays(-1);
            DateTime w_to_val1 = new DateTime(dtDate_from.Year, 7, 1);
            DateTime w_to_val2 = w_to_val1.AddMonths(6).AddDays(-1);
            m_HalfYearRange[0, 0] = w_from_val1.ToString("yyyy-MM-dd");     // 2017-01-01
            m_HalfYearRange[0, 1] = w_from_val2.ToString("yyyy-MM-dd");     // 2017-06-30
            m_HalfYearRange[1, 0] = w_to_val1.ToString("yyyy-MM-dd");       // 2017-07-01                               
            m_HalfYearRange[1, 1] = w_to_val2.ToString("yyyy-MM-dd");       // 2017-12-31

            // 분기
            for (int i = 0; i < 4; i++)
            {
                // Quarter i starts 3*i months after January 1. Example: i = 2 gives 2017-07-01
                // and, via 2017-10-01 minus one day, 2017-09-30.
                DateTime temp_first = dtDate_from.AddMonths(i * 3);
                DateTime temp_last = temp_first.AddMonths(3).AddDays(-1);
                m_QuarterRange[i, 0] = temp_first.ToString("yyyy-MM-dd");
                m_QuarterRange[i, 1] = temp_last.ToString("yyyy-MM-dd");
            }

            // MonthRange
            for (int i = 0; i < 12; i++)
            {
                DateTime temp_first = dtDate_from.AddMonths(i);
                // Month end is the next month's first day minus one, so lengths and leap years are
                // handled by DateTime. Example: i = 1 in 2024 gives 2024-02-01 and 2024-02-29; in
                // 2023 it gives 2023-02-28.
                DateTime temp_last = temp_first.AddMonths(1).AddDays(-1);
                m_MonthRange[i, 0] = temp_first.ToString("yyyy-MM-dd");
                m_MonthRange[i, 1] = temp_last.ToString("yyyy-MM-dd");
            }

            // Set return data
            Hashtable htResult = new Hashtable();
            // All 18 keys are seeded with zero, so the caller finds every key even if no row is
            // read. The key names must equal the SQL column aliases, because the read loop copies
            // dr["m1"] into htResult["m1"] and so on.
            htResult.Add("m1", 0.00M);
            htResult.Add("m2", 0.00M);
            htResult.Add("m3", 0.00M);
            htResult.Add("m4", 0.00M);
            htResult.Add("m5", 0.00M);
            htResult.Add("m6", 0.00M);
            htResult.Add("m7", 0.00M);
            htResult.Add("m8", 0.00M);
            htResult.Add("m9", 0.00M);
            htResult.Add("m10", 0.00M);
            htResult.Add("m11", 0.00M);
            htResult.Add("m12", 0.00M);
            htResult.Add("h1", 0.00M);
            htResult.Add("h2", 0.00M);
            htResult.Add("q1", 0.00M);
            htResult.Add("q2", 0.00M);
            htResult.Add("q3", 0.00M);
            htResult.Add("q4", 0.00M);

            // for Database action
            FbConnection db = dbConDataHelper.fGetSqlConnion() as FbConnection;  // database connect
            // dbConDataHelper.fGetSqlConnion() must return an FbConnection. Otherwise the as cast
            // yields null and this line throws NullReferenceException before the try that adds the
            // database message.
            FbCommand dcmd = db.CreateCommand();

            dcmd.CommandType = CommandType.Text;
            // With no GROUP BY, the query returns exactly one aggregate row. Each column sums
            // fi_amount only when fi_in_date lies in its inclusive range, and coalesce turns an
            // empty sum into 0. The WHERE keeps only rows with fi_deelted = 0 inside the year.
            // Because the ranges tile the year, q1 equals m1+m2+m3 and h1 equals q1+q2.
            dcmd.CommandText = @"
    select coalesce(sum(coalesce(fi_amount,0)),0) as total_amount
        , coalesce(sum( case when (fi_in_date >= @m1s and fi_in_date <= @m1e) then (fi_amount) else (0) end ),0) m1
        , coalesce(sum( case when (fi_in_date >= @m2s and fi_in_date <= @m2e) then (fi_amount) else (0) end ),0) m2
        , coalesce(sum( case when (fi_in_date >= @m3s and fi_in_date <= @m3e) then (fi_amount) else (0) end ),0) m3
        , coalesce(sum( case when (fi_in_date >= @m4s and fi_in_date <= @m4e) then (fi_amount) else (0) end ),0) m4
        , coalesce(sum( case when (fi_in_date >= @m5s and fi_in_date <= @m5e) then (fi_amount) else (0) end ),0) m5
        , coalesce(sum( case when (fi_in_date >= @m6s and fi_in_date <= @m6e) then (fi_amount) else (0) end ),0) m6
        , coalesce(sum( case when (fi_in_date >= @m7s and fi_in_date <= @m7e) then (fi_amount) else (0) end ),0) m7
        , coalesce(sum( case when (fi_in_date >= @m8s and fi_in_date <= @m8e) then (fi_amount) else (0) end ),0) m8
        , coalesce(sum( case when (fi_in_date >= @m9s and fi_in_date <= @m9e) then (fi_amount) else (0) end ),0) m9
        , coalesce(sum( case when (fi_in_date >= @m10s and fi_in_date <= @m10e) then (fi_amount) else (0) end ),0) m10
        , coalesce(sum( case when (fi_in_date >= @m11s and fi_in_date <= @m11e) then (fi_amount) else (0) end ),0) m11
        , coalesce(sum( case when (fi_in_date >= @m12s and fi_in_date <= @m12e) then (fi_amount) else (0) end ),0) m12
        , coalesce(sum( case when (fi_in_date >= @h1s and fi_in_date <= @h1e) then (fi_amount) else (0) end ),0) h1
        , coalesce(sum( case when (fi_in_date >= @h2s and fi_in_date <= @h2e) then (fi_amount) else (0) end ),0) h2
        , coalesce(sum( case when (fi_in_date >= @q1s and fi_in_date <= @q1e) then (fi_amount) else (0) end ),0) q1
        , coalesce(sum( case when (fi_in_date >= @q2s and fi_in_date <= @q2e) then (fi_amount) else (0) end ),0) q2
        , coalesce(sum( case when (fi_in_date >= @q3s and fi_in_date <= @q3e) then (fi_amount) else (0) end ),0) q3
        , coalesce(sum( case when (fi_in_date >= @q4s and fi_in_date <= @q4e) then (fi_amount) else (0) end ),0) q4
        , 0 as rate
    from finance_import fi
    where fi_deelted = 0 and (fi_in_date >= @fi_in_date_start and fi_in_date <= @fi_in_date_end )
";

            // 통계에 필요한 파라미터 설정
            for (int i = 0; i < 12; i++)
            {
                // Placeholder names are built 1-based to match the SQL. Example: i = 0 binds @m1s
                // = 2017-01-01 and @m1e = 2017-01-31. Renaming a column or placeholder in the SQL
                // without changing this format breaks the binding.
                dcmd.Parameters.Add(String.Format("@m{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = m_MonthRange[i, 0];
                dcmd.Parameters.Add(String.Format("@m{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = m_MonthRange[i, 1];
            }
            for (int i = 0; i < 4; i++)
            {
                // Binds @q1s..@q4e from the quarter table in the same way, for example @q4s =
                // 2017-10-01 and @q4e = 2017-12-31.
                dcmd.Parameters.Add(String.Format("@q{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = m_QuarterRange[i, 0];
                dcmd.Parameters.Add(String.Format("@q{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = m_QuarterRange[i, 1];
            }
            for (int i = 0; i < 2; i++)
            {
                // Binds @h1s..@h2e: 01-01 to 06-30 for h1 and 07-01 to 12-31 for h2.
                dcmd.Parameters.Add(String.Format("@h{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = m_HalfYearRange[i, 0];
                dcmd.Parameters.Add(String.Format("@h{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = m_HalfYearRange[i, 1];
            }
            // These two bounds feed the WHERE clause, so rows dated outside the year never reach
            // any CASE sum.
            dcmd.Parameters.Add("@fi_in_date_start", FbDbType.VarChar).Value = m_YearRange[0];
            dcmd.Parameters.Add("@fi_in_date_end", FbDbType.VarChar).Value = m_YearRange[1];
            dcmd.Parameters.Add("@year", FbDbType.VarChar).Value = statics_year;

            try
            {
                // This helper is called on db with the server type before the transaction starts.
                // BeginTransaction below needs db to be open at that point.
                CommUtility.fClose_mSystem_DbConnect(db, dbConDataHelper.databaseServerType);
                // The read runs inside its own transaction. It is committed after the row is
                // copied and rolled back if anything in the inner block throws.
                FbTransaction AtomicTran = db.BeginTransaction();
                dcmd.Transaction = AtomicTran;
                // Execution
                try
                {
                    FbDataReader dr = dcmd.ExecuteReader();
                    // The loop body runs once, since the aggregate always yields one row. Each
                    // value goes through ToString and Decimal.Parse, which both use the current
                    // culture; this is where a returned non-numeric value would throw.
                    while (dr.Read())
                    {
                        htResult["m1"] = Decimal.Parse(dr["m1"].ToString());
                        htResult["m2"] = Decimal.Parse(dr["m2"].ToString());
                        htResult["m3"] = Decimal.Parse(dr["m3"].ToString());
                        htResult["m4"] = Decimal.Parse(dr["m4"].ToString());
                        htResult["m5"] = Decimal.Parse(dr["m5"].ToString());
                        htResult["m6"] = Decimal.Parse(dr["m6"].ToString());
                        htResult["m7"] = Decimal.Parse(dr["m7"].ToString());
                        htResult["m8"] = Decimal.Parse(dr["m8"].ToString());
                        htResult["m9"] = Decimal.Parse(dr["m9"].ToString());
                        htResult["m10"] = Decimal.Parse(dr["m10"].ToString());
                        htResult["m11"] = Decimal.Parse(dr["m11"].ToString());
                        htResult["m12"] = Decimal.Parse(dr["m12"].ToString());
                        htResult["h1"] = Decimal.Parse(dr["h1"].ToString());
                        htResult["h2"] = Decimal.Parse(dr["h2"].ToString());
                        htResult["q1"] = Decimal.Parse(dr["q1"].ToString());
                        htResult["q2"] = Decimal.Parse(dr["q2"].ToString());
                        htResult["q3"] = Decimal.Parse(dr["q3"].ToString());
                        htResult["q4"] = Decimal.Parse(dr["q4"].ToString());
                    }
                    // Commit happens before the reader is closed. The reader is closed only on
                    // this success path.
                    AtomicTran.Commit();
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                        dr.Dispose();
                        dr = null;
                    }
                }
                catch (Exception ex)
                {
                    // After rolling back, the inner exception is rethrown with the same message.
                    // The outer catch then wraps it again, so the caller sees the database message
                    // prefix with the original error kept as the inner exception.
                    AtomicTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                // Every failure from the connect helper onward, including rollback and parse
                // errors, reaches the caller as a plain Exception whose message starts with this
                // text.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // Runs on success and failure alike: the command is disposed, and the connection
                // is closed only if not already closed and then disposed. The Hashtable is
                // returned only if nothing above threw.
                if (dcmd != null)
                {
                    dcmd.Dispose();
                    dcmd = null;
                }
                if (db != null)
                {
                    if (db.State != ConnectionState.Closed)
                    {
                        db.Close();
                    }
                    db.Dispose();
                    db = null;
                }
            }
            // Holds 18 decimal totals. The income totals are keyed m1–m12 for months, h1–h2 for
            // halves and q1–q4 for quarters.
            return htResult;
        }

        /// <summary>
        /// 년간 월별 지출 집계
        /// </summary>
        /// <param name="argYearBudget">집계 년도</param>
        /// <param name="argDefDate_S">회계 지출일자 시작 지정</param>
        /// <param name="argDefDate_E">회계 지출일자 끝 지정</param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        protected internal Hashtable mFinance_Statics_MonthOut_Summary(Boolean defDaySearch, String argYearBudget, String argDefDate_S, String argDefDate_E)
        {
            // Works like the income summary but reads finance_expense by fo_out_date. A blank year
            // fails here with the 0100 message before anything else runs.
            if (String.IsNullOrWhiteSpace(argYearBudget))
            {
                throw new Exception("0100 가져올 조회 데이터가 부족합니다.");
            }
            // As in the income method, defDaySearch = true always ends in an exception, either
            // 0200 for blank dates or the "not supported" message below.
            if (defDaySearch)
            {
                if (String.IsNullOrWhiteSpace(argDefDate_S) || String.IsNullOrWhiteSpace(argDefDate_E))
                {
                    throw new Exception("0200 가져올 조회 데이터가 부족합니다.");
                }
            }

            String statics_year = argYearBudget;

            // 일별 비교는 지원하지 않는다.
            if (defDaySearch)
            {
                throw new Exception("지원하지 않습니다.");
            }

            // 조회기간일자
            DateTime dtDate_from = new DateTime(Int32.Parse(statics_year.ToString()), 1, 1);
            // Non-numeric years throw FormatException unwrapped, and 9999 overflows in AddYears.
            // Example: "2023" gives 2023-01-01 to 2023-12-31.
            DateTime dtDate_to = dtDate_from.AddYears(1).AddDays(-1);

            String[] m_YearRange = new String[2];
            // These are the same inclusive 'yyyy-MM-dd' text pairs as in the income method, stored
            // as strings inside Object[,] arrays.
            Object[,] m_HalfYearRange = new String[2, 2];
            Object[,] m_QuarterRange = new String[4, 2];
            Object[,] m_MonthRange = new String[12, 2];
            m_YearRange[0] = dtDate_from.ToString("yyyy-MM-dd");                                // 2017-01-01
            m_YearRange[1] = dtDate_to.ToString("yyyy-MM-dd");                                  // 2017-12-31

            // 반기 범위
            DateTime w_from_val1 = new DateTime(dtDate_from.Year, 1, 1);
            DateTime w_from_val2 = w_from_val1.AddMonths(6).AddDays(-1);
            DateTime w_to_val1 = new DateTime(dtDate_from.Year, 7, 1);
            DateTime w_to_val2 = w_to_val1.AddMonths(6).AddDays(-1);
            m_HalfYearRange[0, 0] = w_from_val1.ToString("yyyy-MM-dd");     // 2017-01-01
            m_HalfYearRange[0, 1] = w_from_val2.ToString("yyyy-MM-dd");     // 2017-06-30
            m_HalfYearRange[1, 0] = w_to_val1.ToString("yyyy-MM-dd");       // 2017-07-01                               
            m_HalfYearRange[1, 1] = w_to_val2.ToString("yyyy-MM-dd");       // 2017-12-31

            // 분기
            for (int i = 0; i < 4; i++)
            {
                // Example: i = 1 gives 2017-04-01 to 2017-06-30.
                DateTime temp_first = dtDate_from.AddMonths(i * 3);
                DateTime temp_last = temp_first.AddMonths(3).AddDays(-1);
                m_QuarterRange[i, 0] = temp_first.ToString("yyyy-MM-dd");
                m_QuarterRange[i, 1] = temp_last.ToString("yyyy-MM-dd");
            }

            // MonthRange
            for (int i = 0; i < 12; i++)
            {
                DateTime temp_first = dtDate_from.AddMonths(i);
                // Example: i = 10 gives 2017-11-01 and, from 2017-12-01 minus one day, 2017-11-30.
                DateTime temp_last = temp_first.AddMonths(1).AddDays(-1);
                m_MonthRange[i, 0] = temp_first.ToString("yyyy-MM-dd");
                m_MonthRange[i, 1] = temp_last.ToString("yyyy-MM-dd");
            }

            // Set return data
            Hashtable htResult = new Hashtable();
            // Zero seeds guarantee all 18 keys. The names must match the SQL aliases read back in
            // the loop below.
            htResult.Add("m1", 0.00M);
            htResult.Add("m2", 0.00M);
            htResult.Add("m3", 0.00M);
            htResult.Add("m4", 0.00M);
            htResult.Add("m5", 0.00M);
            htResult.Add("m6", 0.00M);
            htResult.Add("m7", 0.00M);
            htResult.Add("m8", 0.00M);
            htResult.Add("m9", 0.00M);
            htResult.Add("m10", 0.00M);
            htResult.Add("m11", 0.00M);
            htResult.Add("m12", 0.00M);
            htResult.Add("h1", 0.00M);
            htResult.Add("h2", 0.00M);
            htResult.Add("q1", 0.00M);
            htResult.Add("q2", 0.00M);
            htResult.Add("q3", 0.00M);
            htResult.Add("q4", 0.00M);

            // for Database action
            FbConnection db = dbConDataHelper.fGetSqlConnion() as FbConnection;  // database connect
            // The connection helper must return an FbConnection; otherwise db is null here and
            // this call throws outside the wrapping try.
            FbCommand dcmd = db.CreateCommand();

            dcmd.CommandType = CommandType.Text;
            // This is one aggregate row of CASE sums over fo_amount by fo_out_date. It counts rows
            // with fo_deelted = 0 inside the year and, unlike the per-account summary, does not
            // filter on fo_used.
            dcmd.CommandText = @"
    select coalesce(sum(coalesce(fo_amount,0)),0) as total_amount
        , coalesce(sum( case when (fo_out_date >= @m1s and fo_out_date <= @m1e) then (fo_amount) else (0) end ),0) m1
        , coalesce(sum( case when (fo_out_date >= @m2s and fo_out_date <= @m2e) then (fo_amount) else (0) end ),0) m2
        , coalesce(sum( case when (fo_out_date >= @m3s and fo_out_date <= @m3e) then (fo_amount) else (0) end ),0) m3
        , coalesce(sum( case when (fo_out_date >= @m4s and fo_out_date <= @m4e) then (fo_amount) else (0) end ),0) m4
        , coalesce(sum( case when (fo_out_date >= @m5s and fo_out_date <= @m5e) then (fo_amount) else (0) end ),0) m5
        , coalesce(sum( case when (fo_out_date >= @m6s and fo_out_date <= @m6e) then (fo_amount) else (0) end ),0) m6
        , coalesce(sum( case when (fo_out_date >= @m7s and fo_out_date <= @m7e) then (fo_amount) else (0) end ),0) m7
        , coalesce(sum( case when (fo_out_date >= @m8s and fo_out_date <= @m8e) then (fo_amount) else (0) end ),0) m8
        , coalesce(sum( case when (fo_out_date >= @m9s and fo_out_date <= @m9e) then (fo_amount) else (0) end ),0) m9
        , coalesce(sum( case when (fo_out_date >= @m10s and fo_out_date <= @m10e) then (fo_amount) else (0) end ),0) m10
        , coalesce(sum( case when (fo_out_date >= @m11s and fo_out_date <= @m11e) then (fo_amount) else (0) end ),0) m11
        , coalesce(sum( case when (fo_out_date >= @m12s and fo_out_date <= @m12e) then (fo_amount) else (0) end ),0) m12
        , coalesce(sum( case when (fo_out_date >= @h1s and fo_out_date <= @h1e) then (fo_amount) else (0) end ),0) h1
        , coalesce(sum( case when (fo_out_date >= @h2s and fo_out_date <= @h2e) then (fo_amount) else (0) end ),0) h2
        , coalesce(sum( case when (fo_out_date >= @q1s and fo_out_date <= @q1e) then (fo_amount) else (0) end ),0) q1
        , coalesce(sum( case when (fo_out_date >= @q2s and fo_out_date <= @q2e) then (fo_amount) else (0) end ),0) q2
        , coalesce(sum( case when (fo_out_date >= @q3s and fo_out_date <= @q3e) then (fo_amount) else (0) end ),0) q3
        , coalesce(sum( case when (fo_out_date >= @q4s and fo_out_date <= @q4e) then (fo_amount) else (0) end ),0) q4
        , 0 as rate
    from finance_expense fo
    where fo_deelted = 0 and (fo_out_date >= @fo_out_date_start and fo_out_date <= @fo_out_date_end )
";

            // 통계에 필요한 파라미터 설정
            for (int i = 0; i < 12; i++)
            {
                // Example: i = 11 binds @m12s = 2017-12-01 and @m12e = 2017-12-31. The names must
                // match the placeholders in the SQL text.
                dcmd.Parameters.Add(String.Format("@m{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = m_MonthRange[i, 0];
                dcmd.Parameters.Add(String.Format("@m{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = m_MonthRange[i, 1];
            }
            for (int i = 0; i < 4; i++)
            {
                dcmd.Parameters.Add(String.Format("@q{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = m_QuarterRange[i, 0];
                dcmd.Parameters.Add(String.Format("@q{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = m_QuarterRange[i, 1];
            }
            for (int i = 0; i < 2; i++)
            {
                dcmd.Parameters.Add(String.Format("@h{0}s", (i + 1).ToString()), FbDbType.VarChar).Value = m_HalfYearRange[i, 0];
                dcmd.Parameters.Add(String.Format("@h{0}e", (i + 1).ToString()), FbDbType.VarChar).Value = m_HalfYearRange[i, 1];
            }
            // The WHERE bounds here are named @fo_out_date_start and @fo_out_date_end, not the fi_
            // names used by the income query.
            dcmd.Parameters.Add("@fo_out_date_start", FbDbType.VarChar).Value = m_YearRange[0];
            dcmd.Parameters.Add("@fo_out_date_end", FbDbType.VarChar).Value = m_YearRange[1];
            dcmd.Parameters.Add("@year", FbDbType.VarChar).Value = statics_year;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(db, dbConDataHelper.databaseServerType);
                // BeginTransaction requires db to be open after the helper call above. The commit
                // and rollback steps follow the income method.
                FbTransaction AtomicTran = db.BeginTransaction();
                dcmd.Transaction = AtomicTran;
                // Execution
                try
                {
                    FbDataReader dr = dcmd.ExecuteReader();
                    // Runs once for the single aggregate row. Values are parsed back with
                    // Decimal.Parse under the current culture.
                    while (dr.Read())
                    {
                        htResult["m1"] = Decimal.Parse(dr["m1"].ToString());
                        htResult["m2"] = Decimal.Parse(dr["m2"].ToString());
                        htResult["m3"] = Decimal.Parse(dr["m3"].ToString());
                        htResult["m4"] = Decimal.Parse(dr["m4"].ToString());
                        htResult["m5"] = Decimal.Parse(dr["m5"].ToString());
                        htResult["m6"] = Decimal.Parse(dr["m6"].ToString());
                        htResult["m7"] = Decimal.Parse(dr["m7"].ToString());
                        htResult["m8"] = Decimal.Parse(dr["m8"].ToString());
                        htResult["m9"] = Decimal.Parse(dr["m9"].ToString());
                        htResult["m10"] = Decimal.Parse(dr["m10"].ToString());
                        htResult["m11"] = Decimal.Parse(dr["m11"].ToString());
                        htResult["m12"] = Decimal.Parse(dr["m12"].ToString());
                        htResult["h1"] = Decimal.Parse(dr["h1"].ToString());
                        htResult["h2"] = Decimal.Parse(dr["h2"].ToString());
                        htResult["q1"] = Decimal.Parse(dr["q1"].ToString());
                        htResult["q2"] = Decimal.Parse(dr["q2"].ToString());
                        htResult["q3"] = Decimal.Parse(dr["q3"].ToString());
                        htResult["q4"] = Decimal.Parse(dr["q4"].ToString());
                    }
                    AtomicTran.Commit();
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                        dr.Dispose();
                        dr = null;
                    }
                }
                catch (Exception ex)
                {
                    // The error is rolled back and rethrown, then wrapped again by the outer catch
                    // with the database message prefix.
                    AtomicTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // Command and connection are released whether the query succeeded or threw.
                if (dcmd != null)
                {
                    dcmd.Dispose();
                    dcmd = null;
                }
                if (db != null)
                {
                    if (db.State != ConnectionState.Closed)
                    {
                        db.Close();
                    }
                    db.Dispose();
                    db = null;
                }
            }
            // The expense totals use the same keys as the income result, so callers can compare
            // the two key by key.
            return htResult;
        }

        /// <summary>
        /// 지정 기간에 대한 계정별 지출 합계 통계
        /// 조회 table - finance_expense 
        /// </summary>
        /// <param name="argDts"></param>
        /// <param name="argStartDate"></param>
        /// <param name="argEndDate"></param>
        /// <returns></returns>
        protected internal Int32 mFinance_Expense_Summary_PeriodDate(System.Data.DataTable argDts, DateTime argStartDate, DateTime argEndDate)
        {
            // rtn is never reassigned, so the method returns -1 whenever it returns. Results reach
            // the caller only through the rows added to argDts.
            Int32 rtn = -1;

            // Only the table is checked. The dates are not validated: a start later than the end
            // simply yields no rows.
            if (argDts == null)
            {
                throw new Exception("가져올 데이터가 부족합니다.");
            }

            // The CTE sums fo_amount per fo_account over rows with fo_deelted = 0 and fo_used = 1
            // inside the inclusive range. Left joins attach the code text from christ_code and its
            // three linked entries. Output is ordered by the account's cd_sort_no.
            String sqlcmd = @"
  with fo_summary as (
        select sum(fo_amount) as t_amt, fo.fo_account as t_acc
        from finance_expense fo
        where fo_deelted = 0 
            and fo_used = 1 
            and (fo_out_date >= @fo_out_date_start and fo_out_date <= @fo_out_date_end )
        group by fo.fo_account
    )
    select fo.t_amt as tot_amount_sum
           , cc.cd_text as tot_account
           , cca.cd_text || ' / ' || ccb.cd_text || ' / ' || ccc.cd_text  as ext_account
    from fo_summary fo
        left outer join christ_code cc on (cc.cd_code = fo.t_acc )
        left outer join christ_code cca on (cc.cd_d1 = cca.cd_seq )
        left outer join christ_code ccb on (cc.cd_d2 = ccb.cd_seq )
        left outer join christ_code ccc on (cc.cd_d3 = ccc.cd_seq )
    order by cc.cd_sort_no
";

            FbConnection db = dbConDataHelper.fGetSqlConnion() as FbConnection;  // database connect
            FbCommand dcmd = db.CreateCommand();

            dcmd.CommandType = CommandType.Text;
            dcmd.CommandText = sqlcmd;
            // Only the date part is kept. Example: a start of 2024-03-15 17:30 binds as
            // '2024-03-15', so every row of that day falls inside the range.
            dcmd.Parameters.Add("@fo_out_date_start", FbDbType.VarChar).Value = argStartDate.ToString("yyyy-MM-dd");
            dcmd.Parameters.Add("@fo_out_date_end", FbDbType.VarChar).Value = argEndDate.ToString("yyyy-MM-dd");

            try
            {
                // db must be open before BeginTransaction on the next line.
                CommUtility.fClose_mSystem_DbConnect(db, dbConDataHelper.databaseServerType);

                FbTransaction AtomicTran = db.BeginTransaction();
                dcmd.Transaction = AtomicTran;
                try
                {
                    FbDataReader dr = dcmd.ExecuteReader();
                    // The reader yields one row per account code that has matching expenses.
                    // Accounts with no expense in the range produce no row.
                    while (dr.Read())
                    {
                        // argDts must already define TOT_ACCOUNT_SEQ, TOT_ACCOUNT, TOT_YEAR and
                        // TOT_AMOUNT_SUM, or the indexer throws ArgumentException. New rows are
                        // appended after any rows already in the table, which is never cleared
                        // here.
                        DataRow newRow = argDts.NewRow();

                        // The sequence and year columns are left as DBNull. Only the account text
                        // and the summed amount come from the query.
                        newRow["TOT_ACCOUNT_SEQ"] = System.DBNull.Value;
                        // If an account code has no christ_code match, the left join gives a null
                        // cd_text and the row carries DBNull for the account name.
                        newRow["TOT_ACCOUNT"] = dr["tot_account"];
                        newRow["TOT_YEAR"] = System.DBNull.Value;
                        newRow["TOT_AMOUNT_SUM"] = dr["tot_amount_sum"];

                        argDts.Rows.Add(newRow);
                    }
                    // Commit happens after all rows are appended. If reading fails partway, the
                    // rows already added stay in argDts even though the transaction is rolled
                    // back.
                    AtomicTran.Commit();
                    if (dr.IsClosed == false)
                    {
                        dr.Close();
                        dr.Dispose();
                        dr = null;
                    }
                }
                catch (Exception ex)
                {
                    // The error is rolled back and rethrown, and the outer catch adds the database
                    // message prefix.
                    AtomicTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // The command and connection are disposed on every path, including when an
                // exception is propagating.
                if (dcmd != null)
                {
                    dcmd.Dispose();
                    dcmd = null;
                }
                if (db != null)
                {
                    if (db.State != ConnectionState.Closed)
                    {
                        db.Close();
                    }
                    db.Dispose();
                    db = null;
                }
            }
            // Returns -1, since rtn is never changed after its initial value.
            return rtn;
        }
    }
}
