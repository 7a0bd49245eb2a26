/*
 * Loads a year of monthly attendance figures for worship services into a caller's DataTable, and
 * stores one day's attendance totals for a single worship service, both through Firebird commands.
 * The read path builds one SQL text from the year and the optional member and service filters. It
 * copies the rows it reads into the table and derives a percentage column for each row. The write
 * path checks inside a transaction whether a row already exists for the day and service, then
 * updates that row or inserts a new one. Each method creates, uses and disposes its own
 * connection, so no connection state carries over between calls.
 */
using FirebirdSql.Data.FirebirdClient;

using System;
using System.Data;
using System.Linq;
using System.Text;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Fills argData with one row per worship service and attendance record for argYear.
        /// argData must already contain every column assigned below, from GRID_CHECKED to
        /// C_WMTT_RATE, because the DataRow indexers fail on a missing column. On success it
        /// returns true; any database or mapping failure is thrown as an exception instead of being
        /// returned as false.
        /// </summary>
        protected internal bool fAttend_StaticDataTo_Month_Select(DataTable argData, string argWorshipWT, short argYear, long? argCmSeq, int? argCwsSeq = null)
        {
            // A null table cannot be filled, so the method stops here before it opens any
            // connection.
            if (argData == null)
            {
                throw new Exception("데이터 테이블이 절정되지 않았습니다. [ER2641]");
            }

            // The table is emptied before the query runs, so earlier rows are gone even if the
            // query later fails.
            argData.Clear();

            if (string.IsNullOrWhiteSpace(argWorshipWT) == true)
            {
                // A blank argument becomes "C01", so the worship-type filter below is always
                // applied.
                argWorshipWT = "C01";
            }

            FbConnection _fsscon = (FbConnection)this.dbConDataHelper.fGetSqlConnion();
            FbCommand _fbcmd = _fsscon.CreateCommand();

            _fbcmd.CommandType = CommandType.Text;

            StringBuilder _sbSQL = new StringBuilder();
            // Appended after the built SQL text, so rows come back sorted by service name.
            string _OrderBy = " order by cws.cws_name ";

            string _sWorship = "";
            if (string.IsNullOrWhiteSpace(argWorshipWT) == false)
            {
                _sWorship = " and cws.cws_wt=@cws_wt ";
                // Only this value is sent as a command parameter; the year, member and service
                // values are formatted into the SQL text itself.
                _fbcmd.Parameters.Add(new FbParameter("@cws_wt", FbDbType.VarChar)).Value = argWorshipWT;
            }

            string _LogDate = "";
            string _sYearParam = "";

            // The year is a short, so its text is digits with an optional minus sign. It goes into
            // the join condition as a literal and also into each month subquery through
            // _sYearParam.
            _LogDate = string.Format(" and log1.c_date={0} ", argYear.ToString());
            _sYearParam = argYear.ToString();

            // The member and year conditions go into the ON clause of the left join, not into
            // WHERE. A service with no matching log row therefore still appears once, with null
            // C_UID, CM_SEQ and CM_NAME and with counts coalesced to 0.
            string _MemberPara = "";
            if (argCmSeq.HasValue == true)
            {
                _MemberPara = string.Format(" and log1.cm_seq={0} ", argCmSeq.ToString());
            }

            string _CwsPara = "";
            if (argCwsSeq.HasValue == true)
            {
                // Unlike the member filter, the service filter goes into WHERE, so it removes
                // whole services from the result.
                _CwsPara = string.Format(" and cws.cws_seq={0} ", argCwsSeq.ToString());
            }

            // {0} is the year in every month subquery, {1} and {2} join the ON clause, and {3} and
            // {4} join WHERE. Each c_wmN adds up the wK columns of that month's
            // sys_weekcount_month row for every cws_wmK flag equal to 1. For example, flags wm0=1
            // and wm3=1 with w0=4 and w3=5 give 9. If the month has no row, the subquery returns
            // null because coalesce sits inside it. c_wmtt adds the twelve subqueries, so one
            // missing month makes it null.
            _sbSQL.Append(string.Format(@"
select log1.c_uid, log1.cm_seq, log1.cm_name, log1.cws_seq, cws.cws_name, log1.c_date,
    coalesce(log1.c_tt, 0) c_tt,
    coalesce(log1.c_m1, 0) c_m1,
    coalesce(log1.c_m2, 0) c_m2,
    coalesce(log1.c_m3, 0) c_m3,
    coalesce(log1.c_m4, 0) c_m4,
    coalesce(log1.c_m5, 0) c_m5,
    coalesce(log1.c_m6, 0) c_m6,
    coalesce(log1.c_m7, 0) c_m7,
    coalesce(log1.c_m8, 0) c_m8,
    coalesce(log1.c_m9, 0) c_m9,
    coalesce(log1.c_m10, 0) c_m10,
    coalesce(log1.c_m11, 0) c_m11,
    coalesce(log1.c_m12, 0) c_m12,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal1.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal1.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal1.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal1.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal1.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal1.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal1.w6 else 0 end), 0) from  sys_weekcount_month cal1 where cal1.s_year={0} and cal1.s_month=1 )  as  c_wm1,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal2.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal2.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal2.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal2.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal2.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal2.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal2.w6 else 0 end), 0) from  sys_weekcount_month cal2 where cal2.s_year={0} and cal2.s_month=2 )  as  c_wm2,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal2.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal2.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal2.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal2.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal2.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal2.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal2.w6 else 0 end), 0) from  sys_weekcount_month cal2 where cal2.s_year={0} and cal2.s_month=3 )  as  c_wm3,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal4.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal4.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal4.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal4.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal4.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal4.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal4.w6 else 0 end), 0) from  sys_weekcount_month cal4 where cal4.s_year={0} and cal4.s_month=4 )  as  c_wm4,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal5.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal5.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal5.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal5.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal5.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal5.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal5.w6 else 0 end), 0) from  sys_weekcount_month cal5 where cal5.s_year={0} and cal5.s_month=5 )  as  c_wm5,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal6.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal6.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal6.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal6.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal6.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal6.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal6.w6 else 0 end), 0) from  sys_weekcount_month cal6 where cal6.s_year={0} and cal6.s_month=6 )  as  c_wm6,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal7.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal7.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal7.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal7.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal7.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal7.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal7.w6 else 0 end), 0) from  sys_weekcount_month cal7 where cal7.s_year={0} and cal7.s_month=7 )  as  c_wm7,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal8.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal8.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal8.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal8.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal8.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal8.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal8.w6 else 0 end), 0) from  sys_weekcount_month cal8 where cal8.s_year={0} and cal8.s_month=8 )  as  c_wm8,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal9.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal9.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal9.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal9.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal9.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal9.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal9.w6 else 0 end), 0) from  sys_weekcount_month cal9 where cal9.s_year={0} and cal9.s_month=9 )  as  c_wm9,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal10.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal10.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal10.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal10.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal10.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal10.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal10.w6 else 0 end), 0) from  sys_weekcount_month cal10 where cal10.s_year={0} and cal10.s_month=10 )  as  c_wm10,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal11.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal11.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal11.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal11.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal11.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal11.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal11.w6 else 0 end), 0) from  sys_weekcount_month cal11 where cal11.s_year={0} and cal11.s_month=11 )  as  c_wm11,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal12.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal12.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal12.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal12.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal12.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal12.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal12.w6 else 0 end), 0) from  sys_weekcount_month cal12 where cal12.s_year={0} and cal12.s_month=12 )  as  c_wm12,
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal1.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal1.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal1.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal1.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal1.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal1.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal1.w6 else 0 end), 0) from  sys_weekcount_month cal1 where cal1.s_year={0} and cal1.s_month=1 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal2.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal2.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal2.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal2.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal2.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal2.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal2.w6 else 0 end), 0) from  sys_weekcount_month cal2 where cal2.s_year={0} and cal2.s_month=2 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal2.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal2.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal2.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal2.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal2.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal2.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal2.w6 else 0 end), 0) from  sys_weekcount_month cal2 where cal2.s_year={0} and cal2.s_month=3 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal4.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal4.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal4.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal4.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal4.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal4.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal4.w6 else 0 end), 0) from  sys_weekcount_month cal4 where cal4.s_year={0} and cal4.s_month=4 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal5.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal5.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal5.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal5.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal5.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal5.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal5.w6 else 0 end), 0) from  sys_weekcount_month cal5 where cal5.s_year={0} and cal5.s_month=5 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal6.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal6.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal6.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal6.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal6.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal6.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal6.w6 else 0 end), 0) from  sys_weekcount_month cal6 where cal6.s_year={0} and cal6.s_month=6 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal7.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal7.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal7.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal7.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal7.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal7.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal7.w6 else 0 end), 0) from  sys_weekcount_month cal7 where cal7.s_year={0} and cal7.s_month=7 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal8.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal8.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal8.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal8.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal8.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal8.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal8.w6 else 0 end), 0) from  sys_weekcount_month cal8 where cal8.s_year={0} and cal8.s_month=8 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal9.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal9.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal9.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal9.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal9.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal9.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal9.w6 else 0 end), 0) from  sys_weekcount_month cal9 where cal9.s_year={0} and cal9.s_month=9 ) +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal10.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal10.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal10.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal10.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal10.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal10.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal10.w6 else 0 end), 0) from  sys_weekcount_month cal10 where cal10.s_year={0} and cal10.s_month=10 )  +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal11.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal11.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal11.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal11.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal11.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal11.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal11.w6 else 0 end), 0) from  sys_weekcount_month cal11 where cal11.s_year={0} and cal11.s_month=11 )  +
    (select first 1 coalesce((case when ( cws.cws_wm0=1) then cal12.w0 else 0 end) + (case when ( cws.cws_wm1=1) then cal12.w1 else 0 end) +(case when ( cws.cws_wm2=1) then cal12.w2 else 0 end) + (case when ( cws.cws_wm3=1) then cal12.w3 else 0 end) + (case when ( cws.cws_wm4=1) then cal12.w4 else 0 end) + (case when ( cws.cws_wm5=1) then cal12.w5 else 0 end) + (case when ( cws.cws_wm6=1) then cal12.w6 else 0 end), 0) from  sys_weekcount_month cal12 where cal12.s_year={0} and cal12.s_month=12 )  as  c_wmtt
    from christ_worship_sys cws
         left join dvc_lv1_attmon log1 on (log1.cws_seq=cws.cws_seq {1} {2})
    where 1=1 {3} {4}
        ", _sYearParam, _LogDate, _MemberPara, _sWorship, _CwsPara));

            // The final command is the select, the filters and the ORDER BY, in that order.
            _fbcmd.CommandText = _sbSQL.ToString() + _OrderBy;

            // Stays -1 unless the read loop and the commit both finish.
            int _result = -1;
            try
            {
                _fsscon.Open();

                // The read runs inside a transaction that is committed only after the last row has
                // been read.
                FbTransaction _fsstran = _fsscon.BeginTransaction();
                _fbcmd.Transaction = _fsstran;

                try
                {
                    FbDataReader _fsread = _fbcmd.ExecuteReader();

                    while (_fsread.Read())
                    {
                        DataRow _dr = argData.NewRow();

                        // The grid check flag always starts false; it is not read from the
                        // database.
                        _dr["GRID_CHECKED"] = false;

                        // For a service with no log row, this value and CM_SEQ and CM_NAME are
                        // DBNull.
                        _dr["C_UID"] = _fsread["C_UID"];

                        _dr["CM_SEQ"] = _fsread["CM_SEQ"];

                        _dr["CM_NAME"] = _fsread["CM_NAME"];

                        _dr["CWS_SEQ"] = _fsread["CWS_SEQ"];

                        _dr["CWS_NAME"] = _fsread["CWS_NAME"];

                        _dr["C_TT"] = _fsread["C_TT"];
                        _dr["C_M1"] = _fsread["C_M1"];
                        _dr["C_M2"] = _fsread["C_M2"];
                        _dr["C_M3"] = _fsread["C_M3"];
                        _dr["C_M4"] = _fsread["C_M4"];
                        _dr["C_M5"] = _fsread["C_M5"];
                        _dr["C_M6"] = _fsread["C_M6"];
                        _dr["C_M7"] = _fsread["C_M7"];
                        _dr["C_M8"] = _fsread["C_M8"];
                        _dr["C_M9"] = _fsread["C_M9"];
                        _dr["C_M10"] = _fsread["C_M10"];
                        _dr["C_M11"] = _fsread["C_M11"];
                        _dr["C_M12"] = _fsread["C_M12"];

                        _dr["C_WM1"] = _fsread["C_WM1"];
                        _dr["C_WM2"] = _fsread["C_WM2"];
                        _dr["C_WM3"] = _fsread["C_WM3"];
                        _dr["C_WM4"] = _fsread["C_WM4"];
                        _dr["C_WM5"] = _fsread["C_WM5"];
                        _dr["C_WM6"] = _fsread["C_WM6"];
                        _dr["C_WM7"] = _fsread["C_WM7"];
                        _dr["C_WM8"] = _fsread["C_WM8"];
                        _dr["C_WM9"] = _fsread["C_WM9"];
                        _dr["C_WM10"] = _fsread["C_WM10"];
                        _dr["C_WM11"] = _fsread["C_WM11"];
                        _dr["C_WM12"] = _fsread["C_WM12"];

                        // DBNull whenever any month of the year has no sys_weekcount_month row.
                        _dr["C_WMTT"] = _fsread["C_WMTT"];

                         // The rate stays 0 unless both the total and the expected count parse to
                         // positive numbers.
                         _dr["C_WMTT_RATE"] = 0;
                        decimal _dec_wmtt = 0.00M;
                        decimal _dec_wmtt2 = 0.00M;
                        decimal _dec_wmtt3 = 0.00M;
                        // The values are converted through ToString. A DBNull does not parse, so
                        // TryParse leaves the target at 0 and the rate stays 0.
                        decimal.TryParse(_dr["C_TT"].ToString(), out _dec_wmtt);
                        decimal.TryParse(_dr["C_WMTT"].ToString(), out _dec_wmtt2);

                        // Requiring both values to be positive keeps a zero denominator out of the
                        // division.
                        if (_dec_wmtt > 0 && _dec_wmtt2 > 0)
                        {
                            // Example: C_TT 7 and C_WMTT 9 give 77.777…, which is rounded to 77.8
                            // on the next line. No cap is applied, so a total above the expected
                            // count yields more than 100.
                            _dec_wmtt3 = _dec_wmtt / _dec_wmtt2 * 100;
                            // decimal.ToInt32 truncates toward zero, so the 77.8 from the rounding
                            // is stored as 77.
                            _dr["C_WMTT_RATE"] = decimal.ToInt32(Math.Round(_dec_wmtt3, 1));
                        }

                        argData.Rows.Add(_dr);
                    }

                    // Commits only after every row has been added to argData.
                    _fsstran.Commit();

                    // The reader is closed after the commit and only if it is still open.
                    if (_fsread.IsClosed == false)
                    {
                        _fsread.Close();
                        _fsread.Dispose();
                        _fsread = null;
                    }

                    if (argData != null)
                    {
                        _result = 1;
                    }
                }
                catch (Exception _ex)
                {
                    // Rolls back, closes the connection and rethrows with the same message. The
                    // outer catch then wraps this exception again.
                    _fsstran.Rollback();

                    if (_fsscon.State != ConnectionState.Closed)
                    {
                        _fsscon.Close();
                    }

                    throw new Exception(_ex.Message, _ex);
                }
            }
            catch (Exception _ex)
            {
                // Failures from opening, reading or mapping all reach the caller with this prefix,
                // the original message and the original exception as the inner exception.
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + _ex.Message, _ex);
            }
            finally
            {
                // Runs on both success and failure, and disposes the command before the connection
                // it was created from.
                if (_fbcmd != null)
                {
                    _fbcmd.Dispose();
                    _fbcmd = null;
                }

                if (_fsscon != null)
                {
                    if (_fsscon.State != ConnectionState.Closed)
                    {
                        _fsscon.Close();
                    }

                    _fsscon.Dispose();
                    _fsscon = null;
                }
            }

            // _result is positive only when the read completed, so in practice the method returns
            // true or throws.
            if (_result > 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Upserts one row of dvc_lv1_att_worship keyed by at_day and at_cws_seq, using counts and
        /// rates the caller has already computed. arg_att_chk goes to at_count, arg_att_total to
        /// at_total and rate_chk to at_rate. att_on and att_off go to the on and off counts, and
        /// rate_on and rate_off to their rates. It returns true on success; failures are thrown.
        /// </summary>
        protected internal bool fAttend_StaticDataTo_Worship_Date_Create(DateTime arg_Date, int arg_CwsCode, int arg_att_total, int arg_att_chk, int att_on, int att_off, int rate_chk, int rate_on, int rate_off)
        {
            string _ADDSQL = @"
 insert into dvc_lv1_att_worship (at_day, at_cws_seq, at_count, at_total, at_rate, at_chk_on, at_chk_off, at_chk_on_rate, at_chk_off_rate)
 values (@at_day, @cws_seq, @at_count, @at_total, @at_rate, @at_chk_on, @at_chk_off, @at_chk_on_rate, @at_chk_off_rate) ";

            // The key columns are rewritten with the same values used in the WHERE clause. If the
            // key matches more than one row, every matching row is updated.
            string _UPDESQL = @" 
                update dvc_lv1_att_worship set
                    at_day = @at_day,
                    at_cws_seq = @cws_seq,
                    at_count = @at_count,
                    at_total = @at_total,
                    at_rate = @at_rate,
                    at_chk_on = @at_chk_on,
                    at_chk_off = @at_chk_off,
                    at_chk_on_rate = @at_chk_on_rate,
                    at_chk_off_rate = @at_chk_off_rate
                where at_day = @at_day and at_cws_seq = @cws_seq";

            FbConnection _fsscon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            // Counts the rows already stored for this day and service, which decides between
            // update and insert.
            FbCommand _fbcmdCheck = _fsscon.CreateCommand();
            _fbcmdCheck.CommandType = CommandType.Text;
            _fbcmdCheck.CommandText = @" select count(*) cnt from dvc_lv1_att_worship att where att.at_day=@at_day and att.at_cws_seq=@cws_seq ";
            _fbcmdCheck.Parameters.Add(new FbParameter("@at_day", FbDbType.Date)).Value = arg_Date;
            _fbcmdCheck.Parameters.Add(new FbParameter("@cws_seq", FbDbType.Integer)).Value = arg_CwsCode;

            // All parameters are bound before the statement is chosen. The insert and update texts
            // use the same parameter names, so one set serves either text.
            FbCommand _fbcmdExec = _fsscon.CreateCommand();
            _fbcmdExec.CommandType = CommandType.Text;
            _fbcmdExec.CommandText = "";
            _fbcmdExec.Parameters.Add(new FbParameter("@at_day", FbDbType.Date)).Value = arg_Date;
            _fbcmdExec.Parameters.Add(new FbParameter("@cws_seq", FbDbType.Integer)).Value = arg_CwsCode;
            _fbcmdExec.Parameters.Add(new FbParameter("@at_count", FbDbType.Integer)).Value = arg_att_chk;
            _fbcmdExec.Parameters.Add(new FbParameter("@at_total", FbDbType.Integer)).Value = arg_att_total;
            _fbcmdExec.Parameters.Add(new FbParameter("@at_rate", FbDbType.Integer)).Value = rate_chk;
            _fbcmdExec.Parameters.Add(new FbParameter("@at_chk_on", FbDbType.Integer)).Value = att_on;
            _fbcmdExec.Parameters.Add(new FbParameter("@at_chk_off", FbDbType.Integer)).Value = att_off;
            _fbcmdExec.Parameters.Add(new FbParameter("@at_chk_on_rate", FbDbType.Integer)).Value = rate_on;
            _fbcmdExec.Parameters.Add(new FbParameter("@at_chk_off_rate", FbDbType.Integer)).Value = rate_off;

            try
            {
                // Called before the transaction starts. BeginTransaction requires _fsscon to be
                // open at that point.
                CommUtility.fClose_mSystem_DbConnect(_fsscon, dbConDataHelper.databaseServerType);

                // The existence check and the write share one transaction, so they commit or roll
                // back together.
                FbTransaction _fsstran = _fsscon.BeginTransaction();
                _fbcmdCheck.Transaction = _fsstran;
                _fbcmdExec.Transaction = _fsstran;

                try
                {
                    int _exist = Convert.ToInt32(_fbcmdCheck.ExecuteScalar());
                    // A count above zero selects the update; zero selects the insert.
                    if (_exist > 0)
                    {
                        _fbcmdExec.CommandText = _UPDESQL;
                    }
                    else
                    {
                        _fbcmdExec.CommandText = _ADDSQL;
                    }

                    _fbcmdExec.ExecuteNonQuery();

                    _fsstran.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back the check and the write, then rethrows. The outer catch adds the
                    // same prefix message as the read method.
                    _fsstran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception _ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + _ex.Message, _ex);
            }
            finally
            {
                // Closes the connection if it is still open and disposes it whether or not the
                // write succeeded.
                if (_fsscon != null)
                {
                    if (_fsscon.State != ConnectionState.Closed)
                    {
                        _fsscon.Close();
                    }

                    _fsscon.Dispose();
                    _fsscon = null;
                }
            }


            // Reached only when no exception was thrown, so the method never returns false.
            return true;
        }
    }
}
