/*
 * Runs reporting queries and one seeding routine against a Firebird church database:
 * attendance-flag tallies over a date range, member birthday counts per month and per day of one
 * month, and year/month calendar rows inserted into two tables. Each method opens its own
 * connection from dbConDataHelper, calls CommUtility.fClose_mSystem_DbConnect, and then does its
 * work inside a transaction that commits after reading or writing and rolls back on failure. Every
 * error reaches the caller wrapped in an exception with a fixed database-configuration message in
 * front. The birthday queries read cm_birthdayn as a YYYYMMDD value, taking characters 5–6 as the
 * month and 7–8 as the day, and count only values above 18000101. Both birthday methods return a
 * two-table list: the pivoted summary first, then the per-month or per-day detail rows.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Text;
using System.Globalization;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {

        /// <summary>
        /// 출석차수 : 주별 예배출석 ( 지정일을 기준으로 년도 )
        /// </summary>
        protected internal int[] mChrist_Count_Attend_DateFrom(string argLunaS, string argLunaE)
        {
            // Thirteen slots to match the thirteen columns the query returns: index 0 is the grand
            // total (att) and indexes 1–12 are att1–att12, one for each attendance flag.
            int[] arrayResult = new int[13];
            var cmdText = new StringBuilder();
            // Each flag column is counted separately as the number of non-deleted rows whose flag
            // equals 1. The first column adds all twelve counts, so a row with flags 1 and 3 set
            // adds 2 to att. Without coalesce, an empty range would give NULL sums instead of 0.
            cmdText.Append(@"
select
         coalesce( sum( case when (cah.cah_chk_attend_1 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_2 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_3 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_4 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_5 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_6 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_7 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_8 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_9 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_10 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_11 = 1) then (1) else (0) end ),0)
       + coalesce( sum( case when (cah.cah_chk_attend_12 = 1) then (1) else (0) end ),0) att

       , coalesce( sum( case when (cah.cah_chk_attend_1 = 1) then (1) else (0) end ),0) att1
       , coalesce( sum( case when (cah.cah_chk_attend_2 = 1) then (1) else (0) end ),0) att2
       , coalesce( sum( case when (cah.cah_chk_attend_3 = 1) then (1) else (0) end ),0) att3
       , coalesce( sum( case when (cah.cah_chk_attend_4 = 1) then (1) else (0) end ),0) att4
       , coalesce( sum( case when (cah.cah_chk_attend_5 = 1) then (1) else (0) end ),0) att5
       , coalesce( sum( case when (cah.cah_chk_attend_6 = 1) then (1) else (0) end ),0) att6
       , coalesce( sum( case when (cah.cah_chk_attend_7 = 1) then (1) else (0) end ),0) att7
       , coalesce( sum( case when (cah.cah_chk_attend_8 = 1) then (1) else (0) end ),0) att8
       , coalesce( sum( case when (cah.cah_chk_attend_9 = 1) then (1) else (0) end ),0) att9
       , coalesce( sum( case when (cah.cah_chk_attend_10 = 1) then (1) else (0) end ),0) att10
       , coalesce( sum( case when (cah.cah_chk_attend_11 = 1) then (1) else (0) end ),0) att11
       , coalesce( sum( case when (cah.cah_chk_attend_12 = 1) then (1) else (0) end ),0) att12
from christ_attend_history cah
where cah.cah_deleted = 0 and (cah.cah_accept_date between @dateS and @dateE  )");

            // The connection and command are disposed when the using block ends, including when an
            // exception propagates.
            using (FbConnection conn = (FbConnection)dbConDataHelper.fGetSqlConnion())
            using (FbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = cmdText.ToString();
                // A null bound is sent as DBNull, and BETWEEN with a NULL bound matches no rows.
                // The coalesced sums then come back as 0, so the method returns thirteen zeros
                // rather than failing.
                cmd.Parameters.AddWithValue("@dateS", (object)argLunaS ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@dateE", (object)argLunaE ?? DBNull.Value);

                try
                {
                    // Called before BeginTransaction, which needs a usable connection; keep this
                    // order in all four methods.
                    CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                    FbTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    try
                    {
                        // The query has no GROUP BY, so it yields at most one aggregate row and a
                        // single Read is enough.
                        FbDataReader reader = cmd.ExecuteReader();
                        if (reader.Read())
                        {
                            // VisibleFieldCount is 13 for this query, which matches the array
                            // length. Adding a column to the SELECT without enlarging the array
                            // would overrun it.
                            for (int i = 0; i < reader.VisibleFieldCount; i++)
                            {
                                int tInt = 0;
                                // Values that fail to parse as int leave 0 in that slot instead of
                                // throwing.
                                int.TryParse(reader[i].ToString(), out tInt);
                                arrayResult[i] = tInt;
                            }
                        }
                        

                        // The transaction only reads, so the commit just ends it; no data is
                        // changed.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Undoes the transaction before the error moves outward. The rethrow is
                        // then caught by the outer handler below and wrapped a second time.
                        trans.Rollback();
                        throw new Exception(ex.Message, ex);
                    }
                }
                catch (Exception ex)
                {
                    // Every failure, whether in connecting, opening the transaction or running the
                    // query, leaves the method through here with the configuration message in
                    // front. The original exception is kept as InnerException.
                    throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
                }
            }

            // When the reader returns no row, every slot keeps its initial 0.
            return arrayResult;
        }

        /// <summary>
        /// 교적부 생일자 통계
        /// </summary>
        protected internal System.Collections.Generic.List<System.Data.DataTable> MChrist_Get_Summary_CM_Birthday(string argAddTxt)
        {
            string tRightTitle = "";
            // The trimmed suffix is appended to every detail row's TITLE; a null or empty argument
            // appends nothing.
            if (!string.IsNullOrEmpty(argAddTxt)) { tRightTitle = argAddTxt.Trim(); }

            // Summary table: one row per call, with YY, the total TT and one count column per
            // month M1–M12.
            DataTable dtResult = new DataTable();
            dtResult.Columns.AddRange(new DataColumn[] {
                new DataColumn("YY", typeof(int)),
                new DataColumn("TT", typeof(int)),
                new DataColumn("M1", typeof(int)),
                new DataColumn("M2", typeof(int)),
                new DataColumn("M3", typeof(int)),
                new DataColumn("M4", typeof(int)),
                new DataColumn("M5", typeof(int)),
                new DataColumn("M6", typeof(int)),
                new DataColumn("M7", typeof(int)),
                new DataColumn("M8", typeof(int)),
                new DataColumn("M9", typeof(int)),
                new DataColumn("M10", typeof(int)),
                new DataColumn("M11", typeof(int)),
                new DataColumn("M12", typeof(int))
            });
            dtResult.Columns["YY"].AllowDBNull = false;
            // Starts at index 1, so YY, which disallows nulls, gets no default and must be set
            // explicitly.
            for (int i1 = 1; i1 < dtResult.Columns.Count - 1; i1++) { dtResult.Columns[i1].DefaultValue = 0; }

            // Detail table: one row per month returned by the query, holding its label, year,
            // month number and count.
            DataTable dtOriginal = new DataTable();
            dtOriginal.Columns.AddRange(new DataColumn[] {
                new DataColumn("TITLE", typeof(string)),
                new DataColumn("YY", typeof(int)),
                new DataColumn("MM", typeof(int)),
                new DataColumn("TT", typeof(int))
            });
            dtOriginal.Columns["MM"].AllowDBNull = false;
            dtOriginal.Columns["TT"].DefaultValue = 0;

            // The caller receives the summary at index 0 and the detail at index 1; both are
            // filled further down through the same references.
            var mTableList = new System.Collections.Generic.List<DataTable>();
            mTableList.Add(dtResult);
            mTableList.Add(dtOriginal);

            using (FbConnection conn = (FbConnection)dbConDataHelper.fGetSqlConnion())
            using (FbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                var cmdText = new StringBuilder();
                // The twelve-row derived table is built from rdb$database, Firebird's single-row
                // system table, to supply month numbers 1–12 (aa) and their two-character codes
                // '01'–'12' (ab). A member joins to a month when characters 5–6 of cm_birthdayn
                // equal that code, so 19850312 counts toward month 3.
                cmdText.Append(@"
               select
                    cc.ab c_code,
                    cc.aa c_text,
                    count(*) c_tt
                from christ_member cm
                    right join (
                                  select 1 aa, '01' ab from rdb$database
                        union all select 2 aa, '02' ab from rdb$database
                        union all select 3 aa, '03' ab from rdb$database
                        union all select 4 aa, '04' ab from rdb$database
                        union all select 5 aa, '05' ab from rdb$database
                        union all select 6 aa, '06' ab from rdb$database
                        union all select 7 aa, '07' ab from rdb$database
                        union all select 8 aa, '08' ab from rdb$database
                        union all select 9 aa, '09' ab from rdb$database
                        union all select 10 aa, '10' ab from rdb$database
                        union all select 11 aa, '11' ab from rdb$database
                        union all select 12 aa, '12' ab from rdb$database
                    ) cc on (cc.ab = substring(cm.cm_birthdayn from 5 for 2))
                where 1=1 and cm.cm_birthdayn > 18000101
            ");

                // Grouping by both month columns gives one count per month, and ordering by the
                // numeric aa keeps January through December in order.
                cmdText.Append(" group by cc.aa, cc.ab order by cc.aa ");

                cmd.CommandText = cmdText.ToString();

                try
                {
                    CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                    FbTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    try
                    {
                        FbDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // Column 1 is the numeric month (c_text) and column 2 the count. The
                            // title is the month number followed by the suffix, so month 3 with
                            // argument " people " becomes "3people". The year is always the
                            // current local year, not a year found in the data.
                            dtOriginal.Rows.Add(new object[] {
                                reader[1].ToString()+tRightTitle,
                                DateTime.Now.Year,
                                reader[1],
                                reader[2]
                            });
                        }
                        trans.Commit();

                        // The reader is closed only after the loop has consumed every row and the
                        // transaction has been committed.
                        if (!reader.IsClosed)
                        {
                            reader.Close();
                            reader.Dispose();
                            reader = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        throw new Exception(ex.Message, ex);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
                }
            }

            // Pivots the detail rows into the single summary row; each detail row fills the column
            // named after its month.
            DataRow dr1 = dtResult.NewRow();
            dr1["YY"] = DateTime.Now.Year;
            int tTT = 0;
            foreach (System.Data.DataRow dr in dtOriginal.Rows)
            {
                // The month number picks the column by name, so MM = 7 with TT = 4 writes 4 into
                // M7.
                dr1[string.Format("M{0}", dr["MM"].ToString())] = dr["TT"];
                // Keeps a running total across months. For example, months 3 and 7 with counts 5
                // and 2 give TT = 7.
                tTT += int.Parse(dr["TT"].ToString());
            }
            // TT holds only the sum of the months the query returned, so it equals the total of
            // the filled M columns.
            dr1["TT"] = tTT;
            dtResult.Rows.Add(dr1);

            return mTableList;
        }

        /// <summary>
        /// 교적부 생일자 통계 ( 선택한 월의 일자별 )
        /// </summary>
        protected internal System.Collections.Generic.List<System.Data.DataTable> MChrist_Get_Summary_CM_Birthday_Days(string argAddTxt, int argYear, int argMonth)
        {
            // Summary for one month: YY, MM, DAYS (the number of days in the month), TT, and one
            // count column per day M1–M32, so 32 day slots follow the four leading columns.
            DataTable dtResult = new DataTable();
            dtResult.Columns.AddRange(new DataColumn[] {
                new DataColumn("YY", typeof(int)),
                new DataColumn("MM", typeof(int)),
                new DataColumn("DAYS", typeof(int)),
                new DataColumn("TT", typeof(int)),
                new DataColumn("M1", typeof(int)),
                new DataColumn("M2", typeof(int)),
                new DataColumn("M3", typeof(int)),
                new DataColumn("M4", typeof(int)),
                new DataColumn("M5", typeof(int)),
                new DataColumn("M6", typeof(int)),
                new DataColumn("M7", typeof(int)),
                new DataColumn("M8", typeof(int)),
                new DataColumn("M9", typeof(int)),
                new DataColumn("M10", typeof(int)),
                new DataColumn("M11", typeof(int)),
                new DataColumn("M12", typeof(int)),
                new DataColumn("M13", typeof(int)),
                new DataColumn("M14", typeof(int)),
                new DataColumn("M15", typeof(int)),
                new DataColumn("M16", typeof(int)),
                new DataColumn("M17", typeof(int)),
                new DataColumn("M18", typeof(int)),
                new DataColumn("M19", typeof(int)),
                new DataColumn("M20", typeof(int)),
                new DataColumn("M21", typeof(int)),
                new DataColumn("M22", typeof(int)),
                new DataColumn("M23", typeof(int)),
                new DataColumn("M24", typeof(int)),
                new DataColumn("M25", typeof(int)),
                new DataColumn("M26", typeof(int)),
                new DataColumn("M27", typeof(int)),
                new DataColumn("M28", typeof(int)),
                new DataColumn("M29", typeof(int)),
                new DataColumn("M30", typeof(int)),
                new DataColumn("M31", typeof(int)),
                new DataColumn("M32", typeof(int))
            });
            dtResult.Columns["YY"].AllowDBNull = false;
            // Starts at index 1 so YY, which disallows nulls, is left without a default.
            for (int i1 = 1; i1 < dtResult.Columns.Count - 1; i1++) { dtResult.Columns[i1].DefaultValue = 0; }

            // Detail table with one row per calendar day of the selected month. YY, MM and DD are
            // stored as strings, while DAYS and TT are integers.
            DataTable dtOriginal = new DataTable();
            dtOriginal.Columns.AddRange(new DataColumn[] {
                new DataColumn("YY", typeof(string)),
                new DataColumn("MM", typeof(string)),
                new DataColumn("DAYS", typeof(int)),
                new DataColumn("DD", typeof(string)),
                new DataColumn("TT", typeof(int))
            });
            dtOriginal.Columns["YY"].AllowDBNull = false;
            dtOriginal.Columns["MM"].AllowDBNull = false;
            dtOriginal.Columns["DAYS"].AllowDBNull = false;
            dtOriginal.Columns["DD"].AllowDBNull = false;
            dtOriginal.Columns["TT"].DefaultValue = 0;

            var mTableList = new System.Collections.Generic.List<DataTable>();
            mTableList.Add(dtResult);
            mTableList.Add(dtOriginal);

            string tWhere = "";
            // The month number is written into the SQL without a leading zero, so month 3 yields
            // "= 3". The comparison against the two-character substring therefore depends on the
            // database comparing '03' with the number 3.
            tWhere += string.Format(" and substring(cm.cm_birthdayn from 5 for 2) = {0}", argMonth.ToString());
            // Computed before any database work. A month outside 1–12 or a year outside 1–9999
            // throws ArgumentOutOfRangeException here. For 2024 and 2, the value is 29.
            int selMonthDay = DateTime.DaysInMonth(argYear, argMonth);
            using (FbConnection conn = (FbConnection)dbConDataHelper.fGetSqlConnion())
            using (FbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                // Placeholder {0} adds the month filter and {1} puts argYear into the output as a
                // constant, so the year comes from the caller and not from the birth dates. Each
                // c_dN counts the members in the month whose day characters 7–8 equal N. Because
                // the filter keeps a single month, the GROUP BY yields at most one row.
                cmd.CommandText = string.Format(@"
select
        {1} as c_yy,
        substring(cm.cm_birthdayn from 5 for 2) as c_mm,
        count(*) c_tt,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 1) then (1) else (0) end) c_d1,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 2) then (1) else (0) end) c_d2,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 3) then (1) else (0) end) c_d3,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 4) then (1) else (0) end) c_d4,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 5) then (1) else (0) end) c_d5,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 6) then (1) else (0) end) c_d6,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 7) then (1) else (0) end) c_d7,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 8) then (1) else (0) end) c_d8,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 9) then (1) else (0) end) c_d9,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 10) then (1) else (0) end) c_d10,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 11) then (1) else (0) end) c_d11,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 12) then (1) else (0) end) c_d12,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 13) then (1) else (0) end) c_d13,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 14) then (1) else (0) end) c_d14,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 15) then (1) else (0) end) c_d15,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 16) then (1) else (0) end) c_d16,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 17) then (1) else (0) end) c_d17,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 18) then (1) else (0) end) c_d18,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 19) then (1) else (0) end) c_d19,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 20) then (1) else (0) end) c_d20,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 21) then (1) else (0) end) c_d21,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 22) then (1) else (0) end) c_d22,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 23) then (1) else (0) end) c_d23,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 24) then (1) else (0) end) c_d24,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 25) then (1) else (0) end) c_d25,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 26) then (1) else (0) end) c_d26,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 27) then (1) else (0) end) c_d27,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 28) then (1) else (0) end) c_d28,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 29) then (1) else (0) end) c_d29,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 30) then (1) else (0) end) c_d30,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 31) then (1) else (0) end) c_d31,
    sum(case when (substring(cm.cm_birthdayn from 7 for 2) = 32) then (1) else (0) end) c_d32
    from christ_member cm
    where 1=1
        and cm.cm_birthdayn > 18000101
        {0}
    group by substring(cm.cm_birthdayn from 5 for 2)

 ", tWhere, argYear.ToString());

                try
                {
                    CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                    FbTransaction trans = conn.BeginTransaction();
                    cmd.Transaction = trans;

                    try
                    {
                        FbDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // Values are read by their upper-case alias names. DAYS is filled from
                            // the .NET calculation, not from the query.
                            dtResult.Rows.Add(new object[] {
                                reader["C_YY"],
                                reader["C_MM"],
                                selMonthDay,
                                reader["C_TT"],
                                reader["C_D1"],
                                reader["C_D2"],
                                reader["C_D3"],
                                reader["C_D4"],
                                reader["C_D5"],
                                reader["C_D6"],
                                reader["C_D7"],
                                reader["C_D8"],
                                reader["C_D9"],
                                reader["C_D10"],
                                reader["C_D11"],
                                reader["C_D12"],
                                reader["C_D13"],
                                reader["C_D14"],
                                reader["C_D15"],
                                reader["C_D16"],
                                reader["C_D17"],
                                reader["C_D18"],
                                reader["C_D19"],
                                reader["C_D20"],
                                reader["C_D21"],
                                reader["C_D22"],
                                reader["C_D23"],
                                reader["C_D24"],
                                reader["C_D25"],
                                reader["C_D26"],
                                reader["C_D27"],
                                reader["C_D28"],
                                reader["C_D29"],
                                reader["C_D30"],
                                reader["C_D31"],
                                reader["C_D32"]
                            });
                        }
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        throw new Exception(ex.Message, ex);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
                }
            }

            // When no member has a birthday in the selected month, the query returns no row and
            // the detail table stays empty.
            if (dtResult.Rows.Count > 0)
            {
                var dr = dtOriginal.NewRow();
                // Only days 1 through the real length of the month are expanded. For February
                // 2024, 29 rows are added with DD "1"–"29", and the later day columns are not
                // copied.
                for (int i2 = 1; i2 <= selMonthDay; i2++)
                {
                    dr = dtOriginal.NewRow();
                    dr["YY"] = dtResult.Rows[0]["YY"];
                    dr["MM"] = dtResult.Rows[0]["MM"];
                    dr["DAYS"] = dtResult.Rows[0]["DAYS"];
                    dr["DD"] = i2.ToString();
                    // The day number selects the matching summary column, so day 15 takes its
                    // count from M15.
                    dr["TT"] = dtResult.Rows[0]["M" + i2.ToString()];

                    dtOriginal.Rows.Add(dr);
                }
            }
            
            return mTableList;
        }

        /// <summary>
        /// 신입교적부 통계용 년, 월 기초자료 생성
        /// </summary>

        protected internal System.Data.DataTable fCM_NewMember_Log_YearData_DataSource_Create(short argYearStart, short argYearEnd)
        {
            //기초 년,월 저장 테이블 구조 만든다. 년, 월 총일수 년 간 자료구조 만든다.
            DataTable dtYear = new DataTable();
            // One row per year, holding the year and its number of days.
            dtYear.Columns.Add(new DataColumn("yy", typeof(int)));
            dtYear.Columns.Add(new DataColumn("days", typeof(int)));

            DataTable dtMonth = new DataTable();
            // One row per year and month. The uid is the six-character YYYYMM text built below.
            dtMonth.Columns.Add(new DataColumn("uid", typeof(string)));
            dtMonth.Columns.Add(new DataColumn("yy", typeof(int)));
            dtMonth.Columns.Add(new DataColumn("mm", typeof(int)));
            dtMonth.Columns.Add(new DataColumn("days", typeof(int)));


            // Only the year parts of these dates are used. A year outside 1–9999, such as 0,
            // throws before anything else runs.
            DateTime dtStart = new DateTime(argYearStart, 1, 1, new GregorianCalendar());
            DateTime dtEnd = new DateTime(argYearEnd, 1, 1, new GregorianCalendar());

            // The invariant culture's calendar is Gregorian, so its day counts follow the
            // Gregorian leap-year rule: 2024 gives 366 days and February 2024 gives 29.
            CultureInfo myCI = CultureInfo.InvariantCulture;
            System.Globalization.Calendar myCal = myCI.Calendar;

            // Both ends are inclusive. Start 2023 with end 2024 gives two year rows and 24 month
            // rows. When the start is later than the end, the loop never runs.
            while (dtStart.Year <= dtEnd.Year)
            {
                //기초 년 저장 테이블 구조 만든다. 년 총일수 년 간 자료구조 만든다.
                dtYear.Rows.Add(new object[] { dtStart.Year, myCal.GetDaysInYear(dtStart.Year) });

                //기초 월 저장 테이블 구조 만든다. 월 총일수 자료구조 만든다.
                for (int iMonthIndex = 1; iMonthIndex <= 12; iMonthIndex++)
                {
                    string tYYMM = dtStart.Year + "";
                    // A one-digit month needs a leading zero so every uid has the same length, for
                    // example 2023 with 3 gives "202303" and 2023 with 11 gives "202311".
                    if (iMonthIndex.ToString().Length > 1)
                    {
                        tYYMM += iMonthIndex.ToString();
                    }
                    else
                    {
                        tYYMM += "0" + iMonthIndex.ToString();      //월을 2BYTE로 맞추어 준다.
                    }
                    // The month's day count comes from the same calendar that gives the year
                    // totals above.
                    dtMonth.Rows.Add(new object[] { tYYMM, dtStart.Year, iMonthIndex, myCal.GetDaysInMonth(dtStart.Year, iMonthIndex) });
                }

                // Only the year advances; the 1 January date part has no other use.
                dtStart = dtStart.AddYears(1);
            }

            // This branch is reached only when the year range is empty, that is, when the start is
            // later than the end. It returns null without touching the database.
            if ((dtYear.Rows.Count < 1) || (dtMonth.Rows.Count < 1))
            {
                return null;
            }
            
            // The connection is the only object in the using statement. The commands created on it
            // are collected in listCmd and disposed in the finally block below.
            using (FbConnection conn = (FbConnection)dbConDataHelper.fGetSqlConnion())
            {
                // All year inserts are queued first and then all month inserts, and they run in
                // that order inside one transaction.
                var listCmd = new System.Collections.Generic.List<FbCommand>();

                foreach (System.Data.DataRowView item in dtYear.DefaultView)
                {
                    FbCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.Text;
                    listCmd.Add(cmd);

                    // One insert per year row, with the year and its day count written straight
                    // into the SQL text.
                    cmd.CommandText = string.Format(@" insert into DVC_LV1_CM_NEW_YEAR (C_YY, C_DAYS) values ( {0}, {1} ) ",
                        item[0].ToString(),
                        item[1].ToString()
                        );
                }

                foreach (System.Data.DataRowView item in dtMonth.DefaultView)
                {
                    FbCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.Text;
                    listCmd.Add(cmd);

                    // One insert per month row, with the uid quoted as a string and the year,
                    // month and day count as bare numbers.
                    cmd.CommandText = string.Format(@" insert into DVC_LV1_CM_NEW_MONTH (C_UID, C_YY, C_MM, C_DAYS) values ('{0}', {1}, {2}, {3} ) ",
                        item[0].ToString(),
                        item[1].ToString(),
                        item[2].ToString(),
                        item[3].ToString()
                        );
                }

                try
                {
                    CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                    // A single transaction covers every queued insert, so they are stored together
                    // or not at all.
                    FbTransaction trans = conn.BeginTransaction();

                    // Each command must be enlisted in the transaction before it runs, because it
                    // was created before the transaction existed.
                    foreach (var item in listCmd)
                    {
                        item.Transaction = trans;
                    }

                    try
                    {
                        // Runs in queue order. The first failure stops the loop and jumps to the
                        // rollback.
                        foreach (var item in listCmd)
                        {
                            item.ExecuteNonQuery();
                        }
                        // A commit happens only after every insert has succeeded. Two years
                        // produce 26 statements in one commit.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Discards every insert already run in this call. Then the error is
                        // wrapped twice, once here and once by the outer handler.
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
                    // Runs on success and on failure alike, so no command created on the
                    // connection stays undisposed.
                    foreach (var item in listCmd)
                    {
                        item.Dispose();
                    }
                }
            }

            // Only the year table is returned. The month rows exist only in the database after
            // this call.
            return dtYear;
        }
    }
}
