/*
 * Reads organization-membership records from a Firebird database into DataTables that the caller
 * supplies, and returns true or throws. Three of the methods, mOrgMember_OrgInfo_Select,
 * mOrgMember_Select_CmSeq and mOrgMember_Select, build one SELECT from the non-null fields of a
 * mOrgMemberSearchKey. Each new condition is paired with a matching FbParameter.
 * mOrgMember_Select_History runs a two-stage query: it first finds the matching org_year rows,
 * then reads membership rows for each of those years with one UNION ALL statement. Every method
 * follows the same pattern: it gets a new connection from dbConDataHelper, calls
 * CommUtility.fClose_mSystem_DbConnect, reads inside a transaction, then commits, closes the
 * reader and disposes the command and connection in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// 해당 그룹이름의 당시 인원을 모두 조회한다.
        /// 이 조회결과를 기초로 이미지 카드 뷰 보기를 하려고 한다.
        /// </summary>
        /// <param name="argTable"> mOrgMember_Selet 리턴 DataTable </param>
        /// <param name="argkey"> 조회할 키조건 </param>
        internal bool mOrgMember_OrgInfo_Select(DataTable argTable, DataRow argRow, mOrgMemberSearchKey argkey)
        {
            // The SQL text and its parameter list are built side by side. Each placeholder
            // appended to strSqlRoot must get an FbParameter with the same name in listParam, or
            // execution fails for an unbound or unknown parameter.
            StringBuilder strSqlRoot = new StringBuilder();
            List<FbParameter> listParam = new List<FbParameter>();
            // The clause "where (0=0)" is always true, so every optional filter below can start
            // with " and " in any order. CM_BIRTHDAY is cut from cm_birthdayn in 4, 2 and 2
            // characters, so "19800315" comes out as "1980-03-15".
            strSqlRoot.Append(@" 
                select om.*
                    , om_type.cd_text as om_position_txt
                    , cm.cm_seq, cm.cm_code, cm.cm_name, cm.cm_gender, cm_duty, cm_duty_txt, cm_post_no_f, cm_post_no_l, cm_post_zonecode
                    , cm_tel_no, cm_hp_no_f, cm_hp_no_m, cm_hp_no_l
                    , cm.cm_photo_id_name, cm.cm_photo_id_path, cm.cm_photo_sub_name, cm.cm_photo_sub_path, cm.cm_address, cm.cm_street
                    , cm.cm_type, cm.cm_type_sub
                    , cc_type.cd_text cm_type_txt
                    , cc_type_sub.cd_text cm_type_sub_txt
                    , cm.cm_duty, cc_duty.cd_text as cm_duty_txt, cm.cm_grade,  cc_grade.cd_text as cm_grade_txt
                    , substring(cm.cm_birthdayn from 1 for 4 ) || '-' || substring(cm.cm_birthdayn from 5 for 2 ) || '-' || substring(cm.cm_birthdayn from 7 for 2 ) as CM_BIRTHDAY
                from org_member om
                     left join christ_code om_type on om_type.cd_code = om.om_position_code
                     left join christ_member cm on (cm.cm_seq = om.om_cm_seq)
                     left join christ_code cc_type on (cm.cm_type = cc_type.cd_code)
                     left join christ_code cc_type_sub on (cm.cm_type_sub = cc_type_sub.cd_code)
                     left join christ_code cc_duty on (cm.cm_duty = cc_duty.cd_code)
                     left join christ_code cc_grade on (cm.cm_grade = cc_grade.cd_code)
                where (0=0)
            ");
            // If every key field is null, no condition is added and the query returns every
            // org_member row with its lookups.
            if (argkey.yearCode != null)
            {
                strSqlRoot.Append(" and (om.om_year_code = @yearCode) ");
                listParam.Add(new FbParameter("@yearCode", argkey.yearCode));
            }
            if (argkey.orgYear != null)
            {
                strSqlRoot.Append(" and (om.om_org_year = @orgYear) ");
                listParam.Add(new FbParameter("@orgYear", argkey.orgYear));
            }
            if (argkey.orgTypeCode != null)
            {
                strSqlRoot.Append(" and (om.om_org_type = @orgTypeCode) ");
                listParam.Add(new FbParameter("@orgTypeCode", argkey.orgTypeCode));
            }
            if (argkey.orgCode != null)
            {
                strSqlRoot.Append(" and (om.om_org_code = @orgCode) ");
                listParam.Add(new FbParameter("@orgCode", argkey.orgCode));
            }
            if (argkey.orgUid != null)
            {
                strSqlRoot.Append(" and (om.om_uid = @orgUid) ");
                listParam.Add(new FbParameter("@orgUid", argkey.orgUid));
            }
            // This filter and the ones below compare columns of the left-joined christ_member or
            // christ_code rows. An org_member row with no matching member has NULL there, so it
            // drops out as soon as such a filter is present.
            if (argkey.orgCmSeq != null)
            {
                strSqlRoot.Append(" and (cm.cm_seq = @orgCmSeq) ");
                listParam.Add(new FbParameter("@orgCmSeq", argkey.orgCmSeq));
            }
            // The list becomes one parenthesised OR group ANDed with the other filters. With three
            // seqs the text is " and ( (cm.cm_seq = @cmSeq0) or (cm.cm_seq = @cmSeq1) or
            // (cm.cm_seq = @cmSeq2) ) ". The index suffix keeps the parameter names unique. The
            // Count check stops an empty list from producing " and (  ) ".
            if (argkey.listCmSeq != null && argkey.listCmSeq.Count > 0)
            {
                strSqlRoot.Append(" and ( ");
                for (int i = 0; i < argkey.listCmSeq.Count; i++)
                {
                    if (i > 0)
                    {
                        strSqlRoot.Append(" or ");
                    }
                    strSqlRoot.Append(" (cm.cm_seq = @cmSeq" + i + ") ");
                    listParam.Add(new FbParameter("@cmSeq" + i, argkey.listCmSeq[i]));
                }
                strSqlRoot.Append(" ) ");
            }
            // Firebird CONTAINING is a case-insensitive substring test, so a name matches when it
            // holds orgCmName anywhere, not only when it is equal.
            if (argkey.orgCmName != null)
            {
                strSqlRoot.Append(" and (cm.cm_name containing @orgCmName) ");
                listParam.Add(new FbParameter("@orgCmName", argkey.orgCmName));
            }
            // Each name gets its own CONTAINING test, and the tests are ORed. With the names "A"
            // and "B", a member passes when its name contains either one.
            if (argkey.listCmName != null && argkey.listCmName.Count > 0)
            {
                strSqlRoot.Append(" and ( ");
                for (int i = 0; i < argkey.listCmName.Count; i++)
                {
                    if (i > 0)
                    {
                        strSqlRoot.Append(" or ");
                    }
                    strSqlRoot.Append(" (cm.cm_name containing @cmName" + i + ") ");
                    listParam.Add(new FbParameter("@cmName" + i, argkey.listCmName[i]));
                }
                strSqlRoot.Append(" ) ");
            }
            if (argkey.dutyCode != null)
            {
                strSqlRoot.Append(" and (cm.cm_duty = @dutyCode) ");
                listParam.Add(new FbParameter("@dutyCode", argkey.dutyCode));
            }
            // This compares the code text looked up through cc_duty, not the stored cm_duty code,
            // so it only matches members whose duty code has a christ_code row.
            if (argkey.dutyTxt != null)
            {
                strSqlRoot.Append(" and (cc_duty.cd_text = @dutyTxt) ");
                listParam.Add(new FbParameter("@dutyTxt", argkey.dutyTxt));
            }
            // ORDER BY is appended after all filters because it must follow the WHERE clause. Rows
            // come out in the cd_sort_no order of each member's position code.
            strSqlRoot.Append(" order by om_type.cd_sort_no asc ");

            // The helper must return an FbConnection here. The as-cast gives null for any other
            // type, and CreateCommand on the next line would then throw.
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strSqlRoot.ToString();
            cmd.Parameters.AddRange(listParam.ToArray());
            try
            {
                // This is called with the connection and the server type before BeginTransaction.
                // The transaction below needs the connection to be open by then.
                CommUtility.fClose_mSystem_DbConnect(conn, this.dbConDataHelper.databaseServerType);
                // The read runs inside a transaction. It is committed once all rows have been
                // read, and rolled back in the inner catch if anything fails.
                FbTransaction ts = conn.BeginTransaction();
                cmd.Transaction = ts;
                try
                {
                    FbDataReader result = cmd.ExecuteReader();
                    while (result.Read())
                    {
                        #region 데이타 입력
                        DataRow row = null;
                        // If argRow is given, every fetched row is written over that same DataRow
                        // and nothing is added to argTable. With three matches, argRow ends up
                        // holding the third match. If argRow is null, each match gets a fresh row
                        // that is appended below.
                        if (argRow == null)
                        {
                            row = argTable.NewRow();
                        }
                        else
                        {
                            row = argRow;
                        }
                        // Each column name written here must exist in argTable's schema. A missing
                        // column makes the DataRow indexer throw, which triggers the rollback and
                        // the two-level exception wrap.
                        row["GRID_CHECKED"] = false;
                        row["OM_UID"] = result["OM_UID"];
                        row["OM_CM_SEQ"] = result["OM_CM_SEQ"];
                        row["OM_ORG_YEAR"] = result["OM_ORG_YEAR"];
                        row["OM_ORG_TYPE"] = result["OM_ORG_TYPE"];
                        row["OM_ORG_CODE"] = result["OM_ORG_CODE"];
                        row["OM_POSITION_CODE"] = result["OM_POSITION_CODE"];
                        row["OM_POSITION_TXT"] = result["OM_POSITION_TXT"];

                        // CM_SEQ is copied from OM_CM_SEQ, not from cm.cm_seq, so it is filled
                        // even when the christ_member join found no row.
                        row["CM_SEQ"] = result["OM_CM_SEQ"];
                        row["CM_CODE"] = result["CM_CODE"];
                        row["CM_NAME"] = result["CM_NAME"];
                        row["CM_GENDER"] = result["CM_GENDER"];
                        row["CM_BIRTHDAY"] = result["CM_BIRTHDAY"];
                        row["CM_DUTY_TXT"] = result["CM_DUTY_TXT"];
                        row["CM_GRADE_TXT"] = result["CM_GRADE_TXT"];
                        row["CM_TYPE"] = result["CM_TYPE"];
                        row["CM_TYPE_SUB"] = result["CM_TYPE_SUB"];
                        row["CM_ADDRESS"] = result["CM_ADDRESS"];
                        row["CM_STREET"] = result["CM_STREET"];

                        // The zone code is preferred. A NULL zone code is stored as DBNull, whose
                        // text is empty, so the fallback runs. It appends the two-part number in
                        // brackets, so F "123" and L "456" give " (123-456)", with the blank zone
                        // text kept in front.
                        row["CM_POST_NO"] = result["CM_POST_ZONECODE"];
                        if (string.IsNullOrWhiteSpace(row["CM_POST_NO"].ToString()))
                        {
                            row["CM_POST_NO"] = row["CM_POST_NO"].ToString() + " (" + result["CM_POST_NO_F"].ToString() + "-" + result["CM_POST_NO_L"].ToString() + ")";
                        }

                        row["CM_TEL_NO"] = result["CM_TEL_NO"];
                        row["CM_HP_NO_F"] = result["CM_HP_NO_F"];
                        row["CM_HP_NO_M"] = result["CM_HP_NO_M"];
                        row["CM_HP_NO_L"] = result["CM_HP_NO_L"];

                        // The three phone parts are joined with dashes, so "010", "1234" and
                        // "5678" give "010-1234-5678". If all parts are empty the text is "--".
                        // Stripping the dashes leaves it blank, so an empty string is stored. A
                        // partial number such as only L "5678" stays as "--5678".
                        string strHpNo = "";
                        strHpNo = result["CM_HP_NO_F"].ToString() + "-" + result["CM_HP_NO_M"].ToString() + "-" + result["CM_HP_NO_L"].ToString();
                        if (string.IsNullOrWhiteSpace(strHpNo.Trim().Replace("-", "")))
                        {
                            row["EXT_HP_NO"] = "";
                        }
                        else
                        {
                            row["EXT_HP_NO"] = strHpNo;
                        }

                        row["CM_TYPE"] = result["CM_TYPE"];
                        row["CM_TYPE_SUB"] = result["CM_TYPE_SUB"];
                        row["CM_TYPE_TXT"] = result["CM_TYPE_TXT"];
                        row["CM_TYPE_SUB_TXT"] = result["CM_TYPE_SUB_TXT"];

                        row["CM_ADDRESS"] = result["CM_ADDRESS"];
                        row["CM_STREET"] = result["CM_STREET"];

                        // Only rows created in this call are added. A row supplied by the caller
                        // is filled in place and not added to argTable here.
                        if (argRow == null)
                        {
                            argTable.Rows.Add(row);
                        }
                        #endregion
                    }
                    // Commit happens only after the reader has been read to the end. The reader is
                    // then closed and disposed unless it is already closed.
                    ts.Commit();
                    if (result.IsClosed == false)
                    {
                        result.Close();
                        result.Dispose();
                        result = null;
                    }
                }
                catch (Exception excp)
                {
                    // A failure while reading or filling rows rolls back the transaction and
                    // rethrows with the same message, keeping the original as InnerException.
                    ts.Rollback();
                    throw new Exception(excp.Message, excp);
                }
            }
            catch (Exception excpDb)
            {
                // This outer catch also receives the exception rethrown by the inner catch. So a
                // reading failure reaches the caller wrapped twice, with the fixed
                // database-settings message in front.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + excpDb.Message, excpDb);
            }
            finally
            {
                // The finally block runs on success and on failure. It disposes the command,
                // closes the connection if it is still open, and disposes it, so each call uses
                // and releases its own connection.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            // The method returns true on every normal completion. Errors come out only as
            // exceptions, never as false.
            return true;
        }
        /// <summary>
        /// Builds the membership history across years. The first query picks org_year rows by type
        /// and year range. For each of those rows, the loop writes a subquery over org_member for
        /// that year's OY_UID, joined to the code table that mOrg_Get_DbName names for that year
        /// and type. The subqueries run as one UNION ALL command in the same transaction.
        /// </summary>
        internal bool mOrgMember_Select_History(DataTable argTable, mOrgMemberHistorySearchKey argKey)
        {
            // Both arguments are checked before any SQL is built or any connection is opened.
            if (argTable == null)
            {
                throw new Exception("필수 데이터테이블이 필요합니다.");
            }
            if (argKey == null)
            {
                throw new Exception("필수 검색조건이 필요합니다.");
            }
            DataRow row = null;
            // strSqlWhere and listParamYear feed the org_year query. strSqlWhereChild and
            // listParamChild feed every member subquery, and strSqlMsMemberChild collects the
            // union text.
            StringBuilder strSqlWhere = new StringBuilder();
            StringBuilder strSqlWhereChild = new StringBuilder();
            StringBuilder strSqlMsMemberChild = new StringBuilder();
            List<FbParameter> listParamYear = new List<FbParameter>();
            List<FbParameter> listParamChild = new List<FbParameter>();

            #region 연월동역 조건등록
            if (argKey.orgType != null)
            {
                strSqlWhere.Append(" and (oy.oy_type=@orgType) ");
                listParamYear.Add(new FbParameter("@orgType", argKey.orgType.ToString()));
            }
            // This condition goes into every union branch. All branches use the same name @cmSeq,
            // so the single parameter added here binds in each of them. The value is passed as a
            // string.
            if (argKey.cm_Seq != null)
            {
                strSqlWhereChild.Append(" and (om.om_cm_seq=@cmSeq) ");
                listParamChild.Add(new FbParameter("@cmSeq", argKey.cm_Seq.ToString()));
            }
            if (argKey.orgYear != null)
            {
                strSqlWhere.Append(" and (oy.oy_year=@orgYear) ");
                listParamYear.Add(new FbParameter("@orgYear", argKey.orgYear.ToString()));
            }
            // orgYear_Above and orgYear_Below are inclusive bounds and can be combined. Above 2018
            // with Below 2020 keeps oy_year 2018, 2019 and 2020, and orgYear, if set, must also
            // hold.
            if (argKey.orgYear_Above != null)
            {
                strSqlWhere.Append(string.Format(" and (oy.oy_year >= {0}) ", argKey.orgYear_Above.ToString()));
            }
            if (argKey.orgYear_Below != null)
            {
                strSqlWhere.Append(string.Format(" and (oy.oy_year <= {0}) ", argKey.orgYear_Below.ToString()));
            }
            #endregion

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmdYear = conn.CreateCommand();
            cmdYear.CommandType = CommandType.Text;
            // Year rows are read newest year first, and by type descending within a year. The
            // union branches are appended in this order.
            cmdYear.CommandText = string.Format(" select oy.* from org_year oy where (0=0) {0} order by oy.oy_year desc, oy.oy_type desc ", strSqlWhere.ToString());
            cmdYear.Parameters.AddRange(listParamYear.ToArray());

            FbCommand cmdMs = conn.CreateCommand();
            cmdMs.CommandType = CommandType.Text;
            // The text stays empty until the year loop has built the union statement.
            cmdMs.CommandText = "";
            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, this.dbConDataHelper.databaseServerType);
                FbTransaction ts = conn.BeginTransaction();
                cmdYear.Transaction = ts;
                cmdMs.Transaction = ts;
                try
                {
                    FbDataReader result = cmdYear.ExecuteReader();
                    // bNoFirst puts " union all " before every branch except the first, so three
                    // year rows give branchA union all branchB union all branchC.
                    bool bNoFirst = false;
                    while (result.Read())
                    {
                        #region 데이타베이스 연동
                        if (bNoFirst == false)
                        {
                            bNoFirst = true;
                        }
                        else
                        {
                            strSqlMsMemberChild.Append(" union all ");
                        }
                        // In each branch, OM_YEAR_CODE must equal that year row's OY_UID, written
                        // as a quoted literal. The name returned by mOrg_Get_DbName fills every
                        // {0} in the joins: the org code ccm, and up to three ancestors reached
                        // through cd_d1 to cd_d3 against cd_seq. In ext_tree_txt, ' / ' joined to
                        // NULL is NULL and coalesces to '', so a missing level drops together with
                        // its separator. For example, "A", "B" and NULL give "A / B".
                        strSqlMsMemberChild.Append(string.Format(@"
                        select * from (
                            select om.*
                                   , omcc.cd_text om_position_txt
                                   , ccm.cd_text om_org_txt
                                   , coalesce(cca.cd_text,'') || coalesce(' / '||ccb.cd_text,'') || coalesce(' / '||ccc.cd_text,'') as ext_tree_txt
                            from org_member om
                                left join christ_code omcc on (om.om_position_code = omcc.cd_code)
                                left join {0} ccm on (om.om_org_code = ccm.cd_code)
                                left outer join {0} cca on (ccm.cd_d1 = cca.cd_seq)
                                left outer join {0} ccb on (ccm.cd_d2 = ccb.cd_seq)
                                left outer join {0} ccc on (ccm.cd_d3 = ccc.cd_seq)
                            where (0=0) and OM_YEAR_CODE='{1}' {2}
                            order by om.om_org_year desc, om.om_org_type asc    
                        )    
                        ", mOrg_Get_DbName(result["OY_TYPE"].ToString(), result["OY_YEAR"].ToString()), result["OY_UID"].ToString(), strSqlWhereChild.ToString()));
                        #endregion
                    }
                    // If no org_year row matched, the text is empty and the second query is
                    // skipped. argTable gets no rows, but the transaction is still committed.
                    cmdMs.CommandText = strSqlMsMemberChild.ToString();
                    if (string.IsNullOrWhiteSpace(cmdMs.CommandText) == false)
                    {
                        // The child parameters are attached only when the union statement is about
                        // to run.
                        cmdMs.Parameters.AddRange(listParamChild.ToArray());
                        // result now points to the member reader. The close after Commit applies
                        // to it, or to the year reader when no union statement ran.
                        result = cmdMs.ExecuteReader();
                        while (result.Read())
                        {
                            #region 데이타 입력
                            // Unlike the other methods, every row here is new and appended.
                            // OM_ORG_TXT is stored as OM_ORG_NAME, and the joined ancestor path is
                            // stored as OM_ORG_NAME_TREE_EXT.
                            row = argTable.NewRow();
                            row["GRID_CHECKED"] = false;

                            row["OM_UID"] = result["OM_UID"];
                            row["OM_CM_SEQ"] = result["OM_CM_SEQ"];
                            row["OM_ORG_YEAR"] = result["OM_ORG_YEAR"];
                            row["OM_ORG_TYPE"] = result["OM_ORG_TYPE"];
                            row["OM_ORG_CODE"] = result["OM_ORG_CODE"];
                            row["OM_ORG_NAME"] = result["OM_ORG_TXT"];
                            row["OM_ORG_NAME_TREE_EXT"] = result["EXT_TREE_TXT"];

                            row["OM_POSITION_CODE"] = result["OM_POSITION_CODE"];
                            row["OM_POSITION_TXT"] = result["OM_POSITION_TXT"];

                            argTable.Rows.Add(row);
                            #endregion
                        }
                    }
                    ts.Commit();
                    if (result.IsClosed == false)
                    {
                        result.Close();
                        result.Dispose();
                        result = null;
                    }
                }
                catch (Exception excp)
                {
                    ts.Rollback();
                    throw new Exception(excp.Message, excp);
                }
            }
            catch (Exception excpDb)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + excpDb.Message, excpDb);
            }
            finally
            {
                // cmdMs and the connection are released here on every path, whether or not the
                // union statement ran.
                if (cmdMs != null)
                {
                    cmdMs.Dispose();
                    cmdMs = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return true;
        }
        /// <summary>
        /// Collects the distinct member seqs among org_member rows that match the five organization
        /// filters. The member-level keys of mOrgMemberSearchKey are not used here.
        /// </summary>
        internal bool mOrgMember_Select_CmSeq(DataTable argTable, mOrgMemberSearchKey argkey)
        {
            StringBuilder strSqlRoot = new StringBuilder();
            List<FbParameter> listParam = new List<FbParameter>();
            strSqlRoot.Append(@" 
                select om.om_cm_seq from org_member om where (0=0)
            ");
            if (argkey.yearCode != null)
            {
                strSqlRoot.Append(" and (om.om_year_code = @yearCode) ");
                listParam.Add(new FbParameter("@yearCode", argkey.yearCode));
            }
            if (argkey.orgYear != null)
            {
                strSqlRoot.Append(" and (om.om_org_year = @orgYear) ");
                listParam.Add(new FbParameter("@orgYear", argkey.orgYear));
            }
            if (argkey.orgTypeCode != null)
            {
                strSqlRoot.Append(" and (om.om_org_type = @orgTypeCode) ");
                listParam.Add(new FbParameter("@orgTypeCode", argkey.orgTypeCode));
            }
            if (argkey.orgCode != null)
            {
                strSqlRoot.Append(" and (om.om_org_code = @orgCode) ");
                listParam.Add(new FbParameter("@orgCode", argkey.orgCode));
            }
            if (argkey.orgUid != null)
            {
                strSqlRoot.Append(" and (om.om_uid = @orgUid) ");
                listParam.Add(new FbParameter("@orgUid", argkey.orgUid));
            }
            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // GROUP BY is appended after the filters, so a member who belongs to two matching
            // organizations appears once. There is no ORDER BY, so the rows come back in the
            // database's order.
            cmd.CommandText = strSqlRoot.ToString() + " group by om.om_cm_seq ";
            cmd.Parameters.AddRange(listParam.ToArray());
            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, this.dbConDataHelper.databaseServerType);
                FbTransaction ts = conn.BeginTransaction();
                cmd.Transaction = ts;
                try
                {
                    FbDataReader result = cmd.ExecuteReader();
                    while (result.Read())
                    {
                        #region 데이타 입력
                        // Only GRID_CHECKED and OM_CM_SEQ are set. All other columns of each new
                        // row keep their default values.
                        DataRow row = argTable.NewRow();
                        row["GRID_CHECKED"] = false;
                        row["OM_CM_SEQ"] = result["OM_CM_SEQ"];
                        argTable.Rows.Add(row);
                        #endregion
                    }
                    ts.Commit();
                    if (result.IsClosed == false)
                    {
                        result.Close();
                        result.Dispose();
                        result = null;
                    }
                }
                catch (Exception excp)
                {
                    ts.Rollback();
                    throw new Exception(excp.Message, excp);
                }
            }
            catch (Exception excpDb)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + excpDb.Message, excpDb);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            return true;
        }
        /// <summary>
        /// Runs the same joins, filters, ordering and row mapping as mOrgMember_OrgInfo_Select. It
        /// also selects cm_family_master_cm_seq and copies it into CM_FAMILY_MASTER_CM_SEQ, so
        /// argTable must have that column as well.
        /// </summary>
        internal bool mOrgMember_Select(DataTable argTable, DataRow argRow, mOrgMemberSearchKey argkey)
        {
            StringBuilder strSqlRoot = new StringBuilder();
            List<FbParameter> listParam = new List<FbParameter>();
            strSqlRoot.Append(@" 
                select om.*
                    , om_type.cd_text as om_position_txt
                    , cm.cm_seq, cm.cm_code, cm.cm_name, cm.cm_gender, cm_duty, cm_duty_txt, cm_post_no_f, cm_post_no_l, cm_post_zonecode
                    , cm_tel_no, cm_hp_no_f, cm_hp_no_m, cm_hp_no_l
                    , cm.cm_photo_id_name, cm.cm_photo_id_path, cm.cm_photo_sub_name, cm.cm_photo_sub_path, cm.cm_address, cm.cm_street
                    , cm.cm_family_master_cm_seq
                    , cm.cm_type, cm.cm_type_sub
                    , cc_type.cd_text cm_type_txt
                    , cc_type_sub.cd_text cm_type_sub_txt
                    , cm.cm_duty, cc_duty.cd_text as cm_duty_txt, cm.cm_grade,  cc_grade.cd_text as cm_grade_txt
                    , substring(cm.cm_birthdayn from 1 for 4 ) || '-' || substring(cm.cm_birthdayn from 5 for 2 ) || '-' || substring(cm.cm_birthdayn from 7 for 2 ) as CM_BIRTHDAY
                from org_member om
                     left join christ_code om_type on om_type.cd_code = om.om_position_code
                     left join christ_member cm on (cm.cm_seq = om.om_cm_seq)
                     left join christ_code cc_type on (cm.cm_type = cc_type.cd_code)
                     left join christ_code cc_type_sub on (cm.cm_type_sub = cc_type_sub.cd_code)
                     left join christ_code cc_duty on (cm.cm_duty = cc_duty.cd_code)
                     left join christ_code cc_grade on (cm.cm_grade = cc_grade.cd_code)
                where (0=0)
            ");
            if (argkey.yearCode != null)
            {
                strSqlRoot.Append(" and (om.om_year_code = @yearCode) ");
                listParam.Add(new FbParameter("@yearCode", argkey.yearCode));
            }
            if (argkey.orgYear != null)
            {
                strSqlRoot.Append(" and (om.om_org_year = @orgYear) ");
                listParam.Add(new FbParameter("@orgYear", argkey.orgYear));
            }
            if (argkey.orgTypeCode != null)
            {
                strSqlRoot.Append(" and (om.om_org_type = @orgTypeCode) ");
                listParam.Add(new FbParameter("@orgTypeCode", argkey.orgTypeCode));
            }
            if (argkey.orgCode != null)
            {
                strSqlRoot.Append(" and (om.om_org_code = @orgCode) ");
                listParam.Add(new FbParameter("@orgCode", argkey.orgCode));
            }
            if (argkey.orgUid != null)
            {
                strSqlRoot.Append(" and (om.om_uid = @orgUid) ");
                listParam.Add(new FbParameter("@orgUid", argkey.orgUid));
            }
            if (argkey.orgCmSeq != null)
            {
                strSqlRoot.Append(" and (cm.cm_seq = @orgCmSeq) ");
                listParam.Add(new FbParameter("@orgCmSeq", argkey.orgCmSeq));
            }
            // Same OR group as in mOrgMember_OrgInfo_Select. With two seqs, 7 and 9, it adds " and
            // ( (cm.cm_seq = @cmSeq0) or (cm.cm_seq = @cmSeq1) ) " with two parameters.
            if (argkey.listCmSeq != null && argkey.listCmSeq.Count > 0)
            {
                strSqlRoot.Append(" and ( ");
                for (int i = 0; i < argkey.listCmSeq.Count; i++)
                {
                    if (i > 0)
                    {
                        strSqlRoot.Append(" or ");
                    }
                    strSqlRoot.Append(" (cm.cm_seq = @cmSeq" + i + ") ");
                    listParam.Add(new FbParameter("@cmSeq" + i, argkey.listCmSeq[i]));
                }
                strSqlRoot.Append(" ) ");
            }
            if (argkey.orgCmName != null)
            {
                strSqlRoot.Append(" and (cm.cm_name containing @orgCmName) ");
                listParam.Add(new FbParameter("@orgCmName", argkey.orgCmName));
            }
            if (argkey.listCmName != null && argkey.listCmName.Count > 0)
            {
                strSqlRoot.Append(" and ( ");
                for (int i = 0; i < argkey.listCmName.Count; i++)
                {
                    if (i > 0)
                    {
                        strSqlRoot.Append(" or ");
                    }
                    strSqlRoot.Append(" (cm.cm_name containing @cmName" + i + ") ");
                    listParam.Add(new FbParameter("@cmName" + i, argkey.listCmName[i]));
                }
                strSqlRoot.Append(" ) ");
            }
            if (argkey.dutyCode != null)
            {
                strSqlRoot.Append(" and (cm.cm_duty = @dutyCode) ");
                listParam.Add(new FbParameter("@dutyCode", argkey.dutyCode));
            }
            if (argkey.dutyTxt != null)
            {
                strSqlRoot.Append(" and (cc_duty.cd_text = @dutyTxt) ");
                listParam.Add(new FbParameter("@dutyTxt", argkey.dutyTxt));
            }
            strSqlRoot.Append(" order by om_type.cd_sort_no asc ");

            FbConnection conn = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strSqlRoot.ToString();
            cmd.Parameters.AddRange(listParam.ToArray());
            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, this.dbConDataHelper.databaseServerType);
                FbTransaction ts = conn.BeginTransaction();
                cmd.Transaction = ts;
                try
                {
                    FbDataReader result = cmd.ExecuteReader();
                    while (result.Read())
                    {
                        #region 데이타 입력
                        DataRow row = null;
                        // As above, a supplied argRow ends up holding only the last matching row,
                        // and argTable is left unchanged.
                        if (argRow == null)
                        {
                            row = argTable.NewRow();
                        }
                        else
                        {
                            row = argRow;
                        }
                        row["GRID_CHECKED"] = false;
                        row["OM_UID"] = result["OM_UID"];
                        row["OM_CM_SEQ"] = result["OM_CM_SEQ"];
                        row["OM_ORG_YEAR"] = result["OM_ORG_YEAR"];
                        row["OM_ORG_TYPE"] = result["OM_ORG_TYPE"];
                        row["OM_ORG_CODE"] = result["OM_ORG_CODE"];
                        row["OM_POSITION_CODE"] = result["OM_POSITION_CODE"];
                        row["OM_POSITION_TXT"] = result["OM_POSITION_TXT"];

                        row["CM_SEQ"] = result["OM_CM_SEQ"];
                        row["CM_CODE"] = result["CM_CODE"];
                        row["CM_NAME"] = result["CM_NAME"];
                        row["CM_GENDER"] = result["CM_GENDER"];
                        row["CM_BIRTHDAY"] = result["CM_BIRTHDAY"];
                        row["CM_DUTY_TXT"] = result["CM_DUTY_TXT"];
                        row["CM_GRADE_TXT"] = result["CM_GRADE_TXT"];
                        row["CM_TYPE"] = result["CM_TYPE"];
                        row["CM_TYPE_SUB"] = result["CM_TYPE_SUB"];
                        row["CM_ADDRESS"] = result["CM_ADDRESS"];
                        row["CM_STREET"] = result["CM_STREET"];
                        // This is the only column this method fills beyond what
                        // mOrgMember_OrgInfo_Select fills. A member with no christ_member row gets
                        // DBNull here.
                        row["CM_FAMILY_MASTER_CM_SEQ"] = result["CM_FAMILY_MASTER_CM_SEQ"];

                        // A blank zone code falls back to the bracketed two-part post number, the
                        // same way as in mOrgMember_OrgInfo_Select.
                        row["CM_POST_NO"] = result["CM_POST_ZONECODE"];
                        if (string.IsNullOrWhiteSpace(row["CM_POST_NO"].ToString()))
                        {
                            row["CM_POST_NO"] = row["CM_POST_NO"].ToString() + " (" + result["CM_POST_NO_F"].ToString() + "-" + result["CM_POST_NO_L"].ToString() + ")";
                        }

                        row["CM_TEL_NO"] = result["CM_TEL_NO"];
                        row["CM_HP_NO_F"] = result["CM_HP_NO_F"];
                        row["CM_HP_NO_M"] = result["CM_HP_NO_M"];
                        row["CM_HP_NO_L"] = result["CM_HP_NO_L"];

                        // EXT_HP_NO is empty when all three phone parts are blank. Otherwise it is
                        // the dash-joined text.
                        string strHpNo = "";
                        strHpNo = result["CM_HP_NO_F"].ToString() + "-" + result["CM_HP_NO_M"].ToString() + "-" + result["CM_HP_NO_L"].ToString();
                        if (string.IsNullOrWhiteSpace(strHpNo.Trim().Replace("-", "")))
                        {
                            row["EXT_HP_NO"] = "";
                        }
                        else
                        {
                            row["EXT_HP_NO"] = strHpNo;
                        }

                        row["CM_TYPE"] = result["CM_TYPE"];
                        row["CM_TYPE_SUB"] = result["CM_TYPE_SUB"];
                        row["CM_TYPE_TXT"] = result["CM_TYPE_TXT"];
                        row["CM_TYPE_SUB_TXT"] = result["CM_TYPE_SUB_TXT"];

                        row["CM_ADDRESS"] = result["CM_ADDRESS"];
                        row["CM_STREET"] = result["CM_STREET"];

                        if (argRow == null)
                        {
                            argTable.Rows.Add(row);
                        }
                        #endregion
                    }
                    // Commit runs after the last row has been read. The reader is closed only if
                    // it is still open.
                    ts.Commit();
                    if (result.IsClosed == false)
                    {
                        result.Close();
                        result.Dispose();
                        result = null;
                    }

                }
                catch (Exception excp)
                {
                    ts.Rollback();
                    throw new Exception(excp.Message, excp);
                }
            }
            catch (Exception excpDb)
            {
                // Errors from the inner catch arrive here as well, wrapped a second time with the
                // fixed database message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + excpDb.Message, excpDb);
            }
            finally
            {
                // The command and the connection are disposed on both the success and the
                // exception paths.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            // Success is always reported as true. A failure surfaces only as an exception.
            return true;
        }
    }
}
