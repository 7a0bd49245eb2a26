/*
 * Reads and updates the single CUSTOMER_MEMBER row whose SEQ is 0 in a Firebird database, and
 * checks an email ID and password against that row. The update methods build an UPDATE statement
 * column by column. A column is added only when its argument is non-null, so callers change just
 * the fields they pass. The three small wrappers at the top all call the nine-argument
 * mCustomer_Master_Update. Each method that touches the database takes a new connection from
 * dbConDataHelper, calls CommUtility.fClose_mSystem_DbConnect, runs one command in a transaction,
 * commits or rolls back, and disposes the command and connection in finally; failures reach the
 * caller as wrapped exceptions.
 */
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Text;
using System.Windows;

namespace ChurchManager
{
    /// <summary>
    /// DB CMD HELPER 이다. 
    /// </summary>
    public partial class DbCmdHelper
    {
        #region ==========  CUSTOMER_MEMBER INFO  ==============

        /// <summary>
        /// 기관정보(회사)와 담당자정보를 수정한다.
        /// </summary>
        /// <param name="arg_CropInfo"></param>
        /// <param name="arg_ManagerInfo"></param>
        /// <returns></returns>
        internal bool mCustomer_Info_Update(ChurchManager.Library.App_Member_CropInfo arg_CropInfo, ChurchManager.Library.App_Member_ManagerInfo arg_ManagerInfo)
        {
            // Passes only the organization and manager objects. The other seven arguments are
            // null, so site credentials, email ID, passwords and the three flag columns are left
            // as they are.
            return mCustomer_Master_Update(arg_CropInfo, arg_ManagerInfo, null
                                      , null, null, null, null, null, null);
        }


        /// <summary>
        /// '최근로그인'관련 정보를 수정한다.
        /// </summary>
        /// <param name="pwd">비번</param>
        /// <param name="isAutoLogin">최근로그인 여부 : true 최근로그인함</param>
        /// <param name="arg_SiteInfo">SMS사이트 정보</param>
        /// <returns></returns>
        internal bool mCustomer_Pwd_Login_Update(string pwd, bool? isAutoLogin
                                                 , ChurchManager.Library.App_Member_SiteInfo arg_SiteInfo)
        {
            // isAutoLogin is passed on while isRegist and isCanUsed are null. So a non-null
            // isAutoLogin also writes C_IS_REGSTED = 0 and C_CAN_USED = 0. With isAutoLogin null,
            // none of the three flag columns change.
            return mCustomer_Master_Update(null, null, arg_SiteInfo
                                      , null, pwd, null, isAutoLogin, null, null);
        }


        /// <summary>
        /// '비번'를 수정한다.
        /// </summary>
        /// <param name="pwd">비번</param>
        /// <returns></returns>
        internal bool mCustomer_Pwd_Update(string pwd)
        {
            // Only C_PASSWD is set. pwd is stored as given apart from trimming, so any encoding
            // has to be done by the caller.
            return mCustomer_Master_Update(null, null, null
                                      , null, pwd, null, null, null, null);
        }

        /// <summary>
        /// 사업장정보(회사)를 수정한다.
        /// </summary>
        /// <param name="arg_CropInfo"></param>
        /// <returns></returns>
        internal bool mCustomer_Master_Update(ChurchManager.Library.App_Member_CropInfo arg_CropInfo
                                            , ChurchManager.Library.App_Member_ManagerInfo arg_ManagerInfo
                                            , ChurchManager.Library.App_Member_SiteInfo arg_SiteInfo
                                            , string argC_EMAIL_ID, string argC_PASSWD, string argC_WEB_PASSWD
                                            , bool? isAutoLogin, bool? isRegist, bool? isCanUsed)
        {
            // Builds UPDATE CUSTOMER_MEMBER SET <assignments> WHERE ( SEQ = 0 ) from whichever
            // arguments are non-null. Null means the column is left alone, while an empty string
            // writes an empty value.
            string First_Querys = " UPDATE CUSTOMER_MEMBER SET  ";

            StringBuilder sbQuerys = new StringBuilder();
            StringBuilder sbQuerys2 = new StringBuilder();
            string LastSql1 = "";
            // This is the separator placed before the next assignment. It is a single space before
            // the first one and becomes ", " once any column is appended. For example, with only
            // c_name "A" and c_tel "1" set, sbQuerys becomes " C_NAME = 'A', C_TEL_NO = '1'".
            string sDLocgopl = " ";
            // Every statement in this file filters on SEQ = 0, so only that row is ever read or
            // changed.
            sbQuerys2.Append(string.Format(" WHERE ( SEQ = 0 ) "));

            #region = 회사정보 =

            // A null organization object skips all of its columns, including the image. A null
            // property inside it skips only that one column.
            if (arg_CropInfo != null)
            {
                if (arg_CropInfo.c_name != null)
                {
                    // Each text value is trimmed and has its single quotes doubled before it goes
                    // inside a quoted SQL literal. For example, O'Neil is written as 'O''Neil'.
                    sbQuerys.Append(string.Format("{0}C_NAME = '{1}'", sDLocgopl, arg_CropInfo.c_name.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_CropInfo.c_ceo != null)
                {
                    sbQuerys.Append(string.Format("{0}C_CEO = '{1}'", sDLocgopl, arg_CropInfo.c_ceo.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_CropInfo.c_number != null)
                {
                    sbQuerys.Append(string.Format("{0}C_NUMBER = '{1}'", sDLocgopl, arg_CropInfo.c_number.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_CropInfo.c_bizType != null)
                {
                    sbQuerys.Append(string.Format("{0}C_BIZTYPE = '{1}'", sDLocgopl, arg_CropInfo.c_bizType.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_CropInfo.c_bizClass != null)
                {
                    sbQuerys.Append(string.Format("{0}C_BIZCLASS = '{1}'", sDLocgopl, arg_CropInfo.c_bizClass.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_CropInfo.c_address != null)
                {
                    sbQuerys.Append(string.Format("{0}C_ADDRESS = '{1}'", sDLocgopl, arg_CropInfo.c_address.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_CropInfo.c_tel != null)
                {
                    sbQuerys.Append(string.Format("{0}C_TEL_NO = '{1}'", sDLocgopl, arg_CropInfo.c_tel.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                // The organization email is stored in C_ADDON_VAR1, the same column the DataRow
                // overload writes from argC_ADDON_VAR1.
                if (arg_CropInfo.c_email != null)
                {
                    sbQuerys.Append(string.Format("{0}C_ADDON_VAR1 = '{1}'", sDLocgopl, arg_CropInfo.c_email.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }

                // c_image_bm_update decides whether the image column is written at all. The image
                // bytes themselves may still be null, which writes a database NULL.
                if (arg_CropInfo.c_image_bm_update)
                {
                    // The image column goes into LastSql1 rather than sbQuerys so it always lands
                    // after the text columns and just before WHERE; its separator is taken when the
                    // command is built. It is bound as a parameter because binary data cannot be
                    // inlined as text.
                    LastSql1 = "C_IMAGE_BM = @C_IMAGE_BM ";
                }
            }



            #endregion

            #region = 담당자정보 =

            // A null manager object skips every manager column.
            if (arg_ManagerInfo != null)
            {
                if (arg_ManagerInfo.m_name != null)
                {
                    sbQuerys.Append(string.Format("{0}C_MANAGER = '{1}'", sDLocgopl, arg_ManagerInfo.m_name.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_ManagerInfo.m_duty != null)
                {
                    sbQuerys.Append(string.Format("{0}C_DUTY = '{1}'", sDLocgopl, arg_ManagerInfo.m_duty.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_ManagerInfo.m_tel != null)
                {
                    sbQuerys.Append(string.Format("{0}C_M_TEL = '{1}'", sDLocgopl, arg_ManagerInfo.m_tel.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_ManagerInfo.m_email != null)
                {
                    sbQuerys.Append(string.Format("{0}C_M_EMAIL = '{1}'", sDLocgopl, arg_ManagerInfo.m_email.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                // m_duty is written twice, to C_DUTY above and to C_M_DUTY here, so both columns
                // get the same value.
                if (arg_ManagerInfo.m_duty != null)
                {
                    sbQuerys.Append(string.Format("{0}C_M_DUTY = '{1}'", sDLocgopl, arg_ManagerInfo.m_duty.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
            }

            #endregion

            #region = SMS사이트 아이디,비번 =

            // The SMS site ID goes to C_ADDON_VAR2 and the site password to C_ADDON_VAR3.
            if (arg_SiteInfo != null)
            {
                if (arg_SiteInfo.c_site_id != null)
                {
                    sbQuerys.Append(string.Format("{0}C_ADDON_VAR2 = '{1}'", sDLocgopl, arg_SiteInfo.c_site_id.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
                if (arg_SiteInfo.c_site_pass != null)
                {
                    sbQuerys.Append(string.Format("{0}C_ADDON_VAR3 = '{1}'", sDLocgopl, arg_SiteInfo.c_site_pass.Trim().Replace("'", "''")));
                    sDLocgopl = ", ";
                }
            }

            #endregion

            #region - -------    다른거    ---------

            // These standalone values follow the same rule as the object fields. Null skips the
            // column; anything else is trimmed, quote-doubled and written.
            if (argC_EMAIL_ID != null)
            {
                argC_EMAIL_ID = argC_EMAIL_ID.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_EMAIL_ID = '{1}'", sDLocgopl, argC_EMAIL_ID));
                sDLocgopl = ", ";
            }
            if (argC_PASSWD != null)
            {
                argC_PASSWD = argC_PASSWD.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_PASSWD = '{1}'", sDLocgopl, argC_PASSWD));
                sDLocgopl = ", ";
            }
            if (argC_WEB_PASSWD != null)
            {
                argC_WEB_PASSWD = argC_WEB_PASSWD.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_WEB_PASSWD = '{1}'", sDLocgopl, argC_WEB_PASSWD));
                sDLocgopl = ", ";
            }
            // The three flag columns are written only when isAutoLogin has a value. Inside this
            // block isRegist and isCanUsed are compared with true, so null and false both store 0.
            if (isAutoLogin != null)
            {
                sDLocgopl = ", ";

                if (isAutoLogin == true)
                {
                    sbQuerys.Append(string.Format("{0}C_ADDON_BOL1 = 1", sDLocgopl, ""));
                }
                else
                {
                    sbQuerys.Append(string.Format("{0}C_ADDON_BOL1 = 0", sDLocgopl, ""));
                }
                if (isRegist == true)
                {
                    sbQuerys.Append(string.Format("{0}C_IS_REGSTED = 1", sDLocgopl, ""));
                }
                else
                {
                    sbQuerys.Append(string.Format("{0}C_IS_REGSTED = 0", sDLocgopl, ""));
                }

             

                if (isCanUsed == true)
                {
                    sbQuerys.Append(string.Format("{0}C_CAN_USED = 1", sDLocgopl, ""));
                }
                else
                {
                    sbQuerys.Append(string.Format("{0}C_CAN_USED = 0", sDLocgopl, ""));
                }


            }

            #endregion

            // Stays -1 unless ExecuteNonQuery runs. After that it holds the affected row count.
            int intResult = -1;

            FbConnection con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // The image assignment gets the current separator only when LastSql1 is set. After any
            // text column the separator is ", ", giving "..., C_IMAGE_BM = @C_IMAGE_BM". With no
            // text columns it is a single space, so the image is the only assignment.
            cmd.CommandText = string.Format("{0} {1} {2} {3} ", First_Querys, sbQuerys.ToString(), (LastSql1.Length > 0 ? sDLocgopl : "") + LastSql1
                                                               , sbQuerys2.ToString());
            // LastSql1 is set only inside the arg_CropInfo branch, so arg_CropInfo is non-null
            // when its image is read below.
            if (!string.IsNullOrEmpty(LastSql1))
            {
                cmd.Parameters.Add("@C_IMAGE_BM", FbDbType.Binary);

                // A null byte array is bound as DBNull.Value, which sets the column to NULL.
                if (arg_CropInfo.c_image_bm == null)
                {
                    cmd.Parameters["@C_IMAGE_BM"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@C_IMAGE_BM"].Value = arg_CropInfo.c_image_bm;
                }
            }

            try
            {
                // Called on the new connection before BeginTransaction. The transaction that
                // follows needs the connection to be open at that point.
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;

                try
                {
                    // 트렌젝션을 구현한다.
                    intResult = cmd.ExecuteNonQuery();
                    // Zero affected rows, for example when no SEQ 0 row exists, becomes an
                    // exception. The transaction is then rolled back and the caller sees an error
                    // instead of a quiet no-op.
                    if (intResult == 0)
                    {
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // Any failure during execution is rolled back here. The error is then rethrown
                    // with the same message and the original as its inner exception.
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the "not updated" one from the inner block, reaches the
                // caller with this database-settings prefix added to its message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and on failure. The connection is closed if still open and then
                // disposed, so no connection outlives the call.
                if (cmd != null) { cmd.Dispose(); cmd = null; }

                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();
                    con = null;
                }
            }

            // Zero rows already threw above, so on the normal path any positive row count returns
            // true.
            if (intResult < 1)
                return false;
            return true;
        }


        /// <summary>
        /// <br>기관정보를 수정한다.</br>
        /// </summary>
        /// <param name="argRow"></param>
        /// <param name="argC_NAME"></param>
        /// <param name="argC_MANAGER"></param>
        /// <param name="argC_ADDRESS"></param>
        /// <returns></returns>
        protected internal int mCustomer_Master_Update(DataRow argRow, string argC_NAME, string argC_MANAGER
            , string argC_ADDRESS, string argC_DUTY, string argC_TEL_NO, string argC_EMAIL_ID
            , string argC_PASSWD, string argC_WEB_PASSWD , bool isFastModyfi, string argC_ADDON_VAR1)
        {
            // The row is required because every written column is copied into it. Null is rejected
            // before any SQL is built.
            if (argRow == null)
            {
                throw new Exception("수정데이터가 잘못되었습니다.");
            }

            // Puts the row into edit mode so its changes can be accepted after a commit or
            // cancelled after a failed update, keeping it in step with the database.
            argRow.BeginEdit();

            string First_Querys = " UPDATE CUSTOMER_MEMBER SET  ";

            StringBuilder sbQuerys = new StringBuilder();
            StringBuilder sbQuerys2 = new StringBuilder();

            string sDLocgopl = " ";
            sbQuerys2.Append(string.Format(" WHERE ( SEQ = 0 ) "));

            // Each non-null argument is trimmed, quote-doubled, appended to the SET list and
            // copied into the matching column of argRow. Null arguments leave both the database
            // and the row unchanged.
            if (argC_NAME != null)
            {
                argC_NAME = argC_NAME.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_NAME = '{1}'", sDLocgopl, argC_NAME));
                sDLocgopl = ", ";

                argRow["C_NAME"] = argC_NAME;
            }
            if (argC_MANAGER != null)
            {
                argC_MANAGER = argC_MANAGER.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_MANAGER = '{1}'", sDLocgopl, argC_MANAGER));
                sDLocgopl = ", ";

                argRow["C_MANAGER"] = argC_MANAGER;
            }
            if (argC_ADDRESS != null)
            {
                argC_ADDRESS = argC_ADDRESS.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_ADDRESS = '{1}'", sDLocgopl, argC_ADDRESS));
                sDLocgopl = ", ";

                argRow["C_ADDRESS"] = argC_ADDRESS;
            }
            if (argC_DUTY != null)
            {
                argC_DUTY = argC_DUTY.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_DUTY = '{1}'", sDLocgopl, argC_DUTY));
                sDLocgopl = ", ";

                argRow["C_DUTY"] = argC_DUTY;
            }
            if (argC_TEL_NO != null)
            {
                argC_TEL_NO = argC_TEL_NO.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_TEL_NO = '{1}'", sDLocgopl, argC_TEL_NO));
                sDLocgopl = ", ";

                argRow["C_TEL_NO"] = argC_TEL_NO;
            }
            if (argC_EMAIL_ID != null)
            {
                argC_EMAIL_ID = argC_EMAIL_ID.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_EMAIL_ID = '{1}'", sDLocgopl, argC_EMAIL_ID));
                sDLocgopl = ", ";

                argRow["C_EMAIL_ID"] = argC_EMAIL_ID;
            }
            if (argC_PASSWD != null)
            {
                argC_PASSWD = argC_PASSWD.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_PASSWD = '{1}'", sDLocgopl, argC_PASSWD));
                sDLocgopl = ", ";

                argRow["C_PASSWD"] = argC_PASSWD;
            }
            if (argC_WEB_PASSWD != null)
            {
                argC_WEB_PASSWD = argC_WEB_PASSWD.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_WEB_PASSWD = '{1}'", sDLocgopl, argC_WEB_PASSWD));
                sDLocgopl = ", ";

                argRow["C_WEB_PASSWD"] = argC_WEB_PASSWD;
            }
            // isFastModyfi can only set C_IS_REGSTED to 1 and the row value to true. When it is
            // false, the column is left as it is.
            if(isFastModyfi) { 
                sbQuerys.Append(string.Format("{0}C_IS_REGSTED = 1", sDLocgopl, argC_PASSWD));
                sDLocgopl = ", ";

                argRow["C_IS_REGSTED"] = true;
            }
            if (argC_ADDON_VAR1 != null)
            {
                argC_ADDON_VAR1 = argC_ADDON_VAR1.Trim().Replace("'", "''");

                sbQuerys.Append(string.Format("{0}C_ADDON_VAR1 = '{1}'", sDLocgopl, argC_ADDON_VAR1));
                sDLocgopl = ", ";

                argRow["C_ADDON_VAR1"] = argC_ADDON_VAR1;
            }

            int intResult = -1;

            FbConnection con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // Unlike the other overload there is no image parameter, so the statement is just the
            // SET list and the WHERE clause.
            cmd.CommandText = string.Format("{0} {1} {2} ", First_Querys, sbQuerys.ToString(), sbQuerys2.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;

                try
                {
                    // 트렌젝션을 구현한다.
                    intResult = cmd.ExecuteNonQuery();
                    // As in the other overload, zero affected rows is turned into an exception so
                    // the rollback and CancelEdit below run.
                    if (intResult == 0)
                    {
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }

                    tran.Commit();
                    // AcceptChanges runs only after a successful commit. It ends the edit and
                    // marks the row's new values as unchanged.
                    argRow.AcceptChanges();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    // CancelEdit restores the values the row had at BeginEdit, so a failed update
                    // leaves the DataRow as it was.
                    argRow.CancelEdit();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }

                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();
                    con = null;
                }
            }

            // On the normal path this is the nonzero count from ExecuteNonQuery.
            return intResult;
        }


        /// <summary>
        /// <br>기관정보를 가져온다.</br>
        /// </summary>
        /// <param name="argRow"></param>
        /// <returns></returns>
        protected internal int mCustomer_Master_Select(DataRow argRow)
        {
            // argRow must already have a column for every name assigned below, including C_PASSWD.
            // Otherwise the DataRow indexer throws.
            if (argRow == null)
            {
                throw new Exception("가져올 정보가 부족합니다.");
            }

            int intResult = -1;

            StringBuilder sbQuerys = new StringBuilder();

            // C_PASSWD is not selected. Instead, the row's C_PASSWD is set to DBNull below.
            sbQuerys.Append(" SELECT SEQ, C_NAME, C_MANAGER, C_DUTY, C_ADDRESS, C_TEL_NO, C_LOGIN_TIME, C_LOGOUT_TIME, C_LEVEL, C_EMAIL_ID ");
            sbQuerys.Append(", C_WEB_PASSWD, C_SMS_CNT, C_SMS_TEL_NO, C_IS_REGSTED, C_CAN_USED, C_ADDON_VAR1, C_ADDON_BOL1 ");

            sbQuerys.Append(" FROM CUSTOMER_MEMBER ");
            sbQuerys.Append(" WHERE ( SEQ = 0) ");

            FbConnection con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sbQuerys.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;

                try
                {
                    // 트렌젝션을 구현한다.
                    FbDataReader Reader = cmd.ExecuteReader();

                    // Each row read overwrites argRow. If no row matches, argRow keeps its earlier
                    // values and the method still returns 1.
                    while (Reader.Read())
                    {
                        argRow["SEQ"] = Reader["SEQ"];
                        argRow["C_NAME"] = Reader["C_NAME"];
                        argRow["C_MANAGER"] = Reader["C_MANAGER"];
                        argRow["C_DUTY"] = Reader["C_DUTY"];
                        argRow["C_ADDRESS"] = Reader["C_ADDRESS"];
                        argRow["C_TEL_NO"] = Reader["C_TEL_NO"];
                        argRow["C_LOGIN_TIME"] = Reader["C_LOGIN_TIME"];
                        argRow["C_LOGOUT_TIME"] = Reader["C_LOGOUT_TIME"];
                        argRow["C_LEVEL"] = Reader["C_LEVEL"];
                        argRow["C_EMAIL_ID"] = Reader["C_EMAIL_ID"];
                        // The password is not loaded into the row; this column is always cleared
                        // to DBNull.
                        argRow["C_PASSWD"] = DBNull.Value;
                        argRow["C_WEB_PASSWD"] = Reader["C_WEB_PASSWD"];
                        argRow["C_SMS_CNT"] = Reader["C_SMS_CNT"];
                        argRow["C_SMS_TEL_NO"] = Reader["C_SMS_TEL_NO"];
                        argRow["C_IS_REGSTED"] = Reader["C_IS_REGSTED"];
                        argRow["C_CAN_USED"] = Reader["C_CAN_USED"];
                        argRow["C_ADDON_VAR1"] = Reader["C_ADDON_VAR1"];
                        argRow["C_ADDON_BOL1"] = Reader["C_ADDON_BOL1"];
                    }

                    tran.Commit();
                    // Set after the commit, so 1 means the query ran, not that a row was found.
                    intResult = 1;

                    // The reader is explicitly closed only on the success path.
                    if (Reader.IsClosed == false)
                    {
                        Reader.Close();
                        Reader.Dispose();
                        Reader = null;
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
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }

                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();
                    con = null;
                }
            }

            return intResult;
        }

        /// <summary>
        /// <br>해당되는 이메일아이디가 있는지 확인한다.</br>
        /// </summary>
        /// <param name="argEmailID"></param>
        /// <returns></returns>
        protected internal bool mCustomer_Master_CheckID(string argEmailID)
        {
            // A null ID throws. An empty string is still sent as a query.
            if ( argEmailID == null )
            {
                throw new Exception("가져올 정보가 부족합니다.");
            }

            bool retValue = false;

            StringBuilder sbQuerys = new StringBuilder();

            sbQuerys.Append(" SELECT C_EMAIL_ID ");
            sbQuerys.Append(" FROM CUSTOMER_MEMBER ");
            // The ID is bound as a parameter rather than inlined, so no quote doubling or trimming
            // is applied. It must match the stored text exactly, which the update methods write
            // trimmed.
            sbQuerys.Append(" WHERE ( SEQ = 0) AND C_EMAIL_ID = @C_EMAIL_ID");

            FbConnection con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sbQuerys.ToString();
            cmd.Parameters.Add("@C_EMAIL_ID", FbDbType.VarChar);
            cmd.Parameters["@C_EMAIL_ID"].Value = argEmailID;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;

                try
                {
                    // 트렌젝션을 구현한다.
                    object dtReadValue = DBNull.Value;
                    // ExecuteScalar returns the first column of the first row, or null when no row
                    // matches. Null, DBNull and whitespace-only values all count as not found.
                    dtReadValue = cmd.ExecuteScalar();

                    tran.Commit();

                    if (dtReadValue != null && dtReadValue != DBNull.Value && !string.IsNullOrWhiteSpace(dtReadValue.ToString()))
                    {
                        retValue = true;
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
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }

                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();
                    con = null;
                }
            }

            return retValue;
        }


        /// <summary>
        /// <br>해당되는 이메일아이디와 비밀번호가 맞는지 확인한다.</br>
        /// </summary>
        /// <param name="argEmailID"></param>
        /// <param name="argPassWd"></param>
        /// <returns></returns>
        protected internal bool mCustomer_Master_CheckID_PWD(string argEmailID, string argPassWd)
        {
            // Both values are required. Null for either one throws before any query runs.
            if (argEmailID == null || argPassWd == null)
            {
                throw new Exception("가져올 정보가 부족합니다.");
            }

            bool retValue = false;

            StringBuilder sbQuerys = new StringBuilder();

            sbQuerys.Append(" SELECT C_EMAIL_ID ");
            sbQuerys.Append(" FROM CUSTOMER_MEMBER ");
            // The password is compared as-is with C_PASSWD. So it must be in the same form that
            // was stored through the update methods, which trim it and otherwise write it
            // unchanged.
            sbQuerys.Append(" WHERE ( SEQ = 0) AND C_EMAIL_ID = @C_EMAIL_ID AND C_PASSWD = @C_PASSWD ");

            FbConnection con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sbQuerys.ToString();
            cmd.Parameters.Add("@C_EMAIL_ID", FbDbType.VarChar);
            cmd.Parameters["@C_EMAIL_ID"].Value = argEmailID;
            cmd.Parameters.Add("@C_PASSWD", FbDbType.VarChar);
            cmd.Parameters["@C_PASSWD"].Value = argPassWd;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;

                try
                {
                    // 트렌젝션을 구현한다.
                    object dtReadValue = DBNull.Value;
                    dtReadValue = cmd.ExecuteScalar();

                    tran.Commit();

                    // true means a row matched both the ID and the password and its C_EMAIL_ID is
                    // not blank.
                    if (dtReadValue != null && dtReadValue != DBNull.Value && !string.IsNullOrWhiteSpace(dtReadValue.ToString()))
                    {
                        retValue = true;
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
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }

                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();
                    con = null;
                }
            }

            return retValue;
        }

        /// <summary>
        /// <br>자동로그인 여부를 수정한다.</br>
        /// </summary>
        /// <param name="argIsAutoLogin"></param>
        /// <returns></returns>
        protected internal bool mCustomer_AutoLogin(bool argIsAutoLogin)
        {
            // Writes only C_ADDON_BOL1, as 1 for true and 0 for false. Unlike the nine-argument
            // overload, it leaves C_IS_REGSTED and C_CAN_USED untouched.
            string First_Querys = " UPDATE CUSTOMER_MEMBER SET  ";

            StringBuilder sbQuerys = new StringBuilder();
            StringBuilder sbQuerys2 = new StringBuilder();

            string sDLocgopl = " ";
            sbQuerys2.Append(string.Format(" WHERE ( SEQ = 0 ) "));

            if (argIsAutoLogin)
            {
                sbQuerys.Append(string.Format("{0}C_ADDON_BOL1 = 1", sDLocgopl, argIsAutoLogin));
            }
            else
            {
                sbQuerys.Append(string.Format("{0}C_ADDON_BOL1 = 0", sDLocgopl, argIsAutoLogin));
            }


            FbConnection con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = string.Format("{0} {1} {2} ", First_Querys, sbQuerys.ToString(), sbQuerys2.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;

                try
                {
                    // 트렌젝션을 구현한다.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        // Zero affected rows becomes an exception and the transaction is rolled
                        // back.
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }

                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();
                    con = null;
                }
            }

            // The result is always true; failures come back as exceptions instead.
            return true;
        }

        /// <summary>
        /// <br>저장된 비밀번호의 암호화 방식을 구한다.</br>
        /// </summary>
        /// <returns></returns>
        protected internal EmTextEncodingType mCustomer_PWD_TextIncodingType()
        {
            // This default is kept when no row is found, when the password is NULL, and when the
            // stored length is 0 or 1 or above 50.
            EmTextEncodingType retValue = EmTextEncodingType.SHA5_Add;

            FbConnection con = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = con.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // octet_length gives the stored password's length in bytes, and first 1 limits the
            // result to a single row.
            cmd.CommandText = " select first 1 octet_length(c_passwd) from customer_member where seq=0 ";


            try
            {
                CommUtility.fClose_mSystem_DbConnect(con, dbConDataHelper.databaseServerType);

                FbTransaction tran = con.BeginTransaction();
                cmd.Transaction = tran;

                try
                {
                    // 트렌젝션을 구현한다.
                    object dtReadValue = DBNull.Value;
                    dtReadValue = cmd.ExecuteScalar();

                    tran.Commit();

                    if (dtReadValue != null && dtReadValue != DBNull.Value && !string.IsNullOrWhiteSpace(dtReadValue.ToString()))
                    {
                        // Only the length decides the type. 0 or 1 bytes gives SHA5_Add, 2 to 50
                        // gives MD5, and above 50 gives SHA5_Add. For example, a 32-byte value
                        // returns MD5 and an 88-byte value returns SHA5_Add.
                        int pwdLen = int.Parse(dtReadValue.ToString());
                        if (pwdLen <= 1)
                        {
                            retValue = EmTextEncodingType.SHA5_Add;
                        }
                        else if (pwdLen <= 50)
                        {
                            retValue = EmTextEncodingType.MD5;
                        }
                        else
                        {
                            retValue = EmTextEncodingType.SHA5_Add;
                        }
                    }
                    else
                    {
                        // No row, or a NULL C_PASSWD, makes ExecuteScalar yield null or DBNull,
                        // which also gives SHA5_Add.
                        retValue = EmTextEncodingType.SHA5_Add;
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
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmd != null) { cmd.Dispose(); cmd = null; }

                if (con != null)
                {
                    if (con.State != ConnectionState.Closed) { con.Close(); }
                    con.Dispose();
                    con = null;
                }
            }

            return retValue;
        }

        #endregion

    }
}
