/*
 * Firebird data-access methods for a partial DbCmdHelper class. One method counts christ_member
 * registrations for a given year and month as a single summary row and as 32 per-day rows. Two
 * methods write and read the 'LITEM8AUTH' row of CODE_DEFINE, encoding or decoding it through
 * Auth_LiteM8_Certi_Process. Two methods copy the CUSTOMER_MEMBER row with SEQ 0 into
 * caller-supplied objects, and a last method hands site info on to mCustomer_Master_Update. Each
 * database method takes its own connection from dbConDataHelper and runs the CommUtility helper,
 * then begins a transaction, executes, and commits or rolls back, wrapping any error and disposing
 * everything in finally.
 */
using ChurchManager.Library;

using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// 월별 신도 통계 리스트
        /// </summary>
        /// <param name="argYear"></param>
        /// <param name="argMonth"></param>
        /// <returns></returns>
        protected internal List<DataTable> FCM_NewMember_Log_MonthData_Select(int argYear, int argMonth)
        {
            // The first result table holds, for each query row, the year, month, days in month,
            // total and 32 per-day count columns M1 to M32, which are filled from C_D1 to C_D32 by
            // position.
            DataTable _monthlyDataTable = new DataTable();

            _monthlyDataTable.Columns.AddRange(new DataColumn[] {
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
            // YY may never be null; the monthly query always supplies it from its sum_day CTE, so
            // adding the row succeeds even for a month with no registrations.
            _monthlyDataTable.Columns["YY"].AllowDBNull = false;

            // The loop runs from index 1 to Count - 2; with 36 columns this covers MM through M31
            // and gives them a default of 0, while YY (index 0) and M32 (index 35) get none.
            // Rows.Add below supplies every column, so these defaults only matter for rows created
            // some other way.
            for (int col_index = 1; col_index < _monthlyDataTable.Columns.Count - 1; col_index++)
            {
                _monthlyDataTable.Columns[col_index].DefaultValue = 0;
            }

            // The second result table has one row per day slot; YY, MM and DD have no type given,
            // so DataColumn makes them strings, which matches the ToString() values written into
            // them later.
            DataTable _dailyDataTable = new DataTable();

            _dailyDataTable.Columns.AddRange(new DataColumn[]{
                new DataColumn("YY"),
                new DataColumn("MM"),
                new DataColumn("DAYS", typeof(int)),
                new DataColumn("DD"),
                new DataColumn("TT", typeof(int))
            });

            // All four of these columns are required; TT is the only column with a default (0).
            _dailyDataTable.Columns["YY"].AllowDBNull = false;
            _dailyDataTable.Columns["MM"].AllowDBNull = false;
            _dailyDataTable.Columns["DAYS"].AllowDBNull = false;
            _dailyDataTable.Columns["DD"].AllowDBNull = false;
            _dailyDataTable.Columns["TT"].DefaultValue = 0;

            // Both tables go into the list before they are filled; because the list holds the same
            // table objects, the list returned at the end carries the filled tables, monthly at
            // index 0 and daily at index 1.
            List<DataTable> dData = new List<DataTable>();
            dData.Add(_monthlyDataTable);
            dData.Add(_dailyDataTable);
            string strSQL = "";
            strSQL = "";
            // This WHERE fragment is inserted as {0} after "where 1=1" in both queries and limits
            // christ_member rows to the requested year and month. The values come from int
            // parameters, so only their digits reach the SQL text; for example (2024, 3) gives
            // "... = 2024 and extract(month ...) = 3".
            strSQL += string.Format(" and extract(year from cm_register_datetime) = {0} and extract(month from cm_register_datetime) = {1}"
                , argYear.ToString(), argMonth.ToString());

            // Each call gets its own connection, which both commands and the transaction use; it
            // is closed and disposed in the finally block.
            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            
            //지정한 해 달의 총인원수
            FbCommand f_oSqlCommandM = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommandM.CommandType = CommandType.Text;
            
            //지정한 해 달 일별 인원수
            FbCommand f_oSqlCommandD = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommandD.CommandType = CommandType.Text;

            // The monthly query builds sum_day by selecting the requested year and month once from
            // rdb$database, Firebird's one-row system table, and left-joins the grouped counts, so
            // it always returns exactly one row. coalesce turns a month with no registrations into
            // zeros instead of nulls. Each c_dN adds 1 for a row registered on day N; no date has
            // day 32, so c_d32 is always 0.
            f_oSqlCommandM.CommandText = string.Format(@"
with sum_day as ( select {1} b_yy, {2} b_mm from rdb$database )
select aa.b_yy c_yy, aa.b_mm c_mm, coalesce(bb.c_tt, 0) c_tt
    ,coalesce(bb.c_d1, 0) c_d1
    ,coalesce(bb.c_d2, 0) c_d2
    ,coalesce(bb.c_d3, 0) c_d3
    ,coalesce(bb.c_d4, 0) c_d4
    ,coalesce(bb.c_d5, 0) c_d5
    ,coalesce(bb.c_d6, 0) c_d6
    ,coalesce(bb.c_d7, 0) c_d7
    ,coalesce(bb.c_d8, 0) c_d8
    ,coalesce(bb.c_d9, 0) c_d9
    ,coalesce(bb.c_d10, 0) c_d10
    ,coalesce(bb.c_d11, 0) c_d11
    ,coalesce(bb.c_d12, 0) c_d12
    ,coalesce(bb.c_d13, 0) c_d13
    ,coalesce(bb.c_d14, 0) c_d14
    ,coalesce(bb.c_d15, 0) c_d15
    ,coalesce(bb.c_d16, 0) c_d16
    ,coalesce(bb.c_d17, 0) c_d17
    ,coalesce(bb.c_d18, 0) c_d18
    ,coalesce(bb.c_d19, 0) c_d19
    ,coalesce(bb.c_d20, 0) c_d20
    ,coalesce(bb.c_d21, 0) c_d21
    ,coalesce(bb.c_d22, 0) c_d22
    ,coalesce(bb.c_d23, 0) c_d23
    ,coalesce(bb.c_d24, 0) c_d24
    ,coalesce(bb.c_d25, 0) c_d25
    ,coalesce(bb.c_d26, 0) c_d26
    ,coalesce(bb.c_d27, 0) c_d27
    ,coalesce(bb.c_d28, 0) c_d28
    ,coalesce(bb.c_d29, 0) c_d29
    ,coalesce(bb.c_d30, 0) c_d30
    ,coalesce(bb.c_d31, 0) c_d31
    ,coalesce(bb.c_d32, 0) c_d32
from sum_day aa
    left join (
select
        extract(year from CM_REGISTER_DATETIME) as c_yy,
        extract(month from CM_REGISTER_DATETIME) as c_mm,
        count(*) c_tt,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 1) then (1) else (0) end) c_d1,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 2) then (1) else (0) end) c_d2,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 3) then (1) else (0) end) c_d3,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 4) then (1) else (0) end) c_d4,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 5) then (1) else (0) end) c_d5,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 6) then (1) else (0) end) c_d6,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 7) then (1) else (0) end) c_d7,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 8) then (1) else (0) end) c_d8,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 9) then (1) else (0) end) c_d9,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 10) then (1) else (0) end) c_d10,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 11) then (1) else (0) end) c_d11,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 12) then (1) else (0) end) c_d12,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 13) then (1) else (0) end) c_d13,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 14) then (1) else (0) end) c_d14,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 15) then (1) else (0) end) c_d15,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 16) then (1) else (0) end) c_d16,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 17) then (1) else (0) end) c_d17,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 18) then (1) else (0) end) c_d18,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 19) then (1) else (0) end) c_d19,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 20) then (1) else (0) end) c_d20,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 21) then (1) else (0) end) c_d21,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 22) then (1) else (0) end) c_d22,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 23) then (1) else (0) end) c_d23,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 24) then (1) else (0) end) c_d24,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 25) then (1) else (0) end) c_d25,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 26) then (1) else (0) end) c_d26,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 27) then (1) else (0) end) c_d27,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 28) then (1) else (0) end) c_d28,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 29) then (1) else (0) end) c_d29,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 30) then (1) else (0) end) c_d30,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 31) then (1) else (0) end) c_d31,
    sum(case when (extract(day from CM_REGISTER_DATETIME) = 32) then (1) else (0) end) c_d32
    from christ_member cm
    where 1=1
        {0}
    group by extract(year from CM_REGISTER_DATETIME), extract(month from CM_REGISTER_DATETIME)
) bb on ( aa.b_yy = bb.c_yy and aa.b_mm = bb.c_mm)
 ",strSQL, argYear.ToString(), argMonth.ToString());

            // The daily query's CTE unions 32 slots for days 1 to 32 of the requested month and
            // left-joins the per-day counts. It therefore returns 32 rows ordered by day even for
            // a shorter month, with 0 where nobody registered. For February 2023, DAYS is 28 and
            // slots 29 to 32 all count 0.
            f_oSqlCommandD.CommandText = string.Format(@"
with sum_day as (
              select {1} b_yy, {2} b_mm, 1 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 2 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 3 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 4 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 5 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 6 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 7 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 8 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 9 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 10 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 11 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 12 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 13 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 14 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 15 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 16 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 17 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 18 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 19 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 20 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 21 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 22 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 23 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 24 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 25 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 26 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 27 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 28 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 29 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 30 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 31 b_dd from rdb$database
    union all select {1} b_yy, {2} b_mm, 32 b_dd from rdb$database
)
select aa.b_yy c_yy, aa.b_mm c_mm, aa.b_dd c_dd, coalesce(c_tt, 0) c_tt
from sum_day aa
    left join (
select
    extract(year from CM_REGISTER_DATETIME) as c_yy,
    extract(month from CM_REGISTER_DATETIME) as c_mm,
    extract(day from CM_REGISTER_DATETIME) as c_dd,
    count(*) c_tt
from christ_member cm
where 1=1
    {0}
group by extract(year from CM_REGISTER_DATETIME), extract(month from CM_REGISTER_DATETIME), extract(day from CM_REGISTER_DATETIME)
    ) bb  on (aa.b_yy = bb.c_yy and aa.b_mm = bb.c_mm and aa.b_dd = bb.c_dd)
order by aa.b_mm, aa.b_dd "
                , strSQL, argYear.ToString(), argMonth.ToString());

            try
            {
                // The shared CommUtility helper is applied to the connection, with the configured
                // server type, before the transaction begins; every database method in this file
                // follows this same order.
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                // Both reads run under this one transaction, which is committed after reading or
                // rolled back on any error.
                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommandM.Transaction = f_mSystem_DbTransaction;
                f_oSqlCommandD.Transaction = f_mSystem_DbTransaction;
                
                // DateTime.DaysInMonth throws ArgumentOutOfRangeException for a month outside 1 to
                // 12 or a year outside 1 to 9999. That error skips the inner catch and reaches the
                // outer one, which rethrows it with the database-settings prefix. For example,
                // (2024, 2) gives 29 and (2023, 2) gives 28.
                int cntDays = DateTime.DaysInMonth(argYear, argMonth);
                try
                {
                    FbDataReader f_oSqlDataReader = f_oSqlCommandM.ExecuteReader();
                    while (f_oSqlDataReader.Read())
                    {
                        // Values are added by position: C_YY, C_MM, cntDays, C_TT, then C_D1 to
                        // C_D32 land in YY, MM, DAYS, TT and M1 to M32. The reader list and the
                        // table's column order must therefore stay aligned.
                        _monthlyDataTable.Rows.Add(
                              f_oSqlDataReader["C_YY"],
                              f_oSqlDataReader["C_MM"],
                              cntDays,
                              f_oSqlDataReader["C_TT"],
                              f_oSqlDataReader["C_D1"],
                              f_oSqlDataReader["C_D2"],
                              f_oSqlDataReader["C_D3"],
                              f_oSqlDataReader["C_D4"],
                              f_oSqlDataReader["C_D5"],
                              f_oSqlDataReader["C_D6"],
                              f_oSqlDataReader["C_D7"],
                              f_oSqlDataReader["C_D8"],
                              f_oSqlDataReader["C_D9"],
                              f_oSqlDataReader["C_D10"],
                              f_oSqlDataReader["C_D11"],
                              f_oSqlDataReader["C_D12"],
                              f_oSqlDataReader["C_D13"],
                              f_oSqlDataReader["C_D14"],
                              f_oSqlDataReader["C_D15"],
                              f_oSqlDataReader["C_D16"],
                              f_oSqlDataReader["C_D17"],
                              f_oSqlDataReader["C_D18"],
                              f_oSqlDataReader["C_D19"],
                              f_oSqlDataReader["C_D20"],
                              f_oSqlDataReader["C_D21"],
                              f_oSqlDataReader["C_D22"],
                              f_oSqlDataReader["C_D23"],
                              f_oSqlDataReader["C_D24"],
                              f_oSqlDataReader["C_D25"],
                              f_oSqlDataReader["C_D26"],
                              f_oSqlDataReader["C_D27"],
                              f_oSqlDataReader["C_D28"],
                              f_oSqlDataReader["C_D29"],
                              f_oSqlDataReader["C_D30"],
                              f_oSqlDataReader["C_D31"],
                              f_oSqlDataReader["C_D32"]);
                    }

                    // The reader variable is reused for the daily command. Each row lands as YY,
                    // MM, DAYS, DD, TT, with the year, month and day converted to strings for the
                    // untyped columns.
                    f_oSqlDataReader = f_oSqlCommandD.ExecuteReader();
                    while (f_oSqlDataReader.Read())
                    {
                        _dailyDataTable.Rows.Add(
                             f_oSqlDataReader["C_YY"].ToString(),
                             f_oSqlDataReader["C_MM"].ToString(),
                             cntDays,
                             f_oSqlDataReader["C_DD"].ToString(),
                             f_oSqlDataReader["C_TT"]
                            );
                    }

                    // Commit runs only after both tables are filled; at this point the list holds
                    // one monthly row and 32 daily rows.
                    f_mSystem_DbTransaction.Commit();
                }
                catch (System.Exception exception)
                {
                    // Any failure while reading is rolled back and rethrown with its original
                    // message; the outer catch then adds the database-settings prefix before the
                    // error reaches the caller.
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                // Both commands are created before the try block, so neither is null when this
                // finally runs; the daily command is disposed together with the monthly one.
                if (f_oSqlCommandM != null)
                {
                    f_oSqlCommandM.Dispose();
                    f_oSqlCommandM = null;

                    f_oSqlCommandD.Dispose();
                    f_oSqlCommandD = null;
                }
                // The connection is closed if still open and then disposed, whether the method
                // returns or throws.
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }
            return dData;
        }

        /// <summary>
        /// 목회자 라이센스 인증 저장하기
        /// </summary>
        /// <param name="argUseCerti">인증 모델</param>
        /// <returns></returns>
        protected internal int auth_LiteM8_Certi_Update(Auth_LiteM9_Certification argUseCerti)
        {
            // A null model is rejected before any connection is requested.
            if (argUseCerti == null)
                throw new System.Exception("수정 데이터가 잘못되었습니다.");

            // This value is returned only on success, where it holds the number of updated rows
            // (at least 1); every other path throws.
            int RetValue = -1;

            // The process object receives the model and encodes it. Index 0 of the returned array
            // is written to CD_ADD_BOB1 and index 1 to CD_ADD_BOB2, so at least two elements are
            // required.
            Auth_LiteM8_Certi_Process auth_Process = new Auth_LiteM8_Certi_Process();
            auth_Process.auth_Info = argUseCerti;

            string[] enStrings = auth_Process._init_Encoding_obj();

            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            // The two encoded strings are written to the CODE_DEFINE row whose code is
            // 'LITEM8AUTH'. They are bound as VarChar parameters, and auth_LiteM8_Certi_Select
            // reads the same two columns back.
            f_oSqlCommand.CommandText = " UPDATE CODE_DEFINE SET CD_ADD_BOB1 = @CD_ADD_BOB1, CD_ADD_BOB2 = @CD_ADD_BOB2 WHERE ( CD_CODE = 'LITEM8AUTH' ) ";

            f_oSqlCommand.Parameters.Add("@CD_ADD_BOB1", FbDbType.VarChar);
            f_oSqlCommand.Parameters.Add("@CD_ADD_BOB2", FbDbType.VarChar);

            f_oSqlCommand.Parameters["@CD_ADD_BOB1"].Value = enStrings[0];
            f_oSqlCommand.Parameters["@CD_ADD_BOB2"].Value = enStrings[1];

            try
            {
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    RetValue = f_oSqlCommand.ExecuteNonQuery();
                    // Zero affected rows means no 'LITEM8AUTH' row exists. The UPDATE never
                    // creates the row, so it must already be present. Throwing here sends control
                    // to the inner catch, which rolls back; the caller then sees the message with
                    // the database-settings prefix.
                    if (RetValue == 0)
                    {
                        throw new Exception("인증정보가 잘못되었습니다. \n 잠시후에 다시 시도하여 주세요");
                    }
                    f_mSystem_DbTransaction.Commit();
                }
                catch (System.Exception exception)
                {
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }
            return RetValue;
        }

        /// <summary>
        /// 목회자 ELSAFEN 사이트 라이센스 인증 가져오기
        /// </summary>
        /// <param name="argCustomerID">고객 ID</param>
        /// <returns></returns>
        protected internal Auth_LiteM9_Certification auth_LiteM8_Certi_Select(string argCustomerID)
        {            
            // This reads the two stored values from the 'LITEM8AUTH' row that
            // auth_LiteM8_Certi_Update writes.
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" SELECT CD_ADD_BOB1, CD_ADD_BOB2 ");
            strSQL.Append(" FROM CODE_DEFINE WHERE ( CD_CODE = 'LITEM8AUTH' ) ");

            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            f_oSqlCommand.CommandText = strSQL.ToString();
            // These stay null when no matching row exists and are then passed to the decoder as
            // null.
            object enString1 = null;
            object enString2 = null;
            try
            {
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    FbDataReader reader = f_oSqlCommand.ExecuteReader();

                    // If several rows match, each pass overwrites both values, so the last row
                    // read wins.
                    while (reader.Read())
                    {
                        enString1 = reader["CD_ADD_BOB1"];
                        enString2 = reader["CD_ADD_BOB2"];
                    }
                    // The query only reads, so the commit just ends the transaction; the reader is
                    // closed after it.
                    f_mSystem_DbTransaction.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (System.Exception exception)
                {
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }

            // Decoding happens after the connection is disposed and outside the try blocks, so an
            // exception thrown while decoding reaches the caller without the database-settings
            // prefix. The customer ID is passed in with both stored values, and the model the
            // process object builds is returned.
            Auth_LiteM8_Certi_Process auth_Process = new Auth_LiteM8_Certi_Process();
            auth_Process._init_decoding_obj(argCustomerID, enString1, enString2);
            return auth_Process.auth_Info;
        }
   
        
        
        /// <summary>
        /// This fills the two supplied objects from the CUSTOMER_MEMBER row with SEQ 0: company
        /// fields go into arg_CropInfo and contact fields into arg_ManagerInfo. It returns true
        /// once the read commits, even when no row matched and the objects keep their earlier
        /// values; failures throw instead of returning false.
        /// </summary>
        internal bool mCustomer_Info_Select(App_Member_CropInfo arg_CropInfo, App_Member_ManagerInfo arg_ManagerInfo)
        {
            // Replacing a null argument here only changes the local parameter. The caller's
            // variable stays null and gets no data back, so callers must pass existing instances
            // to see results.
            if (arg_CropInfo == null)
                arg_CropInfo = new App_Member_CropInfo();

            if (arg_ManagerInfo == null)
                arg_ManagerInfo = new App_Member_ManagerInfo();

            bool returnValue = false;
            
            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            // This selects every column of the customer row keyed by SEQ 0;
            // mCustomer_SiteInfo_Select reads the same row.
            f_oSqlCommand.CommandText = " SELECT * FROM CUSTOMER_MEMBER WHERE ( SEQ = 0) ";

            
            try
            {
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    FbDataReader f_oSqlDataReader = f_oSqlCommand.ExecuteReader();
                    while (f_oSqlDataReader.Read())
                    {
                        // ToString() turns DBNull into an empty string. Each matching row
                        // overwrites all fields, so with several rows the last one wins.
                        arg_CropInfo.c_name = f_oSqlDataReader["C_NAME"].ToString();
                        arg_CropInfo.c_number= f_oSqlDataReader["C_NUMBER"].ToString();
                        arg_CropInfo.c_ceo= f_oSqlDataReader["C_CEO"].ToString();
                        arg_CropInfo.c_bizType= f_oSqlDataReader["C_BIZTYPE"].ToString();
                        arg_CropInfo.c_bizClass= f_oSqlDataReader["C_BIZCLASS"].ToString();
                        arg_CropInfo.c_address= f_oSqlDataReader["C_ADDRESS"].ToString();
                        arg_CropInfo.c_tel= f_oSqlDataReader["C_TEL_NO"].ToString();
                        arg_CropInfo.c_email = f_oSqlDataReader["C_ADDON_VAR1"].ToString();
                        // The image is read with an as-cast, so a database null leaves c_image_bm
                        // null instead of throwing; the update flag is reset to false on every
                        // read.
                        arg_CropInfo.c_image_bm = f_oSqlDataReader["C_IMAGE_BM"] as byte[];
                        arg_CropInfo.c_image_bm_update = false;
                        arg_ManagerInfo.m_name = f_oSqlDataReader["C_MANAGER"].ToString();
                        arg_ManagerInfo.m_duty = f_oSqlDataReader["C_DUTY"].ToString();
                        arg_ManagerInfo.m_tel = f_oSqlDataReader["C_M_TEL"].ToString();
                        arg_ManagerInfo.m_email = f_oSqlDataReader["C_M_EMAIL"].ToString();
                        // m_duty is assigned twice in this loop; this later value from C_M_DUTY
                        // replaces the C_DUTY value read above.
                        arg_ManagerInfo.m_duty = f_oSqlDataReader["C_M_DUTY"].ToString();
                    }
                    f_mSystem_DbTransaction.Commit();
                    // true is set right after the commit, before the reader is closed.
                    returnValue = true;
                    if (!f_oSqlDataReader.IsClosed)
                    {
                        f_oSqlDataReader.Close();
                        f_oSqlDataReader.Dispose();
                        f_oSqlDataReader = null;
                    }
                }
                catch (System.Exception exception)
                {
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// This copies C_ADDON_VAR2 and C_ADDON_VAR3 of the SEQ 0 CUSTOMER_MEMBER row into the
        /// caller's site object, using the same connection, transaction and cleanup sequence as
        /// mCustomer_Info_Select. true means the read committed, even when no row matched.
        /// </summary>
        internal bool mCustomer_SiteInfo_Select(App_Member_SiteInfo arg_SiteInfo)
        {
            // As in mCustomer_Info_Select, a replaced null stays local and returns nothing to the
            // caller.
            if (arg_SiteInfo == null)
                arg_SiteInfo= new App_Member_SiteInfo();

            bool returnValue = false;
            
            FbConnection f_mSystem_DbConnect = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand f_oSqlCommand = f_mSystem_DbConnect.CreateCommand();
            f_oSqlCommand.CommandType = CommandType.Text;

            f_oSqlCommand.CommandText = " SELECT * FROM CUSTOMER_MEMBER WHERE ( SEQ = 0) ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(f_mSystem_DbConnect, dbConDataHelper.databaseServerType);

                FbTransaction f_mSystem_DbTransaction = f_mSystem_DbConnect.BeginTransaction();
                f_oSqlCommand.Transaction = f_mSystem_DbTransaction;
                try
                {
                    FbDataReader f_oSqlDataReader = f_oSqlCommand.ExecuteReader();
                    while (f_oSqlDataReader.Read())
                    {
                        // Null columns become empty strings, and with several rows the last one
                        // read wins.
                        arg_SiteInfo.c_site_id = f_oSqlDataReader["C_ADDON_VAR2"].ToString();
                        arg_SiteInfo.c_site_pass = f_oSqlDataReader["C_ADDON_VAR3"].ToString();
                    }
                    f_mSystem_DbTransaction.Commit();
                    returnValue = true;
                    if (!f_oSqlDataReader.IsClosed)
                    {
                        f_oSqlDataReader.Close();
                        f_oSqlDataReader.Dispose();
                        f_oSqlDataReader = null;
                    }
                }
                catch (System.Exception exception)
                {
                    f_mSystem_DbTransaction.Rollback();
                    throw new Exception(exception.Message, exception);
                }
            }
            catch (System.Exception exception)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exception.Message, exception);
            }
            finally
            {
                if (f_oSqlCommand != null)
                {
                    f_oSqlCommand.Dispose();
                    f_oSqlCommand = null;
                }
                if (f_mSystem_DbConnect != null)
                {
                    if (f_mSystem_DbConnect.State != ConnectionState.Closed)
                        f_mSystem_DbConnect.Close();

                    f_mSystem_DbConnect.Dispose();
                    f_mSystem_DbConnect = null;
                }
            }

            return returnValue;
        }


        /// <summary>
        /// This wraps mCustomer_Master_Update, passing the site object as the third argument and
        /// null for the other eight, and returns its result unchanged. A null argument is swapped
        /// for a new empty object first, so the master update always receives a non-null site
        /// object.
        /// </summary>
        internal bool mCustomer_SiteInfo_Update(App_Member_SiteInfo arg_SiteInfo)
        {
            if (arg_SiteInfo == null)
                arg_SiteInfo = new App_Member_SiteInfo();

            return mCustomer_Master_Update(null, null, arg_SiteInfo, null, null, null, null, null, null);
        }
    }
}
