/*
 * Reads and writes rows of the CODE_DEFINE table and the option columns of CHRIST_CODE through a
 * Firebird connection, and fills the CHRIST_CODE_DEFINE and CHRIST_CODE tables of a dataset. Each
 * database method follows the same sequence: check its arguments, build the SQL text and its
 * parameters, take a fresh connection from dbConDataHelper, call
 * CommUtility.fClose_mSystem_DbConnect, begin a transaction, execute, then commit or roll back.
 * Errors are wrapped twice, once by the inner catch after rollback and once by the outer catch
 * with a database-settings message. The finally block disposes the command and connection, so
 * calls share no connection or transaction. Apart from dbConDataHelper, no state is kept between
 * calls.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region [ Method : CodeDefine 관련 Protected 및 Private ]

        protected internal int mCodeDefine_Insert(string argCD_CODE, string argCD_TEXT, string argCD_VALUE, string argCD_COMMENT, DateTime? argCD_DATE, DateTime? argCD_TIMESTAMP, bool? argCD_USED, int? argCD_SORT = null)
        {
            // CODE counts as missing when it is null or becomes blank after trimming and removing
            // single quotes, so a value of only quotes and spaces is rejected.
            if (argCD_CODE == null || string.IsNullOrWhiteSpace(argCD_CODE.Trim().Replace("'", "")))
            {
                throw new Exception("CODE를 입력하여 주세요.");
            }

            if (argCD_TEXT == null || string.IsNullOrWhiteSpace(argCD_TEXT.Trim().Replace("'", "")))
            {
                throw new Exception("TEXT를 입력하여 주세요.");
            }

            // Trimming and quote removal are applied only after validation, so the stored values
            // match the ones that were checked.
            argCD_CODE = argCD_CODE.Trim().Replace("'", "");
            argCD_TEXT = argCD_TEXT.Trim().Replace("'", "");

            // A comment that is blank after cleanup is left exactly as passed. It is still
            // inserted below because that check only tests for null.
            if (argCD_COMMENT != null && !string.IsNullOrWhiteSpace(argCD_COMMENT.Trim().Replace("'", "")))
            {
                argCD_COMMENT = argCD_COMMENT.Trim().Replace("'", "");
            }

            int result = -1;
            string strQuery_Insert1 = " INSERT INTO CODE_DEFINE ";
            string strQuery_Insert2 = " VALUES ";
            // The delimiter starts as a space but is never used for the first column. It becomes a
            // comma once a column has been added, so each later column is prefixed with a comma.
            string strItemsDelimiter = " ";

            System.Text.StringBuilder sbQuery = new System.Text.StringBuilder();
            System.Text.StringBuilder sbQueryValues = new System.Text.StringBuilder();

            #region > INSERT : sbQuery, sbQueryValues

            sbQuery.Append("CD_CODE");
            sbQueryValues.Append("@CD_CODE");
            strItemsDelimiter = ",";

            sbQuery.Append(strItemsDelimiter + "CD_TEXT");
            sbQueryValues.Append(strItemsDelimiter + "@CD_TEXT");
            strItemsDelimiter = ",";

            // CD_VALUE is inserted as given, without the trimming and quote removal applied to
            // CODE and TEXT.
            if (argCD_VALUE != null)
            {
                sbQuery.Append(strItemsDelimiter + "CD_VALUE");
                sbQueryValues.Append(strItemsDelimiter + "@CD_VALUE");
                strItemsDelimiter = ",";
            }

            if (argCD_COMMENT != null)
            {
                sbQuery.Append(strItemsDelimiter + "CD_COMMENT");
                sbQueryValues.Append(strItemsDelimiter + "@CD_COMMENT");
                strItemsDelimiter = ",";
            }

            if (argCD_DATE != null)
            {
                sbQuery.Append(strItemsDelimiter + "CD_DATE");
                // The date is written into the SQL text as a quoted yyyy-MM-dd literal rather than
                // bound as a parameter.
                sbQueryValues.Append(string.Format("{0}'{1}'", strItemsDelimiter, argCD_DATE?.ToString("yyyy-MM-dd")));
                strItemsDelimiter = ",";
            }

            if (argCD_TIMESTAMP != null)
            {
                sbQuery.Append(strItemsDelimiter + "CD_TIMESTAMP");
                // The timestamp is also written as a quoted literal, in yyyy-MM-dd HH:mm:ss form.
                sbQueryValues.Append(string.Format("{0}'{1}'", strItemsDelimiter, argCD_TIMESTAMP?.ToString("yyyy-MM-dd HH:mm:ss")));
                strItemsDelimiter = ",";
            }

            if (argCD_USED != null)
            {
                // CD_USED is written as the literal 1 for true and 0 for false. Both branches add
                // the same column, so only the value differs.
                if (argCD_USED == true)
                {
                    sbQuery.Append(strItemsDelimiter + "CD_USED");
                    sbQueryValues.Append(string.Format("{0}{1}", strItemsDelimiter, 1));
                    strItemsDelimiter = ",";
                }
                else
                {
                    sbQuery.Append(strItemsDelimiter + "CD_USED");
                    sbQueryValues.Append(string.Format("{0}{1}", strItemsDelimiter, 0));
                    strItemsDelimiter = ",";
                }
            }

            if (argCD_SORT != null)
            {
                sbQuery.Append(strItemsDelimiter + "CD_SORT");
                sbQueryValues.Append(strItemsDelimiter + "@CD_SORT");
                strItemsDelimiter = ",";
            }
            #endregion

            #region [ 데이터베이스 연결 ]
            // The cast uses "as", so a connection of another type becomes null and CreateCommand
            // on the next line then throws.
            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandText = string.Format("{0} ({1}) {2} ({3})", strQuery_Insert1, sbQuery.ToString(), strQuery_Insert2, sbQueryValues.ToString());
            // Each parameter is added under the same null test that put its placeholder into
            // VALUES. The two conditions must stay in step, or the command will have an unbound
            // placeholder or an unused parameter.
            sqlCmd.Parameters.Add("@CD_CODE", FbDbType.VarChar).Value = argCD_CODE;
            sqlCmd.Parameters.Add("@CD_TEXT", FbDbType.VarChar).Value = argCD_TEXT;
            if (argCD_VALUE != null)
            {
                sqlCmd.Parameters.Add("@CD_VALUE", FbDbType.VarChar).Value = argCD_VALUE;
            }
            if (argCD_COMMENT != null)
            {
                sqlCmd.Parameters.Add("@CD_COMMENT", FbDbType.VarChar).Value = argCD_COMMENT;
            }
            if (argCD_SORT != null)
            {
                sqlCmd.Parameters.Add("@CD_SORT", FbDbType.Integer).Value = argCD_SORT;
            }
            #endregion

            try
            {
                // BeginTransaction on the next line needs an open connection, so this call must
                // come first and must leave the connection usable.
                CommUtility.fClose_mSystem_DbConnect(sqlConn, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;

                try
                {
                    // ExecuteScalar is used instead of ExecuteNonQuery. That is why result stays
                    // -1 when the statement returns no value.
                    object returnValue = sqlCmd.ExecuteScalar();
                    if (returnValue != null)
                    {
                        result = (int)returnValue;
                    }

                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    // After rollback the error is rethrown with the same message. The outer catch
                    // then adds the database-settings prefix to every failure, including SQL
                    // errors.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                // The command is disposed before the connection. The connection is closed only if
                // it is not already closed, and it is disposed in every case.
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            return result;
        }


        /// <summary>
        /// Sets the binary column CD_ADD_BOB3 of the row whose CD_CODE matches arg_CODE and returns
        /// the number of rows affected. A null byte array stores a database NULL, clearing the
        /// column.
        /// </summary>
        protected internal int mCodeDefine_UpdateToBinary(string arg_CODE, byte[] arg_ByteArray)
        {
            // A code that is null, empty or whitespace is rejected before any connection is
            // opened.
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            int result = -1;
            string mCode = arg_CODE;
            byte[] mByteArray = arg_ByteArray;

            #region [ 데이터베이스 연결 ]
            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandText = " UPDATE CODE_DEFINE SET CD_ADD_BOB3 = @CD_ADD_BOB3 WHERE ( CD_CODE = @CD_CODE ) ";
            sqlCmd.Parameters.Add("@CD_CODE", FbDbType.VarChar);
            sqlCmd.Parameters.Add("@CD_ADD_BOB3", FbDbType.Binary);
            sqlCmd.Parameters["@CD_CODE"].Value = mCode;
            // The null check tests arg_ByteArray, but the value bound in the else branch is its
            // copy, mByteArray. Both refer to the same array.
            if (arg_ByteArray == null)
            {
                sqlCmd.Parameters["@CD_ADD_BOB3"].Value = DBNull.Value;
            }
            else
            {
                sqlCmd.Parameters["@CD_ADD_BOB3"].Value = mByteArray;
            }
            #endregion

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;

                try
                {
                    result = sqlCmd.ExecuteNonQuery();
                    // When no row has the given code, zero rows are affected. That is treated as a
                    // failure, so the transaction is rolled back and the error reaches the caller
                    // wrapped twice.
                    if (result < 1)
                    {
                        throw new Exception("데이터 처리에 실패 하였습니다.");
                    }
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Reads CD_ADD_BOB3 for one code. It returns null when no row matches, when the column is
        /// NULL, or when the scalar is not a byte array, because of the "as" conversion.
        /// </summary>
        protected internal byte[] mCodeDefine_SelectToBinary(string arg_CODE)
        {
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            byte[] result = null;

            #region [ 데이터베이스 연결 ]
            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = CommandType.Text;
            // Parameter names are matched here in lower case. The query sends only one parameter,
            // and it is added under the same spelling.
            sqlCmd.CommandText = "select cd_add_bob3 from code_define where cd_code = @cd_code";
            sqlCmd.Parameters.Add("@cd_code", FbDbType.VarChar);
            sqlCmd.Parameters["@cd_code"].Value = arg_CODE;
            #endregion

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;

                try
                {
                    // The read runs inside a transaction like the writes do. The commit only ends
                    // it and changes no data.
                    result = sqlCmd.ExecuteScalar() as byte[];
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true when at least one CODE_DEFINE row has the given code, using a count query.
        /// It is false for zero, and the argument check throws for a blank code.
        /// </summary>
        protected internal bool mCodeDefine_SelectToContains(string arg_CODE)
        {
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            bool result = false;

            #region [ 데이터베이스 연결 ]
            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.CommandText = "select count(*) from code_define where cd_code = @cd_code";
            sqlCmd.Parameters.Add("@cd_code", FbDbType.VarChar);
            sqlCmd.Parameters["@cd_code"].Value = arg_CODE;
            #endregion

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;

                try
                {
                    // The transaction is committed before the count is interpreted. The conversion
                    // below therefore runs after the database work has finished.
                    object returnValue = sqlCmd.ExecuteScalar();
                    sqlTran.Commit();

                    // The result stays false unless the scalar count is greater than zero. A null
                    // result counts as not found.
                    var results = (returnValue == null || returnValue is DBNull) ? (int?)null : Convert.ToInt32(returnValue);
                    // Convert.ToInt32 accepts the integer type the count comes back as. For
                    // example, a count of 2 becomes 2 and sets result to true.
                    if (results is int)
                    {
                        if (results > 0)
                        {
                            result = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Updates the CODE_DEFINE row identified by argWhere_CD_CODE. Only arguments that are
        /// non-null, and for strings also non-blank, go into the SET list, so passing null or blank
        /// leaves that column unchanged. Passing argCD_CODE changes the row's key itself. It
        /// returns the number of rows affected.
        /// </summary>
        protected internal int mCodeDefine_Update(string argWhere_CD_CODE, string argCD_CODE, string argCD_TEXT, string argCD_VALUE, string argCD_COMMENT, DateTime? argCD_DATE, DateTime? argCD_TIMESTAMP, bool? argCD_USED, int? argCD_SORT)
        {
            // Only the lookup code is required. It is trimmed and has single quotes removed before
            // it is bound to @WHERE_CD_CODE.
            if (argWhere_CD_CODE == null || string.IsNullOrWhiteSpace(argWhere_CD_CODE.Trim().Replace("'", "")))
            {
                throw new Exception("CODE를 입력하여 주세요.");
            }

            argWhere_CD_CODE = argWhere_CD_CODE.Trim().Replace("'", "");

            // Each optional string is cleaned only when it is non-blank after cleanup. A blank
            // value is skipped later by the whitespace checks that build the SET list.
            if (argCD_CODE != null && !string.IsNullOrWhiteSpace(argCD_CODE.Trim().Replace("'", "")))
            {
                argCD_CODE = argCD_CODE.Trim().Replace("'", "");
            }

            if (argCD_TEXT != null && !string.IsNullOrWhiteSpace(argCD_TEXT.Trim().Replace("'", "")))
            {
                argCD_TEXT = argCD_TEXT.Trim().Replace("'", "");
            }

            if (argCD_VALUE != null && !string.IsNullOrWhiteSpace(argCD_VALUE.Trim().Replace("'", "")))
            {
                argCD_VALUE = argCD_VALUE.Trim().Replace("'", "");
            }

            if (argCD_COMMENT != null && !string.IsNullOrWhiteSpace(argCD_COMMENT.Trim().Replace("'", "")))
            {
                argCD_COMMENT = argCD_COMMENT.Trim().Replace("'", "");
            }

            string strQuery_Update = " UPDATE CODE_DEFINE SET ";
            // The first SET item is prefixed with a space and later ones with ", ". For example,
            // TEXT then SORT gives "  CD_TEXT = @CD_TEXT , CD_SORT = @CD_SORT".
            string strItemsDelimiter = " ";
            System.Text.StringBuilder strQuery = new System.Text.StringBuilder();
            System.Text.StringBuilder strQuery_Where = new System.Text.StringBuilder();

            #region > Update 조건 : strQuery_Where
            strQuery_Where.Append(" WHERE (CD_CODE = @WHERE_CD_CODE) ");
            #endregion

            #region > Update 항목 : strQuery
            if (argCD_CODE != null && !string.IsNullOrWhiteSpace(argCD_CODE.ToString()))
            {
                strQuery.Append(string.Format(" {0}CD_CODE = @CD_CODE", strItemsDelimiter));
                strItemsDelimiter = ", ";
            }

            if (argCD_TEXT != null && !string.IsNullOrWhiteSpace(argCD_TEXT.ToString()))
            {
                strQuery.Append(string.Format(" {0}CD_TEXT = @CD_TEXT", strItemsDelimiter));
                strItemsDelimiter = ", ";
            }

            if (argCD_VALUE != null && !string.IsNullOrWhiteSpace(argCD_VALUE.ToString()))
            {
                strQuery.Append(string.Format(" {0}CD_VALUE = @CD_VALUE", strItemsDelimiter));
                strItemsDelimiter = ", ";
            }

            if (argCD_DATE != null)
            {
                // CD_DATE is written into the SQL as a quoted yyyy-MM-dd literal. CD_TIMESTAMP
                // below is bound as a parameter instead.
                strQuery.Append(string.Format(" {0}CD_DATE = '{1}'", strItemsDelimiter, argCD_DATE?.ToString("yyyy-MM-dd")));
                strItemsDelimiter = ", ";
            }

            if (argCD_COMMENT != null && !string.IsNullOrWhiteSpace(argCD_COMMENT.ToString()))
            {
                strQuery.Append(string.Format(" {0}CD_COMMENT = @CD_COMMENT", strItemsDelimiter));
                strItemsDelimiter = ", ";
            }

            if (argCD_TIMESTAMP != null)
            {
                strQuery.Append(string.Format(" {0}CD_TIMESTAMP = @CD_TIMESTAMP", strItemsDelimiter));
                strItemsDelimiter = ", ";
            }

            if (argCD_USED != null)
            {
                strQuery.Append(string.Format(" {0}CD_USED = @CD_USED", strItemsDelimiter));
                strItemsDelimiter = ", ";
            }

            if (argCD_SORT != null)
            {
                strQuery.Append(string.Format(" {0}CD_SORT = @CD_SORT", strItemsDelimiter));
                strItemsDelimiter = ", ";
            }
            #endregion

            int result = -1;

            #region [ 데이터베이스 연결 ]
            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = CommandType.Text;
            // The final text is the UPDATE prefix, the SET items and the WHERE clause, joined by
            // single spaces.
            sqlCmd.CommandText = string.Format("{0} {1} {2} ", strQuery_Update, strQuery.ToString(), strQuery_Where.ToString());
            sqlCmd.Parameters.Add("@WHERE_CD_CODE", FbDbType.VarChar).Value = argWhere_CD_CODE;
            // These conditions repeat the ones used to build the SET list, so each placeholder in
            // the text gets exactly one parameter.
            if (argCD_CODE != null && !string.IsNullOrWhiteSpace(argCD_CODE))
            {
                sqlCmd.Parameters.Add("@CD_CODE", FbDbType.VarChar).Value = argCD_CODE;
            }
            if (argCD_TEXT != null && !string.IsNullOrWhiteSpace(argCD_TEXT))
            {
                sqlCmd.Parameters.Add("@CD_TEXT", FbDbType.VarChar).Value = argCD_TEXT;
            }
            if (argCD_VALUE != null && !string.IsNullOrWhiteSpace(argCD_VALUE))
            {
                sqlCmd.Parameters.Add("@CD_VALUE", FbDbType.VarChar).Value = argCD_VALUE;
            }
            if (argCD_COMMENT != null && !string.IsNullOrWhiteSpace(argCD_COMMENT))
            {
                sqlCmd.Parameters.Add("@CD_COMMENT", FbDbType.VarChar).Value = argCD_COMMENT;
            }
            if (argCD_TIMESTAMP != null)
            {
                sqlCmd.Parameters.Add("@CD_TIMESTAMP", FbDbType.TimeStamp).Value = argCD_TIMESTAMP;
            }
            if (argCD_USED != null)
            {
                // CD_USED is bound as a SmallInt, 1 for true and 0 for false.
                sqlCmd.Parameters.Add("@CD_USED", FbDbType.SmallInt).Value = (argCD_USED == true) ? 1 : 0;
            }
            if (argCD_SORT != null)
            {
                sqlCmd.Parameters.Add("@CD_SORT", FbDbType.Integer).Value = argCD_SORT;
            }
            #endregion

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, dbConDataHelper.databaseServerType);

                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;

                try
                {
                    result = sqlCmd.ExecuteNonQuery();
                    // A zero row count means no row had the lookup code. The exception makes the
                    // catch roll back and report the failure, instead of returning 0.
                    if (result == 0)
                    {
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }

                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }

                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            return result;
        }
        #endregion

        #region [ Method : CodeData 관련 Protected 및 Private ]

        /// <summary>
        /// 코드 Fill
        /// </summary>
        protected internal bool mChristCode_Fill(Library.DsUCMS argDsUcms)
        {
            // Fills the code definitions first and then the code data, both from the same dataset.
            // It returns true whenever no exception is thrown.
            mChristCodeDefine_Fill(argDsUcms);
            mChristCodeData_Fill(argDsUcms);

            return true;
        }

        /// <summary>
        /// 코드 Fill
        /// </summary>
        protected internal bool mChristCode_Fill(Library.DsUCMS argDsUcms, bool argIsShowHiddenCode)
        {
            // Same order as the one-argument overload, but the caller's flag is passed through to
            // the code-data fill.
            mChristCodeDefine_Fill(argDsUcms);
            mChristCodeData_Fill(argDsUcms, argIsShowHiddenCode);

            return true;
        }

        /// <summary>
        /// 코드 Fill
        /// </summary>
        protected internal bool mChristCodeDefine_Fill(Library.DsUCMS argDsUcms)
        {
            // Selects into the CHRIST_CODE_DEFINE table of the dataset, with all three flags
            // false.
            mChristCodeDefine_Select(argDsUcms.Tables["CHRIST_CODE_DEFINE"], false, false, false);

            return true;
        }

        /// <summary>
        /// 코드 Fill
        /// </summary>
        protected internal bool mChristCodeData_Fill(Library.DsUCMS argDsUcms)
        {
            // The one-argument overload always passes true as the last flag of mChristCode_Select.
            // The two-argument overload passes the caller's value instead.
            mChristCode_Select(argDsUcms.Tables["CHRIST_CODE"], false, true);

            return true;
        }

        /// <summary>
        /// 코드 Fill
        /// </summary>
        protected internal bool mChristCodeData_Fill(Library.DsUCMS argDsUcms, bool argIsShowHiddenCode)
        {
            mChristCode_Select(argDsUcms.Tables["CHRIST_CODE"], false, argIsShowHiddenCode);

            return true;
        }

        /// <summary>
        /// Returns CD_OPTION1 to CD_OPTION3 of the CHRIST_CODE row for arg_code, as a list of
        /// exactly three strings.
        /// </summary>
        protected internal System.Collections.Generic.List<string> mChristCode_Option_Select(string arg_code)
        {
            // 진행자가 자동으로 입력되어지는 것을 막기 위해,
            // 초기화시 진행자로 사용할 아이디를 생성해서
            // 미리 코드에 기록해두고
            // 있으면 사용하도록 처리한다.

            System.Collections.Generic.List<string> result = new System.Collections.Generic.List<string>();
            // The list is pre-filled with three empty strings, so callers can index 0 to 2 even
            // when no row matches. If several rows matched, the last one read would win.
            result.Add("");
            result.Add("");
            result.Add("");

            #region [ 데이터베이스 연결 ]
            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = CommandType.Text;
            // The columns are named in lower case here and read in upper case below. Firebird
            // stores unquoted identifiers in upper case, so both spellings refer to the same
            // columns.
            sqlCmd.CommandText = "select cc.cd_code, cc.cd_option1, cc.cd_option2, cc.cd_option3 from christ_code cc where cc.cd_code=@cd_code ";
            sqlCmd.Parameters.Add("@cd_code", FbDbType.VarChar).Value = arg_code;
            #endregion

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;

                try
                {
                    FbDataReader dataReader = sqlCmd.ExecuteReader();
                    while (dataReader.Read())
                    {
                        // ToString turns a database NULL into an empty string, so a NULL option
                        // reads the same as a missing row.
                        result[0] = dataReader["CD_OPTION1"].ToString();
                        result[1] = dataReader["CD_OPTION2"].ToString();
                        result[2] = dataReader["CD_OPTION3"].ToString();
                    }

                    // The commit happens before the reader is closed. The reader is closed only if
                    // still open and is then disposed and cleared.
                    sqlTran.Commit();

                    if (!dataReader.IsClosed)
                    {
                        dataReader.Close();
                        dataReader.Dispose();
                        dataReader = null;
                    }
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            return result;
        }

        /// <summary>
        /// 진행자가 자동으로 입력되어지는 것을 막기 위해,
        /// 초기화시 진행자로 사용할 아이디를 생성해서
        /// 미리 코드에 기록해두고
        /// 있으면 사용하도록 처리한다.
        /// </summary>
        protected internal int mChristCode_Option_Update(string arg_code, string arg_option1, string arg_option2 = null, string arg_option3 = null)
        {
            // Each option argument that is null, empty or whitespace is left out of the SET list,
            // so this method cannot clear an option. Only options with text are overwritten. It
            // returns the number of rows affected, and returns 0 rather than throwing when no row
            // has the code.
            if (string.IsNullOrWhiteSpace(arg_code))
            {
                throw new Exception("E860:필수: 코드가 없습니다.");
            }

            int result = -1;

            #region [ 데이터베이스 연결 ]
            FbConnection sqlConn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand sqlCmd = sqlConn.CreateCommand();

            sqlCmd.CommandType = CommandType.Text;

            // Items are joined with " , " only once a previous item exists. For example, option1
            // and option3 give " cc.cd_option1=@option1  ,  cc.cd_option3=@option3 ".
            var updateColumns = "";
            if (!string.IsNullOrWhiteSpace(arg_option1))
            {
                if (!string.IsNullOrEmpty(updateColumns))
                {
                    updateColumns += " , ";
                }
                updateColumns += " cc.cd_option1=@option1 ";
                // The options are bound as the Text type, while the code is bound as VarChar.
                sqlCmd.Parameters.Add("@option1", FbDbType.Text).Value = arg_option1;
            }

            if (!string.IsNullOrWhiteSpace(arg_option2))
            {
                if (!string.IsNullOrEmpty(updateColumns))
                {
                    updateColumns += " , ";
                }
                updateColumns += " cc.cd_option2=@option2 ";
                sqlCmd.Parameters.Add("@option2", FbDbType.Text).Value = arg_option2;
            }

            if (!string.IsNullOrWhiteSpace(arg_option3))
            {
                if (!string.IsNullOrEmpty(updateColumns))
                {
                    updateColumns += " , ";
                }
                updateColumns += " cc.cd_option3=@option3 ";
                sqlCmd.Parameters.Add("@option3", FbDbType.Text).Value = arg_option3;
            }
            // The command text is set only after all options are checked, because the SET list is
            // built up during those checks.
            sqlCmd.CommandText = " update christ_code cc set " + updateColumns + " where cc.cd_code=@cd_code ";
            sqlCmd.Parameters.Add("@cd_code", FbDbType.VarChar).Value = arg_code;
            #endregion

            try
            {
                CommUtility.fClose_mSystem_DbConnect(sqlConn, dbConDataHelper.databaseServerType);
                FbTransaction sqlTran = sqlConn.BeginTransaction();
                sqlCmd.Transaction = sqlTran;

                try
                {
                    // The affected row count is returned unchecked, so a missing code gives 0
                    // instead of an exception.
                    result = sqlCmd.ExecuteNonQuery();
                    sqlTran.Commit();
                }
                catch (Exception ex)
                {
                    sqlTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                    sqlCmd = null;
                }

                if (sqlConn != null)
                {
                    if (sqlConn.State != ConnectionState.Closed)
                    {
                        sqlConn.Close();
                    }
                    sqlConn.Dispose();
                    sqlConn = null;
                }
            }

            return result;
        }

        #endregion
    }
}
