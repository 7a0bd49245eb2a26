/*
 * Reads church member data from a Firebird database, either into a DataTable the caller passes in
 * or as a single count, and each method runs one read-only SQL text in its own transaction. Every
 * method follows the same path: build the SQL, take a connection from
 * dbConDataHelper.fGetSqlConnion, create a command, start a transaction, read the results, commit,
 * and finally dispose the command and close and dispose the connection. The methods share no
 * state, so they can be called in any order. The three statistics methods fill the same two
 * columns, TOT_ACCOUNT as a label and TOT_COUNT as a number, so one table shape fits all of them.
 */
namespace ChurchManager
{
    /// <summary>
    /// 디비 커맨드..
    /// </summary>
    public partial class DbCmdHelper
    {
        #region Methods

        /// <summary>
        /// 교인현황 Mini 가져오는 프로시져 Select
        /// </summary>
        /// <param name="argDt">DataTable</param>
        protected internal int fChristMemberSelect_Mini(System.Data.DataTable argDt)
        {
            // When no table is passed, this returns -1 without touching the database, while the
            // statistics methods below throw instead.
            if (argDt == null) { return -1; }
            // -0 is just 0. It becomes 1 before the reader runs, and because every failure is
            // rethrown, a normal return is 1 even when the query yields no rows.
            int mResultInt = -0;
            System.Text.StringBuilder mSQL = new System.Text.StringBuilder();
            // Firebird upper-cases unquoted names, which is why the reader lookups below use
            // upper-case keys such as CM_SEQ. The aliases cm_type_txt and cm_type_sub_txt come
            // back as CM_TYPE_TXT and CM_TYPE_SUB_TXT.
            mSQL.Append("select cm.cm_seq, cm.cm_code, cm.cm_name, cm.cm_gender, cm_family_master_cm_seq, cm_christ_family_relation_txt, cm_duty_txt, cm_tel_no, cm_hp_no_f, cm_hp_no_m, cm_hp_no_l ");
            mSQL.Append(" , cm.cm_photo_id_name, cm.cm_photo_id_path, cm.cm_photo_sub_name, cm.cm_photo_sub_path, cm.cm_address, cm.cm_street ");

            mSQL.Append(" , cm.cm_type, cm.cm_type_sub ");
            mSQL.Append(" , cc_type.cd_text cm_type_txt ");
            mSQL.Append(" , cc_type_sub.cd_text cm_type_sub_txt ");
            mSQL.Append("from christ_member cm ");
            // The left joins keep members whose type codes have no match in christ_code; for those
            // members the text columns come back null and are copied as DBNull. Both joins match
            // on cd_code alone.
            mSQL.Append("     left join christ_code cc_type on cm.cm_type = cc_type.cd_code ");
            mSQL.Append("     left join christ_code cc_type_sub on cm.cm_type_sub = cc_type_sub.cd_code ");
            mSQL.Append("  ");

            FirebirdSql.Data.FirebirdClient.FbConnection mDbConnect = null;
            var aa = dbConDataHelper.fGetSqlConnion();
            // The as cast yields null when the returned object is not an FbConnection. In that
            // case CreateCommand throws a NullReferenceException here, outside the try block, so
            // the message prefix below is not added.
            mDbConnect = (object)aa as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand mSqlComm = mDbConnect.CreateCommand();
            mSqlComm.CommandType = System.Data.CommandType.Text;
            mSqlComm.CommandText = mSQL.ToString();

            try
            {
                // An exception from this call or from BeginTransaction skips the inner rollback,
                // because no transaction exists yet, and goes straight to the outer catch.
                CommUtility.fClose_mSystem_DbConnect(mDbConnect, dbConDataHelper.databaseServerType);
                FirebirdSql.Data.FirebirdClient.FbTransaction mDbTran = mDbConnect.BeginTransaction();
                mSqlComm.Transaction = mDbTran;
                try
                {
                    mResultInt = 1;
                    // argDt must already define every column written below, including EXT_HP_NO,
                    // EXT_CM_PIC_FULL and EXT_CM_PIC_SUB_FULL. A missing column makes the DataRow
                    // indexer throw, which rolls back the transaction and rethrows with the
                    // prefix. New rows are appended and existing rows stay.
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = mSqlComm.ExecuteReader();
                    while (reader.Read())
                    {
                        System.Data.DataRow dr = argDt.NewRow();
                        dr["CM_SEQ"] = reader["CM_SEQ"];
                        dr["CM_CODE"] = reader["CM_CODE"];
                        dr["CM_NAME"] = reader["CM_NAME"];
                        dr["CM_FAMILY_MASTER_CM_SEQ"] = reader["CM_FAMILY_MASTER_CM_SEQ"];
                        dr["CM_CHRIST_FAMILY_RELATION_TXT"] = reader["CM_CHRIST_FAMILY_RELATION_TXT"];
                        dr["CM_DUTY_TXT"] = reader["CM_DUTY_TXT"];
                        dr["CM_TEL_NO"] = reader["CM_TEL_NO"];
                        dr["CM_HP_NO_F"] = reader["CM_HP_NO_F"];
                        dr["CM_HP_NO_M"] = reader["CM_HP_NO_M"];
                        dr["CM_HP_NO_L"] = reader["CM_HP_NO_L"];

                        string mStrTel = "";
                        // DBNull.ToString gives an empty string, so missing parts collapse to
                        // nothing. For example, 010, 1234 and 5678 give 010-1234-5678, while three
                        // empty parts give --.
                        mStrTel = reader["CM_HP_NO_F"].ToString() + "-" + reader["CM_HP_NO_M"].ToString() + "-" + reader["CM_HP_NO_L"].ToString();
                        // Trimming and removing the dashes turns -- (or parts made only of spaces)
                        // into a blank string, which selects the landline CM_TEL_NO instead. A
                        // partly filled number such as 010-- is kept as it is.
                        if (string.IsNullOrWhiteSpace(mStrTel.Trim().Replace("-", "")))
                        {
                            dr["EXT_HP_NO"] = reader["CM_TEL_NO"].ToString();
                        }
                        else
                        {
                            dr["EXT_HP_NO"] = mStrTel;
                        }

                        // The full picture path is built only when both the name and the path are
                        // non-blank; otherwise EXT_CM_PIC_FULL keeps the column's default.
                        // Example: path photos and name a.jpg give App.StrChristianUrl followed by
                        // photos\a.jpg, with both parts trimmed and a backslash between them.
                        if (!string.IsNullOrWhiteSpace(reader["CM_PHOTO_ID_NAME"].ToString()) && !string.IsNullOrWhiteSpace(reader["CM_PHOTO_ID_PATH"].ToString()))
                        {
                            dr["EXT_CM_PIC_FULL"] = App.StrChristianUrl + reader["CM_PHOTO_ID_PATH"].ToString().Trim() + "\\" + reader["CM_PHOTO_ID_NAME"].ToString().Trim();
                        }
                        // The second picture follows the same rule and is written to
                        // EXT_CM_PIC_SUB_FULL.
                        if (!string.IsNullOrWhiteSpace(reader["CM_PHOTO_SUB_NAME"].ToString()) && !string.IsNullOrWhiteSpace(reader["CM_PHOTO_SUB_PATH"].ToString()))
                        {
                            dr["EXT_CM_PIC_SUB_FULL"] = App.StrChristianUrl + reader["CM_PHOTO_SUB_PATH"].ToString().Trim() + "\\" + reader["CM_PHOTO_SUB_NAME"].ToString().Trim();
                        }
                        dr["CM_TYPE"] = reader["CM_TYPE"];
                        dr["CM_TYPE_SUB"] = reader["CM_TYPE_SUB"];
                        dr["CM_TYPE_TXT"] = reader["CM_TYPE_TXT"];
                        dr["CM_TYPE_SUB_TXT"] = reader["CM_TYPE_SUB_TXT"];

                        dr["CM_ADDRESS"] = reader["CM_ADDRESS"];
                        dr["CM_STREET"] = reader["CM_STREET"];
                        argDt.Rows.Add(dr);
                    }
                    // The query writes nothing, so the commit only ends the transaction. The
                    // reader is closed afterwards, and only if it is still open.
                    mDbTran.Commit();
                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (System.Exception ex)
                {
                    mDbTran.Rollback();
                    // The rethrow keeps the same message and stores the original exception as
                    // InnerException, and the outer catch then wraps it once more.
                    throw new System.Exception(ex.Message, ex);
                }
            }
            catch (System.Exception ex)
            {
                // Every failure inside the try, including query and column errors, gets this
                // prefix, which says the database settings are wrong, followed by the inner
                // message.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // This runs on success and on failure: the command is disposed first, then the
                // connection is closed if it is open and is disposed, so no connection outlives
                // the call.
                if (mSqlComm != null)
                {
                    mSqlComm.Dispose();
                    mSqlComm = null;
                }
                if (mDbConnect != null)
                {
                    if (mDbConnect.State != System.Data.ConnectionState.Closed)
                    {
                        mDbConnect.Close();
                    }
                    mDbConnect.Dispose();
                    mDbConnect = null;
                }
            }
            return mResultInt;
        }

        /// <summary>
        /// Returns the number of member rows with a non-null cm_seq, or 0 for an empty table,
        /// without using a DataTable.
        /// </summary>
        protected internal int mChrist_Get_AllMember()
        {
            int mResultInt = -0;
            System.Text.StringBuilder mSQL = new System.Text.StringBuilder();
            // COUNT never yields null here, so the single result row always holds a number for
            // ExecuteScalar to return.
            mSQL.Append(" select coalesce(count(cm.cm_seq ), 0) as cnt from christ_member cm ");

            FirebirdSql.Data.FirebirdClient.FbConnection mDbConnect = null;
            var aa = dbConDataHelper.fGetSqlConnion();
            mDbConnect = (object)aa as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand mSqlComm = mDbConnect.CreateCommand();
            mSqlComm.CommandType = System.Data.CommandType.Text;
            mSqlComm.CommandText = mSQL.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mDbConnect, dbConDataHelper.databaseServerType);
                FirebirdSql.Data.FirebirdClient.FbTransaction mDbTran = mDbConnect.BeginTransaction();
                mSqlComm.Transaction = mDbTran;
                try
                {
                    // Convert.ToInt32 narrows whatever numeric type the scalar has, and a value
                    // beyond int range throws OverflowException, which the catches below wrap.
                    mResultInt = System.Convert.ToInt32(mSqlComm.ExecuteScalar());
                    mDbTran.Commit();
                }
                catch (System.Exception ex)
                {
                    mDbTran.Rollback();
                    throw new System.Exception(ex.Message, ex);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (mSqlComm != null)
                {
                    mSqlComm.Dispose();
                    mSqlComm = null;
                }
                if (mDbConnect != null)
                {
                    if (mDbConnect.State != System.Data.ConnectionState.Closed)
                    {
                        mDbConnect.Close();
                    }
                    mDbConnect.Dispose();
                    mDbConnect = null;
                }
            }
            return mResultInt;
        }

        /// <summary>
        /// Gives the same total as the overload above, delivered as one row in argDts with
        /// TOT_ACCOUNT null and TOT_COUNT holding the total, the same row shape as the gender and
        /// age queries.
        /// </summary>
        protected internal int mChrist_Get_AllMember(System.Data.DataTable argDts)
        {
            // This value stays -1 on success, so callers must read the rows added to argDts, not
            // the return value.
            int mResultInt = -1;
            if (argDts == null)
            {
                // This is thrown before any connection is made, so it carries no prefix. The
                // message says there is not enough data to fetch.
                throw new System.Exception("가져올 데이터가 부족합니다.");
            }
            System.Text.StringBuilder mSQL = new System.Text.StringBuilder();
            // An aggregate with no GROUP BY returns exactly one row, so one row is added even when
            // the member table is empty.
            mSQL.Append(" SELECT null  AS TOT_ACCOUNT, COALESCE( COUNT(CM.CM_SEQ ), 0) AS TOT_COUNT FROM CHRIST_MEMBER CM ");
            FirebirdSql.Data.FirebirdClient.FbConnection mDbConnect = null;
            var aa = dbConDataHelper.fGetSqlConnion();
            mDbConnect = (object)aa as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand mSqlComm = mDbConnect.CreateCommand();
            mSqlComm.CommandType = System.Data.CommandType.Text;
            mSqlComm.CommandText = mSQL.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mDbConnect, dbConDataHelper.databaseServerType);
                FirebirdSql.Data.FirebirdClient.FbTransaction mDbTran = mDbConnect.BeginTransaction();
                mSqlComm.Transaction = mDbTran;
                try
                {
                    // Each result row is copied into a new row of argDts, which must define
                    // TOT_ACCOUNT and TOT_COUNT.
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = mSqlComm.ExecuteReader();
                    while (reader.Read())
                    {
                        System.Data.DataRow dr = argDts.NewRow();
                        dr["TOT_ACCOUNT"] = reader["TOT_ACCOUNT"];
                        dr["TOT_COUNT"] = reader["TOT_COUNT"];
                        argDts.Rows.Add(dr);
                    }
                    mDbTran.Commit();
                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (System.Exception ex)
                {
                    mDbTran.Rollback();
                    throw new System.Exception(ex.Message, ex);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (mSqlComm != null)
                {
                    mSqlComm.Dispose();
                    mSqlComm = null;
                }
                if (mDbConnect != null)
                {
                    if (mDbConnect.State != System.Data.ConnectionState.Closed)
                    {
                        mDbConnect.Close();
                    }
                    mDbConnect.Dispose();
                    mDbConnect = null;
                }
            }
            return mResultInt;
        }

        /// <summary>
        /// 남자 여자 가져오는 쿼리
        /// </summary>
        protected internal int mChrist_Gender_Get_AllGender(System.Data.DataTable argDts)
        {
            // The return value stays -1 on success here as well; results arrive only in argDts.
            int mResultInt = -1;
            if (argDts == null)
            {
                throw new System.Exception("가져올 데이터가 부족합니다.");
            }
            System.Text.StringBuilder mSQL = new System.Text.StringBuilder();
            // Returns one row per distinct non-null gender value, with that value in TOT_ACCOUNT.
            // Members with a null gender are left out, so these counts can add up to less than the
            // total member count. There is no ORDER BY, so the database decides the row order.
            mSQL.Append(" SELECT CM.CM_GENDER  AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_GENDER IS NOT NULL GROUP BY CM.CM_GENDER ");
            FirebirdSql.Data.FirebirdClient.FbConnection mDbConnect = null;
            var aa = dbConDataHelper.fGetSqlConnion();
            mDbConnect = (object)aa as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand mSqlComm = mDbConnect.CreateCommand();
            mSqlComm.CommandType = System.Data.CommandType.Text;
            mSqlComm.CommandText = mSQL.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mDbConnect, dbConDataHelper.databaseServerType);
                FirebirdSql.Data.FirebirdClient.FbTransaction mDbTran = mDbConnect.BeginTransaction();
                mSqlComm.Transaction = mDbTran;
                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = mSqlComm.ExecuteReader();
                    while (reader.Read())
                    {
                        System.Data.DataRow dr = argDts.NewRow();
                        dr["TOT_ACCOUNT"] = reader["TOT_ACCOUNT"];
                        dr["TOT_COUNT"] = reader["TOT_COUNT"];
                        argDts.Rows.Add(dr);
                    }
                    mDbTran.Commit();
                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (System.Exception ex)
                {
                    mDbTran.Rollback();
                    throw new System.Exception(ex.Message, ex);
                }
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (mSqlComm != null)
                {
                    mSqlComm.Dispose();
                    mSqlComm = null;
                }
                if (mDbConnect != null)
                {
                    if (mDbConnect.State != System.Data.ConnectionState.Closed)
                    {
                        mDbConnect.Close();
                    }
                    mDbConnect.Dispose();
                    mDbConnect = null;
                }
            }
            return mResultInt;
        }
        /// <summary>
        /// 연령대별 인원 가져오는 쿼리
        /// </summary>
        protected internal int mChrist_Gender_Get_AllAge(System.Data.DataTable argDts)
        {
            // The return value stays -1 on success; the ten age-bucket rows arrive in argDts.
            int mResultInt = -1;
            if (argDts == null)
            {
                throw new System.Exception("가져올 데이터가 부족합니다.");
            }
            System.Text.StringBuilder mSQL = new System.Text.StringBuilder();
            // Each UNION ALL branch is an aggregate without GROUP BY, so exactly ten rows come
            // back, in this order, with 0 for empty buckets. Age is the DATEDIFF year count plus
            // one. The buckets are [1,10) labelled under ten, then [10,20) through [80,90)
            // labelled by decade, then 90 and over. Example: a DATEDIFF of 9 gives 10, which lands
            // in the teens row, not the under-ten row.
            mSQL.Append(" SELECT  '10세미만' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 1 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 10) ) ");
            // CM_BIRTHDAYN >= 10000000 keeps only values of eight or more digits, read as
            // yyyymmdd: characters 1-4 are the year, 5-6 the month and 7-8 the day, joined with
            // dashes and cast to a date. Only members with a non-null gender are counted.
            mSQL.Append(" UNION ALL SELECT  '10대' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 10 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 20) ) ");
            mSQL.Append(" UNION ALL SELECT  '20대' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 20 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 30) ) ");
            mSQL.Append(" UNION ALL SELECT  '30대' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 30 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 40) ) ");
            mSQL.Append(" UNION ALL SELECT  '40대' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 40 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 50) ) ");
            mSQL.Append(" UNION ALL SELECT  '50대' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 50 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 60) ) ");
            mSQL.Append(" UNION ALL SELECT  '60대' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 60 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 70) ) ");
            mSQL.Append(" UNION ALL SELECT  '70대' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                      "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 70 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 80) ) ");
            mSQL.Append(" UNION ALL SELECT  '80대' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 80 AND (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1 < 90) ) ");
            // The last bucket has no upper bound. A computed age below 1 matches no bucket, so
            // such members, along with those lacking a gender or a long enough birthday, are
            // counted nowhere.
            mSQL.Append(" UNION ALL SELECT  '90세이상' AS TOT_ACCOUNT, COUNT(CM.CM_GENDER ) AS TOT_COUNT FROM CHRIST_MEMBER CM WHERE CM.CM_BIRTHDAYN >= 10000000 AND CM.CM_GENDER IS NOT NULL " +
                       "AND ( (DATEDIFF( YEAR, cast( (substring(CM.CM_BIRTHDAYN from 1 for 4) ||'-'|| substring(CM.CM_BIRTHDAYN from 5 for 2) ||'-'|| substring(CM.CM_BIRTHDAYN from 7 for 2)) as date), CURRENT_DATE )+1) >= 90 ) ");
            FirebirdSql.Data.FirebirdClient.FbConnection mDbConnect = null;
            var aa = dbConDataHelper.fGetSqlConnion();
            mDbConnect = (object)aa as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand mSqlComm = mDbConnect.CreateCommand();
            mSqlComm.CommandType = System.Data.CommandType.Text;
            mSqlComm.CommandText = mSQL.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(mDbConnect, dbConDataHelper.databaseServerType);
                FirebirdSql.Data.FirebirdClient.FbTransaction mDbTran = mDbConnect.BeginTransaction();
                mSqlComm.Transaction = mDbTran;
                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader reader = mSqlComm.ExecuteReader();
                    // New rows are appended after any existing ones, so calling this twice without
                    // clearing argDts gives twenty bucket rows.
                    while (reader.Read())
                    {
                        System.Data.DataRow dr = argDts.NewRow();
                        dr["TOT_ACCOUNT"] = reader["TOT_ACCOUNT"];
                        dr["TOT_COUNT"] = reader["TOT_COUNT"];
                        argDts.Rows.Add(dr);
                    }
                    mDbTran.Commit();
                    if (reader.IsClosed == false)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (System.Exception ex)
                {
                    // A birthday that fails the date cast in any branch makes the query throw and
                    // ends up here, so one bad value fails the whole statistic instead of being
                    // skipped.
                    mDbTran.Rollback();
                    throw new System.Exception(ex.Message, ex);
                }


            }
            catch (System.Exception ex)
            {
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (mSqlComm != null)
                {
                    mSqlComm.Dispose();
                    mSqlComm = null;
                }
                if (mDbConnect != null)
                {
                    if (mDbConnect.State != System.Data.ConnectionState.Closed)
                    {
                        mDbConnect.Close();
                    }
                    mDbConnect.Dispose();
                    mDbConnect = null;
                }
            }
            return mResultInt;
        }
        #endregion Methods
    }
}
