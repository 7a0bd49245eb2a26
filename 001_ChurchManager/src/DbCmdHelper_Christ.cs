/*
 * Builds and runs Firebird SQL statistics queries over the CHRIST_MEMBER table: member counts by
 * age band and gender, by duty text, by grade, by birthday range and by registration range, plus
 * one update that resets cm_ischrist on every member. Each method follows the same sequence: build
 * the SQL text, get a connection from dbConDataHelper cast to FbConnection, bind any filter values
 * as parameters, call CommUtility.fClose_mSystem_DbConnect, begin a transaction, run the
 * statement, commit, and dispose command and connection in finally. Results come back as a
 * DataTable the method creates, as rows appended to a caller's DataTable, or as an int. Failures
 * inside the transaction are rolled back and rethrown, then wrapped again with a fixed Korean
 * database-settings message, so callers see a two-level exception chain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Counts members in ten age bands (under 10, each decade from the 10s to the 80s, and 90
        /// and over), optionally limited to one CM_GENDER or one CM_GENDER_CODE value, and returns
        /// one row per band. argGender must not be null, because Trim is called on it directly; an
        /// empty or blank value means no gender filter.
        /// </summary>
        protected internal DataTable mChrist_Gender_Get_AllAgeGender(string argGender, string argGenderCode)
        {
            DataTable dts = new DataTable();
            // CODE echoes the filter that was applied, VALUE holds the band index 0–9, TEXT the
            // Korean band label and TT the member count.
            dts.Columns.AddRange(new DataColumn[] {
                new DataColumn("CODE", typeof(string)),
                new DataColumn("VALUE", typeof(string)),
                new DataColumn("TEXT", typeof(string)),
                new DataColumn("TT", typeof(int)),
            });

            // The quote-stripped value is used both as the bound parameter and as the CODE echoed
            // in every result row.
            argGender = argGender.Trim().Replace("'", "");
            // The query's own CODE column is always an empty string; the returned CODE is filled
            // from mCode instead when rows are copied.
            string mSelGubun = " '' as CODE ";
            string mCode = "";
            string mGenderValue = null;
            string mGenderCodeValue = null;
            StringBuilder mSQL = new StringBuilder();

            // M 남자 / W 여자 / space이면 남여 모두
            if (string.IsNullOrWhiteSpace(argGender))  //M/W
            {
                // A single space keeps the concatenated WHERE clause valid: it reads
                // "CM.CM_BIRTHDAYN >= 10000000 AND  ( ... )" with no gender condition.
                argGender = " ";
            }
            else
            {
                mCode = argGender;
                mGenderValue = argGender;
                // From here on argGender holds the SQL fragment inserted into every band's WHERE
                // clause, ending in AND so the age condition can follow.
                argGender = " CM.CM_GENDER = @gender AND ";
            }

            // A gender code takes priority over a plain gender: the fragment is replaced,
            // mGenderValue is cleared so only @gender_code is bound, and CODE becomes the code
            // with a leading space. With argGender "M" and argGenderCode "X1", the SQL filters on
            // CM_GENDER_CODE only and each row's CODE is " X1".
            if (!string.IsNullOrWhiteSpace(argGenderCode))
            {
                argGenderCode = argGenderCode.Replace("'", "");
                argGender = " CM.CM_GENDER_CODE = @gender_code AND ";
                mCode = " " + argGenderCode;
                mGenderCodeValue = argGenderCode;
                mGenderValue = null;
            }

            // Each band is its own aggregate SELECT without GROUP BY, so it yields exactly one row
            // even when its count is zero, and the UNION ALL always produces ten rows. Age is
            // DATEDIFF in years from the YYYYMMDD birthday (characters 1–4, 5–6 and 7–8 joined
            // with dashes and cast to date) to CURRENT_DATE, plus 1; if DATEDIFF returns 24 the
            // age used is 25. The >= 10000000 test keeps values shorter than eight digits out of
            // the substring parsing, and COUNT(CM.CM_GENDER) skips members whose gender is null.
            mSQL.Append("           SELECT  " + mSelGubun + ",0 C2, '10세미만' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                       " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1) >= 1 AND (DATEDIFF( YEAR, cast( "+
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1 < 10) ) ");
            // Bands are half-open: each includes its lower bound and excludes its upper one, so a
            // computed age of exactly 20 counts in band 2, not here.
            mSQL.Append(" UNION ALL SELECT  " + mSelGubun + ",1 C2, '10대'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                       " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1) >= 10 AND (DATEDIFF( YEAR, cast( "+
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1 < 20) ) ");

            // C2 is the band index that ends up in VALUE; with the computed age 25 from the
            // example above, the member is counted in this row with C2 = 2.
            mSQL.Append(" UNION ALL  " +
                        " SELECT " + mSelGubun + ",2 C2, " +
                        " '20대'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT " +
                        " FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                        " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                        " CURRENT_DATE )+1) >= 20 AND (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                        " CURRENT_DATE )+1 < 30) ) ");
            mSQL.Append(" UNION ALL SELECT  " + mSelGubun + ",3 C2, '30대'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                        " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1) >= 30 AND (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1 < 40) ) ");
            mSQL.Append(" UNION ALL SELECT  " + mSelGubun + ",4 C2, '40대'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                        " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1) >= 40 AND (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1 < 50) ) ");
            mSQL.Append(" UNION ALL SELECT  " + mSelGubun + ",5 C2, '50대'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                        " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                        " CURRENT_DATE )+1) >= 50 AND (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                        " CURRENT_DATE )+1 < 60) ) ");
            mSQL.Append(" UNION ALL SELECT  " + mSelGubun + ",6 C2, '60대'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                        " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                        " CURRENT_DATE )+1) >= 60 AND (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                        " CURRENT_DATE )+1 < 70) ) ");
            mSQL.Append(" UNION ALL SELECT  " + mSelGubun + ",7 C2, '70대'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                        " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1) >= 70 AND (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1 < 80) ) ");
            mSQL.Append(" UNION ALL SELECT  " + mSelGubun + ",8 C2, '80대'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                        " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                        " CURRENT_DATE )+1) >= 80 AND (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                        " CURRENT_DATE )+1 < 90) ) ");
            // The last band has no upper bound, so every computed age of 90 or more lands here;
            // band 0 starts at 1, so a computed age of 0 or below lands in no band.
            mSQL.Append(" UNION ALL SELECT  " + mSelGubun + ",9 C2, '90세이상'   AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND " + argGender +
                        " ( (DATEDIFF( YEAR, cast( " +
                        " (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| " +
						" substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), " +
                       " CURRENT_DATE )+1) >= 90 ) ");


            // The connection and command are created before the try block, so a failure here,
            // including a failed cast to FbConnection, is neither wrapped with the message below
            // nor followed by the finally cleanup.
            var mConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = mConn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = mSQL.ToString();
            // At most one parameter is bound, matching whichever fragment ended up in the SQL;
            // with no filter, none is bound.
            if (mGenderCodeValue != null)
            {
                cmd.Parameters.Add("@gender_code", FbDbType.VarChar).Value = mGenderCodeValue;
            }
            else if (mGenderValue != null)
            {
                cmd.Parameters.Add("@gender", FbDbType.VarChar).Value = mGenderValue;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mConn, dbConDataHelper.databaseServerType);
                // The read runs inside its own transaction, committed once all rows are copied and
                // rolled back if reading fails.
                FbTransaction trans = mConn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Columns are taken by position: reader[0], the empty CODE, is skipped in
                        // favour of mCode, and reader[1] to reader[3] map to VALUE, TEXT and TT.
                        dts.Rows.Add(new object[]
                        {
                            mCode,      // CODE
                            reader[1],  // VALUE
                            reader[2],  // TEXT
                            reader[3],  // TT
                        });
                    }
                    trans.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    // Rethrows with the same message and keeps the original as InnerException; the
                    // outer catch then wraps this again.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try, SQL errors included, reaches the caller with the
                // fixed database-settings message prepended to the inner message.
                throw new Exception(("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message), ex);
            }
            finally
            {
                // Runs on success and failure alike: the command is disposed, and the connection
                // is closed if still open and then disposed.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (mConn != null)
                {
                    if (mConn.State != ConnectionState.Closed)
                    {
                        mConn.Close();
                    }

                    mConn.Dispose();
                    mConn = null;
                }
            }

            // Reached only on success, when the table holds exactly ten rows, one per band.
            return dts;
        }



        /// <summary>
        /// Appends to the caller's DataTable one row per distinct CM_DUTY_TXT with its member
        /// count, optionally limited to one duty text. argDts must already have TOT_ACCOUNT and
        /// TOT_COUNT columns; the appended rows are the output and follow any rows already there.
        /// </summary>
        protected internal int mChrist_Gender_Get_AllDuty(DataTable argDts, string argDutyText = null)
        {
            int mResult = -1;

            if (argDts == null)
            {
                // A null table is rejected before any SQL is built or a connection is opened.
                throw new Exception("가져올 데이터가 부족합니다.");
            }


            if (!string.IsNullOrWhiteSpace(argDutyText))
            {
                // The trimmed, quote-stripped text is what gets bound, so surrounding spaces in
                // the argument do not stop a match.
                argDutyText = argDutyText.Trim().Replace("'", "");
            }

            // Members with no duty text group together under the label "미직분"; COUNT over
            // COALESCE(CM_DUTY_TXT, 1) is never null, so every member in a group is counted, that
            // null group included.
            StringBuilder mSQL = new StringBuilder();
            // SQL Query
            mSQL.Append(" SELECT COALESCE(CM_DUTY_TXT,'미직분') AS TOT_ACCOUNT, COUNT( COALESCE(CM_DUTY_TXT, 1)) AS TOT_COUNT FROM CHRIST_MEMBER ");

            if (!string.IsNullOrWhiteSpace(argDutyText))
            {
                // With this filter the GROUP BY yields at most one row, and none when no member
                // has that duty text.
                mSQL.Append(" WHERE CM_DUTY_TXT = @duty_txt ");
            }

            mSQL.Append(" GROUP BY CM_DUTY_TXT ");           

            var mConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = mConn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = mSQL.ToString();
            // Bound only when the WHERE clause was added, so parameter and SQL stay in step.
            if (!string.IsNullOrWhiteSpace(argDutyText))
            {
                cmd.Parameters.Add("@duty_txt", FbDbType.VarChar).Value = argDutyText;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = mConn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // NewRow gives a row with argDts's schema; only the two named columns are
                        // set, so any other columns keep their defaults.
                        DataRow itemRow = argDts.NewRow();

                        itemRow["TOT_ACCOUNT"] = reader["TOT_ACCOUNT"];
                        itemRow["TOT_COUNT"] = reader["TOT_COUNT"];

                        argDts.Rows.Add(itemRow);
                    }


                    trans.Commit();

                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    // Rolled back first, then rethrown with the original as InnerException for the
                    // outer wrapper.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message), ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (mConn != null)
                {
                    if (mConn.State != ConnectionState.Closed)
                    {
                        mConn.Close();
                    }

                    mConn.Dispose();
                    mConn = null;
                }
            }

            return mResult;
        }





        /// <summary>
        /// Counts members per non-null CM_GRADE, looking up each grade's display text in
        /// CHRIST_CODE, optionally narrowed by cm_type and cm_type_txt. Returns one row per grade
        /// with CODE, TEXT and TT.
        /// </summary>
        protected internal DataTable mChrist_Get_Summary_CM_Grace(string arg_cm_type = null, string arg_cm_type_text = null)
        {
            DataTable result = new DataTable();
            result.Columns.AddRange(
                new DataColumn[] {
                    new DataColumn("CODE", typeof(string)),
                    new DataColumn("TEXT", typeof(string)),
                    new DataColumn("TT", typeof(int))
                }
            );

            var mConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = mConn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            StringBuilder sql = new StringBuilder();

            // The left join keeps grades that have no matching CHRIST_CODE row; their TEXT is
            // null. "where 1=1" lets each optional filter below be appended as "and ...".
            sql.Append(
    @"
                select cm.cm_grade c_code, cc_grade.cd_text c_text, count(*) c_tt
                from christ_member cm
                    left join christ_code cc_grade on (cc_grade.cd_code = cm.cm_grade)
                where 1=1  and cm.cm_grade is not null
            ");


            // Each filter appends its SQL and binds its parameter in the same branch, so the two
            // cannot drift apart; passing both narrows by both.
            if (!string.IsNullOrWhiteSpace(arg_cm_type))
            {
                sql.Append(" and cm.cm_type=@cm_type ");
                cmd.Parameters.Add("@cm_type", FbDbType.VarChar).Value = arg_cm_type;
            }

            if (!string.IsNullOrWhiteSpace(arg_cm_type_text))
            {
                sql.Append(" and cm.cm_type_txt=@cm_type_txt ");
                cmd.Parameters.Add("@cm_type_txt", FbDbType.VarChar).Value = arg_cm_type_text;
            }

            // cd_sort_no is grouped on so it can drive the ORDER BY, which lists grades in
            // CHRIST_CODE sort order and then by text.
            sql.Append(" group by cm.cm_grade, cc_grade.cd_text, cc_grade.cd_sort_no " +
                   " order by cc_grade.cd_sort_no, cc_grade.cd_text ");

            cmd.CommandText = sql.ToString();


            try
            {
                CommUtility.fClose_mSystem_DbConnect(mConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = mConn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // Read by position in SELECT order: grade code, text, count.
                        result.Rows.Add(new object[]
                        {
                            reader[0],  // C_CODE
                            reader[1],  // C_TEXT
                            reader[2]   // C_COUNT
                        }
                        );
                    }
                    trans.Commit();

                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message), ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (mConn != null)
                {
                    if (mConn.State != ConnectionState.Closed)
                    {
                        mConn.Close();
                    }

                    mConn.Dispose();
                    mConn = null;
                }
            }

            return result;
        }


        /// <summary>
        /// Returns the number of members whose CM_IS_DELETED is 0.
        /// </summary>
        protected internal int mChrist_MaxCount()
        {
            int mResult = 0;

            StringBuilder mSQL = new StringBuilder();
            mSQL.Append(" SELECT COUNT(*)  AS TOT_COUNT FROM CHRIST_MEMBER WHERE CM_IS_DELETED=0 ");


            var mConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = mConn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = mSQL.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = mConn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    // COUNT(*) without GROUP BY always returns one row, so the scalar is present
                    // even when no member qualifies.
                    object mObj = cmd.ExecuteScalar();
                    trans.Commit();

                    // TryParse leaves mResult at 0 on failure instead of throwing.
                    int.TryParse(mObj.ToString(), out mResult);
                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message), ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (mConn != null)
                {
                    if (mConn.State != ConnectionState.Closed)
                    {
                        mConn.Close();
                    }

                    mConn.Dispose();
                    mConn = null;
                }
            }

            return mResult;
        }






        /// <summary>
        /// Counts non-deleted members whose birthday month and day fall in a range, where the range
        /// used depends on each member's birthday code: "SA4101" is checked against
        /// argLunaS..argLunaE and "SA4102" against argKorS..argKorE. Members with any other code,
        /// or none, are not counted.
        /// </summary>
        protected internal int mChrist_BirthdayCount_LunaAndKor(string argLunaS, string argLunaE, string argKorS, string argKorE)
        {
            int mResult = 0;

            StringBuilder mSQL = new StringBuilder();
            // Characters 5–8 of cm_birthdayn (month and day, as in the age query above) are cast
            // to integer, so leading zeros vanish: "0105" becomes 105 and falls within bounds 101
            // to 131. Both ends are inclusive. The join only matters through b.cd_code, so a
            // member whose code has no row in christ_code is not counted.
            mSQL.Append(
                    @"
select count(*) from christ_member cm
 left join christ_code b on (b.cd_code = cm.cm_birthday_code)
where cm.cm_is_deleted=0 and
      ( ( b.cd_code='SA4101' and cast(substring(cm.cm_birthdayn from 5 for 4 ) as integer) >= @luna_s and cast(substring(cm.cm_birthdayn from 5 for 4 ) as integer) <= @luna_e  ) or
      ( b.cd_code='SA4102' and cast(substring(cm.cm_birthdayn from 5 for 4 ) as integer) >= @kor_s and cast(substring(cm.cm_birthdayn from 5 for 4 ) as integer) <= @kor_e  ) )
       ");


            var mConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = mConn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = mSQL.ToString();
            // The four bounds are bound exactly as passed, with no parsing in C#, and compared in
            // SQL against those integer month-day values.
            cmd.Parameters.AddWithValue("@luna_s", argLunaS);
            cmd.Parameters.AddWithValue("@luna_e", argLunaE);
            cmd.Parameters.AddWithValue("@kor_s", argKorS);
            cmd.Parameters.AddWithValue("@kor_e", argKorE);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = mConn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    object mObj = cmd.ExecuteScalar();
                    trans.Commit();

                    // mResult stays 0 if the scalar cannot be parsed as int.
                    int.TryParse(mObj.ToString(), out mResult);
                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message), ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (mConn != null)
                {
                    if (mConn.State != ConnectionState.Closed)
                    {
                        mConn.Close();
                    }

                    mConn.Dispose();
                    mConn = null;
                }
            }

            return mResult;
        }





        /// <summary>
        /// Counts non-deleted members whose cm_register_datetime lies between the two bounds, both
        /// ends included; argLunaS is the lower bound and argLunaE the upper.
        /// </summary>
        protected internal int mChrist_Count_Registed_DateFrom(string argLunaS, string argLunaE)
        {
            int mResult = 0;

            StringBuilder mSQL = new StringBuilder();
            mSQL.Append(
                    @"select count(*) from christ_member cm where cm.cm_is_deleted=0 and( cm.cm_register_datetime   BETWEEN  cast(@date_s as varchar(50)) AND cast(@date_e as varchar(50)) )");


            var mConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = mConn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = mSQL.ToString();
            // The bounds are not parsed or checked in C#; they reach the database as VarChar
            // values exactly as passed.
            cmd.Parameters.Add("@date_s", FbDbType.VarChar).Value = argLunaS;
            cmd.Parameters.Add("@date_e", FbDbType.VarChar).Value = argLunaE;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = mConn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    object mObj = cmd.ExecuteScalar();
                    trans.Commit();

                    // mResult stays 0 if the scalar cannot be parsed as int.
                    int.TryParse(mObj.ToString(), out mResult);
                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message), ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (mConn != null)
                {
                    if (mConn.State != ConnectionState.Closed)
                    {
                        mConn.Close();
                    }

                    mConn.Dispose();
                    mConn = null;
                }
            }

            return mResult;
        }



        /// <summary>
        /// Sets cm_ischrist to 0 on every row of christ_member, with no WHERE clause and regardless
        /// of CM_IS_DELETED, in one transaction.
        /// </summary>
        protected internal int fChristMember_IsChristUpdate_Init()
        {
            int mResult = -1;

            var mConn = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand cmd = mConn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = " update christ_member a set a.cm_ischrist = 0  ";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mConn, dbConDataHelper.databaseServerType);
                FbTransaction trans = mConn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {

                    // The affected-row count is discarded; success is reported as 1.
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    // Reached only after a successful commit; every failure throws, so the method
                    // returns 1 whenever it returns at all.
                    mResult = 1;
                }
                catch (Exception ex)
                {
                    trans.Rollback();

                    // The command and connection are released here and set to null, so the finally
                    // block finds them null and skips them.
                    cmd.Dispose();
                    cmd = null;
                    mConn.Close();
                    mConn.Dispose();
                    mConn = null;

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message), ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (mConn != null)
                {
                    if (mConn.State != ConnectionState.Closed)
                    {
                        mConn.Close();
                    }

                    mConn.Dispose();
                    mConn = null;
                }
            }

            return mResult;
        }




    }
}
