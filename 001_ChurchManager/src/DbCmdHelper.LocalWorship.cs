/*
 * Reads and adds local worship records in the Firebird table LOCALWORSHIP, building each statement
 * as SQL text. mLocalWorShip_Select builds a WHERE clause from optional filters and runs it in its
 * own transaction. It then copies each result row either into the LOCALWORSHIP table of a caller's
 * DataSet or onto one DataRow the caller supplies. mLocalWorShip_Insert turns a DataRow into an
 * INSERT whose LW_NO is numbered per request month inside the statement and read back through
 * RETURNING. Both methods take a fresh connection from dbConDataHelper, call
 * CommUtility.fClose_mSystem_DbConnect before beginning the transaction, and always dispose the
 * command and connection in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        //예배담당자 조회
        protected internal int mLocalWorShip_Select(DataSet argFillDataSet, Boolean? argIsDeleted, DataRow argRow, int? argFwSeq, string argStartYear, string argEndYear, System.Collections.ArrayList argArListCmName, System.Collections.ArrayList argArListCmSEQ, System.Collections.ArrayList argArListStatus
                                                    , System.Collections.ArrayList argArListStatusTxt, System.Collections.ArrayList argArListYear, System.Collections.ArrayList argArListLeaderName, System.Collections.ArrayList argArMemberName, string argReqDateS, string argReqDateE)
        {
            // Stays -1 unless the reader returns at least one row; either fill path sets it to 1,
            // so callers can tell an empty result from a hit.
            int res = -1;

            if (argFillDataSet == null)
            {
                // A target is required: with no DataSet, both argRow and argFwSeq must be given,
                // or this throws before any SQL is built. argFwSeq only has to be non-null here; a
                // value of 0 passes, adds no LW_NO filter below, and argRow then receives
                // whichever matching row is read last.
                if (argRow == null || argFwSeq == null)
                {
                    throw new Exception("입력할 데이터 테이블이 없습니다.");
                }
            }

            // The select list aliases the joined member name as lw_cm_name, and the reader loop
            // reads every column by name, so a column added on one side must be added on the
            // other.
            StringBuilder sb = new StringBuilder();
            sb.Append(" select lw.lw_no, lw.lw_reg_timestamp, lw.lw_mody_timestamp, lw.lw_deleted, lw.lw_date, lw.lw_date_end ");
            sb.Append("     , lw.lw_status, lw.lw_status_txt, lw.lw_leader, lw.lw_member, lw.lw_type, lw.lw_section ");
            sb.Append("     , lw.lw_type_txt, lw.lw_section_txt, lw.lw_ccm, lw.lw_title ");
            sb.Append("     , lw.lw_bible_f_txt, lw.lw_bible1, lw.lw_bible2, lw.LW_bible1_txt, lw.LW_bible2_txt, lw.lw_bible_jang, lw.lw_bible_jul_s, lw.lw_bible_jul_e, lw.lw_detail, lw.lw_comment ");
            sb.Append("     , lw.lw_cm, cma.cm_name as lw_cm_name ");
            sb.Append("     , lw.lw_req_date, lw.lw_req_title, lw.lw_req_tel, lw.lw_req_address ");
            sb.Append("     , lw.lw_org_year, lw.lw_org_type, lw.lw_org_code, lw.lw_org_name, lw.lw_org_name_tree ");
            sb.Append(" from localworship lw ");
            // The left outer join keeps worship rows whose LW_CM has no matching christ_member;
            // for those rows LW_CM_NAME comes back as DBNull.
            sb.Append("     left outer join christ_member as cma on ( cma.cm_seq = lw.lw_cm ) ");
            
            // Null and false both restrict to LW_DELETED = 0; only true returns deleted rows, and
            // no option returns both. Every later filter starts with AND, so this block must
            // always emit the WHERE.
            if(argIsDeleted != null)
            {
                if (argIsDeleted == true)
                {
                    sb.Append(" WHERE  ( LW.LW_DELETED = 1 )");
                }
                else if (argIsDeleted == false)
                {
                    sb.Append(" WHERE ( LW.LW_DELETED = 0 ) ");
                }
            }
            else
            {
                sb.Append(" WHERE ( LW.LW_DELETED = 0 ) ");
            }

            if (argFwSeq != null)
            {
                // Only positive values filter by LW_NO; null, zero and negative values leave the
                // key unrestricted.
                if(argFwSeq > 0)
                {
                    sb.Append(" AND ( LW.LW_NO = " + argFwSeq.ToString() + " ) ");
                }
                
            }

            // When all four bounds are non-blank, the worship-date range and the request-date
            // range are joined with OR, so a row qualifies by either one. If any bound is blank,
            // the else branch applies each bound that is present on its own, with AND.
            if(argStartYear !=  null && !string.IsNullOrWhiteSpace(argStartYear) && argEndYear != null && !string.IsNullOrWhiteSpace(argEndYear)
                && argReqDateS != null && !string.IsNullOrWhiteSpace(argReqDateS) && argReqDateE != null && !string.IsNullOrWhiteSpace(argReqDateE))
            {
                string strSql1 = "";
                string strSql2 = "";
                // Equal start and end compare LW_DATE to that one day instead of using BETWEEN.
                // BETWEEN includes both ends, and doubling single quotes keeps each value inside
                // its string literal.
                if (argStartYear == argEndYear)
                {
                    sb.Append(string.Format(" AND ( cast(LW.LW_DATE as date) = '{0}' or ( CAST(LW.LW_REQ_DATE AS DATE) BETWEEN '{1}' AND '{2}' ) )", argStartYear.Replace("'", "''"), argReqDateS.Replace("'", "''"), argReqDateE.Replace("'", "''")));
                }
                else
                {
                    strSql1 = string.Format(" ( CAST(LW.LW_DATE AS DATE) BETWEEN '{0}' AND '{1}' ) ", argStartYear.Replace("'", "''"), argEndYear.Replace("'", "''"));

                    strSql2 = string.Format(" ( CAST(LW.LW_REQ_DATE AS DATE) BETWEEN '{0}' AND '{1}' ) ", argReqDateS.Replace("'", "''"), argReqDateE.Replace("'", "''"));
                    sb.Append(string.Format(" AND ( {0} OR {1} )", strSql1, strSql2));


                }
            }
            else
            {
                // Partial bounds: each non-blank value adds its own AND. With only argStartYear
                // and argReqDateE given, a row must meet both conditions, unlike the OR form
                // above.
                if (argStartYear != null && !string.IsNullOrWhiteSpace(argStartYear))
                {
                    sb.Append(" AND ( CAST(LW.LW_DATE AS DATE)   >= '" + argStartYear.Replace("'", "''") + "' ) ");
                }
                if (argEndYear != null && !string.IsNullOrWhiteSpace(argEndYear))
                {
                    sb.Append(" AND ( CAST(LW.LW_DATE AS DATE)  <= '" + argEndYear.Replace("'", "''") + "' ) ");
                }
                if (argReqDateS != null && !string.IsNullOrWhiteSpace(argReqDateS))
                {
                    sb.Append(" AND ( CAST(LW.LW_REQ_DATE AS DATE)   >= '" + argReqDateS.Replace("'", "''") + "' ) ");
                }
                if (argReqDateE != null && !string.IsNullOrWhiteSpace(argReqDateE))
                {
                    sb.Append(" AND ( CAST(LW.LW_REQ_DATE AS DATE)  <= '" + argReqDateE.Replace("'", "''") + "' ) ");
                }
            }
            

            // Every list filter follows one pattern: entries are joined with OR inside one
            // parenthesised group, and the groups are joined with AND. With years {a, b} the group
            // reads ( EXTRACT(YEAR FROM LW.LW_DATE) = 'a' OR EXTRACT(YEAR FROM LW.LW_DATE) = 'b'
            // ). A null or empty list adds nothing.
            if (argArListYear != null && argArListYear.Count > 0)
            {
                string sorPlus = "";
                string strSql = "";
                for (int index = 0; index < argArListYear.Count; index++)
                {
                    // sorPlus is empty for the first entry and " OR " after it, so no operator
                    // leads the group. Each entry goes through ToString, so a null entry throws a
                    // NullReferenceException.
                    strSql += string.Format("{0} EXTRACT (YEAR FROM LW.LW_DATE)  = '{1}' ", sorPlus, argArListYear[index].ToString().Replace("'", "''"));
                    sorPlus = " OR ";
                }

                sb.Append(" AND ( " + strSql + " ) ");
            }


            if (argArListCmName != null && argArListCmName.Count > 0)
            {
                string sorPlus = "";
                string strSql = "";
                for (int index = 0; index < argArListCmName.Count; index++)
                {
                    // CONTAINING is Firebird's case-insensitive substring test, so any part of a
                    // name matches. This group filters on the joined christ_member name, not on a
                    // localworship column.
                    strSql += string.Format("{0} CMA.CM_NAME CONTAINING '{1}' ", sorPlus, argArListCmName[index].ToString().Replace("'", "''"));
                    sorPlus = " OR ";
                }
                
                sb.Append(" AND ( " + strSql + " ) ");
            }

            if (argArListCmSEQ != null && argArListCmSEQ.Count > 0)
            {
                string sorPlus = "";
                string strSql = "";
                for (int index = 0; index < argArListCmSEQ.Count; index++)
                {
                    // Each entry is compared as a quoted text literal, leaving its conversion to
                    // the column's type to the database.
                    strSql += string.Format("{0} LW.LW_CM = '{1}' ", sorPlus, argArListCmSEQ[index].ToString().Replace("'", "''"));
                    sorPlus = " OR ";
                }

                sb.Append(" AND ( " + strSql + " ) ");
            }
            

            if (argArListStatus != null && argArListStatus.Count > 0)
            {
                string sorPlus = "";
                string strSql = "";
                for (int index = 0; index < argArListStatus.Count; index++)
                {
                    strSql += string.Format("{0} LW.LW_STATUS = '{1}' ", sorPlus, argArListStatus[index].ToString().Replace("'", "''"));
                    sorPlus = " OR ";
                }

                sb.Append(" AND ( " + strSql + " ) ");
            }

            if (argArListStatusTxt != null && argArListStatusTxt.Count > 0)
            {
                string sorPlus = "";
                string strSql = "";
                for (int index = 0; index < argArListStatusTxt.Count; index++)
                {
                    // Status text, leader and member also use CONTAINING, so a fragment of the
                    // stored text is enough to match.
                    strSql += string.Format("{0} LW.LW_STATUS_TXT CONTAINING '{1}' ", sorPlus, argArListStatusTxt[index].ToString().Replace("'", "''"));
                    sorPlus = " OR ";
                }

                sb.Append(" AND ( " + strSql + " ) ");
            }
            
            if (argArListLeaderName != null && argArListLeaderName.Count > 0)
            {
                string sorPlus = "";
                string strSql = "";
                for (int index = 0; index < argArListLeaderName.Count; index++)
                {
                    strSql += string.Format("{0} LW.LW_LEADER CONTAINING '{1}' ", sorPlus, argArListLeaderName[index].ToString().Replace("'", "''"));
                    sorPlus = " OR ";
                }

                sb.Append(" AND ( " + strSql + " ) ");
            }

            if (argArMemberName != null && argArMemberName.Count > 0)
            {
                string sorPlus = "";
                string strSql = "";
                for (int index = 0; index < argArMemberName.Count; index++)
                {
                    strSql += string.Format("{0} LW.LW_MEMBER CONTAINING '{1}' ", sorPlus, argArMemberName[index].ToString().Replace("'", "''"));
                    sorPlus = " OR ";
                }

                sb.Append(" AND ( " + strSql + " ) ");
            }

            if (argFwSeq != null && argFwSeq > 0)
            {
                sb.Append(" AND ( LW_NO  = " + argFwSeq.ToString() + " ) ");
            }

            // Highest LW_NO comes first, and LW_DATE only orders rows that share a number. In the
            // single-row path this order decides what stays in argRow, because each row read
            // overwrites the previous one, so the smallest matching LW_NO wins.
            sb.Append(" ORDER BY LW.LW_NO DESC, LW.LW_DATE DESC ");

            // The as cast gives null if fGetSqlConnion returns any other connection type;
            // CreateCommand then throws outside the try block.
            FbConnection FbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FbCommand FbCmd = FbCon.CreateCommand();

            FbCmd.CommandType = CommandType.Text;
            FbCmd.CommandText = sb.ToString();
            try
            {
                // Exceptions from this call, like everything below, reach the outer catch and get
                // its database-settings message prefix.
                CommUtility.fClose_mSystem_DbConnect(FbCon, dbConDataHelper.databaseServerType);

                // The read runs inside an explicit transaction that is committed after the loop,
                // or rolled back on any error while reading or filling rows.
                FbTransaction FbTran = FbCon.BeginTransaction();
                FbCmd.Transaction = FbTran;

                try
                {
                    FbDataReader FbRd = FbCmd.ExecuteReader();

                    while (FbRd.Read())
                    {
                        DataRow drNEW = null;
                        if (argFillDataSet != null)
                        {
                            // The DataSet must already hold a table named LOCALWORSHIP with every
                            // column assigned below. That includes LW_GRID_CHECKED, which the
                            // query does not return and which each row starts with as false.
                            drNEW = argFillDataSet.Tables["LOCALWORSHIP"].NewRow();

                            drNEW["LW_GRID_CHECKED"] = false;
                            drNEW["LW_NO"] = FbRd["LW_NO"];
                            drNEW["LW_REG_TIMESTAMP"] = FbRd["LW_REG_TIMESTAMP"];
                            drNEW["LW_MODY_TIMESTAMP"] = FbRd["LW_MODY_TIMESTAMP"];
                            drNEW["LW_DELETED"] = FbRd["LW_DELETED"];
                            drNEW["LW_DATE"] = FbRd["LW_DATE"];
                            drNEW["LW_DATE_END"] = FbRd["LW_DATE_END"];
                            drNEW["LW_STATUS"] = FbRd["LW_STATUS"];
                            drNEW["LW_STATUS_TXT"] = FbRd["LW_STATUS_TXT"];
                            drNEW["LW_CM"] = FbRd["LW_CM"];
                            drNEW["LW_CM_NAME"] = FbRd["LW_CM_NAME"];
                            drNEW["LW_LEADER"] = FbRd["LW_LEADER"];
                            drNEW["LW_MEMBER"] = FbRd["LW_MEMBER"];
                            drNEW["LW_TYPE"] = FbRd["LW_TYPE"];
                            drNEW["LW_SECTION"] = FbRd["LW_SECTION"];
                            drNEW["LW_TYPE_TXT"] = FbRd["LW_TYPE_TXT"];
                            drNEW["LW_SECTION_TXT"] = FbRd["LW_SECTION_TXT"];
                            drNEW["LW_CCM"] = FbRd["LW_CCM"];
                            drNEW["LW_TITLE"] = FbRd["LW_TITLE"];
                            drNEW["LW_BIBLE_F_TXT"] = FbRd["LW_BIBLE_F_TXT"];
                            drNEW["LW_BIBLE1"] = FbRd["LW_BIBLE1"];
                            drNEW["LW_BIBLE2"] = FbRd["LW_BIBLE2"];
                            drNEW["LW_BIBLE1_TXT"] = FbRd["LW_BIBLE1_TXT"];
                            drNEW["LW_BIBLE2_TXT"] = FbRd["LW_BIBLE2_TXT"];
                            drNEW["LW_BIBLE_JANG"] = FbRd["LW_BIBLE_JANG"];
                            drNEW["LW_BIBLE_JUL_S"] = FbRd["LW_BIBLE_JUL_S"];
                            drNEW["LW_BIBLE_JUL_E"] = FbRd["LW_BIBLE_JUL_E"];
                            drNEW["LW_DETAIL"] = FbRd["LW_DETAIL"];
                            drNEW["LW_COMMENT"] = FbRd["LW_COMMENT"];
                            drNEW["LW_REQ_DATE"] = FbRd["LW_REQ_DATE"];
                            drNEW["LW_REQ_TITLE"] = FbRd["LW_REQ_TITLE"];
                            drNEW["LW_REQ_TEL"] = FbRd["LW_REQ_TEL"];
                            drNEW["LW_REQ_ADDRESS"] = FbRd["LW_REQ_ADDRESS"];
                            drNEW["LW_ORG_YEAR"] = FbRd["LW_ORG_YEAR"];
                            drNEW["LW_ORG_TYPE"] = FbRd["LW_ORG_TYPE"];
                            drNEW["LW_ORG_CODE"] = FbRd["LW_ORG_CODE"];
                            drNEW["LW_ORG_NAME"] = FbRd["LW_ORG_NAME"];
                            drNEW["LW_ORG_NAME_TREE"] = FbRd["LW_ORG_NAME_TREE"];
                            
                            // Rows.Add appends the row in the Added state after any rows already
                            // in the table; the table is never cleared first, so repeated calls
                            // accumulate rows.
                            argFillDataSet.Tables["LOCALWORSHIP"].Rows.Add(drNEW);
                            res = 1;
                        }
                        else if (argRow != null)
                        {
                            // Fills the caller's row in place instead of creating one; each
                            // matching row overwrites every column, so only the last row read
                            // survives.
                            argRow["LW_GRID_CHECKED"] = false;

                            drNEW = argRow;
                            drNEW["LW_NO"] = FbRd["LW_NO"];
                            drNEW["LW_REG_TIMESTAMP"] = FbRd["LW_REG_TIMESTAMP"];
                            drNEW["LW_MODY_TIMESTAMP"] = FbRd["LW_MODY_TIMESTAMP"];
                            drNEW["LW_DELETED"] = FbRd["LW_DELETED"];
                            drNEW["LW_DATE"] = FbRd["LW_DATE"];
                            drNEW["LW_DATE_END"] = FbRd["LW_DATE_END"];
                            drNEW["LW_STATUS"] = FbRd["LW_STATUS"];
                            drNEW["LW_STATUS_TXT"] = FbRd["LW_STATUS_TXT"];
                            drNEW["LW_CM"] = FbRd["LW_CM"];
                            drNEW["LW_CM_NAME"] = FbRd["LW_CM_NAME"];
                            drNEW["LW_LEADER"] = FbRd["LW_LEADER"];
                            drNEW["LW_MEMBER"] = FbRd["LW_MEMBER"];
                            drNEW["LW_TYPE"] = FbRd["LW_TYPE"];
                            drNEW["LW_SECTION"] = FbRd["LW_SECTION"];
                            drNEW["LW_TYPE_TXT"] = FbRd["LW_TYPE_TXT"];
                            drNEW["LW_SECTION_TXT"] = FbRd["LW_SECTION_TXT"];
                            drNEW["LW_CCM"] = FbRd["LW_CCM"];
                            drNEW["LW_TITLE"] = FbRd["LW_TITLE"];
                            drNEW["LW_BIBLE_F_TXT"] = FbRd["LW_BIBLE_F_TXT"];
                            drNEW["LW_BIBLE1"] = FbRd["LW_BIBLE1"];
                            drNEW["LW_BIBLE2"] = FbRd["LW_BIBLE2"];
                            drNEW["LW_BIBLE1_TXT"] = FbRd["LW_BIBLE1_TXT"];
                            drNEW["LW_BIBLE2_TXT"] = FbRd["LW_BIBLE2_TXT"];
                            drNEW["LW_BIBLE_JANG"] = FbRd["LW_BIBLE_JANG"];
                            drNEW["LW_BIBLE_JUL_S"] = FbRd["LW_BIBLE_JUL_S"];
                            drNEW["LW_BIBLE_JUL_E"] = FbRd["LW_BIBLE_JUL_E"];
                            drNEW["LW_DETAIL"] = FbRd["LW_DETAIL"];
                            drNEW["LW_COMMENT"] = FbRd["LW_COMMENT"];
                            drNEW["LW_REQ_DATE"] = FbRd["LW_REQ_DATE"];
                            drNEW["LW_REQ_TITLE"] = FbRd["LW_REQ_TITLE"];
                            drNEW["LW_REQ_TEL"] = FbRd["LW_REQ_TEL"];
                            drNEW["LW_REQ_ADDRESS"] = FbRd["LW_REQ_ADDRESS"];
                            drNEW["LW_ORG_YEAR"] = FbRd["LW_ORG_YEAR"];
                            drNEW["LW_ORG_TYPE"] = FbRd["LW_ORG_TYPE"];
                            drNEW["LW_ORG_CODE"] = FbRd["LW_ORG_CODE"];
                            drNEW["LW_ORG_NAME"] = FbRd["LW_ORG_NAME"];
                            drNEW["LW_ORG_NAME_TREE"] = FbRd["LW_ORG_NAME_TREE"];

                            res = 1;
                        }
                    }

                    // Commit ends the transaction while the reader is still open; the reader is
                    // closed afterwards, and the finally then closes the connection.
                    FbTran.Commit();

                    if (!FbRd.IsClosed)
                    {
                        FbRd.Close();
                        FbRd.Dispose();
                        FbRd = null;
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back, then rethrows with the same message and the original as inner
                    // exception; the outer catch wraps it once more.
                    FbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure surfaces with this database-settings prefix, including a bad query
                // or a missing DataTable column, so the real cause is in InnerException.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and failure alike: the command is disposed, and the connection
                // is closed if open and then disposed. Each call therefore owns one connection for
                // its whole lifetime.
                if (FbCmd != null)
                {
                    FbCmd.Dispose();
                    FbCmd = null;
                }
                if (FbCon != null)
                {
                    if (FbCon.State != ConnectionState.Closed)
                    {
                        FbCon.Close();
                    }

                    FbCon.Dispose();
                    FbCon = null;

                }
            }

            return res;
        }

        //예배담당자 등록
        protected internal int mLocalWorShip_Insert(DataRow argRow)
        {
            // Only a null row is rejected here; missing or malformed values surface later as
            // exceptions from parsing or from the database.
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            int res = -1;

            // The parts join into INSERT INTO LOCALWORSHIP (columns) VALUES (values) RETURNING
            // LW_NO. sbC and sbV grow in step, so the nth column receives the nth value.
            string strSql1 = " INSERT INTO LOCALWORSHIP   ";
            string strSql2 = " VALUES ";
            string strSql3 = " RETURNING LW_NO  ";

            // The first column gets a blank prefix. From LW_REG_TIMESTAMP on, the prefix is " , "
            // and is passed to each value helper as well, so both lists use the same separator.
            string lcs_Sq = "  ";

            StringBuilder sbC = new StringBuilder();
            StringBuilder sbV = new StringBuilder();

            //시퀸스채번//

            sbC.Append(lcs_Sq + "LW_NO" );

            // LW_REQ_DATE is parsed with the current culture into a yyyyMM key. A DBNull (ToString
            // gives an empty string) or unparsable value throws here, before any connection is
            // taken.
            string strLWYM = DateTime.Parse( argRow["LW_REQ_DATE"].ToString() ).ToString("yyyyMM" );

            // LW_NO is chosen inside the same statement. It is one more than the largest LW_NO
            // among rows with the same request month, or the key followed by 001 when that month
            // has none. For a key K, the month's first row gets K001, the next gets MAX + 1 =
            // K002, and so on.
            sbV.Append( string.Format(" ( SELECT COALESCE( (MAX(LW_NO) + 1), {0}{1} ) FROM LOCALWORSHIP " , strLWYM , "001") );
            // The WHERE rebuilds each stored LW_REQ_DATE as six characters: the year padded to 4
            // and the month left-padded with 0 to 2. A single-digit month therefore compares as
            // two digits against strLWYM.
            sbV.Append( string.Format("  WHERE CAST(   LPAD(   EXTRACT( YEAR FROM LW_REQ_DATE) , 4)  || LPAD( EXTRACT( MONTH FROM LW_REQ_DATE) , 2 , 0) AS CHAR(6))  = '{0}' )" , strLWYM));


            lcs_Sq = " , ";
            // These three columns are written only when fDataDbNullToEmpty returns false for the
            // value. Otherwise they are left out of the column list, and the table's default or
            // NULL applies to them.
            if (!CommUtility.fDataDbNullToEmpty(argRow["LW_REG_TIMESTAMP"]))
            {
                sbC.Append(lcs_Sq + "LW_REG_TIMESTAMP");
                sbV.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["LW_REG_TIMESTAMP"], lcs_Sq));
            }
            if (!CommUtility.fDataDbNullToEmpty(argRow["LW_MODY_TIMESTAMP"]))
            {
                sbC.Append(lcs_Sq + "LW_MODY_TIMESTAMP");
                sbV.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["LW_MODY_TIMESTAMP"], lcs_Sq));
            }
            if (!CommUtility.fDataDbNullToEmpty(argRow["LW_DELETED"]))
            {
                sbC.Append(lcs_Sq + "LW_DELETED");
                sbV.Append(CommUtility.fDataDbBoolToSqlValue(argRow["LW_DELETED"], lcs_Sq));
            }
            // Every remaining column is always written; the helper for each is picked by the
            // value's kind: date-time, int or string.
            sbC.Append(lcs_Sq + "LW_DATE");
            sbV.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["LW_DATE"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_DATE_END");
            sbV.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["LW_DATE_END"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_STATUS");
            sbV.Append(CommUtility.fDataDbIntToSqlValue(argRow["LW_STATUS"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_STATUS_TXT");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_STATUS_TXT"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_CM");
            sbV.Append(CommUtility.fDataDbIntToSqlValue(argRow["LW_CM"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_CM_NAME");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_CM_NAME"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_LEADER");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_LEADER"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_MEMBER");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_MEMBER"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_TYPE");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_TYPE"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_TYPE_TXT");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_TYPE_TXT"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_SECTION");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_SECTION"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_SECTION_TXT");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_SECTION_TXT"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_CCM");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_CCM"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_TITLE");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_TITLE"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_DETAIL");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_DETAIL"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_COMMENT");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_COMMENT"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_BIBLE_F_TXT");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_BIBLE_F_TXT"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_BIBLE1");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_BIBLE1"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_BIBLE2");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_BIBLE2"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_BIBLE1_TXT");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_BIBLE1_TXT"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_BIBLE2_TXT");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_BIBLE2_TXT"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_BIBLE_JANG");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_BIBLE_JANG"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_BIBLE_JUL_S");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_BIBLE_JUL_S"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_BIBLE_JUL_E");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_BIBLE_JUL_E"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_REQ_DATE");
            // LW_REQ_DATE goes through the date helper, while LW_DATE and LW_DATE_END use the
            // date-time helper.
            sbV.Append(CommUtility.fDataDbDateToSqlValue(argRow["LW_REQ_DATE"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_REQ_TITLE");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_REQ_TITLE"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_REQ_TEL");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_REQ_TEL"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_REQ_ADDRESS");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_REQ_ADDRESS"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_ORG_YEAR");
            sbV.Append(CommUtility.fDataDbIntToSqlValue(argRow["LW_ORG_YEAR"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_ORG_TYPE");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_ORG_TYPE"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_ORG_CODE");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_ORG_CODE"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_ORG_NAME");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_ORG_NAME"], lcs_Sq));
            sbC.Append(lcs_Sq + "LW_ORG_NAME_TREE");
            sbV.Append(CommUtility.fDataDbStrToSqlValue(argRow["LW_ORG_NAME_TREE"], lcs_Sq));
           
            FbConnection FbCon  = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FbCommand    FbCmd = FbCon.CreateCommand();

            FbCmd.CommandType = CommandType.Text;
            // Format slots 0 to 4 take, in order, the INSERT head, the column list, VALUES, the
            // value list and the RETURNING clause; the lists get their own parentheses here.
            FbCmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", strSql1, sbC.ToString(), strSql2, sbV.ToString() , strSql3);
            try
            {
                // Called on the fresh connection before the transaction starts, as in the select.
                CommUtility.fClose_mSystem_DbConnect(FbCon, dbConDataHelper.databaseServerType);

                FbTransaction FbTran = FbCon.BeginTransaction();
                FbCmd.Transaction = FbTran;
                try
                {
                    // With RETURNING, ExecuteScalar yields the LW_NO the subquery picked; a null
                    // result leaves res at -1.
                    object objRet = FbCmd.ExecuteScalar();
                    if (objRet != null)
                    {
                        // Convert.ToInt32 throws if the number does not fit in an int. That
                        // happens before the commit, so the catch rolls the inserted row back.
                        res = Convert.ToInt32(objRet);
                    }

                    // Commit happens only after the number has been read, so a failure while
                    // reading it also undoes the insert.
                    FbTran.Commit();

                }
                catch (Exception ex)
                {
                    FbTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }

            catch (Exception ex)
            {
                // As in the select, every failure, including a bad value or a failed parse by the
                // database, carries the database-settings prefix, with the cause in
                // InnerException.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // The command is always disposed, and the connection closed and disposed, whether
                // the insert succeeded or threw.
                if (FbCmd != null)
                {
                    FbCmd.Dispose();
                    FbCmd = null;
                }
                if (FbCon != null)
                {
                    if (FbCon.State != ConnectionState.Closed)
                    {
                        FbCon.Close();
                    }

                    FbCon.Dispose();
                    FbCon = null;

                }
            }

            return res;
        }
    }
}
