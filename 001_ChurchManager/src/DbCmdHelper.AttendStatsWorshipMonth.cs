/*
 * Computes and reads monthly worship-attendance statistics, and builds a member's family list with
 * relation labels. The monthly builder averages the daily rows of one worship over the counted
 * service days of the month. It writes the result into that worship's yearly row, inserting the
 * row first if it is missing, and then recomputes the yearly figures, all inside one transaction.
 * The reader returns those yearly rows joined with the worship name. The family method fills the
 * caller's table with the relatives listed in a member's CM_FR_ columns and tags each one with a
 * relation code. Each database method opens its own connection, wraps any error with a prefixed
 * message, and disposes the connection in finally.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;


namespace ChurchManager
{
    public partial class DbCmdHelper
    {

        /// <summary>
        /// Writes one month of averages for one worship into the yearly statistics row. For month 3
        /// the target columns are at_m3_rate, at_m3_days, at_m3_chk and at_m3_cnt. Returns true
        /// whether it wrote or found nothing to write; failures surface only as exceptions.
        /// </summary>
        protected internal bool fAttend_StaticDataTo_Worship_Month_Create(int arg_year, int arg_month, string arg_cws_seq)
        {
            /// 우리는 초기에 데이타를 생성시켜 놓을 수밖에 없다.
            /// 예배에는 데이타가 채집되어본곳이 거의없으며.., 
            ///  온라인도 마찬가지이고 온라인도 관련 페이지 없이는..
            /// 데이타를 넣지 못한다. 
            /// 이곳에서는 현황을 본다.. 
            /// 1. 현재년도의 데이타를 읽어서  만들어진 달(month)이 있으면  업데이타..
            /// 1.2  없으면 우선 키를 만들고, update 구문실행
            string SQLstr;
            // vSQLstr is the update prefix, vSQLstr_2 the SET list, which can only be built once
            // the average row is read, and SQLstr the WHERE suffix. They are joined in that order
            // just before the update runs.
            string vSQLstr;
            string vSQLstr_yn;
            string vSQLstr_1;
            string vSQLstr_2;
            string vSQLstr_avg;
            FirebirdSql.Data.FirebirdClient.FbConnection fbc;
            FirebirdSql.Data.FirebirdClient.FbCommand command;
            FirebirdSql.Data.FirebirdClient.FbCommand command_yn;
            FirebirdSql.Data.FirebirdClient.FbCommand command_1;
            FirebirdSql.Data.FirebirdClient.FbCommand command_where;
            FirebirdSql.Data.FirebirdClient.FbCommand command_yuly;


            // Counts the existing yearly rows for this worship and year; a result of zero triggers
            // the insert below.
            vSQLstr_yn = string.Format(
@" select count(*) cnt from dvc_lv2_att_worship where at_year={0} and at_cws_seq=@cws_seq ",
arg_year.ToString());

            // Inserts only the key columns; the month values are filled in afterwards by the
            // update command.
            vSQLstr_1 = string.Format(
@" insert into dvc_lv2_att_worship (at_year, at_cws_seq) values ({0}, @cws_seq )",
arg_year.ToString());

            vSQLstr =@" update dvc_lv2_att_worship set ";
            // Still empty when command_where is created, so that command gets its real text only
            // after the average query returns.
            vSQLstr_2 ="";

            SQLstr =
                  (string.Format(
            @" where at_year = {0} and at_cws_seq = @cws_seq ",
            arg_year.ToString()));

            // Rolls the twelve month columns up into the yearly ones. Days are summed; rate, chk
            // and cnt are summed and then divided by 12. For example, twelve month rates of 80
            // give 960 / 12 = 80.
            string command_where_yuly = string.Format(
@"
update dvc_lv2_att_worship  set
      at_yy_rate =  coalesce( at_m1_rate + at_m2_rate + at_m3_rate + at_m4_rate + at_m5_rate + at_m6_rate + at_m7_rate + at_m8_rate + at_m9_rate + at_m10_rate + at_m11_rate + at_m12_rate, 0) / 12
    , at_yy_days = coalesce( at_m1_days + at_m2_days + at_m3_days + at_m4_days + at_m5_days + at_m6_days + at_m7_days + at_m8_days + at_m9_days + at_m10_days + at_m11_days + at_m12_days, 0)
    , at_yy_chk = coalesce( at_m1_chk + at_m2_chk + at_m3_chk + at_m4_chk + at_m5_chk + at_m6_chk + at_m7_chk + at_m8_chk + at_m9_chk + at_m10_chk + at_m11_chk + at_m12_chk, 0) / 12
    , at_yy_cnt = coalesce( at_m1_cnt + at_m2_cnt + at_m3_cnt + at_m4_cnt + at_m5_cnt + at_m6_cnt + at_m7_cnt + at_m8_cnt + at_m9_cnt + at_m10_cnt + at_m11_cnt + at_m12_cnt, 0) / 12
where at_year='{0}' and at_cws_seq=@cws_seq ",
arg_year.ToString());



            /// 
            /// 평균계산식 
            /// 

            vSQLstr_avg = string.Format(
@"
with sum_cte as (
    select
       info.cws_seq, cws_name
    , (select
            case when info.cws_wm0=1 then week.w0 else 0 end +
            case when info.cws_wm1=1 then week.w1 else 0 end +
            case when info.cws_wm2=1 then week.w2 else 0 end +
            case when info.cws_wm3=1 then week.w3 else 0 end +
            case when info.cws_wm4=1 then week.w4 else 0 end +
            case when info.cws_wm5=1 then week.w5 else 0 end +
            case when info.cws_wm6=1 then week.w6 else 0 end
        from SYS_WEEKCOUNT_MONTH week
        where 1=1 and week.s_year={0} and week.s_month={1}
        ) c_days
    , cast(coalesce(att.at_cnt, 0) as decimal(12,4)) at_cnt
    , cast(coalesce(att.at_count, 0) as decimal(12,4)) at_count
    , cast(coalesce(att.at_total, 0) as decimal(12,4)) at_total
    from christ_worship_sys  info
        left join (
            select
                at_cws_seq, count(*) at_cnt, sum(at_count) at_count, sum(at_rate) at_rate, sum(at_total) at_total
            from   DVC_LV1_ATT_WORSHIP
            where 1=1 and  extract(year from at_day) = {0} and  extract(month from at_day) = {1}
            group by at_cws_seq
        ) att on ( att.at_cws_seq = info.cws_seq)
    where 1=1 and info.cws_seq=@cws_seq
)
select first 1
    cws_seq, cws_name, cast(c_days as integer) c_days,
    /* Divide  total attend / total christ  평균 출석율 */
    case when at_count = 0 or c_days = 0  or at_total =0
        then 0
        else cast( (at_count / c_days) / (at_total /  c_days) * 100 as integer)
    end as at_rate,
    /* Divide  total attend count  평균 출석수 */
    case when at_count = 0 or c_days = 0
        then 0
        else cast((at_count  / c_days) as integer)
    end as at_count,
    /* Divide  total member cnt 평균 성도수 */
    case when at_total = 0 or c_days = 0
        then 0
        else cast((at_total  / c_days) as integer)
    end as at_total
from
    sum_cte",
arg_year.ToString(), arg_month.ToString());



            fbc = dbConDataHelper.fGetSqlConnion() as FbConnection;
            command = (fbc.CreateCommand() as FirebirdSql.Data.FirebirdClient.FbCommand);
            command.CommandType = CommandType.Text;
            // The average query counts service days as the sum of the SYS_WEEKCOUNT_MONTH weekday
            // counts whose cws_wm0..cws_wm6 flag is 1 for this worship. It adds up the month's
            // daily rows and divides by that day count. Because the rate divides at_count/c_days
            // by at_total/c_days, it equals at_count/at_total*100. Example: 4 days, 360 attended,
            // 480 members gives rate 75, average attendance 90 and average members 120. The left
            // join keeps a worship with no daily rows, reporting zeros through the case guards.
            command.CommandText = vSQLstr_avg;
            // Each command has its own parameter collection, so the same worship parameter is
            // added to all five.
            command.Parameters.AddWithValue("@cws_seq", arg_cws_seq);

            command_yn = (fbc.CreateCommand() as FirebirdSql.Data.FirebirdClient.FbCommand);
            command_yn.CommandType = CommandType.Text;
            command_yn.CommandText = vSQLstr_yn;
            command_yn.Parameters.AddWithValue("@cws_seq", arg_cws_seq);

            command_1 = (fbc.CreateCommand() as FirebirdSql.Data.FirebirdClient.FbCommand);
            command_1.CommandType = CommandType.Text;
            command_1.CommandText = vSQLstr_1;
            command_1.Parameters.AddWithValue("@cws_seq", arg_cws_seq);

            command_where = (fbc.CreateCommand() as FirebirdSql.Data.FirebirdClient.FbCommand);
            command_where.CommandType = CommandType.Text;
            command_where.CommandText = vSQLstr_2;
            command_where.Parameters.AddWithValue("@cws_seq", arg_cws_seq);

            command_yuly = (fbc.CreateCommand() as FirebirdSql.Data.FirebirdClient.FbCommand);
            command_yuly.CommandType = CommandType.Text;
            command_yuly.CommandText = command_where_yuly;
            command_yuly.Parameters.AddWithValue("@cws_seq", arg_cws_seq);

            try
            {

                CommUtility.fClose_mSystem_DbConnect(fbc, dbConDataHelper.databaseServerType);
                // All five commands share this transaction, so the insert, the month update and
                // the yearly rollup commit or roll back together.
                FbTransaction transaction = fbc.BeginTransaction();
                command.Transaction = transaction;
                command_yn.Transaction = transaction;
                command_1.Transaction = transaction;
                command_where.Transaction = transaction;
                command_yuly.Transaction = transaction;

                try
                {
                    /// 평균 데이타 가져오기 
                    FbDataAdapter adapter = new FbDataAdapter();
                    adapter.SelectCommand = command;
                    DataSet dataset = new DataSet();
                    // The query uses first 1, so the table holds one row or none.
                    adapter.Fill(dataset);

                    DataTable AttData = dataset.Tables[0];

                    // No row means the seq is not in christ_worship_sys; nothing is written and
                    // the method still returns true. The finally block closes the connection on
                    // this path too.
                    if (AttData.Rows.Count == 0)
                    {
                        transaction.Commit();
                        return true;
                    }

                    // Builds the SET list from the average row. Month 3 with the example numbers
                    // gives "at_m3_rate = 75, at_m3_days = 4, at_m3_chk = 90, at_m3_cnt = 120".
                    // Note that chk receives the average attendance and cnt the average member
                    // count.
                    vSQLstr_2 = $@" at_m{arg_month.ToString()}_rate = {AttData.Rows[0]["at_rate"].ToString()}, at_m{arg_month.ToString()}_days = {AttData.Rows[0]["c_days"].ToString()}, at_m{arg_month.ToString()}_chk = {AttData.Rows[0]["at_count"].ToString()}, at_m{arg_month.ToString()}_cnt = {AttData.Rows[0]["at_total"].ToString()} ";

                    // Creates the yearly row when it is missing, so the following update has a row
                    // to change.
                    if (Convert.ToInt32(command_yn.ExecuteScalar()) == 0)
                        command_1.ExecuteNonQuery();

                    // The prefix, SET list and WHERE suffix must be joined in this order to form
                    // one valid UPDATE statement.
                    command_where.CommandText = vSQLstr + vSQLstr_2 + SQLstr;
                    command_where.ExecuteNonQuery();


                    // Must run after the month update so that the yearly figures include the month
                    // just written.
                    command_yuly.ExecuteNonQuery();

                    transaction.Commit();


                }
                catch (Exception eex)
                {
                    // Rolls back the shared transaction before rethrowing; the outer catch then
                    // wraps the error again with the configuration prefix.
                    transaction.Rollback();

                    throw new Exception(eex.Message, eex);
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including those rethrown by the inner catch,
                // reaches the caller with this prefix followed by the original message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs after the normal return, the early return and any exception, so the
                // connection is always closed and disposed.
                if (fbc != null)
                {
                    if (fbc.State != ConnectionState.Closed)
                        fbc.Close();

                    fbc.Dispose();
                    fbc = null;
                }
            }




            return true;
        }


        /// <summary>
        /// Returns the yearly statistics rows with the worship name attached. A null year returns
        /// all years, and a null or empty seq returns all worships. Rows whose worship is missing
        /// from christ_worship_sys keep a null cws_name because of the left join.
        /// </summary>
        protected internal DataTable fAttend_StaticDataTo_Worship_Month_Select(Nullable<int> arg_year, string arg_cws_seq = null)
        {
            DataTable result = null;

            string vSQLstr =
$@" 
select ss.cws_name, att.* 
from dvc_lv2_att_worship att
    left join christ_worship_sys ss on (att.at_cws_seq = ss.cws_seq)
where 1=1 ";

            // The year is written into the SQL text directly, while the worship seq goes through a
            // parameter.
            if (arg_year != null)
                vSQLstr += $@" and att.at_year = {arg_year.ToString()} ";

            // Uses the same emptiness test as the parameter step below, so the placeholder and the
            // parameter are always added together.
            if (!string.IsNullOrEmpty(arg_cws_seq))
                vSQLstr += @" and att.at_cws_seq = @cws_seq ";







            FirebirdSql.Data.FirebirdClient.FbConnection fbc;
            FirebirdSql.Data.FirebirdClient.FbCommand command;


            fbc = dbConDataHelper.fGetSqlConnion() as FbConnection;
            command = (fbc.CreateCommand() as FirebirdSql.Data.FirebirdClient.FbCommand);
            command.CommandType = CommandType.Text;
            command.CommandText = vSQLstr;

            if (!string.IsNullOrEmpty(arg_cws_seq))
                command.Parameters.AddWithValue("@cws_seq", arg_cws_seq);

            try
            {

                CommUtility.fClose_mSystem_DbConnect(fbc, dbConDataHelper.databaseServerType);
                // The read runs inside its own transaction and commits; the finally block then
                // disposes the connection.
                FbTransaction transaction = fbc.BeginTransaction();
                command.Transaction = transaction;

                try
                {
                    /// 평균 데이타 가져오기 
                    FbDataAdapter adapter = new FbDataAdapter();
                    adapter.SelectCommand = command;
                    DataSet dataset = new DataSet();
                    adapter.Fill(dataset);

                    // On success the method returns the filled table; on failure it throws, so the
                    // caller never receives the initial null.
                    result = dataset.Tables[0];


                    transaction.Commit();
                }
                catch (Exception eex)
                {
                    transaction.Rollback();

                    throw new Exception(eex.Message, eex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (fbc != null)
                {
                    if (fbc.State != ConnectionState.Closed)
                        fbc.Close();

                    fbc.Dispose();
                    fbc = null;
                }
            }




            return result;
        }



        /// <summary>
        /// Fills the caller's table in place with the member's relatives, then labels each row with
        /// a relation code, text and sort number. It needs the table plus at least one of seq or
        /// code, otherwise it throws. The return value is true on every path that does not throw.
        /// </summary>
        protected internal bool fChristFamily_Select(DataTable arg_dt_cm_family, string arg_cm_seq, string arg_cm_code)
        {
            if (arg_dt_cm_family == null)
                throw new Exception("[EC:54] 입력할 데이터가 없습니다.");

            if (string.IsNullOrEmpty(arg_cm_seq) && string.IsNullOrEmpty(arg_cm_code))
                throw new Exception("[EC:65]  가져올 정보가 없습니다.");




            DataTable result = arg_dt_cm_family;

            // A detached row built from the caller's table schema is passed as the target row of
            // the member lookup. The CM_FR_ values read below come from this row.
            DataRow christ = result.NewRow();

            Library.ChristListSearchKey searchKey = new Library.ChristListSearchKey();

            if (!string.IsNullOrEmpty(arg_cm_seq))
                searchKey.ar_CM_SEQ.Add(arg_cm_seq);

            if (!string.IsNullOrEmpty(arg_cm_code))
                searchKey.ar_CM_CODE.Add(arg_cm_code);

            App.dbCmdHelper.fChristMemberSelect(null, christ, searchKey, true);

            /// 코드정보 인스턴스 생성...
            DataTable codeR = new Library.DsUCMS.CHRIST_CODEDataTable();
            codeR.Clear();

            // Each of the six views below filters a single relation code. A view is indexed at [0]
            // when used, so the loaded code list must contain that code.
            App.dbCmdHelper.mChristCode_Select(codeR, false, true, null, 1478, null, null, "");
            DataView codeRView1 = new DataView(codeR, "CD_CODE='A0301'", "", DataViewRowState.CurrentRows);
            DataView codeRView2 = new DataView(codeR, "CD_CODE='A0302'", "", DataViewRowState.CurrentRows);
            DataView codeRView3 = new DataView(codeR, "CD_CODE='A0305'", "", DataViewRowState.CurrentRows);
            DataView codeRView4 = new DataView(codeR, "CD_CODE='A0303'", "", DataViewRowState.CurrentRows);
            DataView codeRView5 = new DataView(codeR, "CD_CODE='A0304'", "", DataViewRowState.CurrentRows);
            DataView codeRView6 = new DataView(codeR, "CD_CODE='A0306'", "", DataViewRowState.CurrentRows);



            // Reuses the search key. Clearing drops the member's own seq, so only relatives are
            // looked up: at most 2 + 15 + 2 + 15 = 34 seqs, skipping empty columns.
            searchKey.ar_CM_SEQ.Clear();
            if (!string.IsNullOrEmpty(christ["CM_FR_101"].ToString()))
                searchKey.ar_CM_SEQ.Add(christ["CM_FR_101"]);

            if (!string.IsNullOrEmpty(christ["CM_FR_102"].ToString()))
                searchKey.ar_CM_SEQ.Add(christ["CM_FR_102"]);

            // PadLeft builds the column names CM_FR_201 (i = 0) through CM_FR_215 (i = 14); the
            // CM_FR_4 loop below does the same for CM_FR_401..CM_FR_415.
            for (int i = 0; i < 15; i++)
            { if (!string.IsNullOrEmpty(christ["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')].ToString()))
                    searchKey.ar_CM_SEQ.Add(christ["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')]); }

            if (!string.IsNullOrEmpty(christ["CM_FR_301"].ToString()))
                searchKey.ar_CM_SEQ.Add(christ["CM_FR_301"]);

            if (!string.IsNullOrEmpty(christ["CM_FR_302"].ToString()))
                searchKey.ar_CM_SEQ.Add(christ["CM_FR_302"]);

            for (int i = 0; i < 15; i++)
            { if (!string.IsNullOrEmpty(christ["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')].ToString()))
                    searchKey.ar_CM_SEQ.Add(christ["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')]); }




            // With no relatives the query is skipped, and the table keeps whatever rows the caller
            // passed in.
            if (searchKey.ar_CM_SEQ.Count > 0)
            {
                App.dbCmdHelper.fChristMemberSelect(result, null, searchKey, true);

            }

            // If the table is still empty, the member's own row is added, labeled with the A0301
            // code.
            if (result.Rows.Count == 0)
            {
                christ["CM_CHRIST_FAMILY_RELATION"] = codeRView1[0]["CD_CODE"];
                christ["CM_CHRIST_FAMILY_RELATION_TXT"] = codeRView1[0]["CD_TEXT"];
                christ["CM_CHRIST_FAMILY_RELATION_SORT"] = codeRView1[0]["CD_SORT_NO"];

                result.Rows.Add(christ);
            }


            /// din 가족/친척 이 'cm_fr_101' == cm_seq 다
            /// 따라서,  'CM_CHRIST_FAMILY_RELATION_txt'는 "본인"이 되어야 한다.

            /// din 가족/친척 이 'cm_fr_102' == cm_seq 다
            /// 따라서,  'CM_CHRIST_FAMILY_RELATION_txt' 는 "본인의 배우자"이 되어야 한다.
            if (!string.IsNullOrEmpty(christ["CM_FR_101"].ToString()))
            {
                // The filter places the seq unquoted after CM_SEQ=, so it is compared as a literal
                // value. Only the first matching row is labeled.
                DataView myview1 = new DataView(result, $"CM_SEQ={christ["CM_FR_101"].ToString()}", "", DataViewRowState.CurrentRows);
                if (myview1.Count > 0)
                {
                    myview1[0].Row["CM_CHRIST_FAMILY_RELATION"] = codeRView1[0]["CD_CODE"];
                    myview1[0].Row["CM_CHRIST_FAMILY_RELATION_TXT"] = codeRView1[0]["CD_TEXT"];
                    myview1[0].Row["CM_CHRIST_FAMILY_RELATION_SORT"] = codeRView1[0]["CD_SORT_NO"];
                }
            }


            if (!string.IsNullOrEmpty(christ["CM_FR_102"].ToString()))
            {
                DataView myview2 = new DataView(result, $"CM_SEQ={christ["CM_FR_102"].ToString()}", "", DataViewRowState.CurrentRows);
                if (myview2.Count > 0)
                {
                    myview2[0].Row["CM_CHRIST_FAMILY_RELATION"] = codeRView2[0]["CD_CODE"];
                    myview2[0].Row["CM_CHRIST_FAMILY_RELATION_TXT"] = codeRView2[0]["CD_TEXT"];
                    myview2[0].Row["CM_CHRIST_FAMILY_RELATION_SORT"] = codeRView2[0]["CD_SORT_NO"];
                }
            }


            /// 본인의 부친
            if (!string.IsNullOrEmpty(christ["CM_FR_301"].ToString()))
            {
                // The parent columns are mapped crosswise: CM_FR_301 takes codeRView4 (A0303) and
                // CM_FR_302 takes codeRView5 (A0304).
                DataView myview3 = new DataView(result, $"CM_SEQ={christ["CM_FR_301"].ToString()}", "", DataViewRowState.CurrentRows);
                if (myview3.Count > 0)
                {
                    myview3[0].Row["CM_CHRIST_FAMILY_RELATION"] = codeRView4[0]["CD_CODE"];
                    myview3[0].Row["CM_CHRIST_FAMILY_RELATION_TXT"] = codeRView4[0]["CD_TEXT"];
                    myview3[0].Row["CM_CHRIST_FAMILY_RELATION_SORT"] = codeRView4[0]["CD_SORT_NO"];
                }
            }
            if (!string.IsNullOrEmpty(christ["CM_FR_302"].ToString()))
            {
                DataView myview4 = new DataView(result, $"CM_SEQ={christ["CM_FR_302"].ToString()}", "", DataViewRowState.CurrentRows);
                if (myview4.Count > 0)
                {
                    myview4[0].Row["CM_CHRIST_FAMILY_RELATION"] = codeRView5[0]["CD_CODE"];
                    myview4[0].Row["CM_CHRIST_FAMILY_RELATION_TXT"] = codeRView5[0]["CD_TEXT"];
                    myview4[0].Row["CM_CHRIST_FAMILY_RELATION_SORT"] = codeRView5[0]["CD_SORT_NO"];
                }
            }

            // Every matching row from CM_FR_201..CM_FR_215 gets codeRView3 (A0305); seqs with no
            // row in the table are skipped.
            for (int i = 0; i < 15; i++)
            {
                string findChrKey = $"CM_FR_2" + (i + 1).ToString().PadLeft(2, '0');

                if (!string.IsNullOrEmpty(christ[findChrKey].ToString()))
                {
                    DataView myview = new DataView(result, $"CM_SEQ={christ[findChrKey].ToString()}", "", DataViewRowState.CurrentRows);

                    if (myview.Count > 0)
                    {
                        myview[0].Row["CM_CHRIST_FAMILY_RELATION"] = codeRView3[0]["CD_CODE"];
                        myview[0].Row["CM_CHRIST_FAMILY_RELATION_TXT"] = codeRView3[0]["CD_TEXT"];
                        myview[0].Row["CM_CHRIST_FAMILY_RELATION_SORT"] = codeRView3[0]["CD_SORT_NO"];
                    }

                }
                
            }


            ///  자녀의 경우
            for (int i = 0; i < 15; i++)
            {
                // Every matching row from CM_FR_401..CM_FR_415 gets codeRView6 (A0306).
                string findChrKey = $"CM_FR_4" + (i + 1).ToString().PadLeft(2, '0');

                if (!string.IsNullOrEmpty(christ[findChrKey].ToString()))
                {
                    DataView myview = new DataView(result, $"CM_SEQ={christ[findChrKey].ToString()}", "", DataViewRowState.CurrentRows);

                    if (myview.Count > 0)
                    {
                        myview[0].Row["CM_CHRIST_FAMILY_RELATION"] = codeRView6[0]["CD_CODE"];
                        myview[0].Row["CM_CHRIST_FAMILY_RELATION_TXT"] = codeRView6[0]["CD_TEXT"];
                        myview[0].Row["CM_CHRIST_FAMILY_RELATION_SORT"] = codeRView6[0]["CD_SORT_NO"];
                    }

                }

            }

            // Only the default view is sorted, by relation sort number and then birthday, while
            // the row order is left unchanged. Callers must read DefaultView to see this order.
            result.DefaultView.Sort = "CM_CHRIST_FAMILY_RELATION_SORT ASC, CM_BIRTHDAYN ASC";

            return true;
        }
    }
}
