/*
 * Builds and runs read-only Firebird report queries over expense data and copies each result row
 * into a DataTable the caller supplies, whose columns must already exist. Each method takes the
 * same path: check the table, build SQL text in a StringBuilder, bind optional filters as
 * FbParameter values, read the result inside a transaction on a connection from dbConDataHelper,
 * then commit and release the command and connection in finally. Results travel only through
 * argDts, and each method returns -1 when it finishes without throwing. A query failure is rolled
 * back and rethrown inside two wrapping exceptions, and the outer one prefixes a fixed message
 * line.
 */
namespace ChurchManager
{
    using FirebirdSql.Data.FirebirdClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Text;

    // 년도를 기준으로 데이타 가져오기
    public partial class DbCmdHelper
    {

        /// <summary>
        /// Fills argDts with one row per expense account name holding that name's total amount,
        /// optionally limited to one exact out date and/or a start–end range. The table needs the
        /// TOT_DEPTH_NX, TOT_DEPTH, TOT_ACCOUNT_SEQ, TOT_ACCOUNT, TOT_YEAR and TOT_AMOUNT_SUM
        /// columns.
        /// </summary>
        protected internal int mFinance_OutSumarry_AccountToDate(DataTable argDts, string argFilterYear, string argSearchDate, string argStartDate, string argEndDate)
        {
            // Never reassigned, so a normal return always yields -1 and callers read their results
            // from argDts.
            int rtnInt = -1;

            // Checked before any SQL or connection work, so a null table fails at once without
            // touching the database.
            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            List<FbParameter> sqlParams = new List<FbParameter>();

            StringBuilder sbsb = new StringBuilder();
            // Depth, sequence and year are selected as literal NULLs so the row matches the shared
            // TOT_* layout, and only the account name and its summed amount carry data. COALESCE
            // turns a null name into an empty string and a null amount into 0 before summing.
            sbsb.Append(" SELECT NULL AS TOT_DEPTH, NULL AS TOT_ACCOUNT_SEQ,  COALESCE(EXA.FO_ACCOUNT_NAME,'') AS TOT_ACCOUNT, NULL AS TOT_YEAR, SUM( COALESCE(EXA.FO_AMOUNT,0)) AS TOT_AMOUNT_SUM   ");
            sbsb.Append(" FROM FINANCE_EXPENSE EXA WHERE EXA.FO_DEELTED = 0 ");

            // argConnectionAndString is " AND " because the WHERE clause already holds the
            // deleted-row condition. Any later condition has to append it so the SQL stays
            // valid.
            string argConnectionAndString = " AND ";
            // Adds an exact out-date match, which is ANDed with any range added below, so a search
            // date outside that range yields no rows.
            if (!String.IsNullOrWhiteSpace(argSearchDate) || !String.IsNullOrWhiteSpace(argSearchDate))
            {
                sbsb.Append(argConnectionAndString + " ( ");
                sbsb.Append("EXA.FO_OUT_DATE = @searchDate");
                // Whitespace is trimmed and single quotes are stripped before binding, so "
                // 2024-03-01 " is bound as "2024-03-01".
                sqlParams.Add(new FbParameter("@searchDate", argSearchDate.Trim().Replace("'", "")));
                sbsb.Append(" ) ");
                argConnectionAndString = " AND ";
            }

            // Lets either bound be missing: a start only gives "( EXA.FO_OUT_DATE >= @startDate
            // )", an end only gives "( EXA.FO_OUT_DATE <= @endDate )" because argAndString is
            // still empty, and both give the two conditions joined by AND.
            if (!String.IsNullOrWhiteSpace(argStartDate) || !String.IsNullOrWhiteSpace(argEndDate))
            {
                string argAndString = "";
                sbsb.Append(argConnectionAndString + " ( ");
                if (!String.IsNullOrWhiteSpace(argStartDate))
                {
                    sbsb.Append("EXA.FO_OUT_DATE >= @startDate");
                    sqlParams.Add(new FbParameter("@startDate", argStartDate.Trim().Replace("'", "")));
                    // Set only after the start bound is written, so the end bound gets an AND
                    // prefix only when something already precedes it inside the parentheses.
                    argAndString = " AND ";
                }
                if (!String.IsNullOrWhiteSpace(argEndDate))
                {
                    sbsb.Append(String.Format("{0}EXA.FO_OUT_DATE <= @endDate", argAndString));
                    sqlParams.Add(new FbParameter("@endDate", argEndDate.Trim().Replace("'", "")));
                }

                sbsb.Append(" ) ");

            }


            // The query groups by account name only, so each name gets one row for the whole
            // filtered range. With no date arguments, every non-deleted record is totalled.
            sbsb.Append(" GROUP BY  EXA.FO_ACCOUNT_NAME  ORDER BY EXA.FO_ACCOUNT_NAME ");

            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbsb.ToString();
            dbCmd.Parameters.AddRange(sqlParams.ToArray());
            try
            {
                // Called with the connection and the server type before BeginTransaction, and the
                // transaction is then opened on dbCon, so this call has to come first.
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);
                // The transaction only wraps reads, so Commit and Rollback end it without any data
                // having been changed.
                FbTransaction _dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = _dbTran;
                try
                {

                    FbDataReader myData = dbCmd.ExecuteReader();

                    // Rows are appended to argDts and existing rows are kept, so two calls on the
                    // same table produce duplicate rows. A row whose total is null or whose text
                    // is exactly "0" is skipped, so an account that sums to zero does not appear.
                    while (myData.Read())
                    {
                        // 데이타 저장.
                        if (myData["TOT_AMOUNT_SUM"] != null && myData["TOT_AMOUNT_SUM"] != DBNull.Value && myData["TOT_AMOUNT_SUM"].ToString() != "0")
                        {
                            DataRow dr = argDts.NewRow();

                            // TOT_DEPTH_NX is 0 when the depth is missing, blank, 0 or 1, and
                            // otherwise four times the depth, so depth 3 gives 12. The SELECT
                            // above always returns NULL for TOT_DEPTH, so in this method it is
                            // always 0.
                            if (myData["TOT_DEPTH"] == null || myData["TOT_DEPTH"] == DBNull.Value || String.IsNullOrWhiteSpace(myData["TOT_DEPTH"].ToString()) || myData["TOT_DEPTH"].ToString() == "0" || myData["TOT_DEPTH"].ToString() == "1")
                            {
                                dr["TOT_DEPTH_NX"] = 0;
                            }
                            else
                            {
                                dr["TOT_DEPTH_NX"] = int.Parse(myData["TOT_DEPTH"].ToString()) * 4;
                            }
                            dr["TOT_DEPTH"] = myData["TOT_DEPTH"];
                            dr["TOT_ACCOUNT_SEQ"] = myData["TOT_ACCOUNT_SEQ"];
                            dr["TOT_ACCOUNT"] = myData["TOT_ACCOUNT"];
                            dr["TOT_YEAR"] = myData["TOT_YEAR"];
                            dr["TOT_AMOUNT_SUM"] = myData["TOT_AMOUNT_SUM"];

                            argDts.Rows.Add(dr);

                        }

                    }

                    // Commits while the reader is still open, and the reader is closed only after
                    // that.
                    _dbTran.Commit();

                    if (myData.IsClosed == false)
                    {
                        myData.Close();
                        myData.Dispose();
                        myData = null;
                    }

                }
                catch (Exception ex)
                {

                    // Rolls back, then rethrows with the same message and the original exception
                    // as the inner one. The outer catch wraps it again.
                    _dbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Any failure surfaces with this fixed first line followed by the underlying
                // message, including failures from the inner catch and from starting the
                // transaction.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on both success and failure: it disposes the command, closes the connection
                // if it is not already closed, and disposes it, so each call ends with its
                // connection released.
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }
            return rtnInt;
        }



        /// <summary>
        /// Fills argDts with one total row per organization year, summing the expense amounts of
        /// non-deleted organizations. The result can be narrowed by organization group code, year,
        /// organization sequence and an out-date range. Only TOT_ACCOUNT_SEQ, TOT_ACCOUNT, TOT_YEAR
        /// and TOT_AMOUNT_SUM are written, and the first three are set to DBNull.
        /// </summary>
        protected internal int mFinance_Out_Depart_Sumarry_TotalToYear(DataTable argDts, string argOrganType, string argFilterYear, string argStartDate, string argEndDate, string argOrganSeq)
        {
            int rtnInt = -1;

            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            List<FbParameter> sqlParams = new List<FbParameter>();

            StringBuilder sbsb = new StringBuilder();
            // COALESCE inside SUM makes an organization with no matching expenses count as 0
            // rather than null, so an organization with no rows in the range adds 0 to its year's
            // total.
            sbsb.Append(" SELECT SUM( COALESCE(EXA.FO_AMOUNT,0)) AS TOT_AMOUNT_SUM ");
            sbsb.Append(" FROM ORGANIZATION_MASTER GM ");
            // The deleted flag and the date bounds sit in the ON clause, not in WHERE, so they
            // limit which expenses join without dropping any organization from the outer join.
            sbsb.Append("     LEFT OUTER JOIN FINANCE_EXPENSE EXA ON ( GM.OM_SEQ = EXA.FO_ORG_SEQ AND EXA.FO_DEELTED = 0 ");
            if (!String.IsNullOrWhiteSpace(argStartDate) || !String.IsNullOrWhiteSpace(argEndDate))
            {
                string argAndString = "";
                sbsb.Append(" AND ( ");
                if (!String.IsNullOrWhiteSpace(argStartDate))
                {
                    sbsb.Append("EXA.FO_OUT_DATE >= @startDate");
                    sqlParams.Add(new FbParameter("@startDate", argStartDate.Trim().Replace("'", "")));
                    argAndString = " AND ";
                }
                if (!String.IsNullOrWhiteSpace(argEndDate))
                {
                    sbsb.Append(String.Format("{0}EXA.FO_OUT_DATE <= @endDate", argAndString));
                    sqlParams.Add(new FbParameter("@endDate", argEndDate.Trim().Replace("'", "")));
                }

                sbsb.Append(" ) ");

            }


            // Closes the ON parenthesis opened in the join, while the date group above closes its
            // own inner parentheses.
            sbsb.Append(" ) ");
            // Organization conditions go in WHERE because they are meant to drop organizations
            // entirely, not just their expenses.
            sbsb.Append(" WHERE GM.OM_IS_DELETED_DEPART = 0 ");

            // Each optional organization filter is appended with AND after the fixed deleted
            // condition and bound by name, with quotes stripped.
            if (argOrganType != null && !String.IsNullOrWhiteSpace(argOrganType))
            {
                sbsb.Append(" AND GM.OM_GROUP_CD_FK = @organType");
                sqlParams.Add(new FbParameter("@organType", argOrganType.Trim().Replace("'", "")));
            }
            if (argFilterYear != null && !String.IsNullOrWhiteSpace(argFilterYear))
            {
                sbsb.Append(" AND GM.OM_YEAR = @filterYear");
                sqlParams.Add(new FbParameter("@filterYear", argFilterYear.Trim().Replace("'", "")));
            }
            if (argOrganSeq != null && !String.IsNullOrWhiteSpace(argOrganSeq))
            {
                sbsb.Append(" AND GM.OM_SEQ = @organSeq");
                sqlParams.Add(new FbParameter("@organSeq", argOrganSeq.Trim().Replace("'", "")));
            }

            // Groups by year only, so a set argFilterYear gives at most one row, and without it
            // there is one row per OM_YEAR value among the matching organizations.
            sbsb.Append(" GROUP BY GM.OM_YEAR ");


            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbsb.ToString();
            dbCmd.Parameters.AddRange(sqlParams.ToArray());


            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction _dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = _dbTran;
                try
                {
                    FbDataReader myData = dbCmd.ExecuteReader();

                    while (myData.Read())
                    {
                        // 데이타 저장
                        DataRow dr = argDts.NewRow();
                        // Only the total comes from the query, and the other report columns are
                        // set to DBNull explicitly to fill the shared layout.
                        dr["TOT_ACCOUNT_SEQ"] = DBNull.Value;
                        dr["TOT_ACCOUNT"] = DBNull.Value;
                        dr["TOT_YEAR"] = DBNull.Value;
                        dr["TOT_AMOUNT_SUM"] = myData["TOT_AMOUNT_SUM"];
                        argDts.Rows.Add(dr);
                    }

                    _dbTran.Commit();

                    if (myData.IsClosed == false)
                    {
                        myData.Close();
                        myData.Dispose();
                        myData = null;
                    }

                }
                catch (Exception ex)
                {

                    _dbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {

                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }
                    dbCon.Dispose();
                    dbCon = null;
                }


            }



            return rtnInt;
        }





        /// <summary>
        /// Puts a single row into argDts holding the sum of sb_ex_amt from dv_a22b01_simplebook,
        /// optionally limited by year, date range and account text.
        /// </summary>
        protected internal int mFinance_Out_Sumarry_TotalToYear(DataTable argDts, string argFilterYear, string argStartDate, string argEndDate, string argAccountName1)
        {
            int rtnInt = -1;

            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            List<FbParameter> sqlParams = new List<FbParameter>();

            StringBuilder sbsb = new StringBuilder();
            // "where 1=1" lets every optional filter start with AND. The left join to christ_code
            // supplies cd_text for the account filter, and a row with no matching code has a null
            // cd_text, so it drops out once that filter is applied.
            sbsb.Append(" \r\nselect sum( coalesce(exa.sb_ex_amt,0)) as tot_amount_sum\r\nfrom dv_a22b01_simplebook exa\r\n   left join christ_code cm_acc_cm on (cm_acc_cm.cd_code = exa.sb_cm_acc)\r\nwhere 1=1 ");
            if (argFilterYear != null && !String.IsNullOrWhiteSpace(argFilterYear))
            {
                // Compares the year part of sb_date with the bound year text.
                sbsb.Append(" and extract(year from exa.sb_date) = @filterYear");
                sqlParams.Add(new FbParameter("@filterYear", argFilterYear.Trim().Replace("'", "")));
            }

            if (!String.IsNullOrWhiteSpace(argStartDate) || !String.IsNullOrWhiteSpace(argEndDate))
            {
                string argAndString = "";
                sbsb.Append(" AND ( ");
                if (!String.IsNullOrWhiteSpace(argStartDate))
                {
                    sbsb.Append("exa.sb_date >= @startDate");
                    sqlParams.Add(new FbParameter("@startDate", argStartDate.Trim().Replace("'", "")));
                    argAndString = " AND ";
                }
                if (!String.IsNullOrWhiteSpace(argEndDate))
                {
                    // Built the same way as in the other methods, so with both bounds the text
                    // reads "exa.sb_date >= @startDate AND  exa.sb_date <= @endDate".
                    sbsb.Append(String.Format("{0} exa.sb_date <= @endDate", argAndString));
                    sqlParams.Add(new FbParameter("@endDate", argEndDate.Trim().Replace("'", "")));
                }

                sbsb.Append(" ) ");

            }

            // Tests the cleaned text, so a value made only of quotes and spaces adds no filter.
            if (argAccountName1 != null && !String.IsNullOrWhiteSpace(argAccountName1.Trim().Replace("'", "")))
            {
                // Firebird CONTAINING is a case-insensitive substring match, so the filter "gift"
                // matches a code text "Gift Offering".
                sbsb.Append(" AND cm_acc_cm.cd_text containing @accountName");
                sqlParams.Add(new FbParameter("@accountName", argAccountName1.Trim().Replace("'", "")));
            }

            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbsb.ToString();
            dbCmd.Parameters.AddRange(sqlParams.ToArray());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction _dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = _dbTran;
                try
                {
                    // With no GROUP BY the aggregate returns exactly one row even when nothing
                    // matches, and then SUM is null and TOT_AMOUNT_SUM is stored as DBNull.
                    FbDataReader myData = dbCmd.ExecuteReader();

                    while (myData.Read())
                    {
                        // 데이타 저장.
                        DataRow dr = argDts.NewRow();
                        dr["TOT_ACCOUNT_SEQ"] = DBNull.Value;
                        dr["TOT_ACCOUNT"] = DBNull.Value;
                        dr["TOT_YEAR"] = DBNull.Value;
                        dr["TOT_AMOUNT_SUM"] = myData["TOT_AMOUNT_SUM"];
                        argDts.Rows.Add(dr);
                    }

                    _dbTran.Commit();

                    if (myData.IsClosed == false)
                    {
                        myData.Close();
                        myData.Dispose();
                        myData = null;
                    }

                }
                catch (Exception ex)
                {

                    _dbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {

                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }
                    dbCon.Dispose();
                    dbCon = null;
                }


            }



            return rtnInt;
        }



        /// <summary>
        /// Fills argDts with one row per top-level account code, holding its yearly total and
        /// twelve monthly totals of used, non-deleted expenses, optionally for a single year.
        /// </summary>
        protected internal int mFinance_Out_Sumarry_MonthToYear(DataTable argDts, string argFilterYear)
        {
            int rtnInt = -1;

            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            if (argFilterYear != null && !String.IsNullOrWhiteSpace(argFilterYear))
            {
                // Trimmed and stripped of quotes only when it is not blank, and a blank year
                // leaves hasFilterYear false below.
                argFilterYear = argFilterYear.Trim().Replace("'", "");
            }


            StringBuilder sbsb = new StringBuilder();


            // The CTE adds each expense to its total and to exactly one of m1..m12 by the month of
            // its out date: an amount of 500 dated in March adds 500 to tot_amount_sum and to m3,
            // and 0 to the other eleven. It groups by the account's cd_d1 value and the year.
            sbsb.Append(@"

with cte_sum as (
        select
             ccm.cd_d1 as m_d1, extract(year from fo.fo_out_date) tot_year
            ,sum(coalesce(fo.fo_amount, 0) ) as tot_amount_sum
            ,sum((case extract(month from fo.fo_out_date) when 1 then coalesce(fo.fo_amount,0) else 0 end)) as m1
            ,sum((case extract(month from fo.fo_out_date) when 2 then coalesce(fo.fo_amount,0) else 0 end)) as m2
            ,sum((case extract(month from fo.fo_out_date) when 3 then coalesce(fo.fo_amount,0) else 0 end)) as m3
            ,sum((case extract(month from fo.fo_out_date) when 4 then coalesce(fo.fo_amount,0) else 0 end)) as m4
            ,sum((case extract(month from fo.fo_out_date) when 5 then coalesce(fo.fo_amount,0) else 0 end)) as m5
            ,sum((case extract(month from fo.fo_out_date) when 6 then coalesce(fo.fo_amount,0) else 0 end)) as m6
            ,sum((case extract(month from fo.fo_out_date) when 7 then coalesce(fo.fo_amount,0) else 0 end)) as m7
            ,sum((case extract(month from fo.fo_out_date) when 8 then coalesce(fo.fo_amount,0) else 0 end)) as m8
            ,sum((case extract(month from fo.fo_out_date) when 9 then coalesce(fo.fo_amount,0) else 0 end)) as m9
            ,sum((case extract(month from fo.fo_out_date) when 10 then coalesce(fo.fo_amount,0) else 0 end)) as m10
            ,sum((case extract(month from fo.fo_out_date) when 11 then coalesce(fo.fo_amount,0) else 0 end)) as m11
            ,sum((case extract(month from fo.fo_out_date) when 12 then coalesce(fo.fo_amount,0) else 0 end)) as m12
        from finance_expense fo
            left outer join christ_code ccm on (fo.fo_account = ccm.cd_seq)
            left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)
        where fo_deelted = 0 and fo_used = 1 ");

            // Computed once and used for both the SQL text and the parameter, so the @filterYear
            // placeholder and its value are added together or not at all.
            bool hasFilterYear = !String.IsNullOrWhiteSpace(argFilterYear);
            if (hasFilterYear)
            {
                sbsb.Append(@" and extract(year from fo.fo_out_date)= @filterYear ");
            }

            // Lists non-deleted christ_code rows with cd_cdd_fk = 20 whose depth is null or 1,
            // ordered by cd_sort_no. The left join means an account with no expenses still
            // appears, with zero amounts and a null year. Without a year filter, an account with
            // expenses in several years appears once per year.
            sbsb.Append(@"
        group by ccm.cd_d1, extract(year from fo.fo_out_date)
    )

select a.cd_seq tot_account_seq, a.cd_text tot_account, b.tot_year tot_year, coalesce(b.tot_amount_sum,0) tot_amount_sum, 
    coalesce(b.m1,0) m1, coalesce(b.m2,0) m2, coalesce(b.m3,0) m3, coalesce(b.m4,0) m4, coalesce(b.m5,0) m5, coalesce(b.m6,0) m6, coalesce(b.m7,0) m7,
    coalesce(b.m8,0) m8, coalesce(b.m9,0) m9, coalesce(b.m10,0) m10, coalesce(b.m11,0) m11, coalesce(b.m12,0) m12
from christ_code a
    left join cte_sum b on (a.cd_seq =  b.m_d1)
where a.cd_deleted = 0 and a.cd_cdd_fk = 20 and (a.cd_tree_depth is null or a.cd_tree_depth = 1) 
order by a.cd_sort_no ");


            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbsb.ToString();
            if (hasFilterYear)
            {
                // Binds the year text already trimmed above.
                dbCmd.Parameters.Add(new FbParameter("@filterYear", argFilterYear));
            }
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction _dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = _dbTran;
                try
                {

                    FbDataReader myData = dbCmd.ExecuteReader();

                    while (myData.Read())
                    {
                        // 데이타 저장.
                        DataRow dr = argDts.NewRow();
                        // Copies query columns under different names: tot_year goes to OM_YEAR and
                        // tot_account to FO_ACCOUNT_NAME. So argDts needs those columns plus
                        // TOT_AMOUNT_SUM and m1..m12.
                        dr["OM_YEAR"] = myData["tot_year"];
                        dr["FO_ACCOUNT_NAME"] = myData["tot_account"];
                        dr["TOT_AMOUNT_SUM"] = myData["tot_amount_sum"];
                        dr["m1"] = myData["m1"];
                        dr["m2"] = myData["m2"];
                        dr["m3"] = myData["m3"];
                        dr["m4"] = myData["m4"];
                        dr["m5"] = myData["m5"];
                        dr["m6"] = myData["m6"];
                        dr["m7"] = myData["m7"];
                        dr["m8"] = myData["m8"];
                        dr["m9"] = myData["m9"];
                        dr["m10"] = myData["m10"];
                        dr["m11"] = myData["m11"];
                        dr["m12"] = myData["m12"];
                        argDts.Rows.Add(dr);
                    }

                    _dbTran.Commit();

                    if (myData.IsClosed == false)
                    {
                        myData.Close();
                        myData.Dispose();
                        myData = null;
                    }

                }
                catch (Exception ex)
                {

                    _dbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }
            return rtnInt;
        }


        /// <summary>
        /// Fills argDts with one row per organization sequence, account name and year, summing
        /// non-deleted expense amounts, optionally for one year and one organization.
        /// </summary>
        protected internal int mFinance_Out_Sumarry_AccountToYear(DataTable argDts, string argOrganType, string argFilterYear, string argStartDate, string argEndDate, string argOrganSeq, bool? argIsOrganPay, bool? argIsOrgNone)
        {
            int rtnInt = -1;

            if (argDts == null) { throw new Exception("가져올 데이터가 부족합니다."); }

            // Cleaned whenever it is not null, and a blank result then adds no year filter below.
            if (argFilterYear != null)
            {
                argFilterYear = argFilterYear.Trim().Replace("'", "");
            }

            List<FbParameter> sqlParams = new List<FbParameter>();

            StringBuilder sbsb = new StringBuilder();
            // FO_ORG_SEQ is returned under the TOT_ACCOUNT_SEQ alias, so that column in argDts
            // holds the organization sequence and not an account code.
            sbsb.Append(" SELECT EXA.FO_ORG_SEQ AS TOT_ACCOUNT_SEQ,EXA.FO_ACCOUNT_NAME AS TOT_ACCOUNT,EXTRACT( YEAR FROM EXA.FO_OUT_DATE ) AS TOT_YEAR,SUM( COALESCE(EXA.FO_AMOUNT,0)) AS TOT_AMOUNT_SUM ");
            sbsb.Append(" FROM FINANCE_EXPENSE EXA WHERE EXA.FO_DEELTED = 0");

            if (argFilterYear != null && !String.IsNullOrWhiteSpace(argFilterYear))
            {
                sbsb.Append("  AND EXTRACT( YEAR FROM EXA.FO_OUT_DATE ) = @filterYear ");
                sqlParams.Add(new FbParameter("@filterYear", argFilterYear));
            }

            if (argOrganSeq != null && !String.IsNullOrWhiteSpace(argOrganSeq))
            {
                argOrganSeq = argOrganSeq.Trim().Replace("'", "");
                sbsb.Append(" AND EXA.FO_ORG_SEQ = @organSeq ");
                sqlParams.Add(new FbParameter("@organSeq", argOrganSeq));
            }


            // Repeats the EXTRACT expression because every non-aggregated selected column must
            // appear in GROUP BY. With no year filter, each organization and account pair appears
            // once per year that has expenses.
            sbsb.Append(" GROUP BY EXA.FO_ORG_SEQ, EXA.FO_ACCOUNT_NAME, EXTRACT( YEAR FROM EXA.FO_OUT_DATE ) ");


            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbsb.ToString();
            dbCmd.Parameters.AddRange(sqlParams.ToArray());
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction _dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = _dbTran;
                try
                {

                    FbDataReader myData = dbCmd.ExecuteReader();

                    while (myData.Read())
                    {
                        // 데이타 저장.
                        DataRow dr = argDts.NewRow();
                        // The four query columns are copied one to one into the matching argDts
                        // columns.
                        dr["TOT_ACCOUNT_SEQ"] = myData["TOT_ACCOUNT_SEQ"];
                        dr["TOT_ACCOUNT"] = myData["TOT_ACCOUNT"];
                        dr["TOT_YEAR"] = myData["TOT_YEAR"];
                        dr["TOT_AMOUNT_SUM"] = myData["TOT_AMOUNT_SUM"];
                        argDts.Rows.Add(dr);
                    }

                    _dbTran.Commit();

                    if (myData.IsClosed == false)
                    {
                        myData.Close();
                        myData.Dispose();
                        myData = null;
                    }

                }
                catch (Exception ex)
                {

                    _dbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }
            return rtnInt;
        }

    }
}
