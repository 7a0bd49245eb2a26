/*
 * Edits, deletes and counts rows of the LOCALWORSHIP table in a Firebird database, and rewrites
 * the organization names stored on those rows. Each method gets a connection from
 * dbConDataHelper.fGetSqlConnion, builds one or more FbCommand objects, and passes the connection
 * and server type to CommUtility.fClose_mSystem_DbConnect. It then runs the work in one
 * FbTransaction, which is committed on success and rolled back on any exception in the inner
 * block. Failures are rethrown wrapped in a new Exception whose message carries a Korean prefix,
 * and commands and the connection are disposed in finally. The update builds its SET list through
 * mAppendSetParam, which keeps the column text and the parameters in step. The statistics methods
 * return fixed-shape lists or tables padded with zeros.
 */
using FirebirdSql.Data.FirebirdClient;
using ChurchManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ChurchManager {
    /// <summary>
    /// 각종 데이터베이스에 대한 UI처리가 아닌 순수 처리 건들 class
    /// </summary>
    /// <remarks>
    /// code, info, txt,   
    /// comboBox , menu, control, windowForm
    /// </remarks>
    public partial class DbCmdHelper {

        /// <summary>
        /// Updates the one LOCALWORSHIP row whose LW_NO equals argLwSEQ with values taken from
        /// argRow, and returns the affected row count; a count of zero makes it throw. argRow must
        /// contain every LW_ column read below, because the DataRow indexer throws for a column it
        /// does not have.
        /// </summary>
        protected internal int mLocalWorShip_Update(int argLwSEQ, DataRow argRow) {
            // 1. 키값 주었나
            if (argLwSEQ < 1) {
                // Keys of 0 and below are rejected before any connection is taken.
                throw new Exception("E:649 수정할 대상이 없습니다.");
            }
            // 2. 데이터행이 주어졌나
            if (argRow == null || string.IsNullOrEmpty(argLwSEQ.ToString())) {
                throw new Exception("E:651 수정할 데이터가 없습니다.");
            }
            //*SQL1 ==========================
            string T0 = " update localworship set  ";
            // sbT1 collects the SET list and sbWhere holds the key condition; the key is an int
            // formatted straight into the text, so only digits and a sign can reach the SQL.
            StringBuilder sbT1 = new StringBuilder();
            StringBuilder sbWhere = new StringBuilder();
            // localworship.lw_reg_timestamp is '등록 날짜';
            // localworship.lw_mody_timestamp is '수정 날짜';
            // localworship.lw_deleted is '삭제여부';
            // localworship.lw_date is '집회 일자';
            // localworship.lw_date_end is '집회 일자';
            // localworship.lw_status is '집회 진행 상태 0:작성완료, 1:확정요청, 4:확정완료  //기본값 0';
            // localworship.lw_status_txt is '집회 진행 상태 문장';
            // localworship.lw_leader is '집회 인도자';
            // localworship.lw_member is '집회 대상(필요시 입력)';
            // localworship.lw_type is '집회 종류 (대심방/임원심방/가정심방/선교심방/특별심방/리더훈련)';
            // localworship.lw_type_txt is '집회 종류 문장';
            // localworship.lw_section is '집회 분류 (부흥회/신년/부활절/삼일절/창립/송구영신/토요철야/교회일치기도주간)';
            // localworship.lw_section_txt is '집회 분류 문장';
            // localworship.lw_ccm is '집회교회 담임목사';
            // localworship.lw_title is '집회명';
            // localworship.lw_detail is '집회 내용';
            // localworship.lw_comment is '특기사항';
            // localworship.lw_bible_f_txt is '성경 일범위 문장';
            // localworship.lw_bible1 is '정독성경 책명';
            // localworship.lw_bible2 is '정독성경2 책명';
            // localworship.lw_bible1_txt is '정독성경 책명 문장';
            // localworship.lw_bible2_txt is '정독성경2 책명 문장';
            // localworship.lw_bible_jang is '일괄성경 장수';
            // localworship.lw_bible_jul_s is '일괄성경 시작 절';
            // localworship.lw_bible_jul_e is '일괄성경 종료 절';
            // localworship.lw_req_date is '요청 날짜';
            // localworship.lw_req_title is '요청자 직분';
            // localworship.lw_req_tel is '요청자 연락처';
            // localworship.lw_req_address is '요청자 주소';
            // localworship.lw_cm is '교회 약칭';
            // localworship.lw_cm_name is '교회 약칭 이름';
            // localworship.lw_org_year is '조직 연도';
            // localworship.lw_org_type is '조직 명';
            // localworship.lw_org_code is '조직 구분e';
            // localworship.lw_org_name is '조직 분류 이름';
            // localworship.lw_org_name_tree is '조직 분류 이름 트리';

            sbWhere.Append(string.Format(" where (lw_no = {0}) ", argLwSEQ.ToString()));
            // The result is cast with as; a connection of another type becomes null, and
            // CreateCommand then throws NullReferenceException before the try block.
            FbConnection myConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = myConn.CreateCommand();
            //*sql 쿼리, 위해서..., 컬럼과 밸류를 맞추어 주기 위해 
            string cSQL_Spliter = " , ";
            //*sql1 값주기 ======================
            {//Null은 무시
                // LW_REG_TIMESTAMP is written only when CommUtility.fDataDbNullToEmpty returns
                // false for the cell, so the stored registration time can be left as it is;
                // LW_DELETED uses the same gate.
                if (!CommUtility.fDataDbNullToEmpty(argRow["LW_REG_TIMESTAMP"])) {
                    mAppendSetParam(sbT1, cmd, "LW_REG_TIMESTAMP", FbDbType.TimeStamp, argRow["LW_REG_TIMESTAMP"], cSQL_Spliter);
                }
                // The remaining columns are set on every call: a DBNull cell is sent as NULL, so
                // an empty cell in argRow clears that column in the table rather than keeping its
                // old value.
                mAppendSetParam(sbT1, cmd, "LW_MODY_TIMESTAMP", FbDbType.TimeStamp, argRow["LW_MODY_TIMESTAMP"], cSQL_Spliter);
                if (!CommUtility.fDataDbNullToEmpty(argRow["LW_DELETED"])) {
                    // The cell goes through Convert.ToBoolean and is stored as SmallInt 1 for true
                    // and 0 for false, the values that the delete and the totals query use for
                    // LW_DELETED.
                    mAppendSetParam(sbT1, cmd, "LW_DELETED", FbDbType.SmallInt, Convert.ToBoolean(argRow["LW_DELETED"]) ? 1 : 0, cSQL_Spliter);
                }
                mAppendSetParam(sbT1, cmd, "LW_DATE", FbDbType.TimeStamp, argRow["LW_DATE"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_DATE_END", FbDbType.TimeStamp, argRow["LW_DATE_END"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_STATUS", FbDbType.Integer, argRow["LW_STATUS"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_STATUS_TXT", FbDbType.VarChar, argRow["LW_STATUS_TXT"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_LEADER", FbDbType.VarChar, argRow["LW_LEADER"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_MEMBER", FbDbType.VarChar, argRow["LW_MEMBER"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_TYPE", FbDbType.VarChar, argRow["LW_TYPE"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_TYPE_TXT", FbDbType.VarChar, argRow["LW_TYPE_TXT"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_SECTION", FbDbType.VarChar, argRow["LW_SECTION"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_SECTION_TXT", FbDbType.VarChar, argRow["LW_SECTION_TXT"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_CCM", FbDbType.VarChar, argRow["LW_CCM"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_TITLE", FbDbType.VarChar, argRow["LW_TITLE"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_DETAIL", FbDbType.VarChar, argRow["LW_DETAIL"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_COMMENT", FbDbType.VarChar, argRow["LW_COMMENT"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_BIBLE_F_TXT", FbDbType.VarChar, argRow["LW_BIBLE_F_TXT"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_BIBLE1", FbDbType.VarChar, argRow["LW_BIBLE1"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_BIBLE2", FbDbType.VarChar, argRow["LW_BIBLE2"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_BIBLE1_TXT", FbDbType.VarChar, argRow["LW_BIBLE1_TXT"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_BIBLE2_TXT", FbDbType.VarChar, argRow["LW_BIBLE2_TXT"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_BIBLE_JANG", FbDbType.VarChar, argRow["LW_BIBLE_JANG"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_BIBLE_JUL_S", FbDbType.VarChar, argRow["LW_BIBLE_JUL_S"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_BIBLE_JUL_E", FbDbType.VarChar, argRow["LW_BIBLE_JUL_E"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_REQ_DATE", FbDbType.Date, argRow["LW_REQ_DATE"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_REQ_TITLE", FbDbType.VarChar, argRow["LW_REQ_TITLE"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_REQ_TEL", FbDbType.VarChar, argRow["LW_REQ_TEL"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_REQ_ADDRESS", FbDbType.VarChar, argRow["LW_REQ_ADDRESS"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_CM", FbDbType.Integer, argRow["LW_CM"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_CM_NAME", FbDbType.VarChar, argRow["LW_CM_NAME"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_ORG_YEAR", FbDbType.Integer, argRow["LW_ORG_YEAR"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_ORG_TYPE", FbDbType.VarChar, argRow["LW_ORG_TYPE"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_ORG_CODE", FbDbType.VarChar, argRow["LW_ORG_CODE"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_ORG_NAME", FbDbType.VarChar, argRow["LW_ORG_NAME"], cSQL_Spliter);
                mAppendSetParam(sbT1, cmd, "LW_ORG_NAME_TREE", FbDbType.VarChar, argRow["LW_ORG_NAME_TREE"], cSQL_Spliter);
                // Every mAppendSetParam call prefixes the splitter, so the text starts with " , ",
                // and removing the first three characters leaves a valid list. Example: with both
                // gated columns skipped, " , LW_MODY_TIMESTAMP = @LW_MODY_TIMESTAMP , LW_DATE =
                // @LW_DATE ..." becomes "LW_MODY_TIMESTAMP = @LW_MODY_TIMESTAMP , LW_DATE =
                // @LW_DATE ...".
                if (!string.IsNullOrWhiteSpace(sbT1.ToString()) && sbT1.ToString().Count() > 2 && sbT1.ToString().Substring(0, 3) == " , ") {
                    sbT1.Remove(0, 3);
                }
            } //======================================        
            // -1 is returned only if execution never assigns it; on success it holds the count
            // from ExecuteNonQuery.
            int intAffectedRow = -1;

            cmd.CommandType = CommandType.Text;
            // For key 5 the text reads " update localworship set  LW_MODY_TIMESTAMP =
            // @LW_MODY_TIMESTAMP , ... where (lw_no = 5) ", with each placeholder named after its
            // column so that it matches a parameter added by mAppendSetParam.
            cmd.CommandText = string.Format("{0} {1} {2} ", T0, sbT1.ToString(), sbWhere.ToString());
            //*sql5 실행 ===================
            try {
                // The helper receives the connection and the server type just before
                // BeginTransaction, which needs the connection open by then.
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTrans = myConn.BeginTransaction(); // 트랜잭션 

                cmd.Transaction = myTrans;

                try {
                    intAffectedRow = cmd.ExecuteNonQuery();
                    // Zero means no row has that LW_NO. Throwing here goes through the inner
                    // catch, so the transaction is rolled back, and the outer catch then prefixes
                    // the message again before the caller sees it.
                    if (intAffectedRow == 0) {
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }
                    myTrans.Commit();
                }
                catch (Exception exp) {
                    myTrans.Rollback();
                    throw new Exception(exp.Message, exp);
                }
                // 내용까지 마친다.
            }
            catch (Exception exp1) {
                // Every failure in the block, including SQL errors and the zero-row case, reaches
                // the caller with this prefix, and the original exception is kept as
                // InnerException.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exp1.Message, exp1);
            }
            finally {
                // Runs after success or failure. The connection is closed only if it is not
                // already closed and is then disposed, so the call leaves no open connection
                // behind.
                if (cmd != null) {
                    cmd.Dispose();
                    cmd = null;
                }
                if (myConn != null) {
                    //커넥션 상태체크
                    if (myConn.State != ConnectionState.Closed)
                        myConn.Close();
                    myConn.Dispose();
                    myConn = null;
                }
            }
            return intAffectedRow;
        }

        private static void mAppendSetParam(StringBuilder argSb, FbCommand argCmd, string argColumn, FbDbType argType, object argValue, string argSpliter) {
            argSb.Append(argSpliter).Append(argColumn).Append(" = @").Append(argColumn);
            argCmd.Parameters.Add("@" + argColumn, argType).Value = argValue ?? DBNull.Value;
        }

        /// <summary>
        /// Removes the row with the given LW_NO when argIsPDelete is true; otherwise it sets only
        /// LW_DELETED to 1, which drops the row from the totals query that filters lw_deleted = 0.
        /// The affected count is returned, and unlike the update, a count of 0 is committed and
        /// returned without an error.
        /// </summary>
        protected internal int mLocalWorShip_Delete(string argDelSeq, bool argIsPDelete) {
            // 1. 입력값 점검
            if (argDelSeq == null || string.IsNullOrWhiteSpace(argDelSeq.ToString().Trim())) {
                throw new Exception("삭제할 코드 데이터 정보가 부족합니다.");
            }

            int intAffectedRow = -1;
            FbConnection myConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = myConn.CreateCommand();
            // 2. delete sql 조립
            cmd.CommandType = CommandType.Text;
            if (argIsPDelete) {
                cmd.CommandText = "DELETE FROM LOCALWORSHIP WHERE (LW_NO = @lw_no)";
            } else {
                cmd.CommandText = "UPDATE LOCALWORSHIP SET LW_DELETED = 1 where (LW_NO = @lw_no)";
            }
            // The key is trimmed and stripped of single quotes, so " 12 " becomes "12". It is
            // bound as a VarChar parameter whatever the column type of LW_NO is.
            cmd.Parameters.Add("@lw_no", FbDbType.VarChar).Value = argDelSeq.ToString().Trim().Replace("'", "");
            try {
                // As in the update, the helper is called before BeginTransaction, which needs an
                // open connection.
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTrans = myConn.BeginTransaction(); // 트랜잭션 
                cmd.Transaction = myTrans;

                try {
                    intAffectedRow = cmd.ExecuteNonQuery();
                    myTrans.Commit();
                }
                catch (Exception exp) {
                    myTrans.Rollback();
                    throw new Exception(exp.Message, exp);
                }
                // 내용까지 마친다.
            }
            catch (Exception exp1) {
                // Failures from the statement or the transaction reach the caller with this
                // delete-failed prefix and keep the original as InnerException.
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + exp1.Message, exp1);
            }
            finally {
                // Both objects were created before the try block, so they are disposed here
                // without null checks.
                cmd.Dispose();
                cmd = null;

                myConn.Close();
                myConn.Dispose();
                myConn = null;
            }
            return intAffectedRow;
        }


        /// <summary>
        /// Counts the rows not marked deleted whose meeting date or request date, each cast to a
        /// date, falls in the inclusive range arg_Date_S to arg_Date_E. The list has four numbers
        /// in fixed order: total, then counts for status 1, 4 and 7.
        /// </summary>
        protected internal List<long> mLocalWorship_Statics_FromDate_TotalSum(string arg_Date_S, string arg_Date_E) {
            //1. 키값 주었나
            if (string.IsNullOrWhiteSpace(arg_Date_S) || string.IsNullOrWhiteSpace(arg_Date_E)) {
                throw new Exception("1002 검색할 데이터가 없습니다");
            }
            //*SQL1 ==========================
            StringBuilder sbT1 = new StringBuilder();
            // count(*) with no GROUP BY always returns exactly one row, even when nothing matches,
            // and coalesce turns the NULL sum of an empty set into 0. A row that matches both date
            // tests is counted once, because the OR sits inside a single WHERE.
            sbT1.Append(@" 
select  coalesce(count(*), 0) t_cnt
         ,coalesce( sum( case when (lw.lw_status = 1 ) then 1 else 0 end ),0) q_cnt
         ,coalesce( sum( case when (lw.lw_status = 4 ) then 1 else 0 end ),0) r_cnt
         ,coalesce( sum( case when (lw.lw_status = 7 ) then 1 else 0 end ),0) c_cnt
from localworship lw
where lw.lw_deleted = 0 and (cast(lw.lw_date as date) between @lw_date_s and @lw_date_e or cast(lw.lw_req_date as date) between @lw_date_s1 and @lw_date_e2 ) ");
            //*sql5 실행 ===================
            FbConnection myConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = myConn.CreateCommand();

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sbT1.ToString();
            //*sql1 값주기 ======================
            {
                // The dates are sent as VarChar text and compared with date values, so they must
                // be text that Firebird can read as a date. Four parameters are used because each
                // placeholder appears once; the second pair repeats the same values for the
                // request-date test.
                cmd.Parameters.Add("@lw_date_s", FbDbType.VarChar).Value = arg_Date_S;
                cmd.Parameters.Add("@lw_date_e", FbDbType.VarChar).Value = arg_Date_E;
                cmd.Parameters.Add("@lw_date_s1", FbDbType.VarChar).Value = arg_Date_S;
                cmd.Parameters.Add("@lw_date_e2", FbDbType.VarChar).Value = arg_Date_E;
            }//===============================
            //결과값
            List<Int64> lst = new List<Int64>();
            // The list is pre-filled with four zeros so it always has four entries for callers to
            // index into, even if the reader yields no row.
            lst.Add(0);
            lst.Add(0);
            lst.Add(0);
            lst.Add(0);

            try {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTrans = myConn.BeginTransaction(); // 트랜잭션 
                cmd.Transaction = myTrans;
                try {
                    FbDataReader myReader = cmd.ExecuteReader();
                    while (myReader.Read()) {
                        // Each value goes through ToString and Int64.Parse; with the single
                        // aggregate row, the loop body runs once.
                        lst[0] = Int64.Parse(myReader[0].ToString());
                        lst[1] = Int64.Parse(myReader[1].ToString());
                        lst[2] = Int64.Parse(myReader[2].ToString());
                        lst[3] = Int64.Parse(myReader[3].ToString());
                    }
                    // This is a read-only query, yet it still runs in a transaction, which is
                    // committed after the row has been read.
                    myTrans.Commit();
                    if (!myReader.IsClosed) {
                        myReader.Close();
                        myReader.Dispose();
                        myReader = null;
                    }
                }
                catch (Exception exp2) {
                    myTrans.Rollback();
                    throw new Exception(exp2.Message, exp2);
                }
            }
            catch (Exception exp1) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exp1.Message, exp1);
            }
            finally {
                if (cmd != null) {
                    cmd.Dispose();
                    cmd = null;
                }
                if (myConn != null) {
                    //커넥션 상태체크
                    if (myConn.State != ConnectionState.Closed)
                        myConn.Close();
                    myConn.Dispose();
                    myConn = null;
                }
            }
            return lst;
        }



        /// <summary>
        /// For each row of arg_OrgInfo, sets LW_ORG_NAME and LW_ORG_NAME_TREE on every LOCALWORSHIP
        /// row that has the same organization year, type and code. All the updates share one
        /// transaction, so either every update applies or none does, and the method returns true
        /// whenever it does not throw.
        /// </summary>
        protected internal bool mLocalWorship_OrgName_Update(DataTable arg_OrgInfo, string arg_year, string arg_OrgType) {
            // 1. 키값 주었나
            if (string.IsNullOrWhiteSpace(arg_year)) {
                throw new Exception("EW:1068 조직의 년도가 없습니다.");
            }
            // 2. 조직 정보가 
            if (arg_OrgInfo == null) {
                throw new Exception("EW:1068 조직의 년도가 없습니다.");
            }

            // An empty table returns true without taking a connection.
            if (arg_OrgInfo.Rows.Count == 0) {
                return true;
            }
            //*SQL1 ==========================
            DataTable dtbt = arg_OrgInfo;
            string str_year = arg_year.Trim();
            // arg_OrgType is not checked, so a null value throws NullReferenceException here,
            // before the try block and without the wrapped message.
            string str_OrgType = arg_OrgType.Trim();
            FbConnection myConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            List<FbCommand> lstCommand = new List<FbCommand>();

            // The loop iterates DefaultView rather than Rows, so a RowFilter or RowStateFilter set
            // on the default view limits which codes are updated. Each row must have CD_CODE,
            // CD_TEXT and EXT_CD_TEXT columns.
            foreach (DataRowView dr in dtbt.DefaultView) {
                FbCommand cmd = myConn.CreateCommand();

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = " update localworship lw set lw.lw_org_name = @lw_org_name, lw.lw_org_name_tree = @lw_org_name_tree where lw.lw_org_year = @lw_org_year and lw.lw_org_type = @lw_org_type and lw.lw_org_code = @lw_org_code ";

                // Int32.Parse runs once per row; a year such as "abc" throws FormatException here,
                // before the try block, so the exception is not wrapped.
                cmd.Parameters.Add("@lw_org_year", FbDbType.Integer).Value = Int32.Parse(str_year);
                cmd.Parameters.Add("@lw_org_type", FbDbType.VarChar).Value = str_OrgType;
                // A code that appears on no LOCALWORSHIP row updates zero rows, and no error is
                // raised.
                cmd.Parameters.Add("@lw_org_code", FbDbType.VarChar).Value = dr["CD_CODE"].ToString();
                cmd.Parameters.Add("@lw_org_name", FbDbType.VarChar).Value = dr["CD_TEXT"].ToString();
                cmd.Parameters.Add("@lw_org_name_tree", FbDbType.VarChar).Value = dr["EXT_CD_TEXT"].ToString();
                lstCommand.Add(cmd);
            }// =======================================
            try {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTrans = myConn.BeginTransaction(); // 트랜잭션 
                foreach (FbCommand cmd in lstCommand) {
                    cmd.Transaction = myTrans;
                }
                try {
                    foreach (var cmd in lstCommand) {
                        // The commands run in DefaultView order; an exception from any one of them
                        // rolls back the ones already run.
                        cmd.ExecuteNonQuery();
                    }
                    myTrans.Commit();
                    foreach (FbCommand cmd in lstCommand) {
                        cmd.Transaction = myTrans;
                    }
                }
                catch (Exception exp) {
                    myTrans.Rollback();
                    throw new Exception(exp.Message, exp);
                }
            }
            catch (Exception exp1) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exp1.Message, exp1);
            }
            finally {
                // Every command built in the loop is disposed, whether or not it was executed.
                foreach (FbCommand cmd in lstCommand) {
                    if (cmd != null) {
                        cmd.Dispose();
                    }
                }
                lstCommand = null;
                if (myConn != null) {
                    //커넥션 상태체크
                    if (myConn.State != ConnectionState.Closed)
                        myConn.Close();
                    myConn.Dispose();
                    myConn = null;
                }
            }
            return true;
        }



        /// <param name="argYear"></param>
        protected internal List<DataTable> fCM_LocalWorship_MonthData_Select(int argYear) {
            DataTable tDt = new DataTable();
            DataTable tDt1 = new DataTable();
            tDt1.Columns.AddRange(new DataColumn[] {
                    new DataColumn("YY", typeof(string))
                    ,new DataColumn("MM", typeof(string))
                    ,new DataColumn("TT", typeof(int))
                    ,new DataColumn("T1", typeof(int))
                    ,new DataColumn("T4", typeof(int))
                    ,new DataColumn("T7", typeof(int))
            });
            // These defaults apply only to rows added without values; every row added below
            // supplies all six.
            tDt1.Columns[0].DefaultValue = argYear.ToString();
            tDt1.Columns[1].DefaultValue = "";
            for (int i = 2; i < tDt1.Columns.Count - 1; i++) {
                tDt1.Columns[i].DefaultValue = 0;
            }

            List<DataTable> lst = new List<DataTable>();
            lst.Add(tDt);
            lst.Add(tDt1);

            //*SQL1 ==========================
            string SQL_WHR = "";
            // argYear is an int formatted into the text, so 2024 gives " and extract( year from
            // lw.lw_req_date )=2024 ".
            SQL_WHR += string.Format(" and extract( year from lw.lw_req_date )={0} ", argYear.ToString());

            FbConnection myConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = myConn.CreateCommand();

            cmd.CommandType = CommandType.Text;
            // newcnt yields the numbers 1 to 12 from rdb$database, which has a single row. The
            // left join keeps months with no requests, and coalesce turns their missing counts
            // into 0. Example: requests only in March give twelve rows, all zero except month 3.
            cmd.CommandText = string.Format(@"
with newcnt as (
              select 1 aa from rdb$database
    union all select 2 aa from rdb$database
    union all select 3 aa from rdb$database
    union all select 4 aa from rdb$database
    union all select 5 aa from rdb$database
    union all select 6 aa from rdb$database
    union all select 7 aa from rdb$database
    union all select 8 aa from rdb$database
    union all select 9 aa from rdb$database
    union all select 10 aa from rdb$database
    union all select 11 aa from rdb$database
    union all select 12 aa from rdb$database
)
select
      coalesce(lv1.yy, 0 ) c_yy
    , lv0.aa c_mm
    , coalesce(lv1.c_tt, 0 ) c_tt
    , coalesce(lv1.c_t1, 0 ) c_t1
    , coalesce(lv1.c_t4, 0 ) c_t4
    , coalesce(lv1.c_t7, 0 ) c_t7
from newcnt lv0
    left join (
        select
             extract( year from lw.lw_req_date ) yy
            ,extract( month from lw.lw_req_date ) mm
            , count(*) c_tt
            , coalesce( sum( case when (lw.lw_status='1') then (1) else (0) end ),0) c_t1
            , coalesce( sum( case when (lw.lw_status='4') then (1) else (0) end ),0) c_t4
            , coalesce( sum( case when (lw.lw_status='7') then (1) else (0) end ),0) c_t7
        from localworship lw
        where 1=1 {0}
        group by yy , mm
        order by yy, mm asc
    ) lv1 on (lv0.aa = lv1.mm)
", SQL_WHR);
            // =======================================
            try {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTrans = myConn.BeginTransaction(); // 트랜잭션 
                cmd.Transaction = myTrans;
                try {
                    FbDataReader myReader = cmd.ExecuteReader();
                    while (myReader.Read()) {
                        // YY is taken from argYear and not from C_YY, because C_YY is 0 for months
                        // without data. C_MM is stored as a string such as "3", and the counts are
                        // copied as returned.
                        tDt1.Rows.Add(new object[] {
                            argYear.ToString()
                            ,myReader["C_MM"].ToString()
                            ,myReader["C_TT"]
                            ,myReader["C_T1"]
                            ,myReader["C_T4"]
                            ,myReader["C_T7"]
                        });
                    }
                    myTrans.Commit();
                }
                catch (Exception exp) {
                    myTrans.Rollback();
                    throw new Exception(exp.Message, exp);
                }
            }
            catch (Exception exp1) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exp1.Message, exp1);
            }
            finally {
                if (cmd != null) {
                    cmd.Dispose();
                    cmd = null;
                }
                if (myConn != null) {
                    //커넥션 상태체크
                    if (myConn.State != ConnectionState.Closed)
                        myConn.Close();
                    myConn.Dispose();
                    myConn = null;
                }
            }
            return lst;
        }


        /// <param name="argYear"></param>
        /// <param name="argMonth"></param>
        protected internal List<DataTable> fCM_LocalWorship_DaysData_Select(int argYear, int argMonth) {
            DataTable tDt = new DataTable();
            DataTable tDt1 = new DataTable();
            tDt1.Columns.AddRange(new DataColumn[] {
                    new DataColumn("YY", typeof(string))
                    ,new DataColumn("MM", typeof(string))
                    ,new DataColumn("DD", typeof(string))
                    ,new DataColumn("TT", typeof(int))
                    ,new DataColumn("T1", typeof(int))
                    ,new DataColumn("T4", typeof(int))
                    ,new DataColumn("T7", typeof(int))
            });
            tDt1.Columns[0].DefaultValue = argYear.ToString();
            tDt1.Columns[1].DefaultValue = "";
            for (int i = 2; i < tDt1.Columns.Count - 1; i++) {
                tDt1.Columns[i].DefaultValue = 0;
            }

            List<DataTable> lst = new List<DataTable>();
            lst.Add(tDt);
            lst.Add(tDt1);

            //*SQL1 ==========================
            string SQL_WHR = "";
            // Both values are ints formatted into the text, so 2024 and 2 give "=2024 and
            // extract(month from lw.lw_req_date )=2".
            SQL_WHR += string.Format(" and extract(year from lw.lw_req_date )={0} and extract(month from lw.lw_req_date )={1} ", argYear.ToString(), argMonth.ToString());

            FbConnection myConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = myConn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            // DateTime.DaysInMonth sets how many day rows are generated and throws
            // ArgumentOutOfRangeException for a month outside 1 to 12, before the try block. It
            // gives 29 for 2024 and month 2, and 28 for 2023 and month 2.
            int _daysInMonth = DateTime.DaysInMonth(argYear, argMonth);
            StringBuilder sb = new StringBuilder();
            for (int i = 1; i <= _daysInMonth; i++) {
                if (i > 1) {
                    sb.Append("   union all ");
                }
                // Each day becomes one literal row read from rdb$database. Day 1 gives " select
                // 2024 yy, 2 mm, 1 dd from rdb$database ", and each later day is prefixed with "
                // union all ".
                sb.Append(string.Format(" select {0} yy, {1} mm, {2} dd from rdb$database ", argYear.ToString(), argMonth.ToString(), i.ToString()));
            }
            // The left join on year, month and day keeps every generated day, with zero counts
            // where no request falls on it. YY here comes from the generated row, so it always
            // equals argYear.
            cmd.CommandText = string.Format(@"
with newcnt as (    
    {0}    
)
select
      lv0.yy c_yy
    , lv0.mm c_mm
    , lv0.dd c_dd
    , coalesce(lv1.c_tt, 0 ) c_tt
    , coalesce(lv1.c_t1, 0 ) c_t1
    , coalesce(lv1.c_t4, 0 ) c_t4
    , coalesce(lv1.c_t7, 0 ) c_t7
from newcnt lv0
    left join (
        select
              extract( year from lw.lw_req_date )  c_yy
            , extract( month from lw.lw_req_date ) c_mm
            , extract( day from lw.lw_req_date )   c_dd
            , count(*) c_tt
            , coalesce( sum( case when (lw.lw_status='1') then (1) else (0) end ),0) c_t1
            , coalesce( sum( case when (lw.lw_status='4') then (1) else (0) end ),0) c_t4
            , coalesce( sum( case when (lw.lw_status='7') then (1) else (0) end ),0) c_t7
        from localworship lw
        where 1=1  {1}
        group by c_yy, c_mm, c_dd
        order by c_yy, c_mm asc, c_dd asc
    ) lv1 on (lv0.yy = lv1.c_yy and lv0.mm = lv1.c_mm and lv0.dd = lv1.c_dd)
", sb.ToString(), SQL_WHR);
            // =======================================
            try {
                CommUtility.fClose_mSystem_DbConnect(myConn, dbConDataHelper.databaseServerType);
                FbTransaction myTrans = myConn.BeginTransaction(); // 트랜잭션 
                cmd.Transaction = myTrans;
                try {
                    FbDataReader myReader = cmd.ExecuteReader();
                    while (myReader.Read()) {
                        // Year, month and day are stored as strings such as "2024", "2" and "15",
                        // and the counts are copied as returned.
                        tDt1.Rows.Add(new object[] {
                            myReader["C_YY"].ToString()
                            ,myReader["C_MM"].ToString()
                            ,myReader["C_DD"].ToString()
                            ,myReader["C_TT"]
                            ,myReader["C_T1"]
                            ,myReader["C_T4"]
                            ,myReader["C_T7"]
                        });
                    }
                    myTrans.Commit();
                }
                catch (Exception exp) {
                    myTrans.Rollback();
                    throw new Exception(exp.Message, exp);
                }
            }
            catch (Exception exp1) {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exp1.Message, exp1);
            }
            finally {
                if (cmd != null) {
                    cmd.Dispose();
                    cmd = null;
                }
                if (myConn != null) {
                    //커넥션 상태체크
                    if (myConn.State != ConnectionState.Closed)
                        myConn.Close();
                    myConn.Dispose();
                    myConn = null;
                }
            }
            return lst;
        }
    }
}
