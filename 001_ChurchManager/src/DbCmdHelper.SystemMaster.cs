/*
 * Reads and writes the single settings row of CUSTOMER_MEMBER_SYSTEM (the row with CSS_SEQ = 0),
 * reads and sets its stored version string, supplies a fixed list of levels from 10 down to 1, and
 * checks whether a member code is already in use in CHRIST_MEMBER. Every method that touches the
 * database follows the same sequence: take a connection from dbConDataHelper, build an FbCommand,
 * pass the connection to CommUtility.fClose_mSystem_DbConnect, begin a transaction, execute, then
 * commit or roll back. The command and connection are disposed in finally. Errors are rethrown
 * after rollback and wrapped a second time with a fixed database-settings message, so callers see
 * that prefix on every database failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;



namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        
        /// <summary>
        /// Writes only the settings columns whose arguments are non-null to the CSS_SEQ = 0 row,
        /// and mirrors the same values into argRow. For each argument, null leaves the column out.
        /// Blank text or DBNull resets the column to 0 or ''. Any other value is written. Returns
        /// the number of rows the UPDATE changed. If the update fails, the row edits are cancelled.
        /// </summary>
        protected internal int mSystem_Master_Update(DataRow argRow, int argSeq, object argAutoBackup, object argAutoBackupUrl, object argBackup_FLAG, object argBackup_EXT, object argBackup_TYPE, object argSystem_Version)
        {
            // argRow must be supplied because every written value is also copied into it.
            if (argRow == null) { throw new Exception("수정데이터가 잘못되었습니다."); }
            
            // Opens an edit on the row so that the value changes below can be accepted after
            // commit or undone by CancelEdit if the database step fails.
            argRow.BeginEdit();
            string sqlText = " UPDATE CUSTOMER_MEMBER_SYSTEM SET  ";
            StringBuilder sbUpdate = new StringBuilder();
            StringBuilder sbWhr = new StringBuilder();
            // Separator before each SET item: a space for the first one, then a comma. For
            // example, AutoBackup true, Url null and Flag false produce " CSS_AUTO_BACKUP = 1,
            // CSS_BACKUP_FLAG = 0".
            string innerHeadAddsign = " ";
            Dictionary<string, object> updateParams = new Dictionary<string, object>();
                        
            // The target row is fixed at CSS_SEQ = 0, whatever argSeq holds.
            sbWhr.Append(string.Format(" WHERE ( CSS_SEQ = 0 ) "));

            // A null argument means "do not touch this column". Neither the SQL nor argRow changes
            // for it.
            if (argAutoBackup != null)
            {
                // DBNull.ToString() returns an empty string, so DBNull is already caught by the
                // whitespace test. Blank input is stored as 0 / false.
                if (string.IsNullOrWhiteSpace(argAutoBackup.ToString()) || argAutoBackup == DBNull.Value)
                {
                    sbUpdate.Append(string.Format("{0}CSS_AUTO_BACKUP = 0", innerHeadAddsign)); innerHeadAddsign = ", ";
                    argRow["CSS_AUTO_BACKUP"] = false;
                }
                else
                {
                    // Any non-blank value here must be a boxed bool. A string such as "true" would
                    // throw InvalidCastException at this cast, before any database work starts.
                    if ((Boolean)argAutoBackup)
                    {
                        sbUpdate.Append(string.Format("{0}CSS_AUTO_BACKUP = 1", innerHeadAddsign)); innerHeadAddsign = ", ";
                        argRow["CSS_AUTO_BACKUP"] = true;
                    }
                    else
                    {
                        sbUpdate.Append(string.Format("{0}CSS_AUTO_BACKUP = 0", innerHeadAddsign)); innerHeadAddsign = ", ";
                        argRow["CSS_AUTO_BACKUP"] = false;
                    }
                }
            }
            if (argAutoBackupUrl != null)
            {
                // A blank URL is written as the empty-string literal. Only non-blank text goes
                // through a parameter.
                if (string.IsNullOrWhiteSpace(argAutoBackupUrl.ToString()) || argAutoBackupUrl == DBNull.Value)
                {
                    sbUpdate.Append(string.Format("{0}CSS_AUTO_BACKUP_URL = ''", innerHeadAddsign)); innerHeadAddsign = ", ";
                    argRow["CSS_AUTO_BACKUP_URL"] = "";
                }
                else
                {
                    // The URL is sent as a named parameter rather than spliced into the SQL, so
                    // quotes in it do not alter the statement.
                    sbUpdate.Append(string.Format("{0}CSS_AUTO_BACKUP_URL = @CSS_AUTO_BACKUP_URL", innerHeadAddsign)); innerHeadAddsign = ", ";
                    updateParams["@CSS_AUTO_BACKUP_URL"] = argAutoBackupUrl.ToString();
                    argRow["CSS_AUTO_BACKUP_URL"] = argAutoBackupUrl;
                }
            }

            if (argBackup_FLAG != null)
            {
                if (string.IsNullOrWhiteSpace(argBackup_FLAG.ToString()) || argBackup_FLAG == DBNull.Value)
                {
                    sbUpdate.Append(string.Format("{0}CSS_BACKUP_FLAG = 0", innerHeadAddsign)); innerHeadAddsign = ", ";
                    argRow["CSS_BACKUP_FLAG"] = false;
                }
                else
                {
                    if ((Boolean)argBackup_FLAG)
                    {
                        sbUpdate.Append(string.Format("{0}CSS_BACKUP_FLAG = 1", innerHeadAddsign)); innerHeadAddsign = ", ";
                        argRow["CSS_BACKUP_FLAG"] = true;
                    }
                    else
                    {
                        sbUpdate.Append(string.Format("{0}CSS_BACKUP_FLAG = 0", innerHeadAddsign)); innerHeadAddsign = ", ";
                        argRow["CSS_BACKUP_FLAG"] = false;
                    }
                }
            }
            // Same pattern as the URL: blank becomes '', anything else is passed as
            // @CSS_BACKUP_EXT using its ToString() text.
            if (argBackup_EXT != null)
            {
                if (string.IsNullOrWhiteSpace(argBackup_EXT.ToString()) || argBackup_EXT == DBNull.Value)
                {
                    sbUpdate.Append(string.Format("{0}CSS_BACKUP_EXT = ''", innerHeadAddsign)); innerHeadAddsign = ", ";
                    argRow["CSS_BACKUP_EXT"] = "";
                }
                else
                {
                    sbUpdate.Append(string.Format("{0}CSS_BACKUP_EXT = @CSS_BACKUP_EXT", innerHeadAddsign)); innerHeadAddsign = ", ";
                    updateParams["@CSS_BACKUP_EXT"] = argBackup_EXT.ToString();
                    argRow["CSS_BACKUP_EXT"] = argBackup_EXT;
                }
            }

            // For a blank value, the SQL writes numeric 0 while the row receives an empty string.
            // Non-blank values go through a parameter as text.
            if (argBackup_TYPE != null)
            {
                if (string.IsNullOrWhiteSpace(argBackup_TYPE.ToString()) || argBackup_TYPE == DBNull.Value)
                {
                    sbUpdate.Append(string.Format("{0}CSS_BACKUP_TYPE = 0", innerHeadAddsign)); innerHeadAddsign = ", ";
                    argRow["CSS_BACKUP_TYPE"] = "";
                }
                else
                {
                    sbUpdate.Append(string.Format("{0}CSS_BACKUP_TYPE = @CSS_BACKUP_TYPE", innerHeadAddsign)); innerHeadAddsign = ", ";
                    updateParams["@CSS_BACKUP_TYPE"] = argBackup_TYPE.ToString();
                    argRow["CSS_BACKUP_TYPE"] = argBackup_TYPE;
                }
            }

            // The system version follows the same pattern as the URL.
            // mSystem_DB_DesignVersion_Update writes this same column on its own.
            if (argSystem_Version != null)
            {
                if (string.IsNullOrWhiteSpace(argSystem_Version.ToString()) || argSystem_Version == DBNull.Value)
                {
                    sbUpdate.Append(string.Format("{0}CSS_SYSTEM_VERSION = ''", innerHeadAddsign)); innerHeadAddsign = ", ";
                    argRow["CSS_SYSTEM_VERSION"] = "";
                }
                else
                {
                    sbUpdate.Append(string.Format("{0}CSS_SYSTEM_VERSION = @CSS_SYSTEM_VERSION", innerHeadAddsign)); innerHeadAddsign = ", ";
                    updateParams["@CSS_SYSTEM_VERSION"] = argSystem_Version.ToString();
                    argRow["CSS_SYSTEM_VERSION"] = argSystem_Version;
                }
            }




            // Stays -1 only if an exception is thrown. A normal return carries the affected row
            // count.
            int returnVal = -1;

            FirebirdSql.Data.FirebirdClient.FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand dbCmd = dbCon.CreateCommand();

            dbCmd.CommandType = CommandType.Text;
            // Joins the UPDATE head, the SET list and the WHERE clause. At least one argument must
            // be non-null, or the SET list is empty and the statement cannot run.
            dbCmd.CommandText = string.Format("{0} {1} {2} ", sqlText, sbUpdate.ToString(), sbWhr.ToString());
            // Only parameters that were actually referenced in the SET list were added to
            // updateParams, so the command carries no unused parameters.
            foreach (KeyValuePair<string, object> updateParam in updateParams) { dbCmd.Parameters.AddWithValue(updateParam.Key, updateParam.Value); }

            try
            {

                // Receives the connection and the server type before BeginTransaction, which needs
                // a usable connection.
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                

                FirebirdSql.Data.FirebirdClient.FbTransaction dbTra = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTra;

                try
                {

                    // Returns the count of rows changed. If no CSS_SEQ = 0 row exists, the count
                    // is 0.
                    returnVal = dbCmd.ExecuteNonQuery();
                    // Zero rows is treated as a failure, so the catch below rolls back and cancels
                    // the row edit rather than reporting success.
                    if (returnVal == 0) { throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요"); }

                    dbTra.Commit();

                    // Runs only after the commit succeeds, so the DataRow never keeps values the
                    // database did not store.
                    argRow.AcceptChanges();

                }
                catch (Exception ex)
                {
                    // The rollback and CancelEdit keep the database and argRow consistent. The
                    // original message is rethrown with the original exception as inner.
                    dbTra.Rollback();
                    argRow.CancelEdit();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every inner failure, including the zero-row case, reaches the caller with this
                // fixed database-settings prefix added.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and failure alike. The connection is closed if still open, then
                // disposed.
                if (dbCmd != null) { dbCmd.Dispose(); dbCmd = null; }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Loads the CSS_SEQ = 0 settings row into argRow, column by column, and returns 1 on
        /// success. If the row does not exist, argRow is left unchanged and 1 is still returned.
        /// </summary>
        protected internal int mSystem_Master_Select(DataRow argRow, int argSeq)
        {

            // argRow is the destination, so it must exist and contain all seven selected columns.
            if (argRow == null) { throw new Exception("가져올 정보가 부족합니다."); }
            int returnVal = -1;


            StringBuilder sbText = new StringBuilder();

            // The column list must match the argRow assignments below, because each value is
            // copied by name.
            sbText.Append(" SELECT CSS_SEQ, CSS_AUTO_BACKUP, CSS_AUTO_BACKUP_URL, CSS_BACKUP_FLAG, CSS_BACKUP_EXT, CSS_BACKUP_TYPE, CSS_SYSTEM_VERSION ");
            sbText.Append(" FROM CUSTOMER_MEMBER_SYSTEM ");
            sbText.Append(" WHERE ( CSS_SEQ = 0) ");



            FirebirdSql.Data.FirebirdClient.FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand dbCmd = dbCon.CreateCommand();


            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbText.ToString();
            try
            {

                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);


                FirebirdSql.Data.FirebirdClient.FbTransaction dbTra = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTra;

                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader dbRead = dbCmd.ExecuteReader();

                    // Every returned row overwrites the same argRow, so if several rows matched,
                    // the last one read would remain.
                    while (dbRead.Read())
                    {
                        // Raw reader values are copied as they are, including DBNull, with no
                        // conversion.
                        argRow["CSS_SEQ"] = dbRead["CSS_SEQ"];
                        argRow["CSS_AUTO_BACKUP"] = dbRead["CSS_AUTO_BACKUP"];
                        argRow["CSS_AUTO_BACKUP_URL"] = dbRead["CSS_AUTO_BACKUP_URL"];
                        argRow["CSS_BACKUP_FLAG"] = dbRead["CSS_BACKUP_FLAG"];
                        argRow["CSS_BACKUP_EXT"] = dbRead["CSS_BACKUP_EXT"];
                        argRow["CSS_BACKUP_TYPE"] = dbRead["CSS_BACKUP_TYPE"];
                        argRow["CSS_SYSTEM_VERSION"] = dbRead["CSS_SYSTEM_VERSION"];
                    }

                    // The transaction only wraps a read, so committing simply ends it.
                    dbTra.Commit();
                    returnVal = 1;

                    // The reader is closed here only on the success path. The command and
                    // connection are disposed in finally either way.
                    if (!dbRead.IsClosed)
                    {
                        dbRead.Close();
                        dbRead.Dispose();
                        dbRead = null;
                    }
                }
                catch (Exception ex)
                {
                    dbTra.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Same wrapping as the update: the fixed settings message is prefixed to the inner
                // message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (dbCmd != null) { dbCmd.Dispose(); dbCmd = null; }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return returnVal;
        }
        /// <summary>
        /// Returns the version text stored in the settings row, or "0.000" when no row exists or
        /// the value is null, DBNull or blank.
        /// </summary>
        protected internal string mSystem_DB_DesignVersion_Select()
        {
            // Default used when no usable version is stored, for example on a database whose
            // settings row is missing.
            string returnVal = "0.000";


            FirebirdSql.Data.FirebirdClient.FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand dbCmd = dbCon.CreateCommand();
            
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = " select css_system_version from customer_member_system where css_seq = 0 ";
            try
            {

                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                

                FirebirdSql.Data.FirebirdClient.FbTransaction dbTra = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTra;

                try
                {
                    // ExecuteScalar returns null when no row matches and DBNull when the column is
                    // empty. Both cases fall through to the default.
                    object objRetunVal = dbCmd.ExecuteScalar();

                    dbTra.Commit();

                    // The text is returned as stored. It is not parsed or checked as a number.
                    if (objRetunVal != null && objRetunVal != System.DBNull.Value && !string.IsNullOrWhiteSpace(objRetunVal.ToString()))
                    {
                        returnVal = objRetunVal.ToString();
                    }
                }
                catch (Exception ex)
                {
                    dbTra.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (dbCmd != null) { dbCmd.Dispose(); dbCmd = null; }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Sets CSS_SYSTEM_VERSION on the CSS_SEQ = 0 row. Returns true when at least one row
        /// changed. Blank input throws before any connection is used.
        /// </summary>
        protected internal bool mSystem_DB_DesignVersion_Update(string argVersion)
        {
            if (string.IsNullOrWhiteSpace(argVersion)) { throw new Exception("수정데이터가 잘못되었습니다."); }

            int returnVal = -1;

            FirebirdSql.Data.FirebirdClient.FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand dbCmd = dbCon.CreateCommand();

            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = "update customer_member_system set css_system_version = @css_system_version where ( css_seq = 0 )";

            // The version is bound as a VarChar parameter, so its text is never spliced into the
            // SQL.
            dbCmd.Parameters.Add("@css_system_version", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = argVersion;
            
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                

                FirebirdSql.Data.FirebirdClient.FbTransaction dbTra = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTra;

                try
                {

                    returnVal = dbCmd.ExecuteNonQuery();
                    // Zero affected rows, such as a missing settings row, is raised as an error
                    // and rolled back instead of returning false.
                    if (returnVal == 0) { throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요"); }

                    dbTra.Commit();

                }
                catch (Exception ex)
                {
                    dbTra.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (dbCmd != null) { dbCmd.Dispose(); dbCmd = null; }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            // A positive row count maps to true.
            if (returnVal > 0) { return true; }

            return false;
        }

        /// <summary>
        /// Builds a lookup table in memory with no database call. CD_CODE is a short and CD_TEXT is
        /// the same number as text. The 10 rows run in descending order from 10 to 1, and callers
        /// receive them in that order.
        /// </summary>
        protected internal DataTable mChrist_GetDataTable_Level_Data()
        {
            // The column types are fixed here, so the int literals assigned below are converted to
            // short when stored.
            DataTable returnDT = new DataTable() { Columns = { { "CD_CODE", typeof(short) }, { "CD_TEXT", typeof(string) } } };
            DataRow prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 10; prevRow["CD_TEXT"] = "10"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 9; prevRow["CD_TEXT"] = "9"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 8; prevRow["CD_TEXT"] = "8"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 7; prevRow["CD_TEXT"] = "7"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 6; prevRow["CD_TEXT"] = "6"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 5; prevRow["CD_TEXT"] = "5"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 4; prevRow["CD_TEXT"] = "4"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 3; prevRow["CD_TEXT"] = "3"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 2; prevRow["CD_TEXT"] = "2"; returnDT.Rows.Add(prevRow);
            prevRow = returnDT.NewRow();
            prevRow["CD_CODE"] = 1; prevRow["CD_TEXT"] = "1"; returnDT.Rows.Add(prevRow);

            return returnDT;
        }

        /// <summary>
        /// Checks for a duplicate code without excluding any member.
        /// </summary>
        protected internal bool fChristMember_AddedCode(string argCheckCode) { return fChristMember_AddedCode(argCheckCode, null); }
        /// <summary>
        /// Returns true when some CHRIST_MEMBER row has CM_CODE equal to argCheckCode. When
        /// argCheckSEQ is given, the row with that CM_SEQ is left out, so a member's own current
        /// code does not count as a duplicate.
        /// </summary>
        protected internal bool fChristMember_AddedCode(string argCheckCode, long? argCheckSEQ)
        {
            // Single quotes are removed before the emptiness test. For example, "''" counts as
            // missing and throws.
            if (argCheckCode == null || string.IsNullOrWhiteSpace(argCheckCode.Replace("'",""))) { throw new Exception("성도의 교번이 입력되지 않았습니다."); }
            
            // The stripped code is what gets searched. For example, "A'1" is looked up as "A1".
            argCheckCode = argCheckCode.Replace("'", "");

            StringBuilder sbText = new StringBuilder();

            sbText.Append(" SELECT CM_CODE");
            sbText.Append(" FROM CHRIST_MEMBER ");
            sbText.Append(" WHERE CM_CODE = @CM_CODE");
            // argCheckSEQ is a long, so its formatted text is only a number (for example " AND
            // CM_SEQ NOT IN (42) ").
            if (argCheckSEQ != null) { sbText.Append(string.Format(" AND CM_SEQ NOT IN ({0}) ", argCheckSEQ)); }


            FirebirdSql.Data.FirebirdClient.FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand dbCmd = dbCon.CreateCommand();
            
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbText.ToString();
            dbCmd.Parameters.Add("@CM_CODE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = argCheckCode;

            Boolean returnVal = false;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                

                FirebirdSql.Data.FirebirdClient.FbTransaction dbTra = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTra;


                try
                {
                    object objRetunVal = null;

                    
                        // ExecuteScalar yields the first CM_CODE found, or null when no row
                        // matches.
                        objRetunVal = dbCmd.ExecuteScalar();
                    

                    dbTra.Commit();

                    // Null, or a value whose text is blank (DBNull included), means no duplicate.
                    // Any other value means the code is taken.
                    if (objRetunVal == null || string.IsNullOrWhiteSpace(objRetunVal.ToString()))
                    {
                        returnVal = false;
                    }
                    else
                    {
                        returnVal = true;
                    }

                }
                catch (Exception ex)
                {
                    dbTra.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (dbCmd != null) { dbCmd.Dispose(); dbCmd = null; }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Returns true only when the code belongs to a member other than argCM_SEQ. It returns
        /// false when the code is unused or belongs to that same member.
        /// </summary>
        protected internal bool fChristMember_AddedCodeToCM_SEQ(string argCheckCode, string argCM_SEQ)
        {
            if (argCheckCode == null || string.IsNullOrWhiteSpace(argCheckCode.Replace("'", ""))) { throw new Exception("성도의 교번이 입력되지 않았습니다."); }
            // argCM_SEQ is tested with quotes stripped but compared unstripped below, as text.
            if (argCM_SEQ == null || string.IsNullOrWhiteSpace(argCM_SEQ.Replace("'", ""))) { throw new Exception("성도의 인덱스번호가 입력되지 않았습니다."); }

            argCheckCode = argCheckCode.Replace("'", "");

            StringBuilder sbText = new StringBuilder();

            sbText.Append(" SELECT CM_SEQ");
            sbText.Append(" FROM CHRIST_MEMBER ");
            // Selects CM_SEQ rather than CM_CODE so the owner of the code can be compared with
            // argCM_SEQ.
            sbText.Append(" WHERE CM_CODE = @CM_CODE");
            

            FirebirdSql.Data.FirebirdClient.FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand dbCmd = dbCon.CreateCommand();
            
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbText.ToString();
            dbCmd.Parameters.Add("@CM_CODE", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = argCheckCode;

            Boolean returnVal = false;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                

                FirebirdSql.Data.FirebirdClient.FbTransaction dbTra = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTra;

                try
                {
                    object objRetunVal = null;

                  
                        // Only the first matching row's CM_SEQ is returned, even if several
                        // members share the code.
                        objRetunVal = dbCmd.ExecuteScalar();
                    

                    dbTra.Commit();

                    // Compares as strings. For example, argCM_SEQ "15" matches CM_SEQ 15 and gives
                    // false, but " 15" or "015" would not match and would give true.
                    if (objRetunVal == null || string.IsNullOrWhiteSpace(objRetunVal.ToString()))
                    {
                        returnVal = false;
                    }
                    else if(objRetunVal.ToString() == argCM_SEQ.ToString())
                    {
                        returnVal = false;
                    }
                    else
                    {
                        returnVal = true;
                    }

                }
                catch (Exception ex)
                {
                    dbTra.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (dbCmd != null) { dbCmd.Dispose(); dbCmd = null; }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) { dbCon.Close(); }
                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return returnVal;
        }

    }
}
