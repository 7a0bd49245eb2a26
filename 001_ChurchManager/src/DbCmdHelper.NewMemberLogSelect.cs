/*
 * Reads monthly count data from a Firebird database into pairs of in-memory DataTables that
 * callers take by position. The first method reads stored month rows of dvc_lv1_cm_new_month
 * twice: once as wide rows with per-day columns, and once, through an unpivoting query, as one row
 * per day up to each month's day count. The second method builds a grid of years and year-months
 * as literal SQL rows and left-joins counts of christ_member rows grouped by the year and month of
 * cm_register_datetime, so periods without rows still appear with 0. Both methods define the
 * tables first, splice optional filters into the SQL text, run two readers in one transaction on
 * one connection, and return the tables in a list with the wide table first.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {

        /// <summary>
        /// 가족용 적색알림 / 순원용 황색알림
        /// </summary>
        protected internal List<DataTable> fCM_NewMember_Log_MonthData_LogType_Select(int? argYear, int? argMonth) {

            //NewMember_Log >> NewMember_Log_MonthData_LogType
            //신급 등록 활성화 - 월간 > 가족 / 순원
            DataTable newyymmDays = new DataTable(); { // 신급 등록 활성화 - 월간 > 가족 / 순원
                // Rows are added by position, so this column order must match the reader values
                // below: YY, MM, DAYS and TT come first, and M1 to M31 take C_D1 to C_D31 in turn.
                // M32 has no source column in the query, so Rows.Add, given 35 values for 36
                // columns, leaves it at its column default.
                newyymmDays.Columns.AddRange(new DataColumn[] {
                                        new DataColumn("YY",        typeof(int)),

                                        new DataColumn("MM",        typeof(int)),
                                        new DataColumn("DAYS",      typeof(int)),
                                        new DataColumn("TT",        typeof(int)),

                                        new DataColumn("M1",        typeof(int)),
                                        new DataColumn("M2",        typeof(int)),
                                        new DataColumn("M3",        typeof(int)),
                                        new DataColumn("M4",        typeof(int)),
                                        new DataColumn("M5",        typeof(int)),
                                        new DataColumn("M6",        typeof(int)),
                                        new DataColumn("M7",        typeof(int)),
                                        new DataColumn("M8",        typeof(int)),
                                        new DataColumn("M9",        typeof(int)),
                                        new DataColumn("M10",       typeof(int)),
                                        new DataColumn("M11",       typeof(int)),
                                        new DataColumn("M12",       typeof(int)),

                                        new DataColumn("M13",       typeof(int)),
                                        new DataColumn("M14",       typeof(int)),
                                        new DataColumn("M15",       typeof(int)),
                                        new DataColumn("M16",       typeof(int)),
                                        new DataColumn("M17",       typeof(int)),
                                        new DataColumn("M18",       typeof(int)),
                                        new DataColumn("M19",       typeof(int)),
                                        new DataColumn("M20",       typeof(int)),
                                        new DataColumn("M21",       typeof(int)),
                                        new DataColumn("M22",       typeof(int)),
                                        new DataColumn("M23",       typeof(int)),
                                        new DataColumn("M24",       typeof(int)),

                                        new DataColumn("M25",       typeof(int)),
                                        new DataColumn("M26",       typeof(int)),
                                        new DataColumn("M27",       typeof(int)),
                                        new DataColumn("M28",       typeof(int)),
                                        new DataColumn("M29",       typeof(int)),
                                        new DataColumn("M30",       typeof(int)),
                                        new DataColumn("M31",       typeof(int)),
                                        new DataColumn("M32",       typeof(int))
                });
                // A row whose C_YY comes back null makes Rows.Add throw, which lands in the catch
                // blocks below and aborts the whole read.
                newyymmDays.Columns["YY"].AllowDBNull = false;

                // The loop runs from index 1 to Count - 2, so with 36 columns it covers indexes 1
                // to 34: MM through M31 default to 0, while YY and M32 get no default.
                for (int i = 1; i < newyymmDays.Columns.Count - 1; i++) {
                    newyymmDays.Columns[i].DefaultValue = 0;
                }
            }

            // Long form of the same months: one row per day, with YY, MM and DD stored as strings
            // because the reader values are converted with ToString before they are added.
            DataTable newyymmdd = new DataTable(); { // 신급 등록 활성화 - 월간 > 가족 / 순원
                newyymmdd.Columns.AddRange(new DataColumn[] {
                                        new DataColumn("YY",        typeof(string)),
                                        new DataColumn("MM",        typeof(string)),
                                        new DataColumn("DAYS",      typeof(int)),

                                        new DataColumn("DD",        typeof(string)),
                                        new DataColumn("TT",        typeof(int))
                });
                // A null year, month, day count or day number makes Rows.Add throw. The reader
                // always passes a TT value, even a null one, so the default of 0 only applies to
                // rows that are built without one.
                newyymmdd.Columns["YY"].AllowDBNull = false;
                newyymmdd.Columns["MM"].AllowDBNull = false;
                newyymmdd.Columns["DAYS"].AllowDBNull = false;

                newyymmdd.Columns["DD"].AllowDBNull = false;
                newyymmdd.Columns["TT"].DefaultValue = 0;
            }

            // Callers read the results by index: 0 is the wide monthly table and 1 is the per-day
            // table. The tables go into the list before they are filled, so the rows loaded later
            // are visible through it.
            List<DataTable> btns = new List<DataTable>();
            btns.Add(newyymmDays); // 신급 등록 활성화 - 월간 > 가족 / 순원
            btns.Add(newyymmdd);


            //신급등록관리 >> 신급 등록 활성화 - 월간 > 가족 / 순원
            string newyymmDaysWhere = "";
            // The filter is spliced into the SQL as literal text. If both arguments are null it
            // stays empty, and both queries read every row. Example: argYear set and argMonth null
            // adds only the aa.c_yy condition.
            if (argYear.HasValue == true) { newyymmDaysWhere += string.Format(" and aa.c_yy={0} ", argYear.ToString()); }
            if (argMonth.HasValue == true) { newyymmDaysWhere += string.Format(" and aa.c_mm={0} ", argMonth.ToString()); }



            // Both commands share this connection and are bound to a single transaction below.
            FbConnection conn = (dbConDataHelper.fGetSqlConnion() as FbConnection);
            FbCommand cmd = conn.CreateCommand();
            // cmd reads one row per stored month, with the newest year first and months in
            // ascending order within a year.
            cmd.CommandType = CommandType.Text;

            // cmd2 repeats the same filter text in each of its 31 union branches, so every day row
            // belongs to a month that the first query also returns.
            FbCommand cmd2 = conn.CreateCommand();
            cmd2.CommandType = CommandType.Text;

            
            //신급 등록 활성화 - 월간 > 가족 / 순원
            cmd.CommandText = string.Format(@"
select aa.c_uid, aa.c_yy, aa.c_mm, aa.c_days, aa.c_tt,
       aa.c_d1,  aa.c_d2,  aa.c_d3,  aa.c_d4,  aa.c_d5,  aa.c_d6,  aa.c_d7,  aa.c_d8,  aa.c_d9,  aa.c_d10,  aa.c_d11,  aa.c_d12,  aa.c_d13,  aa.c_d14,  aa.c_d15,  aa.c_d16,  aa.c_d17,  aa.c_d18,  aa.c_d19,  aa.c_d20,  aa.c_d21,  aa.c_d22,  aa.c_d23,  aa.c_d24,  aa.c_d25,  aa.c_d26,  aa.c_d27,  aa.c_d28,  aa.c_d29,  aa.c_d30,  aa.c_d31
from dvc_lv1_cm_new_month aa 
where 1=1 {0}
order by aa.c_yy desc, aa.c_mm asc ", newyymmDaysWhere);

            //L_01 날 수.
            cmd2.CommandText = string.Format(@"
    with newcnt as (
                  select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 1 c_dd, aa.c_d1 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 2 c_dd, aa.c_d2 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 3 c_dd, aa.c_d3 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 4 c_dd, aa.c_d4 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 5 c_dd, aa.c_d5 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 6 c_dd, aa.c_d6 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 7 c_dd, aa.c_d7 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 8 c_dd, aa.c_d8 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 9 c_dd, aa.c_d9 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 10 c_dd, aa.c_d10 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 11 c_dd, aa.c_d11 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 12 c_dd, aa.c_d12 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 13 c_dd, aa.c_d13 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 14 c_dd, aa.c_d14 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 15 c_dd, aa.c_d15 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 16 c_dd, aa.c_d16 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 17 c_dd, aa.c_d17 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 18 c_dd, aa.c_d18 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 19 c_dd, aa.c_d19 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 20 c_dd, aa.c_d20 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 21 c_dd, aa.c_d21 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 22 c_dd, aa.c_d22 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 23 c_dd, aa.c_d23 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 24 c_dd, aa.c_d24 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 25 c_dd, aa.c_d25 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 26 c_dd, aa.c_d26 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 27 c_dd, aa.c_d27 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 28 c_dd, aa.c_d28 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 29 c_dd, aa.c_d29 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 30 c_dd, aa.c_d30 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
        union all select aa.c_yy c_yy, aa.c_mm c_mm, aa.c_days, 31 c_dd, aa.c_d31 c_tt  from dvc_lv1_cm_new_month aa where 1=1 {0}
    )
    select c_yy, c_mm, c_days, c_dd, c_tt from newcnt ab
    where 1=1 
        and (c_days >= ab.c_dd)
    order by ab.c_yy desc, ab.c_mm asc, ab.c_dd asc ", newyymmDaysWhere);

            // Failures from here on, including those raised while adding rows, reach the caller
            // wrapped with a fixed message prefix. Failures in the setup above this point are not
            // wrapped.
            try {
                // BeginTransaction on the next line needs an open connection, so conn must be open
                // after this call for the reads to work.
                CommUtility.fClose_mSystem_DbConnect(conn, this.dbConDataHelper.databaseServerType);
                // Both commands are attached to this transaction. It only reads, so the Commit
                // below just ends it.
                FbTransaction tran = conn.BeginTransaction();
                cmd.Transaction = tran;
                cmd2.Transaction = tran;
                try {

                    // Values are passed in the table's column order: C_YY lands in YY, C_D1 in M1,
                    // and so on up to C_D31 in M31.
                    FbDataReader rdr = cmd.ExecuteReader();
                    while (rdr.Read()) {
                        newyymmDays.Rows.Add(
                            rdr["C_YY"],
                            rdr["C_MM"],
                            rdr["C_DAYS"], rdr["C_TT"],
                            rdr["C_D1"], rdr["C_D2"], rdr["C_D3"], rdr["C_D4"], rdr["C_D5"], rdr["C_D6"], rdr["C_D7"], rdr["C_D8"], rdr["C_D9"], rdr["C_D10"], rdr["C_D11"], rdr["C_D12"], rdr["C_D13"], rdr["C_D14"], rdr["C_D15"], rdr["C_D16"], rdr["C_D17"], rdr["C_D18"], rdr["C_D19"], rdr["C_D20"], rdr["C_D21"], rdr["C_D22"], rdr["C_D23"], rdr["C_D24"], rdr["C_D25"], rdr["C_D26"], rdr["C_D27"], rdr["C_D28"], rdr["C_D29"], rdr["C_D30"], rdr["C_D31"]);
                    }

                    // cmd2 unpivots the 31 day columns into one row per day. The filter "c_days >=
                    // c_dd" keeps day numbers up to c_days: with c_days = 30 it returns days
                    // 1 to 30. Rows come year descending, then month and day ascending.
                    rdr = cmd2.ExecuteReader();
                    // DD is the union branch number, 1 to 31, as a string, and TT is that day's
                    // value from the matching c_dN column of the same month row.
                    while (rdr.Read()) {
                        newyymmdd.Rows.Add(
                            rdr["C_YY"].ToString(), rdr["C_MM"].ToString(),
                            rdr["C_DAYS"], rdr["C_DD"].ToString(), rdr["C_TT"]);
                    }

                    // Commit runs only after both readers have been read to the end.
                    tran.Commit();
                }
                catch(Exception ex) {
                    // A failure during the reads rolls back and rethrows with the same message,
                    // keeping the original as the inner exception. The outer catch then wraps it
                    // once more.
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                // The final message is the fixed prefix, a line break, then the inner message, so
                // the database error text follows the prefix.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally {
                // This runs on both success and failure. cmd2 is disposed under the same check as
                // cmd, since the two were created together.
                if (cmd != null) { cmd.Dispose(); cmd = null; cmd2.Dispose(); cmd2 = null; }
                // The connection is closed and disposed here, so conn cannot be used after this
                // method returns.
                if (conn != null) { if (conn.State != ConnectionState.Closed) conn.Close(); conn.Dispose(); conn = null; }
            }

            // The list holds the filled tables. With no matching rows, both tables are empty but
            // still present.
            return btns;
        }

        /// <summary>
        /// 가족용
        /// </summary>
        protected internal List<DataTable> fCM_NewMember_Log_YearData_Select(string argAddTxt, int? argYear, List<int> argYearMinToMax) {

            // addTxt is the trimmed suffix added after each month number in TITLE, and it stays
            // empty for null or empty input. Example: " M " becomes "M", so month 3 gives TITLE
            // "3M".
            string addTxt = "";
            if (string.IsNullOrEmpty(argAddTxt) == false) { addTxt = argAddTxt.Trim(); }

            //신급 등록 활성화 - 신급 등록 관리 통합화면용.
            DataTable yyData = new DataTable(); { //신급 등록 활성화 - 신급 등록 관리 통합화면용.
                // Wide yearly table: one row per listed year, with the total in TT and the twelve
                // monthly counts in M1 to M12, filled by position from the reader.
                yyData.Columns.AddRange(new DataColumn[] {
                                        new DataColumn("YY",        typeof(int)),
                                        new DataColumn("TT",        typeof(int)),
                                        new DataColumn("M1",        typeof(int)),
                                        new DataColumn("M2",        typeof(int)),
                                        new DataColumn("M3",        typeof(int)),
                                        new DataColumn("M4",        typeof(int)),
                                        new DataColumn("M5",        typeof(int)),
                                        new DataColumn("M6",        typeof(int)),
                                        new DataColumn("M7",        typeof(int)),
                                        new DataColumn("M8",        typeof(int)),
                                        new DataColumn("M9",        typeof(int)),
                                        new DataColumn("M10",       typeof(int)),
                                        new DataColumn("M11",       typeof(int)),
                                        new DataColumn("M12",       typeof(int))
                });
                yyData.Columns["YY"].AllowDBNull = false;

                // Indexes 1 to Count - 2 cover TT through M11. The SQL coalesces every count to 0,
                // so each row supplies a non-null value for all fourteen columns anyway.
                for (int i = 1; i < yyData.Columns.Count - 1; i++) {
                    yyData.Columns[i].DefaultValue = 0;
                }
            }

            // Long form: one row per listed year and month, with TITLE built from the month number
            // and addTxt.
            DataTable yymmData = new DataTable(); { //신급 등록 활성화 - 신급 등록 관리 통합화면용.
                yymmData.Columns.AddRange(new DataColumn[] {
                                        new DataColumn("TITLE",     typeof(string)),
                                        new DataColumn("YY",        typeof(int)),
                                        new DataColumn("MM",        typeof(int)),
                                        new DataColumn("TT",        typeof(int))
                });
                // Year and month come from the generated grid rather than from the left-joined
                // side, so they are non-null in every row.
                yymmData.Columns["YY"].AllowDBNull = false;
                yymmData.Columns["MM"].AllowDBNull = false;
                yymmData.Columns["TT"].DefaultValue = 0;
            }

            // Index 0 is the yearly table and index 1 is the year-month table.
            List<DataTable> btns = new List<DataTable>();
            btns.Add(yyData);   //신급 등록 활성화 - 신급 등록 관리 통합화면용.
            btns.Add(yymmData); //신급 등록 활성화 - 신급 등록 관리 통합화면용.


            //신급 등록 활성화 - 신급 등록 관리 통합화면용.
            string syy = "", bsyy = "";
            // syy and syymm become SQL that lists the wanted years, and the year-month pairs, as
            // literal rows. syycs and bsyycs are the matching filters on cm_register_datetime for
            // the count subqueries of cmd and cmd2, and they are always built identically.
            string syymm = "", bsyymm = "";
            string syycs = "", bsyycs = "";
            if (argYear.HasValue == true) {
                // rdb$database is Firebird's one-row system table, so each select from it yields
                // exactly one row of literals.
                syy = string.Format(" select {0} yy from rdb$database ", argYear.ToString());

                // Twelve rows for the chosen year, months 1 to 12, so months without registrations
                // still appear in cmd2's result.
                syymm = string.Format(@"
              select {0} yy, 1 mm, '01' mm_t from rdb$database
    union all select {0} yy, 2 mm, '02' mm_t from rdb$database
    union all select {0} yy, 3 mm, '03' mm_t from rdb$database
    union all select {0} yy, 4 mm, '04' mm_t from rdb$database
    union all select {0} yy, 5 mm, '05' mm_t from rdb$database
    union all select {0} yy, 6 mm, '06' mm_t from rdb$database
    union all select {0} yy, 7 mm, '07' mm_t from rdb$database
    union all select {0} yy, 8 mm, '08' mm_t from rdb$database
    union all select {0} yy, 9 mm, '09' mm_t from rdb$database
    union all select {0} yy, 10 mm, '10' mm_t from rdb$database
    union all select {0} yy, 11 mm, '11' mm_t from rdb$database
    union all select {0} yy, 12 mm, '12' mm_t from rdb$database
", argYear.ToString());

                syycs += string.Format(" and (extract(year from cm_register_datetime) = {0} ) ", argYear.ToString());
                bsyycs += string.Format(" and (extract(year from cm_register_datetime) = {0} ) ", argYear.ToString());
            }
            // Elements 0 and 1 are read as inclusive bounds, and a list with fewer than two
            // elements throws here, before any database work. If argYear is also set, its rows
            // come first and both filters apply, so counts only remain for argYear, and only when
            // it lies inside the range.
            if (argYearMinToMax != null) {
                // Example: a range spanning three years appends three rows to syy and 36 rows to
                // syymm, all joined with union all.
                for (int yy = argYearMinToMax[0]; yy <= argYearMinToMax[1]; yy++) {
                    // union all is inserted only between parts, so the first range year starts the
                    // list unless argYear has already filled it.
                    if (string.IsNullOrEmpty(syy) == false) { syy += " union all "; }
                    syy += string.Format(" select {0} yy from rdb$database ", yy.ToString());

                    if (string.IsNullOrEmpty(syymm) == false) { syymm += " union all "; }
                    syymm += string.Format(@"
              select {0} yy, 1 mm, '01' mm_t from rdb$database
    union all select {0} yy, 2 mm, '02' mm_t from rdb$database
    union all select {0} yy, 3 mm, '03' mm_t from rdb$database
    union all select {0} yy, 4 mm, '04' mm_t from rdb$database
    union all select {0} yy, 5 mm, '05' mm_t from rdb$database
    union all select {0} yy, 6 mm, '06' mm_t from rdb$database
    union all select {0} yy, 7 mm, '07' mm_t from rdb$database
    union all select {0} yy, 8 mm, '08' mm_t from rdb$database
    union all select {0} yy, 9 mm, '09' mm_t from rdb$database
    union all select {0} yy, 10 mm, '10' mm_t from rdb$database
    union all select {0} yy, 11 mm, '11' mm_t from rdb$database
    union all select {0} yy, 12 mm, '12' mm_t from rdb$database
", yy.ToString());
                }
                syycs += string.Format(" and (extract(year from cm_register_datetime) between {0} and {1} ) ", argYearMinToMax[0].ToString(), argYearMinToMax[1].ToString());
                bsyycs += string.Format(" and (extract(year from cm_register_datetime) between {0} and {1} ) ", argYearMinToMax[0].ToString(), argYearMinToMax[1].ToString());
            }


            // If neither argYear nor a non-empty range is given, syy and syymm stay empty and the
            // CTE body is blank. The query then fails when it runs, and the error reaches the
            // caller wrapped by the catch below.
            FbConnection conn = (dbConDataHelper.fGetSqlConnion() as FbConnection);
            FbCommand cmd = conn.CreateCommand();
            // cmd left-joins the year list to per-year counts of christ_member rows: count(*)
            // gives TT and one case-sum per month gives M1 to M12. coalesce turns years without
            // rows into zeros, and rows come newest year first.
            cmd.CommandType = CommandType.Text;

            FbCommand cmd2 = conn.CreateCommand();
            cmd2.CommandType = CommandType.Text;

            //신급 등록 활성화 - 신급 등록 관리 통합화면용.
            cmd.CommandText = string.Format(@"
with sum_day as ( {0} ) 
select  aa.yy c_yy,
    coalesce(c_tt,0) c_tt,
    coalesce(c_m1,0) c_m1,
    coalesce(c_m2,0) c_m2,
    coalesce(c_m3,0) c_m3,
    coalesce(c_m4,0) c_m4,
    coalesce(c_m5,0) c_m5,
    coalesce(c_m6,0) c_m6,
    coalesce(c_m7,0) c_m7,
    coalesce(c_m8,0) c_m8,
    coalesce(c_m9,0) c_m9,
    coalesce(c_m10,0) c_m10,
    coalesce(c_m11,0) c_m11,
    coalesce(c_m12,0) c_m12
from  sum_day aa
    left join (
    select extract(year from CM_REGISTER_DATETIME) as c_yy,
    count(*) c_tt,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 1) then (1) else (0) end) c_m1,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 2) then (1) else (0) end) c_m2,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 3) then (1) else (0) end) c_m3,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 4) then (1) else (0) end) c_m4,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 5) then (1) else (0) end) c_m5,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 6) then (1) else (0) end) c_m6,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 7) then (1) else (0) end) c_m7,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 8) then (1) else (0) end) c_m8,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 9) then (1) else (0) end) c_m9,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 10) then (1) else (0) end) c_m10,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 11) then (1) else (0) end) c_m11,
    sum(case when (extract(month from CM_REGISTER_DATETIME) = 12) then (1) else (0) end) c_m12
    from christ_member cm
    where 1=1
        {1}
    group by extract(year from CM_REGISTER_DATETIME)
) bb on (aa.yy = bb.c_yy)
order by aa.yy desc
", syy, syycs);

            // The same join at year-month grain: the syymm grid is matched on both year and month,
            // so every listed month yields one row, with 0 when nothing was registered then. Rows
            // are ordered by year descending, then month ascending.
            cmd2.CommandText = string.Format(@"
with sum_day as ( {0} ) 
select    aa.yy c_yy, aa.mm c_mm, coalesce(bb.c_tt, 0) c_tt
from sum_day aa
    left join (
    select
       extract(year from CM_REGISTER_DATETIME) as c_yy,
       extract(month from CM_REGISTER_DATETIME) as c_mm,
       lpad(extract(month from CM_REGISTER_DATETIME), 2, '0') as c_mm_t,
        count(*) c_tt
    from christ_member cm
    where 1=1 
            {1}
    group by extract(year from CM_REGISTER_DATETIME),
             extract(month from CM_REGISTER_DATETIME)
) bb on (aa.yy = bb.c_yy and aa.mm = bb.c_mm)
order by aa.yy desc, aa.mm asc
", syymm, bsyycs);

            try {
                // As in the monthly method, BeginTransaction needs the connection to be open after
                // this call.
                CommUtility.fClose_mSystem_DbConnect(conn, this.dbConDataHelper.databaseServerType);
                FbTransaction tran = conn.BeginTransaction();
                cmd.Transaction = tran;
                cmd2.Transaction = tran;
                try {

                    // Values follow yyData's column order: year, total, then months 1 to 12.
                    FbDataReader rdr = cmd.ExecuteReader();
                    while (rdr.Read()) {
                        //신급 등록 활성화 - 신급 등록 관리 통합화면용.
                        yyData.Rows.Add(
                            rdr["C_YY"],
                            rdr["C_TT"],
                            rdr["C_M1"], rdr["C_M2"], rdr["C_M3"], rdr["C_M4"], rdr["C_M5"], rdr["C_M6"], rdr["C_M7"], rdr["C_M8"], rdr["C_M9"], rdr["C_M10"], rdr["C_M11"], rdr["C_M12"]);
                    }
                    // The second reader is opened only after the first loop has read every yearly
                    // row.
                    rdr = cmd2.ExecuteReader();
                    // TITLE is the unpadded month number from the grid plus addTxt, so month 1
                    // gives "1" followed by the suffix.
                    while (rdr.Read()) {
                        //신급 등록 활성화 - 신급 등록 관리 통합화면용.
                        yymmData.Rows.Add(
                            rdr["C_MM"].ToString() + addTxt, 
                            rdr["C_YY"], rdr["C_MM"], rdr["C_TT"]);
                    }

                    // Commit ends the read-only transaction once both tables are filled.
                    tran.Commit();
                }
                catch (Exception ex) {
                    // The rollback and rethrow keep the original exception as the inner exception,
                    // and the outer catch adds the message prefix.
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally {
                // This runs on both paths and disposes both commands before the connection is
                // released.
                if (cmd != null) { cmd.Dispose(); cmd = null; cmd2.Dispose(); cmd2 = null; }
                if (conn != null) { if (conn.State != ConnectionState.Closed) conn.Close(); conn.Dispose(); conn = null; }
            }

            // The tables are returned even when a period had no registrations, because the grid
            // rows carry zeros.
            return btns;
        }
    }
}
