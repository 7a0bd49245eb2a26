/*
 * Rebuilds a yearly per-member attendance summary in dvc_lv1_attmon for one worship service, and
 * describes a grid table for such rows. fAttend_StaticDataTo_Month_Create sums
 * christ_attend_history rows for the given year and service into a total and twelve monthly
 * counts. It inserts rows for member and service pairs that have none for that year, then
 * overwrites existing ones, all in one Firebird transaction on a connection the method owns and
 * disposes. fAttend_StaticDataTo_Month_Get_DataTable only returns an empty DataTable whose columns
 * mirror those summary fields plus extra ones.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Each summary value is a sum of cah_chk_attend_7 grouped by member, service and year, and
        /// a month column adds only rows whose cah_accept_month matches. For example, history
        /// values of 1 in March, 1 in March and 1 in May for one member give c_tt 3, c_m3 2, c_m5 1
        /// and 0 for the other months. Both arguments are numeric, so formatting them into the SQL
        /// yields plain number literals. The member not-null filter keeps only pairs with at least
        /// one history row that joins to a christ_member row.
        /// </summary>
        protected internal bool fAttend_StaticDataTo_Month_Create(short argYear,
                                                                  int argCwsSeq)
        {
            // Both commands are collected here so the finally block can dispose each of them on
            // every path out of the method.
            List<FbCommand> dbCmds = new List<FbCommand>();
            // If the helper returns something other than an FbConnection, the cast gives null and
            // CreateCommand on the next line throws a NullReferenceException before the try block,
            // so that error reaches the caller without the database message prefix.
            FbConnection dbConn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand command1 = dbConn.CreateCommand();
            command1.CommandType = System.Data.CommandType.Text;
            FbCommand command2 = dbConn.CreateCommand();
            command2.CommandType = System.Data.CommandType.Text;
            dbCmds.Add(command1);
            dbCmds.Add(command2);

            // Inserts rows only for member and service pairs that have no dvc_lv1_attmon row yet
            // for this year (log1.c_uid is null). Rows of other years are left as they are.
            command1.CommandText = string.Format(@"
insert into dvc_lv1_attmon (c_uid, cm_seq, cm_name, cws_seq, cws_name, c_date,
            c_tt, c_m1, c_m2, c_m3, c_m4, c_m5, c_m6, c_m7, c_m8, c_m9, c_m10, c_m11, c_m12)
with cahcnt as (
    select cah.cah_cm_seq, cah.cah_worwhip_type, cah.cah_accept_year cDate
           , sum(cah.cah_chk_attend_7) as cnt_tt
           , sum(case cah.cah_accept_month when 1 then cah.cah_chk_attend_7 else 0 end) cnt_m1
           , sum(case cah.cah_accept_month when 2 then cah.cah_chk_attend_7 else 0 end) cnt_m2
           , sum(case cah.cah_accept_month when 3 then cah.cah_chk_attend_7 else 0 end) cnt_m3
           , sum(case cah.cah_accept_month when 4 then cah.cah_chk_attend_7 else 0 end) cnt_m4
           , sum(case cah.cah_accept_month when 5 then cah.cah_chk_attend_7 else 0 end) cnt_m5
           , sum(case cah.cah_accept_month when 6 then cah.cah_chk_attend_7 else 0 end) cnt_m6
           , sum(case cah.cah_accept_month when 7 then cah.cah_chk_attend_7 else 0 end) cnt_m7
           , sum(case cah.cah_accept_month when 8 then cah.cah_chk_attend_7 else 0 end) cnt_m8
           , sum(case cah.cah_accept_month when 9 then cah.cah_chk_attend_7 else 0 end) cnt_m9
           , sum(case cah.cah_accept_month when 10 then cah.cah_chk_attend_7 else 0 end) cnt_m10
           , sum(case cah.cah_accept_month when 11 then cah.cah_chk_attend_7 else 0 end) cnt_m11
           , sum(case cah.cah_accept_month when 12 then cah.cah_chk_attend_7 else 0 end) cnt_m12
    from christ_attend_history cah
    where 1=1
          and cah.cah_accept_year = {0}
          and cah.cah_worwhip_type = {1}
    group by cah.cah_worwhip_type, cah.cah_cm_seq, cah.cah_accept_year
)
select
      uuid_to_char(gen_uuid()),
      cm.cm_seq, cm.cm_name, cws.cws_seq, cws.cws_name,
      ccnt.cDate, ccnt.cnt_tt, ccnt.cnt_m1, ccnt.cnt_m2, ccnt.cnt_m3, ccnt.cnt_m4, ccnt.cnt_m5, ccnt.cnt_m6,
      ccnt.cnt_m7, ccnt.cnt_m8, ccnt.cnt_m9, ccnt.cnt_m10, ccnt.cnt_m11, ccnt.cnt_m12
from christ_worship_sys cws
     left join cahcnt ccnt on (cws.cws_seq=ccnt.cah_worwhip_type)
     left join christ_member cm on (ccnt.cah_cm_seq=cm.cm_seq)

     left join dvc_lv1_attmon log1 on (log1.cm_seq=cm.cm_seq and log1.cws_seq=cws.cws_seq and log1.c_date=ccnt.cDate)

where cm.cm_seq is not null
   and log1.c_uid is null
   and cws.cws_wt='C01'
", argYear.ToString(),
   argCwsSeq.ToString());

            // Overwrites each existing row of this year with this year's totals. Rows of other
            // years are not matched and keep their values.
            command2.CommandText = string.Format(@"
execute block
as
    declare variable c_uid varchar(50);
    declare variable cm_seq bigint;
    declare variable cm_name varchar(100);
    declare variable cws_seq integer;
    declare variable cws_name varchar(50);
    declare variable cdate  integer;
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
    with cahcnt as (
        select cah.cah_cm_seq, cah.cah_worwhip_type, cah.cah_accept_year cDate
               , sum(cah.cah_chk_attend_7) as cnt_tt
               , sum(case cah.cah_accept_month when 1 then cah.cah_chk_attend_7 else 0 end) cnt_m1
               , sum(case cah.cah_accept_month when 2 then cah.cah_chk_attend_7 else 0 end) cnt_m2
               , sum(case cah.cah_accept_month when 3 then cah.cah_chk_attend_7 else 0 end) cnt_m3
               , sum(case cah.cah_accept_month when 4 then cah.cah_chk_attend_7 else 0 end) cnt_m4
               , sum(case cah.cah_accept_month when 5 then cah.cah_chk_attend_7 else 0 end) cnt_m5
               , sum(case cah.cah_accept_month when 6 then cah.cah_chk_attend_7 else 0 end) cnt_m6
               , sum(case cah.cah_accept_month when 7 then cah.cah_chk_attend_7 else 0 end) cnt_m7
               , sum(case cah.cah_accept_month when 8 then cah.cah_chk_attend_7 else 0 end) cnt_m8
               , sum(case cah.cah_accept_month when 9 then cah.cah_chk_attend_7 else 0 end) cnt_m9
               , sum(case cah.cah_accept_month when 10 then cah.cah_chk_attend_7 else 0 end) cnt_m10
               , sum(case cah.cah_accept_month when 11 then cah.cah_chk_attend_7 else 0 end) cnt_m11
               , sum(case cah.cah_accept_month when 12 then cah.cah_chk_attend_7 else 0 end) cnt_m12
        from christ_attend_history cah
        where 1=1
          and cah.cah_accept_year = {0}
          and cah.cah_worwhip_type = {1}
        group by cah.cah_worwhip_type, cah.cah_cm_seq, cah.cah_accept_year
    )
    select
          log1.c_uid as c_uid, cm.cm_seq, cm.cm_name, cws.cws_seq, cws.cws_name,
          ccnt.cdate, ccnt.cnt_tt, ccnt.cnt_m1, ccnt.cnt_m2, ccnt.cnt_m3, ccnt.cnt_m4, ccnt.cnt_m5, ccnt.cnt_m6,
          ccnt.cnt_m7, ccnt.cnt_m8, ccnt.cnt_m9, ccnt.cnt_m10, ccnt.cnt_m11, ccnt.cnt_m12
    from christ_worship_sys cws
         left join cahcnt ccnt on (cws.cws_seq=ccnt.cah_worwhip_type)
         left join christ_member cm on (ccnt.cah_cm_seq=cm.cm_seq)
         left join dvc_lv1_attmon log1 on (log1.cm_seq=cm.cm_seq and log1.cws_seq=cws.cws_seq and log1.c_date=ccnt.cdate)
    
    where (cm.cm_seq is not null) and (log1.c_uid is not null) and (cws.cws_wt='C01')

    into :c_uid, :cm_seq, :cm_name, :cws_seq, :cws_name,
         :cdate, :cnt_tt, :cnt_m1, :cnt_m2, :cnt_m3, :cnt_m4, :cnt_m5, :cnt_m6, :cnt_m7, :cnt_m8, :cnt_m9, :cnt_m10, :cnt_m11, :cnt_m12
  do
    begin
            update dvc_lv1_attmon aa
            set aa.cm_seq=:cm_seq,
                aa.cm_name=:cm_name,
                aa.cws_seq=:cws_seq,
                aa.cws_name=:cws_name,
                aa.c_date=:cdate,
                aa.c_tt=:cnt_tt,
                aa.c_m1=:cnt_m1,
                aa.c_m2=:cnt_m2,
                aa.c_m3=:cnt_m3,
                aa.c_m4=:cnt_m4,
                aa.c_m5=:cnt_m5,
                aa.c_m6=:cnt_m6,
                aa.c_m7=:cnt_m7,
                aa.c_m8=:cnt_m8,
                aa.c_m9=:cnt_m9,
                aa.c_m10=:cnt_m10,
                aa.c_m11=:cnt_m11,
                aa.c_m12=:cnt_m12
            where aa.c_uid=:c_uid ;
    end
    suspend;
end
", argYear.ToString(),
   argCwsSeq.ToString());

            int conResult = 0;
            try
            {
                // Called with the connection and server type before any work; BeginTransaction
                // below needs the connection to be open once this returns.
                CommUtility.fClose_mSystem_DbConnect(dbConn, this.dbConDataHelper.databaseServerType);

                FbTransaction transaction;
                // Both statements share this one transaction, so the inserts of command1 and the
                // updates of command2 are committed together or not at all.
                transaction = dbConn.BeginTransaction();
                try
                {
                    // The Firebird provider refuses to execute a command on a connection with a
                    // pending local transaction unless the command's Transaction is set to it, so
                    // each command is bound just before it runs.
                    command1.Transaction = transaction;
                    command1.ExecuteNonQuery();

                    // command2 runs after command1 in the same transaction and therefore sees the
                    // rows just inserted; they pass its c_uid not-null filter and are rewritten
                    // with the same totals, so the end state matches updating first and inserting
                    // second.
                    command2.Transaction = transaction;
                    command2.ExecuteNonQuery();

                    // conResult is set only after a successful commit, and it is the only value
                    // the return below looks at.
                    transaction.Commit();
                    conResult = 1;
                }
                catch (Exception ee)
                {
                    // Undoes any rows command1 inserted when either statement or the commit fails,
                    // then rethrows with the original exception kept as the inner exception; if
                    // Rollback itself throws, that exception replaces the original.
                    transaction.Rollback();
                    throw new Exception(ee.Message, ee);
                }
            }
            catch (Exception re)
            {
                // Every failure inside the try, including SQL errors rethrown by the inner catch,
                // ends here and is rethrown with a fixed Korean message about the database
                // settings placed in front of the original message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + re.Message, re);
            }
            finally
            {
                // Runs on success and failure alike; the commands are disposed before the
                // connection they were created from.
                foreach (FbCommand dbCmd in dbCmds)
                {
                    dbCmd.Dispose();
                }
                if (dbConn != null)
                {
                    // Closes only when the connection is not already closed, then disposes it;
                    // setting the local to null has no effect outside this method.
                    if (dbConn.State != System.Data.ConnectionState.Closed)
                    {
                        dbConn.Close();
                    }
                    dbConn.Dispose();
                    dbConn = null;
                }
            }

            // Any failure leaves the method through the rethrow above, so this point is reached
            // only after the commit, with conResult equal to 1.
            if (conResult > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns a new table named dvc_lv1_attmon with a fixed column schema; it runs no query
        /// and holds no rows.
        /// </summary>
        protected internal System.Data.DataTable fAttend_StaticDataTo_Month_Get_DataTable()
        {
            // Columns C_UID through C_M12 follow the summary table's columns, with C_DATE typed as
            // string although the year is written as an integer. GRID_CHECKED is a leading boolean
            // column, and C_WM1 to C_WM12, C_WMTT and C_WMTT_RATE are extra columns that nothing
            // in this method fills.
            System.Data.DataTable tableResult = new System.Data.DataTable("dvc_lv1_attmon")
            {
                Columns = {
                    {"GRID_CHECKED", typeof(Boolean) },
                    {"C_UID", typeof(String) },
                    {"CM_SEQ", typeof(Int64) },
                    {"CM_NAME", typeof(String) },
                    {"CWS_SEQ", typeof(Int32) },
                    {"CWS_NAME", typeof(String) },
                    {"C_DATE", typeof(String) },
                    {"C_TT", typeof(Int32) },
                    {"C_M1", typeof(Int32) },
                    {"C_M2", typeof(Int32) },
                    {"C_M3", typeof(Int32) },
                    {"C_M4", typeof(Int32) },
                    {"C_M5", typeof(Int32) },
                    {"C_M6", typeof(Int32) },
                    {"C_M7", typeof(Int32) },
                    {"C_M8", typeof(Int32) },
                    {"C_M9", typeof(Int32) },
                    {"C_M10", typeof(Int32) },
                    {"C_M11", typeof(Int32) },
                    {"C_M12", typeof(Int32) },

                    {"C_WM1", typeof(Int32) },
                    {"C_WM2", typeof(Int32) },
                    {"C_WM3", typeof(Int32) },
                    {"C_WM4", typeof(Int32) },
                    {"C_WM5", typeof(Int32) },
                    {"C_WM6", typeof(Int32) },
                    {"C_WM7", typeof(Int32) },
                    {"C_WM8", typeof(Int32) },
                    {"C_WM9", typeof(Int32) },
                    {"C_WM10", typeof(Int32) },
                    {"C_WM11", typeof(Int32) },
                    {"C_WM12", typeof(Int32) },
                    {"C_WMTT", typeof(Int32) },
                    {"C_WMTT_RATE", typeof(decimal) },
                }
            };

            return tableResult;
        }
    }
}
