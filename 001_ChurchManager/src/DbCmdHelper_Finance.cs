/*
 * Finance report queries for a Firebird database, written as part of the partial DbCmdHelper
 * class. Each method puts together the SQL text and its parameters, gets a connection from
 * dbConDataHelper, runs one select inside a transaction and appends one DataRow per result row to
 * the DataTable the caller passes in. Existing rows in that table are kept, and it must already
 * hold the TOT_* columns each method writes. Income and offering figures come from finance_import,
 * the overall total from dv_a22b01_simplebook and spending from finance_expense. Any failure is
 * rolled back and rethrown with a fixed prefix, and the connection is closed and disposed on every
 * path.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region "재정관리 
        /// <summary>
        /// Totals the amounts of active finance_import rows per account over an inclusive day
        /// range, optionally for one import type. It appends one row per account, carrying the
        /// account's code text and the summed amount.
        /// </summary>
        protected internal int mFinance_Import_Summary_PeriodDate(DataTable argDts, int? argImportType, DateTime argStartDate, DateTime argEndDate)
        {
            int result = -1;

            // The null check throws before any connection is taken, so nothing needs cleanup on
            // this path.
            if (argDts == null)  { throw new Exception("가져올 데이터가 부족합니다."); }

            string vtImportType = string.Empty;

            // This clause and the @import_type parameter further down both depend on HasValue, so
            // they must change together or the command will fail when it runs.
            if (argImportType.HasValue) { vtImportType = " and fi_import_type = @import_type  "; }

            //데이타베이스 어플리케이션 서버 구분
            FbConnection vConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = vConn.CreateCommand();

            cmdSql.CommandType = CommandType.Text;
            // The CTE keeps rows with the deleted flag at 0 and the used flag at 1 and sums them
            // per fi_account. The outer query matches each total to a christ_code row by cd_code
            // and sorts by cd_sort_no. Because the joins are outer joins, an account with no
            // matching code still appears, with a null name.
            cmdSql.CommandText = @"
  with fi_summary as (
        select sum(fi_amount) as t_amt, fi.fi_account as t_acc
        from finance_import fi
        where fi_deelted = 0 
            and fi_used = 1 
            " + vtImportType + @" 
            and (fi_in_date >= @fi_in_date_start and fi_in_date <= @fi_in_date_end )
        group by fi.fi_account
    )
    select fi.t_amt as tot_amount_sum
           , cc.cd_text as tot_account
           , cca.cd_text || ' / ' || ccb.cd_text || ' / ' || ccc.cd_text  as ext_account
    from fi_summary fi
        left outer join christ_code cc on (cc.cd_code = fi.t_acc )
        left outer join christ_code cca on (cc.cd_d1 = cca.cd_seq )
        left outer join christ_code ccb on (cc.cd_d2 = ccb.cd_seq )
        left outer join christ_code ccc on (cc.cd_d3 = ccc.cd_seq )
    order by cc.cd_sort_no
";

            if (argImportType.HasValue)
            {
                cmdSql.Parameters.Add("@import_type", FbDbType.Integer).Value = (int)argImportType;
            }

            // The bounds are sent as yyyy-MM-dd strings, so the time of day in either DateTime is
            // dropped, and both ends count because the query uses >= and <=.
            cmdSql.Parameters.Add("@fi_in_date_start", FbDbType.VarChar).Value = argStartDate.ToString("yyyy-MM-dd");
            cmdSql.Parameters.Add("@fi_in_date_end", FbDbType.VarChar).Value = argEndDate.ToString("yyyy-MM-dd");

            try
            {
                // The configured-server routine runs on this connection first, and the transaction
                // below is then begun on the same connection.
                CommUtility.fClose_mSystem_DbConnect(vConn, dbConDataHelper.databaseServerType);
                FbTransaction trSQL = vConn.BeginTransaction();
                cmdSql.Transaction = trSQL;

                try
                {
                    DbDataReader vdr = cmdSql.ExecuteReader();

                    while (vdr.Read())
                    {
                        DataRow dr = argDts.NewRow();

                        // The query groups by account alone across the whole period, so no
                        // sequence or year exists to copy and these columns are set to DBNull.
                        dr["TOT_ACCOUNT_SEQ"] = DBNull.Value;
                        dr["TOT_ACCOUNT"] = vdr["tot_account"];
                        dr["TOT_YEAR"] = DBNull.Value;
                        dr["TOT_AMOUNT_SUM"] = vdr["tot_amount_sum"];

                        argDts.Rows.Add(dr);
                    }
                    // The commit comes only after every row has been copied into argDts, and the
                    // reader is closed afterwards if it is still open.
                    trSQL.Commit();

                    if (!vdr.IsClosed)
                    {
                        vdr.Close(); vdr.Dispose();
                        vdr = null;
                    }
                }
                catch (Exception ex)
                {
                    // The rollback runs before the rethrow. The new exception keeps the original
                    // message and holds the original as its inner exception, so the outer catch
                    // still sees the real cause.
                    trSQL.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the outer try reaches the caller with this fixed prefix
                // before its own message. That includes query errors and a missing column in
                // argDts, not only connection problems.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // The finally block runs on both success and error, disposing the command first
                // and then closing the connection if it is open and disposing it.
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }
                if (vConn != null)
                {
                    if (!(vConn.State == ConnectionState.Closed)) vConn.Close();

                    vConn.Dispose();
                    vConn = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Calls the full overload with null for both member filters, so no filter on the debtor
        /// member is applied.
        /// </summary>
        protected internal int mFinance_GetSumarry_Year(DataTable argDts, ImportType argImportType, bool argSearchYear, string argFilterYear, string argStartDate, string argEndDate, string argSearchDate)
        {
            return mFinance_GetSumarry_Year(argDts, argImportType, argSearchYear, argFilterYear, argStartDate, argEndDate, argSearchDate, null, null);
        }

        /// <summary>
        /// Sums active finance_import amounts of one import type per account name and year. The
        /// rows are picked by year, by exact date or by a date range, and can be narrowed further
        /// by the linked member.
        /// </summary>
        protected internal int mFinance_GetSumarry_Year(DataTable argDts, ImportType argImportType, bool argSearchYear, string argFilterYear, string argStartDate, string argEndDate, string argSearchDate, bool? argIsNotChrist, string argSearchChrist)
        {
            int result = -1;

            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            StringBuilder sbSql = new StringBuilder();
            List<FbParameter> vParams = new List<FbParameter>();

            // The sequence column is selected as NULL, so TOT_ACCOUNT_SEQ is always DBNull in the
            // output. Rows are keyed by account name, not by account code.
            sbSql.Append($" SELECT NULL AS TOT_ACCOUNT_SEQ, FI.FI_ACCOUNT_NAME AS TOT_ACCOUNT, COALESCE( EXTRACT(YEAR FROM FI.FI_IN_DATE), NULL) AS TOT_YEAR, SUM( COALESCE(FI.FI_AMOUNT,0) ) AS TOT_AMOUNT_SUM ");
            sbSql.Append($" FROM FINANCE_IMPORT FI ");
            sbSql.Append(string.Format(" LEFT OUTER JOIN CHRIST_MEMBER CM ON ( FI.FI_DEBTOR_CM_SEQ = CM.CM_SEQ) "));

            // Only one date mode applies. The year test wins whenever argSearchYear is true, then
            // comes a non-blank argSearchDate, and the range is the fallback.
            if (argSearchYear)
            {
                // The import type is written into the SQL as its integer enum value. In this
                // branch argFilterYear must be non-null, or the Replace call throws.
                sbSql.Append(string.Format(" WHERE FI.FI_IMPORT_TYPE = {0} AND EXTRACT(YEAR FROM FI.FI_IN_DATE) = @filter_year ", ((int)argImportType).ToString()));
                vParams.Add(new FbParameter("@filter_year", argFilterYear.Replace("'", "")));
            }
            else if (argSearchDate != null && !string.IsNullOrWhiteSpace(argSearchDate))
            {
                // Only rows whose fi_in_date equals the given date are kept, so there is no range
                // here.
                sbSql.Append(string.Format(" WHERE FI.FI_IMPORT_TYPE = {0}  AND FI_IN_DATE = @search_date ", ((int)argImportType).ToString().Replace("'", "")));
                vParams.Add(new FbParameter("@search_date", argSearchDate.Replace("'", "")));
            }
            else
            {
                // In this branch argStartDate and argEndDate must both be non-null, since Replace
                // is called on them; either one null throws before a connection is taken.
                sbSql.Append(string.Format(" WHERE FI.FI_IMPORT_TYPE = {0}  AND (FI_IN_DATE >= @start_date AND FI_IN_DATE <= @end_date) ", ((int)argImportType).ToString().Replace("'", "")));
                vParams.Add(new FbParameter("@start_date", argStartDate.Replace("'", "")));
                vParams.Add(new FbParameter("@end_date", argEndDate.Replace("'", "")));
            }

            // The deleted and used filters are added after whichever date clause was chosen, so
            // they apply in all three modes.
            sbSql.Append(" AND FI.FI_DEELTED = 0 AND FI.FI_USED = 1 ");

            // When argIsNotChrist is true, only rows with no debtor member are kept and
            // argSearchChrist is ignored.
            if (argIsNotChrist != null && argIsNotChrist == true)
            {
                sbSql.Append(" AND FI.FI_DEBTOR_CM_SEQ IS NULL ");
            }
            else
            {
                // Quotes are stripped before the emptiness test. For example, a search of "''"
                // becomes "" and adds no filter at all. Otherwise CONTAINING matches the text
                // anywhere in CM_NAME.
                if (argSearchChrist != null && !string.IsNullOrEmpty(argSearchChrist.Replace("'", "")))
                {
                    sbSql.Append(" AND CM.CM_NAME CONTAINING @search_christ ");
                    vParams.Add(new FbParameter("@search_christ", argSearchChrist.Replace("'", "")));
                }
            }

            // Grouping by name and year means a range that spans two years gives one row per
            // account for each year that account has entries.
            sbSql.Append($" GROUP BY FI.FI_ACCOUNT_NAME, EXTRACT(YEAR FROM FI.FI_IN_DATE) ORDER BY FI.FI_ACCOUNT_NAME ");

            FbConnection vConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = vConn.CreateCommand();

            cmdSql.CommandType = CommandType.Text;
            cmdSql.CommandText = sbSql.ToString();
            // Only the parameters added by the chosen branches are attached, which matches the
            // placeholders written into the SQL.
            cmdSql.Parameters.AddRange(vParams.ToArray());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(vConn, dbConDataHelper.databaseServerType);
                FbTransaction trSQL = vConn.BeginTransaction();
                cmdSql.Transaction = trSQL;

                try
                {
                    DbDataReader vdr = cmdSql.ExecuteReader();

                    while (vdr.Read())
                    {
                        DataRow dr = argDts.NewRow();

                        dr["TOT_ACCOUNT_SEQ"] = vdr["TOT_ACCOUNT_SEQ"];
                        dr["TOT_ACCOUNT"] = vdr["TOT_ACCOUNT"];
                        dr["TOT_YEAR"] = vdr["TOT_YEAR"];
                        dr["TOT_AMOUNT_SUM"] = vdr["TOT_AMOUNT_SUM"];

                        argDts.Rows.Add(dr);
                    }

                    trSQL.Commit();

                    if (!vdr.IsClosed)
                    {
                        vdr.Close(); vdr.Dispose();
                        vdr = null;
                    }
                }
                catch (Exception ex)
                {
                    trSQL.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }
                if (vConn != null)
                {
                    if (!(vConn.State == ConnectionState.Closed)) vConn.Close();

                    vConn.Dispose();
                    vConn = null;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a single grand total of sb_in_amt from dv_a22b01_simplebook. Import type, year,
        /// either date bound and an account-name fragment can each narrow it, and any of them can
        /// be left out.
        /// </summary>
        protected internal int mFinance_GetSumarry_TotalToYear(DataTable argDts, ImportType? argImportType, string argFilterYear, string argStartDate, string argEndDate, string argAccount = null)
        {
            int result = -1;

            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            StringBuilder sbSql = new StringBuilder();
            List<FbParameter> vParams = new List<FbParameter>();

            // The clause "where 1=1" lets every optional filter below start with " and", whichever
            // of them are present.
            sbSql.Append(" \r\nselect sum( coalesce(exa.sb_in_amt,0)) as tot_amount_sum\r\nfrom dv_a22b01_simplebook exa\r\n   left join christ_code cm_acc_cm on (cm_acc_cm.cd_code = exa.sb_cm_acc)\r\nwhere 1=1 ");

            if (argImportType != null)
            {
                sbSql.Append(" and exa.sb_import_type = " + ((int)argImportType).ToString() + " ");
            }

            if (argFilterYear != null && !string.IsNullOrWhiteSpace(argFilterYear))
            {
                // The year filter and the date bounds are joined with AND when both are given, so
                // rows must satisfy all of them.
                sbSql.Append(" and extract(year from exa.sb_date) = @filter_year");
                vParams.Add(new FbParameter("@filter_year", argFilterYear.Trim().Replace("'", "")));
            }
            // The bracketed group is added only when at least one bound is given. With only an end
            // date the text becomes "and (  exa.sb_date <= @end_date )". With both, vtAnd joins
            // the two comparisons inside the brackets.
            if ((argStartDate != null && !string.IsNullOrWhiteSpace(argStartDate)) || (argEndDate != null && !string.IsNullOrWhiteSpace(argEndDate)))
            {
                string vtAnd = "";
                sbSql.Append(" and ( ");
                if ((argStartDate != null && !string.IsNullOrWhiteSpace(argStartDate)))
                {
                    sbSql.Append("exa.sb_date >= @start_date");
                    vParams.Add(new FbParameter("@start_date", argStartDate.Trim().Replace("'", "")));
                    vtAnd = " and ";
                }
                if (argEndDate != null && !string.IsNullOrWhiteSpace(argEndDate))
                {
                    sbSql.Append(string.Format("{0} exa.sb_date <= @end_date", vtAnd));
                    vParams.Add(new FbParameter("@end_date", argEndDate.Trim().Replace("'", "")));
                }
                sbSql.Append(" ) ");

            }

            // The account filter matches the code text of sb_cm_acc, through the left join,
            // anywhere in cd_text.
            if (argAccount != null && !string.IsNullOrWhiteSpace(argAccount))
            {
                sbSql.Append(" and cm_acc_cm.cd_text containing @account ");
                vParams.Add(new FbParameter("@account", argAccount.Trim().Replace("'", "")));
            }

            FbConnection vConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = vConn.CreateCommand();

            cmdSql.CommandType = CommandType.Text;
            cmdSql.CommandText = sbSql.ToString();
            cmdSql.Parameters.AddRange(vParams.ToArray());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(vConn, dbConDataHelper.databaseServerType);
                FbTransaction trSQL = vConn.BeginTransaction();
                cmdSql.Transaction = trSQL;

                try
                {
                    DbDataReader vdr = cmdSql.ExecuteReader();

                    // The query has no GROUP BY, so it returns exactly one row. When nothing
                    // matches, SUM over no rows gives NULL and TOT_AMOUNT_SUM is DBNull.
                    while (vdr.Read())
                    {
                        DataRow dr = argDts.NewRow();

                        // Only the total is known here, so the account and year columns are left
                        // as DBNull.
                        dr["TOT_ACCOUNT_SEQ"] = DBNull.Value;
                        dr["TOT_ACCOUNT"] = DBNull.Value;
                        dr["TOT_YEAR"] = DBNull.Value;
                        dr["TOT_AMOUNT_SUM"] = vdr["TOT_AMOUNT_SUM"];
                        

                        argDts.Rows.Add(dr);
                    }
                    trSQL.Commit();

                    if (!vdr.IsClosed)
                    {
                        vdr.Close(); vdr.Dispose();
                        vdr = null;
                    }
                }
                catch (Exception ex)
                {
                    trSQL.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }
                if (vConn != null)
                {
                    if (!(vConn.State == ConnectionState.Closed)) vConn.Close();

                    vConn.Dispose();
                    vConn = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a yearly table per top-level code with twelve month columns. Each listed code
        /// gets its total for the year and its amount for each month from active finance_import
        /// rows, and zeros where there were no entries.
        /// </summary>
        protected internal int mFinance_Get_Sumarry_MonthToYear(DataTable argDts, ImportType? argImportType, string argFilterYear)
        {
            int result = -1;

            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            // The year is cleaned once here, and the same value drives both the SQL clause and the
            // parameter below, so the two stay consistent.
            if (argFilterYear != null && !string.IsNullOrWhiteSpace(argFilterYear)) { argFilterYear = argFilterYear.Trim().Replace("'", ""); }

            StringBuilder sbSql = new StringBuilder();

            // Each amount goes into the column for its month and into tot_amount_sum, with null
            // amounts counted as 0. For example, a March entry of 50 adds 50 to m3 and 50 to the
            // total.
            sbSql.Append($"\r\nwith cte_sum as (\r\nselect ccm.cd_d1 as m_d1, extract(year from fi.fi_in_date) tot_year  \r\n    ,sum( coalesce(fi.fi_amount, 0) ) as tot_amount_sum \r\n    ,sum((case extract(month from fi.fi_in_date) when 1 then coalesce(fi.fi_amount,0) else 0 end)) as m1 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 2 then coalesce(fi.fi_amount,0) else 0 end)) as m2  ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 3 then coalesce(fi.fi_amount,0) else 0 end)) as m3 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 4 then coalesce(fi.fi_amount,0) else 0 end)) as m4 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 5 then coalesce(fi.fi_amount,0) else 0 end)) as m5 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 6 then coalesce(fi.fi_amount,0) else 0 end)) as m6 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 7 then coalesce(fi.fi_amount,0) else 0 end)) as m7 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 8 then coalesce(fi.fi_amount,0) else 0 end)) as m8 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 9 then coalesce(fi.fi_amount,0) else 0 end)) as m9 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 10 then coalesce(fi.fi_amount,0) else 0 end)) as m10 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 11 then coalesce(fi.fi_amount,0) else 0 end)) as m11 ");
            sbSql.Append($"    ,sum((case extract(month from fi.fi_in_date) when 12 then coalesce(fi.fi_amount,0) else 0 end)) as m12 ");
            sbSql.Append($"from finance_import fi ");
            // Each entry's account code is matched by cd_seq, and its cd_d1 value becomes the
            // grouping key m_d1, so sums roll up to that parent.
            sbSql.Append($"    left outer join christ_code ccm on (fi.fi_account = ccm.cd_seq) \r\n    left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)  \r\nwhere fi_deelted = 0 and fi_used = 1 ");

            if (argImportType != null)
            {
                // Without an import type the CTE sums every import type together.
                sbSql.Append($" and fi.fi_import_type = {((int)argImportType).ToString()} ");
            }

            if (!string.IsNullOrWhiteSpace(argFilterYear))
            {
                sbSql.Append(" and extract(year from fi.fi_in_date) = @filter_year ");
            }

            sbSql.Append($"group by ccm.cd_d1, extract(year from fi.fi_in_date) ");
            // The outer query starts from non-deleted codes whose depth is null or 1 and left
            // joins the sums to them. A code with no entries still appears once, with a null year
            // and zeros from coalesce. Without a year filter, a code with entries in two years
            // appears twice.
            sbSql.Append($"\r\n    )\r\n\r\nselect a.cd_seq tot_account_seq, a.cd_text tot_account, b.tot_year tot_year, coalesce(b.tot_amount_sum,0) tot_amount_sum, \r\n    coalesce(b.m1,0) m1, coalesce(b.m2,0) m2, coalesce(b.m3,0) m3, coalesce(b.m4,0) m4, coalesce(b.m5,0) m5, coalesce(b.m6,0) m6, coalesce(b.m7,0) m7,\r\n    coalesce(b.m8,0) m8, coalesce(b.m9,0) m9, coalesce(b.m10,0) m10, coalesce(b.m11,0) m11, coalesce(b.m12,0) m12\r\nfrom christ_code a\r\n    left join cte_sum b on (a.cd_seq =  b.m_d1) \r\nwhere a.cd_deleted = 0 and (a.cd_tree_depth is null or a.cd_tree_depth = 1) ");
            // Income and Offering each restrict the listed codes to one cd_cdd_fk value. Any other
            // or null type lists the codes of every group.
            if (argImportType == ImportType.Income)
            {
                sbSql.Append(" and  a.cd_cdd_fk = 28");
            }
            else if (argImportType == ImportType.Offering)
            {
                sbSql.Append(" and a.cd_cdd_fk = 18 ");
            }

            sbSql.Append($" order by a.cd_sort_no ");

            FbConnection vConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = vConn.CreateCommand();

            cmdSql.CommandType = CommandType.Text;
            cmdSql.CommandText = sbSql.ToString();

            // The parameter is added under the same condition as the clause above, so it exists
            // only when @filter_year is in the SQL.
            if (!string.IsNullOrWhiteSpace(argFilterYear))
            {
                cmdSql.Parameters.Add("@filter_year", FbDbType.VarChar).Value = argFilterYear;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(vConn, dbConDataHelper.databaseServerType);
                FbTransaction trSQL = vConn.BeginTransaction();
                cmdSql.Transaction = trSQL;

                try
                {
                    DbDataReader vdr = cmdSql.ExecuteReader();

                    while (vdr.Read())
                    {
                        DataRow dr = argDts.NewRow();

                        dr["TOT_ACCOUNT_SEQ"] = vdr["tot_account_seq"];
                        dr["TOT_ACCOUNT"] = vdr["tot_account"];
                        dr["TOT_YEAR"] = vdr["tot_year"];
                        dr["TOT_AMOUNT_SUM"] = vdr["tot_amount_sum"];
                        // argDts must also hold the columns m1 to m12, or the indexer throws
                        // inside the try and the read is rolled back.
                        dr["m1"] = vdr["m1"];
                        dr["m2"] = vdr["m2"];
                        dr["m3"] = vdr["m3"];
                        dr["m4"] = vdr["m4"];
                        dr["m5"] = vdr["m5"];
                        dr["m6"] = vdr["m6"];
                        dr["m7"] = vdr["m7"];
                        dr["m8"] = vdr["m8"];
                        dr["m9"] = vdr["m9"];
                        dr["m10"] = vdr["m10"];
                        dr["m11"] = vdr["m11"];
                        dr["m12"] = vdr["m12"];

                        argDts.Rows.Add(dr);
                    }
                    trSQL.Commit();

                    if (!vdr.IsClosed)
                    {
                        vdr.Close(); vdr.Dispose();
                        vdr = null;
                    }
                }
                catch (Exception ex)
                {
                    trSQL.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }
                if (vConn != null)
                {
                    if (!(vConn.State == ConnectionState.Closed)) vConn.Close();

                    vConn.Dispose();
                    vConn = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Sums non-deleted finance_expense amounts per account and year, with an optional year and
        /// optional inclusive date bounds, and appends one row per account and year.
        /// </summary>
        protected internal int mFinance_OutSumarry_Year(DataTable argDts, string argFilterYear,  string argStartDate, string argEndDate)
        {
            int result = -1;

            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            StringBuilder sbSql = new StringBuilder();
            List<FbParameter> vParams = new List<FbParameter>();

            // Unlike the income summaries, this query returns the account sequence FO_ACCOUNT
            // along with its name.
            sbSql.Append($" SELECT FO_ACCOUNT AS TOT_ACCOUNT_SEQ, FO_ACCOUNT_NAME AS TOT_ACCOUNT, EXTRACT(YEAR FROM FO_OUT_DATE) as TOT_YEAR, SUM( COALESCE(FO_AMOUNT, 0) ) AS TOT_AMOUNT_SUM ");
            sbSql.Append($" FROM FINANCE_EXPENSE WHERE FO_DEELTED = 0 ");
                
            // The year clause and the date bounds can both apply, and rows must then pass both.
            if (!string.IsNullOrWhiteSpace(argFilterYear))
            {
                sbSql.Append("AND   EXTRACT(YEAR FROM FO_OUT_DATE) = @filter_year");
                vParams.Add(new FbParameter("@filter_year", argFilterYear.Trim().Replace("'", "")));
            }
            // This is the same optional-bounds pattern as the grand total: the brackets are
            // written only when a bound exists, and vtAnd adds " AND " only when both are given.
            if ((argStartDate != null && !string.IsNullOrWhiteSpace(argStartDate)) || (argEndDate != null && !string.IsNullOrWhiteSpace(argEndDate)))
            {
                string vtAnd = "";
                sbSql.Append(" AND ( ");
                if ((argStartDate != null && !string.IsNullOrWhiteSpace(argStartDate)))
                {
                    sbSql.Append("FO_OUT_DATE >= @start_date");
                    vParams.Add(new FbParameter("@start_date", argStartDate.Trim().Replace("'", "")));
                    vtAnd = " AND ";
                }
                if (argEndDate != null && !string.IsNullOrWhiteSpace(argEndDate))
                {
                    sbSql.Append(string.Format("{0}FO_OUT_DATE <= @end_date", vtAnd));
                    vParams.Add(new FbParameter("@end_date", argEndDate.Trim().Replace("'", "")));
                }
                sbSql.Append(" ) ");
            }

            // Grouping by year, account and account name gives one row per account for each year
            // inside the bounds, ordered by account name.
            sbSql.Append($" GROUP BY EXTRACT(YEAR FROM FO_OUT_DATE), FO_ACCOUNT, FO_ACCOUNT_NAME ORDER BY FO_ACCOUNT_NAME ");

            FbConnection vConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = vConn.CreateCommand();

            cmdSql.CommandType = CommandType.Text;
            cmdSql.CommandText = sbSql.ToString();
            cmdSql.Parameters.AddRange(vParams.ToArray());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(vConn, dbConDataHelper.databaseServerType);
                FbTransaction trSQL = vConn.BeginTransaction();
                cmdSql.Transaction = trSQL;

                try
                {
                    DbDataReader vdr = cmdSql.ExecuteReader();

                    while (vdr.Read())
                    {
                        DataRow dr = argDts.NewRow();

                        dr["TOT_ACCOUNT_SEQ"] = vdr["TOT_ACCOUNT_SEQ"];
                        dr["TOT_ACCOUNT"] = vdr["TOT_ACCOUNT"];
                        dr["TOT_YEAR"] = vdr["TOT_YEAR"];
                        dr["TOT_AMOUNT_SUM"] = vdr["TOT_AMOUNT_SUM"];

                        argDts.Rows.Add(dr);
                    }

                    trSQL.Commit();

                    if (!vdr.IsClosed)
                    {
                        vdr.Close(); vdr.Dispose();
                        vdr = null;
                    }
                }
                catch (Exception ex)
                {
                    trSQL.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }
                if (vConn != null)
                {
                    if (!(vConn.State == ConnectionState.Closed)) vConn.Close();

                    vConn.Dispose();
                    vConn = null;
                }
            }
            return result;
        }

        #endregion

    }
}
