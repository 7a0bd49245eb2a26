/*
 * Reads and writes member family links and code-definition rows in a Firebird database through
 * FbCommand objects. Each method follows the same sequence: get a connection from dbConDataHelper,
 * build every command, call CommUtility.fClose_mSystem_DbConnect, begin one transaction, give it
 * to the commands, run them, and then commit. If a statement fails, the transaction is rolled back
 * and the error is rethrown wrapped twice. The finally block always disposes the commands and the
 * connection. Family updates write or clear the cm_fr_* columns of christ_member, whose values are
 * other members' cm_seq keys.
 */
namespace ChurchManager
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Text;

    using FirebirdSql.Data.FirebirdClient;
    public partial class DbCmdHelper
    {
        // 가족사항 조회 또는 등록 할때 사용하는 업데이트 함수
        protected internal bool fChristFamily_Update(DataTable arg_dt_cm_family)
        {
            // A null table is an error, but a table with no rows counts as success: it returns
            // true before any connection or command is created.
            if (arg_dt_cm_family == null) { throw new Exception("[EC:154] 적용할 데이터가 없습니다."); }
            if (arg_dt_cm_family.Rows.Count == 0) { return true; }

            // 1) SQL 연결 객체
            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            // 2) SQL 명령 목록
            List<FirebirdSql.Data.FirebirdClient.FbCommand> dbCmdList = new System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbCommand> { };
            // Going through DefaultView means the view's RowFilter and RowStateFilter decide which
            // rows are written. With the default CurrentRows filter, deleted rows are skipped and
            // an edited row supplies its current values.
            foreach (DataRowView item in arg_dt_cm_family.DefaultView)
            {
                // 2.0) 업데이트 명령
                FirebirdSql.Data.FirebirdClient.FbCommand dbCommUpdate = dbCon.CreateCommand();
                dbCommUpdate.CommandType = CommandType.Text;
                // One UPDATE per row overwrites all 34 family columns of the member whose cm_seq
                // matches, so each row must carry the full set of columns, not only the ones that
                // changed.
                dbCommUpdate.CommandText = 
                  @" update christ_member set cm_fr_101 = @cm_fr_101,  cm_fr_102 = @cm_fr_102,  cm_fr_201 = @cm_fr_201,  cm_fr_202 = @cm_fr_202,  cm_fr_203 = @cm_fr_203,  cm_fr_204 = @cm_fr_204,  cm_fr_205 = @cm_fr_205,  cm_fr_206 = @cm_fr_206,  cm_fr_207 = @cm_fr_207,  cm_fr_208 = @cm_fr_208,  cm_fr_209 = @cm_fr_209,  cm_fr_210 = @cm_fr_210,  cm_fr_211 = @cm_fr_211,  cm_fr_212 = @cm_fr_212,  cm_fr_213 = @cm_fr_213,  cm_fr_214 = @cm_fr_214,  cm_fr_215 = @cm_fr_215,  cm_fr_301 = @cm_fr_301,  cm_fr_302 = @cm_fr_302,  cm_fr_401 = @cm_fr_401,  cm_fr_402 = @cm_fr_402,  cm_fr_403 = @cm_fr_403,  cm_fr_404 = @cm_fr_404,  cm_fr_405 = @cm_fr_405,  cm_fr_406 = @cm_fr_406,  cm_fr_407 = @cm_fr_407,  cm_fr_408 = @cm_fr_408,  cm_fr_409 = @cm_fr_409,  cm_fr_410 = @cm_fr_410,  cm_fr_411 = @cm_fr_411,  cm_fr_412 = @cm_fr_412,  cm_fr_413 = @cm_fr_413,  cm_fr_414 = @cm_fr_414,  cm_fr_415 = @cm_fr_415 where cm_seq = @cm_seq ";
                // Every value is bound as BigInt straight from the row. A DBNull cell is sent as
                // NULL, which clears that family link in the table.
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_seq", FbDbType.BigInt)).Value = item["CM_SEQ"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_101", FbDbType.BigInt)).Value = item["CM_FR_101"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_102", FbDbType.BigInt)).Value = item["CM_FR_102"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_201", FbDbType.BigInt)).Value = item["CM_FR_201"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_202", FbDbType.BigInt)).Value = item["CM_FR_202"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_203", FbDbType.BigInt)).Value = item["CM_FR_203"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_204", FbDbType.BigInt)).Value = item["CM_FR_204"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_205", FbDbType.BigInt)).Value = item["CM_FR_205"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_206", FbDbType.BigInt)).Value = item["CM_FR_206"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_207", FbDbType.BigInt)).Value = item["CM_FR_207"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_208", FbDbType.BigInt)).Value = item["CM_FR_208"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_209", FbDbType.BigInt)).Value = item["CM_FR_209"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_210", FbDbType.BigInt)).Value = item["CM_FR_210"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_211", FbDbType.BigInt)).Value = item["CM_FR_211"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_212", FbDbType.BigInt)).Value = item["CM_FR_212"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_213", FbDbType.BigInt)).Value = item["CM_FR_213"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_214", FbDbType.BigInt)).Value = item["CM_FR_214"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_215", FbDbType.BigInt)).Value = item["CM_FR_215"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_301", FbDbType.BigInt)).Value = item["CM_FR_301"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_302", FbDbType.BigInt)).Value = item["CM_FR_302"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_401", FbDbType.BigInt)).Value = item["CM_FR_401"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_402", FbDbType.BigInt)).Value = item["CM_FR_402"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_403", FbDbType.BigInt)).Value = item["CM_FR_403"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_404", FbDbType.BigInt)).Value = item["CM_FR_404"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_405", FbDbType.BigInt)).Value = item["CM_FR_405"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_406", FbDbType.BigInt)).Value = item["CM_FR_406"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_407", FbDbType.BigInt)).Value = item["CM_FR_407"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_408", FbDbType.BigInt)).Value = item["CM_FR_408"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_409", FbDbType.BigInt)).Value = item["CM_FR_409"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_410", FbDbType.BigInt)).Value = item["CM_FR_410"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_411", FbDbType.BigInt)).Value = item["CM_FR_411"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_412", FbDbType.BigInt)).Value = item["CM_FR_412"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_413", FbDbType.BigInt)).Value = item["CM_FR_413"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_414", FbDbType.BigInt)).Value = item["CM_FR_414"]; 
                dbCommUpdate.Parameters.Add(new FbParameter("@cm_fr_415", FbDbType.BigInt)).Value = item["CM_FR_415"]; 
                // The commands are only collected here. Nothing runs until all rows are prepared,
                // so a missing column makes the indexer throw before any database work begins.
                dbCmdList.Add(dbCommUpdate);
            }

            // 데이타베이스 처리
            try
            {
                // 3.1) SQL 연결 닫기
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);

                // 3.2) 플랜명령의 트렌젝션 처리
                FbTransaction dbTranPlan = dbCon.BeginTransaction(); //plnan transaction fb connection
                // 3.3) 일괄적으로 모든 치환 명령에 트렌젝션을 적용함
                foreach (FirebirdSql.Data.FirebirdClient.FbCommand item in dbCmdList) { item.Transaction = dbTranPlan; }

                // 3.4) 명령을 수행함
                try
                {
                    // Commands run in row order inside one transaction. If any statement fails,
                    // the whole batch is rolled back, so either all rows are saved or none are.
                    foreach (FirebirdSql.Data.FirebirdClient.FbCommand acmd in dbCmdList) { acmd.ExecuteNonQuery(); }
                    // OK) 트렌젝션 완료함.
                    dbTranPlan.Commit();
                }
                catch (Exception errx)
                {
                    // BAD) 트렌젝션 오류이므로 처리 완료하지 못함.
                    dbTranPlan.Rollback();
                    // The inner rethrow keeps the original message and keeps the cause as the
                    // inner exception, after the rollback has run.
                    throw new Exception(errx.Message, errx);
                }
            }
            catch (Exception ex)
            {
                // The outer handler catches everything from the connection step onward, including
                // the rethrow above. It adds a fixed database-configuration message in front, so
                // callers see both texts.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // 명령 해제
                foreach (FirebirdSql.Data.FirebirdClient.FbCommand item in dbCmdList) { item.Dispose(); }
                // SQL 연결 해제
                if (dbCon != null)
                {
                    // ConnectionState.Closed is 0, so the connection is closed only if it is still
                    // in some other state. It is then disposed in either case.
                    if (dbCon.State != 0)
                    {
                        dbCon.Close();
                    }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }
            // The method returns true on every path that does not throw, so callers must rely on
            // exceptions to detect failure.
            return true;
        }
        /// <summary>
        /// 가족에서 제명하기 (가족중에 포함되어 있던것을 삭제함.)
        /// </summary>
        /// <param name="arg_cm_seq"></param>
        /// <param name="arg_family_seq_list"></param>
        /// <returns></returns>
        protected internal bool fChristFamily_Update_To_Out(string arg_cm_seq, List<string> arg_family_seq_list)
        {
            // The member key is required because every generated statement matches on it. The
            // family list is used as given.
            if (string.IsNullOrEmpty(arg_cm_seq)) { throw new Exception("가족에서 제거할 필수 교인정보가 없습니다."); }

            // 1) SQL 연결 객체
            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            // 2) SQL 명령 목록
            List<FirebirdSql.Data.FirebirdClient.FbCommand> dbCmdList = new System.Collections.Generic.List<FirebirdSql.Data.FirebirdClient.FbCommand> { };

            // QryOption becomes a comma-separated list of placeholders, one per family key. For
            // three keys it is "@fs0, @fs1, @fs2", and it is pasted into each IN clause.
            string QryOption = "";
            int familyIndex = 0;
            foreach (string item in arg_family_seq_list)
            {
                // The first placeholder gets no leading comma. Each later one is prefixed with ",
                // ", so the list never starts or ends with a separator.
                if (string.IsNullOrEmpty(QryOption)) { QryOption += string.Format("@fs{0}", familyIndex); }
                else { QryOption += string.Format(", @fs{0}", familyIndex); }
                familyIndex++;
            }

            // 1) 부부제명
            FirebirdSql.Data.FirebirdClient.FbCommand dbCommOut01 = dbCon.CreateCommand();
            dbCommOut01.CommandType = CommandType.Text;
            // This clears the first family column only on rows whose cm_seq is in the given family
            // and whose link points at arg_cm_seq. Rows that link to someone else are left
            // untouched.
            dbCommOut01.CommandText = " update christ_member set cm_fr_101 = null where cm_fr_101 = @cm_seq and cm_seq in (" + QryOption + ") ";
            // The key comes in as a string but is bound as BigInt, so the provider has to convert
            // it. A value that cannot be read as an integer fails when the command runs.
            dbCommOut01.Parameters.Add(new FbParameter("@cm_seq", FbDbType.BigInt)).Value = arg_cm_seq;
            dbCmdList.Add(dbCommOut01);
            FirebirdSql.Data.FirebirdClient.FbCommand dbCommOut02 = dbCon.CreateCommand();
            dbCommOut02.CommandType = CommandType.Text;
            dbCommOut02.CommandText = " update christ_member set cm_fr_102 = null where cm_fr_102 = @cm_seq and cm_seq in (" + QryOption + ")"; 
            dbCommOut02.Parameters.Add(new FbParameter("@cm_seq", FbDbType.BigInt)).Value = arg_cm_seq;
            dbCmdList.Add(dbCommOut02);

            // 2) 직계자녀 제명
            FirebirdSql.Data.FirebirdClient.FbCommand dbCommOut03 = dbCon.CreateCommand();
            dbCommOut03.CommandType = CommandType.Text;
            dbCommOut03.CommandText = " update christ_member set cm_fr_301 = null where cm_fr_301 = @cm_seq and cm_seq in (" + QryOption + ")"; 
            dbCommOut03.Parameters.Add(new FbParameter("@cm_seq", FbDbType.BigInt)).Value = arg_cm_seq;
            dbCmdList.Add(dbCommOut03);
            FirebirdSql.Data.FirebirdClient.FbCommand dbCommOut04 = dbCon.CreateCommand();
            dbCommOut04.CommandType = CommandType.Text;
            dbCommOut04.CommandText = " update christ_member set cm_fr_302 = null where cm_fr_302 = @cm_seq and cm_seq in (" + QryOption + ")"; 
            dbCommOut04.Parameters.Add(new FbParameter("@cm_seq", FbDbType.BigInt)).Value = arg_cm_seq;
            dbCmdList.Add(dbCommOut04);
            // i runs from 1 to 15, and PadLeft makes the suffix two digits. For example, i=7 gives
            // "07", so the column is cm_fr_207. This covers cm_fr_201 through cm_fr_215 with one
            // UPDATE each.
            for (int i = 1; i < 16; i++)
            {
                FirebirdSql.Data.FirebirdClient.FbCommand dbCommOut05 = dbCon.CreateCommand();
                dbCommOut05.CommandType = CommandType.Text;
                string supCol02 = "cm_fr_2" + i.ToString().PadLeft(2, '0');
                // Only the column name is put into the SQL text, and it comes from the loop
                // counter. The member key and the family keys stay as parameters.
                dbCommOut05.CommandText = " update christ_member set " + supCol02 + " = null where " + supCol02 + " = @cm_seq and cm_seq in (" + QryOption + ")"; 
                dbCommOut05.Parameters.Add(new FbParameter("@cm_seq", FbDbType.BigInt)).Value = arg_cm_seq;
                dbCmdList.Add(dbCommOut05);
            }

            // 3) 조손 제명
            for (int i = 1; i < 16; i++)
            {
                FirebirdSql.Data.FirebirdClient.FbCommand dbCommOut05 = dbCon.CreateCommand();
                dbCommOut05.CommandType = CommandType.Text;
                // This is the same loop as the 2xx group, for cm_fr_401 through cm_fr_415.
                // Together with the four fixed statements, it gives 34 UPDATE commands in total.
                string supCol04 = "cm_fr_4" + i.ToString().PadLeft(2, '0');
                dbCommOut05.CommandText = " update christ_member set " + supCol04 + " = null where " + supCol04 + " = @cm_seq and cm_seq in (" + QryOption + ")"; 
                dbCommOut05.Parameters.Add(new FbParameter("@cm_seq", FbDbType.BigInt)).Value = arg_cm_seq;
                dbCmdList.Add(dbCommOut05);
            }

            // 가족 목록 파라미터 적용
            foreach (FirebirdSql.Data.FirebirdClient.FbCommand item in dbCmdList)
            {
                // Each command receives its own @fs0…@fsN parameters, in list order, so the names
                // match the placeholders built earlier. These are added with the value-only
                // overload, so their type is taken from the string values.
                for (int i = 0; i < arg_family_seq_list.Count; i++) { item.Parameters.Add("@fs" + i.ToString(), arg_family_seq_list[i]); }
            }

            // 데이타베이스 처리
            try
            {
                // 3.1) SQL 연결 닫기
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);

                // 3.2) 플랜명령의 트렌젝션 처리
                FbTransaction dbTranPlan = dbCon.BeginTransaction(); //plnan transaction fb connection
                // 3.3) 일괄적으로 모든 치환 명령에 트렌젝션을 적용함
                foreach (FirebirdSql.Data.FirebirdClient.FbCommand item in dbCmdList) { item.Transaction = dbTranPlan; }

                // 3.4) 명령을 수행함
                try
                {
                    // All 34 clears run in one transaction. If any one fails, the others are
                    // undone, so a member is never left half-removed from a family.
                    foreach (FirebirdSql.Data.FirebirdClient.FbCommand acmd in dbCmdList) { acmd.ExecuteNonQuery(); }
                    // OK) 트렌젝션 완료함.
                    dbTranPlan.Commit();
                }
                catch (Exception errx)
                {
                    // BAD) 트렌젝션 오류이므로 처리 완료하지 못함.
                    dbTranPlan.Rollback();
                    throw new Exception(errx.Message, errx);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // 명령 해제
                foreach (FirebirdSql.Data.FirebirdClient.FbCommand item in dbCmdList) { item.Dispose(); }
                // SQL 연결 해제
                if (dbCon != null)
                {
                    if (dbCon.State != 0)
                    {
                        dbCon.Close();
                    }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }
            // As in the update method, true only means that nothing threw.
            return true;
        }

        // 1) 계정과목 코드가 입력/지출/예산 등에 사용되고 있는지 확인함.
        internal bool mChristCode_IsUsed_Finacne_Count(int arg_Seq)
        {
            // SQL 연결 객체
            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            // SQL 명령 객체
            FbCommand dbComm = dbCon.CreateCommand();
            dbComm.CommandType = CommandType.Text;
            // rdb$database is Firebird's one-row system table. The query therefore returns exactly
            // one row with three counts: how many import, expense and budget records use this
            // account code.
            dbComm.CommandText = @"
select current_time
 , (select count(*) from finance_import fi where fi.fi_account =@c_seq) as fi
 , (select count(*) from finance_expense fo where fo.fo_account=@c_seq) as fo
 , (select count(*) from budget_account ba where ba.ba_account =@c_seq) as ba
from rdb$database
";
            // One named parameter feeds all three subqueries, because each subquery refers to the
            // same @c_seq.
            dbComm.Parameters.Add("@c_seq", FbDbType.Integer).Value = arg_Seq;


            // 결과 목록
            List<object> retList = new System.Collections.Generic.List<object> { };
            // 데이타베이스 처리
            try
            {
                // SQL 연결 닫기
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);

                // 플랜명령의 트렌젝션 처리
                FbTransaction dbTranPlan = dbCon.BeginTransaction(); //plnan transaction fb connection
                dbComm.Transaction = dbTranPlan;

                // 명령을 수행함
                try
                {
                    FbDataReader dbRead = dbComm.ExecuteReader();
                    // With one result row, retList ends up as the three counts in the order fi,
                    // fo, ba.
                    while (dbRead.Read())
                    {
                        retList.Add(dbRead["fi"]);
                        retList.Add(dbRead["fo"]);
                        retList.Add(dbRead["ba"]);
                    }
                    // OK) 트렌젝션 완료함.
                    dbTranPlan.Commit();
                    // 데이타 리더 닫기
                    if (!dbRead.IsClosed) { dbRead.Close(); dbRead.Dispose(); dbRead = null; }
                }
                catch (Exception errx)
                {
                    // BAD) 트렌젝션 오류이므로 처리 완료하지 못함.
                    dbTranPlan.Rollback();
                    throw new Exception(errx.Message, errx);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // 명령 해제
                if (dbComm != null) { dbComm.Dispose(); dbComm = null; }
                // SQL 연결 해제
                if (dbCon != null)
                {
                    if (dbCon.State != 0) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            // The code counts as used if any of the three counts is above zero. An empty result
            // list leaves this false.
            bool ck_count = false;
            try
            {
                foreach (var item in retList)
                {
                    if (item != null)
                    {
                        long tmp_count = 0;
                        // If TryParse fails, tmp_count stays 0, so that value does not mark the
                        // code as used. For example, counts 0, 2, 0 stop at the second value and
                        // return true.
                        long.TryParse(item.ToString(), out tmp_count);
                        if (tmp_count > 0) { ck_count = true; break; }
                    }
                }
            }
            catch
            {
                // Any exception while checking the counts is treated as "in use". That errs toward
                // blocking whatever action the caller would take on an unused code.
                ck_count = true;
            }
            return ck_count;
        }
        /// <summary>
        /// 코드 정보를 가져오기
        /// </summary>
        protected internal bool mCodeDefine_Select(DataTable argDt, bool? argUsed, string argCdCode, string argCdText = null, string argCdValue = null)
        {
            // The caller owns the table, and rows are added to it. It must already have the CD_*
            // columns copied below, and any rows already in it are kept.
            if (argDt == null) { throw new Exception("데이터 설정이 잘못되었습니다. 프로그램을 재기동하여 주세요."); }

            StringBuilder dataQryOption = new StringBuilder();
            // The SELECT asks for 21 columns, but the reader loop copies only 10 of them into
            // argDt. The CD_ADD_VAR, INT, BIG and BOL columns are never stored.
            dataQryOption.Append(" SELECT CD_CODE, CD_TEXT, CD_VALUE, CD_COMMENT, CD_DATE, CD_TIMESTAMP, CD_USED, CD_SORT, CD_ADD_VAR1, CD_ADD_VAR2, CD_ADD_VAR3, CD_ADD_INT1, CD_ADD_INT2, CD_ADD_INT3, CD_ADD_BIG1, CD_ADD_BIG2, CD_ADD_BOL1, CD_ADD_BOL2, CD_ADD_BOL3, CD_ADD_BOB1, CD_ADD_BOB2 ");
            dataQryOption.Append(" FROM CODE_DEFINE ");
            // A WHERE clause is always written here, so each optional filter below can simply add
            // " AND …". With a null argUsed, only rows with CD_USED 0 or 1 are returned, so NULL
            // or other values are excluded.
            if (!argUsed.HasValue)
            {
                dataQryOption.Append(" WHERE (CD_USED = 0 OR CD_USED = 1) ");
            }
            else
            {
                if (true == argUsed) { dataQryOption.Append(" WHERE (CD_USED = 1) "); }
                else { dataQryOption.Append(" WHERE (CD_USED = 0) "); }
            }

            string cdCodeParam = null;
            string cdTextParam = null;
            string cdValueParam = null;
            // Each filter applies only if the argument still has text after trimming and removing
            // single quotes. For example, " 'A1' " becomes "A1", while "  " or "''" adds no filter
            // at all.
            if (argCdCode != null && !string.IsNullOrEmpty(argCdCode.Trim().Replace("'", "")))
            {
                // The cleaned text, not the raw argument, is what gets bound. So a search value
                // that really contains a quote can never match.
                cdCodeParam = argCdCode.Trim().Replace("'", "");
                dataQryOption.Append(" AND ( CD_CODE = @cd_code) ");
            }
            if (argCdText != null && !string.IsNullOrEmpty(argCdText.Trim().Replace("'", "")))
            {
                cdTextParam = argCdText.Trim().Replace("'", "");
                dataQryOption.Append(" AND ( CD_TEXT = @cd_text) ");
            }
            if (argCdValue != null && !string.IsNullOrEmpty(argCdValue.Trim().Replace("'", "")))
            {
                cdValueParam = argCdValue.Trim().Replace("'", "");
                dataQryOption.Append(" AND ( CD_VALUE = @cd_value) ");
            }

            // Results are ordered by sort number, and ties are broken by display text.
            dataQryOption.Append(" ORDER BY CD_SORT ASC, CD_TEXT ASC ");

            // 데이타 가져오기 ////////////////////////////////////////
            // SQL 연결 객체
            FbConnection dbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            // SQL 명령 객체
            FbCommand dbComm = dbCon.CreateCommand();
            dbComm.CommandType = CommandType.Text;
            dbComm.CommandText = dataQryOption.ToString();
            // Each parameter is added only when its AND clause was added. This keeps the SQL
            // placeholders and the parameter collection in step.
            if (cdCodeParam != null) { dbComm.Parameters.Add("@cd_code", FbDbType.VarChar).Value = cdCodeParam; }
            if (cdTextParam != null) { dbComm.Parameters.Add("@cd_text", FbDbType.VarChar).Value = cdTextParam; }
            if (cdValueParam != null) { dbComm.Parameters.Add("@cd_value", FbDbType.VarChar).Value = cdValueParam; }

            // 데이타베이스 처리
            try
            {
                // SQL 연결 닫기
                CommUtility.fClose_mSystem_DbConnect(dbCon, this.dbConDataHelper.databaseServerType);

                // 플랜명령의 트렌젝션 처리
                FbTransaction dbTranPlan = dbCon.BeginTransaction(); //plnan transaction fb connection
                dbComm.Transaction = dbTranPlan;

                // 명령을 수행함
                try
                {
                    FbDataReader dbRead = dbComm.ExecuteReader();
                    while (dbRead.Read())
                    {
                        // NewRow builds the row from argDt's schema. Assigning a column that the
                        // table lacks throws, and that error surfaces through the
                        // rollback-and-wrap path.
                        DataRow adr = argDt.NewRow();
                        adr["CD_CODE"] = dbRead["CD_CODE"];
                        adr["CD_TEXT"] = dbRead["CD_TEXT"];
                        adr["CD_VALUE"] = dbRead["CD_VALUE"];
                        adr["CD_COMMENT"] = dbRead["CD_COMMENT"];
                        adr["CD_DATE"] = dbRead["CD_DATE"];
                        adr["CD_TIMESTAMP"] = dbRead["CD_TIMESTAMP"];
                        adr["CD_USED"] = dbRead["CD_USED"];
                        adr["CD_SORT"] = dbRead["CD_SORT"];
                        // Only the two BOB extra columns are copied from the additional fields.
                        // The other CD_ADD_* values read by the query are dropped.
                        adr["CD_ADD_BOB1"] = dbRead["CD_ADD_BOB1"];
                        adr["CD_ADD_BOB2"] = dbRead["CD_ADD_BOB2"];
                        // Rows are appended in query order, so argDt shows the sort from the ORDER
                        // BY clause unless the caller re-sorts it.
                        argDt.Rows.Add(adr);
                    }
                    // OK) 트렌젝션 완료함.
                    dbTranPlan.Commit();
                    // 데이타 리더 닫기
                    if (!dbRead.IsClosed) { dbRead.Close(); dbRead.Dispose(); dbRead = null; }
                }
                catch (Exception errx)
                {
                    // BAD) 트렌젝션 오류이므로 처리 완료하지 못함.
                    dbTranPlan.Rollback();
                    throw new Exception(errx.Message, errx);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // 명령 해제
                if (dbComm != null) { dbComm.Dispose(); dbComm = null; }
                // SQL 연결 해제
                if (dbCon != null)
                {
                    if (dbCon.State != 0) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }
            // The result is always true when no exception occurs. Callers get the data through
            // argDt, not through the return value.
            return true;
        }
    }
}
