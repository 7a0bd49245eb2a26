/*
 * Reads and writes administrator accounts in the admin_member table of a Firebird database, and
 * joins each account to its christ_member record when listing them. Every data method takes the
 * same path: check its arguments, build a parameterized command on a connection taken from the
 * shared DbConnectorHelper, call CommUtility.fClose_mSystem_DbConnect, run the command inside its
 * own transaction, commit or roll back, then dispose the command and connection in finally. Inner
 * failures are rolled back and rethrown, and most outer catches wrap them in a new Exception that
 * puts a fixed prefix and a newline before the original message. Listing copies results into
 * caller-supplied DataTable or DataRow objects, which must already have every column named here,
 * including 99 permission flags.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.Library
{
    /// <summary>
    /// The class holds no state besides the connection helper, so every call below stands alone and
    /// starts and ends its own transaction.
    /// </summary>
    class DbCmdHelper_Manager
    {
        /// <summary>
        /// Source of the connection for every query in this class; each method asks it for a
        /// connection per call and disposes what it gets before returning.
        /// </summary>
        DbConnectorHelper dbConDataHelper;

        /// <summary>
        /// With a single helper, that helper serves as the data connection.
        /// </summary>
        public DbCmdHelper_Manager(DbConnectorHelper argSystemDbConHelper)
        {
            this.dbConDataHelper = argSystemDbConHelper;
        }
        /// <summary>
        /// Only the second helper is kept; argSystemDbConHelper is accepted but not stored.
        /// </summary>
        public DbCmdHelper_Manager(DbConnectorHelper argSystemDbConHelper, DbConnectorHelper argDataDbConHelper)
        {
            this.dbConDataHelper = argDataDbConHelper;
        }

        /// <summary>
        /// Replacing the helper through this property redirects every later call, because no method
        /// caches a connection between calls.
        /// </summary>
        protected internal DbConnectorHelper DbConDataHelper
        {
            get { return dbConDataHelper; }
            set { this.dbConDataHelper = value; }
        }

        /// <summary>
        /// Hands out the helper's connection as a plain IDbConnection; unlike the data methods,
        /// this does not dispose it, so the caller owns it.
        /// </summary>
        protected internal IDbConnection fCmsGetFbConnection() { return this.dbConDataHelper.fGetSqlConnion(); }

        /// <summary>
        /// Returns true when a row with the given id exists in admin_member, ignoring the deleted
        /// and used flags; throws when the id is missing.
        /// </summary>
        protected internal bool fManager_IsID_Select(String argAmID)
        {
            // Quotes are removed before the emptiness test, so an id made only of quotes and
            // spaces, such as " '' ", counts as missing and throws.
            if (argAmID == null || String.IsNullOrWhiteSpace(argAmID.Trim().Replace("'", ""))) { throw new Exception("관리자의 아이디가 입력되지 않았습니다."); }
            // The bound value is also trimmed with quotes stripped: "  ki'm " is searched as
            // "kim".
            argAmID = argAmID.Trim().Replace("'", "");

            StringBuilder sbCommSql = new StringBuilder();
            sbCommSql.Append(" SELECT AM_ID");
            sbCommSql.Append(" FROM ADMIN_MEMBER ");
            sbCommSql.Append(" WHERE AM_ID = @am_id");

            // If the helper returns a connection of another provider, the as-cast yields null and
            // CreateCommand throws a NullReferenceException before the try block, so no wrapping
            // or cleanup happens.
            FbConnection commSqlDbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand commSqlDbCmd = commSqlDbCon.CreateCommand();
            commSqlDbCmd.CommandType = CommandType.Text;
            commSqlDbCmd.CommandText = sbCommSql.ToString();
            commSqlDbCmd.Parameters.Add("@am_id", FbDbType.VarChar).Value = argAmID;

            Boolean isResult = false;
            try
            {
                // Runs before BeginTransaction, which needs an open connection at that point; the
                // server type from the helper is passed along with the connection.
                CommUtility.fClose_mSystem_DbConnect(commSqlDbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction fbTran = commSqlDbCon.BeginTransaction();
                commSqlDbCmd.Transaction = fbTran;
                try
                {
                    Object oVal = null;
                    // ExecuteScalar returns the first column of the first row, or null when no row
                    // matches, which is how a missing id becomes false.
                    oVal = commSqlDbCmd.ExecuteScalar();
                    fbTran.Commit();
                    // A found row whose AM_ID is blank also counts as not found, since the check
                    // looks at the returned text, not only at null.
                    if (oVal == null || String.IsNullOrWhiteSpace(oVal.ToString()))
                    {
                        isResult = false;
                    }
                    else
                    {
                        isResult = true;
                    }
                }
                catch (Exception exTrans)
                {
                    fbTran.Rollback();
                    // The rollback runs first, then the error is rethrown with the same message so
                    // the outer catch below can add its prefix.
                    throw new Exception(exTrans.Message, exTrans);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including a query error, reaches the caller with the fixed
                // prefix, a newline, then the inner message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Cleanup runs on success and failure alike; the state check avoids closing an
                // already closed connection before disposing it.
                if (commSqlDbCmd != null)
                {
                    commSqlDbCmd.Dispose();
                    commSqlDbCmd = null;
                }
                if (commSqlDbCon != null)
                {
                    if (commSqlDbCon.State != ConnectionState.Closed)
                    {
                        commSqlDbCon.Close();
                    }
                    commSqlDbCon.Dispose();
                    commSqlDbCon = null;
                }
            }

            return isResult;
        }


        /// <summary>
        /// Login check: succeeds only for an account that matches both id and password, is not
        /// marked deleted and is marked used.
        /// </summary>
        protected internal bool fManager_IsPwd_Select(String argAmID, String argPassword)
        {
            return fManager_IsPwd_Select(argAmID, argPassword, false, true);
        }

        /// <summary>
        /// Builds the password query and narrows it by the two optional flags: null adds no
        /// condition, true matches 1 and false matches 0. For example false and true append "and
        /// am_is_deleted = 0 and am_is_used = 1".
        /// </summary>
        bool fManager_IsPwd_Select(String argAmID, String argPassword, bool? argIsDeleted, bool? argIsUsed)
        {
            if (argAmID == null || String.IsNullOrWhiteSpace(argAmID.Trim().Replace("'", ""))) { throw new Exception("사용자의 아이디가 입력되지 않았습니다."); }
            // The password is checked only for null or empty, so a password of spaces passes
            // through and is compared as is.
            if (argPassword == null || String.IsNullOrEmpty(argPassword)) { throw new Exception("사용자의 암호가 입력되지 않았습니다."); }
            // Unlike the id check, only spaces are trimmed here; quotes stay in the bound id value
            // even though they were ignored when testing for emptiness.
            argAmID = argAmID.Trim();

            FbConnection commSqlDbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand commSqlDbCmd = commSqlDbCon.CreateCommand();
            commSqlDbCmd.CommandType = CommandType.Text;
            // Password comparison is an exact equality done by the database on the stored column
            // value.
            commSqlDbCmd.CommandText = " select am_id from admin_member where am_id = @am_id and am_pwd = @am_pwd ";
            commSqlDbCmd.Parameters.Add("@am_id", FbDbType.VarChar).Value = argAmID;
            commSqlDbCmd.Parameters.Add("@am_pwd", FbDbType.VarChar).Value = argPassword;

            // Conditions are appended after the parameters are bound; the text still uses the same
            // two parameters, so the order does not matter.
            if (argIsDeleted != null)
            {
                if (argIsDeleted == true)
                {
                    commSqlDbCmd.CommandText += " and am_is_deleted = 1 ";
                }
                else
                {
                    commSqlDbCmd.CommandText += " and am_is_deleted = 0 ";
                }
            }
            if (argIsUsed != null)
            {
                if (argIsUsed == true)
                {
                    commSqlDbCmd.CommandText += " and am_is_used = 1 ";
                }
                else
                {
                    commSqlDbCmd.CommandText += " and am_is_used = 0 ";
                }
            }

            Boolean isResult = false;
            try
            {
                CommUtility.fClose_mSystem_DbConnect(commSqlDbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction fbTran = commSqlDbCon.BeginTransaction();
                commSqlDbCmd.Transaction = fbTran;
                try
                {
                    Object oVal = null;
                    oVal = commSqlDbCmd.ExecuteScalar();
                    fbTran.Commit();
                    // Any row returned means id, password and flag conditions all matched; nothing
                    // else of the row is used.
                    if (oVal == null || String.IsNullOrWhiteSpace(oVal.ToString()))
                    {
                        isResult = false;
                    }
                    else
                    {
                        isResult = true;
                    }
                }
                catch (Exception exTrans)
                {
                    fbTran.Rollback();
                    throw new Exception(exTrans.Message, exTrans);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (commSqlDbCmd != null)
                {
                    commSqlDbCmd.Dispose();
                    commSqlDbCmd = null;
                }
                if (commSqlDbCon != null)
                {
                    if (commSqlDbCon.State != ConnectionState.Closed)
                    {
                        commSqlDbCon.Close();
                    }

                    commSqlDbCon.Dispose();
                    commSqlDbCon = null;
                }
            }

            return isResult;
        }


        /// <summary>
        /// Fills the table with one new row per account; a null id lists every account, oldest
        /// registration first.
        /// </summary>
        protected internal int fManager_Select(DataTable argTable_M, String arg_AdmID = null)
        {
            return fManager_Select(true, argTable_M, arg_AdmID, null);
        }
        /// <summary>
        /// Fills the one given row from the account with that id; the id is required by this
        /// overload's signature but may still be passed as null.
        /// </summary>
        protected internal int fManager_Select(DataRow argRow_M, String arg_AdmID)
        {
            return fManager_Select(false, null, arg_AdmID, argRow_M);
        }

        /// <summary>
        /// Shared body of both overloads: argIsMulti picks whether rows are appended to argTable_M
        /// or written into argRow_M, and only the matching argument is checked for null. Returns 1
        /// once reading finishes, even when no account matched, and otherwise throws.
        /// </summary>
        int fManager_Select(Boolean argIsMulti, DataTable argTable_M, String arg_AdmID, DataRow argRow_M)
        {
            if (argIsMulti == true)
            {
                if (argTable_M == null) { throw new Exception("데이터가 잘못되었습니다. 다시 시도하여 주세요[100]"); }
            }
            else
            {
                if (argRow_M == null) { throw new Exception("데이터가 잘못되었습니다. 다시 시도하여 주세요[106]"); }
            }

            int retValue = -1;
            StringBuilder sbCommSql = new StringBuilder();
            sbCommSql.Append(" select am.* ");
            sbCommSql.Append(" , cm.cm_code, cm.cm_name, cm.cm_tel_no, cm_hp_no_f, cm.cm_hp_no_m, cm.cm_hp_no_l, cm.cm_duty_txt, cm.cm_address, cm.cm_street ");
            sbCommSql.Append(" from admin_member am  ");
            // Left outer join keeps accounts with no linked member; their cm_ columns come back as
            // DBNull.
            sbCommSql.Append("     left outer join christ_member cm on (am.am_cm_seq = cm.cm_seq) ");

            // Without an id no WHERE clause is added, so in single-row mode every returned account
            // overwrites the same row and the last one by registration time remains.
            if (arg_AdmID != null)
            {
                sbCommSql.Append(" where am.am_id = @am_id ");
            }
            sbCommSql.Append(" order by am.am_register_datetime asc ");

            FbConnection commSqlDbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand commSqlDbCmd = commSqlDbCon.CreateCommand();
            commSqlDbCmd.CommandType = CommandType.Text;
            commSqlDbCmd.CommandText = sbCommSql.ToString();
            if (arg_AdmID != null)
            {
                commSqlDbCmd.Parameters.Add("@am_id", FbDbType.VarChar).Value = arg_AdmID.Trim().Replace("'", "");
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(commSqlDbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction fbTran = commSqlDbCon.BeginTransaction();
                commSqlDbCmd.Transaction = fbTran;
                try
                {
                    FbDataReader fRead = commSqlDbCmd.ExecuteReader();
                    // Each result row is copied by column name, so a missing column in the target
                    // row or reader throws and the whole call fails after rollback.
                    while (fRead.Read())
                    {
                        DataRow dr_MM;
                        // In single-row mode the same DataRow object is reused on every loop pass,
                        // so only the last read values survive.
                        if (argIsMulti == true)
                        {
                            dr_MM = argTable_M.NewRow();
                        }
                        else
                        {
                            dr_MM = argRow_M;
                        }

                        // The grid check column is reset to unchecked for every row loaded.
                        dr_MM["GRID_CHECKED"] = false;
                        dr_MM["AM_ID"] = fRead["AM_ID"];
                        dr_MM["AM_PWD"] = fRead["AM_PWD"];
                        dr_MM["AM_RE_PWD"] = fRead["AM_RE_PWD"];
                        dr_MM["AM_CM_SEQ"] = fRead["AM_CM_SEQ"];
                        dr_MM["AM_TEL"] = fRead["AM_TEL"];
                        dr_MM["CM_CODE"] = fRead["CM_CODE"];
                        dr_MM["CM_NAME"] = fRead["CM_NAME"];
                        dr_MM["CM_DUTY"] = fRead["CM_DUTY_TXT"];

                        String telNum = "";
                        // Joins the three mobile parts with dashes; DBNull converts to empty text,
                        // so "010", "1234" and "5678" give "010-1234-5678" while three empty parts
                        // give "--".
                        telNum = fRead["CM_HP_NO_F"].ToString() + "-" + fRead["CM_HP_NO_M"].ToString() + "-" + fRead["CM_HP_NO_L"].ToString();
                        // Three empty parts become empty text here, which then selects the
                        // landline fallback below.
                        if (telNum == "--") { telNum = ""; }
                        // Any mobile part present keeps the mobile number: "010", "" and "" give
                        // "010--", whose dash-free form "010" is not blank, so "010--" is stored.
                        if (String.IsNullOrWhiteSpace(telNum.Trim().Replace("-", "")))
                        {
                            dr_MM["CM_TEL"] = fRead["CM_TEL_NO"].ToString();
                        }
                        else
                        {
                            dr_MM["CM_TEL"] = telNum;
                        }

                        // The account's own phone wins; only when it is DBNull or empty is the
                        // member's landline copied in, which may itself be DBNull.
                        if (dr_MM["AM_TEL"] == DBNull.Value || String.IsNullOrEmpty(dr_MM["AM_TEL"].ToString()))
                        {
                            dr_MM["AM_TEL"] = fRead["CM_TEL_NO"];
                        }

                        // Address and street are joined with one space even when either is
                        // missing; both missing yields a single space.
                        dr_MM["CM_ADDRESS"] = fRead["CM_ADDRESS"].ToString() + " " + fRead["CM_STREET"].ToString();
                        dr_MM["AM_COMMENT"] = fRead["AM_COMMENT"];

                        dr_MM["AM_GROUP"] = fRead["AM_GROUP"];
                        dr_MM["AM_LEVEL"] = fRead["AM_LEVEL"];
                        dr_MM["AM_SORT_NO"] = fRead["AM_SORT_NO"];
                        dr_MM["AM_REGISTER_DATETIME"] = fRead["AM_REGISTER_DATETIME"];
                        dr_MM["AM_MODY_DATETIME"] = fRead["AM_MODY_DATETIME"];

                        dr_MM["AM_IS_DELETED"] = fRead["AM_IS_DELETED"];
                        dr_MM["AM_IS_SYSTEM"] = fRead["AM_IS_SYSTEM"];
                        dr_MM["AM_IS_USED"] = fRead["AM_IS_USED"];

                        // A NULL permission column becomes false, so the caller's row never
                        // receives DBNull for a flag; a stored value is copied unchanged.
                        dr_MM["AM_P100"] = fRead["AM_P100"] == DBNull.Value ? false : fRead["AM_P100"];
                        dr_MM["AM_P200"] = fRead["AM_P200"] == DBNull.Value ? false : fRead["AM_P200"];
                        dr_MM["AM_P300"] = fRead["AM_P300"] == DBNull.Value ? false : fRead["AM_P300"];
                        dr_MM["AM_P400"] = fRead["AM_P400"] == DBNull.Value ? false : fRead["AM_P400"];
                        dr_MM["AM_P500"] = fRead["AM_P500"] == DBNull.Value ? false : fRead["AM_P500"];
                        dr_MM["AM_P600"] = fRead["AM_P600"] == DBNull.Value ? false : fRead["AM_P600"];
                        dr_MM["AM_P700"] = fRead["AM_P700"] == DBNull.Value ? false : fRead["AM_P700"];
                        dr_MM["AM_P800"] = fRead["AM_P800"] == DBNull.Value ? false : fRead["AM_P800"];
                        dr_MM["AM_P900"] = fRead["AM_P900"] == DBNull.Value ? false : fRead["AM_P900"];

                        dr_MM["AM_P101"] = fRead["AM_P101"] == DBNull.Value ? false : fRead["AM_P101"];
                        dr_MM["AM_P102"] = fRead["AM_P102"] == DBNull.Value ? false : fRead["AM_P102"];
                        dr_MM["AM_P103"] = fRead["AM_P103"] == DBNull.Value ? false : fRead["AM_P103"];
                        dr_MM["AM_P104"] = fRead["AM_P104"] == DBNull.Value ? false : fRead["AM_P104"];
                        dr_MM["AM_P105"] = fRead["AM_P105"] == DBNull.Value ? false : fRead["AM_P105"];
                        dr_MM["AM_P106"] = fRead["AM_P106"] == DBNull.Value ? false : fRead["AM_P106"];
                        dr_MM["AM_P107"] = fRead["AM_P107"] == DBNull.Value ? false : fRead["AM_P107"];
                        dr_MM["AM_P108"] = fRead["AM_P108"] == DBNull.Value ? false : fRead["AM_P108"];
                        dr_MM["AM_P109"] = fRead["AM_P109"] == DBNull.Value ? false : fRead["AM_P109"];
                        dr_MM["AM_P110"] = fRead["AM_P110"] == DBNull.Value ? false : fRead["AM_P110"];

                        dr_MM["AM_P201"] = fRead["AM_P201"] == DBNull.Value ? false : fRead["AM_P201"];
                        dr_MM["AM_P202"] = fRead["AM_P202"] == DBNull.Value ? false : fRead["AM_P202"];
                        dr_MM["AM_P203"] = fRead["AM_P203"] == DBNull.Value ? false : fRead["AM_P203"];
                        dr_MM["AM_P204"] = fRead["AM_P204"] == DBNull.Value ? false : fRead["AM_P204"];
                        dr_MM["AM_P205"] = fRead["AM_P205"] == DBNull.Value ? false : fRead["AM_P205"];
                        dr_MM["AM_P206"] = fRead["AM_P206"] == DBNull.Value ? false : fRead["AM_P206"];
                        dr_MM["AM_P207"] = fRead["AM_P207"] == DBNull.Value ? false : fRead["AM_P207"];
                        dr_MM["AM_P208"] = fRead["AM_P208"] == DBNull.Value ? false : fRead["AM_P208"];
                        dr_MM["AM_P209"] = fRead["AM_P209"] == DBNull.Value ? false : fRead["AM_P209"];
                        dr_MM["AM_P210"] = fRead["AM_P210"] == DBNull.Value ? false : fRead["AM_P210"];

                        dr_MM["AM_P301"] = fRead["AM_P301"] == DBNull.Value ? false : fRead["AM_P301"];
                        dr_MM["AM_P302"] = fRead["AM_P302"] == DBNull.Value ? false : fRead["AM_P302"];
                        dr_MM["AM_P303"] = fRead["AM_P303"] == DBNull.Value ? false : fRead["AM_P303"];
                        dr_MM["AM_P304"] = fRead["AM_P304"] == DBNull.Value ? false : fRead["AM_P304"];
                        dr_MM["AM_P305"] = fRead["AM_P305"] == DBNull.Value ? false : fRead["AM_P305"];
                        dr_MM["AM_P306"] = fRead["AM_P306"] == DBNull.Value ? false : fRead["AM_P306"];
                        dr_MM["AM_P307"] = fRead["AM_P307"] == DBNull.Value ? false : fRead["AM_P307"];
                        dr_MM["AM_P308"] = fRead["AM_P308"] == DBNull.Value ? false : fRead["AM_P308"];
                        dr_MM["AM_P309"] = fRead["AM_P309"] == DBNull.Value ? false : fRead["AM_P309"];
                        dr_MM["AM_P310"] = fRead["AM_P310"] == DBNull.Value ? false : fRead["AM_P310"];

                        dr_MM["AM_P401"] = fRead["AM_P401"] == DBNull.Value ? false : fRead["AM_P401"];
                        dr_MM["AM_P402"] = fRead["AM_P402"] == DBNull.Value ? false : fRead["AM_P402"];
                        dr_MM["AM_P403"] = fRead["AM_P403"] == DBNull.Value ? false : fRead["AM_P403"];
                        dr_MM["AM_P404"] = fRead["AM_P404"] == DBNull.Value ? false : fRead["AM_P404"];
                        dr_MM["AM_P405"] = fRead["AM_P405"] == DBNull.Value ? false : fRead["AM_P405"];
                        dr_MM["AM_P406"] = fRead["AM_P406"] == DBNull.Value ? false : fRead["AM_P406"];
                        dr_MM["AM_P407"] = fRead["AM_P407"] == DBNull.Value ? false : fRead["AM_P407"];
                        dr_MM["AM_P408"] = fRead["AM_P408"] == DBNull.Value ? false : fRead["AM_P408"];
                        dr_MM["AM_P409"] = fRead["AM_P409"] == DBNull.Value ? false : fRead["AM_P409"];
                        dr_MM["AM_P410"] = fRead["AM_P410"] == DBNull.Value ? false : fRead["AM_P410"];

                        dr_MM["AM_P501"] = fRead["AM_P501"] == DBNull.Value ? false : fRead["AM_P501"];
                        dr_MM["AM_P502"] = fRead["AM_P502"] == DBNull.Value ? false : fRead["AM_P502"];
                        dr_MM["AM_P503"] = fRead["AM_P503"] == DBNull.Value ? false : fRead["AM_P503"];
                        dr_MM["AM_P504"] = fRead["AM_P504"] == DBNull.Value ? false : fRead["AM_P504"];
                        dr_MM["AM_P505"] = fRead["AM_P505"] == DBNull.Value ? false : fRead["AM_P505"];
                        dr_MM["AM_P506"] = fRead["AM_P506"] == DBNull.Value ? false : fRead["AM_P506"];
                        dr_MM["AM_P507"] = fRead["AM_P507"] == DBNull.Value ? false : fRead["AM_P507"];
                        dr_MM["AM_P508"] = fRead["AM_P508"] == DBNull.Value ? false : fRead["AM_P508"];
                        dr_MM["AM_P509"] = fRead["AM_P509"] == DBNull.Value ? false : fRead["AM_P509"];
                        dr_MM["AM_P510"] = fRead["AM_P510"] == DBNull.Value ? false : fRead["AM_P510"];

                        dr_MM["AM_P601"] = fRead["AM_P601"] == DBNull.Value ? false : fRead["AM_P601"];
                        dr_MM["AM_P602"] = fRead["AM_P602"] == DBNull.Value ? false : fRead["AM_P602"];
                        dr_MM["AM_P603"] = fRead["AM_P603"] == DBNull.Value ? false : fRead["AM_P603"];
                        dr_MM["AM_P604"] = fRead["AM_P604"] == DBNull.Value ? false : fRead["AM_P604"];
                        dr_MM["AM_P605"] = fRead["AM_P605"] == DBNull.Value ? false : fRead["AM_P605"];
                        dr_MM["AM_P606"] = fRead["AM_P606"] == DBNull.Value ? false : fRead["AM_P606"];
                        dr_MM["AM_P607"] = fRead["AM_P607"] == DBNull.Value ? false : fRead["AM_P607"];
                        dr_MM["AM_P608"] = fRead["AM_P608"] == DBNull.Value ? false : fRead["AM_P608"];
                        dr_MM["AM_P609"] = fRead["AM_P609"] == DBNull.Value ? false : fRead["AM_P609"];
                        dr_MM["AM_P610"] = fRead["AM_P610"] == DBNull.Value ? false : fRead["AM_P610"];

                        dr_MM["AM_P701"] = fRead["AM_P701"] == DBNull.Value ? false : fRead["AM_P701"];
                        dr_MM["AM_P702"] = fRead["AM_P702"] == DBNull.Value ? false : fRead["AM_P702"];
                        dr_MM["AM_P703"] = fRead["AM_P703"] == DBNull.Value ? false : fRead["AM_P703"];
                        dr_MM["AM_P704"] = fRead["AM_P704"] == DBNull.Value ? false : fRead["AM_P704"];
                        dr_MM["AM_P705"] = fRead["AM_P705"] == DBNull.Value ? false : fRead["AM_P705"];
                        dr_MM["AM_P706"] = fRead["AM_P706"] == DBNull.Value ? false : fRead["AM_P706"];
                        dr_MM["AM_P707"] = fRead["AM_P707"] == DBNull.Value ? false : fRead["AM_P707"];
                        dr_MM["AM_P708"] = fRead["AM_P708"] == DBNull.Value ? false : fRead["AM_P708"];
                        dr_MM["AM_P709"] = fRead["AM_P709"] == DBNull.Value ? false : fRead["AM_P709"];
                        dr_MM["AM_P710"] = fRead["AM_P710"] == DBNull.Value ? false : fRead["AM_P710"];

                        dr_MM["AM_P801"] = fRead["AM_P801"] == DBNull.Value ? false : fRead["AM_P801"];
                        dr_MM["AM_P802"] = fRead["AM_P802"] == DBNull.Value ? false : fRead["AM_P802"];
                        dr_MM["AM_P803"] = fRead["AM_P803"] == DBNull.Value ? false : fRead["AM_P803"];
                        dr_MM["AM_P804"] = fRead["AM_P804"] == DBNull.Value ? false : fRead["AM_P804"];
                        dr_MM["AM_P805"] = fRead["AM_P805"] == DBNull.Value ? false : fRead["AM_P805"];
                        dr_MM["AM_P806"] = fRead["AM_P806"] == DBNull.Value ? false : fRead["AM_P806"];
                        dr_MM["AM_P807"] = fRead["AM_P807"] == DBNull.Value ? false : fRead["AM_P807"];
                        dr_MM["AM_P808"] = fRead["AM_P808"] == DBNull.Value ? false : fRead["AM_P808"];
                        dr_MM["AM_P809"] = fRead["AM_P809"] == DBNull.Value ? false : fRead["AM_P809"];
                        dr_MM["AM_P810"] = fRead["AM_P810"] == DBNull.Value ? false : fRead["AM_P810"];


                        dr_MM["AM_P901"] = fRead["AM_P901"] == DBNull.Value ? false : fRead["AM_P901"];
                        dr_MM["AM_P902"] = fRead["AM_P902"] == DBNull.Value ? false : fRead["AM_P902"];
                        dr_MM["AM_P903"] = fRead["AM_P903"] == DBNull.Value ? false : fRead["AM_P903"];
                        dr_MM["AM_P904"] = fRead["AM_P904"] == DBNull.Value ? false : fRead["AM_P904"];
                        dr_MM["AM_P905"] = fRead["AM_P905"] == DBNull.Value ? false : fRead["AM_P905"];
                        dr_MM["AM_P906"] = fRead["AM_P906"] == DBNull.Value ? false : fRead["AM_P906"];
                        dr_MM["AM_P907"] = fRead["AM_P907"] == DBNull.Value ? false : fRead["AM_P907"];
                        dr_MM["AM_P908"] = fRead["AM_P908"] == DBNull.Value ? false : fRead["AM_P908"];
                        dr_MM["AM_P909"] = fRead["AM_P909"] == DBNull.Value ? false : fRead["AM_P909"];
                        dr_MM["AM_P910"] = fRead["AM_P910"] == DBNull.Value ? false : fRead["AM_P910"];

                        // Only new rows need adding; the single-row target already belongs to
                        // whatever table the caller created it from.
                        if (argIsMulti == true)
                        {
                            argTable_M.Rows.Add(dr_MM);
                        }
                    }
                    // Commit happens while the reader is still open; the transaction only covers
                    // this read.
                    fbTran.Commit();

                    // Success is reported regardless of how many rows were read.
                    retValue = 1;
                    if (!fRead.IsClosed)
                    {
                        fRead.Close();
                        fRead.Dispose();
                        fRead = null;
                    }
                }
                catch (Exception exTrans)
                {
                    fbTran.Rollback();
                    // Rethrows the same exception object after rollback; the outer catch then
                    // wraps it with the prefixed message.
                    throw exTrans;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Disposes command and connection without null or state checks, since both were
                // created before the try block.
                commSqlDbCmd.Dispose();
                commSqlDbCmd = null;

                commSqlDbCon.Close();
                commSqlDbCon.Dispose();
                commSqlDbCon = null;
            }

            return retValue;
        }

        /// <summary>
        /// Adds one account row after checking inside the same transaction that the id is not
        /// taken; returns 1 on success and throws otherwise.
        /// </summary>
        protected internal int fManager_Insert(DataRow argDrManager)
        {
            if (argDrManager == null) { throw new Exception("데이터가 잘못되었습니다. 다시 시도하여 주세요[523]"); }

            String comId = "";
            String comPwd = "";
            String comRePwd = "";
            // Only the id is trimmed; passwords are stored exactly as given, and AM_RE_PWD may be
            // empty.
            comId = argDrManager["AM_ID"].ToString().Trim();
            comPwd = argDrManager["AM_PWD"].ToString();
            comRePwd = argDrManager["AM_RE_PWD"].ToString();


            // A password of only spaces is rejected here, unlike in the login check.
            if (String.IsNullOrWhiteSpace(comId) || String.IsNullOrWhiteSpace(comPwd)) { throw new Exception("아이디 또는 비밀번호가 없습니다.[535]"); }

            FbConnection commSqlDbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand commSqlDbCmdBase = commSqlDbCon.CreateCommand();
            commSqlDbCmdBase.CommandType = CommandType.Text;

            // Two commands share the connection: commSqlDbCmdBase checks for an existing id and
            // commSqlDbCmdInt inserts, both bound to one transaction below.
            FbCommand commSqlDbCmdInt = commSqlDbCon.CreateCommand();
            commSqlDbCmdInt.CommandType = CommandType.Text;

            commSqlDbCmdBase.CommandText = " select am_id from admin_member where am_id = @am_id ";
            commSqlDbCmdBase.Parameters.Add("@am_id", FbDbType.VarChar).Value = comId;

            // Column names and parameter placeholders are built in step so position N in sbKey
            // always pairs with position N in sbVal.
            StringBuilder sbKey = new StringBuilder();
            StringBuilder sbVal = new StringBuilder();

            sbKey.Append("am_id");
            sbVal.Append("@am_id");
            commSqlDbCmdInt.Parameters.Add("@am_id", FbDbType.VarChar).Value = comId;

            sbKey.Append(", am_pwd");
            sbVal.Append(", @am_pwd");
            commSqlDbCmdInt.Parameters.Add("@am_pwd", FbDbType.VarChar).Value = comPwd;

            sbKey.Append(", am_re_pwd");
            sbVal.Append(", @am_re_pwd");
            commSqlDbCmdInt.Parameters.Add("@am_re_pwd", FbDbType.VarChar).Value = comRePwd;

            sbKey.Append(", am_tel");
            sbVal.Append(", @am_tel");
            // Values from the row are bound as they are, so DBNull in the row becomes NULL in the
            // table.
            commSqlDbCmdInt.Parameters.Add("@am_tel", FbDbType.VarChar).Value = argDrManager["AM_TEL"];

            sbKey.Append(", am_comment");
            sbVal.Append(", @am_comment");
            commSqlDbCmdInt.Parameters.Add("@am_comment", FbDbType.VarChar).Value = argDrManager["AM_COMMENT"];


            sbKey.Append(", am_cm_seq");
            sbVal.Append(", @am_cm_seq");
            commSqlDbCmdInt.Parameters.Add("@am_cm_seq", FbDbType.BigInt).Value = argDrManager["AM_CM_SEQ"];

            sbKey.Append(", am_group");
            sbVal.Append(", @am_group");
            commSqlDbCmdInt.Parameters.Add("@am_group", FbDbType.VarChar).Value = argDrManager["AM_GROUP"];

            sbKey.Append(", am_level");
            sbVal.Append(", @am_level");
            commSqlDbCmdInt.Parameters.Add("@am_level", FbDbType.Integer).Value = argDrManager["AM_LEVEL"];

            sbKey.Append(", am_sort_no");
            sbVal.Append(", @am_sort_no");
            commSqlDbCmdInt.Parameters.Add("@am_sort_no", FbDbType.Integer).Value = argDrManager["AM_SORT_NO"];

            // Audit and status columns take fixed values in SQL: registration time now, no
            // modification time, not deleted, not system, and used.
            sbKey.Append(", am_register_datetime, am_mody_datetime,  am_is_deleted, am_is_system, am_is_used ");
            sbVal.Append(", current_timestamp(3), null, 0, 0, 1 ");


            // Outer loop covers groups 1 through 9, adding the group column such as am_p300 first.
            for (int i = 1; i < 10; i++)
            {
                sbKey.Append(String.Format(", am_p{0}00", i.ToString()));
                sbVal.Append(String.Format(", @am_p{0}00", i.ToString()));
                commSqlDbCmdInt.Parameters.Add(String.Format("@am_p{0}00", i.ToString()), FbDbType.Boolean).Value = argDrManager[String.Format("AM_P{0}00", i.ToString())];

                // Inner loop adds ten columns per group with a two-digit suffix: i = 3, j = 7
                // gives am_p307 and j = 10 gives am_p310. With 9 groups of 1 plus 10 columns this
                // binds 99 Boolean flags, matching the flags read when listing.
                for (int j = 1; j < 11; j++)
                {
                    sbKey.Append(String.Format(", am_p{0}{1}", i.ToString(), j.ToString().PadLeft(2, '0')));
                    sbVal.Append(String.Format(", @am_p{0}{1}", i.ToString(), j.ToString().PadLeft(2, '0')));
                    commSqlDbCmdInt.Parameters.Add(String.Format("@am_p{0}{1}", i.ToString(), j.ToString().PadLeft(2, '0')), FbDbType.Boolean).Value = argDrManager[String.Format("AM_P{0}{1}", i.ToString(), j.ToString().PadLeft(2, '0'))];
                }
            }

            // Column names come only from fixed text and loop counters; every row value goes
            // through a parameter.
            commSqlDbCmdInt.CommandText = String.Format(" insert into admin_member ({0}) values ({1}) ", sbKey.ToString(), sbVal.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(commSqlDbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction fbTran = commSqlDbCon.BeginTransaction();
                commSqlDbCmdBase.Transaction = fbTran;
                commSqlDbCmdInt.Transaction = fbTran;
                try
                {
                    // Any non-empty returned id means the account exists, and the thrown error
                    // goes through the inner catch so the transaction is rolled back.
                    Object objCnt = commSqlDbCmdBase.ExecuteScalar();
                    if (objCnt != null && !String.IsNullOrEmpty(objCnt.ToString()))
                    {
                        throw new Exception("이미 등록된 아이디 입니다. 다른 아이디를 사용하여 주세요.");
                    }
                    // The insert runs only after the duplicate check passed in the same
                    // transaction.
                    commSqlDbCmdInt.ExecuteNonQuery();
                    fbTran.Commit();
                }
                catch (Exception exTrans)
                {
                    fbTran.Rollback();
                    throw exTrans;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, errors are rethrown without the prefix, so the
                // duplicate-id message reaches the caller as written.
                throw ex;
            }
            finally
            {
                commSqlDbCmdBase.Dispose();
                commSqlDbCmdBase = null;
                commSqlDbCmdInt.Dispose();
                commSqlDbCmdInt = null;

                commSqlDbCon.Close();
                commSqlDbCon.Dispose();
                commSqlDbCon = null;
            }

            // Reaching this line means the insert committed; failures never return a value.
            return 1;
        }


        /// <summary>
        /// Overwrites an existing account's password, contact, link, group, level, sort order and
        /// all 99 permission flags by id, and stamps the modification time. Returns true after
        /// commit, including when no row had that id, since the affected count is not checked.
        /// </summary>
        protected internal bool fManager_Update(DataRow argDrManager)
        {
            if (argDrManager == null) { throw new Exception("데이터가 잘못되었습니다. 다시 시도하여 주세요[1200]"); }

            String comId = "";
            String comPwd = "";
            String comRePwd = "";
            comId = argDrManager["AM_ID"].ToString().Trim();
            comPwd = argDrManager["AM_PWD"].ToString();
            comRePwd = argDrManager["AM_RE_PWD"].ToString();


            // Id and password must both be present, so every update also rewrites the password
            // with the row's current value.
            if (String.IsNullOrWhiteSpace(comId) || String.IsNullOrWhiteSpace(comPwd)) { throw new Exception("아이디 또는 비밀번호가 없습니다.[735]"); }

            FbConnection commSqlDbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand commSqlDbCmd = commSqlDbCon.CreateCommand();
            commSqlDbCmd.CommandType = CommandType.Text;

            String whereQuery = "";
            StringBuilder sbUpData = new StringBuilder();

            // The filter starts with "and" because the final text places it after "where 1=1".
            whereQuery = " and ( am_id = @am_id ) ";
            commSqlDbCmd.Parameters.Add("@am_id", FbDbType.VarChar).Value = comId;

            sbUpData.Append("am_pwd = @am_pwd");
            commSqlDbCmd.Parameters.Add("@am_pwd", FbDbType.VarChar).Value = comPwd;

            sbUpData.Append(", am_re_pwd = @am_re_pwd");
            commSqlDbCmd.Parameters.Add("@am_re_pwd", FbDbType.VarChar).Value = comRePwd;

            sbUpData.Append(", am_tel = @am_tel");
            commSqlDbCmd.Parameters.Add("@am_tel", FbDbType.VarChar).Value = argDrManager["AM_TEL"];

            sbUpData.Append(", am_comment = @am_comment");
            commSqlDbCmd.Parameters.Add("@am_comment", FbDbType.VarChar).Value = argDrManager["AM_COMMENT"];

            sbUpData.Append(", am_cm_seq = @am_cm_seq");
            commSqlDbCmd.Parameters.Add("@am_cm_seq", FbDbType.BigInt).Value = argDrManager["AM_CM_SEQ"];

            sbUpData.Append(", am_group = @am_group");
            commSqlDbCmd.Parameters.Add("@am_group", FbDbType.VarChar).Value = argDrManager["AM_GROUP"];

            sbUpData.Append(", am_level = @am_level");
            commSqlDbCmd.Parameters.Add("@am_level", FbDbType.Integer).Value = argDrManager["AM_LEVEL"];

            sbUpData.Append(", am_sort_no = @am_sort_no");
            commSqlDbCmd.Parameters.Add("@am_sort_no", FbDbType.Integer).Value = argDrManager["AM_SORT_NO"];

            // The modification time is set by the database, not taken from the row.
            sbUpData.Append(", am_mody_datetime = current_timestamp(3) ");

            for (int i = 1; i < 10; i++)
            {
                sbUpData.Append(String.Format(", am_p{0}00 = @am_p{0}00", i.ToString()));
                // Row columns are looked up in lowercase here; DataRow lookup by name falls back
                // to a case-insensitive match, so columns named AM_P100 and so on still resolve
                // when no exact-case name exists.
                commSqlDbCmd.Parameters.Add(String.Format("@am_p{0}00", i.ToString()), FbDbType.Boolean).Value = argDrManager[String.Format("am_p{0}00", i.ToString())];

                for (int j = 1; j < 11; j++)
                {
                    // Uses the same group and two-digit naming as the insert, so am_p910 is the
                    // last column set.
                    sbUpData.Append(String.Format(", am_p{0}{1} = @am_p{0}{1}", i.ToString(), j.ToString().PadLeft(2, '0')));
                    commSqlDbCmd.Parameters.Add(String.Format("@am_p{0}{1}", i.ToString(), j.ToString().PadLeft(2, '0')), FbDbType.Boolean).Value = argDrManager[String.Format("am_p{0}{1}", i.ToString(), j.ToString().PadLeft(2, '0'))];
                }
            }

            // For example the final text reads "update admin_member set am_pwd = @am_pwd, ...
            // where 1=1  and ( am_id = @am_id ) ".
            commSqlDbCmd.CommandText = String.Format(" update admin_member set {0} where 1=1 {1} ", sbUpData.ToString(), whereQuery);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(commSqlDbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction fbTran = commSqlDbCon.BeginTransaction();
                commSqlDbCmd.Transaction = fbTran;

                try
                {
                    commSqlDbCmd.ExecuteNonQuery();
                    fbTran.Commit();
                }
                catch (Exception exTrans)
                {
                    fbTran.Rollback();
                    throw new Exception(exTrans.Message, exTrans);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                commSqlDbCmd.Dispose();
                commSqlDbCmd = null;

                if (commSqlDbCon != null)
                {
                    if (commSqlDbCon.State != ConnectionState.Closed)
                    {
                        commSqlDbCon.Close();
                    }
                    commSqlDbCon.Dispose();
                    commSqlDbCon = null;
                }
            }

            return true;
        }

        protected internal int fManager_UsedUpdate(String argAdmID, bool argIsUsed)
        {
            // Turns an account on or off by writing am_is_used; returns 1 after commit even when
            // no row matched.
            if (argAdmID == null || String.IsNullOrWhiteSpace(argAdmID.Trim().Replace("'", ""))) { throw new Exception("삭제할 관리자의 아이디가 없습니다."); }
            // The bound id is trimmed with quotes stripped, the same as in the existence check, so
            // both look up the same stored id.
            argAdmID = argAdmID.Trim().Replace("'", "");

            int retValue = -1;

            FbConnection commSqlDbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand commSqlDbCmd = commSqlDbCon.CreateCommand();
            commSqlDbCmd.CommandType = CommandType.Text;
            commSqlDbCmd.CommandText = " update admin_member set am_is_used = @am_is_used where (am_id = @am_id) ";
            commSqlDbCmd.Parameters.Add("@am_id", FbDbType.VarChar).Value = argAdmID;
            // The bool is bound as a Firebird Boolean; a disabled account then fails the login
            // check, which requires am_is_used = 1.
            commSqlDbCmd.Parameters.Add("@am_is_used", FbDbType.Boolean).Value = argIsUsed;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(commSqlDbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction fbTran = commSqlDbCon.BeginTransaction();

                commSqlDbCmd.Transaction = fbTran;
                try
                {
                    commSqlDbCmd.ExecuteNonQuery();
                    fbTran.Commit();
                    retValue = 1;
                }
                catch (Exception exTrans)
                {
                    fbTran.Rollback();
                    throw new Exception(exTrans.Message, exTrans);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (commSqlDbCmd != null)
                {
                    commSqlDbCmd.Dispose();
                    commSqlDbCmd = null;
                }
                if (commSqlDbCon != null)
                {
                    if (commSqlDbCon.State != ConnectionState.Closed)
                    {
                        commSqlDbCon.Close();
                    }
                    commSqlDbCon.Dispose();
                    commSqlDbCon = null;
                }
            }

            return retValue;
        }

        /// <summary>
        /// With argIsRealDelete false the row is only flagged deleted and stays listed; with true
        /// the row is removed. Returns 1 after commit whether or not a row matched.
        /// </summary>
        protected internal int fManager_DeletedUpdate(String argAdmID, bool argIsRealDelete)
        {
            if (argAdmID == null || String.IsNullOrWhiteSpace(argAdmID.Trim().Replace("'", ""))) { throw new Exception("삭제할 관리자의 아이디가 없습니다."); }
            // Only spaces are trimmed here, so quotes in the id are kept, unlike
            // fManager_UsedUpdate.
            argAdmID = argAdmID.Trim();

            int retValue = -1;

            FbConnection commSqlDbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand commSqlDbCmd = commSqlDbCon.CreateCommand();
            commSqlDbCmd.CommandType = CommandType.Text;
            if (argIsRealDelete == false)
            {
                // A flagged row no longer passes the login check, which requires am_is_deleted =
                // 0, but fManager_IsID_Select still finds it, so its id cannot be inserted again.
                commSqlDbCmd.CommandText = " update admin_member set am_is_deleted = 1 where (am_id = @am_id) ";
            }
            else
            {
                // A removed row frees its id for a later insert.
                commSqlDbCmd.CommandText = "  delete from admin_member where (am_id = @am_id) ";
            }
            commSqlDbCmd.Parameters.Add("@am_id", FbDbType.VarChar).Value = argAdmID;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(commSqlDbCon, this.dbConDataHelper.databaseServerType);
                FbTransaction fbTran = commSqlDbCon.BeginTransaction();
                commSqlDbCmd.Transaction = fbTran;
                try
                {
                    commSqlDbCmd.ExecuteNonQuery();
                    fbTran.Commit();
                    retValue = 1;
                }
                catch (Exception exTrans)
                {
                    fbTran.Rollback();
                    throw new Exception(exTrans.Message, exTrans);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (commSqlDbCmd != null)
                {
                    commSqlDbCmd.Dispose();
                    commSqlDbCmd = null;
                }
                if (commSqlDbCon != null)
                {
                    if (commSqlDbCon.State != ConnectionState.Closed)
                    {
                        commSqlDbCon.Close();
                    }
                    commSqlDbCon.Dispose();
                    commSqlDbCon = null;
                }
            }

            return retValue;
        }
    }
}
