/*
 * Builds and runs parameterized Firebird SQL for church member records: batch changes of members'
 * duty or grade, each optionally logged to a history table, and moves of a member into or out of a
 * family group. Each write method first assembles its SQL text and a dictionary of named values,
 * which fAddDbParameters turns into command parameters. It then gets a connection from
 * dbConDataHelper and runs every statement inside one transaction, so all of them commit or all
 * roll back. The family join method calls fChristMember_FAMILY_FamilyKeyList to find the other
 * members when the moving member heads its current family. Success returns 1, and every failure
 * path throws with the cause kept as the inner exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;
using System.Linq;
using System.Text;
using System.Windows;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Adds each dictionary entry to cmd as a new DbParameter named by its key, turning a C#
        /// null value into DBNull.Value so the database receives SQL NULL. A null dictionary adds
        /// nothing. Because each call creates new parameter objects, one dictionary can be applied
        /// to several commands, as the history inserts do.
        /// </summary>
        private static void fAddDbParameters(DbCommand cmd, Dictionary<string, object> argParams)
        {
            if (argParams == null)
                return;
            foreach (KeyValuePair<string, object> item in argParams)
            {
                DbParameter param = cmd.CreateParameter();
                param.ParameterName = item.Key;
                param.Value = item.Value ?? DBNull.Value;
                cmd.Parameters.Add(param);
            }
        }

        #region 직분  :  fChristMember_Duty_Multi_Update
        /// <summary>
        /// 직분 변동
        /// </summary>
        protected internal int fChristMember_Duty_Multi_Update(bool Arg_Is_History_Insert, List<string> arg_CmSeq_List, DateTime? arg_Appointee_Date, string arg_CM_DUTY, string arg_CM_DUTY_TXT, string arg_Appointee, object arg_AppointeeID, string arg_Appointee_Church, object arg_Appointee_Church_ID = null, string arg_Position = null, object arg_Position_Txt = null)
        {
            // Rejects a null or empty member list before any SQL is built; with zero entries the
            // IN clause below would come out as "in (  )".
            if (arg_CmSeq_List == null || arg_CmSeq_List.Count <1)
            {
                throw new Exception("등록할 직분 데이터가 없습니다.[E12340]");
            }
            // Stays -1 only until the commit; every failure path below throws, so callers get
            // either 1 or an exception.
            int nRtn = -1;
            string strText0 = " update christ_member cm set  ";
            StringBuilder strTextSb1 = new StringBuilder();
            StringBuilder strTextSb2 = new StringBuilder();
            StringBuilder sbChgMemberSeq = new StringBuilder();
            Dictionary<string, object> dicUpdateParam = new Dictionary<string, object>();
            // Gives each member sequence its own numbered parameter so the list is bound rather
            // than pasted into the SQL; for three members the clause becomes in (
            // @cmSeq0,@cmSeq1,@cmSeq2 ).
            for (int nIdx =0; nIdx < arg_CmSeq_List.Count; nIdx ++)
            {
                string strSeqParam = "@cmSeq" + nIdx;
                if (nIdx > 0) 
                {
                    sbChgMemberSeq.Append( "," + strSeqParam);
                }
                else
                {
                    sbChgMemberSeq.Append(strSeqParam);
                }
                dicUpdateParam.Add(strSeqParam, arg_CmSeq_List[nIdx]);
            }
            strTextSb2.Append(
                string.Format(" where cm.cm_seq in ( {0} ) ", sbChgMemberSeq.ToString())
                );

            // A null date writes SQL NULL into cm_duty_date; otherwise the date is bound as a
            // yyyy-MM-dd string, so 5 March 2021 becomes 2021-03-05.
            if (arg_Appointee_Date == null)
            {
                strTextSb1.Append(string.Format("  cm.cm_duty_date=null "));
            }
            else
            {
                strTextSb1.Append("  cm.cm_duty_date=@dutyDate ");
                dicUpdateParam.Add("@dutyDate", arg_Appointee_Date.Value.ToString("yyyy-MM-dd"));
            }
            // Duty code and text are always written, with empty strings for null arguments, so
            // this update never leaves the old duty in place.
            strTextSb1.Append(", cm.cm_duty=@duty ");
            dicUpdateParam.Add("@duty", arg_CM_DUTY ?? "");
            strTextSb1.Append(", cm.cm_duty_txt=@dutyTxt ");
            dicUpdateParam.Add("@dutyTxt", arg_CM_DUTY_TXT ?? "");

            // From here on, a null argument leaves its column untouched. For the two ID arguments,
            // DBNull.Value clears the column to SQL NULL instead, and any other value is bound.
            if (arg_Appointee != null)
            {
                strTextSb1.Append(", cm.cm_duty_christ=@dutyChrist ");
                dicUpdateParam.Add("@dutyChrist", arg_Appointee);
            }
            if (arg_AppointeeID != null) { 
                // A reference comparison with the DBNull.Value singleton tells an explicit clear
                // apart from a real ID.
                if(arg_AppointeeID == (object) DBNull.Value)
                {
                    strTextSb1.Append(string.Format(", cm.cm_duty_christ_id=null "
                   ));
                }
                else
                {
                    strTextSb1.Append(", cm.cm_duty_christ_id=@dutyChristId ");
                    dicUpdateParam.Add("@dutyChristId", arg_AppointeeID);
                }
                
            }

            if (arg_Appointee_Church != null) { 
                strTextSb1.Append(", cm.cm_duty_church=@dutyChurch ");
                dicUpdateParam.Add("@dutyChurch", arg_Appointee_Church);
            }

            if (arg_Appointee_Church_ID != null)
            {
                if (arg_Appointee_Church_ID == (object)DBNull.Value)
                {
                    strTextSb1.Append(string.Format(", cm.cm_duty_church_id=null "
                   ));
                }
                else
                {
                    strTextSb1.Append(", cm.cm_duty_church_id=@dutyChurchId ");
                    dicUpdateParam.Add("@dutyChurchId", arg_Appointee_Church_ID);
                }
                
            }

            if (arg_Position != null)
            {
                strTextSb1.Append(", cm.cm_position=@position ");
                dicUpdateParam.Add("@position", arg_Position);
            }
            // arg_Position_Txt is typed object and is stored as its Convert.ToString text.
            if (arg_Position_Txt != null) { 
                strTextSb1.Append(", cm.cm_position_txt=@positionTxt ");
                dicUpdateParam.Add("@positionTxt", Convert.ToString(arg_Position_Txt));
            }




            // The update command is fully built here but only runs later, inside the transaction,
            // together with any history inserts.
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = string.Format("{0} {1} {2} ", strText0, strTextSb1.ToString(), strTextSb2.ToString());
            fAddDbParameters(cmd, dicUpdateParam);
            List<DbCommand> cmd_History_List = null;
            // History rows follow the update's null rules with one difference: a null duty code or
            // text leaves that column out of the insert instead of writing an empty string. The
            // column list in strText2 and the value list in strText3 grow in step, so their
            // positions always match.
            if (Arg_Is_History_Insert)
            {
                string strText1 = " insert into christ_duty_history   ";
                string strText2 = " cdh_uid ";
                // The database generates a new UUID as each history row's text key.
                string strText3 = " uuid_to_char(gen_uuid()) ";
                Dictionary<string, object> dicHistoryParam = new Dictionary<string, object>();
                if (arg_Appointee_Date == null)
                {
                    strText2 += ", cdh_accept_date";
                    strText3 += string.Format(", null");
                }
                else
                {
                    strText2 += string.Format(", cdh_accept_date");
                    strText3 += ", @hisAcceptDate";
                    dicHistoryParam.Add("@hisAcceptDate", arg_Appointee_Date.Value.ToString("yyyy-MM-dd"));
                }
                if(arg_CM_DUTY != null)
                {
                    strText2 += ", cdh_duty";
                    strText3 += ", @hisDuty";
                    dicHistoryParam.Add("@hisDuty", arg_CM_DUTY);
                }
                if (arg_CM_DUTY_TXT != null)
                {
                    strText2 += ", cdh_duty_txt";
                    strText3 += ", @hisDutyTxt";
                    dicHistoryParam.Add("@hisDutyTxt", arg_CM_DUTY_TXT);
                }
                if (arg_Position != null)
                {
                    strText2 += ", cdh_position";
                    strText3 += ", @hisPosition";
                    dicHistoryParam.Add("@hisPosition", arg_Position);
                }
                if (arg_Position_Txt != null)
                {
                    strText2 += ", cdh_position_txt";
                    strText3 += ", @hisPositionTxt";
                    dicHistoryParam.Add("@hisPositionTxt", Convert.ToString(arg_Position_Txt));
                }

                if(arg_Appointee_Church!= null)
                {
                    strText2 += ", cdh_church";
                    strText3 += ", @hisChurch";
                    dicHistoryParam.Add("@hisChurch", arg_Appointee_Church);
                }
                // A church ID of DBNull.Value still adds the column, but with a literal null value
                // and no bound parameter.
                if (arg_Appointee_Church_ID != null)
                {
                    strText2 += ", cdh_church_id";
                    if (arg_Appointee_Church_ID == (object)DBNull.Value)
                    {
                        strText3 += ", null";
                    }
                    else
                    {
                        strText3 += ", @hisChurchId";
                        dicHistoryParam.Add("@hisChurchId", arg_Appointee_Church_ID);
                    }

                }

                if (arg_Appointee != null)
                {
                    strText2 += ", cdh_pastor";
                    strText3 += ", @hisPastor";
                    dicHistoryParam.Add("@hisPastor", arg_Appointee);
                }
                if (arg_AppointeeID != null)
                {
                    strText2 += ", cdh_pastor_id";
                    if (arg_AppointeeID == (object)DBNull.Value)
                    {
                        strText3 += ", null";
                    }
                    else
                    {
                        strText3 += ", @hisPastorId";
                        dicHistoryParam.Add("@hisPastorId", arg_AppointeeID);
                    }
                    
                }


                // One insert per member, all sharing dicHistoryParam; only the member sequence
                // differs between them.
                cmd_History_List = new List<DbCommand>();
                foreach (string cmSeq in arg_CmSeq_List)
                {
                    DbCommand cmd_History = conn.CreateCommand();
                    cmd_History.CommandType = CommandType.Text;
                    string strTextHis2 = ", cdh_cm_seq, cdh_cm_name, cdh_lv_seq";
                    // cdh_lv_seq numbers each member's history rows: one past that member's
                    // current maximum, or 1 when none exist, so a member with rows 1 and 2 gets 3.
                    // The member name column is written as an empty string. The sequence is bound
                    // under two names because the value appears in two places in the statement.
                    string strTextHis3 = ", @hisCmSeq, '' " + ", ( select coalesce( (max(cdh_lv_seq) + 1), 1 ) from christ_duty_history where  ( cdh_cm_seq = @hisCmSeqLv ) )";
                    cmd_History.CommandText = string.Format("{0} ( {1} {3}) values ( {2} {4}) ;",
                    strText1, strText2, strText3, strTextHis2, strTextHis3);
                    fAddDbParameters(cmd_History, dicHistoryParam);
                    fAddDbParameters(cmd_History, new Dictionary<string, object> { { "@hisCmSeq", cmSeq }, { "@hisCmSeqLv", cmSeq } });

                    cmd_History_List.Add(cmd_History);
                }
            }

            #region !! update 설정 !!

            try
            {
                // Runs the shared connection helper for the configured server type;
                // BeginTransaction on the next line needs conn to be open by this point.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                DbTransaction tran; tran = conn.BeginTransaction();
                // The update and every history insert join the same transaction, so either all
                // rows change or none do.
                cmd.Transaction = tran;
                if (cmd_History_List != null)
                {
                    foreach (var item in cmd_History_List)
                    {
                        item.Transaction = tran;
                    }
                }
                try
                {
                    // The update runs before the history inserts. All of them share the
                    // transaction, so each insert's max(cdh_lv_seq) subquery sees rows inserted
                    // earlier in this loop, and a sequence listed twice gets two consecutive
                    // history numbers.
                    cmd.ExecuteNonQuery();
                    if (cmd_History_List != null)
                    {
                        foreach (var item in cmd_History_List)
                        {
                            item.ExecuteNonQuery();
                        }
                    }

                    tran.Commit();
                    nRtn = 1;
                }
                catch (Exception ex)
                {
                    // On any SQL failure the transaction is rolled back and the command and
                    // connection are released here. Setting them to null keeps the finally block
                    // from disposing them again. The rethrow then reaches the outer catch, which
                    // prefixes the message.
                    tran.Rollback();
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Catches both the rethrown SQL error and failures while opening the connection or
                // starting the transaction. Every error therefore leaves this method with the same
                // prefixed message and the original exception as its inner exception.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success too, closing and disposing whatever the inner catch did not
                // already release.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
                    conn.Dispose();
                    conn = null;
                }

            }
            #endregion
            return nRtn;
        }


        /// <summary>
        /// Follows the same flow as fChristMember_Duty_Multi_Update, but for the cm_grade columns
        /// and christ_grade_history and with no position arguments. The batch update runs first,
        /// then one history row per member if requested, all in one transaction.
        /// </summary>
        protected internal int fChristMember_GRADE_Multi_Update(
    bool Arg_Is_History_Insert, List<string> arg_CmSeq_List, 
    DateTime? arg_Appointee_Date, string arg_CM_GRADE, string arg_CM_GRADE_TXT,
    string arg_Appointee, object arg_AppointeeID, 
    string arg_Appointee_Church, object arg_Appointee_Church_ID)
        {
            if (arg_CmSeq_List == null || arg_CmSeq_List.Count < 1)
            {
                throw new Exception("등록할 직분 데이터가 없습니다.[E12340]");
            }
            int nRtn = -1;
            string strTextI = " update christ_member cm set  ";
            StringBuilder strTextSb1 = new StringBuilder();
            StringBuilder strTextSb2 = new StringBuilder();
            StringBuilder sbChgMemberSeq = new StringBuilder();
            Dictionary<string, object> dicUpdateParam = new Dictionary<string, object>();
            for (int nIdx = 0; nIdx < arg_CmSeq_List.Count; nIdx++)
            {
                string strSeqParam = "@cmSeq" + nIdx;
                if (nIdx > 0)
                {
                    sbChgMemberSeq.Append("," + strSeqParam);
                }
                else
                {
                    sbChgMemberSeq.Append(strSeqParam);
                }
                dicUpdateParam.Add(strSeqParam, arg_CmSeq_List[nIdx]);
            }
            strTextSb2.Append(
                string.Format(" where cm.cm_seq in ( {0} ) ", sbChgMemberSeq.ToString())
                );

            // A null date clears cm_grade_date; otherwise the date is bound as a yyyy-MM-dd
            // string.
            if (arg_Appointee_Date == null)
            {
                strTextSb1.Append(string.Format("  cm.cm_grade_date= null "));
            }
            else
            {
                strTextSb1.Append("  cm.cm_grade_date=@gradeDate ");
                dicUpdateParam.Add("@gradeDate", arg_Appointee_Date.Value.ToString("yyyy-MM-dd"));
            }
            // Grade code and text are always overwritten, with empty strings for nulls.
            strTextSb1.Append(", cm.cm_grade=@grade ");
            dicUpdateParam.Add("@grade", arg_CM_GRADE ?? "");
            strTextSb1.Append(", cm.cm_grade_txt=@gradeTxt ");
            dicUpdateParam.Add("@gradeTxt", arg_CM_GRADE_TXT ?? "");

            // A null argument leaves its column unchanged; for the ID arguments, DBNull.Value sets
            // SQL NULL.
            if (arg_Appointee != null)
            {
                strTextSb1.Append(", cm.cm_grade_christ=@gradeChrist ");
                dicUpdateParam.Add("@gradeChrist", arg_Appointee);
            }
            if (arg_AppointeeID != null)
            {
                if (arg_AppointeeID == (object)DBNull.Value)
                {
                    strTextSb1.Append(string.Format(", cm.cm_grade_christ_id=null "
                   ));
                }
                else
                {
                    strTextSb1.Append(", cm.cm_grade_christ_id=@gradeChristId ");
                    dicUpdateParam.Add("@gradeChristId", arg_AppointeeID);
                }

            }

            if (arg_Appointee_Church != null)
            {
                strTextSb1.Append(", cm.cm_grade_church=@gradeChurch ");
                dicUpdateParam.Add("@gradeChurch", arg_Appointee_Church);
            }

            if (arg_Appointee_Church_ID != null)
            {
                if (arg_Appointee_Church_ID == (object)DBNull.Value)
                {
                    strTextSb1.Append(string.Format(", cm.cm_grade_church_id=null "
                   ));
                }
                else
                {
                    strTextSb1.Append(", cm.cm_grade_church_id=@gradeChurchId ");
                    dicUpdateParam.Add("@gradeChurchId", arg_Appointee_Church_ID);
                }

            }

            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = string.Format("{0} {1} {2} ", strTextI, strTextSb1.ToString(), strTextSb2.ToString());
            fAddDbParameters(cmd, dicUpdateParam);

            List<DbCommand> cmd_History_List = null;
            // A null grade code or text leaves that history column out rather than writing an
            // empty string, unlike the update above.
            if (Arg_Is_History_Insert)
            {
                string strText1 = " insert into christ_grade_history   ";
                string strText2 = " cgh_uid ";
                string strText3 = "  uuid_to_char(gen_uuid()) ";
                Dictionary<string, object> dicHistoryParam = new Dictionary<string, object>();
                if (arg_Appointee_Date == null)
                {
                    strText2 += ", cgh_accept_date";
                    strText3 += string.Format(", null ");
                }
                else
                {
                    strText2 += string.Format(", cgh_accept_date");
                    strText3 += ", @hisAcceptDate";
                    dicHistoryParam.Add("@hisAcceptDate", arg_Appointee_Date.Value.ToString("yyyy-MM-dd"));
                }
                if (arg_CM_GRADE != null)
                {
                    strText2 += ", cgh_grade";
                    strText3 += ", @hisGrade";
                    dicHistoryParam.Add("@hisGrade", arg_CM_GRADE);
                }
                if (arg_CM_GRADE_TXT != null)
                {
                    strText2 += ", cgh_grade_txt";
                    strText3 += ", @hisGradeTxt";
                    dicHistoryParam.Add("@hisGradeTxt", arg_CM_GRADE_TXT);
                }


                if (arg_Appointee_Church != null)
                {
                    strText2 += ", cgh_church";
                    strText3 += ", @hisChurch";
                    dicHistoryParam.Add("@hisChurch", arg_Appointee_Church);
                }
                if (arg_Appointee_Church_ID != null)
                {
                    strText2 += ", cgh_church_id";
                    if (arg_Appointee_Church_ID == (object)DBNull.Value)
                    {
                        strText3 += ", null";
                    }
                    else
                    {
                        strText3 += ", @hisChurchId";
                        dicHistoryParam.Add("@hisChurchId", arg_Appointee_Church_ID);
                    }

                }

                if (arg_Appointee != null)
                {
                    strText2 += ", cgh_pastor";
                    strText3 += ", @hisPastor";
                    dicHistoryParam.Add("@hisPastor", arg_Appointee);
                }
                if (arg_AppointeeID != null)
                {
                    strText2 += ", cgh_pastor_id";
                    if (arg_AppointeeID == (object)DBNull.Value)
                    {
                        strText3 += ", null";
                    }
                    else
                    {
                        strText3 += ", @hisPastorId";
                        dicHistoryParam.Add("@hisPastorId", arg_AppointeeID);
                    }
                }

                cmd_History_List = new List<DbCommand>();
                foreach (string cmSeq in arg_CmSeq_List)
                {
                    DbCommand cmd_History = conn.CreateCommand();
                    cmd_History.CommandType = CommandType.Text;
                    string strTextHis2 = ", cgh_cm_seq, cgh_cm_name, cgh_lv_seq";
                    // cgh_lv_seq is one past the member's highest existing grade history number,
                    // starting at 1.
                    string strTextHis3 = ", @hisCmSeq, '' " + ", ( select coalesce( (max(cgh_lv_seq) + 1), 1 ) from christ_grade_history where  ( cgh_cm_seq = @hisCmSeqLv ) )";
                    cmd_History.CommandText = string.Format("{0} ( {1} {3}) values ( {2} {4}) ;",
                    strText1, strText2, strText3, strTextHis2, strTextHis3);
                    fAddDbParameters(cmd_History, dicHistoryParam);
                    fAddDbParameters(cmd_History, new Dictionary<string, object> { { "@hisCmSeq", cmSeq }, { "@hisCmSeqLv", cmSeq } });

                    cmd_History_List.Add(cmd_History);
                }
            }

            #region !! update 설정 !!

            try
            {
                // The helper must leave conn open for BeginTransaction.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                DbTransaction tran; tran = conn.BeginTransaction();
                cmd.Transaction = tran;
                if (cmd_History_List != null)
                {
                    foreach (var item in cmd_History_List)
                    {
                        item.Transaction = tran;
                    }
                }
                try
                {
                    // The update runs first, then the history inserts, all under one transaction.
                    cmd.ExecuteNonQuery();
                    if (cmd_History_List != null)
                    {
                        foreach (var item in cmd_History_List)
                        {
                            item.ExecuteNonQuery();
                        }
                    }

                    tran.Commit();
                    nRtn = 1;
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                        conn.Close();
                    conn.Dispose();
                    conn = null;
                }

            }
            #endregion
            return nRtn;
        }


        #endregion

        #region 가족 
        protected internal int fChristMember_FAMILY_PARTHER(DataRow argRow)
        {

            return -1;
        }

        /// <summary>
        /// Detaches member argCmSeq from the family listed in argFamiliy. The member becomes head
        /// of its own family, with hold code and name cleared and relation taken from argCode and
        /// argCodeText. Every other listed member is pointed at a new head, the first remaining
        /// row. For a view listing A, B and C with A removed, A's head becomes A, and both B and C
        /// get B. All updates run in one transaction.
        /// </summary>
        protected internal int fChristMember_FAMILY_OUT_UPDATE(DataTable argFamiliy, string argCmSeq, string argCode, string argCodeText)
        {

            if (string.IsNullOrWhiteSpace(argCmSeq) || argFamiliy == null)
            {
                throw new Exception("삭제할 데이터가 부족합니다.");
            }

            // A blank code counts as none and is later bound as an empty string.
            if (argCode == null || string.IsNullOrWhiteSpace(argCode.Trim()))
                argCode = null;

            if (argCodeText == null || string.IsNullOrWhiteSpace(argCodeText))
                argCodeText = "";

            int nRtn = -1;

            // arrQuery and lstQueryParam are parallel lists: statement i runs with parameter
            // dictionary i.
            System.Collections.ArrayList arrQuery = new System.Collections.ArrayList();
            List<Dictionary<string, object>> lstQueryParam = new List<Dictionary<string, object>>();
            string strTextI = " UPDATE CHRIST_MEMBER SET  ";

            { //mstMember
                StringBuilder sbTextSet = new StringBuilder();
                StringBuilder sbTextWhere = new StringBuilder();
                Dictionary<string, object> dicParam = new Dictionary<string, object>();
                string strComma = " ";
                sbTextWhere.Append(" WHERE (CM_SEQ = @cmSeq) ");
                dicParam.Add("@cmSeq", argCmSeq);

                // strComma starts as a space and becomes a comma after the first assignment, so
                // the SET list has no leading comma.
                sbTextSet.Append(string.Format("{0} CM_CHRIST_HOLD_CODE = NULL, CM_CHRIST_HOLD_NAME = NULL ", strComma));
                strComma = " , ";
                sbTextSet.Append(string.Format("{0} CM_FAMILY_MASTER_CM_SEQ = @masterSeq ", strComma));
                // The leaving member's family head is set to its own sequence.
                dicParam.Add("@masterSeq", argCmSeq);
                strComma = " , ";
                sbTextSet.Append(string.Format("{0} CM_CHRIST_FAMILY_RELATION = @relation ", strComma));
                dicParam.Add("@relation", argCode ?? "");
                strComma = " , ";
                sbTextSet.Append(string.Format("{0} CM_CHRIST_FAMILY_RELATION_TXT = @relationTxt ", strComma));
                dicParam.Add("@relationTxt", argCodeText);
                strComma = " , ";

                arrQuery.Add(string.Format("{0} {1} {2} ", strTextI, sbTextSet.ToString(), sbTextWhere.ToString()));
                lstQueryParam.Add(dicParam);

            }

            string strMaterKey = "";
            // Walks DefaultView, so any row filter or sort on the table decides which members are
            // included and which one becomes the new head.
            foreach (System.Data.DataRowView drv in argFamiliy.DefaultView)
            {
                // Skips rows with no sequence, and skips the leaving member itself, compared after
                // trimming and removing apostrophes.
                if (drv["CM_SEQ"] == null || drv["CM_SEQ"] == DBNull.Value || string.IsNullOrWhiteSpace(drv["CM_SEQ"].ToString()) || drv["CM_SEQ"].ToString().Trim().Replace("'", "") == argCmSeq)
                    continue;
                // The first row that passes the check becomes the head for all remaining members,
                // itself included.
                if (strMaterKey == null || string.IsNullOrWhiteSpace(strMaterKey))
                    strMaterKey = drv["CM_SEQ"].ToString();

                string strMemberSeq = "";
                strMemberSeq = drv["CM_SEQ"].ToString().Trim().Replace("'", "");

                if (!string.IsNullOrWhiteSpace(strMemberSeq))
                {
                    StringBuilder sbTextSet = new StringBuilder();
                    StringBuilder sbTextWhere = new StringBuilder();
                    Dictionary<string, object> dicParam = new Dictionary<string, object>();
                    string strComma = " ";
                    sbTextWhere.Append(" WHERE (CM_SEQ = @cmSeq) ");
                    dicParam.Add("@cmSeq", strMemberSeq);

                    sbTextSet.Append(string.Format("{0} CM_FAMILY_MASTER_CM_SEQ = @masterSeq ", strComma));
                    dicParam.Add("@masterSeq", strMaterKey);
                    strComma = " , ";

                    arrQuery.Add(string.Format("{0} {1} {2} ", strTextI, sbTextSet.ToString(), sbTextWhere.ToString()));
                    lstQueryParam.Add(dicParam);
                }

            }



            // One command is reused for every statement.
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                DbTransaction tran; tran = conn.BeginTransaction();
                cmd.Transaction = tran;
                try
                {
                    // The leaving member's own update runs first, then each remaining member's in
                    // view order; a failure at any step rolls back all of them.
                    for (int nIdx = 0; nIdx < arrQuery.Count; nIdx++)
                    {
                        cmd.CommandText = arrQuery[nIdx].ToString();
                        // Parameters are cleared before each statement because consecutive
                        // statements reuse the names @cmSeq and @masterSeq.
                        cmd.Parameters.Clear();
                        fAddDbParameters(cmd, lstQueryParam[nIdx]);
                        cmd.ExecuteNonQuery();
                    }

                    tran.Commit();
                    nRtn = 1;
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    cmd.Dispose();
                    cmd = null;
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                        conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }

            return nRtn;

        }

        /// <summary>
        /// Moves member argCmSEQ into the family headed by argModyCmFamilyKey; argCmFamilyKey is
        /// the head of the member's current family. If the member does not head its current family,
        /// only its own row changes. If it does, the other members first get a new head from among
        /// themselves, so none is left pointing at a member who moved away.
        /// </summary>
        protected internal int fChristMember_FAMILY_ADD_UPDATE(string argCmSEQ, string argCmFamilyKey, string argModyCmFamilyKey, string argCode, string argCodeText, string argHoldCode, string argHoldName)
        {

            // Both the moving member and the target head are required.
            if (argCmSEQ == null || string.IsNullOrWhiteSpace(argCmSEQ) || argModyCmFamilyKey == null || string.IsNullOrWhiteSpace(argModyCmFamilyKey))
            {
                throw new Exception("합가시킬 성도의 정보가 부족합니다. [EMF031]");
            }

            if (argCmFamilyKey == null || string.IsNullOrWhiteSpace(argCmFamilyKey))
                argCmFamilyKey = null;

            // Joining the family the member already belongs to is rejected.
            if (argCmFamilyKey != null && argCmFamilyKey == argModyCmFamilyKey)
            {
                throw new Exception("이미 가족에 포함되어 있는 성도입니다.");
            }

            int nRtn = -1;

            if (argHoldCode == null || string.IsNullOrWhiteSpace(argHoldCode.Trim()))
                argHoldCode = null;
            // The hold name is trimmed and stripped of apostrophes, and a name that is blank after
            // that is stored as NULL, as is a blank hold code.
            if (argHoldName == null || string.IsNullOrWhiteSpace(argHoldName.Trim().Replace("'", "")))
                argHoldName = null;
            else
            {
                argHoldName = argHoldName.Trim().Replace("'", "");
            }


            // Clears the member's relation fields, sets its hold code and name, and points it at
            // the target head.
            string strTextI = " update CHRIST_MEMBER set CM_CHRIST_FAMILY_RELATION = NULL, CM_CHRIST_FAMILY_RELATION_TXT = NULL ";
            strTextI += " ,CM_CHRIST_HOLD_CODE = @holdCode, CM_CHRIST_HOLD_NAME = @holdName, CM_FAMILY_MASTER_CM_SEQ = @masterSeq WHERE CM_SEQ = @cmSeq ";
            Dictionary<string, object> dicMemberParam = new Dictionary<string, object>();
            dicMemberParam.Add("@holdCode", argHoldCode);
            dicMemberParam.Add("@holdName", argHoldName);
            dicMemberParam.Add("@masterSeq", argModyCmFamilyKey);
            dicMemberParam.Add("@cmSeq", argCmSEQ);

            // The member is not the head of its current family (this includes a null current key),
            // so no other row depends on it. A single update in its own transaction is enough, and
            // the method returns here.
            if (argCmSEQ != argCmFamilyKey)
            {
                FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = strTextI;
                fAddDbParameters(cmd, dicMemberParam);
                try
                {
                    CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                    DbTransaction tran; tran = conn.BeginTransaction();
                    cmd.Transaction = tran;
                    try
                    {
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                        nRtn = 1;
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        cmd.Dispose();
                        cmd = null;
                        conn.Close();
                        conn.Dispose();
                        conn = null;
                        throw new Exception(ex.Message, ex);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                            conn.Close();
                        conn.Dispose();
                        conn = null;
                    }
                }
                return nRtn;
            }

            System.Collections.ArrayList arrQuery = new System.Collections.ArrayList();
            arrQuery.Clear();
            List<Dictionary<string, object>> lstQueryParam = new List<Dictionary<string, object>>();

            // The member heads its family, so this fetches the other members who point to it,
            // leaving the member itself out.
            System.Collections.ArrayList arrTbFamilyMem = fChristMember_FAMILY_FamilyKeyList(argCmSEQ, argCmSEQ);

            if (arrTbFamilyMem.Count > 0)
            {
                string strMatarKey = null;
                // The first returned row's sequence becomes the new head; the query has no ORDER
                // BY, so the choice follows the row order the database returns.
                foreach (object[] objV in arrTbFamilyMem)
                {
                    if (objV != null || objV[0] != DBNull.Value || objV[0].ToString() != argCmSEQ)
                    {
                        strMatarKey = objV[0].ToString();
                        break;
                    }
                }
                // Every remaining member, the new head included, is pointed at it. Example: A
                // heads A, B and C and joins D's family; B and C are returned and B is picked, so
                // both get head B while A gets head D.
                foreach (object[] objV in arrTbFamilyMem)
                {
                    arrQuery.Add(" update CHRIST_MEMBER set CM_FAMILY_MASTER_CM_SEQ = @masterSeq WHERE CM_SEQ = @cmSeq ");
                    lstQueryParam.Add(new Dictionary<string, object> { { "@masterSeq", strMatarKey }, { "@cmSeq", objV[0].ToString() } });
                }
            }

            // The moving member's own update goes first, so it runs before the re-pointing
            // statements. If no other members exist, only this statement runs.
            arrQuery.Insert(0, strTextI);
            lstQueryParam.Insert(0, dicMemberParam);

            {
                FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.Text;

                try
                {
                    CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                    DbTransaction tran; tran = conn.BeginTransaction();
                    cmd.Transaction = tran;
                    try
                    {
                        // One command is reused as in the family removal: its text is replaced and
                        // its parameters cleared for each statement, all inside one transaction.
                        for (int nIdx = 0; nIdx < arrQuery.Count; nIdx++)
                        {
                            cmd.CommandText = arrQuery[nIdx].ToString();
                            cmd.Parameters.Clear();
                            fAddDbParameters(cmd, lstQueryParam[nIdx]);
                            cmd.ExecuteNonQuery();
                        }


                        tran.Commit();
                        nRtn = 1;
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        cmd.Dispose();
                        cmd = null;
                        conn.Close();
                        conn.Dispose();
                        conn = null;
                        nRtn = -1;
                        throw new Exception(ex.Message, ex);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                            conn.Close();
                        conn.Dispose();
                        conn = null;
                    }
                }
            }


            return nRtn;
        }

        /// <summary>
        /// Returns an ArrayList of two-element object arrays, CM_SEQ then CM_FAMILY_MASTER_CM_SEQ,
        /// for every member whose family head equals argFamilyMaterKey, minus the sequences listed
        /// in argNotInCmSeq. Database NULLs arrive as DBNull.Value.
        /// </summary>
        protected internal System.Collections.ArrayList fChristMember_FAMILY_FamilyKeyList(string argFamilyMaterKey, string argNotInCmSeq)
        {
            System.Collections.ArrayList arrRtn = new System.Collections.ArrayList();

            // A blank head key returns an empty list without touching the database.
            if (argFamilyMaterKey == null || string.IsNullOrWhiteSpace(argFamilyMaterKey))
            {
                return arrRtn;
            }

            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            Dictionary<string, object> dicQueryParam = new Dictionary<string, object>();

            sbQuery.Append(" SELECT CM_SEQ, CM_FAMILY_MASTER_CM_SEQ");
            sbQuery.Append(" FROM CHRIST_MEMBER ");
            sbQuery.Append(" WHERE CM_FAMILY_MASTER_CM_SEQ = @masterKey");
            dicQueryParam.Add("@masterKey", argFamilyMaterKey);

            // argNotInCmSeq is a comma-separated list whose entries are each trimmed and bound
            // separately. For "5, 7" the filter becomes AND CM_SEQ NOT IN ( @notIn0,@notIn1 ) with
            // the values 5 and 7.
            if (argNotInCmSeq != null && !string.IsNullOrWhiteSpace(argNotInCmSeq))
            {
                string[] arrNotIn = argNotInCmSeq.Split(',');
                StringBuilder sbNotIn = new StringBuilder();
                for (int nIdx = 0; nIdx < arrNotIn.Length; nIdx++)
                {
                    if (nIdx > 0)
                        sbNotIn.Append(",");
                    sbNotIn.Append("@notIn" + nIdx);
                    dicQueryParam.Add("@notIn" + nIdx, arrNotIn[nIdx].Trim());
                }
                sbQuery.Append(string.Format(" AND CM_SEQ NOT IN ( {0} )", sbNotIn.ToString()));
            }



            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sbQuery.ToString();
            fAddDbParameters(cmd, dicQueryParam);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                // The read runs inside a transaction that is committed after all rows are copied.
                DbTransaction tran; tran = conn.BeginTransaction();
                cmd.Transaction = tran;
                try
                {
                    DbDataReader oReader = cmd.ExecuteReader();
                    while (oReader.Read())
                    {
                        // Each row is copied into a new array so the results outlive the reader
                        // and the connection.
                        object[] objData = new object[2];
                        objData[0] = oReader["CM_SEQ"];
                        objData[1] = oReader["CM_FAMILY_MASTER_CM_SEQ"];
                        arrRtn.Add(objData);
                    }

                    tran.Commit();

                    if (!oReader.IsClosed)
                    {
                        oReader.Close();
                        oReader.Dispose();
                        oReader = null;
                    }
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the shared database-settings prefix and the
                // original exception as its inner exception.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                        conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }



            return arrRtn;
        }

        #endregion
    }
}
