/*
 * Reads offering records from per-year ledger tables in Firebird and returns them in three shapes:
 * one row per giver with member details, one row per account code with counts and totals, and a
 * single count-and-sum pair. Each method turns its arguments into a filter fragment with named
 * parameters and repeats that fragment in one branch per calendar year covered by the date range.
 * The branches are joined with union all inside a common table expression, so the outer query can
 * re-aggregate across years. The command runs inside a transaction that is committed after the
 * reader is drained, and the finally block disposes the command and connection.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Linq;


using System.Collections;
using FirebirdSql.Data.FirebirdClient;
using System.Windows;

using DevExpress.Xpf.Core;

using System.Media;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

using ChurchManager.Library;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        /// <summary>
        /// 헌금자별 헌금자료
        /// </summary>
        protected internal int f_SimpleBook_Offering_Donator_List_Select( DataTable dtList, bool is_anon, DateTime arg_DateA, DateTime arg_DateB, string arg_debtor_cm_seq, string arg_debtor_cm_code, string arg_debtor_cm_name_type, List<string> arg_List_debtor_cm_name, string arg_debtor_cm_birthday, string arg_debtor_cm_hp, string arg_debtor_cm_address, string arg_sBook_Acc, string arg_worship_seq)
        {
            // Results reach the caller as rows appended to dtList, which must already define every
            // column name written below, since a DataRow indexer throws on an unknown column; the
            // integer returned is the value set here.
            int result = -1;
            // A null table stops the call before any SQL is built or any connection is taken.
            if(dtList == null)
            {
                throw new Exception("입력할 데이터 테이블이 없습니다.");
            }

            Dictionary<string, object> queryParams = new Dictionary<string, object>();

            // Rows are sorted by the derived giver kind first, so members, unregistered names and
            // anonymous gifts form separate blocks, then by name and code within each block.
            string arg_addQuery = " order by sbo_type, cm_name, cm_code ";
            // Dates are written into the SQL as literal yyyy-MM-dd strings, and between includes
            // both ends; only the date part of each argument is used, so any time of day is
            // dropped.
            string arg_inQueryKey = string.Format(" and sbook.sb_date between '{0}' and '{1}' ", arg_DateA.ToString("yyyy-MM-dd"), arg_DateB.ToString("yyyy-MM-dd"));

            // When anonymous gifts are not wanted, rows whose stored giver type is 3 are excluded;
            // the type filters below can still narrow the result further.
            if (is_anon == false)
            {
                arg_inQueryKey += " and sbook.sbo_debtor_type <> 3 ";
            }

            // Each optional filter is appended only for a non-empty argument and is bound through
            // a named parameter; all clauses are joined with and.
            if (!string.IsNullOrEmpty(arg_debtor_cm_seq))
            {
                arg_inQueryKey += " and sbook.sbo_debtor_cm_seq = @debtor_cm_seq  ";
                queryParams["@debtor_cm_seq"] = arg_debtor_cm_seq;
            }

            if (!string.IsNullOrEmpty(arg_debtor_cm_code))
            {
                arg_inQueryKey += " and cm.cm_code = @debtor_cm_code  ";
                queryParams["@debtor_cm_code"] = arg_debtor_cm_code;
            }

            if (!string.IsNullOrEmpty(arg_debtor_cm_seq))
            {
                arg_inQueryKey += " and sbook.sbo_debtor_cm_seq = @debtor_cm_seq  ";
                queryParams["@debtor_cm_seq"] = arg_debtor_cm_seq;
            }

            // The name type picks both a stored giver-type restriction and the column the name
            // list is matched against. "1" matches member names from the joined member table, "2"
            // matches the name kept on the ledger row, and "3" ignores the name list. Any other
            // non-blank value adds no clause at all.
            if (!string.IsNullOrWhiteSpace(arg_debtor_cm_name_type))
            {
                if(arg_debtor_cm_name_type == "1")
                {
                    arg_inQueryKey += " and sbook.sbo_debtor_type = 1 ";

                    if (arg_List_debtor_cm_name != null && arg_List_debtor_cm_name.Count > 0)
                    {
                        // The or-terms are wrapped in parentheses so they combine with the
                        // and-filters as one condition; with two names the fragment becomes and (
                        // cm.cm_name containing @debtor_name0 or cm.cm_name containing
                        // @debtor_name1 ).
                        arg_inQueryKey += " and (";
                        bool is_or = false;
                        int nameNo = 0;
                        foreach (string s in arg_List_debtor_cm_name)
                        {
                            if(is_or)
                            {
                                arg_inQueryKey += " or ";
                            }

                            // Numbering restarts at 0 in each branch, which is safe because only
                            // one branch runs per call.
                            string nameParam = "@debtor_name" + nameNo++;
                            queryParams[nameParam] = s;
                            // Firebird containing is a case-insensitive substring test, so a
                            // partial name matches.
                            arg_inQueryKey += string.Format(" cm.cm_name containing {0} ", nameParam);
                            is_or = true;
                        }
                        arg_inQueryKey += " ) ";
                    }
                }
                else if (arg_debtor_cm_name_type == "2")
                {
                    arg_inQueryKey += " and sbook.sbo_debtor_type = 2 ";

                    if (arg_List_debtor_cm_name != null && arg_List_debtor_cm_name.Count > 0)
                    {
                        arg_inQueryKey += " and (";
                        bool is_or = false;
                        int nameNo = 0;
                        foreach (string s in arg_List_debtor_cm_name)
                        {
                            if (is_or)
                            {
                                arg_inQueryKey += " or ";
                            }

                            string nameParam = "@debtor_name" + nameNo++;
                            queryParams[nameParam] = s;
                            arg_inQueryKey += string.Format(" sbook.sbo_debtor_n_name containing {0}  ", nameParam);
                            is_or = true;
                        }
                        arg_inQueryKey += " ) ";
                    }
                }
                else if (arg_debtor_cm_name_type == "3")
                {
                    arg_inQueryKey += " and sbook.sbo_debtor_type = 3 ";
                }                
            }
            else
            {
                // With no name type given, each name may match either the member name or the
                // ledger name, so one parameter appears twice in its term: @debtor_name0 is tested
                // against both columns before the next or.
                if (arg_List_debtor_cm_name != null && arg_List_debtor_cm_name.Count > 0)
                {
                    arg_inQueryKey += " and (";
                    bool is_or = false;
                    int nameNo = 0;
                    foreach (string s in arg_List_debtor_cm_name)
                    {
                        if (is_or)
                        {
                            arg_inQueryKey += " or ";
                        }

                        string nameParam = "@debtor_name" + nameNo++;
                        queryParams[nameParam] = s;
                        arg_inQueryKey += string.Format(" cm.cm_name containing {0} or sbook.sbo_debtor_n_name containing {0}  ", nameParam);
                        is_or = true;
                    }
                    arg_inQueryKey += " ) ";
                }
            }


            if (!string.IsNullOrEmpty(arg_debtor_cm_birthday))
            {
                arg_inQueryKey += " and cm.cm_birthdayn containing @debtor_cm_birthday  ";
                // Quotes are stripped and surrounding spaces trimmed before binding; the birthday
                // column is matched by substring, so a partial value such as the year digits alone
                // can match.
                queryParams["@debtor_cm_birthday"] = arg_debtor_cm_birthday.Trim().Replace("'", "");
            }

            if (!string.IsNullOrEmpty(arg_debtor_cm_hp))
            {
                // The phone filter matches against the three parts joined with dashes, so search
                // text must use the same dash layout to span parts; if any part is NULL the whole
                // concatenation is NULL and the row fails the test.
                arg_inQueryKey += " and (cm.cm_hp_no_f || '-' || cm.cm_hp_no_m || '-' || cm.cm_hp_no_l) containing @debtor_cm_hp ";
                queryParams["@debtor_cm_hp"] = arg_debtor_cm_hp.Trim().Replace("'", "");
            }

            if (!string.IsNullOrEmpty(arg_debtor_cm_address))
            {
                // Address and street are joined with one space before the substring test, so a
                // search can span both.
                arg_inQueryKey += " and (cm.cm_address || ' ' || cm.cm_street ) containing @debtor_cm_address ";
                queryParams["@debtor_cm_address"] = arg_debtor_cm_address.Trim().Replace("'", "");
            }


            if (!string.IsNullOrEmpty(arg_sBook_Acc))
            {
                // The account filter compares the ledger's sb_cm_acc, the same column the account
                // summary method below groups by.
                arg_inQueryKey += " and sbook.sb_cm_acc = @sbook_acc ";
                queryParams["@sbook_acc"] = arg_sBook_Acc.Trim().Replace("'", "");
            }

            if (!string.IsNullOrEmpty(arg_worship_seq))
            {
                arg_inQueryKey += " and sbook.sbo_worship_seq = @worship_seq ";
                queryParams["@worship_seq"] = arg_worship_seq.Trim().Replace("'", "");
            }



            // One ledger table is needed per calendar year. The start year is always included, and
            // each later year up to the end year is added in order. A start in year Y and an end
            // in Y+2 give the tables for Y, Y+1 and Y+2. An end year before the start year leaves
            // only the start year's table.
            List<string> tblArray = new List<string>();
            tblArray.Add(CommUtility.fn_get_sBook_TableName(arg_DateA.Year.ToString())["sbook"]);
            if(arg_DateA.Year != arg_DateB.Year)
            {
                for(int i = arg_DateA.Year + 1; i <= arg_DateB.Year;i++)
                {
                    tblArray.Add(CommUtility.fn_get_sBook_TableName(i.ToString())["sbook"]);
                }
            }
                   
            StringBuilder _Query = new StringBuilder();

            _Query.Append(@"
with recursive
       gg1 as (
                ");
            // Each year's table becomes its own select with the same filter fragment, so a
            // parameter name may appear in several branches while it is added to the command only
            // once.
            for(int i = 0; i < tblArray.Count; i++)
            {
                if(i > 0)
                {
                    _Query.Append(@" 
                        union all ");
                }

                // In each table, gifts are grouped by member key and ledger name, restricted to
                // rows with the fixed type and account codes written here; the left join keeps
                // ledger rows with no matching member, so unregistered and anonymous gifts
                // survive.
                _Query.Append(string.Format(@" 
select sbook.sbo_debtor_cm_seq, sbook.sbo_debtor_n_name, count(*) sbo_cnt, sum(sb_in_amt) sbo_sum  
from {0} sbook
    left join christ_member cm on (sbook.sbo_debtor_cm_seq = cm.cm_seq)
where sbook.sb_type='1' and sbook.sb_acc='101' {1}
group by sbook.sbo_debtor_cm_seq, sbook.sbo_debtor_n_name ", tblArray[i], arg_inQueryKey));
            
            }

            // gg2 merges the per-year groups, so a giver with 3 gifts in one year's table and 2 in
            // the next yields one row with sbo_cnt 5 and the two amounts added. gg3 classifies
            // each giver: a member key gives type 1; otherwise an empty or missing ledger name
            // gives 3, and any other name gives 2. The displayed name falls back to the ledger
            // name when no member row is joined.
            _Query.Append(@"
       ),
       gg2 as (
            select sbo_debtor_cm_seq cm_seq, sbo_debtor_n_name n_name, sum(sbo_cnt) sbo_cnt , sum(sbo_sum) sbo_amt from gg1 group by sbo_debtor_cm_seq, sbo_debtor_n_name
       ),
       gg3 as (
            select gg2.cm_seq,  gg2.n_name, gg2.sbo_cnt, gg2.sbo_amt
                , case when(gg2.cm_seq is not null ) then '1'    else (case when(gg2.n_name is null or gg2.n_name = '' ) then '3'      else '2'      end) end sbo_type
                , case when(gg2.cm_seq is not null ) then '교인' else (case when(gg2.n_name is null or gg2.n_name = '' ) then '무기명' else '미등록' end) end sbo_type_txt
                , cm.cm_code
                , case when (cm.cm_name is null ) then n_name else cm.cm_name end cm_name
                , case when (cm.cm_birthdayn is not null ) then substring(cm.cm_birthdayn from 1 for 4) || '-' || substring(cm.cm_birthdayn from 5 for 2) || '-' || substring(cm.cm_birthdayn from 7 for 2)  else null end  cm_birthday
                , cm.cm_hp_no_f || '-' ||  cm.cm_hp_no_m || '-' || cm.cm_hp_no_l as cm_tel
                , cm.cm_address
                , cm.cm_duty, cd_duty.cd_text cm_duty_txt
                , cm.cm_type, cd_type.cd_text cm_type_txt
                , cm.cm_type_sub, cd_type_sub.cd_text cm_type_sub_txt
                , cm.cm_gender_code, cd_gender.cd_text cm_gender
                , cmf.cm_seq cmf_seq, cmf.cm_code cmf_code
                , case when(cmf.cm_seq is null ) then cm.cm_family_parther_cm_name else cmf.cm_name end cmf_name
               , case when(cm.cm_birthdayn is not null) then (
                    case when(cm.cm_birthday_code = 'SA4101') then (
                        (cast( (lpad(extract(year from current_timestamp ), 4, '0') || lpad(extract(month from current_timestamp ), 2, '0') || lpad(extract(day from current_timestamp ), 2, '0')) as integer) - cast(cm.cm_birthdayn as integer) ) / 10000
                    ) else null
                    end
                ) else null
                end cm_age
            from gg2
                left join christ_member cm    on ( gg2.cm_seq = cm.cm_seq)
                left join christ_member cmf   on ( cm.cm_family_parther_cm_seq = cmf.cm_seq )
                left join christ_code cd_duty     on ( cm.cm_duty = cd_duty.cd_code)
                left join christ_code cd_type     on ( cm.cm_type = cd_type.cd_code)
                left join christ_code cd_type_sub on ( cm.cm_type_sub = cd_type_sub.cd_code)
                left join christ_code cd_gender   on ( cm.cm_gender_code = cd_gender.cd_code)
       )
       select * from gg3 ");

            // The sort is appended after the final select, so it orders the merged rows rather
            // than each year's branch.
            _Query.Append(arg_addQuery);


            // The helper must hand back an FbConnection; any other type becomes null through the
            // as cast.
            FbConnection _conn = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand _Command = _conn.CreateCommand();
            _Command.CommandType = CommandType.Text;
            _Command.CommandText = _Query.ToString();

            // All collected parameters are bound once each by name, after the full query text is
            // built.
            foreach (KeyValuePair<string, object> queryParam in queryParams)
            {
                _Command.Parameters.AddWithValue(queryParam.Key, queryParam.Value);
            }

            try
            {
                // This helper call happens before the transaction begins. Any exception raised
                // from here on is rewrapped with the database-settings message, including a query
                // failure already rolled back by the inner catch. Callers therefore see that
                // prefix even for SQL errors.
                CommUtility.fClose_mSystem_DbConnect(_conn, dbConDataHelper.databaseServerType);

                // The read runs in its own transaction, which is committed only after every row
                // has been copied.
                FbTransaction _trans = _conn.BeginTransaction();
                _Command.Transaction = _trans;

                try
                {
                    FbDataReader _reader = _Command.ExecuteReader();

                    while (_reader.Read())
                    {
                        DataRow drNewRow = dtList.NewRow();

                        // SBO_TYPE here is the value derived in gg3 from the member key and ledger
                        // name, not the stored sbo_debtor_type used by the filters above.
                        drNewRow["SBO_TYPE"] = _reader["SBO_TYPE"];        /* 기부자 구분값,1(교인), 2(미등록),3(무기명) */
                        drNewRow["SBO_TYPE_TXT"] = _reader["SBO_TYPE_TXT"];    /* 기부자 구분명칭 */
                        drNewRow["SBO_CNT"] = _reader["SBO_CNT"];        /* 기부행위건수 */
                        drNewRow["SBO_AMT"] = _reader["SBO_AMT"];        /* 기부금액 */

                        drNewRow["CM_SEQ"] = _reader["CM_SEQ"];         /* cm_seq */
                        drNewRow["CM_CODE"] = _reader["CM_CODE"];        /* 교적번호 */
                        drNewRow["CM_NAME"] = _reader["CM_NAME"];        /* 이름 */
                        drNewRow["CM_GENDER"] = _reader["CM_GENDER"];      /* 성별 */
                        // CM_BIRTHDAY arrives already reformatted by the query from eight digits
                        // to a dashed form, or as NULL when no birthday is stored.
                        drNewRow["CM_BIRTHDAY"] = _reader["CM_BIRTHDAY"];    /* 생년월일 */
                        drNewRow["CM_DUTY"] = _reader["CM_DUTY"];        /* 직분 */
                        drNewRow["CM_DUTY_TXT"] = _reader["CM_DUTY_TXT"];    /* 직분 */

                        // Three empty phone parts join to exactly three dashes, which is stored as
                        // an empty string; a NULL arrives as DBNull, whose ToString is empty, so
                        // it takes the else branch and is copied as DBNull.
                        if (_reader["CM_TEL"] != null && _reader["CM_TEL"].ToString() == "---")
                        {
                            drNewRow["CM_TEL"] = "";                       /* 전화번호 */
                        }
                        else
                        {
                            drNewRow["CM_TEL"] = _reader["CM_TEL"];        /* 전화번호 */
                        }

                        drNewRow["CM_ADDRESS"] = _reader["CM_ADDRESS"];    /* 주소 */
                        drNewRow["CM_TYPE"] = _reader["CM_TYPE"];        /* 교인구분-정규/준회원/학습/유아교육  */
                        drNewRow["CM_TYPE_SUB"] = _reader["CM_TYPE_SUB"];    /* 교인구분-준회원구분 */
                        drNewRow["CM_TYPE_TXT"] = _reader["CM_TYPE_TXT"];    /* 교인구분-정규/준회원/학습/유아교육  */
                        drNewRow["CM_TYPE_SUB_TXT"] = _reader["CM_TYPE_SUB_TXT"];/* 교인구분-준회원구분 */

                        // Partner columns come from the member linked through
                        // cm_family_parther_cm_seq; when none is linked, the name falls back to
                        // the text stored on the member row, and the seq and code stay NULL.
                        drNewRow["CMF_SEQ"] = _reader["CMF_SEQ"];        /* 배우자cm_seq */
                        drNewRow["CMF_CODE"] = _reader["CMF_CODE"];       /* 배우자cm_code */
                        drNewRow["CMF_NAME"] = _reader["CMF_NAME"];       /* 배우자성명 */

                        // Age is filled only when a birthday exists and its code is SA4101. The
                        // query subtracts the birth yyyymmdd number from today's as integers, and
                        // integer division by 10000 gives completed years. A birthday not yet
                        // reached this year makes the month-day digits pull the difference below
                        // the next multiple; a difference of 439895 gives 43.
                        drNewRow["CM_AGE"] = _reader["CM_AGE"];         /* 나이 */

                        if (dtList != null)
                        {
                            dtList.Rows.Add(drNewRow);
                        }
                    }

                    // The reader is closed after the commit, and both happen only when every row
                    // was read without error.
                    _trans.Commit();
                    if (!_reader.IsClosed) { _reader.Close(); _reader.Dispose(); _reader = null; }//종료되지 않았으면 종료시킴
                }
                catch (Exception ex)
                {
                    // On any read error the transaction is rolled back and the error is rethrown
                    // with the same message, which the outer catch then prefixes.
                    _trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Disposal runs whether the call succeeded or threw, closing the connection first
                // when it is still open.
                if (_Command != null) { _Command.Dispose(); _Command = null; }
                if (_conn != null)
                {
                    if (_conn.State != ConnectionState.Closed) { _conn.Close(); }
                    _conn.Dispose(); _conn = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Sums gifts per ledger account over the date range and appends one row per account to
        /// dtList. Each row holds the account text from the code table named by tblCodeData, the
        /// code, the count and the amount, ordered by that table's sort number. Filters are exact
        /// matches except the gifter text, which is a substring test. The method returns true or
        /// throws.
        /// </summary>
        protected internal bool f_SimpleBook_Offering_Donator_Account_Select(DataTable dtList, DateTime arg_DateA, DateTime arg_DateB, string arg_debtor_Type, string arg_debtor_CmSeq, string arg_debtor_CmCode, string arg_debtor_N_name, string arg_debtor_C_name)
        {
            if (dtList == null)
            {
                throw new Exception("입력할 데이터 테이블이 없습니다.");
            }

            Dictionary<string, object> queryParams = new Dictionary<string, object>();

            string arg_inQueryKey = string.Format("  and sb_date between '{0}' and '{1}'  ", arg_DateA.ToString("yyyy-MM-dd"), arg_DateB.ToString("yyyy-MM-dd"));

            if (!string.IsNullOrEmpty(arg_debtor_Type))
            {
                // The giver type is compared against the caller's trimmed text, whereas the first
                // method writes the type numbers directly into the SQL.
                arg_inQueryKey += " and sbook.sbo_debtor_type = @debtor_type ";
                queryParams["@debtor_type"] = arg_debtor_Type.Trim();
            }


            if (!string.IsNullOrEmpty(arg_debtor_CmSeq))
            {
                arg_inQueryKey += " and sbook.sbo_debtor_cm_seq = @debtor_cm_seq ";
                queryParams["@debtor_cm_seq"] = arg_debtor_CmSeq.Trim();
            }

            if (!string.IsNullOrEmpty(arg_debtor_CmCode))
            {
                arg_inQueryKey += " and cm.cm_code = @debtor_cm_code ";
                queryParams["@debtor_cm_code"] = arg_debtor_CmCode.Trim();
            }

            if (!string.IsNullOrEmpty(arg_debtor_N_name))
            {
                arg_inQueryKey += " and sbook.sbo_debtor_n_name = @debtor_n_name ";
                queryParams["@debtor_n_name"] = arg_debtor_N_name.Trim();
            }

            if (!string.IsNullOrEmpty(arg_debtor_C_name))
            {
                // Only the gifter text is matched by substring; the ledger name above must match
                // exactly after trimming.
                arg_inQueryKey += " and sbook.sbo_comm_gifter containing(@debtor_c_name) ";
                queryParams["@debtor_c_name"] = arg_debtor_C_name.Trim();
            }


            List<string> tblArray = new List<string>();
            tblArray.Add(CommUtility.fn_get_sBook_TableName(arg_DateA.Year.ToString())["sbook"]);
            if (arg_DateA.Year != arg_DateB.Year)
            {
                for (int i = arg_DateA.Year + 1; i <= arg_DateB.Year; i++)
                {
                    tblArray.Add(CommUtility.fn_get_sBook_TableName(i.ToString())["sbook"]);
                }
            }

            StringBuilder _Query = new StringBuilder();

            _Query.Append(@"
with recursive
       gg1 as (
                ");
            for (int i = 0; i < tblArray.Count; i++)
            {
                if (i > 0)
                {
                    _Query.Append(@" 
                        union all ");
                }

                // Each year's branch groups by account code alone, so all givers collapse into
                // per-account counts and sums.
                _Query.Append(string.Format(@" 
    select sbook.sb_cm_acc, count(*) sbo_cnt, sum(sbook.sb_in_amt) sbo_sum
    from {0} sbook
        left join christ_member cm on  (cm.cm_seq = sbook.sbo_debtor_cm_seq)
    where sb_type='1' and sb_acc='101' {1}
    group by sbook.sb_cm_acc ", tblArray[i], arg_inQueryKey));

            }

            // gg2 adds the per-year counts and sums for each account. The left join keeps accounts
            // missing from the code table, and their text and sort number come back NULL. The code
            // table's name is spliced into the SQL text rather than bound as a parameter.
            _Query.Append(@"
), gg2 as (
        select sb_cm_acc, sum(sbo_cnt) sbo_cnt , sum(sbo_sum) sbo_sum from gg1 group by sb_cm_acc
)
select scd.cd_text, gg2.sb_cm_acc, gg2.sbo_cnt, gg2.sbo_sum
from gg2
    left join " + tblCodeData + @" scd on (gg2.sb_cm_acc = scd.cd_code)
order by scd.cd_sort_no ");


            FbConnection _conn = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand _Command = _conn.CreateCommand();
            _Command.CommandType = CommandType.Text;
            _Command.CommandText = _Query.ToString();

            foreach (KeyValuePair<string, object> queryParam in queryParams)
            {
                _Command.Parameters.AddWithValue(queryParam.Key, queryParam.Value);
            }

            try
            {
                // Here only this helper call is wrapped with the database-settings message; later
                // query failures are rethrown with their own message after rollback.
                CommUtility.fClose_mSystem_DbConnect(_conn, dbConDataHelper.databaseServerType);
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }

            // The transaction is begun outside the try whose finally disposes the command and
            // connection.
            FbTransaction _trans = _conn.BeginTransaction();
            _Command.Transaction = _trans;


            try
            {
                FbDataReader _reader = _Command.ExecuteReader();

                while (_reader.Read())
                {
                    DataRow drNewRow = dtList.NewRow();

                    // The target columns here are text, code, cnt and amt, so dtList must define
                    // these names.
                    drNewRow["text"] = _reader["cd_text"];        /* 계정명칭 */
                    drNewRow["code"] = _reader["sb_cm_acc"];      /* 계정코드 */

                    drNewRow["cnt"] = _reader["sbo_cnt"];         /*건수 */
                    drNewRow["amt"] = _reader["sbo_sum"];         /*금액 */

                    dtList.Rows.Add(drNewRow);
                }

                _trans.Commit();
                if (!_reader.IsClosed) { _reader.Close(); _reader.Dispose(); _reader = null; }//종료되지 않았으면 종료시킴
            }
            catch (Exception ex)
            {
                _trans.Rollback();
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                if (_Command != null) { _Command.Dispose(); _Command = null; }
                if (_conn != null)
                {
                    if (_conn.State != ConnectionState.Closed) { _conn.Close(); }
                    _conn.Dispose(); _conn = null;
                }
            }


            return true;
        }

        /// <summary>
        /// Returns a two-item list holding the gift count as an int and the total as a decimal. A
        /// year, when given, replaces both dates and switches the date filter to a year match.
        /// </summary>
        protected internal ArrayList f_SimpleBook_Offering_Donator_AmountSum_Select(ChristListSearchKey argSearchKey, string argSearch_n_name, int? argYear, DateTime? argDateA, DateTime? argDateB)
        {
            ArrayList exLi = new ArrayList();
            // Index 0 holds the count and index 1 the amount; callers read them by position, and
            // both stay 0 if no row is read.
            exLi.Add(0);
            exLi.Add(0.00M);

            if (argYear != null)
            {
                argDateA = new DateTime(argYear.Value, 1, 1);
                // For year Y the start becomes January 1 of Y. January 1 of Y+1 minus one day is
                // December 31, so the day is 31 and the end becomes December 31 of Y. Only one
                // year table is then listed.
                argDateB = new DateTime(argDateA.Value.Year, 12, argDateA.Value.AddYears(1).AddDays(-1).Day);
            }


            // Without a year, both dates are required; a missing one throws before any SQL is
            // built.
            if (argDateA == null || argDateB == null)
            {
                 throw new Exception("[E:681 DOFF] System 조회할 일자가 없습니다.");
            }

            DateTime argA_Date = argDateA.Value;
            DateTime argB_Date = argDateB.Value;



            List<string> tblArray = new List<string>();
            tblArray.Add(CommUtility.fn_get_sBook_TableName(argA_Date.Year.ToString())["sbook"]);
            if (argA_Date.Year != argB_Date.Year)
            {
                for (int i = argA_Date.Year + 1; i <= argB_Date.Year; i++)
                {
                    tblArray.Add(CommUtility.fn_get_sBook_TableName(i.ToString())["sbook"]);
                }
            }

            StringBuilder wherQuery = new StringBuilder();
            Dictionary<string, object> queryParams = new Dictionary<string, object>();


            /*검색조건:등록교인*/
            if (argSearchKey != null && argSearchKey.ar_CM_SEQ.Count > 0)
            {
                StringBuilder arg_in_query = new StringBuilder(150);

                if (argSearchKey.ar_CM_SEQ.Count > 0)
                {
                    for (int i = 0; i < argSearchKey.ar_CM_SEQ.Count; i++)
                    {
                        string seqParam = "@cm_seq" + i;
                        queryParams[seqParam] = argSearchKey.ar_CM_SEQ[i].ToString().Trim();

                        if (i == 0)
                        {
                            arg_in_query.Append(seqParam);
                        }
                        else
                        {
                            arg_in_query.Append(", " + seqParam);
                        }
                    }

                    if (arg_in_query.Length > 0)
                    {
                        wherQuery.Append(" and sbook.sbo_debtor_cm_seq in (" + arg_in_query.ToString() + " ) ");
                    }
                }
            }

            // Codes form their own in list. When both lists are given, a row must match one key
            // and one code, since the clauses are joined with and. Rows whose member code is empty
            // are also excluded.
            if (argSearchKey != null && argSearchKey.ar_CM_CODE.Count > 0)
            {
                StringBuilder arg_in_query = new StringBuilder(150);

                if (argSearchKey.ar_CM_CODE.Count > 0)
                {
                    for (int i = 0; i < argSearchKey.ar_CM_CODE.Count; i++)
                    {
                        string codeParam = "@cm_code" + i;
                        queryParams[codeParam] = argSearchKey.ar_CM_CODE[i].ToString().Trim();

                        if (i == 0)
                        {
                            arg_in_query.Append(codeParam);
                        }
                        else
                        {
                            arg_in_query.Append(", " + codeParam);
                        }
                    }

                    if (arg_in_query.Length > 0)
                    {
                        wherQuery.Append(" and cm.cm_code <> '' and cm.cm_code in (" + arg_in_query.ToString() + " ) ");
                    }
                }
            }


            if (!string.IsNullOrWhiteSpace(argSearch_n_name))
            {
                // The ledger name must equal the trimmed text exactly, and an empty stored name
                // never matches.
                wherQuery.Append(" and sbook.sbo_debtor_n_name <> '' and sbook.sbo_debtor_n_name = @search_n_name ");
                queryParams["@search_n_name"] = argSearch_n_name.Trim();
            }



            // A year filters on the year part of sb_date, written into the SQL as a number;
            // otherwise the inclusive date range applies.
            if (argYear.HasValue)
            {
                wherQuery.Append(string.Format(" and extract(year from sbook.sb_date) = {0} ", argYear.ToString()));
            }
            else
            {
                wherQuery.Append(string.Format(" and sb_date between '{0}' and '{1}' ", argA_Date.ToString("yyyy-MM-dd"), argB_Date.ToString("yyyy-MM-dd")));
            }





            StringBuilder _Query = new StringBuilder();

            _Query.Append(@"
with recursive
       gg1 as (
                ");
            for (int i = 0; i < tblArray.Count; i++)
            {
                if (i > 0)
                {
                    _Query.Append(@" 
                        union all ");
                }

                // Each branch has no group by, so it returns exactly one row per year table; count
                // skips NULL amounts, and sum over no rows is NULL.
                _Query.Append(string.Format(@" 
    select count(sbook.sb_in_amt) s_sum, sum(sbook.sb_in_amt) s_amt
    from {0} sbook left join christ_member cm on (sbook.sbo_debtor_cm_seq = cm.cm_seq)
    where sb_type='1' and sb_acc='101' {1} ", tblArray[i], wherQuery.ToString()));

            }


            // Summing the per-table rows with coalesce turns an all-NULL result into 0, so the
            // outer select always yields one row.
            _Query.Append(@"
)
    select coalesce(sum(s_sum),0) ex_cnt_amount, coalesce(sum(s_amt),0) ex_sum_amount from gg1 ");






            FbConnection _conn = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand _Command = _conn.CreateCommand();
            _Command.CommandType = CommandType.Text;
            _Command.CommandText = _Query.ToString();

            foreach (KeyValuePair<string, object> queryParam in queryParams)
            {
                _Command.Parameters.AddWithValue(queryParam.Key, queryParam.Value);
            }

            try
            {
                // As in the first method, failures from here on, including query errors, reach the
                // caller with the database-settings prefix.
                CommUtility.fClose_mSystem_DbConnect(_conn, dbConDataHelper.databaseServerType);

                FbTransaction _trans = _conn.BeginTransaction();
                _Command.Transaction = _trans;

                try
                {
                    FbDataReader _reader = _Command.ExecuteReader();

                    while (_reader.Read())
                    {

                        // Both values are parsed from their text forms; the defaults set at the
                        // top remain only if no row is read.
                        exLi[0] = int.Parse(_reader[0].ToString());               /* 헌금 건수 */
                        exLi[1] = decimal.Parse(_reader[1].ToString());           /* 헌금 금액 */

                    }

                    _trans.Commit();
                    if (!_reader.IsClosed) { _reader.Close(); _reader.Dispose(); _reader = null; }//종료되지 않았으면 종료시킴
                }
                catch (Exception ex)
                {
                    _trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (_Command != null) { _Command.Dispose(); _Command = null; }
                if (_conn != null)
                {
                    if (_conn.State != ConnectionState.Closed) { _conn.Close(); }
                    _conn.Dispose(); _conn = null;
                }
            }

            return exLi;
        }
    }
}
