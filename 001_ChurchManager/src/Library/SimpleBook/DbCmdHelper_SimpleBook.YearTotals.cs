/*
 * Computes yearly totals for the account book and for budgets in a Firebird database, returning
 * them as fixed-key dictionaries or as DataTables. Each method builds SQL text, gets a connection
 * from dbConDataHelper, runs the query inside a transaction, copies the result out, and disposes
 * the command and connection in a finally block. Ledger queries pick the year's table by passing
 * the year to CommUtility.fn_get_sBook_TableName and taking its "sbook" entry. Failures are
 * wrapped twice, so the final message has a fixed database-settings text in front of the original
 * one. Beyond dbConDataHelper and the code table name in tblCodeData, the methods share no state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;



namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        /// <summary >
        /// 요약: 특정년도 회계내역 합계 조회
        /// </summary >
        /// <remarks >
        /// "Key= sum_in, sum_in_offering, sum_in_nomal, sum_out, sum_asset"
        ///   - arg_DepartOut(null),   총합
        ///   - arg_DepartOut(true),   회계부서 합계
        ///   - arg_DepartOut(false),  회계이외부서 합계
        ///   - arg_DepartCode(string), 회계부서(arg_DepartOut=true)에서, 해당 부서만 별도 집계.
        /// </remarks >
        /// <param name="arg_Year">통계 연도</param >
        /// <param name="arg_DepartOut">Null=합계, True=회계부서합계, False=회계이외부서합계</param >
        /// <param name="arg_DepartCode">회계부서(arg_DepartOut=true)에서, 해당 부서만별도 집계</param >
        /// <returns ></returns >
        /// <exception cref="System.Exception"></exception >
        protected internal Dictionary<string, decimal> f_SimpleBook_Summary_Sum_TotalToYear(int arg_Year, bool? arg_DepartOut, string arg_DepartCode = null)
        {
            // Every key is seeded with 0 before the query runs, so callers can index all five keys
            // even when no row is read.
            Dictionary<string, decimal> dicReturn = new Dictionary<string, decimal>();
            dicReturn.Add("sum_in", 0);
            dicReturn.Add("sum_in_offering", 0);
            dicReturn.Add("sum_in_nomal", 0);
            dicReturn.Add("sum_out", 0);
            dicReturn.Add("sum_asset", 0);

            // Ledger rows live in per-year tables, so the year picks which table is summed, and
            // the WHERE clause below also filters on the year of sb_date.
            string tblSbTableName = CommUtility.fn_get_sBook_TableName(arg_Year.ToString())["sbook"];

            StringBuilder strSQL = new StringBuilder();

            // This is a single aggregate row with no GROUP BY. sum_in covers all income, and
            // account code '101' splits it into offering and the rest. A row with a null sb_acc
            // matches neither CASE branch, so sum_in can exceed offering plus nomal: incomes of
            // 100 ('101'), 50 ('205') and 30 (null) give sum_in 180, offering 100 and nomal 50.
            // COALESCE turns a year with no rows into 0 rather than NULL.
            strSQL.Append(
            @" 
select '' as tx
    , coalesce(sum(sbook.sb_in_amt), 0) as v_sum_in
    , coalesce( sum( case when sbook.sb_acc='101'   then  sbook.sb_in_amt  else 0  end ), 0) as v_sum_in_offering
    , coalesce( sum( case when sbook.sb_acc<>'101'  then  sbook.sb_in_amt  else 0  end ), 0) as v_sum_in_nomal
    , coalesce(sum(sbook.sb_ex_amt), 0)  v_sum_out
    , coalesce(sum(sbook.sb_ass_amt), 0) v_sum_asset
from " + tblSbTableName + @" sbook
where extract(year from sbook.sb_date) = " + arg_Year.ToString()
);

            // A null arg_DepartOut adds no filter. True keeps only rows with a non-empty
            // sbo_org_code. False keeps only rows where it is null or empty.
            if (arg_DepartOut.HasValue)
            {
                if (arg_DepartOut.Value)
                {
                    strSQL.Append(@" and (sbook.sbo_org_code is not null and sbook.sbo_org_code <> '') ");
                }
                else
                {
                    strSQL.Append(@" and (sbook.sbo_org_code is null or sbook.sbo_org_code = '') ");
                }
            }
            // The code filter is added regardless of arg_DepartOut. Combined with false, the two
            // conditions can never both hold, so every sum comes back 0.
            if (!string.IsNullOrEmpty(arg_DepartCode))
            {
                strSQL.Append(" and sbook.sbo_org_code = @depart_code");
            }


            // Command text is complete at this point; the parameter below is bound under the same
            // condition that added "@depart_code" to the text, so the two stay in step.
            FbConnection con    = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand    cmd    = con.CreateCommand();
            cmd.CommandType     = CommandType.Text;
            cmd.CommandText     = strSQL.ToString();
            if (!string.IsNullOrEmpty(arg_DepartCode))
            {
                // Before binding, the value is trimmed and stripped of single quotes: " A'1 " is
                // bound as "A1", and only stored codes equal to that form match.
                cmd.Parameters.AddWithValue("@depart_code", arg_DepartCode.Trim().Replace("'", ""));
            }


            try
            {
                // This helper is called on the connection before BeginTransaction, and the same
                // order is kept in every method here.
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction   transact = con.BeginTransaction();
                cmd.Transaction = transact;
                try
                {
                    FbDataReader dtr = cmd.ExecuteReader();

                    // An aggregate query without GROUP BY returns exactly one row, so the loop
                    // body runs once. Firebird reports unquoted aliases in upper case, hence names
                    // like V_SUM_IN.
                    while (dtr.Read())
                    {
                        dicReturn["sum_in"]             = decimal.Parse(dtr["V_SUM_IN"].ToString());
                        dicReturn["sum_in_offering"]    = decimal.Parse(dtr["V_SUM_IN_OFFERING"].ToString());
                        dicReturn["sum_in_nomal"]       = decimal.Parse(dtr["V_SUM_IN_NOMAL"].ToString());
                        dicReturn["sum_out"]            = decimal.Parse(dtr["V_SUM_OUT"].ToString());
                        dicReturn["sum_asset"]          = decimal.Parse(dtr["V_SUM_ASSET"].ToString());
                    }
                    // The commit comes while the reader is still open; the reader is closed only
                    // afterwards.
                    transact.Commit();

                    if (!dtr.IsClosed)
                    {
                        dtr.Close();
                        dtr.Dispose();  dtr = null;
                    }
                }
                catch (System.Exception dbex)
                {
                    // On any failure inside the transaction, it is rolled back and the exception
                    // is rethrown with the same message, keeping the original as the inner
                    // exception.
                    transact.Rollback();
                    throw new System.Exception(dbex.Message, dbex);
                }
            }
            catch (System.Exception ex)
            {
                // Every failure, including SQL errors already wrapped by the inner catch, reaches
                // the caller with the fixed database-settings text prefixed to its message.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // This runs on success and failure alike, so the command and connection are
                // released even when the query throws.
                if (cmd != null) {  cmd.Dispose();  cmd = null; }
                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();  con = null;
                }
            }

            // Keys the reader did not overwrite keep their seeded 0.
            return dicReturn;
        }

        /// <summary>
        /// 요약: 년도별 예산 집계 합계 조회
        /// </summary>
        /// <remarks>
        /// <para>Key=  sum_tt, sum_in, sum_offering, sum_nomal, sum_out</para>
        /// </remarks>
        /// <param name="arg_Year"></param>
        /// <returns></returns>
        protected internal Dictionary<string, decimal> f_SimpleBook_Summary_SumBudget_TotalToYear(int arg_Year)
        {
            // Keys are seeded with 0 as in the ledger summary. Budget rows come from a single
            // table filtered by ba_year, so no per-year table lookup is needed here.
            Dictionary<string, decimal> dicReturn = new Dictionary<string, decimal>();
            dicReturn.Add("sum_tt", 0);
            dicReturn.Add("sum_in", 0);
            dicReturn.Add("sum_offering", 0);
            dicReturn.Add("sum_nomal", 0);
            dicReturn.Add("sum_out", 0);


            StringBuilder strSQL = new StringBuilder();

            // Each budget row's ba_account is matched to a code row ccm; cca and ccb are the code
            // rows that ccm's cd_d1 and cd_d2 point to. Top-level code '1' is counted as income
            // and '2' as expense, and income is split on second-level code '101'. sum_tt adds
            // every row of the year, including rows whose account matches no code, so it can
            // differ from sum_in plus sum_out.
            strSQL.Append(

@" 
select coalesce(sum(bb.ba_amount), 0) sum_tt
     , coalesce( sum( case when cca.cd_code = '1' then bb.ba_amount else 0  end), 0) as sum_in
     , coalesce( sum( case when cca.cd_code = '1' and ccb.cd_code = '101'   then bb.ba_amount else 0  end), 0) as sum_offering
     , coalesce( sum( case when cca.cd_code = '1' and ccb.cd_code <> '101'   then bb.ba_amount else 0  end), 0) as sum_nomal
     , coalesce( sum( case when cca.cd_code = '2' then bb.ba_amount else 0  end), 0) as sum_out
from dv_a22b04_budget_account bb
    left join DV_A22B0902_CODE_DATA ccm on (ccm.cd_code = bb.ba_account)
    left join DV_A22B0902_CODE_DATA cca on (ccm.cd_d1 = cca.cd_seq)
    left join DV_A22B0902_CODE_DATA ccb on (ccm.cd_d2 = ccb.cd_seq)
    left join DV_A22B0902_CODE_DATA ccc on (ccm.cd_d3 = ccc.cd_seq)
    left join DV_A22B0902_CODE_DATA ccd on (ccm.cd_d4 = ccd.cd_seq)
    left join DV_A22B0902_CODE_DATA cce on (ccm.cd_d5 = cce.cd_seq)
where bb.ba_year = " + arg_Year.ToString()
);


            // The connection and transaction handling below follows the same pattern as the ledger
            // summary above.
            FbConnection con    = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand    cmd    = con.CreateCommand();
            cmd.CommandType     = CommandType.Text;
            cmd.CommandText     = strSQL.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction   transact = con.BeginTransaction();
                cmd.Transaction = transact;
                try
                {
                    FbDataReader dtr = cmd.ExecuteReader();

                    // There is one aggregate row, and its columns are the unquoted aliases in
                    // upper case.
                    while (dtr.Read())
                    {
                        dicReturn["sum_tt"]             = decimal.Parse(dtr["SUM_TT"].ToString());
                        dicReturn["sum_in"]             = decimal.Parse(dtr["SUM_IN"].ToString());
                        dicReturn["sum_offering"]       = decimal.Parse(dtr["SUM_OFFERING"].ToString());
                        dicReturn["sum_nomal"]          = decimal.Parse(dtr["SUM_NOMAL"].ToString());
                        dicReturn["sum_out"]            = decimal.Parse(dtr["SUM_OUT"].ToString());
                    }
                    transact.Commit();

                    if (!dtr.IsClosed)
                    {
                        dtr.Close();
                        dtr.Dispose();  dtr = null;
                    }
                }
                catch (Exception dbex)
                {
                    // Rolls back and rethrows, keeping the original exception as the inner one.
                    transact.Rollback();
                    throw new Exception(dbex.Message, dbex);
                }
            }
            catch (Exception ex)
            {
                // Prefixes the fixed database-settings text, as in the other methods.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose();  cmd = null; }
                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();  con = null;
                }
            }

            return dicReturn;
        }

        /// <summary>
        /// 요약: 특정년도 회계 2단계 분류별, 수입/지출 집계 ([신앙생활]예배, [교육부서]장년교육부서..)
        /// </summary>
        /// <param name="arg_Year"></param>
        /// <param name="arg_first_num"></param>
        /// <param name="arg_IsOverZero"></param>
        /// <returns></returns>
        protected internal DataTable f_SimpleBook_Summary_Sum_TotalToYear_2D_Type(int arg_Year, int? arg_first_num, bool? arg_IsOverZero, string arg_d1)
        {
            // The year selects the ledger table, and the CTE below also filters ledger rows by
            // that year.
            string tblSbTableName = CommUtility.fn_get_sBook_TableName(arg_Year.ToString())["sbook"];

            DataTable dtREturn = new DataTable();

            // FIRST n is Firebird's row limit: arg_first_num 5 makes the query start "select
            // first 5 0 as c_no". Null, zero or a negative value leaves the result unlimited.
            string strTop = "";
            if (arg_first_num.HasValue && arg_first_num.Value > 0)
            {
                strTop = " first " + arg_first_num.Value.ToString();
            }

            // "1" ranks rows by income and "2" by expense, both descending. Any other value,
            // including null, orders only by the second-level code's cd_sort_no. The trailing
            // comma lets cd_sort_no follow as the tiebreaker.
            string strOrderByText = "";
            if (!string.IsNullOrEmpty(arg_d1))
            {
                if (arg_d1 == "1")
                {
                    strOrderByText = " sbook_sum.amt_in desc, ";
                }
                else if (arg_d1 == "2")
                {
                    strOrderByText = " sbook_sum.amt_out desc, ";
                }
            }

            // Rows with a zero amount are removed only when arg_IsOverZero is true and arg_d1 is
            // "1" or "2"; false or null keeps them. The clause is appended after "where 0=0",
            // which lets optional "and" fragments follow.
            string strAddSql = "";
            if (arg_IsOverZero.HasValue)
            {
                if (arg_IsOverZero.Value && arg_d1 == "1")
                {
                    strAddSql = "and sbook_sum.amt_in > 0";
                }
                else if (arg_IsOverZero.Value && arg_d1 == "2")
                {
                    strAddSql = "and sbook_sum.amt_out > 0";
                }
            }

            StringBuilder strSQL = new StringBuilder();

            // The CTE sums the year's income and expense per second-level code (cd_d2), over
            // ledger rows whose account's top-level code equals @d1. The outer select attaches
            // that code's text, then applies the limit, filter and order. Slots: {0} year, {2}
            // order prefix, {3} limit, {4} filter, {5} ledger table, {6} code table.
            strSQL.Append(string.Format(
@" 
with sbook_sum as (
      select
         ccm.cd_d2,
         coalesce(sum(sbook.sb_in_amt ), 0) amt_in,
         coalesce(sum(sbook.sb_ex_amt ), 0) amt_out
    from {5} sbook
        left outer join {6} ccm on (sbook.sb_cm_acc = ccm.cd_code )
        left outer join {6} cca on (ccm.cd_d1 = cca.cd_seq )
        left outer join {6} ccb on (ccm.cd_d2 = ccb.cd_seq )
    where
        extract(year from sbook.sb_date) = {0}
        and cca.cd_code = @d1
    group by ccm.cd_d2
)
select {3} 0 as c_no
       , sbook_sum.amt_in, sbook_sum.amt_out
       , COALESCE(ccb.cd_text,'') as ext_text_d3
       , ccb.cd_code c2_code, ccb.cd_text c2_text
from sbook_sum
        left outer join {6} ccb on (sbook_sum.cd_d2 = ccb.cd_seq )
where 0=0 {4}
order by {2} ccb.cd_sort_no"
, arg_Year.ToString(), arg_d1, strOrderByText, strTop, strAddSql
, tblSbTableName, tblCodeData
));


            FbConnection con = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strSQL.ToString();
            // A null arg_d1 is bound as an empty string, so only ledger rows whose top-level code
            // is empty would match.
            cmd.Parameters.AddWithValue("@d1", arg_d1 ?? "");

            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction   transact    = con.BeginTransaction();
                cmd.Transaction             = transact;
                try
                {
                    FbDataAdapter   da      = new FbDataAdapter();
                    da.SelectCommand    = cmd;

                    // The adapter fills a new DataSet, and the method keeps its first table.
                    DataSet         ds      = new DataSet(); da.Fill(ds); dtREturn = ds.Tables[0];
                    transact.Commit();
                }
                catch (System.Exception dbex)
                {
                    transact.Rollback();
                    throw new System.Exception(dbex.Message, dbex);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }
                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose(); con = null;
                }
            }

            // Rows are numbered 1 to n in returned order, replacing the 0 selected as c_no, so the
            // numbers follow the ranking after ORDER BY and FIRST.
            for (int i = 0; i < dtREturn.Rows.Count; i++)
            {
                dtREturn.Rows[i]["C_NO"] = (i + 1).ToString();
            }

            return dtREturn;
        }

        /// <summary>
        /// 요약: 특정년도 회계 3,4단계 분류별, 수입/지출 집계 ([신앙생활]예배>찬양, [교육부서]장년교육부서>샘터..)
        /// </summary>
        /// <param name="arg_Year"></param>
        /// <param name="arg_first_num"></param>
        /// <param name="arg_IsOverZero"></param>
        /// <returns></returns>
        protected internal DataTable f_SimpleBook_Summary_Sum_TotalToYear_34D_Type(int arg_Year, int? arg_first_num, bool? arg_IsOverZero, string arg_d1)
        {
            // Limit, ordering and zero filter are built exactly as in the second-level method
            // above, using the same arguments.
            string tblSbTableName = CommUtility.fn_get_sBook_TableName(arg_Year.ToString())["sbook"];

            DataTable dtREturn = new DataTable();

            string strTop = "";
            if (arg_first_num.HasValue && arg_first_num.Value > 0)
            {
                strTop = " first " + arg_first_num.Value.ToString();
            }

            string strOrderByText = "";
            if (!string.IsNullOrEmpty(arg_d1))
            {
                if (arg_d1 == "1")
                {
                    strOrderByText = " sbook_sum.amt_in desc, ";
                }
                else if (arg_d1 == "2")
                {
                    strOrderByText = " sbook_sum.amt_out desc, ";
                }
            }

            string strAddSql = "";
            if (arg_IsOverZero.HasValue)
            {
                if (arg_IsOverZero.Value && arg_d1 == "1")
                {
                    strAddSql = " and sbook_sum.amt_in > 0";
                }
                else if (arg_IsOverZero.Value && arg_d1 == "2")
                {
                    strAddSql = " and sbook_sum.amt_out > 0";
                }
            }

            StringBuilder strSQL    = new StringBuilder();

            // The CTE groups by the pair of third- and fourth-level codes, and the outer select
            // joins each to its text. ext_text_d3 is built as "third>fourth"; because '>' joined
            // to NULL is NULL, a missing fourth level leaves only the third text. For example,
            // texts "A" and "B" give "A>B", and "A" with no fourth gives "A". Each row also
            // carries the year as the string yy.
            strSQL.Append(string.Format(
@" 
with sbook_sum as (
      select
         ccm.cd_d3, ccm.cd_d4,
         coalesce(sum(sbook.sb_in_amt ), 0) amt_in,
         coalesce(sum(sbook.sb_ex_amt ), 0) amt_out
    from {5} sbook
        left outer join {6} ccm on (sbook.sb_cm_acc = ccm.cd_code )
        left outer join {6} cca on (ccm.cd_d1 = cca.cd_seq )
        left outer join {6} ccb on (ccm.cd_d2 = ccb.cd_seq )
        left outer join {6} ccc on (ccm.cd_d3 = ccc.cd_seq )
        left outer join {6} ccd on (ccm.cd_d4 = ccc.cd_seq )
    where
        extract(year from sbook.sb_date) = {0}
        and cca.cd_code = @d1
    group by ccm.cd_d3, ccm.cd_d4
)
select {3} 0 as c_no, '{0}' as yy
       , sbook_sum.amt_in, sbook_sum.amt_out
       , coalesce(ccc.cd_text,'') || coalesce('>'||ccd.cd_text,'') as ext_text_d3
       , ccc.cd_code c3_code, ccc.cd_text c3_text
       , ccd.cd_code c4_code, ccd.cd_text c4_text
from sbook_sum
        left outer join {6} ccc on (sbook_sum.cd_d3 = ccc.cd_seq )
        left outer join {6} ccd on (sbook_sum.cd_d4 = ccd.cd_seq )
where 0=0 {4}
order by {2} ccc.cd_sort_no, ccd.cd_sort_no", arg_Year.ToString(),
            arg_d1, strOrderByText, strTop, strAddSql,
            tblSbTableName, tblCodeData
            ));

            FbConnection con = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strSQL.ToString();
            // As above, a null arg_d1 is bound as an empty string.
            cmd.Parameters.AddWithValue("@d1", arg_d1 ?? "");

            try
            {

                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction   transact = con.BeginTransaction();
                cmd.Transaction = transact;
                try
                {
                    FbDataAdapter   da  = new FbDataAdapter();
                    da.SelectCommand    = cmd;

                    DataSet         ds = new DataSet(); da.Fill(ds); dtREturn = ds.Tables[0];
                    transact.Commit();
                }
                catch (System.Exception dbex)
                {
                    transact.Rollback();
                    throw new System.Exception(dbex.Message, dbex);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }
                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose(); con = null;
                }
            }

            // Numbers rows 1 to n after the ranking, overwriting the selected 0.
            for (int i = 0; i < dtREturn.Rows.Count; i++)
            {
                dtREturn.Rows[i]["C_NO"] = (i + 1).ToString();
            }

            return dtREturn;
        }

        /// <summary>
        /// 요약: 년도별 회계단위별 '수입', '지출'별 합계
        /// </summary>
        /// <param name="arg_Year"></param>
        /// <param name="arg_Year_Min"></param>
        /// <param name="arg_title_augre"></param>
        /// <param name="arg_d1"></param>
        /// <param name="arg_is_Offering"></param>
        /// <returns></returns>
        protected internal List<DataTable> f_SimpleBook_Summary_Sum_Income_By_Years(int arg_Year, int arg_Year_Min, string arg_title_augre, string arg_d1, bool? arg_is_Offering = null)
        {
            // arg_d1 is required: null or empty throws before any SQL is built.
            if (string.IsNullOrEmpty(arg_d1))
            {
                throw new System.Exception("오류: 필수, 수입/지출 구분 필요. ");
            }
            // "1" sums the income column sb_in_amt, and "2" sums the expense column sb_ex_amt.
            string strAmt = "";
            if (!string.IsNullOrEmpty(arg_d1))
            {
                if (arg_d1 == "1")
                {
                    strAmt = "sb_in_amt";
                }
                else if (arg_d1 == "2")
                {
                    strAmt = "sb_ex_amt";
                }
            }

            // A null arg_is_Offering adds no filter. True keeps only account '101' rows, and false
            // keeps every other account. Inside this branch HasValue is already true, so the
            // comparison alone decides.
            string strOffering = "";
            if (arg_is_Offering.HasValue)
            {
                bool? v1 = arg_is_Offering;
                bool v2 = true;

                if ((v1.GetValueOrDefault() == v2) & v1.HasValue) { strOffering = " and sb.sb_acc = '101' "; }
                else { strOffering = " and sb.sb_acc <> '101' "; }
            }




            StringBuilder strSQL = new StringBuilder();

            // Builds one SELECT per year, from arg_Year down to arg_Year_Min, each against that
            // year's own ledger table, and places "union all" before every SELECT except the
            // first. For example, 2024 down to 2022 gives selects for 2024, 2023 and 2022, in that
            // order.
            for (int loopYY = arg_Year; loopYY >= arg_Year_Min; loopYY--)
            {
                string tblSbTableName = CommUtility.fn_get_sBook_TableName(loopYY.ToString())["sbook"];
                if (loopYY != arg_Year)
                {
                    strSQL.Append(" union all ");
                }
                // Each SELECT returns one row: the year, the yearly total, and twelve monthly sums
                // of the chosen amount column, split by CASE on the month of sb_date. Slot {3}
                // appends the offering filter.
                strSQL.Append(string.Format(
@"
select  {1} as s_year,
        coalesce(sum(sb.{2}), 0) amt_tot,
        coalesce(sum( case when (extract(month from sb.sb_date)=1)  then (sb.{2}) else (0) end ), 0) amt_m1,
        coalesce(sum( case when (extract(month from sb.sb_date)=2)  then (sb.{2}) else (0) end ), 0) amt_m2,
        coalesce(sum( case when (extract(month from sb.sb_date)=3)  then (sb.{2}) else (0) end ), 0) amt_m3,
        coalesce(sum( case when (extract(month from sb.sb_date)=4)  then (sb.{2}) else (0) end ), 0) amt_m4,
        coalesce(sum( case when (extract(month from sb.sb_date)=5)  then (sb.{2}) else (0) end ), 0) amt_m5,
        coalesce(sum( case when (extract(month from sb.sb_date)=6)  then (sb.{2}) else (0) end ), 0) amt_m6,
        coalesce(sum( case when (extract(month from sb.sb_date)=7)  then (sb.{2}) else (0) end ), 0) amt_m7,
        coalesce(sum( case when (extract(month from sb.sb_date)=8)  then (sb.{2}) else (0) end ), 0) amt_m8,
        coalesce(sum( case when (extract(month from sb.sb_date)=9)  then (sb.{2}) else (0) end ), 0) amt_m9,
        coalesce(sum( case when (extract(month from sb.sb_date)=10) then (sb.{2}) else (0) end ), 0) amt_m10,
        coalesce(sum( case when (extract(month from sb.sb_date)=11) then (sb.{2}) else (0) end ), 0) amt_m11,
        coalesce(sum( case when (extract(month from sb.sb_date)=12) then (sb.{2}) else (0) end ), 0) amt_m12
from {0}  sb
where extract(year from sb.sb_date) = {1} {3}",
    tblSbTableName, loopYY.ToString(), strAmt, strOffering
                    ));
            }


            FbConnection con    = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand    cmd    = con.CreateCommand();
            cmd.CommandType     = CommandType.Text;
            cmd.CommandText     = strSQL.ToString();

            DataTable dtREturn  = new DataTable();
            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction   transact = con.BeginTransaction();
                cmd.Transaction = transact;
                try
                {
                    FbDataAdapter    da = new FbDataAdapter();
                    da.SelectCommand = cmd;

                    // The wide result has one row per year, in the order the selects were joined.
                    DataSet            ds = new DataSet(); da.Fill(ds); dtREturn = ds.Tables[0];
                }
                catch (System.Exception dbex)
                {
                    transact.Rollback();
                    throw new System.Exception(dbex.Message, dbex);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }
                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose(); con = null;
                }
            }



            // dt2 reshapes the wide result into long form, with one row per year and month. YY and
            // MM reject nulls, and TT defaults to 0.
            DataTable dt2 = new DataTable();
            dt2.Columns.AddRange(new DataColumn[]{
                new DataColumn("TITLE", typeof(string)),
                new DataColumn("YY", typeof(int)),
                new DataColumn("MM", typeof(int)),
                new DataColumn("TT", typeof(int))
            });
            dt2.Columns["YY"].AllowDBNull = false;
            dt2.Columns["MM"].AllowDBNull = false;
            dt2.Columns["TT"].DefaultValue = 0;

            DataRow drr = null;

            // Each year row yields twelve rows. With S_YEAR 2023 and arg_title_augre "M", TITLE
            // runs "1M" to "12M", YY is 2023, MM runs 1 to 12, and TT comes from AMT_M1 to
            // AMT_M12.
            foreach (DataRow dr2 in dtREturn.Rows)
            {
                for (int i = 1; i < 13; i++)
                {
                    string strCol = "AMT_M" + i.ToString();
                    drr = dt2.NewRow();
                    drr["YY"] = dr2["S_YEAR"];
                    drr["TITLE"] = i.ToString() + arg_title_augre;
                    drr["MM"] = i;
                    drr["TT"] = dr2[strCol];


                    dt2.Rows.Add(drr);
                }

            }

            // The wide per-year table comes first in the list and the long per-month table second.
            return new List<DataTable>() { dtREturn, dt2 };
        }


        /// <summary >
        /// 요약: 해당년도 부서별 예산 집계. 특정부서 지정시(arg_org_Code) 해당부서만 집계됨.
        /// </summary >
        /// <remarks >
        /// Key= sum_in, sum_out
        /// </remarks >
        /// <param name="arg_Year">년도</param >
        /// <param name="arg_Org_Tablename">Must: 부서명칭 테이블</param >
        /// <param name="arg_org_Code">부서코드</param >
        /// <param name="arg_org_Group1_Code">해딩년도의 회계단위 부서</param >
        /// <returns ></returns >
        /// <exception cref="System.Exception"></exception >
        protected internal Dictionary<string, decimal> f_SimpleBook_Summary_SumBudget_Depart_ToYear(int arg_Year, string arg_Org_Tablename, string arg_org_Code = null, string arg_org_Group1_Code = null)
        {
            // The organisation table name is spliced into the SQL as the join target, so null,
            // empty or whitespace throws before any query is built.
            if (string.IsNullOrWhiteSpace(arg_Org_Tablename))
            {
                throw new System.ArgumentNullException("ExORG:1505 필수 Table정보가 없습니다.");
            }

            Dictionary<string, decimal> dicReturn = new Dictionary<string, decimal>();
            dicReturn.Add("sum_in", 0);
            dicReturn.Add("sum_out", 0);


            StringBuilder strSQL = new StringBuilder();

            // Sums income and expense budgets from org_budget for the year. The left join to the
            // organisation table removes no rows by itself; it matters only for the dgroup1 filter
            // added below.
            strSQL.Append(string.Format(
@"
select coalesce(sum(bb.ob_in_amt), 0) sum_in_amt, coalesce(sum(bb.ob_ex_amt), 0) sum_ex_amt
from org_budget bb
    left join {0} d1 on (bb.ob_org_code = d1.cd_code)
where bb.ob_year = {1} "
,arg_Org_Tablename, arg_Year.ToString()
            ));

            // Each optional filter is added only when its argument has non-whitespace text, and
            // its parameter is bound below under the same test, so text and parameters stay in
            // step.
            if (!string.IsNullOrWhiteSpace(arg_org_Code))
            {
                strSQL.Append(" and bb.ob_org_code = @org_code ");
            }
            if (!string.IsNullOrWhiteSpace(arg_org_Group1_Code))
            {
                strSQL.Append("  and d1.dgroup1 = @org_group1_code ");
            }

            FbConnection    con = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand       cmd = con.CreateCommand();

            cmd.CommandType     = CommandType.Text;
            cmd.CommandText     = strSQL.ToString();
            if (!string.IsNullOrWhiteSpace(arg_org_Code))
            {
                cmd.Parameters.AddWithValue("@org_code", arg_org_Code);
            }
            if (!string.IsNullOrWhiteSpace(arg_org_Group1_Code))
            {
                cmd.Parameters.AddWithValue("@org_group1_code", arg_org_Group1_Code);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction transact = con.BeginTransaction();
                cmd.Transaction = transact;
                try
                {
                    FbDataReader dtr = cmd.ExecuteReader();

                    // The aggregate returns one row, so the loop body runs once.
                    while (dtr.Read())
                    {
                        dicReturn["sum_in"] = decimal.Parse(dtr["sum_in_amt"].ToString());
                        dicReturn["sum_out"] = decimal.Parse(dtr["sum_ex_amt"].ToString());
                    }
                    transact.Commit();

                    if (!dtr.IsClosed)
                    {
                        dtr.Close();
                        dtr.Dispose();  dtr = null;
                    }
                }
                catch (System.Exception dbex)
                {
                    // Rolls back and rethrows, keeping the original exception as the inner one.
                    transact.Rollback();
                    throw new System.Exception(dbex.Message, dbex);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }
                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose(); con = null;
                }
            }

            // Keys the reader did not overwrite keep their seeded 0.
            return dicReturn;
        }
    }

}
