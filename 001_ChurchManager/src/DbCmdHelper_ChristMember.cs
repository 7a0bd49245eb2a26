/*
 * Writes edits of a member card back to the CHRIST_MEMBER table of a Firebird database, one row
 * per call, as part of the partial DbCmdHelper. Each method checks that the given DataRow carries
 * a CM_SEQ key and builds an UPDATE statement whose SET list comes from CommUtility helpers fed
 * with the row's values. The key is bound as the @CM_SEQ parameter in the WHERE clause. The full
 * update writes the whole card, while the grade and duty updates write only the modification time
 * plus their own columns. All three get a connection from dbConDataHelper, run the statement in
 * one transaction, return 1 after commit or throw, and release the command and connection before
 * leaving.
 */
namespace ChurchManager
{
    /// <summary>
    /// 데이터베이스 SQL 처리를 위한 클래스
    /// </summary>
    public partial class DbCmdHelper
    {
        #region 교인카드 편집

        /// <summary>
        /// 교인카드 수정
        /// </summary>
        /// <param name="argRow">수정할 데이터</param>
        /// <returns>처리결과 코드</returns>
        protected internal int fChristMemberUpdate(System.Data.DataRow argRow)
        {
            // 데이터 유효성 검증
            if (argRow == null) { throw new System.Exception("등록할 데이터가 없습니다.[E030030]"); }
            // The key check runs before any SQL is built: a CM_SEQ that is null, DBNull or a blank
            // string such as "  " throws E030040, so no UPDATE is sent without a target row.
            // Reading a column by name through the DataRow indexer throws if the row's table lacks
            // that column, so the row must come from a table that has every column read below.
            if (argRow["CM_SEQ"] == null || argRow["CM_SEQ"].Equals(System.DBNull.Value) || System.String.IsNullOrWhiteSpace(argRow["CM_SEQ"].ToString())) { throw new System.Exception("수정할 데이터가 부족합니다. [E030040]"); }

            // Starts at -1, but every path below either sets it to 1 after a commit or throws, so
            // callers only ever receive 1.
            int returnValue = -1;

            // The statement is assembled from three pieces joined at the end: this prefix, the SET
            // list in sql_setColumns and the WHERE clause in sql_where.
            System.String sql_update = " update christ_member set  ";
            System.Text.StringBuilder sql_setColumns = new System.Text.StringBuilder();
            System.Text.StringBuilder sql_where = new System.Text.StringBuilder();
            // Separator handed to each helper to put in front of its fragment: a plain space for
            // the first SET item, then " , " for every later one, so the list never starts with a
            // comma.
            System.String update_SPACE_OR_COMMA = " ";

            #region 기본정보

            // Only the key is a parameter in the WHERE clause; its value is bound to the command
            // further down.
            sql_where.Append(" where (cm_seq = @CM_SEQ) ");

            if (argRow["CM_CODE"] == null && argRow["CM_CODE"].Equals(System.DBNull.Value) && System.String.IsNullOrWhiteSpace(argRow["CM_CODE"].ToString()))
            {
                sql_setColumns.Append(System.String.Format("{0} null", update_SPACE_OR_COMMA));
                update_SPACE_OR_COMMA = " , ";
            }
            else
            {
                sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CODE"], "CM_CODE", update_SPACE_OR_COMMA));
                update_SPACE_OR_COMMA = " , ";
            }

            // Each helper is chosen by column type (string, date-time, date, int or bool) and gets
            // the row value, the column name and the separator. The fragment it returns is
            // appended as is, so the order of these calls is the order of the SET list. The
            // separator is already " , " at this point, so the reassignments after the date-time
            // fields leave it unchanged.
            sql_setColumns.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CM_REGISTER_DATETIME"], "CM_REGISTER_DATETIME", update_SPACE_OR_COMMA));
            update_SPACE_OR_COMMA = " , ";

            sql_setColumns.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CM_MODY_DATETIME"], "CM_MODY_DATETIME", update_SPACE_OR_COMMA));
            update_SPACE_OR_COMMA = " , ";

            sql_setColumns.Append(CommUtility.fDataDbBoolToSqlValue(argRow["CM_IS_DELETED"], "CM_IS_DELETED", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_NAME"], "CM_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_NAME_FAST"], "CM_NAME_FAST", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_NAME_LAST"], "CM_NAME_LAST", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PHOTO_ID_NAME"], "CM_PHOTO_ID_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PHOTO_ID_PATH"], "CM_PHOTO_ID_PATH", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PHOTO_SUB_NAME"], "CM_PHOTO_SUB_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PHOTO_SUB_PATH"], "CM_PHOTO_SUB_PATH", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GENDER"], "CM_GENDER", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GENDER_CODE"], "CM_GENDER_CODE", update_SPACE_OR_COMMA));

            // CM_BIRTHDAYN goes through the int helper, while the birthday code and type next to
            // it go through the string helper.
            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_BIRTHDAYN"], "CM_BIRTHDAYN", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_BIRTHDAY_CODE"], "CM_BIRTHDAY_CODE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_BIRTHDAY_TYPE"], "CM_BIRTHDAY_TYPE", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TEL_NO"], "CM_TEL_NO", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HP_NO_F"], "CM_HP_NO_F", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HP_NO_M"], "CM_HP_NO_M", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HP_NO_L"], "CM_HP_NO_L", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EMAIL_ID"], "CM_EMAIL_ID", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EMAIL_DOMAIN"], "CM_EMAIL_DOMAIN", update_SPACE_OR_COMMA));

            // The consent flags use the bool helper, like CM_IS_DELETED above.
            sql_setColumns.Append(CommUtility.fDataDbBoolToSqlValue(argRow["CM_AGREE_EMAIL"], "CM_AGREE_EMAIL", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbBoolToSqlValue(argRow["CM_AGREE_SMS"], "CM_AGREE_SMS", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POST_ZONECODE"], "CM_POST_ZONECODE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POST_NO_F"], "CM_POST_NO_F", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POST_NO_L"], "CM_POST_NO_L", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_ADDRESS"], "CM_ADDRESS", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_STREET"], "CM_STREET", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_MEMO"], "CM_MEMO", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CHRIST_HOLD_NAME"], "CM_CHRIST_HOLD_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_CHRIST_HOLD_CODE"], "CM_CHRIST_HOLD_CODE", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CHRIST_FAMILY_RELATION"], "CM_CHRIST_FAMILY_RELATION", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CHRIST_FAMILY_RELATION_TXT"], "CM_CHRIST_FAMILY_RELATION_TXT", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TYPE"], "CM_TYPE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TYPE_SUB"], "CM_TYPE_SUB", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TYPE_TXT"], "CM_TYPE_TXT", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TYPE_SUB_TXT"], "CM_TYPE_SUB_TXT", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_STATUS"], "CM_STATUS", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_STATUS_TXT"], "CM_STATUS_TXT", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_REGSTER_GUIDE_NAME"], "CM_REGSTER_GUIDE_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_REGSTER_GUIDE_ID"], "CM_REGSTER_GUIDE_ID", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_BANABA_NAME"], "CM_BANABA_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_BANABA_CM_ID"], "CM_BANABA_CM_ID", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_GIFT"], "CM_GIFT", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GIFT_TXT"], "CM_GIFT_TXT", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_REGSTER_REASON"], "CM_REGSTER_REASON", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_REGSTER_REASON_ID"], "CM_REGSTER_REASON_ID", update_SPACE_OR_COMMA));
            #endregion

            #region 가족사항 

            // The region markers only group the fields for reading; the family, faith, education
            // and duty sections all keep appending to the same SET list with the same separator.
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_SOCIALNUMBER"], "CM_SOCIALNUMBER", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_FAMILY_PARTHER_CM_SEQ"], "CM_FAMILY_PARTHER_CM_SEQ", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_FAMILY_PARTHER_CM_NAME"], "CM_FAMILY_PARTHER_CM_NAME", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_MARRIED"], "CM_MARRIED", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_MARRIED_TXT"], "CM_MARRIED_TXT", update_SPACE_OR_COMMA));
            // Date-only columns such as this one use fDataDbDateToSqlValue, unlike the register
            // and modification times, which use the date-time helper.
            sql_setColumns.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_MARRIED_DATE"], "CM_MARRIED_DATE", update_SPACE_OR_COMMA));

            #endregion 가족사항

            #region 신앙정보

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PREVIOUS_CHURCH_NAME"], "CM_PREVIOUS_CHURCH_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PREVIOUS_CHURCH_PASTOR"], "CM_PREVIOUS_CHURCH_PASTOR", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CHRIST_CAREER"], "CM_CHRIST_CAREER", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_CHRIST_CAREER_ID"], "CM_CHRIST_CAREER_ID", update_SPACE_OR_COMMA));

            #endregion

            #region 학력업무

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EDU"], "CM_EDU", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EDU_TXT"], "CM_EDU_TXT", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_EDU_DATE"], "CM_EDU_DATE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EDU_SCHOOL_NAME"], "CM_EDU_SCHOOL_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EDU_SPECIALTY"], "CM_EDU_SPECIALTY", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_RESIDENCE_TYPE"], "CM_RESIDENCE_TYPE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_RESIDENCE_TYPE_CODE"], "CM_RESIDENCE_TYPE_CODE", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_HAVE_CAR_TYPE"], "CM_HAVE_CAR_TYPE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HAVE_CAR"], "CM_HAVE_CAR", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HAVE_CAR_NUMBER"], "CM_HAVE_CAR_NUMBER", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CERTIFICATE"], "CM_CERTIFICATE", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_TYPE"], "CM_JOB_TYPE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_DUTY"], "CM_JOB_DUTY", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_TYPE_TXT"], "CM_JOB_TYPE_TXT", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_DUTY_TXT"], "CM_JOB_DUTY_TXT", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_DETAIL"], "CM_JOB_DETAIL", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_COMPANY_NAME"], "CM_JOB_COMPANY_NAME", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_MEMO"], "CM_JOB_MEMO", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_TEL_NO"], "CM_JOB_TEL_NO", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_EMAIL_ID"], "CM_JOB_EMAIL_ID", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_EMAIL_DOMAIN"], "CM_JOB_EMAIL_DOMAIN", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_POST_NO_F"], "CM_JOB_POST_NO_F", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_POST_NO_L"], "CM_JOB_POST_NO_L", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_ADDRESS"], "CM_JOB_ADDRESS", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_STREET"], "CM_JOB_STREET", update_SPACE_OR_COMMA));
            #endregion

            #region 교인직분정보
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY"], "CM_DUTY", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POSITION"], "CM_POSITION", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_TXT"], "CM_DUTY_TXT", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POSITION_TXT"], "CM_POSITION_TXT", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_DUTY_DATE"], "CM_DUTY_DATE", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_CHRIST"], "CM_DUTY_CHRIST", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_CHURCH"], "CM_DUTY_CHURCH", update_SPACE_OR_COMMA));

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE"], "CM_GRADE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_TXT"], "CM_GRADE_TXT", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_GRADE_DATE"], "CM_GRADE_DATE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_CHRIST"], "CM_GRADE_CHRIST", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_CHURCH"], "CM_GRADE_CHURCH", update_SPACE_OR_COMMA));
            #endregion

            #region 소속정보

            // Both belonging fields go through the int helper, the same way as the other *_CM_SEQ
            // and *_ID columns.
            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_FAMILY_MASTER_CM_SEQ"], "CM_FAMILY_MASTER_CM_SEQ", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_FAMILY_INOUT_HISTORY"], "CM_FAMILY_INOUT_HISTORY", update_SPACE_OR_COMMA));

            #endregion 소속정보

            // CM_PW and CM_LEVEL bypass the helpers: they are written as named placeholders, and
            // their values are bound as typed parameters below. The separator is " , " here, so
            // they always join the end of the list.
            sql_setColumns.Append(update_SPACE_OR_COMMA + "CM_PW=@CM_PW ");
            sql_setColumns.Append(update_SPACE_OR_COMMA + "CM_LEVEL=@CM_LEVEL ");

            // The command is created from this same connection, so it can be attached to the
            // transaction started on it later.
            FirebirdSql.Data.FirebirdClient.FbConnection conn = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            // The text becomes the prefix, the SET list and the WHERE clause, each followed by a
            // space from the format string. For example, it ends in " where (cm_seq = @CM_SEQ)  ".
            cmd.CommandText = System.String.Format("{0} {1} {2} ", sql_update, sql_setColumns.ToString(), sql_where.ToString());

            // CM_PW is bound as VarChar and CM_LEVEL as SmallInt, so the row values must convert
            // to those types when the command runs. A DBNull in the row is sent as SQL NULL.
            cmd.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CM_PW", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar)).Value = argRow["CM_PW"];
            cmd.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CM_LEVEL", FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt)).Value = argRow["CM_LEVEL"];
            // The key's parameter type is not given, so the provider infers it from the row
            // value's type.
            cmd.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CM_SEQ", argRow["CM_SEQ"]));
            try
            {

                // Called with the connection and the configured server type. BeginTransaction on
                // the next line needs the connection to be open by then.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                // Attaching the transaction before execution makes the update commit or roll back
                // as one unit.
                FirebirdSql.Data.FirebirdClient.FbTransaction transaction = conn.BeginTransaction();
                cmd.Transaction = transaction;

                try
                {
                    // The affected row count is not read, so a CM_SEQ that matches no row still
                    // commits and returns 1.
                    cmd.ExecuteNonQuery();
                    transaction.Commit();

                    returnValue = 1;
                }
                catch (System.Exception e)
                {
                    // 오류발생시 데이터베이스 명령 취소
                    transaction.Rollback();
                    // After the rollback the command and connection are disposed here and set to
                    // null, so the finally block skips them rather than disposing them twice.
                    cmd.Dispose();
                    cmd = null;

                    conn.Close();
                    conn.Dispose();
                    conn = null;

                    // Rethrown with the same message and the original as inner exception; the
                    // outer catch then wraps it once more.
                    throw new System.Exception(e.Message, e);
                }
            }
            catch (System.Exception e)
            {
                // Every failure inside the try, including the database error rethrown above,
                // reaches the caller with this fixed prefix plus the inner message, and the caught
                // exception becomes its InnerException.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // Runs on success and on failure. On the success path cmd and conn are still set,
                // so this is where they are released.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    // Close is skipped when the connection is already closed, but Dispose runs
                    // either way.
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            // Reached only when no exception escaped, so the value here is 1.
            return returnValue;
        }
        #endregion

        #region CHRIST_MEMBER

        /// <summary>
        /// 교인카드 수정
        /// </summary>
        /// <param name="argRow">수정할 데이터</param>
        /// <returns>처리결과 코드</returns>
        protected internal int fChristMember_GradeUpdate(System.Data.DataRow argRow)
        {
            // 데이터 유효성 검증
            if (argRow == null) { throw new System.Exception("등록할 데이터가 없습니다.[E030030]"); }
            // Same key rule as the full update: a missing, DBNull or blank CM_SEQ throws E030040
            // before any SQL is built.
            if (argRow["CM_SEQ"] == null || argRow["CM_SEQ"].Equals(System.DBNull.Value) || System.String.IsNullOrWhiteSpace(argRow["CM_SEQ"].ToString())) { throw new System.Exception("수정할 데이터가 부족합니다. [E030040]"); }

            int returnValue = -1;

            // Firebird treats unquoted identifiers without regard to case. This uppercase
            // statement therefore addresses the same table and columns as the lowercase one in
            // fChristMemberUpdate.
            System.String sql_update = " UPDATE CHRIST_MEMBER SET  ";
            System.Text.StringBuilder sql_setColumns = new System.Text.StringBuilder();
            System.Text.StringBuilder sql_where = new System.Text.StringBuilder();
            System.String update_SPACE_OR_COMMA = " ";

            #region 기본정보

            sql_where.Append(" WHERE (CM_SEQ = @CM_SEQ) ");

            // The modification time goes first with the space separator, then " , " joins the five
            // grade columns, giving a six-item SET list. Columns not named here keep their stored
            // values.
            sql_setColumns.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CM_MODY_DATETIME"], "CM_MODY_DATETIME", update_SPACE_OR_COMMA));
            update_SPACE_OR_COMMA = " , ";

            // The grade fields use the same helpers and types as in the full update, so a row
            // edited through either method is written the same way.
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE"], "CM_GRADE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_GRADE_DATE"], "CM_GRADE_DATE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_CHRIST"], "CM_GRADE_CHRIST", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_CHURCH"], "CM_GRADE_CHURCH", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_TXT"], "CM_GRADE_TXT", update_SPACE_OR_COMMA));

            #endregion

            // The connection, command, transaction and cleanup steps repeat those of
            // fChristMemberUpdate. Only @CM_SEQ is bound, because this SET list has no
            // placeholders.
            FirebirdSql.Data.FirebirdClient.FbConnection conn = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = System.String.Format("{0} {1} {2} ", sql_update, sql_setColumns.ToString(), sql_where.ToString());
            cmd.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CM_SEQ", argRow["CM_SEQ"]));
            try
            {

                // The connection has to be open after this call for BeginTransaction to succeed.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                FirebirdSql.Data.FirebirdClient.FbTransaction transaction = conn.BeginTransaction();
                cmd.Transaction = transaction;

                try
                {
                    // The row count is ignored here too, so an unmatched CM_SEQ still leads to a
                    // commit and a return of 1.
                    cmd.ExecuteNonQuery();
                    transaction.Commit();

                    returnValue = 1;
                }
                catch (System.Exception e)
                {
                    // 오류발생시 데이터베이스 명령 취소
                    transaction.Rollback();
                    // Disposed and set to null here so the finally block does not release them
                    // again.
                    cmd.Dispose();
                    cmd = null;

                    conn.Close();
                    conn.Dispose();
                    conn = null;

                    // Wrapped once here and again by the outer catch, so callers see the prefixed
                    // message.
                    throw new System.Exception(e.Message, e);
                }
            }
            catch (System.Exception e)
            {
                // Wraps every failure from the try, including the rethrown database error, with
                // this prefix and the inner message.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // On success this is where the command and connection are released.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    // Close only when still open; Dispose runs either way.
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            // Reached only without an exception, so the value is 1.
            return returnValue;
        }

        /// <summary>
        /// 교인카드 수정
        /// </summary>
        /// <param name="argRow">수정할 데이터</param>
        /// <returns>처리결과 코드</returns>
        protected internal int fChristMember_DutyUpdate(System.Data.DataRow argRow)
        {
            // 데이터 유효성 검증
            if (argRow == null) { throw new System.Exception("등록할 데이터가 없습니다.[E030030]"); }
            // Same key rule: a missing, DBNull or blank CM_SEQ throws E030040 before any SQL is
            // built.
            if (argRow["CM_SEQ"] == null || argRow["CM_SEQ"].Equals(System.DBNull.Value) || System.String.IsNullOrWhiteSpace(argRow["CM_SEQ"].ToString())) { throw new System.Exception("수정할 데이터가 부족합니다. [E030040]"); }

            int returnValue = -1;

            System.String sql_update = " UPDATE CHRIST_MEMBER SET  ";
            System.Text.StringBuilder sql_setColumns = new System.Text.StringBuilder();
            System.Text.StringBuilder sql_where = new System.Text.StringBuilder();
            System.String update_SPACE_OR_COMMA = " ";

            #region 기본정보

            sql_where.Append(" WHERE (CM_SEQ = @CM_SEQ) ");

            // The modification time comes first with the space separator. After it, seven duty and
            // position columns follow joined by " , ", giving eight SET items; other columns are
            // left unchanged.
            sql_setColumns.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CM_MODY_DATETIME"], "CM_MODY_DATETIME", update_SPACE_OR_COMMA));
            update_SPACE_OR_COMMA = " , ";

            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY"], "CM_DUTY", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POSITION"], "CM_POSITION", update_SPACE_OR_COMMA));
            // CM_DUTY_DATE uses the date helper, unlike the date-time helper used for the
            // modification time.
            sql_setColumns.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_DUTY_DATE"], "CM_DUTY_DATE", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_CHRIST"], "CM_DUTY_CHRIST", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_CHURCH"], "CM_DUTY_CHURCH", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_TXT"], "CM_DUTY_TXT", update_SPACE_OR_COMMA));
            sql_setColumns.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POSITION_TXT"], "CM_POSITION_TXT", update_SPACE_OR_COMMA));
            #endregion

            // The execution and cleanup steps repeat those of the other two methods, with @CM_SEQ
            // as the only bound parameter.
            FirebirdSql.Data.FirebirdClient.FbConnection conn = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.CommandText = System.String.Format("{0} {1} {2} ", sql_update, sql_setColumns.ToString(), sql_where.ToString());
            cmd.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@CM_SEQ", argRow["CM_SEQ"]));
            try
            {

                // The connection has to be open after this call for the transaction to start.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                FirebirdSql.Data.FirebirdClient.FbTransaction transaction = conn.BeginTransaction();
                cmd.Transaction = transaction;

                try
                {
                    // The row count is not checked, so an unmatched CM_SEQ still commits and
                    // returns 1.
                    cmd.ExecuteNonQuery();
                    transaction.Commit();

                    returnValue = 1;
                }
                catch (System.Exception e)
                {
                    // 오류발생시 데이터베이스 명령 취소
                    transaction.Rollback();
                    // Disposed and set to null so the finally block leaves them alone.
                    cmd.Dispose();
                    cmd = null;

                    conn.Close();
                    conn.Dispose();
                    conn = null;

                    throw new System.Exception(e.Message, e);
                }
            }
            catch (System.Exception e)
            {
                // All failures reach the caller wrapped with this prefix and the caught exception
                // as InnerException.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // On success the command is released here.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    // Close only when still open, then Dispose in every case.
                    if (conn.State != System.Data.ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            // Only reached without an exception, so this returns 1.
            return returnValue;
        }
        #endregion
    }
}
