/*
 * Reads and writes rows of the code-definition table named by tblCodeDefine through Firebird
 * commands, as one part of the DbCmdHelper_SimpleBook class. Each method that runs SQL follows the
 * same path: it builds the SQL text, adding optional filters or columns only for supplied
 * arguments, and binds matching parameters. It then takes a connection from dbConDataHelper,
 * passes it to CommUtility.fClose_mSystem_DbConnect, runs the command in its own transaction, and
 * closes and disposes the command and connection in finally. Exceptions inside the try blocks roll
 * the transaction back and reach the caller with a database-setup message prefixed, while argument
 * checks made before the try throw their own message unwrapped. CD_ADD_BOB3 is written by
 * mCodeDefine_UpdateToBinary and read back by mCodeDefine_SelectToBinary, and the mCode_Fill entry
 * points fill the CODE_DEFINE table and then the CODE_DATA table of a Ds_SimpleBook.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        #region UTL_BOB : CODE DEFINE private 기본메서드
        /// <summary>
        /// Appends matching code-definition rows to argDt, sorted by CD_SORT and then CD_TEXT.
        /// argUsed chooses the CD_USED filter, and each string argument adds an equality filter
        /// only when it is non-empty after trimming and removing single quotes. For example,
        /// argCdCode "  A'B " is matched as "AB".
        /// </summary>
        protected internal bool mCodeDefine_Select(DataTable argDt, bool? argUsed, string argCdCode, string argCdText, string argCdValue)
        {
            // This check runs before any connection is made, so a null table throws this message
            // without the database prefix.
            if (argDt == null)
            {
                throw new Exception("데이터 설정이 잘못되었습니다. 프로그램을 재기동하여 주세요.");
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT CD_CODE, CD_TEXT, CD_VALUE, CD_COMMENT, CD_DATE, CD_TIMESTAMP, CD_USED, CD_SORT, CD_ADD_VAR1, CD_ADD_VAR2, CD_ADD_VAR3, CD_ADD_INT1, CD_ADD_INT2, CD_ADD_INT3, CD_ADD_BIG1, CD_ADD_BIG2, CD_ADD_BOL1, CD_ADD_BOL2, CD_ADD_BOL3, CD_ADD_BOB1, CD_ADD_BOB2 ");
            sb.Append(" FROM " + tblCodeDefine + " ");
            // null means no preference and accepts both 0 and 1, which keeps a WHERE clause
            // present so the optional filters below can always start with AND.
            if (!argUsed.HasValue)
            {
                sb.Append(" WHERE (CD_USED = 0 OR CD_USED = 1) ");
            }
            else
            {
                if (argUsed == true)
                {
                    sb.Append(" WHERE (CD_USED = 1) ");
                }
                else
                {
                    sb.Append(" WHERE (CD_USED = 0) ");
                }
            }
            // Whitespace-only or quote-only input such as "''" becomes empty after cleaning, so it
            // adds no filter instead of matching an empty code.
            if (argCdCode != null && !string.IsNullOrEmpty(argCdCode.Trim().Replace("'", "")))
            {
                sb.Append(" AND ( CD_CODE = @CD_CODE) ");
            }
            if (argCdText != null && !string.IsNullOrEmpty(argCdText.Trim().Replace("'", "")))
            {
                sb.Append(" AND ( CD_TEXT = @CD_TEXT) ");
            }
            if (argCdValue != null && !string.IsNullOrEmpty(argCdValue.Trim().Replace("'", "")))
            {
                sb.Append(" AND ( CD_VALUE = @CD_VALUE) ");
            }
            sb.Append(" ORDER BY CD_SORT ASC, CD_TEXT ASC ");

            // The 'as' cast gives null if the helper returns another connection type, and
            // CreateCommand then throws before the try, so that error is not wrapped and nothing
            // is disposed.
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sb.ToString();
            // These conditions must stay identical to the ones that added the placeholders above,
            // so that each placeholder gets exactly one parameter with the same cleaned value.
            if (argCdCode != null && !string.IsNullOrEmpty(argCdCode.Trim().Replace("'", "")))
            {
                cmd.Parameters.Add("@CD_CODE", FbDbType.VarChar).Value = argCdCode.Trim().Replace("'", "");
            }
            if (argCdText != null && !string.IsNullOrEmpty(argCdText.Trim().Replace("'", "")))
            {
                cmd.Parameters.Add("@CD_TEXT", FbDbType.VarChar).Value = argCdText.Trim().Replace("'", "");
            }
            if (argCdValue != null && !string.IsNullOrEmpty(argCdValue.Trim().Replace("'", "")))
            {
                cmd.Parameters.Add("@CD_VALUE", FbDbType.VarChar).Value = argCdValue.Trim().Replace("'", "");
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                // Even this read runs in its own transaction, which is committed once every row
                // has been copied.
                FbTransaction myTrans = conn.BeginTransaction();
                cmd.Transaction = myTrans;
                try
                {
                    FbDataReader dataReader = cmd.ExecuteReader();
                    // Rows are added to whatever argDt already holds, because nothing clears it
                    // first. argDt must define each column named on the left. Only these ten of
                    // the selected columns are copied, so the other selected columns never reach
                    // the table.
                    while (dataReader.Read())
                    {
                        DataRow dr;
                        dr = argDt.NewRow();
                        dr["CD_CODE"] = dataReader["CD_CODE"];
                        dr["CD_TEXT"] = dataReader["CD_TEXT"];
                        dr["CD_VALUE"] = dataReader["CD_VALUE"];
                        dr["CD_COMMENT"] = dataReader["CD_COMMENT"];
                        dr["CD_DATE"] = dataReader["CD_DATE"];
                        dr["CD_TIMESTAMP"] = dataReader["CD_TIMESTAMP"];
                        dr["CD_USED"] = dataReader["CD_USED"];
                        dr["CD_SORT"] = dataReader["CD_SORT"];
                        dr["CD_ADD_BOB1"] = dataReader["CD_ADD_BOB1"];
                        dr["CD_ADD_BOB2"] = dataReader["CD_ADD_BOB2"];

                        argDt.Rows.Add(dr);
                    }
                    myTrans.Commit();

                    if (!dataReader.IsClosed)
                    {
                        dataReader.Close();
                        dataReader.Dispose();
                        dataReader = null;
                    }
                }
                catch (Exception ex)
                {
                    // The rethrow keeps the original message and exception as inner. The outer
                    // catch then prefixes its own text, so the caller sees the prefix, a newline
                    // and the original message.
                    myTrans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // The command and connection are released on every path, including after an
                // exception, so a caller never has to close anything.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }

            // Always true on return; every failure surfaces as an exception instead of false.
            return (true);
        }

        /// <summary>
        /// Inserts one code-definition row and builds the column and value lists in step, so a
        /// column appears only when its argument is non-null. Omitted columns are left to the
        /// table's defaults.
        /// </summary>
        protected internal int mCodeDefine_Insert(
                                                    string argCD_CODE
                                                , string argCD_TEXT
                                                , string argCD_VALUE
                                                , string argCD_COMMENT
                                                , DateTime? argCD_DATE
                                                , DateTime? argCD_TIMESTAMP
                                                , bool? argCD_USED
                                                , int? argCD_SORT
                                            )
        {
            // CODE and TEXT are required. Input that is blank once trimmed and stripped of single
            // quotes is rejected before any database work, with no message prefix.
            if (argCD_CODE == null || string.IsNullOrWhiteSpace(argCD_CODE.Trim().Replace("'", "")))
            {
                throw new Exception("CODE를 입력하여 주세요.");
            }
            if (argCD_TEXT == null || string.IsNullOrWhiteSpace(argCD_TEXT.Trim().Replace("'", "")))
            {
                throw new Exception("TEXT를 입력하여 주세요.");
            }
            // The stored CODE and TEXT are the cleaned forms, so " X'1 " is stored as "X1".
            argCD_CODE = argCD_CODE.Trim().Replace("'", "");
            argCD_TEXT = argCD_TEXT.Trim().Replace("'", "");
            // COMMENT is cleaned only when it has content. A whitespace-only comment stays as
            // given and is still inserted, because the column test below only checks for null.
            // VALUE is never trimmed or cleaned.
            if (argCD_COMMENT != null && !string.IsNullOrWhiteSpace(argCD_COMMENT.Trim().Replace("'", "")))
            {
                argCD_COMMENT = argCD_COMMENT.Trim().Replace("'", "");
            }

            int vRtn = -1;

            string strInsertInto = " INSERT INTO " + tblCodeDefine + " ";
            string strValues = " VALUES ";

            string strComma = " ";
            StringBuilder sbColumns = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();
            sbColumns.Append("CD_CODE");
            sbValues.Append("@CD_CODE");
            // Every column after CD_CODE is written with a leading comma, so the order of the
            // appends below does not matter for syntax.
            strComma = ",";
            sbColumns.Append(strComma + "CD_TEXT");
            sbValues.Append(strComma + "@CD_TEXT");
            strComma = ",";
            if (argCD_VALUE != null)
            {
                sbColumns.Append(strComma + "CD_VALUE");
                sbValues.Append(strComma + "@CD_VALUE");
                strComma = ",";
            }
            if (argCD_COMMENT != null)
            {
                sbColumns.Append(strComma + "CD_COMMENT");
                sbValues.Append(strComma + "@CD_COMMENT");
                strComma = ",";
            }
            // The date and timestamp are written into the SQL as quoted literals in the formats
            // yyyy-MM-dd and yyyy-MM-dd HH:mm:ss, not as parameters.
            if (argCD_DATE != null)
            {
                sbColumns.Append(strComma + "CD_DATE");
                sbValues.Append(string.Format("{0}'{1}'", strComma, argCD_DATE.Value.ToString("yyyy-MM-dd")));
                strComma = ",";
            }
            if (argCD_TIMESTAMP != null)
            {
                sbColumns.Append(strComma + "CD_TIMESTAMP");
                sbValues.Append(string.Format("{0}'{1}'", strComma, argCD_TIMESTAMP.Value.ToString("yyyy-MM-dd HH:mm:ss")));
                strComma = ",";
            }
            // CD_USED is written as the literal 1 or 0. A null argument leaves the column out
            // entirely rather than storing 0.
            if (argCD_USED != null)
            {
                if (argCD_USED == true)
                {
                    sbColumns.Append(strComma + "CD_USED");
                    sbValues.Append(string.Format("{0}{1}", strComma, 1));
                    strComma = ",";
                }
                else
                {
                    sbColumns.Append(strComma + "CD_USED");
                    sbValues.Append(string.Format("{0}{1}", strComma, 0));
                    strComma = ",";
                }
            }
            if (argCD_SORT != null)
            {
                sbColumns.Append(strComma + "CD_SORT");
                sbValues.Append(strComma + "@CD_SORT");
                strComma = ",";
            }

            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // For code "A", text "B" and used true, with the other arguments null, this gives
            // INSERT INTO the table (CD_CODE,CD_TEXT,CD_USED) VALUES (@CD_CODE,@CD_TEXT,1).
            cmd.CommandText = string.Format("{0} ({1}) {2} ({3})", strInsertInto, sbColumns.ToString(), strValues, sbValues.ToString());
            cmd.Parameters.Add("@CD_CODE", FbDbType.VarChar).Value = argCD_CODE;
            cmd.Parameters.Add("@CD_TEXT", FbDbType.VarChar).Value = argCD_TEXT;
            // Parameters are added under the same null tests that added their placeholders. The
            // date, timestamp and used values need none because they are literals.
            if (argCD_VALUE != null)
            {
                cmd.Parameters.Add("@CD_VALUE", FbDbType.VarChar).Value = argCD_VALUE;
            }
            if (argCD_COMMENT != null)
            {
                cmd.Parameters.Add("@CD_COMMENT", FbDbType.VarChar).Value = argCD_COMMENT;
            }
            if (argCD_SORT != null)
            {
                cmd.Parameters.Add("@CD_SORT", FbDbType.Integer).Value = argCD_SORT.Value;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                FbTransaction myTrans = conn.BeginTransaction();
                cmd.Transaction = myTrans;

                try
                {
                    // vRtn stays -1 when the scalar result is null. Any other result is unboxed as
                    // int, which throws if it is a different type.
                    object objResult = cmd.ExecuteScalar();
                    if (objResult != null)
                        vRtn = (int)objResult;
                    myTrans.Commit();
                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            // Returns the scalar result as described above, or -1 when there was none.
            return vRtn;
        }

        /// <summary>
        /// Stores arg_ByteArray in CD_ADD_BOB3 of every row whose CD_CODE equals arg_CODE and
        /// returns the number of rows changed.
        /// </summary>
        protected internal int mCodeDefine_UpdateToBinary(string arg_CODE, byte[] arg_ByteArray)
        {
            // Unlike mCodeDefine_Insert, the code is not trimmed or stripped of quotes, so it must
            // match the stored CD_CODE exactly.
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            int vRtn = -1;

            string in_CODE = arg_CODE;
            byte[] in_BYTE = arg_ByteArray;


            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = " UPDATE " + tblCodeDefine + " SET CD_ADD_BOB3 = @CD_ADD_BOB3 WHERE ( CD_CODE = @CD_CODE ) ";
            cmd.Parameters.Add("@CD_CODE", FbDbType.VarChar);
            cmd.Parameters.Add("@CD_ADD_BOB3", FbDbType.Binary);

            cmd.Parameters["@CD_CODE"].Value = in_CODE;
            // A null array is sent as DBNull, which clears the stored binary value.
            if (arg_ByteArray == null)
            {
                cmd.Parameters["@CD_ADD_BOB3"].Value = DBNull.Value;
            }
            else
            {
                cmd.Parameters["@CD_ADD_BOB3"].Value = in_BYTE;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                FbTransaction myTrans = conn.BeginTransaction();
                cmd.Transaction = myTrans;

                try
                {
                    vRtn = cmd.ExecuteNonQuery();
                    // When no row matches, this throw rolls the transaction back. The caller then
                    // sees the database-setup prefix followed by the failure text.
                    if (vRtn < 1)
                    {
                        throw new Exception("데이터 처리에 실패 하였습니다.");
                    }

                    myTrans.Commit();
                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            // At least 1 on success, because zero rows always ends in an exception.
            return vRtn;
        }

        /// <summary>
        /// Returns the CD_ADD_BOB3 bytes stored by mCodeDefine_UpdateToBinary for a code, matched
        /// exactly without trimming.
        /// </summary>
        protected internal byte[] mCodeDefine_SelectToBinary(string arg_CODE)
        {
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            byte[] vRtn = null;

            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            string strCD_CODE = arg_CODE;

            cmd.CommandText = @"select cd_add_bob3 from " + tblCodeDefine + " where cd_code = @cd_code";
            cmd.Parameters.Add("@cd_code", FbDbType.VarChar);

            cmd.Parameters["@cd_code"].Value = strCD_CODE;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                FbTransaction myTrans = conn.BeginTransaction();
                cmd.Transaction = myTrans;

                try
                {
                    // ExecuteScalar yields the first column of the first row. The 'as' cast turns
                    // a missing row, a database null or a non-byte value into null, so null does
                    // not tell these cases apart.
                    vRtn = cmd.ExecuteScalar() as byte[];
                    myTrans.Commit();
                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            // null or the stored bytes.
            return vRtn;
        }

        /// <summary>
        /// Reports whether at least one row has the given CD_CODE, matched exactly without
        /// trimming.
        /// </summary>
        protected internal bool mCodeDefine_SelectToContains(string arg_CODE)
        {
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            bool vRtn = false;

            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            string strCD_CODE = arg_CODE;

            cmd.CommandText = @"select count(*) from " + tblCodeDefine + " where cd_code = @cd_code";
            cmd.Parameters.Add("@cd_code", FbDbType.VarChar);

            cmd.Parameters["@cd_code"].Value = strCD_CODE;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                FbTransaction myTrans = conn.BeginTransaction();
                cmd.Transaction = myTrans;

                try
                {
                    var iTotal = cmd.ExecuteScalar();
                    myTrans.Commit();

                    // Convert.ToInt64 accepts whatever integer type the count arrives as. A null
                    // or DBNull result counts as not found.
                    if (iTotal != null && iTotal != DBNull.Value && Convert.ToInt64(iTotal) > 0)
                    {
                        vRtn = true;
                    }
                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }

            return vRtn;
        }

        /// <summary>
        /// Updates the row found by argWhere_CD_CODE, setting CD_CODE, CD_TEXT and CD_VALUE only
        /// when they have content and setting CD_DATE when it is given. It returns the number of
        /// rows changed.
        /// </summary>
        protected internal int mCodeDefine_Update(
                                                    string argWhere_CD_CODE
                                                , string argCD_CODE
                                                , string argCD_TEXT
                                                , string argCD_VALUE
                                                , string argCD_COMMENT
                                                , DateTime? argCD_DATE
                                                , DateTime? argCD_TIMESTAMP
                                                , bool? argCD_USED
                                                , int? argCD_SORT
                                            )
        {
            // The lookup code is required and cleaned the same way as in mCodeDefine_Insert before
            // it is used.
            if (argWhere_CD_CODE == null || string.IsNullOrWhiteSpace(argWhere_CD_CODE.Trim().Replace("'", "")))
            {
                throw new Exception("CODE를 입력하여 주세요.");
            }
            argWhere_CD_CODE = argWhere_CD_CODE.Trim().Replace("'", "");
            // Each optional string is cleaned only when it has content, and the tests below skip
            // blank strings, so an update cannot set a column to an empty value.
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

            string strUpdate = " UPDATE " + tblCodeDefine + " SET ";
            string strComma = " ";
            StringBuilder sbSet = new StringBuilder();
            StringBuilder sbWhere = new StringBuilder();
            // The lookup uses its own parameter, so CD_CODE can be renamed: the WHERE clause
            // matches the old code while SET writes the new one.
            sbWhere.Append(" WHERE (CD_CODE = @WHERE_CD_CODE) ");

            if (argCD_CODE != null && !string.IsNullOrWhiteSpace(argCD_CODE.ToString()))
            {
                // strComma starts as a space and becomes ", " after the first assignment, so only
                // later assignments are comma-separated.
                sbSet.Append(string.Format(" {0}CD_CODE = @CD_CODE", strComma));
                strComma = ", ";
            }
            if (argCD_TEXT != null && !string.IsNullOrWhiteSpace(argCD_TEXT.ToString()))
            {
                sbSet.Append(string.Format(" {0}CD_TEXT = @CD_TEXT", strComma));
                strComma = ", ";
            }
            if (argCD_VALUE != null && !string.IsNullOrWhiteSpace(argCD_VALUE.ToString()))
            {
                sbSet.Append(string.Format(" {0}CD_VALUE = @CD_VALUE", strComma));
                strComma = ", ";
            }
            if (argCD_DATE != null)
            {
                // As in mCodeDefine_Insert, the date goes into the SQL as a quoted yyyy-MM-dd
                // literal.
                sbSet.Append(string.Format(" {0}CD_DATE = '{1}'", strComma, argCD_DATE.Value.ToString("yyyy-MM-dd")));
                strComma = ", ";
            }

            int vRtn = -1;

            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // For text "X" and value "Y" only, the command reads UPDATE the table SET CD_TEXT =
            // @CD_TEXT , CD_VALUE = @CD_VALUE WHERE (CD_CODE = @WHERE_CD_CODE), with extra spaces.
            cmd.CommandText = string.Format("{0} {1} {2} ", strUpdate, sbSet.ToString(), sbWhere.ToString());
            cmd.Parameters.Add("@WHERE_CD_CODE", FbDbType.VarChar).Value = argWhere_CD_CODE;
            if (argCD_CODE != null && !string.IsNullOrWhiteSpace(argCD_CODE.ToString()))
            {
                cmd.Parameters.Add("@CD_CODE", FbDbType.VarChar).Value = argCD_CODE;
            }
            if (argCD_TEXT != null && !string.IsNullOrWhiteSpace(argCD_TEXT.ToString()))
            {
                cmd.Parameters.Add("@CD_TEXT", FbDbType.VarChar).Value = argCD_TEXT;
            }
            if (argCD_VALUE != null && !string.IsNullOrWhiteSpace(argCD_VALUE.ToString()))
            {
                cmd.Parameters.Add("@CD_VALUE", FbDbType.VarChar).Value = argCD_VALUE;
            }
            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                FbTransaction myTrans = conn.BeginTransaction();
                cmd.Transaction = myTrans;
                try
                {
                    vRtn = cmd.ExecuteNonQuery();
                    // No matching row throws, and that throw rolls the transaction back. A
                    // successful return is therefore always at least 1.
                    if (vRtn == 0)
                    {
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }
                    myTrans.Commit();
                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }

            return vRtn;
        }
        #endregion UTL_BOB : CODE DEFINE private 기본메서드
    
        #region UTL_BOB :  CODE DATA メソッド
        /// <summary>
        /// Loads both code tables of the dataset, the define table first and the data table second.
        /// This overload passes the fixed flag that mCodeData_Fill uses.
        /// </summary>
        protected internal bool mCode_Fill(Ds_SimpleBook argDsUcms)
        {
            // 01. CODE DEFINE 데이터
            mCodeDefine_Fill(argDsUcms);
            // 02. CODE DATA 데이터
            mCodeData_Fill(argDsUcms);
            return true;
        }

        /// <summary>
        /// Same as the overload above, but the caller's flag is passed through to the CODE_DATA
        /// load.
        /// </summary>
        protected internal bool mCode_Fill(Ds_SimpleBook argDsUcms, bool argIsShowHiddenCode)
        {
            // 01. CODE DEFINE 데이터
            mCodeDefine_Fill(argDsUcms);
            // 02. CODE DATA 데이터
            mCodeData_Fill(argDsUcms, argIsShowHiddenCode);
            return true;
        }

        /// <summary>
        /// Fills the dataset table named CODE_DEFINE through f_Tbl_Data_Get_mCodeDefine and returns
        /// true.
        /// </summary>
        protected internal bool mCodeDefine_Fill(Ds_SimpleBook argDsUcms)
        {
            f_Tbl_Data_Get_mCodeDefine(argDsUcms.Tables["CODE_DEFINE"]);
            return true;
        }

        /// <summary>
        /// Fills the dataset table named CODE_DATA, passing false and true as the two flags of
        /// mCodeData_Select.
        /// </summary>
        protected internal bool mCodeData_Fill(Ds_SimpleBook argDsUcms)
        {
            mCodeData_Select(argDsUcms.Tables["CODE_DATA"], false, true);
            return true;
        }

        /// <summary>
        /// Same as the overload above, but the second flag comes from the caller.
        /// </summary>
        protected internal bool mCodeData_Fill(Ds_SimpleBook argDsUcms, bool argIsShowHiddenCode)
        {
            mCodeData_Select(argDsUcms.Tables["CODE_DATA"], false, argIsShowHiddenCode);
            return true;
        }
        #endregion UTL_BOB : CODE メソッド

        /// <summary>
        /// Appends rows from the same tblCodeDefine table to argDt using the CDD_ and CCD_ column
        /// set, sorted by CDD_SORT_NO and then CDD_CODE. argDeleted picks the CDD_DELETED value to
        /// match, argUsed true limits rows to CDD_USED = 1, and false applies no used filter.
        /// </summary>
        protected internal bool mCodeDefine_Select(DataTable argDt, bool argDeleted, bool argUsed, bool argIsHiddenShow)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_VALUE, CDD_TYPE, CDD_MAX_DEPTH, CDD_SORT_NO, CDD_TABLE_NAME, CDD_USED, CDD_DELETED, CCD_TREE_DEPTH, CCD_SHOW_MANAGE, CCD_USE_D1, CCD_USE_D2, CCD_USE_D3");
            sb.Append(" FROM " + tblCodeDefine + " ");
            // When hidden rows are to be shown, only the deleted flag is filtered. Otherwise rows
            // also need CCD_SHOW_MANAGE = 1, so (false, true, false) gives WHERE (CCD_SHOW_MANAGE
            // = 1) AND (CDD_DELETED = 0) AND (CDD_USED = 1).
            if (argIsHiddenShow)
            {
                if (argDeleted)
                {
                    sb.Append(" WHERE (CDD_DELETED = 1) ");
                }
                else
                {
                    sb.Append(" WHERE (CDD_DELETED = 0) ");
                }
            }
            else
            {
                sb.Append(" WHERE (CCD_SHOW_MANAGE = 1) ");
                if (argDeleted)
                {
                    sb.Append(" AND (CDD_DELETED = 1) ");
                }
                else
                {
                    sb.Append(" AND (CDD_DELETED = 0) ");
                }
            }
            // Both branches above always leave a WHERE clause in place, so this filter can safely
            // start with AND.
            if (argUsed)
            {
                sb.Append(" AND (CDD_USED = 1) ");
            }
            sb.Append(" ORDER BY CDD_SORT_NO ASC, CDD_CODE ASC ");

            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sb.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);

                FbTransaction myTrans = conn.BeginTransaction();
                cmd.Transaction = myTrans;
                try
                {
                    // argDt is not checked for null in this overload, so a null table fails at
                    // NewRow inside the try and reaches the caller as the prefixed database
                    // exception.
                    FbDataReader dataReader = cmd.ExecuteReader();
                    while (dataReader.Read())
                    {
                        DataRow dr;
                        // As in the other overload, rows are added to the existing contents of
                        // argDt, and argDt must define every column named here.
                        dr = argDt.NewRow();
                        dr["CDD_SEQ"] = dataReader["CDD_SEQ"];
                        dr["CDD_CODE"] = dataReader["CDD_CODE"];
                        dr["CDD_TEXT"] = dataReader["CDD_TEXT"];
                        dr["CDD_VALUE"] = dataReader["CDD_VALUE"];
                        dr["CDD_TYPE"] = dataReader["CDD_TYPE"];
                        dr["CDD_MAX_DEPTH"] = dataReader["CDD_MAX_DEPTH"];
                        dr["CDD_SORT_NO"] = dataReader["CDD_SORT_NO"];
                        dr["CDD_TABLE_NAME"] = dataReader["CDD_TABLE_NAME"];
                        dr["CDD_USED"] = dataReader["CDD_USED"];
                        dr["CDD_DELETED"] = dataReader["CDD_DELETED"];
                        dr["CCD_TREE_DEPTH"] = dataReader["CCD_TREE_DEPTH"];
                        dr["CCD_TREE_DEPTH"] = dataReader["CCD_TREE_DEPTH"];
                        dr["CCD_SHOW_MANAGE"] = dataReader["CCD_SHOW_MANAGE"];
                        dr["CCD_USE_D1"] = dataReader["CCD_USE_D1"];
                        dr["CCD_USE_D2"] = dataReader["CCD_USE_D2"];
                        dr["CCD_USE_D3"] = dataReader["CCD_USE_D3"];

                        argDt.Rows.Add(dr);
                    }
                    myTrans.Commit();

                    if (!dataReader.IsClosed)
                    {
                        dataReader.Close();
                        dataReader.Dispose();
                        dataReader = null;
                    }
                }
                catch (Exception ex)
                {
                    myTrans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception e)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed) conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }

            // Always true on return; every failure is raised as an exception.
            return (true);
        }

    }
}
