/*
 * Runs Firebird SQL against three code tables, CODE_DEFINE, CHRIST_CODE_DEFINE and EDU_CODE, and
 * counts uses of a code in finance tables. Each database method follows one pattern. It builds the
 * command text and takes a connection from the shared DbConnectorHelper. It calls
 * CommUtility.fClose_mSystem_DbConnect, begins a transaction, executes, and then commits, or rolls
 * back and rethrows wrapped. In finally it disposes the command and closes the connection. Select
 * methods append rows to a DataTable supplied by the caller, whose column names must match the
 * ones they write. The EDU_CODE insert works out the next free code inside the same transaction as
 * the insert.
 */
using System;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.Library
{

    /// <summary>
    /// Holds only the connector helper and keeps no connection or transaction between calls, so
    /// each method stands alone and the methods can be called in any order.
    /// </summary>
    class DbCmdHelper_Edu_Code
    {
        /// <summary>
        /// Source of every connection used here, and of the databaseServerType passed to
        /// CommUtility. It is set by the constructor, can be replaced through DbConDataHelper, and
        /// is read again on every call, so a replacement affects only later calls.
        /// </summary>
        DbConnectorHelper dbConDataHelper;
        /// <summary>
        /// Stores the helper without checking it. A null argument shows up later as a
        /// NullReferenceException at the first fGetSqlConnion call, which sits outside every try
        /// block.
        /// </summary>
        public DbCmdHelper_Edu_Code(DbConnectorHelper argSystemDbConHelper)
        {
            dbConDataHelper = argSystemDbConHelper;
        }

        /// <summary>
        /// Lets callers swap the connector after construction; no method caches a connection taken
        /// from the old one.
        /// </summary>
        protected internal DbConnectorHelper DbConDataHelper
        {
            get { return dbConDataHelper; }
            set { dbConDataHelper = value; }

        }

        /// <summary>
        /// Returns a connection from the same helper the methods use. Nothing in this class closes
        /// a connection handed out here, so the caller must close it.
        /// </summary>
        protected internal IDbConnection fCmsGetFbConnection()
        {
            return dbConDataHelper.fGetSqlConnion();
        }

        /// <summary>
        /// Appends matching CODE_DEFINE rows to argDt and returns true. It never clears argDt, so
        /// repeated calls add rows on top of earlier ones. argUsed null accepts CD_USED 0 or 1,
        /// true accepts only 1 and false only 0. Each text filter is trimmed and stripped of single
        /// quotes, and is left out when nothing remains, so a lone quote adds no filter.
        /// </summary>
        protected internal bool mCodeDefine_Select(DataTable argDt, bool? argUsed, string argCdCode, string argCdText, string argCdValue)
        {

            // A null table is rejected before any SQL is built or a connection is taken, so this
            // message is not wrapped.
            if (argDt == null)
            {
                throw new Exception("데이터 설정이 잘못되었습니다. 프로그램을 재기동하여 주세요.");
            }

            StringBuilder query = new StringBuilder();
            // Every CD_ADD column is selected, but the copy loop below moves only the base columns
            // plus CD_ADD_BOB1 and CD_ADD_BOB2.
            query.Append(" SELECT CD_CODE, CD_TEXT, CD_VALUE, CD_COMMENT, CD_DATE, CD_TIMESTAMP, CD_USED, CD_SORT, CD_ADD_VAR1, CD_ADD_VAR2, CD_ADD_VAR3, CD_ADD_INT1, CD_ADD_INT2, CD_ADD_INT3, CD_ADD_BIG1, CD_ADD_BIG2, CD_ADD_BOL1, CD_ADD_BOL2, CD_ADD_BOL3, CD_ADD_BOB1, CD_ADD_BOB2 ");
            query.Append(" FROM CODE_DEFINE ");

            // The WHERE clause is opened in every branch, so each later filter can start with AND.
            if (argUsed == null)
            {
                // Both values are listed, so a row with CD_USED NULL or any other number is
                // excluded even when no used filter is asked for.
                query.Append(" WHERE (CD_USED = 0 OR CD_USED = 1) ");
            }
            else if (argUsed == true)
            {
                query.Append(" WHERE (CD_USED = 1) ");
            }
            else
            {
                query.Append(" WHERE (CD_USED = 0) ");
            }

            // Example: argCdCode " A'B " becomes AB and adds AND ( CD_CODE = 'AB'); null, empty or
            // whitespace adds nothing.
            if (argCdCode != null && !string.IsNullOrEmpty(argCdCode.Trim().Replace("'", "")))
            {
                query.Append(string.Format(" AND ( CD_CODE = '{0}') ", argCdCode.Trim().Replace("'", "")));
            }

            // TEXT and VALUE get the same cleaning, and all the filters given are joined with AND,
            // so each one narrows the result.
            if (argCdText != null && !string.IsNullOrEmpty(argCdText.Trim().Replace("'", "")))
            {
                query.Append(string.Format(" AND ( CD_TEXT = '{0}') ", argCdText.Trim().Replace("'", "")));
            }


            if (argCdValue != null && !string.IsNullOrEmpty(argCdValue.Trim().Replace("'", "")))
            {
                query.Append(string.Format(" AND ( CD_VALUE = '{0}') ", argCdValue.Trim().Replace("'", "")));
            }

            // Higher CD_SORT values come first, and ties are ordered alphabetically by CD_TEXT.
            query.Append(" ORDER BY CD_SORT DESC, CD_TEXT ASC ");


            // The as cast gives null for any other connection type, and CreateCommand then throws
            // outside the try, without the wrapped message. The connection is closed and disposed
            // in finally, so this call owns it.
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = query.ToString();

            try
            {
                // Runs on the connection with the helper's databaseServerType before
                // BeginTransaction. Every method in this class keeps this order, so keep the call
                // ahead of the transaction.
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                // Reads also run inside a transaction. It is committed after the rows are copied
                // and rolled back on any exception.
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {

                        // NewRow builds the row from argDt's schema. Each name assigned below must
                        // be a column of argDt; otherwise the indexer throws an ArgumentException
                        // and the read is rolled back.
                        DataRow addRow = argDt.NewRow();
                        addRow["CD_CODE"] = reader["CD_CODE"];
                        addRow["CD_TEXT"] = reader["CD_TEXT"];
                        addRow["CD_VALUE"] = reader["CD_VALUE"];
                        addRow["CD_COMMENT"] = reader["CD_COMMENT"];
                        addRow["CD_DATE"] = reader["CD_DATE"];
                        addRow["CD_TIMESTAMP"] = reader["CD_TIMESTAMP"];
                        addRow["CD_USED"] = reader["CD_USED"];
                        addRow["CD_SORT"] = reader["CD_SORT"];

                        addRow["CD_ADD_BOB1"] = reader["CD_ADD_BOB1"];
                        addRow["CD_ADD_BOB2"] = reader["CD_ADD_BOB2"];


                        argDt.Rows.Add(addRow);
                    }

                    // The reader is closed only on this success path, after the commit.
                    trans.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }

                }
                catch (Exception err)
                {
                    // Rolls back and rethrows with the same message, keeping the original as the
                    // inner exception. The outer catch then adds its own prefix, so the caller
                    // gets two layers of wrapping.
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the outer try, whether from connection setup or from the inner
                // rethrow, ends here. It gains the database-settings prefix and a line break
                // before the original message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and on failure alike. The command is disposed, and the
                // connection is closed if it is still open and then disposed.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            // Reached only when no exception was thrown, so true carries no extra information;
            // failures always arrive as exceptions.
            return true;


        }
        /// <summary>
        /// Inserts one CODE_DEFINE row built from the non-null arguments. It returns the
        /// ExecuteScalar value cast to int, or -1 when that value is null. CODE and TEXT are
        /// required. The column list and the value list grow in step, so each column name in
        /// CommaElement1 sits at the same position as its value in CommaElement2.
        /// </summary>
        protected internal int mCodeDefine_Insert(string argCD_CODE, string argCD_TEXT, string argCD_VALUE, string argCD_COMMENT, DateTime? argCD_DATE, DateTime? argCD_TIMESTAMP, bool? argCD_USED, int? argCD_SORT)
        {
            // Validation uses the cleaned value, so a code made only of quotes and spaces, such as
            // " '' ", counts as missing and throws before any database work.
            if (argCD_CODE == null || string.IsNullOrWhiteSpace(argCD_CODE.Trim().Replace("'", "")))
            {
                throw new Exception("CODE를 입력하여 주세요.");
            }

            if (argCD_TEXT == null || string.IsNullOrWhiteSpace(argCD_TEXT.Trim().Replace("'", "")))
            {
                throw new Exception("TEXT를 입력하여 주세요.");
            }

            // Both required values are stored cleaned, so " A'1 " is inserted as A1.
            argCD_CODE = argCD_CODE.Trim().Replace("'", "");
            argCD_TEXT = argCD_TEXT.Trim().Replace("'", "");

            // A non-blank comment loses its quotes here. A whitespace-only comment stays as given
            // and is still inserted, because the later check only tests for null.
            if (argCD_COMMENT != null && !string.IsNullOrWhiteSpace(argCD_COMMENT.Trim().Replace("'", "")))
            {
                argCD_COMMENT = argCD_COMMENT.Trim().Replace("'", "");
            }




            int row = -1;
            string understandingelement1 = " INSERT INTO CODE_DEFINE ";
            string understandingelement2 = " VALUES ";
            // splitElement starts as a space and becomes a comma after the first column, so only
            // the first entry has no leading comma.
            string splitElement = " ";

            StringBuilder CommaElement1 = new StringBuilder();
            StringBuilder CommaElement2 = new StringBuilder();
            CommaElement1.Append(("CD_CODE"));
            CommaElement2.Append(string.Format("'{0}'", argCD_CODE));
            splitElement = ",";

            CommaElement1.Append(splitElement + ("CD_TEXT"));
            CommaElement2.Append(string.Format("{0}'{1}'", splitElement, argCD_TEXT));
            splitElement = ",";

            // CD_VALUE is not trimmed, but each single quote is doubled so it stays inside the
            // literal: it's is written as 'it''s'. An empty string is still inserted as ''.
            if (argCD_VALUE != null)
            {
                CommaElement1.Append(splitElement + ("CD_VALUE"));
                CommaElement2.Append(string.Format("{0}'{1}'", splitElement, argCD_VALUE.Replace("'", "''")));
                splitElement = ",";
            }

            // Null leaves the column out of the statement. Any non-null comment, even an empty
            // one, is written.
            if (argCD_COMMENT != null)
            {
                CommaElement1.Append(splitElement + ("CD_COMMENT"));
                CommaElement2.Append(string.Format("{0}'{1}'", splitElement, argCD_COMMENT.Replace("'", "''")));
                splitElement = ",";
            }

            // Only the date part is written, as yyyy-MM-dd; the time of day is dropped.
            if (argCD_DATE != null)
            {
                CommaElement1.Append(splitElement + ("CD_DATE"));
                CommaElement2.Append(string.Format("{0}'{1}'", splitElement, argCD_DATE.Value.ToString("yyyy-MM-dd")));
                splitElement = ",";
            }

            // Written to the second with the format yyyy-MM-dd HH:mm:ss, so fractions of a second
            // are lost.
            if (argCD_TIMESTAMP != null)
            {
                CommaElement1.Append(splitElement + ("CD_TIMESTAMP"));
                CommaElement2.Append(string.Format("{0}'{1}'", splitElement, argCD_TIMESTAMP.Value.ToString("yyyy-MM-dd HH:mm:ss")));
                splitElement = ",";
            }

            // The flag is written as the bare number 1 or 0. Null leaves CD_USED out of the column
            // list.
            if (argCD_USED != null)
            {
                if (argCD_USED == true)
                {
                    CommaElement1.Append(splitElement + ("CD_USED"));
                    CommaElement2.Append(string.Format("{0}{1}", splitElement, 1));
                    splitElement = ",";
                }
                else
                {
                    CommaElement1.Append(splitElement + ("CD_USED"));
                    CommaElement2.Append(string.Format("{0}{1}", splitElement, 0));
                    splitElement = ",";
                }
            }

            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // Example with only CODE A1 and TEXT Name: INSERT INTO CODE_DEFINE (CD_CODE,CD_TEXT)
            // VALUES ('A1','Name').
            cmd.CommandText = string.Format("{0} ({1}) {2} ({3})", understandingelement1, CommaElement1.ToString(), understandingelement2, CommaElement2.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    // The INSERT has no RETURNING clause. row moves off -1 only when ExecuteScalar
                    // yields a non-null value, and the cast then needs that value to be a boxed
                    // int.
                    object obj = cmd.ExecuteScalar();
                    if (obj != null)
                    {
                        row = (int)obj;
                    }

                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return row;
        }
        /// <summary>
        /// Writes arg_ByteArray into CD_ADD_BOB3 of the rows whose CD_CODE equals arg_CODE and
        /// returns the number of rows changed. A null array stores SQL NULL. Both values are passed
        /// as parameters, so the code is matched exactly as given, without trimming.
        /// </summary>
        protected internal int mCodeDefine_UpdateToBinary(string arg_CODE, byte[] arg_ByteArray)
        {
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            // The -1 start is always overwritten by the count before it can be returned.
            int row = -1;
            string code = arg_CODE;
            byte[] byteArray = arg_ByteArray;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // The parameter names added below must match the @ names in this text.
            cmd.CommandText = " UPDATE CODE_DEFINE SET CD_ADD_BOB3 = @CD_ADD_BOB3 WHERE ( CD_CODE = @CD_CODE ) ";
            cmd.Parameters.Add("@CD_CODE", FbDbType.VarChar);
            cmd.Parameters.Add("@CD_ADD_BOB3", FbDbType.Binary);
            ((FbParameter)cmd.Parameters["@CD_CODE"]).Value = code;


            // Null is mapped to DBNull.Value explicitly, so passing null clears the column.
            if (arg_ByteArray == null)
            {
                ((FbParameter)cmd.Parameters["@CD_ADD_BOB3"]).Value = DBNull.Value;
            }
            else
            {
                ((FbParameter)cmd.Parameters["@CD_ADD_BOB3"]).Value = byteArray;

            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    row = cmd.ExecuteNonQuery();
                    // Zero rows means no CD_CODE matched. Throwing inside the inner try rolls back
                    // and then gains the outer prefix, so on success the result is always at least
                    // 1.
                    if (row < 1)
                    {
                        throw new Exception("데이터 처리에 실패 하였습니다.");
                    }
                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return row;
        }

        /// <summary>
        /// Reads CD_ADD_BOB3 for one code. It returns null when no row matches, when the column is
        /// NULL, or when the value is not a byte array. When several rows share the code,
        /// ExecuteScalar returns the value from the first row it reads.
        /// </summary>
        protected internal byte[] mCodeDefine_SelectToBinary(string arg_CODE)
        {
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            byte[] byteData = null;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "select cd_add_bob3 from code_define where cd_code = @cd_code";
            cmd.Parameters.Add("@cd_code", FbDbType.VarChar);
            ((FbParameter)cmd.Parameters["@cd_code"]).Value = arg_CODE;

            try
            {

                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    // The as cast turns DBNull.Value and a missing row into null instead of
                    // throwing.
                    byteData = cmd.ExecuteScalar() as byte[];
                    trans.Commit();

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return byteData;
        }

        /// <summary>
        /// Only a non-blank CODE, TEXT, VALUE or COMMENT and a non-null DATE, TIMESTAMP, USED or
        /// SORT become SET items. The row is selected by argWhere_CD_CODE with its quotes stripped.
        /// </summary>
        protected internal int mCodeDefine_Update(string argWhere_CD_CODE,
                                                 string argCD_CODE, string argCD_TEXT, string argCD_VALUE, string argCD_COMMENT, DateTime? argCD_DATE, DateTime? argCD_TIMESTAMP, bool? argCD_USED, int? argCD_SORT)
        {


            // A key that is empty after trimming and quote removal, such as " '' ", throws before
            // any SQL is built.
            if (argWhere_CD_CODE == null || string.IsNullOrWhiteSpace(argWhere_CD_CODE.Trim().Replace("'", "")))
            {
                throw new Exception("CODE를 입력하여 주세요.");
            }

            argWhere_CD_CODE = argWhere_CD_CODE.Trim().Replace("'", "");

            // Cleaning applies only to non-blank values. A whitespace-only argument stays
            // unchanged, and the SET checks then skip it, so it never clears a column.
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

            string understandingelement1 = " UPDATE CODE_DEFINE SET ";
            string splitElement = " ";

            // mAmitSet collects the SET items and mAmitWhereElement holds the condition; both are
            // joined with understandingelement1 once all the items are known.
            StringBuilder mAmitSet = new StringBuilder();
            StringBuilder mAmitWhereElement = new StringBuilder();

            // 범위 설정
            mAmitWhereElement.Append(string.Format(" WHERE (CD_CODE = '{0}') ", argWhere_CD_CODE.ToString()));

            // 넣은 값 설정
            if (argCD_CODE != null && !string.IsNullOrWhiteSpace(argCD_CODE.ToString()))
            {
                // CODE, TEXT, VALUE and DATE are written as quoted literals. COMMENT, TIMESTAMP,
                // USED and SORT are written as named placeholders, and their parameters are added
                // after CommandText is set.
                mAmitSet.Append(string.Format(" {0}CD_CODE = '{1}'", splitElement, argCD_CODE));
                // After the first item the separator becomes a comma. If no argument qualifies,
                // the SET list stays empty, so at least one value must be supplied for the
                // statement to parse.
                splitElement = ", ";
            }

            if (argCD_TEXT != null && !string.IsNullOrWhiteSpace(argCD_TEXT.ToString()))
            {
                mAmitSet.Append(string.Format(" {0}CD_TEXT = '{1}'", splitElement, argCD_TEXT));
                splitElement = ", ";
            }

            if (argCD_VALUE != null && !string.IsNullOrWhiteSpace(argCD_VALUE.ToString()))
            {
                mAmitSet.Append(string.Format(" {0}CD_VALUE = '{1}'", splitElement, argCD_VALUE));
                splitElement = ", ";
            }

            if (argCD_DATE != null)
            {
                // Only the date part is written; the time of day is dropped.
                mAmitSet.Append(string.Format(" {0}CD_DATE = '{1}'", splitElement, argCD_DATE.Value.ToString("yyyy-MM-dd")));
                splitElement = ", ";
            }

            if (argCD_COMMENT != null && !string.IsNullOrWhiteSpace(argCD_COMMENT.ToString()))
            {
                // This adds only the placeholder. The parameter is added later under the same
                // non-blank test, so the placeholder and its parameter always appear together.
                mAmitSet.Append(string.Format(" {0}CD_COMMENT = @CD_COMMENT", splitElement));
                splitElement = ", ";
            }

            if (argCD_TIMESTAMP != null)
            {
                mAmitSet.Append(string.Format(" {0}CD_TIMESTAMP = @CD_TIMESTAMP", splitElement));
                splitElement = ", ";
            }

            if (argCD_USED != null)
            {
                mAmitSet.Append(string.Format(" {0}CD_USED = @CD_USED", splitElement));
                splitElement = ", ";
            }

            if (argCD_SORT != null)
            {
                mAmitSet.Append(string.Format(" {0}CD_SORT = @CD_SORT", splitElement));
                splitElement = ", ";
            }

            int row = -1;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // Example with TEXT Hall, SORT 3 and key K1: UPDATE CODE_DEFINE SET CD_TEXT = 'Hall',
            // CD_SORT = @CD_SORT WHERE (CD_CODE = 'K1'), with @CD_SORT bound to 3.
            cmd.CommandText = string.Format("{0} {1} {2} ", understandingelement1, mAmitSet.ToString(), mAmitWhereElement.ToString());
            if (argCD_COMMENT != null && !string.IsNullOrWhiteSpace(argCD_COMMENT))
            {
                cmd.Parameters.Add("@CD_COMMENT", FbDbType.VarChar).Value = argCD_COMMENT;
            }
            if (argCD_TIMESTAMP != null)
            {
                cmd.Parameters.Add("@CD_TIMESTAMP", FbDbType.TimeStamp).Value = argCD_TIMESTAMP;
            }
            if (argCD_USED != null)
            {
                // USED is bound as a SmallInt 1 or 0, not written as a literal.
                cmd.Parameters.Add("@CD_USED", FbDbType.SmallInt).Value = (argCD_USED == true) ? 1 : 0;
            }
            if (argCD_SORT != null)
            {
                cmd.Parameters.Add("@CD_SORT", FbDbType.Integer).Value = argCD_SORT;
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    row = cmd.ExecuteNonQuery();
                    // Zero rows means no row has that CD_CODE, and the throw keeps 0 from ever
                    // being returned. A key that matches several rows returns their count.
                    if (row == 0)
                    {
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }
                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return row;
        }

        /// <summary>
        /// Returns true when count(*) for the code comes back as an int greater than zero. Blank
        /// codes throw before any query runs.
        /// </summary>
        protected internal bool mCodeDefine_SelectToContains(string arg_CODE)
        {
            if (string.IsNullOrWhiteSpace(arg_CODE))
            {
                throw new Exception("기준 코드가 없습니다.");
            }

            bool isContains = false;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // count(*) with a plain WHERE returns a row even when nothing matches, holding 0.
            cmd.CommandText = "select count(*) from code_define where cd_code = @cd_code";
            cmd.Parameters.Add("@cd_code", FbDbType.VarChar);
            ((FbParameter)cmd.Parameters["@cd_code"]).Value = arg_CODE;

            try
            {

                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    object datainfo = cmd.ExecuteScalar();
                    trans.Commit();

                    // as int? gives null for DBNull and for any boxed type other than int, and
                    // each of those leaves isContains false.
                    int? info = datainfo as int?;
                    if (info != null)
                    {
                        if (info.Value > 0)
                        {
                            isContains = true;
                        }

                    }

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return isContains;
        }

        // 코드 사용개수 조회
        internal bool mChristCode_IsUsed_Edu_Count(int arg_Seq)
        {


            // Reports whether arg_Seq is used as an account in finance_import, finance_expense or
            // budget_account.
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;

            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            // rdb$database is Firebird's single-row system table, so the query returns exactly one
            // row holding the three subquery counts. current_time is selected but never read.
            cmd.CommandText = @"
select current_time
 , (select count(*) from finance_import fi where fi.fi_account =@c_seq) as fi
 , (select count(*) from finance_expense fo where fo.fo_account=@c_seq) as fo
 , (select count(*) from budget_account ba where ba.ba_account =@c_seq) as ba
from rdb$database
";
            ((FbParameter)cmd.Parameters.Add("@c_seq", FbDbType.Integer)).Value = arg_Seq;

            // Holds the counts in the order fi, fo, ba, so they can be checked after the
            // connection is released.
            System.Collections.Generic.List<Object> list = new System.Collections.Generic.List<Object>();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        list.Add(reader["fi"]);
                        list.Add(reader["fo"]);
                        list.Add(reader["ba"]);
                    }
                    trans.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            // 사용수를 찾아 추가한다.
            bool isUsed = false;
            // Each count is parsed from its text with long.TryParse, so any integer type works.
            // Example: fi 0, fo 3, ba 0 sets isUsed true at the second item and stops. All zeros,
            // nulls or unparsable text leave it false.
            try
            {
                foreach (object item in list)
                {
                    if (item != null)
                    {
                        long value = 0;
                        if (long.TryParse(item.ToString(), out value))
                        {
                            if (value > 0)
                            {
                                isUsed = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception while scanning makes the method report the code as used.
                isUsed = true;
            }
            return isUsed;

        }
        #region #6 헌금코드 관리

        // 헌금 코드 추가로 인한 화면 갱신 
        protected internal bool mChristCode_Fill(DsUCMS argDsUcms)
        {
            // Loads the definitions first and then the codes. Both only append to the DsUCMS
            // tables, without clearing them.
            this.mChristCodeDefine_Fill(argDsUcms);
            this.mChristCodeData_Fill(argDsUcms);
            return true;
        }
        // 숨김기능 추가
        protected internal bool mChristCode_Fill(DsUCMS argDsUcms, bool argIsShowHiddenCode)
        {
            this.mChristCodeDefine_Fill(argDsUcms);
            // The flag is passed on to mChristCodeData_Fill, which decides what true and false
            // select.
            this.mChristCodeData_Fill(argDsUcms, argIsShowHiddenCode);
            return true;
        }

        protected internal bool mChristCodeDefine_Fill(DsUCMS argDsUcms)
        {
            // Passing false, false, false selects CHRIST_CODE_DEFINE rows with CCD_SHOW_MANAGE = 1
            // and CDD_DELETED = 0, with no CDD_USED filter.
            this.mChristCodeDefine_Select(argDsUcms.Tables["CHRIST_CODE_DEFINE"], false, false, false);
            return true;
        }


        protected internal bool mChristCodeData_Fill(DsUCMS argDsUcms)

        {
            // Loads EDU_CODE rows that are not deleted and have CD_USED = 1 into the CHRIST_CODE
            // table.
            this.mChristCode_Select(argDsUcms.Tables["CHRIST_CODE"], false, true);

            return true;
        }

        // 보이고, 숨기기 기능 추가
        protected internal bool mChristCodeData_Fill(DsUCMS argDsUcms, bool argIsShowHiddenCode)

        {
            // argIsShowHiddenCode becomes the argUsed of mChristCode_Select: true keeps only rows
            // with CD_USED = 1, and false loads every row that is not deleted.
            this.mChristCode_Select(argDsUcms.Tables["CHRIST_CODE"], false, argIsShowHiddenCode);

            return true;
        }


        #region #6-1 헌금코드분류정의
        /// <summary>
        /// Appends CHRIST_CODE_DEFINE rows to argDt. argIsHiddenShow true drops the CCD_SHOW_MANAGE
        /// = 1 condition. In both cases argDeleted picks CDD_DELETED 1 or 0, and argUsed true adds
        /// CDD_USED = 1. Example: (false, true, false) gives WHERE (CCD_SHOW_MANAGE = 1) AND
        /// (CDD_DELETED = 0) AND (CDD_USED = 1).
        /// </summary>
        protected internal bool mChristCodeDefine_Select(DataTable argDt, bool argDeleted, bool argUsed, bool argIsHiddenShow)
        {
            StringBuilder query = new StringBuilder();
            query.Append(" SELECT CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_VALUE, CDD_TYPE, CDD_MAX_DEPTH, CDD_SORT_NO, CDD_TABLE_NAME, CDD_USED, CDD_DELETED, CCD_CAN_MODY, CCD_CAN_USED, CCD_CAN_DELETE, CCD_CAN_PDELETE, CCD_CAN_MODY_TEXT, CCD_CAN_VIEW_VALUE, CCD_CAN_MODY_VALUE, CCD_CAN_VIEW_CODE, CCD_CAN_MODY_CODE, CCD_CAN_ADD_CODE_DATA, CCD_CAN_SORT_DATA, CCD_PARENT_CCD_SEQ, CCD_TREE_DEPTH, CCD_USING_YEAR, CCD_CD_TO_PARENT_CD_SEQ, CCD_SHOW_MANAGE, CCD_USE_D1, CCD_USE_D2, CCD_USE_D3");
            query.Append(" FROM CHRIST_CODE_DEFINE ");

            // Both branches open the WHERE clause, so the AND added for argUsed is always valid.
            if (argIsHiddenShow)
            {
                if (argDeleted)
                {
                    query.Append(" WHERE (CDD_DELETED = 1) ");
                }
                else
                {
                    query.Append(" WHERE (CDD_DELETED = 0) ");
                }

            }
            else
            {
                // When argIsHiddenShow is false, only rows marked CCD_SHOW_MANAGE = 1 are listed.
                query.Append(" WHERE (CCD_SHOW_MANAGE = 1) ");
                if (argDeleted)
                {
                    query.Append(" AND (CDD_DELETED = 1) ");
                }
                else
                {
                    query.Append(" AND (CDD_DELETED = 0) ");
                }
            }

            if (argUsed)
            {
                query.Append(" AND (CDD_USED = 1) ");
            }

            // Sorted by ascending CDD_SORT_NO and then CDD_CODE, unlike the descending sort used
            // for CODE_DEFINE.
            query.Append(" ORDER BY CDD_SORT_NO ASC, CDD_CODE ASC ");


            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = query.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {

                        // argDt must have every column named below; otherwise the indexer throws
                        // and the read transaction rolls back.
                        DataRow addRow = argDt.NewRow();
                        addRow["CDD_SEQ"] = reader["CDD_SEQ"];
                        addRow["CDD_CODE"] = reader["CDD_CODE"];
                        addRow["CDD_TEXT"] = reader["CDD_TEXT"];
                        addRow["CDD_VALUE"] = reader["CDD_VALUE"];
                        addRow["CDD_TYPE"] = reader["CDD_TYPE"];
                        addRow["CDD_MAX_DEPTH"] = reader["CDD_MAX_DEPTH"];
                        addRow["CDD_SORT_NO"] = reader["CDD_SORT_NO"];
                        addRow["CDD_TABLE_NAME"] = reader["CDD_TABLE_NAME"];
                        addRow["CDD_USED"] = reader["CDD_USED"];
                        addRow["CDD_DELETED"] = reader["CDD_DELETED"];
                        addRow["CCD_CAN_MODY"] = reader["CCD_CAN_MODY"];
                        addRow["CCD_CAN_USED"] = reader["CCD_CAN_USED"];
                        addRow["CCD_CAN_DELETE"] = reader["CCD_CAN_DELETE"];
                        addRow["CCD_CAN_PDELETE"] = reader["CCD_CAN_PDELETE"];
                        addRow["CCD_CAN_VIEW_VALUE"] = reader["CCD_CAN_VIEW_VALUE"];
                        addRow["CCD_CAN_MODY_TEXT"] = reader["CCD_CAN_MODY_TEXT"];
                        addRow["CCD_CAN_MODY_VALUE"] = reader["CCD_CAN_MODY_VALUE"];
                        addRow["CCD_CAN_VIEW_CODE"] = reader["CCD_CAN_VIEW_CODE"];
                        addRow["CCD_CAN_MODY_CODE"] = reader["CCD_CAN_MODY_CODE"];
                        addRow["CCD_CAN_ADD_CODE_DATA"] = reader["CCD_CAN_ADD_CODE_DATA"];
                        addRow["CCD_CAN_SORT_DATA"] = reader["CCD_CAN_SORT_DATA"];
                        addRow["CCD_PARENT_CCD_SEQ"] = reader["CCD_PARENT_CCD_SEQ"];
                        addRow["CCD_TREE_DEPTH"] = reader["CCD_TREE_DEPTH"];
                        addRow["CCD_USING_YEAR"] = reader["CCD_USING_YEAR"];
                        addRow["CCD_PARENT_CCD_SEQ"] = reader["CCD_PARENT_CCD_SEQ"];
                        addRow["CCD_TREE_DEPTH"] = reader["CCD_TREE_DEPTH"];
                        addRow["CCD_USING_YEAR"] = reader["CCD_USING_YEAR"];
                        addRow["CCD_CD_TO_PARENT_CD_SEQ"] = reader["CCD_CD_TO_PARENT_CD_SEQ"];
                        addRow["CCD_SHOW_MANAGE"] = reader["CCD_SHOW_MANAGE"];
                        addRow["CCD_USE_D1"] = reader["CCD_USE_D1"];
                        addRow["CCD_USE_D2"] = reader["CCD_USE_D2"];
                        addRow["CCD_USE_D3"] = reader["CCD_USE_D3"];

                        argDt.Rows.Add(addRow);
                    }

                    trans.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return true;


        }

        /// <summary>
        /// Updates one CHRIST_CODE_DEFINE row, chosen by _CDD_SEQ, from the fields of argCodeDefine
        /// that are not null, DBNull or blank text. Flag fields are written as literal 1 or 0.
        /// TEXT, TYPE and SORT_NO are passed as parameters collected in updateParameters and
        /// attached after the text is built. Returns the number of rows changed; zero throws.
        /// </summary>
        protected internal int mChristCodeDefine_Update(ChristCodeDefine argCodeDefine)
        {
            if (argCodeDefine == null)
            {
                throw new Exception("수정 데이터가 잘못되었습니다.");
            }

            // The key may be null, DBNull or text, and each of those empty forms is rejected
            // before any SQL is built.
            if (argCodeDefine._CDD_SEQ == null || argCodeDefine._CDD_SEQ == DBNull.Value || string.IsNullOrWhiteSpace(argCodeDefine._CDD_SEQ.ToString()))
            {
                throw new Exception("수정 기준 데이터가 잘못되었습니다.");
            }

            string understandingelement1 = " update CHRIST_CODE_DEFINE set  ";
            string splitElement = " ";
            StringBuilder mAmitSet = new StringBuilder();
            StringBuilder mAmitWhereElement = new StringBuilder();
            System.Collections.Generic.List<FbParameter> updateParameters = new System.Collections.Generic.List<FbParameter>();

            // 범위 설정
            mAmitWhereElement.Append(" where (CDD_SEQ = @CDD_SEQ) ");
            // The key is bound as its trimmed text under an Integer parameter, so " 12 " is passed
            // as "12".
            updateParameters.Add(new FbParameter("@CDD_SEQ", FbDbType.Integer) { Value = argCodeDefine._CDD_SEQ.ToString().Trim() });


            // 넣은 값 설정

            if (argCodeDefine._CCD_CAN_USED != null && argCodeDefine._CCD_CAN_USED != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CCD_CAN_USED.ToString()))
            {
                // The field is unboxed with a direct bool cast. A non-null value of another type,
                // such as an int, throws InvalidCastException here, before a connection is taken
                // and without the database prefix.
                if ((bool)argCodeDefine._CCD_CAN_USED)
                {
                    mAmitSet.Append(string.Format(" {0}CCD_CAN_USED = 1", splitElement));
                }
                else
                {
                    mAmitSet.Append(string.Format(" {0}CCD_CAN_USED = 0", splitElement));
                }
                splitElement = ", ";
            }
            // The field _CDD_CAN_MODY feeds the column CCD_CAN_MODY, and _CDD_SHOW_MANAGE below
            // feeds CCD_SHOW_MANAGE.
            if (argCodeDefine._CDD_CAN_MODY != null && argCodeDefine._CDD_CAN_MODY != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_CAN_MODY.ToString()))
            {
                if ((bool)argCodeDefine._CDD_CAN_MODY)
                {
                    mAmitSet.Append(string.Format(" {0}CCD_CAN_MODY = 1", splitElement));
                }
                else
                {
                    mAmitSet.Append(string.Format(" {0}CCD_CAN_MODY = 0", splitElement));
                }
                splitElement = ", ";
            }



            if (argCodeDefine._CCD_CAN_DELETE != null && argCodeDefine._CCD_CAN_DELETE != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CCD_CAN_DELETE.ToString()))
            {
                if ((bool)argCodeDefine._CCD_CAN_DELETE)
                {
                    mAmitSet.Append(string.Format(" {0}CCD_CAN_DELETE = 1", splitElement));
                }
                else
                {
                    mAmitSet.Append(string.Format(" {0}CCD_CAN_DELETE = 0", splitElement));
                }
                splitElement = ", ";
            }

            if (argCodeDefine._CDD_SHOW_MANAGE != null && argCodeDefine._CDD_SHOW_MANAGE != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_SHOW_MANAGE.ToString()))
            {
                if ((bool)argCodeDefine._CDD_SHOW_MANAGE)
                {
                    mAmitSet.Append(string.Format(" {0}CCD_SHOW_MANAGE = 1", splitElement));
                }
                else
                {
                    mAmitSet.Append(string.Format(" {0}CCD_SHOW_MANAGE = 0", splitElement));
                }
                splitElement = ", ";
            }


            if (argCodeDefine._CCD_CAN_PDELETE != null && argCodeDefine._CCD_CAN_PDELETE != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CCD_CAN_PDELETE.ToString()))
            {
                if ((bool)argCodeDefine._CCD_CAN_PDELETE)
                {
                    mAmitSet.Append(string.Format(" {0}CCD_CAN_PDELETE = 1", splitElement));
                }
                else
                {
                    mAmitSet.Append(string.Format(" {0}CCD_CAN_PDELETE = 0", splitElement));
                }
                splitElement = ", ";
            }

            // The text is trimmed after the blank check, so "  Hall " is bound as Hall.
            if (argCodeDefine._CDD_TEXT != null && argCodeDefine._CDD_TEXT != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_TEXT.ToString()))
            {
                mAmitSet.Append(string.Format(" {0}CDD_TEXT = @CDD_TEXT ", splitElement));
                updateParameters.Add(new FbParameter("@CDD_TEXT", FbDbType.VarChar) { Value = argCodeDefine._CDD_TEXT.ToString().Trim() });
                splitElement = ", ";
            }
            if (argCodeDefine._CDD_TYPE != null && argCodeDefine._CDD_TYPE != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_TYPE.ToString()))
            {
                mAmitSet.Append(string.Format(" {0}CDD_TYPE = @CDD_TYPE ", splitElement));
                updateParameters.Add(new FbParameter("@CDD_TYPE", FbDbType.Integer) { Value = argCodeDefine._CDD_TYPE.ToString().Trim() });
                splitElement = ", ";
            }
            if (argCodeDefine._CDD_SORT_NO != null && argCodeDefine._CDD_SORT_NO != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_SORT_NO.ToString()))
            {
                mAmitSet.Append(string.Format(" {0}CDD_SORT_NO = @CDD_SORT_NO ", splitElement));
                updateParameters.Add(new FbParameter("@CDD_SORT_NO", FbDbType.Integer) { Value = argCodeDefine._CDD_SORT_NO.ToString().Trim() });
                splitElement = ", ";
            }


            int row = -1;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = string.Format("{0} {1} {2} ", understandingelement1, mAmitSet.ToString(), mAmitWhereElement.ToString());
            // Parameters are attached in the order they were collected. Each name matches one
            // placeholder in mAmitSet or in the WHERE clause, starting with @CDD_SEQ.
            foreach (FbParameter updateParameter in updateParameters)
            {
                cmd.Parameters.Add(updateParameter);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    row = cmd.ExecuteNonQuery();
                    // Zero rows means no row had that CDD_SEQ. The throw rolls back, and the
                    // caller gets the prefixed message instead of 0.
                    if (row == 0)
                    {
                        throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }
                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return row;
        }

        // INSERT

        protected internal int mChristCodeDefine_Insert_Value(string arg_CDD_SEQ, string arg_CDD_CODE, string arg_CDD_TEXT, string arg_CDD_VALUE, int arg_CDD_TYPE)
        {
            // Inserts one CHRIST_CODE_DEFINE row. The four string arguments are checked in the
            // order SEQ, CODE, TEXT, VALUE, so the first blank one names the error.
            if (string.IsNullOrWhiteSpace(arg_CDD_SEQ))
            {
                throw new Exception("SEQ 필수값이 부족합니다.");
            }
            if (string.IsNullOrWhiteSpace(arg_CDD_CODE))
            {
                throw new Exception("CODE 필수값이 부족합니다.");
            }
            if (string.IsNullOrWhiteSpace(arg_CDD_TEXT))
            {
                throw new Exception("TEXT 필수값이 부족합니다.");
            }
            if (string.IsNullOrWhiteSpace(arg_CDD_VALUE))
            {
                throw new Exception("VALUE 필수값이 부족합니다.");
            }



            int row = -1;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;


            // Only the five arguments are parameters; every other column gets a fixed literal. Max
            // depth, sort number and tree depth are 1, the table name is CHRIST_CODE, and CDD_USED
            // is 1 and CDD_DELETED 0. The parent, using-year and parent-link columns are NULL. The
            // column list and value list are matched by position. The seq comes from the caller,
            // not from a generator.
            cmd.CommandText = @"
INSERT INTO CHRIST_CODE_DEFINE 
    (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_VALUE, CDD_TYPE, CDD_MAX_DEPTH, CDD_SORT_NO, CDD_TABLE_NAME, CDD_USED, CDD_DELETED, CCD_CAN_MODY, CCD_CAN_USED, CCD_CAN_DELETE, CCD_CAN_PDELETE, CCD_CAN_MODY_TEXT, CCD_CAN_VIEW_VALUE, CCD_CAN_MODY_VALUE, CCD_CAN_VIEW_CODE, CCD_CAN_MODY_CODE, CCD_CAN_ADD_CODE_DATA, CCD_CAN_SORT_DATA, CCD_PARENT_CCD_SEQ, CCD_TREE_DEPTH, CCD_USING_YEAR, CCD_CD_TO_PARENT_CD_SEQ, CCD_SHOW_MANAGE)
 VALUES 
    ( @CDD_SEQ, @CDD_CODE, @CDD_TEXT, @CDD_VALUE, @CDD_TYPE, 1, 1, 'CHRIST_CODE', 1, 0, 1, 1, 1, 1, 1, 0, 0, 0, 1, 1, 1, null, 1, null, null, 1)";

            ((FbParameter)cmd.Parameters.Add("@CDD_SEQ", FbDbType.Integer)).Value = arg_CDD_SEQ;
            ((FbParameter)cmd.Parameters.Add("@CDD_CODE", FbDbType.VarChar)).Value = arg_CDD_CODE;
            ((FbParameter)cmd.Parameters.Add("@CDD_TEXT", FbDbType.VarChar)).Value = arg_CDD_TEXT;
            ((FbParameter)cmd.Parameters.Add("@CDD_VALUE", FbDbType.VarChar)).Value = arg_CDD_VALUE;
            ((FbParameter)cmd.Parameters.Add("@CDD_TYPE", FbDbType.Integer)).Value = arg_CDD_TYPE;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    row = cmd.ExecuteNonQuery();
                    // A single-row INSERT that succeeds reports 1, which is returned; 0 throws and
                    // rolls back.
                    if (row == 0)
                    {
                        throw new Exception("입력되지 않았습니다. \n 잠시후에 다시 시도하여 주세요");
                    }
                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return row;
        }

        #endregion

        // 계정 코드 트리에 넣기 만들기 -> 각 업무 TREE 넓이에 필요한 항목이라서 중요하다
        protected internal bool mChristCode_TreeSelect(DataTable argDt, bool? argIsDeleted, bool? argIsUsed, bool argAllParent, int? argDefineCode)
        {
            // Fills argDt with EDU_CODE rows extended by their level 1, 2 and 3 ancestor rows.
            // Deletion and define code are filtered in SQL, while leaf-only and used status are
            // filtered in C#.
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();

            cmd.CommandType = CommandType.Text;
            // Each row joins edu_code three times through cd_d1, cd_d2 and cd_d3 to get the
            // ancestors' sort number, text and used flag. ext_tree_text joins the non-null texts
            // with >. Because '>' || NULL is NULL, a missing level adds nothing: texts Income,
            // Offering and NULL give Income>Offering. ext_tree_child_count counts the rows whose
            // parent is this row.
            cmd.CommandText = @" 
select ccm.cd_seq, ccm.cd_code, ccm.cd_cdd_fk, ccm.cd_text, ccm.cd_value, ccm.cd_sort_no, ccm.cd_parent_cd_seq, ccm.cd_tree_depth, ccm.cd_deleted, ccm.cd_used as cd_used, ccm.cd_using_year, ccm.cd_reg_timestamp,
    ccm.cd_d1, ccm.cd_d2, ccm.cd_d3, ccm.cd_d2, ccm.cd_d3, ccm.cd_system, ccm.cd_donate,
    cca.cd_sort_no as ext_d1_sort_no, ccb.cd_sort_no as ext_d2_sort_no, ccc.cd_sort_no as ext_d3_sort_no, 
    cca.cd_text as ext_d1_cd_text, ccb.cd_text as ext_d2_cd_text, ccc.cd_text as ext_d3_cd_text,
    cca.cd_used as ext_d1_used, ccb.cd_used as ext_d2_used, ccc.cd_used as ext_d3_used,
    COALESCE(cca.cd_text,'') || COALESCE('>'||ccb.cd_text,'') || COALESCE('>'||ccc.cd_text,'') as ext_tree_text,
    (select count(scca.cd_seq) from edu_code scca where scca.cd_parent_cd_seq = ccm.cd_seq) as ext_tree_child_count,
ccm.cd_option1, ccm.cd_option2, ccm.cd_option3, ccm.cd_option1_cnt, ccm.cd_option2_cnt, ccm.cd_option3_cnt, ccm.cd_option1_use, ccm.cd_option2_use, ccm.cd_option3_use
from edu_code ccm
    left outer join edu_code cca on (ccm.cd_d1 = cca.cd_seq)
    left outer join edu_code ccb on (ccm.cd_d2 = ccb.cd_seq)
    left outer join edu_code ccc on (ccm.cd_d3 = ccc.cd_seq)
";
            // where holds the joining word for the next condition. It starts as where and becomes
            // and after the first condition, so both filters, either one or none all give valid
            // SQL.
            string where = " where ";
            if (argIsDeleted != null)
            {
                // The deletion and define-code filters are parameters. argIsUsed is not part of
                // the SQL; it is applied to each row in the loop.
                cmd.CommandText = cmd.CommandText + where + "ccm.cd_deleted = @cd_deleted ";
                ((FbParameter)cmd.Parameters.Add("@cd_deleted", FbDbType.Boolean)).Value = argIsDeleted;
                where = " and ";
            }

            // Keeps only rows whose cd_cdd_fk equals argDefineCode.
            if (argDefineCode != null)
            {
                cmd.CommandText = cmd.CommandText + where + "ccm.cd_cdd_fk = @cd_cdd_fk ";
                ((FbParameter)cmd.Parameters.Add("@cd_cdd_fk", FbDbType.Integer)).Value = argDefineCode;
                where = " and ";

            }

            // Rows are ordered by the sort numbers of their level 1, 2 and 3 ancestors, so rows
            // sharing a tree path come together.
            cmd.CommandText = cmd.CommandText + " order by  cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no";

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // A row is created for every record but added only when it passes the
                        // filters below; skipped rows are simply discarded.
                        DataRow addRow = argDt.NewRow();

                        // argAllParent true keeps every record. False keeps only leaves, meaning
                        // records with no child rows.
                        if (argAllParent || Convert.ToInt32(reader["ext_tree_child_count"]) <= 0)
                        {
                            // 사용여부 검색
                            if (argIsUsed != null && argIsUsed == true)
                            {
                                // With argIsUsed true, a record is skipped when its own cd_used,
                                // or any ancestor's used value, reads as the text 0. NULL values
                                // read as empty text and never cause a skip.
                                if ((reader["cd_used"] != null && reader["cd_used"].ToString() == "0")
                                    || (reader["ext_d1_used"] != null && reader["ext_d1_used"].ToString() == "0")
                                    || (reader["ext_d2_used"] != null && reader["ext_d2_used"].ToString() == "0"))
                                {
                                    continue;
                                }
                                else if (reader["ext_d3_used"] != null && reader["ext_d3_used"].ToString() == "0")
                                {
                                    continue;
                                }
                            }
                            else if (argIsUsed != null && argIsUsed == false)
                            {
                                // With argIsUsed false, only the record's own cd_used is checked,
                                // and the text 1 skips it. Ancestors are ignored.
                                if (reader["cd_used"] != null && reader["cd_used"].ToString() == "1")
                                {
                                    continue;
                                }
                            }

                            // EXT_TREE_USED starts true. It turns false when the record's own
                            // cd_used is NULL, or when that value or any ancestor's used value
                            // reads 0. Example: cd_used 1 with ext_d2_used 0 gives false.
                            addRow["EXT_TREE_USED"] = true;

                            // When cd_used is NULL the result is already false, so the ancestor
                            // flags are not checked.
                            if (reader["cd_used"] == null || reader["cd_used"] == DBNull.Value)
                            {
                                addRow["EXT_TREE_USED"] = false;
                            }
                            else
                            {
                                if (reader["cd_used"].ToString() == "0")
                                {
                                    addRow["EXT_TREE_USED"] = false;
                                }

                                if (reader["ext_d1_used"].ToString() == "0")
                                {
                                    addRow["EXT_TREE_USED"] = false;
                                }

                                if (reader["ext_d2_used"].ToString() == "0")
                                {
                                    addRow["EXT_TREE_USED"] = false;
                                }

                                if (reader["ext_d3_used"].ToString() == "0")
                                {
                                    addRow["EXT_TREE_USED"] = false;
                                }
                            }

                            // Columns are copied by name, so argDt needs every column assigned
                            // here, including the EXT_ ones.
                            addRow["CD_SEQ"] = reader["CD_SEQ"];
                            addRow["CD_CODE"] = reader["CD_CODE"];
                            addRow["CD_CDD_FK"] = reader["CD_CDD_FK"];
                            addRow["CD_TEXT"] = reader["CD_TEXT"];
                            addRow["CD_VALUE"] = reader["CD_VALUE"];
                            addRow["CD_SORT_NO"] = reader["CD_SORT_NO"];
                            addRow["CD_USED"] = reader["CD_USED"];
                            addRow["CD_DELETED"] = reader["CD_DELETED"];
                            addRow["CD_PARENT_CD_SEQ"] = reader["CD_PARENT_CD_SEQ"];
                            addRow["CD_TREE_DEPTH"] = reader["CD_TREE_DEPTH"];
                            addRow["CD_USING_YEAR"] = reader["CD_USING_YEAR"];
                            addRow["CD_REG_TIMESTAMP"] = reader["CD_REG_TIMESTAMP"];
                            addRow["CD_D1"] = reader["CD_D1"];
                            addRow["CD_D2"] = reader["CD_D2"];
                            addRow["CD_D3"] = reader["CD_D3"];
                            addRow["CD_SYSTEM"] = reader["cd_system"];
                            addRow["CD_DONATE"] = reader["cd_donate"];

                            addRow["EXT_CD_D1_SORT"] = reader["ext_d1_sort_no"];
                            addRow["EXT_CD_D2_SORT"] = reader["ext_d2_sort_no"];
                            addRow["EXT_CD_D3_SORT"] = reader["ext_d3_sort_no"];

                            addRow["EXT_CD_D1_TEXT"] = reader["ext_d1_cd_text"];
                            addRow["EXT_CD_D2_TEXT"] = reader["ext_d2_cd_text"];
                            addRow["EXT_CD_D3_TEXT"] = reader["ext_d3_cd_text"];
                            addRow["EXT_CD_TEXT"] = reader["ext_tree_text"];
                            // EXT_CHILD_COUNT carries the subquery count, so callers can tell
                            // parents from leaves when argAllParent keeps both.
                            addRow["EXT_CHILD_COUNT"] = reader["ext_tree_child_count"];

                            addRow["CD_OPTION1"] = reader["CD_OPTION1"];
                            addRow["CD_OPTION2"] = reader["CD_OPTION2"];
                            addRow["CD_OPTION3"] = reader["CD_OPTION3"];

                            addRow["CD_OPTION1_CNT"] = reader["CD_OPTION1_CNT"];
                            addRow["CD_OPTION2_CNT"] = reader["CD_OPTION2_CNT"];
                            addRow["CD_OPTION3_CNT"] = reader["CD_OPTION3_CNT"];

                            addRow["CD_OPTION1_USE"] = reader["CD_OPTION1_USE"];
                            addRow["CD_OPTION2_USE"] = reader["CD_OPTION2_USE"];
                            addRow["CD_OPTION3_USE"] = reader["CD_OPTION3_USE"];

                            argDt.Rows.Add(addRow);
                        }
                    }

                    trans.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return true;
        }
        #endregion #6 헌금코드 관리 End

        /// <summary>
        /// Appends EDU_CODE rows to argDt. argDeleted picks CD_DELETED 1 or 0, and argUsed true
        /// adds CD_USED = 1. Rows are sorted by define key ascending, then sort number descending,
        /// then text.
        /// </summary>
        protected bool mChristCode_Select(DataTable argDt, bool argDeleted, bool argUsed)
        {
            StringBuilder query = new StringBuilder();
            // SELECT * returns every column, but only the ones assigned below reach argDt, so
            // argDt needs only those.
            query.Append(" SELECT * ");
            query.Append(" FROM EDU_CODE");

            if (argDeleted)
            {
                query.Append(" WHERE (CD_DELETED = 1) ");
            }
            else
            {
                query.Append(" WHERE (CD_DELETED = 0) ");
            }

            if (argUsed)
            {
                query.Append(" AND (CD_USED = 1) ");
            }

            query.Append(" ORDER BY CD_CDD_FK ASC, CD_SORT_NO DESC, CD_TEXT ");


            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = query.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        DataRow addRow = argDt.NewRow();
                        addRow["CD_SEQ"] = reader["CD_SEQ"];
                        addRow["CD_CODE"] = reader["CD_CODE"];
                        addRow["CD_CDD_FK"] = reader["CD_CDD_FK"];
                        addRow["CD_TEXT"] = reader["CD_TEXT"];
                        addRow["CD_VALUE"] = reader["CD_VALUE"];
                        addRow["CD_SORT_NO"] = reader["CD_SORT_NO"];
                        addRow["CD_USED"] = reader["CD_USED"];
                        addRow["CD_DELETED"] = reader["CD_DELETED"];
                        addRow["CD_REG_TIMESTAMP"] = reader["CD_REG_TIMESTAMP"];
                        addRow["CD_MODY_TIMESTAMP"] = reader["CD_MODY_TIMESTAMP"];
                        addRow["CD_PARENT_CD_SEQ"] = reader["CD_PARENT_CD_SEQ"];
                        addRow["CD_TREE_DEPTH"] = reader["CD_TREE_DEPTH"];
                        addRow["CD_USING_YEAR"] = reader["CD_USING_YEAR"];
                        addRow["CD_CAN_DELETE"] = reader["CD_CAN_DELETE"];
                        addRow["CD_CAN_MODY"] = reader["CD_CAN_MODY"];
                        addRow["CD_SYSTEM"] = reader["CD_SYSTEM"];
                        addRow["CD_DONATE"] = reader["CD_DONATE"];

                        addRow["CD_OPTION1"] = reader["CD_OPTION1"];
                        addRow["CD_OPTION2"] = reader["CD_OPTION2"];
                        addRow["CD_OPTION3"] = reader["CD_OPTION3"];

                        addRow["CD_OPTION1_CNT"] = reader["CD_OPTION1_CNT"];
                        addRow["CD_OPTION2_CNT"] = reader["CD_OPTION2_CNT"];
                        addRow["CD_OPTION3_CNT"] = reader["CD_OPTION3_CNT"];

                        addRow["CD_OPTION1_USE"] = reader["CD_OPTION1_USE"];
                        addRow["CD_OPTION2_USE"] = reader["CD_OPTION2_USE"];
                        addRow["CD_OPTION3_USE"] = reader["CD_OPTION3_USE"];
                        argDt.Rows.Add(addRow);

                    }

                    trans.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return true;
        }


        /// <summary>
        /// Returns true when some EDU_CODE row has exactly arg_CD_CODE as its code, judged by
        /// whether the first cd_seq read has non-blank text. Blank input throws before any query
        /// runs.
        /// </summary>
        protected internal bool mChristCode_IsRegist_Code(string arg_CD_CODE)
        {
            //  코드 등록 체크
            if (string.IsNullOrWhiteSpace(arg_CD_CODE))
            {
                throw new Exception("E:6180 검색할 계정 코드가 없습니다.");
            }

            string resultCode = "";
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"select cd_seq from edu_code where cd_code = @cd_code";
            ((FbParameter)cmd.Parameters.Add(new FbParameter("@cd_code", FbDbType.VarChar))).Value = arg_CD_CODE;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader reader = cmd.ExecuteReader();
                    if (reader.Read())
                    {
                        // Only the first record is read, so several matches still give true.
                        resultCode = reader[0].ToString();
                    }

                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                // This outer catch rethrows without the database-settings prefix, so callers see
                // the inner message.
                throw new Exception(ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }

            // The empty default means no row was found. A NULL cd_seq reads as empty text and also
            // counts as no match.
            if (string.IsNullOrWhiteSpace(resultCode))
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        // INSERT CODE
        protected internal int mChristCode_Insert(DataRow addRow, string arg_AddType)
        {
            int row = 0;

            return row;
        }

        /// <summary>
        /// Inserts one EDU_CODE row from addRow and returns the new CD_SEQ from RETURNING. CD_SEQ
        /// is drawn from seq_edu_code, and a new CD_CODE is derived under the prefix arg_AddCode.
        /// The column and value lists are built in step first. The code itself is computed inside
        /// the transaction from the current maximum and appended last.
        /// </summary>
        protected internal int mChristCode_Insert(DataRow addRow, string arg_AddType, string arg_AddCode)
        {
            if (addRow == null)
            {
                throw new Exception("E:6188 입력할 행이 없습니다.");
            }

            if (string.IsNullOrWhiteSpace(arg_AddType))
            {
                throw new Exception("E:6191 입력할 계정분류가 없습니다.");
            }

            if (string.IsNullOrWhiteSpace(arg_AddCode))
            {
                throw new Exception("E:6195 입력할 검색 계정코드가 없습니다.");
            }

            int row = -1;
            string understandingelement1 = " insert into edu_code ";
            string understandingelement2 = " values ";
            string understandingelement3 = " returning cd_seq ";
            string splitElement = " ";
            StringBuilder CommaElement1 = new StringBuilder();
            StringBuilder CommaElement2 = new StringBuilder();
            System.Collections.Generic.List<FbParameter> insertParameters = new System.Collections.Generic.List<FbParameter>();


            // CD_SEQ comes from NEXT VALUE FOR seq_edu_code inside the INSERT itself, so no
            // separate query is needed to get it.
            CommaElement1.Append(" CD_SEQ");
            CommaElement2.Append(" NEXT VALUE FOR seq_edu_code");
            splitElement = ", ";

            CommaElement1.Append(splitElement + "CD_CDD_FK");
            // CD_CDD_FK is required. A value that CommUtility.fDataDbNullToEmpty reports as empty
            // throws before any database work.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_CDD_FK"]))
            {
                throw new Exception("부모 FK가 없습니다.");
            }
            CommaElement2.Append(string.Format("{0}@CD_CDD_FK", splitElement));
            insertParameters.Add(new FbParameter("@CD_CDD_FK", FbDbType.Integer) { Value = addRow["CD_CDD_FK"] });

            CommaElement1.Append(splitElement + "CD_TEXT");
            // An empty TEXT is written as the literal empty string, not NULL, and CD_VALUE below
            // does the same.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_TEXT"]))
            {
                CommaElement2.Append(string.Format("{0}''", splitElement));
            }
            else
            {
                // A parameter is added only together with its placeholder, so insertParameters
                // holds exactly the names that appear in the value list.
                CommaElement2.Append(string.Format("{0}@CD_TEXT", splitElement));
                insertParameters.Add(new FbParameter("@CD_TEXT", FbDbType.VarChar) { Value = addRow["CD_TEXT"].ToString().Trim() });
            }

            CommaElement1.Append(splitElement + "CD_VALUE");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_VALUE"]))
            {
                CommaElement2.Append(string.Format("{0}''", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0}@CD_VALUE", splitElement));
                insertParameters.Add(new FbParameter("@CD_VALUE", FbDbType.VarChar) { Value = addRow["CD_VALUE"].ToString().Trim() });
            }

            CommaElement1.Append(splitElement + "CD_SORT_NO");
            // An empty sort number defaults to 1. A present one is bound as its trimmed text under
            // an Integer parameter.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_SORT_NO"]))
            {
                CommaElement2.Append(string.Format("{0}1", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0}@CD_SORT_NO", splitElement));
                insertParameters.Add(new FbParameter("@CD_SORT_NO", FbDbType.Integer) { Value = addRow["CD_SORT_NO"].ToString().Trim() });
            }

            CommaElement1.Append(splitElement + "CD_USED");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_USED"]))
            {
                CommaElement2.Append(string.Format("{0}1", splitElement));
            }
            else
            {
                // A non-empty CD_USED is cast straight to bool, so it must hold a boolean. The
                // result of CommUtility.fConvertStrBoolToQuery is placed into the SQL text as the
                // value.
                CommaElement2.Append(string.Format("{0}{1}", splitElement, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_USED"])));
            }

            // An empty CD_DELETED is written as 0, and an empty CD_USED is written as 1.
            CommaElement1.Append(splitElement + "CD_DELETED");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_DELETED"]))
            {
                CommaElement2.Append(string.Format("{0}0", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0}{1}", splitElement, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_DELETED"])));
            }

            CommaElement1.Append(splitElement + "CD_PARENT_CD_SEQ");
            // An empty parent is written as SQL NULL.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_PARENT_CD_SEQ"]))
            {
                CommaElement2.Append(string.Format("{0}null", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0}@CD_PARENT_CD_SEQ", splitElement));
                insertParameters.Add(new FbParameter("@CD_PARENT_CD_SEQ", FbDbType.Integer) { Value = addRow["CD_PARENT_CD_SEQ"].ToString().Trim() });
            }

            CommaElement1.Append(splitElement + "CD_TREE_DEPTH");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_TREE_DEPTH"]))
            {
                CommaElement2.Append(string.Format("{0}null", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0}@CD_TREE_DEPTH", splitElement));
                insertParameters.Add(new FbParameter("@CD_TREE_DEPTH", FbDbType.Integer) { Value = addRow["CD_TREE_DEPTH"].ToString().Trim() });
            }

            // depth decides which of CD_D1 to CD_D3 refers to the new row itself. A NULL or DBNull
            // depth throws. Text that does not parse leaves depth at 0, because TryParse sets it
            // to 0 on failure, and then no level refers to the new row.
            int depth = 1;
            if (addRow["CD_TREE_DEPTH"] != null && addRow["CD_TREE_DEPTH"] != DBNull.Value)
            {
                int.TryParse(addRow["CD_TREE_DEPTH"].ToString(), out depth);
            }
            else
            {
                throw new Exception("E1787:필수 계정깊이 정보가 필요합니다.");
            }

            // Levels are appended in the order D3, D2, D1. The level equal to depth gets
            // GEN_ID(seq_edu_code,0), the generator's current value read without advancing it, in
            // the same INSERT whose CD_SEQ uses NEXT VALUE FOR. Other levels copy addRow or become
            // NULL. Example: depth 2 with CD_D1 7 writes CD_D3 NULL, CD_D2 from the generator and
            // CD_D1 7.
            CommaElement1.Append(splitElement + "CD_D3");
            if (depth == 3)
            {
                CommaElement2.Append(string.Format("{0}GEN_ID(seq_edu_code,0)", splitElement));
            }
            else if (CommUtility.fDataDbNullToEmpty(addRow["CD_D3"]))
            {
                CommaElement2.Append(string.Format("{0}null", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0} @CD_D3 ", splitElement));
                insertParameters.Add(new FbParameter("@CD_D3", FbDbType.Integer) { Value = addRow["CD_D3"].ToString().Trim() });
            }

            CommaElement1.Append(splitElement + "CD_D2");
            if (depth == 2)
            {
                CommaElement2.Append(string.Format("{0}GEN_ID(seq_edu_code,0)", splitElement));
            }
            else if (CommUtility.fDataDbNullToEmpty(addRow["CD_D2"]))
            {
                CommaElement2.Append(string.Format("{0}null", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0} @CD_D2 ", splitElement));
                insertParameters.Add(new FbParameter("@CD_D2", FbDbType.Integer) { Value = addRow["CD_D2"].ToString().Trim() });
            }

            CommaElement1.Append(splitElement + "CD_D1");
            if (depth == 1)
            {
                CommaElement2.Append(string.Format("{0}GEN_ID(seq_edu_code,0)", splitElement));
            }
            else if (CommUtility.fDataDbNullToEmpty(addRow["CD_D1"]))
            {
                CommaElement2.Append(string.Format("{0}null", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0} @CD_D1 ", splitElement));
                insertParameters.Add(new FbParameter("@CD_D1", FbDbType.Integer) { Value = addRow["CD_D1"].ToString().Trim() });
            }

            // Empty DONATE and SYSTEM values both default to 0.
            CommaElement1.Append(splitElement + "CD_DONATE");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_DONATE"]))
            {
                CommaElement2.Append(string.Format("{0}0", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0}{1}", splitElement, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_DONATE"])));
            }

            CommaElement1.Append(splitElement + "CD_SYSTEM");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_SYSTEM"]))
            {
                CommaElement2.Append(string.Format("{0}0", splitElement));
            }
            else
            {
                CommaElement2.Append(string.Format("{0}{1}", splitElement, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_SYSTEM"])));
            }

            // 계정최대가능개수
            int MaxCount = 999;
            // MaxDepth is the length every code of this type has, and MaxCount caps how many such
            // codes may exist under one prefix. D1 and F2 give 6 characters, F1 gives 3 with at
            // most 99 codes, and F3 gives 9. Any other type throws before a connection is taken.
            int MaxDepth = 6;
            switch (arg_AddType)
            {
                case "D1":
                    MaxDepth = 6;
                    break;
                case "F1":
                    MaxDepth = 3;
                    MaxCount = 99;
                    break;
                case "F2":
                    MaxDepth = 6;
                    break;
                case "F3":
                    MaxDepth = 9;
                    break;
                default:
                    throw new Exception("E:6368 허용하지 않는 계정코드 등록입니다.");

            }

            // The lookup and the insert share one connection and one transaction, so the code read
            // and the row written commit together or not at all.
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdupdate = conn.CreateCommand();
            // Looks up the largest existing code that starts with arg_AddCode and is exactly
            // MaxDepth characters long, and how many such codes exist. The prefix is bound with %
            // appended, so LIKE also treats any _ or % inside arg_AddCode as a wildcard.
            cmdupdate.CommandType = CommandType.Text;

            // 계정 코드를 구한다.
            cmdupdate.CommandText = " select max(cd_code) maxcode, count(*) cntcode from edu_code aa where cd_code like @cd_code and char_length(cd_code) = " + MaxDepth.ToString();
            ((FbParameter)cmdupdate.Parameters.Add(new FbParameter("@cd_code", FbDbType.VarChar))).Value = arg_AddCode + "%";

            // 입력용
            FbCommand iCmd = conn.CreateCommand();
            // iCmd gets its text only inside the transaction, once the new code is known.
            iCmd.CommandType = CommandType.Text;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmdupdate.Transaction = trans;
                iCmd.Transaction = trans;

                try
                {
                    int cntcode = -1;
                    string stmaxcode = "";
                    FbDataReader reader = cmdupdate.ExecuteReader();
                    if (reader.Read())
                    {
                        stmaxcode = reader["maxcode"].ToString();
                        // max() is NULL when no code matches, and that reads as empty text. The
                        // prefix is then padded with zeros to MaxDepth, so F2 with prefix A starts
                        // from A00000.
                        if (string.IsNullOrEmpty(stmaxcode))
                        {
                            string str0des = "";
                            for (int i = arg_AddCode.Length; i < MaxDepth; i++)
                            {
                                str0des = str0des + "0";
                            }
                            stmaxcode = arg_AddCode + str0des;
                        }
                        // The number of existing codes of this length under the prefix.
                        cntcode = Convert.ToInt32(reader["cntcode"]);

                    }
                    else
                    {
                        throw new Exception("계정생성에 오류가 발행하였습니다. 프로그램 재실행후 다시 시도하여 주세요.");
                    }

                    // Example: F1 with 99 existing codes gives 100 > 99 and throws; with 98 the
                    // insert goes ahead.
                    if (cntcode + 1 > MaxCount)
                    {
                        throw new Exception("계정은 " + MaxCount.ToString() + "개 이상 증가할수 없습니다.");
                    }

                    // 계산하여 값을 넣는다.
                    string aa1 = "";
                    string aa2 = "";
                    string aa3 = "";
                    long aa4 = 0;
                    // Splits stmaxcode at its first digit from 1 to 9. aa1 takes everything before
                    // that digit, zeros and non-digits alike, and aa2 takes the rest. Example:
                    // A00099 gives aa1 A000 and aa2 99, while A00000 gives aa1 A00000 and an empty
                    // aa2.
                    for (int i = 0; i < stmaxcode.Length; i++)
                    {
                        int ii = -1;
                        bool numberParse = int.TryParse(stmaxcode[i].ToString(), out ii);
                        if (stmaxcode[i] == '0' || !numberParse)
                        {
                            aa1 = aa1 + stmaxcode[i].ToString();
                        }
                        else
                        {
                            aa2 = stmaxcode.Substring(i, stmaxcode.Length - i);
                            break;
                        }
                    }

                    // When aa2 is empty it counts as 0, so the new number is 1. When the increment
                    // carries, the new digit takes the place of the prefix's last zero: "0099"
                    // becomes "0100".
                    if (long.TryParse(aa2, out aa4) || aa2.Length == 0)
                    {
                        aa4 = aa4 + 1;
                    }

                    if (!string.IsNullOrWhiteSpace(aa1))
                    {
                        // At most one trailing zero is dropped, and only when the new number no
                        // longer fits the room left. Example: A00099 gives A000 and 100, seven
                        // characters against six, so the code becomes A00100. A00000 gives A0000
                        // plus 1, which is A00001.
                        if (aa1.EndsWith("0") && aa1.Length + aa4.ToString().Length > stmaxcode.Length)
                        {
                            aa1 = aa1.Remove(aa1.Length - 1);
                        }

                        aa3 = aa1 + aa4.ToString();
                    }
                    else
                    {
                        // Without a zero or letter prefix, the code is the incremented number
                        // itself. F1 with prefix 1 and no codes pads to 100, which is parsed whole
                        // and gives 101.
                        aa3 = aa4.ToString();
                    }

                    CommaElement1.Append(splitElement + "CD_CODE");
                    CommaElement2.Append(string.Format("{0}@CD_CODE", splitElement));
                    // CD_CODE is appended last, after all the other columns, so the two lists stay
                    // aligned.
                    insertParameters.Add(new FbParameter("@CD_CODE", FbDbType.VarChar) { Value = aa3.Trim() });


                    // returning cd_seq makes ExecuteScalar return the new key.
                    iCmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", understandingelement1, CommaElement1.ToString(), understandingelement2, CommaElement2.ToString(), understandingelement3);
                    foreach (FbParameter insertParameter in insertParameters)
                    {
                        iCmd.Parameters.Add(insertParameter);
                    }

                    // 입력할값 만들기
                    object obj = iCmd.ExecuteScalar();
                    if (obj != null)
                    {
                        // The cast needs the returned cd_seq to be a boxed int.
                        row = (int)obj;
                    }




                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                // Errors reach the caller with the inner message only, without a prefix.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                if (iCmd != null)
                {
                    iCmd.Dispose();
                    iCmd = null;
                }
                if (conn != null)
                {
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return row;
        }

        /// <summary>
        /// Passes null for the account type, old text, both dept strings and both can-flags, so
        /// only code, FK, text, value, sort, used and donate can change.
        /// </summary>
        protected internal int mChristCode_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, bool? argDonate)
        {
            return mChristCode_Update(argDt, argCodeSEQ, argCode, arg_FK, argText, argValue, argSort, argUsed, null, null, null, null, null, null, argDonate);
        }

        /// <summary>
        /// Passes null for the delete and modify flags, so CD_CAN_DELETE and CD_CAN_MODY are left
        /// untouched.
        /// </summary>
        protected internal int mChristCode_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, ImportType? argAccountType, string argTextOld, string argDept1, string argDept2, bool? argDonate)
        {
            return mChristCode_Update(argDt, argCodeSEQ, argCode, arg_FK, argText, argValue, argSort, argUsed, argAccountType, argTextOld, argDept1, argDept2, null, null, argDonate);
        }

        /// <summary>
        /// Updates one EDU_CODE row by CD_SEQ and copies each change into the DataRow argDt inside
        /// an edit. The edit is accepted after the commit and cancelled when the statement fails.
        /// Each argument that is non-null, or non-blank for strings, adds a SET item.
        /// CD_MODY_TIMESTAMP is always set, so the SET list is never empty.
        /// </summary>
        protected internal int mChristCode_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, ImportType? argAccountType, string argTextOld, string argDept1, string argDept2,
                                                 bool? argIsCan_Delete, bool? argIsCan_Mody, bool? argIsDonate)
        {
            if (argDt == null || string.IsNullOrEmpty(argCodeSEQ.ToString()))
            {
                throw new Exception("수정데이터가 잘못되었습니다.");
            }

            // Opens the row edit that AcceptChanges or CancelEdit closes further down.
            argDt.BeginEdit();

            string understandingelement1 = " update edu_code set  ";
            StringBuilder mAmitSet = new StringBuilder();
            StringBuilder mAmitWhereElement = new StringBuilder();
            string splitElement = " ";

            // 범위 설정
            mAmitWhereElement.Append(string.Format(" where (CD_SEQ = {0}) ", argCodeSEQ.ToString()));
            // 넣은 값 설정


            if (!string.IsNullOrWhiteSpace(argCode))
            {
                // Single quotes are doubled for the SQL literal, so O'Neil is written as
                // 'O''Neil'.
                argCode = argCode.Trim().Replace("'", "''");
                mAmitSet.Append(string.Format("{0}CD_CODE = '{1}'", splitElement, argCode));
                splitElement = ", ";
                argDt["CD_CODE"] = argCode;
            }

            if (arg_FK != null)
            {
                // The FK and the sort number are formatted directly into the SQL as numbers.
                mAmitSet.Append(string.Format("{0}CD_CDD_FK = {1}", splitElement, arg_FK.ToString()));
                splitElement = ", ";
                argDt["CD_CDD_FK"] = arg_FK;
            }

            if (!string.IsNullOrWhiteSpace(argText))
            {
                string argTexts = argDt["CD_TEXT"].ToString();
                argText = argText.Trim().Replace("'", "''");
                mAmitSet.Append(string.Format("{0}CD_TEXT = '{1}'", splitElement, argText));
                splitElement = ", ";
                argDt["CD_TEXT"] = argText;
            }

            if (!string.IsNullOrWhiteSpace(argValue))
            {
                argValue = argValue.Trim().Replace("'", "''");
                mAmitSet.Append(string.Format("{0}CD_VALUE = '{1}'", splitElement, argValue));
                splitElement = ", ";
                argDt["CD_VALUE"] = argValue;
            }

            if (argSort != null)
            {
                mAmitSet.Append(string.Format("{0}CD_SORT_NO = {1}", splitElement, argSort.ToString()));
                splitElement = ", ";
                argDt["CD_SORT_NO"] = argSort;
            }

            if (argUsed != null)
            {
                // The SQL gets the text returned by CommUtility.fConvertStrBoolToQuery, while the
                // DataRow gets the bool itself.
                mAmitSet.Append(string.Format("{0}CD_USED = {1}", splitElement, CommUtility.fConvertStrBoolToQuery(argUsed)));
                splitElement = ", ";
                argDt["CD_USED"] = argUsed;
            }

            if (argIsCan_Delete != null)
            {
                if (argIsCan_Delete.Value)
                {
                    mAmitSet.Append(string.Format("{0}CD_CAN_DELETE = 1", splitElement));
                    argDt["CD_CAN_DELETE"] = true;
                }
                else
                {
                    mAmitSet.Append(string.Format("{0}CD_CAN_DELETE = 0", splitElement));
                    argDt["CD_CAN_DELETE"] = false;
                }
                splitElement = ", ";
            }

            if (argIsCan_Mody != null)
            {
                if (argIsCan_Mody.Value)
                {
                    mAmitSet.Append(string.Format("{0}CD_CAN_MODY = 1", splitElement));
                    argDt["CD_CAN_MODY"] = true;
                }
                else
                {
                    mAmitSet.Append(string.Format("{0}CD_CAN_MODY = 0", splitElement));
                    argDt["CD_CAN_MODY"] = false;
                }
                splitElement = ", ";
            }

            if (argIsDonate != null)
            {
                if (argIsDonate.Value)
                {
                    mAmitSet.Append(string.Format("{0}CD_DONATE = 1", splitElement));
                    argDt["CD_DONATE"] = true;
                }
                else
                {
                    mAmitSet.Append(string.Format("{0}CD_DONATE = 0", splitElement));
                    argDt["CD_DONATE"] = false;
                }
                splitElement = ", ";
            }

            // One timestamp value goes to both the row and the SQL, written to the second. Example
            // with only argSort 4 for seq 12: update edu_code set CD_SORT_NO = 4,
            // CD_MODY_TIMESTAMP = 'yyyy-MM-dd HH:mm:ss' where (CD_SEQ = 12).
            DateTime now = DateTime.Now;
            argDt["CD_MODY_TIMESTAMP"] = now;
            mAmitSet.Append(string.Format("{0}CD_MODY_TIMESTAMP = '{1}'", splitElement, now.ToString("yyyy-MM-dd HH:mm:ss")));


            int row = -1;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = string.Format("{0} {1} {2} ", understandingelement1, mAmitSet.ToString(), mAmitWhereElement.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    row = cmd.ExecuteNonQuery();
                    // Zero rows means no CD_SEQ matched. The throw rolls back the transaction and
                    // cancels the row edit.
                    if (row == 0)
                    {
                        throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요");
                    }
                    trans.Commit();
                    // The DataRow edit is accepted only after the commit succeeds, so the row
                    // matches what the database holds.
                    argDt.AcceptChanges();

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    // Puts back the row values from before BeginEdit, then rethrows.
                    argDt.CancelEdit();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return row;
        }


        /// <summary>
        /// Sets CD_VALUE to the empty string for every EDU_CODE row whose CD_CDD_FK is 18, 20 or
        /// 28, and returns how many rows changed. If none match, it throws and rolls back.
        /// </summary>
        protected internal int mChristCode_BulkAllUsedUpdate()
        {
            string understandingelement1 = " update edu_code set  ";
            StringBuilder mAmitSet = new StringBuilder();
            StringBuilder mAmitWhereElement = new StringBuilder();
            string splitElement = " ";

            // 범위 설정
            // 수입 헌금, 수입 기타, 수입 선교
            mAmitWhereElement.Append(string.Format(" where CD_CDD_FK = 18 OR CD_CDD_FK = 20 OR CD_CDD_FK = 28 "));
            // 넣은 값 설정
            mAmitSet.Append(string.Format("{0}CD_VALUE = ''", splitElement));
            splitElement = ", ";

            int row = -1;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = string.Format("{0} {1} {2} ", understandingelement1, mAmitSet.ToString(), mAmitWhereElement.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    row = cmd.ExecuteNonQuery();
                    if (row == 0)
                    {
                        throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요");
                    }
                    trans.Commit();

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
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
                    if (conn.State != ConnectionState.Closed)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                    conn = null;
                }
            }
            return row;
        }
        /// <summary>
        /// Swaps CD_SORT_NO between two EDU_CODE rows in one transaction, then swaps the values in
        /// the DataRows. Example: an up row with 5 and a down row with 3 end with 3 and 5. Both
        /// updates share one modification timestamp, and the second update's row count is returned.
        /// </summary>
        protected internal int mChristCode_SortUpdate(DataRow argDtUp, DataRow argDtDown)
        {
            if ((argDtUp == null) || (argDtDown == null))
            {
                throw new Exception("순서를 변경할수 없습니다.");
            }
            int row = 0;
            // Both sort numbers are unboxed with a direct int cast before any database work. A
            // DBNull or non-int value throws InvalidCastException here, without the wrapped
            // message.
            int argDtUp_Value = (int)argDtUp["CD_SORT_NO"];
            int argDtDown_Value = (int)argDtDown["CD_SORT_NO"];

            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd1 = conn.CreateCommand();
            cmd1.CommandType = CommandType.Text;
            FbCommand cmd2 = conn.CreateCommand();
            cmd2.CommandType = CommandType.Text;
            string modytimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Each command writes the other row's old sort number. The key is bound as a
            // parameter, while the sort value and timestamp are formatted into the text.
            cmd1.CommandText = string.Format(" update edu_code set CD_SORT_NO = {0}, CD_MODY_TIMESTAMP = '{1}' where (CD_SEQ = @CD_SEQ) ", argDtDown_Value.ToString(), modytimeStamp);
            ((FbParameter)cmd1.Parameters.Add("@CD_SEQ", FbDbType.Integer)).Value = argDtUp["CD_SEQ"].ToString();
            cmd2.CommandText = string.Format(" update edu_code set CD_SORT_NO = {0}, CD_MODY_TIMESTAMP = '{1}' where (CD_SEQ = @CD_SEQ) ", argDtUp_Value.ToString(), modytimeStamp);
            ((FbParameter)cmd2.Parameters.Add("@CD_SEQ", FbDbType.Integer)).Value = argDtDown["CD_SEQ"].ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd1.Transaction = trans;
                cmd2.Transaction = trans;

                try
                {
                    // If the first update matches nothing, the second never runs, and the rollback
                    // leaves both rows unchanged.
                    row = cmd1.ExecuteNonQuery();
                    if (row == 0)
                    {
                        throw new Exception("Update1에 실패하였습니다.");
                    }
                    row = cmd2.ExecuteNonQuery();
                    if (row == 0)
                    {
                        throw new Exception("Update2에 실패하였습니다.");
                    }

                    trans.Commit();

                    // The DataRows change only after the commit, so after a failure they keep
                    // their old values.
                    argDtUp["CD_SORT_NO"] = argDtDown_Value;
                    argDtDown["CD_SORT_NO"] = argDtUp_Value;

                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("순서변경에 실패하였습니다. 다시 시도하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                // Disposes the commands and closes the connection without null checks; every one
                // of them was created before the try, so none can be null here.
                cmd1.Dispose();
                cmd1 = null;
                cmd2.Dispose();
                cmd2 = null;
                conn.Close();
                conn.Dispose();
                conn = null;
            }
            return row;
        }

        /// <summary>
        /// Removes one EDU_CODE row by CD_SEQ: argIsPDelete true deletes it, and false only sets
        /// CD_DELETED = 1. Returns the number of rows affected, and unlike the update methods it
        /// returns zero instead of throwing.
        /// </summary>
        protected internal int mChristCode_Delete(DataTable argDt, int argCodeSEQ, bool argIsPDelete)
        {
            if (string.IsNullOrEmpty(argCodeSEQ.ToString()))
            {
                throw new Exception("삭제할 코드 데이터 정보가 부족합니다.");
            }

            int row = -1;
            FbConnection conn = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = conn.CreateCommand();
            cmd.CommandType = CommandType.Text;

            if (argIsPDelete)
            {
                // The key is formatted into the SQL as an int, so seq 12 gives delete from
                // edu_code where (CD_SEQ = 12).
                cmd.CommandText = string.Format("delete from edu_code where (CD_SEQ = {0})", argCodeSEQ.ToString());
            }
            else
            {
                // A soft-deleted row stays in the table. mChristCode_Select with argDeleted false,
                // and mChristCode_TreeSelect with argIsDeleted false, leave it out.
                cmd.CommandText = string.Format("update edu_code set CD_DELETED = 1 where (CD_SEQ = {0})", argCodeSEQ.ToString());
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(conn, dbConDataHelper.databaseServerType);
                FbTransaction trans = conn.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    // The count is returned as it is: 0 when no row has that CD_SEQ, and 1 when
                    // one row was removed or marked.
                    row = cmd.ExecuteNonQuery();

                    trans.Commit();
                }
                catch (Exception err)
                {
                    trans.Rollback();
                    throw new Exception(err.Message, err);
                }
            }
            catch (Exception ex)
            {
                // Failures get a delete-specific prefix instead of the database-settings one.
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                cmd.Dispose();
                cmd = null;
                conn.Close();
                conn.Dispose();
                conn = null;
            }
            return row;
        }


    }
}
