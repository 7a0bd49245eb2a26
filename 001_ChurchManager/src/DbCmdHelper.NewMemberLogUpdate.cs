/*
 * Rebuilds and reads the new-member registration statistics kept in two summary tables in a
 * Firebird database. The update method recounts christ_member registrations for each year and
 * month, with a count for each day of the month, and writes them into matching rows of
 * dvc_lv1_cm_new_month. It then sums those monthly rows per year into dvc_lv1_cm_new_year, both
 * steps in one transaction, so the yearly rollup reads the monthly figures just written. The
 * select method reads the yearly table back as two DataTables: one row per year with twelve month
 * columns, and one row per year and month. Each method opens its own connection, runs under a
 * transaction, and closes and disposes everything in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region [DB - christ_member]

        /***************************************************/
        /*  DB TABLE: dvc_lv1_cm_new_year,  dvc_lv1_cm_new_month
        /***************************************************/

        protected internal bool fCM_NewMember_Log_YearData_Update(Nullable<Int32> argYear = null, Nullable<Int32> argMonth = null)
        {
            // Filter for the christ_member scan on the registration timestamp; it is appended
            // after "where 1=1", so an empty string means every registration is recounted.
            string wAddDtm = "";
            // Filter for the yearly rollup over the monthly table. It only ever gets the year,
            // never the month, so the rollup recomputes all twelve months of a year from whatever
            // the monthly table holds.
            string wAddNew = "";
            if (argYear.HasValue)
            {
                // For argYear 2023 this appends " and extract( year from cm.cm_register_datetime
                // )=2023 ", and the rollup filter becomes " and c_yy=2023 ".
                wAddDtm += string.Format(" and extract( year from cm.cm_register_datetime )={0} ", argYear.ToString());
                wAddNew += string.Format(" and c_yy={0} ", argYear.ToString());
            }
            if (argMonth.HasValue)
            {
                // A month given without a year narrows the recount to that month in every year,
                // while wAddNew stays empty, so the rollup then recalculates every year.
                wAddDtm += string.Format(" and extract( month from cm.cm_register_datetime )={0} ", argMonth.ToString());
            }

            // Both commands are created on the same connection so they can share the one
            // transaction started below.
            FbConnection hCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand hCmd = hCon.CreateCommand();
            hCmd.CommandType = CommandType.Text;
            FbCommand hExeCmd = hCon.CreateCommand();
            hExeCmd.CommandType = CommandType.Text;

            // Groups christ_member by registration year and month. uid joins the year with the
            // month padded to two digits, so March 2023 gives '202303'; each dN column counts
            // registrations on day N, and tt counts the whole month. Each grouped row is written
            // with an UPDATE keyed on c_uid, so only months that already have a row in
            // dvc_lv1_cm_new_month change. A month with no registrations in the filtered range
            // produces no group, and its row keeps its old counts.
            hExeCmd.CommandText = string.Format(@"
execute block
as
    declare variable cnt_uid varchar(10);
    declare variable cnt_yy integer;
    declare variable cnt_mm integer;
    declare variable cnt_tt integer;
    declare variable cnt_m1 integer;
    declare variable cnt_m2 integer;
    declare variable cnt_m3 integer;
    declare variable cnt_m4 integer;
    declare variable cnt_m5 integer;
    declare variable cnt_m6 integer;
    declare variable cnt_m7 integer;
    declare variable cnt_m8 integer;
    declare variable cnt_m9 integer;
    declare variable cnt_m10 integer;
    declare variable cnt_m11 integer;
    declare variable cnt_m12 integer;
    declare variable cnt_m13 integer;
    declare variable cnt_m14 integer;
    declare variable cnt_m15 integer;
    declare variable cnt_m16 integer;
    declare variable cnt_m17 integer;
    declare variable cnt_m18 integer;
    declare variable cnt_m19 integer;
    declare variable cnt_m20 integer;
    declare variable cnt_m21 integer;
    declare variable cnt_m22 integer;
    declare variable cnt_m23 integer;
    declare variable cnt_m24 integer;
    declare variable cnt_m25 integer;
    declare variable cnt_m26 integer;
    declare variable cnt_m27 integer;
    declare variable cnt_m28 integer;
    declare variable cnt_m29 integer;
    declare variable cnt_m30 integer;
    declare variable cnt_m31 integer;
begin
     for
with newcnt as (
    select
         extract( year from cm.cm_register_datetime ) || lpad(extract(month from cm.cm_register_datetime ), 2, '0' ) uid
        ,extract( year from cm.cm_register_datetime ) yy
        ,extract( month from cm.cm_register_datetime ) mm
        ,count(*) tt
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 1) then (1) else (0) end ),0) d1
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 2) then (1) else (0) end ),0) d2
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 3) then (1) else (0) end ),0) d3
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 4) then (1) else (0) end ),0) d4
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 5) then (1) else (0) end ),0) d5
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 6) then (1) else (0) end ),0) d6
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 7) then (1) else (0) end ),0) d7
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 8) then (1) else (0) end ),0) d8
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 9) then (1) else (0) end ),0) d9
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 10) then (1) else (0) end ),0) d10
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 11) then (1) else (0) end ),0) d11
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 12) then (1) else (0) end ),0) d12
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 13) then (1) else (0) end ),0) d13
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 14) then (1) else (0) end ),0) d14
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 15) then (1) else (0) end ),0) d15
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 16) then (1) else (0) end ),0) d16
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 17) then (1) else (0) end ),0) d17
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 18) then (1) else (0) end ),0) d18
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 19) then (1) else (0) end ),0) d19
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 20) then (1) else (0) end ),0) d20
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 21) then (1) else (0) end ),0) d21
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 22) then (1) else (0) end ),0) d22
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 23) then (1) else (0) end ),0) d23
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 24) then (1) else (0) end ),0) d24
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 25) then (1) else (0) end ),0) d25
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 26) then (1) else (0) end ),0) d26
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 27) then (1) else (0) end ),0) d27
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 28) then (1) else (0) end ),0) d28
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 29) then (1) else (0) end ),0) d29
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 30) then (1) else (0) end ),0) d30
        ,coalesce( sum( case when ( extract(day from cm.cm_register_datetime) = 31) then (1) else (0) end ),0) d31
    from christ_member cm
    where 1=1 {0}
    group by
        extract( year from cm.cm_register_datetime ), extract( month from cm.cm_register_datetime )
)
    select lv0.* from newcnt lv0
        
    into :cnt_uid, :cnt_yy, :cnt_mm, :cnt_tt,
            cnt_m1, cnt_m2, cnt_m3, cnt_m4, cnt_m5, cnt_m6, cnt_m7, cnt_m8, cnt_m9, cnt_m10, cnt_m11, cnt_m12, cnt_m13, cnt_m14, cnt_m15, cnt_m16, cnt_m17, cnt_m18, cnt_m19, cnt_m20, cnt_m21, cnt_m22, cnt_m23, cnt_m24, cnt_m25, cnt_m26, cnt_m27, cnt_m28, cnt_m29, cnt_m30, cnt_m31
    do
        begin
            update dvc_lv1_cm_new_month c
            set c.c_uid = :cnt_uid,
                c.c_yy = :cnt_yy,
                c.c_mm = :cnt_mm,
                c.c_tt = :cnt_tt,
                c.c_d1 = :cnt_m1,
                c.c_d2 = :cnt_m2,
                c.c_d3 = :cnt_m3,
                c.c_d4 = :cnt_m4,
                c.c_d5 = :cnt_m5,
                c.c_d6 = :cnt_m6,
                c.c_d7 = :cnt_m7,
                c.c_d8 = :cnt_m8,
                c.c_d9 = :cnt_m9,
                c.c_d10 = :cnt_m10,
                c.c_d11 = :cnt_m11,
                c.c_d12 = :cnt_m12,
                c.c_d13 = :cnt_m13,
                c.c_d14 = :cnt_m14,
                c.c_d15 = :cnt_m15,
                c.c_d16 = :cnt_m16,
                c.c_d17 = :cnt_m17,
                c.c_d18 = :cnt_m18,
                c.c_d19 = :cnt_m19,
                c.c_d20 = :cnt_m20,
                c.c_d21 = :cnt_m21,
                c.c_d22 = :cnt_m22,
                c.c_d23 = :cnt_m23,
                c.c_d24 = :cnt_m24,
                c.c_d25 = :cnt_m25,
                c.c_d26 = :cnt_m26,
                c.c_d27 = :cnt_m27,
                c.c_d28 = :cnt_m28,
                c.c_d29 = :cnt_m29,
                c.c_d30 = :cnt_m30,
                c.c_d31 = :cnt_m31
            where (c.c_uid = :cnt_uid) ;
        end
  suspend;
end ", wAddDtm);

            // Sums the monthly table per c_yy: tt adds up all monthly totals, and mK takes c_tt
            // from the rows whose c_mm is K. A year with month rows 1 and 2 holding 5 and 3 gives
            // tt 8, m1 5, m2 3 and zero elsewhere. The UPDATE is keyed on c_yy, so only years
            // already present in dvc_lv1_cm_new_year are written.
            hCmd.CommandText = string.Format(@"
execute block
as
    declare variable cnt_yy integer;
    declare variable cnt_tt integer;
    declare variable cnt_m1 integer;
    declare variable cnt_m2 integer;
    declare variable cnt_m3 integer;
    declare variable cnt_m4 integer;
    declare variable cnt_m5 integer;
    declare variable cnt_m6 integer;
    declare variable cnt_m7 integer;
    declare variable cnt_m8 integer;
    declare variable cnt_m9 integer;
    declare variable cnt_m10 integer;
    declare variable cnt_m11 integer;
    declare variable cnt_m12 integer;
begin
     for
with newcnt as (
    select
        C_YY yy
        ,SUM(C_TT) tt
        ,coalesce( sum( case when ( C_MM = 1) then C_TT else (0) end ),0) m1
        ,coalesce( sum( case when ( C_MM = 2) then C_TT else (0) end ),0) m2
        ,coalesce( sum( case when ( C_MM = 3) then C_TT else (0) end ),0) m3
        ,coalesce( sum( case when ( C_MM = 4) then C_TT else (0) end ),0) m4
        ,coalesce( sum( case when ( C_MM = 5) then C_TT else (0) end ),0) m5
        ,coalesce( sum( case when ( C_MM = 6) then C_TT else (0) end ),0) m6
        ,coalesce( sum( case when ( C_MM = 7) then C_TT else (0) end ),0) m7
        ,coalesce( sum( case when ( C_MM = 8) then C_TT else (0) end ),0) m8
        ,coalesce( sum( case when ( C_MM = 9) then C_TT else (0) end ),0) m9
        ,coalesce( sum( case when ( C_MM = 10) then C_TT else (0) end ),0) m10
        ,coalesce( sum( case when ( C_MM = 11) then C_TT else (0) end ),0) m11
        ,coalesce( sum( case when ( C_MM = 12) then C_TT else (0) end ),0) m12
    from DVC_LV1_CM_NEW_MONTH
    where 1=1 {0}
    group by
        C_YY
    )
    select lv0.* from newcnt lv0
    into :cnt_yy, :cnt_tt, :cnt_m1, :cnt_m2, :cnt_m3, :cnt_m4, :cnt_m5, :cnt_m6, :cnt_m7, :cnt_m8, :cnt_m9, :cnt_m10, :cnt_m11, :cnt_m12
    do
        begin
            update dvc_lv1_cm_new_year c
            set c.c_tt = :cnt_tt,
                c.c_m1 = :cnt_m1,
                c.c_m2 = :cnt_m2,
                c.c_m3 = :cnt_m3,
                c.c_m4 = :cnt_m4,
                c.c_m5 = :cnt_m5,
                c.c_m6 = :cnt_m6,
                c.c_m7 = :cnt_m7,
                c.c_m8 = :cnt_m8,
                c.c_m9 = :cnt_m9,
                c.c_m10 = :cnt_m10,
                c.c_m11 = :cnt_m11,
                c.c_m12 = :cnt_m12
            where (c.c_yy = :cnt_yy) ;
        end
  suspend;
end ", wAddNew);
            try
            {
                CommUtility.fClose_mSystem_DbConnect(hCon, dbConDataHelper.databaseServerType);
                // One transaction covers both statements, so a failure in either undoes both and
                // leaves the two tables consistent with each other.
                FbTransaction hTran = hCon.BeginTransaction();
                hCmd.Transaction = hTran;
                hExeCmd.Transaction = hTran;

                try
                {
                    // The monthly recount must run first, because the yearly rollup reads
                    // dvc_lv1_cm_new_month and, within the same transaction, sees the counts just
                    // written.
                    hExeCmd.ExecuteNonQuery();
                    hCmd.ExecuteNonQuery();

                    hTran.Commit();
                }
                catch (Exception e)
                {
                    // After the rollback, the rethrow keeps the original exception as the inner
                    // exception; the outer catch then wraps it once more.
                    hTran.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
            catch (Exception e)
            {
                // Every failure that reaches the caller carries this fixed prefix followed by the
                // inner message, including SQL errors rethrown from the inner block.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // Both commands are disposed together under the single null check on hExeCmd.
                if (hExeCmd != null)
                {
                    hExeCmd.Dispose();
                    hExeCmd = null;
                    hCmd.Dispose();
                    hCmd = null;
                }
                if (hCon != null)
                {
                    // Close is called only on a connection that is not already closed; the
                    // connection is disposed either way.
                    if (hCon.State != ConnectionState.Closed)
                    {
                        hCon.Close();
                    }
                    hCon.Dispose();
                    hCon = null;
                }
            }
            // Every failure ends in an exception, so whenever the method returns, the result is
            // true.
            return true;
        }

        /// <summary>
        /// Reads the yearly new-member statistics into a list of two DataTables. Index 0 holds one
        /// row per year with TT and M1 to M12, newest year first; index 1 holds one row per year
        /// and month, newest year first and months ascending. argYear selects a single year.
        /// argYearMinToMax, when not null, must have at least two elements, read as the lowest and
        /// highest year. When both are given, both conditions apply together.
        /// </summary>
        protected internal List<DataTable> fCM_NewMember_Log_YearData_LogType_Select(string argAddTxt, Nullable<Int32> argYear, List<int> argYearMinToMax)
        {
            // The trimmed argAddTxt is appended to the month number to build each TITLE; a null or
            // empty value leaves just the number.
            string wAddTag = "";
            if (string.IsNullOrEmpty(argAddTxt) == false)
            {
                wAddTag = argAddTxt.Trim();
            }
            DataTable wItem = new DataTable();
            wItem.Columns.AddRange(new DataColumn[]{
                new DataColumn("YY", typeof(Int32))
                ,new DataColumn("TT", typeof(Int32))
                ,new DataColumn("M1", typeof(Int32))
                ,new DataColumn("M2", typeof(Int32))
                ,new DataColumn("M3", typeof(Int32))
                ,new DataColumn("M4", typeof(Int32))
                ,new DataColumn("M5", typeof(Int32))
                ,new DataColumn("M6", typeof(Int32))
                ,new DataColumn("M7", typeof(Int32))
                ,new DataColumn("M8", typeof(Int32))
                ,new DataColumn("M9", typeof(Int32))
                ,new DataColumn("M10", typeof(Int32))
                ,new DataColumn("M11", typeof(Int32))
                ,new DataColumn("M12", typeof(Int32))
            });
            // Every row read from the year table must carry a year.
            wItem.Columns["YY"].AllowDBNull = false;
            for(int i=1; i< wItem.Columns.Count - 1; i++)
            {
                wItem.Columns[i].DefaultValue = 0;
            }

            // The second table holds the same figures unpivoted, one row per year and month, with
            // a label in TITLE.
            DataTable wSubItem = new DataTable();
            wSubItem.Columns.AddRange(new DataColumn[]{
                new DataColumn("TITLE", typeof(string))
                ,new DataColumn("YY", typeof(Int32))
                ,new DataColumn("MM", typeof(Int32))
                ,new DataColumn("TT", typeof(Int32))
            });
            wSubItem.Columns["YY"].AllowDBNull = false;
            wSubItem.Columns["MM"].AllowDBNull = false;
            wSubItem.Columns["TT"].DefaultValue = 0;

            // The order in the list is what callers index by: yearly table first, monthly table
            // second.
            List<DataTable> wItemRes = new List<DataTable>();
            wItemRes.Add(wItem);
            wItemRes.Add(wSubItem);
            
            // Two copies of the filter are needed because the first query names the year table aa,
            // while the second filters the unpivoted set named ab.
            string wParYear = "";
            string wParYear2 = "";
            if (argYear != null)
            {
                wParYear += string.Format(" and aa.c_yy={0} ", argYear.ToString());
                wParYear2 += string.Format(" and ab.c_yy={0} ", argYear.ToString());
            }
            if (argYearMinToMax != null)
            {
                // For argYearMinToMax [2020, 2023] this adds " and aa.c_yy between 2020 and 2023
                // ", so both bounds are inclusive.
                wParYear += string.Format(" and aa.c_yy between {0} and {1} ", argYearMinToMax[0].ToString(), argYearMinToMax[1].ToString());
                wParYear2 += string.Format(" and ab.c_yy between {0} and {1} ", argYearMinToMax[0].ToString(), argYearMinToMax[1].ToString());
            }

            FbConnection hCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand hCmd = hCon.CreateCommand();
            hCmd.CommandType = CommandType.Text;
            FbCommand hSubItemCmd = hCon.CreateCommand();
            hSubItemCmd.CommandType = CommandType.Text;

            hCmd.CommandText = string.Format(@"
select aa.c_yy, aa.c_tt, aa.c_m1, aa.c_m2, aa.c_m3, aa.c_m4, aa.c_m5, aa.c_m6, aa.c_m7, aa.c_m8, aa.c_m9, aa.c_m10, aa.c_m11, aa.c_m12
from dvc_lv1_cm_new_year aa
where 1=1 {0}
order by aa.c_yy desc", wParYear);

            // Turns each year row into twelve rows through a UNION ALL with one select per month
            // column, each tagging its column with its month number. The year filter is applied
            // after the union, so it covers all twelve parts alike.
            hSubItemCmd.CommandText = string.Format(@"
    with newcnt as (
                  select aa.c_yy c_yy, 1 c_mm, aa.c_m1 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 2 c_mm, aa.c_m2 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 3 c_mm, aa.c_m3 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 4 c_mm, aa.c_m4 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 5 c_mm, aa.c_m5 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 6 c_mm, aa.c_m6 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 7 c_mm, aa.c_m7 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 8 c_mm, aa.c_m8 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 9 c_mm, aa.c_m9 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 10 c_mm, aa.c_m10 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 11 c_mm, aa.c_m11 c_tt  from dvc_lv1_cm_new_year aa
        union all select aa.c_yy c_yy, 12 c_mm, aa.c_m12 c_tt  from dvc_lv1_cm_new_year aa
    )
    select c_yy, c_mm, c_tt from newcnt ab
    where 1=1 {0}
    order by ab.c_yy desc, ab.c_mm asc ", wParYear2);
            try
            {
                CommUtility.fClose_mSystem_DbConnect(hCon, dbConDataHelper.databaseServerType);
                // Both reads run under one transaction, which is committed once they finish.
                FbTransaction hTran = hCon.BeginTransaction();
                hCmd.Transaction = hTran;
                hSubItemCmd.Transaction = hTran;

                try
                {
                    // Values are copied in the table's column order: year, total, then months 1 to
                    // 12.
                    FbDataReader hFtr = hCmd.ExecuteReader();
                    while (hFtr.Read())
                    {
                        wItem.Rows.Add(hFtr["C_YY"], hFtr["C_TT"]
                            , hFtr["C_M1"], hFtr["C_M2"], hFtr["C_M3"]
                            , hFtr["C_M4"], hFtr["C_M5"], hFtr["C_M6"]
                            , hFtr["C_M7"], hFtr["C_M8"], hFtr["C_M9"]
                            , hFtr["C_M10"], hFtr["C_M11"], hFtr["C_M12"]);
                    }

                    // The same variable is reused for the second reader, over the monthly unpivot.
                    hFtr = hSubItemCmd.ExecuteReader();
                    while(hFtr.Read())
                    {
                        // TITLE is the month number followed by the trimmed tag, so month 3 with
                        // argAddTxt " M" gives "3M".
                        wSubItem.Rows.Add(hFtr["C_MM"].ToString() + wAddTag, hFtr["C_YY"], hFtr["C_MM"], hFtr["C_TT"]);
                    }
                    hTran.Commit();
                }
                catch (Exception e)
                {
                    // The two queries only read, so the rollback leaves the tables as they were
                    // before the call.
                    hTran.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
            catch (Exception e)
            {
                // The failure is rethrown with the same fixed prefix that the update method uses.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // Both commands are disposed together under the single null check on hCmd.
                if (hCmd != null)
                {
                    hCmd.Dispose();
                    hCmd = null;
                    hSubItemCmd.Dispose();
                    hSubItemCmd = null;
                }
                if (hCon != null)
                {
                    if (hCon.State != ConnectionState.Closed)
                    {
                        hCon.Close();
                    }
                    hCon.Dispose();
                    hCon = null;
                }
            }

            // Reached only when both queries succeed; the list then holds exactly the two tables,
            // either of which may have no rows.
            return wItemRes;
        }


        #endregion


    }
}
