/*
 * Inserts, updates, reorders and deletes rows of the code-data table named by tblCodeData in a
 * Firebird database, and builds an empty schema table for business-company info. Each write method
 * takes a connection from dbConDataHelper, runs its statements inside one transaction, commits or
 * rolls back, rewraps any exception, and closes and disposes the connection in finally. The insert
 * reads the largest existing code for a prefix and length under the same transaction, increments
 * it, and writes the new row with generator-assigned keys. The update and sort methods keep the
 * DataRow passed to them in step with what was committed.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Collections;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        /// <summary>
        /// Builds one insert from addRow, adds a computed CD_CODE and returns the CD_SEQ produced
        /// by the RETURNING clause. arg_AddType chooses the code length and arg_AddCode is the
        /// prefix the new code must start with. All three arguments are checked before any SQL is
        /// built, so a missing one throws without touching the database.
        /// </summary>
        protected internal int mCodeData_Insert(DataRow addRow, string arg_AddType, string arg_AddCode)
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

            // Stays -1 unless the insert hands back a key.
            int outPut = -1;
            string strInsertIntoTbl = " insert into " + tblCodeData + " ";
            string strValues = " values ";
            string strreturning = " returning CD_SEQ ";
            string addSep = " ";

            // sbfield and sbvalue grow in lockstep: each column name appended to sbfield is
            // matched by exactly one value or placeholder in sbvalue, so adding or removing a
            // column must change both or the insert gets mismatched lists. Row values go in as
            // parameters through addParams, while defaults are written straight into the SQL text.
            System.Text.StringBuilder sbfield = new System.Text.StringBuilder();
            System.Text.StringBuilder sbvalue = new System.Text.StringBuilder();
            System.Collections.Generic.List<FbParameter> addParams = new System.Collections.Generic.List<FbParameter>();

            #region field

            // The key comes from the generator through NEXT VALUE FOR inside the statement itself,
            // so the client reserves no key beforehand. After this first column addSep is a comma
            // for every later one.
            sbfield.Append(" CD_SEQ");
            sbvalue.Append(" NEXT VALUE FOR " + genCodeData + " ");
            addSep = ", ";

            sbfield.Append(addSep + "CD_CDD_FK");

            // The parent foreign key is required; unlike the other columns it has no default, so
            // an empty value aborts before a connection is requested.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_CDD_FK"]))
            {
                throw new Exception("부모 FK가 없습니다.");

            }
            else
            {
                sbvalue.Append(addSep + "@CD_CDD_FK");
                addParams.Add(new FbParameter("@CD_CDD_FK", addRow["CD_CDD_FK"]));
            }


            sbfield.Append(addSep + "CD_TEXT");
            // Text and value default to an empty string literal rather than NULL, and when present
            // they are trimmed before being bound.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_TEXT"]))
            {
                sbvalue.Append(string.Format("{0}''", addSep));

            }
            else
            {
                sbvalue.Append(addSep + "@CD_TEXT");
                addParams.Add(new FbParameter("@CD_TEXT", addRow["CD_TEXT"].ToString().Trim()));
            }


            sbfield.Append(addSep + "CD_VALUE");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_VALUE"]))
            {
                sbvalue.Append(string.Format("{0}''", addSep));

            }
            else
            {
                sbvalue.Append(addSep + "@CD_VALUE");
                addParams.Add(new FbParameter("@CD_VALUE", addRow["CD_VALUE"].ToString().Trim()));
            }


            sbfield.Append(addSep + "CD_SORT_NO");
            // An empty sort number defaults to 1, so the new row starts at the top of its list.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_SORT_NO"]))
            {
                sbvalue.Append(string.Format("{0}1", addSep));

            }
            else
            {
                sbvalue.Append(addSep + "@CD_SORT_NO");
                addParams.Add(new FbParameter("@CD_SORT_NO", addRow["CD_SORT_NO"]));
            }


            sbfield.Append(addSep + "CD_USED");
            // Flag columns share one pattern: CD_USED defaults to 1, while CD_DELETED, CD_SYSTEM
            // and CD_DONATE default to 0. A present value is cast to bool, so the DataColumn must
            // hold bool or the cast throws, and the text from fConvertStrBoolToQuery is inlined
            // into the statement, not bound as a parameter.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_USED"]))
            {
                sbvalue.Append(string.Format("{0}1", addSep));

            }
            else
            {
                sbvalue.Append(string.Format("{0}{1}", addSep, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_USED"])));
            }



            sbfield.Append(addSep + "CD_DELETED");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_DELETED"]))
            {
                sbvalue.Append(string.Format("{0}0", addSep));

            }
            else
            {
                sbvalue.Append(string.Format("{0}{1}", addSep, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_DELETED"])));
            }


            sbfield.Append(addSep + "CD_PARENT_CD_SEQ");
            // Parent sequence and tree depth become SQL NULL when empty, rather than a default
            // number.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_PARENT_CD_SEQ"]))
            {
                sbvalue.Append(string.Format("{0}null", addSep));

            }
            else
            {
                sbvalue.Append(addSep + "@CD_PARENT_CD_SEQ");
                addParams.Add(new FbParameter("@CD_PARENT_CD_SEQ", addRow["CD_PARENT_CD_SEQ"]));
            }

            sbfield.Append(addSep + "CD_TREE_DEPTH");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_TREE_DEPTH"]))
            {
                sbvalue.Append(string.Format("{0}null", addSep));

            }
            else
            {
                sbvalue.Append(addSep + "@CD_TREE_DEPTH");
                addParams.Add(new FbParameter("@CD_TREE_DEPTH", addRow["CD_TREE_DEPTH"]));
            }


            // treedept picks which of CD_D1 to CD_D5 is filled from the generator. It starts at 1,
            // so a row without a depth is treated as depth 1. If the depth is present but does not
            // parse, TryParse sets it to 0 and none of the five columns takes the generator
            // branch. Example: depth 3 fills CD_D3 from the generator, while the other four come
            // from the row or become NULL.
            int treedept = 1;
            if ((addRow["CD_TREE_DEPTH"]) != null && (addRow["CD_TREE_DEPTH"]) != DBNull.Value)
            {
                int.TryParse(addRow["CD_TREE_DEPTH"].ToString(), out treedept);
            }

            sbfield.Append(addSep + "CD_D5");
            // GEN_ID with an increment of 0 reads the generator's current value without advancing
            // it. For the row's own level this branch wins over whatever the row holds in that
            // column.
            if (treedept == 5)
            {
                sbvalue.Append(string.Format("{0}GEN_ID(" + genCodeData + ",0)", addSep));
            }
            else if (CommUtility.fDataDbNullToEmpty(addRow["CD_D5"]))
            {
                sbvalue.Append(string.Format("{0}null", addSep));
            }
            else
            {
                sbvalue.Append(addSep + "@CD_D5");
                addParams.Add(new FbParameter("@CD_D5", addRow["CD_D5"]));
            }



            // Levels 4 down to 1 repeat the CD_D5 pattern, each compared against its own depth
            // number.
            sbfield.Append(addSep + "CD_D4");
            if (treedept == 4)
            {
                sbvalue.Append(string.Format("{0}GEN_ID(" + genCodeData + ",0)", addSep));
            }
            else if (CommUtility.fDataDbNullToEmpty(addRow["CD_D4"]))
            {
                sbvalue.Append(string.Format("{0}null", addSep));
            }
            else
            {
                sbvalue.Append(addSep + "@CD_D4");
                addParams.Add(new FbParameter("@CD_D4", addRow["CD_D4"]));
            }



            sbfield.Append(addSep + "CD_D3");
            if (treedept == 3)
            {
                sbvalue.Append(string.Format("{0}GEN_ID(" + genCodeData + ",0)", addSep));
            }
            else if (CommUtility.fDataDbNullToEmpty(addRow["CD_D3"]))
            {
                sbvalue.Append(string.Format("{0}null", addSep));
            }
            else
            {
                sbvalue.Append(addSep + "@CD_D3");
                addParams.Add(new FbParameter("@CD_D3", addRow["CD_D3"]));
            }



            sbfield.Append(addSep + "CD_D2");
            if (treedept == 2)
            {
                sbvalue.Append(string.Format("{0}GEN_ID(" + genCodeData + ",0)", addSep));
            }
            else if (CommUtility.fDataDbNullToEmpty(addRow["CD_D2"]))
            {
                sbvalue.Append(string.Format("{0}null", addSep));
            }
            else
            {
                sbvalue.Append(addSep + "@CD_D2");
                addParams.Add(new FbParameter("@CD_D2", addRow["CD_D2"]));
            }



            sbfield.Append(addSep + "CD_D1");
            if (treedept == 1)
            {
                sbvalue.Append(string.Format("{0}GEN_ID(" + genCodeData + ",0)", addSep));
            }
            else if (CommUtility.fDataDbNullToEmpty(addRow["CD_D1"]))
            {
                sbvalue.Append(string.Format("{0}null", addSep));
            }
            else
            {
                sbvalue.Append(addSep + "@CD_D1");
                addParams.Add(new FbParameter("@CD_D1", addRow["CD_D1"]));
            }



            sbfield.Append(addSep + "CD_SYSTEM");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_SYSTEM"]))
            {
                sbvalue.Append(string.Format("{0}0", addSep));

            }
            else
            {
                sbvalue.Append(string.Format("{0}{1}", addSep, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_SYSTEM"])));
            }


            sbfield.Append(addSep + "CD_DONATE");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_DONATE"]))
            {
                sbvalue.Append(string.Format("{0}0", addSep));

            }
            else
            {
                sbvalue.Append(string.Format("{0}{1}", addSep, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_DONATE"])));
            }



            #endregion

            #region 코드생성

            // maxCount caps how many codes may share one prefix and length; codeLen is the total
            // length of the new code, prefix included.
            int maxCount = 99;
            int codeLen = 5;

            // D1 and F2 both give length 5, and F1 to F5 step by two from 3 to 11. Any other type
            // throws before a connection is requested.
            switch (arg_AddType)
            {

                case "D1":
                    {
                        codeLen = 5;
                        break;
                    }
                case "F1":
                    {
                        codeLen = 3;
                        break;
                    }
                case "F2":
                    {
                        codeLen = 5;
                        break;
                    }
                case "F3":
                    {
                        codeLen = 7;
                        break;
                    }
                case "F4":
                    {
                        codeLen = 9;
                        break;
                    }
                case "F5":
                    {
                        codeLen = 11;
                        break;
                    }
                default:
                    {
                        throw new Exception("E:6368 허용하지 않는 계정코드 등록입니다.");
                    }

            }
            // The connection and both commands are created here but used only inside the try,
            // whose finally disposes the insert command and the connection.
            FbConnection getMaxCount = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand varCommTotal = getMaxCount.CreateCommand();
            varCommTotal.CommandType = CommandType.Text;
            // Only codes that start with the prefix and have exactly codeLen characters are
            // counted, so shorter or longer codes under the same prefix never affect the result.
            // max works on the text column; for codes made of digits, equal length makes text
            // order match numeric order.
            varCommTotal.CommandText = " select max(cd_code) maxcode, count(*) cntcode from " + tblCodeData + " aa where cd_code like @cd_code and char_length(cd_code) = " + codeLen.ToString();
            // A trailing % makes LIKE match the prefix at the start; prefix "11" becomes "11%".
            varCommTotal.Parameters.Add(new FbParameter("@cd_code", FbDbType.VarChar)).Value = arg_AddCode + "%";


            // The insert command gets its text only after the code is computed, because CD_CODE is
            // the last column appended.
            FbCommand varComm_Add = getMaxCount.CreateCommand();
            varComm_Add.CommandType = CommandType.Text;

            #endregion

            try
            {
                {
                    CommUtility.fClose_mSystem_DbConnect(getMaxCount, dbConDataHelper.databaseServerType);

                    // The lookup and the insert share this transaction, so a failure at any later
                    // step rolls back the insert together with the lookup.
                    FbTransaction varTrans = getMaxCount.BeginTransaction();
                    varCommTotal.Transaction = varTrans;
                    varComm_Add.Transaction = varTrans;
                    try
                    {
                        int maxCountInt = -1;
                        string maxCode = "";                       

                        FbDataReader myReader = varCommTotal.ExecuteReader();
                        // An aggregate query returns one row even when nothing matches, with
                        // maxcode NULL and cntcode 0; the else branch covers a reader that yields
                        // no row at all.
                        if (myReader.Read())
                        {
                            maxCode = myReader["maxcode"].ToString();

                            // With no existing code, the prefix is padded with zeros to codeLen to
                            // form the base that is then incremented. Example: F2 with prefix "11"
                            // gives "11000", so the first new code is "11001".
                            if (string.IsNullOrEmpty(maxCode))
                            {
                                string sep = "";
                                for (int i = arg_AddCode.Length; i < codeLen; i++)
                                {
                                    sep += "0";
                                }
                                maxCode = arg_AddCode + sep;
                            }
                            // Convert.ToInt32 accepts whichever integer type the reader returns
                            // for the count, where a direct cast would need an exact match.
                            maxCountInt = Convert.ToInt32(myReader["cntcode"]);
                            
                        }
                        else
                        {
                            throw new Exception("계정생성에 오류가 발행하였습니다. 프로그램 재실행후 다시 시도하여 주세요.");
                        }

                        // The limit tests the count of codes already present: with 98 one more is
                        // allowed, and with 99 the insert throws and the transaction rolls back.
                        if (maxCountInt + 1 > maxCount)
                        {
                            throw new Exception("계정은 " + maxCount.ToString() + "개 이상 증가할수 없습니다.");
                        }

                        string maxEnd0 = "";
                        string maxEntNum = "";                       
                        string newCode = "";
                        long maxCodeLong = 0;

                        // Splits maxCode into a head of zeros and non-digit characters (maxEnd0)
                        // and the rest, starting at the first non-zero digit (maxEntNum). Example:
                        // "01050" gives maxEnd0 "0" and maxEntNum "1050"; zeros after the first
                        // non-zero digit stay in the numeric part.
                        for (int i = 0; i < maxCode.Length; i++)
                        {
                            int checkInt = -1;

                            bool checkB = Int32.TryParse(maxCode[i].ToString(), out checkInt);

                            if ((maxCode[i] == '0') || (!checkB))
                            {
                                maxEnd0 = maxEnd0 + maxCode[i].ToString();
                            }
                            else
                            {
                                maxEntNum = maxCode.Substring(i, maxCode.Length - i);
                                break;
                            }
                        }

                        // If the remainder is empty, for example when the code is all zeros,
                        // it counts as 0, so the new number is 1.
                        if (long.TryParse(maxEntNum, out maxCodeLong) || maxEntNum.Length == 0)
                        {
                            maxCodeLong++;
                        }

                        if (!string.IsNullOrWhiteSpace(maxEnd0))
                        {
                            // When the increment carries, the new digit takes the place of the
                            // last leading zero, so the code keeps its length. Example: "0099"
                            // becomes "0" + "100" = "0100", but "99" becomes "100", which is
                            // longer than the original.
                            if (maxEnd0.EndsWith("0") && maxEnd0.Length + maxCodeLong.ToString().Length > maxCode.Length)
                            {
                                maxEnd0 = maxEnd0.Remove(maxEnd0.Length - 1);
                            }

                            // Example for "01050": 1050 + 1 = 1051, and 1 + 4 characters is not
                            // longer than 5, so the zero is kept and newCode is "01051".
                            newCode = maxEnd0 + maxCodeLong.ToString();
                        }
                        else
                        {
                            // With no leading head the incremented number is the whole code;
                            // "11000" becomes "11001".
                            newCode = maxCodeLong.ToString();
                        }

                        // CD_CODE goes last in both lists, after its value exists, which keeps
                        // column names and values aligned.
                        sbfield.Append(addSep + "CD_CODE");
                        sbvalue.Append(addSep + "@CD_CODE");
                        addParams.Add(new FbParameter("@CD_CODE", newCode.Trim()));

                        // The finished statement has the form insert into table (columns) values
                        // (values) returning CD_SEQ.
                        varComm_Add.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", strInsertIntoTbl, sbfield.ToString(), strValues, sbvalue.ToString(), strreturning);
                        foreach (FbParameter addParam in addParams)
                        {
                            varComm_Add.Parameters.Add(addParam);
                        }

                        // ExecuteScalar yields the first column of the RETURNING row, the new
                        // CD_SEQ; the (int) cast requires the provider to return a boxed int.
                        Object obj = varComm_Add.ExecuteScalar();
                        if (obj != null)
                        {
                            outPut = (int)obj;
                        }

                        varTrans.Commit();
                    }
                    catch (Exception ex3)
                    {
                        // The rollback discards the insert. The exception is rewrapped with its
                        // own message and the original as inner exception, and the outer catch
                        // wraps it once more, so callers see the original message two levels deep.
                        varTrans.Rollback();
                        throw new Exception(ex3.Message, ex3);
                    }
                }
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message, exp);
            }
            finally
            {
                // Runs on success and on failure: the insert command is disposed, and the
                // connection is closed if still open, then disposed.
                if (varComm_Add != null)
                {
                    varComm_Add.Dispose();
                    varComm_Add = null;
                }
                if (getMaxCount != null)
                {
                    if (getMaxCount.State != ConnectionState.Closed)
                    {
                        getMaxCount.Close();
                    }
                    getMaxCount.Dispose();
                    getMaxCount = null;
                }
            }

            return outPut;
        }


        /// <summary>
        /// Updates only code, FK, text, value, sort and used, passing null for every further option
        /// so those columns stay out of the SET list.
        /// </summary>
        protected internal int mCodeData_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed)
        {
            return mCodeData_Update(argDt, argCodeSEQ, argCode, arg_FK, argText, argValue, argSort, argUsed, null, null, null, null);
        }

        /// <summary>
        /// Passes null for the can-delete and can-modify flags, so those two columns are left
        /// unchanged.
        /// </summary>
        protected internal int mCodeData_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, ImportType? argAccountType, string argTextOld, string argDept1, string argDept2)
        {
            return mCodeData_Update(argDt, argCodeSEQ, argCode,  arg_FK,  argText, argValue,  argSort,  argUsed, argAccountType, argTextOld, argDept1, argDept2, null,  null);
        }

        /// <summary>
        /// Updates the row whose CD_SEQ is argCodeSEQ using only the arguments that carry a value:
        /// strings must be non-blank and nullables must have a value, otherwise that column is left
        /// as it is. The same values go into argDt under BeginEdit, are accepted after the database
        /// commit, or are cancelled on failure. Returns the affected row count, which is never 0 on
        /// return because 0 throws.
        /// </summary>
        protected internal int mCodeData_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, ImportType? argAccountType, string argTextOld, string argDept1, string argDept2, bool? argIsCan_Delete, bool? argIsCan_Mody)
        {
            // An int's string form is never empty, so in practice only a null row reaches this
            // throw.
            if (argDt == null || string.IsNullOrEmpty(argCodeSEQ.ToString()))
            {
                throw new Exception("수정데이터가 잘못되었습니다.");
            }

            argDt.BeginEdit();

            string stUpdateTbl = " update " + tblCodeData + " set  ";
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            System.Text.StringBuilder query_condition = new System.Text.StringBuilder();
            string addSep = " ";

            // The key is an int formatted into the WHERE clause, so it needs no quoting.
            query_condition.Append(string.Format(" where (CD_SEQ = {0}) ", argCodeSEQ.ToString()));

            if (!string.IsNullOrWhiteSpace(argCode))
            {
                // Text is trimmed and single quotes are doubled because the value is inlined as an
                // SQL string literal; the doubled form is also what is written into argDt.
                argCode = argCode.Trim().Replace("'", "''");
                query.Append(string.Format("{0}CD_CODE = '{1}'", addSep, argCode));
                // addSep becomes a comma only after the first column actually added, so the SET
                // list never starts with a comma, whatever subset of arguments is given.
                addSep = ", ";
                argDt["CD_CODE"] = argCode;
            }
            if (arg_FK.HasValue)
            {
                query.Append(string.Format("{0}CD_CDD_FK = {1}", addSep, arg_FK.ToString()));
                addSep = ", ";
                argDt["CD_CDD_FK"] = arg_FK;
            }

            if (!string.IsNullOrWhiteSpace(argText))
            {
                string tData = argDt["CD_TEXT"].ToString();

                argText = argText.Trim().Replace("'", "''");
                query.Append(string.Format("{0}CD_TEXT = '{1}'", addSep, argText));
                addSep = ", ";
                argDt["CD_TEXT"] = argText;
            }
            if (!string.IsNullOrWhiteSpace(argValue))
            {
                argValue = argValue.Trim().Replace("'", "''");
                query.Append(string.Format("{0}CD_VALUE = '{1}'", addSep, argValue));
                addSep = ", ";
                argDt["CD_VALUE"] = argValue;
            }
            if (argSort.HasValue)
            {
                query.Append(string.Format("{0}CD_SORT_NO = {1}", addSep, argSort.ToString()));
                addSep = ", ";
                argDt["CD_SORT_NO"] = argSort;
            }

            if (argUsed.HasValue)
            {
                query.Append(string.Format("{0}CD_USED = {1}", addSep, CommUtility.fConvertStrBoolToQuery(argUsed)));
                addSep = ", ";
                argDt["CD_USED"] = argUsed;
            }

            // The permission flags are written as literal 1 or 0 and mirrored as true or false in
            // the row.
            if (argIsCan_Delete.HasValue)
            {
                if (argIsCan_Delete.Value)
                {
                    query.Append(string.Format("{0}CD_CAN_DELETE = 1", addSep));
                    argDt["CD_CAN_DELETE"] = true;
                }
                else
                {
                    query.Append(string.Format("{0}CD_CAN_DELETE = 0", addSep));
                    argDt["CD_CAN_DELETE"] = false;
                }
                addSep = ", ";
            }

            if (argIsCan_Mody.HasValue)
            {
                if (argIsCan_Mody.Value)
                {
                    query.Append(string.Format("{0}CD_CAN_MODY = 1", addSep));
                    argDt["CD_CAN_MODY"] = true;
                }
                else
                {
                    query.Append(string.Format("{0}CD_CAN_MODY = 0", addSep));
                    argDt["CD_CAN_MODY"] = false;
                }
                addSep = ", ";
            }

            // The modification timestamp is always set, so the SET list is never empty even when
            // every other argument is blank. The SQL gets local time as yyyy-MM-dd HH:mm:ss text,
            // while the row keeps the full DateTime.
            DateTime utDate = DateTime.Now;         
            argDt["CD_MODY_TIMESTAMP"] = utDate;         
            query.Append(string.Format("{0}CD_MODY_TIMESTAMP = '{1}'", addSep, utDate.ToString("yyyy-MM-dd HH:mm:ss")));

            int outPut = -1;
            FbConnection varCnn_Update = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand varCommUpdateTRG = varCnn_Update.CreateCommand();
            varCommUpdateTRG.CommandType = CommandType.Text;
            varCommUpdateTRG.CommandText = string.Format("{0} {1} {2} ", stUpdateTbl, query.ToString(), query_condition.ToString());

            try
            {
                {
                    CommUtility.fClose_mSystem_DbConnect(varCnn_Update, dbConDataHelper.databaseServerType);
                       
                    FbTransaction varTrans = varCnn_Update.BeginTransaction();
                    varCommUpdateTRG.Transaction = varTrans;

                    try
                    {
                        outPut = varCommUpdateTRG.ExecuteNonQuery();

                        // Zero affected rows means no row had this CD_SEQ; throwing sends control
                        // to the catch, which rolls back and cancels the row edit.
                        if (outPut == 0)
                        {
                            throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요");
                        }


                        varTrans.Commit();
                        // AcceptChanges runs only after a successful commit, so the DataRow treats
                        // the new values as original only once they are in the database.
                        argDt.AcceptChanges();
                    }
                    catch (Exception ex3)
                    {
                        varTrans.Rollback();
                        argDt.CancelEdit();
                        throw new Exception(ex3.Message, ex3);
                    }
                }
            }
            catch (Exception exp)
            {
                // Every failure, the zero-row case included, reaches the caller with a
                // database-settings message put in front of the original text.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exp.Message, exp);
            }
            finally
            {
                if (varCommUpdateTRG != null)
                {
                    varCommUpdateTRG.Dispose();
                    varCommUpdateTRG = null;
                }
                if (varCnn_Update != null)
                {
                    if (varCnn_Update.State != ConnectionState.Closed)
                    {
                        varCnn_Update.Close();
                    }
                    varCnn_Update.Dispose();
                    varCnn_Update = null;
                }
            }

            return outPut;
        }



        /// <summary>
        /// Sets CD_VALUE to an empty string on every row whose CD_CDD_FK is 18, 20 or 28, in one
        /// transaction, and returns the number of rows changed. If no row matches it throws, and
        /// the rollback leaves the table as it was.
        /// </summary>
        protected internal int mCodeData_BulkAllUsedUpdate()
        {
            string stUpdateTbl = " update " + tblCodeData + " set  ";
            System.Text.StringBuilder query = new System.Text.StringBuilder();
            System.Text.StringBuilder query_condition = new System.Text.StringBuilder();
            string addSep = " ";

            query_condition.Append(string.Format(" where CD_CDD_FK = 18 OR CD_CDD_FK = 20 OR CD_CDD_FK = 28 "));    

            query.Append(string.Format("{0}CD_VALUE = ''", addSep));
            addSep = ", ";

            int outPut = -1;
            FbConnection varCnn_Update = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand varCommUpdateTRG = varCnn_Update.CreateCommand();
            varCommUpdateTRG.CommandType = CommandType.Text;
            varCommUpdateTRG.CommandText = string.Format("{0} {1} {2} ", stUpdateTbl, query.ToString(), query_condition.ToString());

            try
            {
                {
                    CommUtility.fClose_mSystem_DbConnect(varCnn_Update, dbConDataHelper.databaseServerType);

                    FbTransaction varTrans = varCnn_Update.BeginTransaction();
                    varCommUpdateTRG.Transaction = varTrans;

                    try
                    {
                        outPut = varCommUpdateTRG.ExecuteNonQuery();

                        if (outPut == 0)
                        {
                            throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요");
                        }

                        varTrans.Commit();

                    }
                    catch (Exception ex3)
                    {
                        varTrans.Rollback();                    
                        throw new Exception(ex3.Message, ex3);
                    }
                }
            }
            catch (Exception exp)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + exp.Message, exp);
            }
            finally
            {
                if (varCommUpdateTRG != null)
                {
                    varCommUpdateTRG.Dispose();
                    varCommUpdateTRG = null;
                }
                if (varCnn_Update != null)
                {
                    if (varCnn_Update.State != ConnectionState.Closed)
                    {
                        varCnn_Update.Close();
                    }
                    varCnn_Update.Dispose();
                    varCnn_Update = null;
                }
            }

            return outPut;
        }


        /// <summary>
        /// Swaps CD_SORT_NO between two rows and stamps both with the same modification time.
        /// Example: an up row at sort 3 and a down row at sort 4 end with the up row at 4 and the
        /// down row at 3. Both sort values are cast straight to int, so the columns must hold int.
        /// </summary>
        protected internal int mCodeData_SortUpdate(DataRow argDtUp, DataRow argDtDown)
        {
            if (argDtUp == null || argDtDown == null)
            {
                throw new Exception("순서를 변경할수 없습니다.");
            }

            int outPut = 0;
            int upSort = (int)argDtUp["CD_SORT_NO"];
            int downSort = (int)argDtDown["CD_SORT_NO"];

            FbConnection varCnn_sortUpdate = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand varCommUp = varCnn_sortUpdate.CreateCommand();
            varCommUp.CommandType = CommandType.Text;

            FbCommand varCommDown = varCnn_sortUpdate.CreateCommand();
            varCommDown.CommandType = CommandType.Text;
            string curDate = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Each command carries the other row's sort number, inlined as an int, while the row
            // key is bound as a parameter.
            varCommUp.CommandText = string.Format(" update " + tblCodeData + " set CD_SORT_NO = {0}, CD_MODY_TIMESTAMP = '{1}' where (CD_SEQ = @CD_SEQ) ", downSort.ToString(), curDate);
            varCommUp.Parameters.Add(new FbParameter("@CD_SEQ", argDtUp["CD_SEQ"]));
            varCommDown.CommandText = string.Format(" update " + tblCodeData + " set CD_SORT_NO = {0}, CD_MODY_TIMESTAMP = '{1}' where (CD_SEQ = @CD_SEQ) ", upSort.ToString(), curDate);
            varCommDown.Parameters.Add(new FbParameter("@CD_SEQ", argDtDown["CD_SEQ"]));
            try
            {
                {
                    CommUtility.fClose_mSystem_DbConnect(varCnn_sortUpdate, dbConDataHelper.databaseServerType);

                    FbTransaction varTrans = varCnn_sortUpdate.BeginTransaction();
                    varCommUp.Transaction = varTrans;
                    varCommDown.Transaction = varTrans;

                    // Both updates share one transaction: if either touches no row, both roll
                    // back, so the table never ends with only one side of the swap applied.
                    try
                    {
                        outPut = varCommUp.ExecuteNonQuery();
                        if (outPut == 0)
                        {
                            throw new Exception("Update1에 실패하였습니다.");
                        }

                        outPut = varCommDown.ExecuteNonQuery();
                        if (outPut == 0)
                        {
                            throw new Exception("Update2에 실패하였습니다.");
                        }

                        varTrans.Commit();
                        // The DataRows change only after the commit, so a failed swap leaves them
                        // untouched. The count returned is that of the second update alone.
                        argDtUp["CD_SORT_NO"] = downSort;
                        argDtDown["CD_SORT_NO"] = upSort;
                    }
                    catch (Exception ex3)
                    {
                        varTrans.Rollback();
                        throw new Exception(ex3.Message, ex3);
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure, either zero-row case included, is reported with a retry message put
                // in front of the original text.
                throw new Exception("순서변경에 실패하였습니다. 다시 시도하여 주세요\n" + exp.Message, exp);
            }
            finally
            {
                {
                    varCommUp.Dispose();
                    varCommUp = null;
                    varCommDown.Dispose();
                    varCommDown = null;
                    varCnn_sortUpdate.Close();
                    varCnn_sortUpdate.Dispose();
                    varCnn_sortUpdate = null;
                }
            }

            return outPut;
        }

        /// <summary>
        /// Removes the row with this CD_SEQ when argIsPDelete is true; otherwise it only sets
        /// CD_DELETED to 1 and the row stays in the table. Returns the affected count, and unlike
        /// the update methods a count of 0 is returned, not thrown.
        /// </summary>
        protected internal int mCodeData_Delete(DataTable argDt, int argCodeSEQ, bool argIsPDelete)
        {
            if (string.IsNullOrEmpty(argCodeSEQ.ToString()))
            {
                throw new Exception("삭제할 코드 데이터 정보가 부족합니다.");
            }

            int outPut = -1;

            FbConnection varCnn_Dele = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand varCommDele = varCnn_Dele.CreateCommand();
            varCommDele.CommandType = CommandType.Text;

            if (argIsPDelete)
            {
                varCommDele.CommandText = string.Format("delete from " + tblCodeData + " where (CD_SEQ = {0})", argCodeSEQ.ToString());
            }
            else
            {
                varCommDele.CommandText = string.Format("update " + tblCodeData + " set CD_DELETED = 1 where (CD_SEQ = {0})", argCodeSEQ.ToString());
            }

            try
            {
                {
                    CommUtility.fClose_mSystem_DbConnect(varCnn_Dele, dbConDataHelper.databaseServerType);

                    FbTransaction varTrans = varCnn_Dele.BeginTransaction();
                    varCommDele.Transaction = varTrans;

                    try
                    {
                        // The count is committed as it is; no row matching still commits an empty
                        // change.
                        outPut = varCommDele.ExecuteNonQuery();

                        varTrans.Commit();
                    }
                    catch (Exception ex3)
                    {
                        varTrans.Rollback();
                        throw new Exception(ex3.Message, ex3);
                    }
                }
            }
            catch (Exception exp)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + exp.Message, exp);
            }
            finally
            {
                if (varCommDele != null)
                {
                    varCommDele.Dispose();
                    varCommDele = null;
                }
                if (varCnn_Dele != null)
                {
                    varCnn_Dele.Close();
                    varCnn_Dele.Dispose();
                    varCnn_Dele = null;
                }
            }

            return outPut;
        }

        /// <summary>
        /// Returns a new, empty DataTable with the column layout for business-company info, with
        /// GRID_CHECKED as a bool column next to the data columns. Each call builds a fresh table,
        /// so a caller can fill it without affecting any other.
        /// </summary>
        protected internal DataTable f_Tbl_Get_BizCompanyInfo()
        {
            return new DataTable("bizcompany_info ")
            {
                Columns =
                {                    
                    {"GRID_CHECKED", typeof(bool)},                    
										{"BCI_SEQ", typeof(int)},
										{"BCI_REG_DATETIME", typeof(DateTime)},
										{"BCI_MODY_DATETIME", typeof(DateTime)},
										{"BCI_USED", typeof(bool)},									
										{"BCI_DELETE", typeof(bool)},
										{"BC_CODE", typeof(string)},
										{"BC_NAME", typeof(string)},
										{"BC_NUMBER", typeof(string)},
										{"BC_CEO", typeof(string)},
										{"BC_TEL", typeof(string)},
										{"BC_BIZ_TYPE", typeof(string)},
										{"BC_BIZ_ITEM", typeof(string)},
										{"BC_BIZ_CODE", typeof(string)},
										{"BC_FAX", typeof(string)},
										{"BC_EMAIL", typeof(string)},
										{"BC_POST", typeof(string)},
										{"BC_ADDR", typeof(string)},
										{"BC_ADDR_ST", typeof(string)},										
                                        {"BC_MEMO", typeof(string)},
                                        {"BC_M_NAME", typeof(string)},
                                        {"BC_M_TEL", typeof(string)},
                                        {"BC_M_EMAIL", typeof(string)}
                }
            };
        }

        /// <summary>
        /// Forwards to the seven-argument overload with null as the last argument.
        /// </summary>
        protected internal int f_BizComplay_Select(DataTable dtList, DataRow dtRow, bool isMultiRow, string arg_Seq, ArrayList arg_Code, ArrayList arg_Name)
        {
            return f_BizComplay_Select(dtList, dtRow, isMultiRow, arg_Seq, arg_Code, arg_Name, null);
        }

    }
}
