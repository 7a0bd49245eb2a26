/*
 * Inserts one member into christ_member from a DataRow and returns the key the database assigns.
 * Column names go into one builder and the matching value fragments into another, so the two lists
 * must grow in step. A few columns are added only when the row holds a value. The password and
 * level travel as command parameters; every other value is rendered into the SQL text by
 * CommUtility helpers. The statement runs in its own transaction, committed on success and rolled
 * back on failure, and the connection is closed and disposed either way.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Text;

namespace ChurchManager
{
    /// <summary>
    /// DB Task Object
    /// </summary>
    public partial class DbCmdHelper
    {
        /// <summary>
        /// 교인 추가
        ///  교인정보를 DB에 추가한다.
        /// </summary>
        /// <param name="argRow">저장할 데이터</param>
        /// <returns>신규등록된 ID 값</returns>
        protected internal long fChristMemberInsert(DataRow argRow)
        {
            // A null row is rejected before any SQL is built. Every later lookup indexes the row
            // by column name, so the row's table must also carry each column named below, or the
            // DataRow indexer throws.
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            // Stays -1 when the statement hands back no value, so callers get -1 instead of a key
            // in that case.
            long newId = -1;

            // Fixed pieces of the statement, joined with the two built lists by the String.Format
            // call further down.
            string colsDefaultTxt = " insert into christ_member ";
            string valsDefaultTxt = " values ";
            // Firebird's RETURNING clause makes the insert yield the new cm_seq, which
            // ExecuteScalar reads back after execution.
            string retTxt = " returning cm_seq ";

            // Every column after the first is prefixed with this separator. The value helpers are
            // handed the same separator, so each value fragment carries its own leading comma and
            // lines up with the column appended just before it.
            string symbol = " , ";


            // The two builders are filled in lockstep: the nth column name must meet the nth value
            // fragment. Adding or removing a column means changing both of its appends together,
            // or the insert fails on a column/value count mismatch.
            StringBuilder colsBuilder = new StringBuilder();
            StringBuilder valsBuilder = new StringBuilder();

            // 기본값..
            colsBuilder.Append(" cm_seq");
            // cm_seq is never taken from the row; the sequence supplies it inside the statement.
            // It is the only entry written without a leading separator, which is why the separator
            // goes in front of every later name.
            valsBuilder.Append(" next value for seq_christ_member ");

            colsBuilder.Append(symbol + "cm_code");
            // cm_code is always in the column list. When the row's value is null, DBNull or only
            // whitespace, a literal NULL is written in its slot instead of going through the
            // string helper.
            if (argRow["CM_CODE"] != null && argRow["CM_CODE"] != DBNull.Value && !string.IsNullOrWhiteSpace(argRow["CM_CODE"].ToString()))
            {
                valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CODE"], symbol));
            }
            else
            {
                // Written with the separator so the NULL occupies the same slot a helper-produced
                // fragment would.
                valsBuilder.Append(string.Format("{0} NULL ", symbol));
            }

            // Optional columns: when the helper reports false, the column and its value are both
            // added. Otherwise the column is left out of the insert entirely, and the database
            // fills it as it does any omitted column. The check and the conversion spell the
            // column name in different case, which the DataRow indexer treats alike.
            if (!CommUtility.fDataDbNullToEmpty(argRow["cm_register_datetime"]))
            {
                colsBuilder.Append(symbol + "cm_register_datetime");
                // Only reached when the check above found a value. The date-time helper renders
                // the row value together with its leading separator.
                valsBuilder.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CM_REGISTER_DATETIME"], symbol));
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["cm_mody_datetime"]))
            {
                colsBuilder.Append(symbol + "cm_mody_datetime");
                valsBuilder.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["CM_MODY_DATETIME"], symbol));
            }

            // The deleted flag follows the same optional rule, but is converted by the boolean
            // helper.
            if (!CommUtility.fDataDbNullToEmpty(argRow["CM_IS_DELETED"]))
            {
                colsBuilder.Append(symbol + "CM_IS_DELETED");
                valsBuilder.Append(CommUtility.fDataDbBoolToSqlValue(argRow["CM_IS_DELETED"], symbol));
            }

            // From here on, most columns are written unconditionally, each through the helper
            // matching its type. How each value, including an empty one, is rendered is left to
            // those helpers.
            colsBuilder.Append(symbol + "CM_NAME");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_NAME"], symbol));

            colsBuilder.Append(symbol + "CM_NAME_FAST");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_NAME_FAST"], symbol));

            colsBuilder.Append(symbol + "CM_NAME_LAST");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_NAME_LAST"], symbol));

            colsBuilder.Append(symbol + "CM_GENDER");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GENDER"], symbol));

            colsBuilder.Append(symbol + "CM_GENDER_CODE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GENDER_CODE"], symbol));

            colsBuilder.Append(symbol + "CM_BIRTHDAYN");
            // Integer columns such as this one go through the integer helper. The helper for each
            // column is fixed in this list, so changing a column's type means changing its helper
            // here too.
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_BIRTHDAYN"], symbol));

            colsBuilder.Append(symbol + "CM_BIRTHDAY_CODE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_BIRTHDAY_CODE"], symbol));

            colsBuilder.Append(symbol + "CM_BIRTHDAY_TYPE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_BIRTHDAY_TYPE"], symbol));

            colsBuilder.Append(symbol + "CM_TEL_NO");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TEL_NO"], symbol));

            colsBuilder.Append(symbol + "CM_HP_NO_F");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HP_NO_F"], symbol));

            colsBuilder.Append(symbol + "CM_HP_NO_M");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HP_NO_M"], symbol));

            colsBuilder.Append(symbol + "CM_HP_NO_L");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HP_NO_L"], symbol));

            colsBuilder.Append(symbol + "CM_POST_ZONECODE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POST_ZONECODE"], symbol));

            colsBuilder.Append(symbol + "CM_POST_NO_F");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POST_NO_F"], symbol));

            colsBuilder.Append(symbol + "CM_POST_NO_L");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POST_NO_L"], symbol));

            colsBuilder.Append(symbol + "CM_ADDRESS");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_ADDRESS"], symbol));

            colsBuilder.Append(symbol + "CM_STREET");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_STREET"], symbol));

            colsBuilder.Append(symbol + "CM_EMAIL_ID");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EMAIL_ID"], symbol));

            colsBuilder.Append(symbol + "CM_EMAIL_DOMAIN");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EMAIL_DOMAIN"], symbol));

            // The two consent flags are optional like the timestamps above: an absent value drops
            // the column instead of writing one.
            if (!CommUtility.fDataDbNullToEmpty(argRow["CM_AGREE_EMAIL"]))
            {
                colsBuilder.Append(symbol + "CM_AGREE_EMAIL");
                valsBuilder.Append(CommUtility.fDataDbBoolToSqlValue(argRow["CM_AGREE_EMAIL"], symbol));
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["CM_AGREE_SMS"]))
            {
                colsBuilder.Append(symbol + "CM_AGREE_SMS");
                valsBuilder.Append(CommUtility.fDataDbBoolToSqlValue(argRow["CM_AGREE_SMS"], symbol));
            }

            colsBuilder.Append(symbol + "CM_MEMO");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_MEMO"], symbol));

            colsBuilder.Append(symbol + "CM_TYPE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TYPE"], symbol));

            colsBuilder.Append(symbol + "CM_TYPE_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TYPE_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_TYPE_SUB");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TYPE_SUB"], symbol));

            colsBuilder.Append(symbol + "CM_TYPE_SUB_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_TYPE_SUB_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_STATUS");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_STATUS"], symbol));

            colsBuilder.Append(symbol + "CM_STATUS_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_STATUS_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_REGSTER_GUIDE_ID");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_REGSTER_GUIDE_ID"], symbol));

            colsBuilder.Append(symbol + "CM_REGSTER_GUIDE_NAME");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_REGSTER_GUIDE_NAME"], symbol));

            colsBuilder.Append(symbol + "CM_BANABA_NAME");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_BANABA_NAME"], symbol));

            colsBuilder.Append(symbol + "CM_BANABA_CM_ID");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_BANABA_CM_ID"], symbol));

            colsBuilder.Append(symbol + "CM_GIFT");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_GIFT"], symbol));

            colsBuilder.Append(symbol + "CM_GIFT_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GIFT_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_REGSTER_REASON");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_REGSTER_REASON"], symbol));

            colsBuilder.Append(symbol + "CM_REGSTER_REASON_ID");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_REGSTER_REASON_ID"], symbol));

            colsBuilder.Append(symbol + "CM_SOCIALNUMBER");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_SOCIALNUMBER"], symbol));

            colsBuilder.Append(symbol + "CM_FAMILY_PARTHER_CM_SEQ");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_FAMILY_PARTHER_CM_SEQ"], symbol));

            colsBuilder.Append(symbol + "CM_FAMILY_PARTHER_CM_NAME");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_FAMILY_PARTHER_CM_NAME"], symbol));

            colsBuilder.Append(symbol + "CM_MARRIED");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_MARRIED"], symbol));

            colsBuilder.Append(symbol + "CM_MARRIED_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_MARRIED_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_MARRIED_DATE");
            // Date-only columns use the date helper, which is separate from the date-time helper
            // used for the register and modify timestamps.
            valsBuilder.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_MARRIED_DATE"], symbol));

            colsBuilder.Append(symbol + "CM_PREVIOUS_CHURCH_NAME");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PREVIOUS_CHURCH_NAME"], symbol));

            colsBuilder.Append(symbol + "CM_PREVIOUS_CHURCH_PASTOR");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_PREVIOUS_CHURCH_PASTOR"], symbol));

            colsBuilder.Append(symbol + "CM_CHRIST_CAREER");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CHRIST_CAREER"], symbol));

            colsBuilder.Append(symbol + "CM_CHRIST_CAREER_ID");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_CHRIST_CAREER_ID"], symbol));

            colsBuilder.Append(symbol + "CM_EDU");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EDU"], symbol));

            colsBuilder.Append(symbol + "CM_EDU_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EDU_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_EDU_DATE");
            valsBuilder.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_EDU_DATE"], symbol));

            colsBuilder.Append(symbol + "CM_EDU_SCHOOL_NAME");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EDU_SCHOOL_NAME"], symbol));

            colsBuilder.Append(symbol + "CM_EDU_SPECIALTY");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_EDU_SPECIALTY"], symbol));

            colsBuilder.Append(symbol + "CM_RESIDENCE_TYPE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_RESIDENCE_TYPE"], symbol));

            colsBuilder.Append(symbol + "CM_RESIDENCE_TYPE_CODE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_RESIDENCE_TYPE_CODE"], symbol));

            colsBuilder.Append(symbol + "CM_HAVE_CAR");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HAVE_CAR"], symbol));

            colsBuilder.Append(symbol + "CM_HAVE_CAR_NUMBER");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_HAVE_CAR_NUMBER"], symbol));

            colsBuilder.Append(symbol + "CM_HAVE_CAR_TYPE");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_HAVE_CAR_TYPE"], symbol));

            colsBuilder.Append(symbol + "CM_CERTIFICATE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CERTIFICATE"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_TYPE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_TYPE"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_TYPE_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_TYPE_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_DUTY");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_DUTY"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_DUTY_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_DUTY_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_DETAIL");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_DETAIL"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_COMPANY_NAME");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_COMPANY_NAME"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_MEMO");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_MEMO"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_TEL_NO");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_TEL_NO"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_EMAIL_ID");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_EMAIL_ID"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_EMAIL_DOMAIN");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_EMAIL_DOMAIN"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_POST_NO_F");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_POST_NO_F"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_POST_NO_L");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_POST_NO_L"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_ADDRESS");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_ADDRESS"], symbol));

            colsBuilder.Append(symbol + "CM_JOB_STREET");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_JOB_STREET"], symbol));

            colsBuilder.Append(symbol + "CM_DUTY");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY"], symbol));

            colsBuilder.Append(symbol + "CM_DUTY_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_POSITION");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POSITION"], symbol));

            colsBuilder.Append(symbol + "CM_POSITION_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_POSITION_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_DUTY_DATE");
            valsBuilder.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_DUTY_DATE"], symbol));

            colsBuilder.Append(symbol + "CM_DUTY_CHRIST");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_CHRIST"], symbol));

            colsBuilder.Append(symbol + "CM_DUTY_CHURCH");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_DUTY_CHURCH"], symbol));

            colsBuilder.Append(symbol + "CM_GRADE");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE"], symbol));

            colsBuilder.Append(symbol + "CM_GRADE_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_TXT"], symbol));

            colsBuilder.Append(symbol + "CM_GRADE_DATE");
            valsBuilder.Append(CommUtility.fDataDbDateToSqlValue(argRow["CM_GRADE_DATE"], symbol));

            colsBuilder.Append(symbol + "CM_GRADE_CHRIST");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_CHRIST"], symbol));

            colsBuilder.Append(symbol + "CM_GRADE_CHURCH");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_GRADE_CHURCH"], symbol));

            colsBuilder.Append(symbol + "CM_CHRIST_HOLD_CODE");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_CHRIST_HOLD_CODE"], symbol));

            colsBuilder.Append(symbol + "CM_CHRIST_HOLD_NAME");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CHRIST_HOLD_NAME"], symbol));

            colsBuilder.Append(symbol + "CM_CHRIST_FAMILY_RELATION");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CHRIST_FAMILY_RELATION"], symbol));

            colsBuilder.Append(symbol + "CM_CHRIST_FAMILY_RELATION_TXT");
            valsBuilder.Append(CommUtility.fDataDbStrToSqlValue(argRow["CM_CHRIST_FAMILY_RELATION_TXT"], symbol));

            // With no family master in the row, the value becomes GEN_ID(SEQ_CHRIST_MEMBER,0),
            // which reads the current value of the sequence that also feeds cm_seq, without
            // advancing it. The column name is appended in both branches so the two lists stay
            // aligned.
            if (argRow["CM_FAMILY_MASTER_CM_SEQ"] == null || argRow["CM_FAMILY_MASTER_CM_SEQ"] == DBNull.Value)
            {
                colsBuilder.Append(symbol + "CM_FAMILY_MASTER_CM_SEQ");
                valsBuilder.Append(string.Format("{0}GEN_ID(SEQ_CHRIST_MEMBER,0)", symbol));
            }
            else
            {
                colsBuilder.Append(symbol + "CM_FAMILY_MASTER_CM_SEQ");
                // A family master supplied in the row is written through the integer helper.
                valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_FAMILY_MASTER_CM_SEQ"], symbol));
            }

            colsBuilder.Append(symbol + "CM_FAMILY_INOUT_HISTORY");
            valsBuilder.Append(CommUtility.fDataDbIntToSqlValue(argRow["CM_FAMILY_INOUT_HISTORY"], symbol));

            // The password and level are bound as parameters, not rendered into the text. The
            // trailing spaces in these fragments only pad the SQL.
            colsBuilder.Append(symbol + "CM_PW ");
            valsBuilder.Append(symbol + "@CM_PW ");

            colsBuilder.Append(symbol + "CM_LEVEL ");
            valsBuilder.Append(symbol + "@CM_LEVEL ");

            FbConnection cnn = null;
            FbCommand cmd = null;

            // The connection comes from dbConDataHelper and is cast to the Firebird type. The
            // command is created on it before any transaction exists and is attached to one later.
            cnn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            cmd = cnn.CreateCommand();

            cmd.CommandType = System.Data.CommandType.Text;
            // Produces insert into christ_member ( cols ) values ( vals ) returning cm_seq. Take
            // an empty CM_CODE with none of the optional columns present: the lists start ' cm_seq
            // , cm_code , CM_NAME' and ' next value for seq_christ_member ,  NULL ' followed by
            // the CM_NAME fragment.
            cmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", colsDefaultTxt, colsBuilder.ToString(), valsDefaultTxt, valsBuilder.ToString(), retTxt);

            // Values are passed straight from the row, so a DBNull in CM_PW or CM_LEVEL is sent as
            // a database null. The parameter names must match the @ markers placed in the value
            // list.
            cmd.Parameters.Add(new FbParameter("@CM_PW", FbDbType.VarChar)).Value = argRow["CM_PW"];
            cmd.Parameters.Add(new FbParameter("@CM_LEVEL", FbDbType.SmallInt)).Value = argRow["CM_LEVEL"];

            try
            {
                // Runs before the transaction is begun. BeginTransaction, called next, requires
                // the connection to be open at that point.
                CommUtility.fClose_mSystem_DbConnect(cnn, dbConDataHelper.databaseServerType);


                // Once the connection has an active transaction, its commands must be given that
                // transaction, hence the assignment right after.
                FbTransaction transaction = cnn.BeginTransaction();

                cmd.Transaction = transaction;

                try
                {
                    // ExecuteScalar returns the first column of the first row, here the cm_seq
                    // produced by the RETURNING clause.
                    object result = cmd.ExecuteScalar();

                    if (result != null)
                    {
                        // The unboxing cast needs the driver to return a 64-bit integer. Any other
                        // boxed type throws here and takes the rollback path.
                        newId = (long)result;
                    }

                    // Commits only after the key has been read, so a failed read also rolls the
                    // row back.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back, then rethrows with the original message and the driver exception
                    // as the inner exception. The outer catch wraps it once more.
                    transaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including a failed insert already rethrown above,
                // surfaces with this fixed database-settings prefix plus the inner message. Errors
                // raised while building the command, before the try, are not wrapped.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and failure alike. The command is disposed first, then the
                // connection is closed if still open and disposed, so nothing is left open after
                // the call.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (cnn != null)
                {
                    if (cnn.State != ConnectionState.Closed)
                    {
                        cnn.Close();
                    }

                    cnn.Dispose();
                    cnn = null;
                }
            }

            // Either the key returned by the insert or -1 when nothing came back.
            return newId;
        }
    }
}
