/*
 * Adds, changes, reorders and deletes rows of the Firebird table CHRIST_CODE, and maps an
 * organisation type and year to a table name. Each database method first builds its SQL text,
 * using StringBuilders and, where needed, a list of FbParameter values. It then takes a connection
 * from dbConDataHelper.fGetSqlConnion, calls CommUtility.fClose_mSystem_DbConnect, opens a
 * transaction and runs its commands inside it. It commits on success, rolls back on any exception,
 * and closes and disposes the connection in a finally block. The insert works out a new CD_CODE
 * inside the same transaction that writes the row. The update methods also copy the new values
 * into the caller's DataRow and undo that edit if the database write fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows;
using System.Data.Common;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {

        /// <summary>
        /// 교회 코드를 등록하며 행의 별 INDEX를 생성
        /// </summary>
        protected internal int mChristCode_Insert(DataRow addRow, string arg_AddType, string arg_AddCode)
        {
            // All three checks run before any connection or command is created, so bad input never
            // touches the database.
            if (addRow == null)
            {
                throw new Exception("E:6188 입력할 행이 없습니다.");
            }

            if (string.IsNullOrWhiteSpace(arg_AddType))
            {
                throw new Exception("E:6191 입력할 계정분류가 없습니다.");
            }

            // arg_AddCode is the prefix that new codes grow from: it feeds the LIKE search and,
            // when nothing matches yet, the first code.
            if (string.IsNullOrWhiteSpace(arg_AddCode))
            {
                throw new Exception("E:6195 입력할 검색 계정코드가 없습니다.");
            }

            // Stays -1 when the insert returns no CD_SEQ value.
            int intResult = -1;

            string strInsertHeader = " insert into CHRIST_CODE ";
            string strInsert_Val = " values ";
            // The RETURNING clause makes ExecuteScalar hand back the CD_SEQ that the insert itself
            // generated.
            string strInsert_Val_Gen_ID = " returning CD_SEQ ";
            // The separator is a space before the first column and ", " for every later one, so
            // the column list and the value list stay aligned item for item.
            string replaceword = " ";

            System.Text.StringBuilder strCol = new System.Text.StringBuilder();
            System.Text.StringBuilder strVal = new System.Text.StringBuilder();
            List<FbParameter> insertParams = new List<FbParameter>();


            strCol.Append(" CD_SEQ");
            // CD_SEQ is taken from seq_christ_code inside the insert statement rather than read
            // beforehand.
            strVal.Append(" NEXT VALUE FOR seq_christ_code");
            replaceword = ", ";

            strCol.Append(replaceword + "CD_CDD_FK");

            // CD_CDD_FK is the only column that must be present; when the helper reports it as
            // empty, the method throws before any SQL runs.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_CDD_FK"]) == true)
            {
                throw new Exception("부모 FK가 없습니다.");
            }
            else
            {
                strVal.Append(string.Format("{0}@CD_CDD_FK", replaceword));
                insertParams.Add(new FbParameter("@CD_CDD_FK", addRow["CD_CDD_FK"]));
            }

            strCol.Append(replaceword + "CD_TEXT");

            // A missing CD_TEXT is stored as an empty string literal, not NULL; a present one is
            // trimmed before it is sent.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_TEXT"]) == true)
            {
                strVal.Append(string.Format("{0}''", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}@CD_TEXT", replaceword));
                insertParams.Add(new FbParameter("@CD_TEXT", addRow["CD_TEXT"].ToString().Trim()));
            }

            strCol.Append(replaceword + "CD_VALUE");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_VALUE"]) == true)
            {
                strVal.Append(string.Format("{0}''", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}@CD_VALUE", replaceword));
                insertParams.Add(new FbParameter("@CD_VALUE", addRow["CD_VALUE"].ToString().Trim()));
            }


            strCol.Append(replaceword + "CD_SORT_NO");
            // Without a sort number, the new row gets 1.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_SORT_NO"]) == true)
            {
                strVal.Append(string.Format("{0}1", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}@CD_SORT_NO", replaceword));
                insertParams.Add(new FbParameter("@CD_SORT_NO", addRow["CD_SORT_NO"]));
            }


            strCol.Append(replaceword + "CD_USED");
            // Missing means 1; otherwise the value is unboxed as bool, so any other stored type
            // throws InvalidCastException. The flag is written as a literal from
            // fConvertStrBoolToQuery, not as a parameter.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_USED"]) == true)
            {
                strVal.Append(string.Format("{0}1", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}{1}", replaceword, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_USED"])));
            }


            strCol.Append(replaceword + "CD_DELETED");
            // Missing means 0 (not deleted); a present value follows the same bool-literal rule as
            // CD_USED.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_DELETED"]) == true)
            {
                strVal.Append(string.Format("{0}0", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}{1}", replaceword, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_DELETED"])));
            }


            strCol.Append(replaceword + "CD_PARENT_CD_SEQ");
            // Parent and depth go in as NULL when absent.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_PARENT_CD_SEQ"]) == true)
            {
                strVal.Append(string.Format("{0}null", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}@CD_PARENT_CD_SEQ", replaceword));
                insertParams.Add(new FbParameter("@CD_PARENT_CD_SEQ", addRow["CD_PARENT_CD_SEQ"]));
            }

            strCol.Append(replaceword + "CD_TREE_DEPTH");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_TREE_DEPTH"]) == true)
            {
                strVal.Append(string.Format("{0}null", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}@CD_TREE_DEPTH", replaceword));
                insertParams.Add(new FbParameter("@CD_TREE_DEPTH", addRow["CD_TREE_DEPTH"]));
            }

            // Picks which of CD_D1..CD_D3 receives the generator value. If CD_TREE_DEPTH is
            // DBNull, the depth stays 1 even though the column is inserted as NULL. If the value
            // does not parse, TryParse sets the depth to 0, and then no depth column gets the
            // generator value.
            int intTreeDepth = 1;
            if( addRow["CD_TREE_DEPTH"] != null && addRow["CD_TREE_DEPTH"] != DBNull.Value)
            {
                int.TryParse(addRow["CD_TREE_DEPTH"].ToString(), out intTreeDepth);
            }


            strCol.Append(replaceword + "CD_D3");
            // GEN_ID with step 0 reads the current value of seq_christ_code without advancing it.
            // The column for the row's own depth comes from the sequence that also feeds CD_SEQ,
            // while the other depth columns take the values given in the row, or NULL.
            if (intTreeDepth == 3)
            {
                strVal.Append(string.Format("{0}GEN_ID(seq_christ_code,0)", replaceword));
            }
            else
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_D3"]) == true)
            {
                //null 일 수 있음
                strVal.Append(string.Format("{0}null", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0} @CD_D3 ", replaceword));
                insertParams.Add(new FbParameter("@CD_D3", addRow["CD_D3"]));
            }

            strCol.Append(replaceword + "CD_D2");
            if (intTreeDepth == 2)
            {
                strVal.Append(string.Format("{0}GEN_ID(seq_christ_code,0)", replaceword));
            }
            else
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_D2"]) == true)
            {
                //null 일 수 있음
                strVal.Append(string.Format("{0}null", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0} @CD_D2 ", replaceword));
                insertParams.Add(new FbParameter("@CD_D2", addRow["CD_D2"]));
            }

            strCol.Append(replaceword + "CD_D1");
            if (intTreeDepth == 1)
            {
                strVal.Append(string.Format("{0}GEN_ID(seq_christ_code,0)", replaceword));
            }
            else
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_D1"]) == true)
            {
                //null 일 수 있음
                strVal.Append(string.Format("{0}null", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0} @CD_D1 ", replaceword));
                insertParams.Add(new FbParameter("@CD_D1", addRow["CD_D1"]));
            }

            strCol.Append(replaceword + "CD_DONATE");
            // CD_DONATE and CD_SYSTEM default to 0 and otherwise follow the same bool-literal rule
            // as CD_USED.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_DONATE"]) == true)
            {
                strVal.Append(string.Format("{0}0", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}{1}", replaceword, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_DONATE"])));
            }

            strCol.Append(replaceword + "CD_SYSTEM");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_SYSTEM"]) == true)
            {
                strVal.Append(string.Format("{0}0", replaceword));
            }
            else
            {
                strVal.Append(string.Format("{0}{1}", replaceword, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_SYSTEM"])));
            }

            // Upper limit on how many codes may share one prefix and length; it is checked after
            // the count query.
            int cntcode = 99;
            int codelen = 5;

            // The type fixes the exact character length of generated codes (D1 5, F1 3, F2 5, F3
            // 7). Any other type throws here, before a connection is taken.
            switch (arg_AddType)
            {
                case "D1":  //직분
                    codelen = 5;
                    break;
                case "F1":  //수입계정
                    codelen = 3;
                    break;
                case "F2":  //지출계정
                    codelen = 5;
                    break;
                case "F3":  //자금계정
                    codelen = 7;
                    break;
                default:
                    throw new Exception("E:6368 허용하지 않는 계정코드 등록입니다.");
            }

            FbConnection dbCom = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSel = dbCom.CreateCommand();
            cmdSel.CommandType = CommandType.Text;

            // Counts the codes that start with the prefix and have exactly codelen characters, and
            // takes their highest value. MAX compares strings, so it equals the numeric maximum
            // only because every matched code has the same length. Example: prefix "1", codelen 3,
            // existing "101" and "102" give maxcode "102" and cntcode 2.
            cmdSel.CommandText = " select max(cd_code) maxcode, count(*) cntcode from christ_code aa " +
                                $" where cd_code like @cd_code and char_length(cd_code) = {codelen.ToString()}";

            // The trailing "%" turns LIKE into a prefix match.
            cmdSel.Parameters.Add(new FbParameter("@cd_code", FbDbType.VarChar)).Value = arg_AddCode + "%";

            FbCommand cmdService_Insert = null;

            cmdService_Insert = dbCom.CreateCommand();
            cmdService_Insert.CommandType = CommandType.Text;


            try
            {
                // Every database method here calls this before BeginTransaction.
                CommUtility.fClose_mSystem_DbConnect(dbCom, dbConDataHelper.databaseServerType);

                // The select and the insert share one transaction, so reading the current maximum
                // and inserting the next code commit or roll back together.
                FbTransaction fstr_Trans = dbCom.BeginTransaction();

                //select, insert
                cmdSel.Transaction = fstr_Trans;
                cmdService_Insert.Transaction = fstr_Trans;


                try
                {
                    int cntprevrow = -1;
                    string maxcode = "";

                    //select
                    FbDataReader drResult = cmdSel.ExecuteReader();

                    // An aggregate query without GROUP BY yields one row, so the else branch only
                    // covers a reader that returns nothing.
                    if (drResult.Read())
                    {
                        maxcode = drResult["maxcode"].ToString();

                        // MAX is NULL when no code matches. The seed is then the prefix
                        // right-padded with zeros to codelen: prefix "10" with codelen 5 gives
                        // "10000", which the split below turns into "10001". A prefix already at
                        // or over codelen gets no zeros.
                        if (string.IsNullOrEmpty(maxcode))
                        {
                            string zerotext = "";
                            for (int tt = arg_AddCode.Length; tt < codelen; tt++)
                            {
                                zerotext = zerotext + "0";
                            }


                            maxcode = arg_AddCode + zerotext;
                        }
                        cntprevrow = Convert.ToInt32(drResult["cntcode"]);
                    }
                    else
                    {
                        throw new Exception("계정생성에 오류가 발행하였습니다. 프로그램 재실행후 다시 시도하여 주세요.");
                    }

                    // Example: with 99 matching codes, 99 + 1 > 99 throws, so at most 99 codes can
                    // exist for one prefix and length.
                    if (cntprevrow + 1 > cntcode)
                    {
                        throw new Exception("계정은 " + cntcode.ToString() + "개 이상 증가할수 없습니다.");
                    }


                    string strCodeHead = "";
                    string strCodeTail = "";
                    string strNewCode = "";

                    long lngCodeTail = 0;

                    // Split the current highest code at its first digit from 1 to 9. The leading
                    // zeros and any non-digit characters before it stay as the head, and the rest
                    // becomes the numeric tail. For example, maxcode "10203" gives head "" and
                    // tail "10203", and the new code is "10204". A code like "00017" gives head
                    // "000" and tail "17", so the new code is "00018".
                    for (int ll = 0; ll < maxcode.Length; ll++)
                    {
                        int intDigit = -1;
                        // Each character is parsed on its own; a non-digit makes TryParse false,
                        // so it goes to the head like a zero.
                        bool blnValueChk = int.TryParse(maxcode[ll].ToString(), out intDigit);

                        if (maxcode[ll] == '0' || blnValueChk == false)
                        {
                            strCodeHead = strCodeHead + maxcode[ll].ToString();
                        }
                        else
                        {
                            strCodeTail = maxcode.Substring(ll, maxcode.Length - ll);
                            break;
                        }
                    }

                    // If the code holds no digit from 1 to 9, the tail is empty and counts as 0,
                    // so the new tail is 1.
                    if (long.TryParse(strCodeTail, out lngCodeTail) == true || strCodeTail.Length == 0)
                    {
                        lngCodeTail++;
                    }

                    // The head is kept only when it is not blank, so a code with no leading zeros
                    // is built from the incremented tail alone. When the increment carries, the new
                    // digit takes the place of the head's last zero, so "A0309" gives "A0310".
                    if (string.IsNullOrWhiteSpace(strCodeHead) == false)
                    {
                        // Another case: "00099" gives head "000" and tail 100. Since 3 + 3 > 5,
                        // one zero is dropped and the result is "00100", keeping the original
                        // length.
                        if (strCodeHead.EndsWith("0") && strCodeHead.Length + lngCodeTail.ToString().Length > maxcode.Length)
                        {
                            strCodeHead = strCodeHead.Remove(strCodeHead.Length - 1);
                        }

                        strNewCode = strCodeHead + lngCodeTail.ToString();
                    }
                    else
                    {
                        // With no head, the code is just the incremented number, for example "105"
                        // becomes "106".
                        strNewCode = lngCodeTail.ToString();
                    }

                    // CD_CODE is added to the column and value lists last, only once the new code
                    // has been worked out inside the transaction.
                    strCol.Append(replaceword + "CD_CODE");
                    strVal.Append(string.Format("{0}@CD_CODE", replaceword));
                    insertParams.Add(new FbParameter("@CD_CODE", strNewCode.Trim()));

                    // The resulting statement has the form insert into CHRIST_CODE ( CD_SEQ,
                    // CD_CDD_FK, ..., CD_CODE) values ( NEXT VALUE FOR seq_christ_code,
                    // @CD_CDD_FK, ..., @CD_CODE) returning CD_SEQ.
                    cmdService_Insert.CommandText =
                                    string.Format("{0} ({1}) {2} ({3}) {4}", strInsertHeader, strCol.ToString(), strInsert_Val, strVal.ToString(), strInsert_Val_Gen_ID);

                    // A parameter was added only for columns that used a placeholder, so the
                    // parameter list matches the placeholders in the text exactly.
                    foreach (FbParameter insertParam in insertParams)
                    {
                        cmdService_Insert.Parameters.Add(insertParam);
                    }

                    object retval =  cmdService_Insert.ExecuteScalar();

                    if(retval != null)
                    {
                        // The unboxing cast requires the returned CD_SEQ to be an Int32.
                        intResult = (int)retval;
                    }

                    // The commit happens only after the insert has returned, so a failed insert
                    // leaves neither the row nor a committed code.
                    fstr_Trans.Commit();
                }
                catch (Exception ex)
                {
                    // Rolls back, then rethrows with the same message. The outer catch wraps it
                    // once more, so callers see the original as a nested inner exception.
                    fstr_Trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }


            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                // The insert command and the connection are disposed whether the method succeeded
                // or threw.
                if (cmdService_Insert != null)
                {
                    cmdService_Insert.Dispose();
                    cmdService_Insert = null;
                }

                if (dbCom != null)
                {
                    if (dbCom.State != System.Data.ConnectionState.Closed)
                    {
                        dbCom.Close();
                    }

                    dbCom.Dispose();
                    dbCom = null;
                }


            }

            return intResult;

        }


        /// <summary>
        /// 교회 코드를 업데이트하며 행의 별 INDEX를 변경
        /// </summary>
        protected internal int mChristCode_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, bool? argDonate = null)
        {
            // Passes null for account type, old text, the two department values and both
            // permission flags, and forwards argDonate as the donate flag.
            return this.mChristCode_Update(argDt, argCodeSEQ, argCode, arg_FK, argText, argValue, argSort, argUsed, null, null, null, null, null, null, argDonate);
        }



        /// <summary>
        /// 교회 코드를 업데이트하며 행의 별 INDEX를 변경
        /// </summary>
        protected internal int mChristCode_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, ImportType? argAccountType, string argTextOld, string argDept1, string argDept2, bool? argDonate = null)
        {
            // Passes null for the can-delete and can-modify flags and forwards everything else.
            return this.mChristCode_Update(argDt, argCodeSEQ, argCode, arg_FK, argText, argValue, argSort, argUsed, argAccountType, argTextOld, argDept1, argDept2, null, null, argDonate);
        }


        /// <summary>
        /// 교회 코드를 업데이트하며 행의 별 INDEX를 변경
        /// </summary>
        protected internal int mChristCode_Update(DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, ImportType? argAccountType, string argTextOld, string argDept1, string argDept2, bool? argIsCan_Delete, bool? argIsCan_Mody, bool? argIsDonate)
        {


            // A null row throws before any edit starts on it.
            if (argDt == null || string.IsNullOrEmpty(argCodeSEQ.ToString()) == true)
            {
                throw new Exception("수정데이터가 잘못되었습니다.");
            }


            // Opens an edit on the caller's row, so every assignment below can be undone by
            // CancelEdit or finalised by AcceptChanges depending on the database result.
            argDt.BeginEdit();



            int intResult = -1;
            string strUpdateHeader = " update CHRIST_CODE set  ";

            System.Text.StringBuilder strVal = new System.Text.StringBuilder();
            System.Text.StringBuilder strWhere = new System.Text.StringBuilder();
            List<FbParameter> updateParams = new List<FbParameter>();

            string replaceword = " ";

            // CD_SEQ is an int and is written straight into the WHERE text.
            strWhere.Append(string.Format(" where (CD_SEQ = {0}) ", argCodeSEQ.ToString()));



            // Each argument that is null or blank is left out of both the SET list and the row, so
            // only supplied values change. A column cannot be cleared to empty through this
            // method.
            if (string.IsNullOrWhiteSpace(argCode) == false)
            {
                argCode = argCode.Trim();
                strVal.Append(string.Format("{0}CD_CODE = @CD_CODE", replaceword));
                updateParams.Add(new FbParameter("@CD_CODE", argCode));
                replaceword = ", ";

                argDt["CD_CODE"] = argCode;
            }



            // The foreign key and, below, the sort number are written into the SQL as integer text
            // rather than as parameters.
            if (arg_FK != null)
            {
                strVal.Append(string.Format("{0}CD_CDD_FK = {1}", replaceword, arg_FK.ToString()));
                replaceword = ", ";

                argDt["CD_CDD_FK"] = arg_FK;
            }

            if (string.IsNullOrWhiteSpace(argText) == false)
            {
                argText = argText.Trim();
                strVal.Append(string.Format("{0}CD_TEXT = @CD_TEXT", replaceword));
                updateParams.Add(new FbParameter("@CD_TEXT", argText));
                replaceword = ", ";



                argDt["CD_TEXT"] = argText;
            }



            if (string.IsNullOrWhiteSpace(argValue) == false)
            {
                argValue = argValue.Trim();
                strVal.Append(string.Format("{0}CD_VALUE = @CD_VALUE", replaceword));
                updateParams.Add(new FbParameter("@CD_VALUE", argValue));
                replaceword = ", ";

                argDt["CD_VALUE"] = argValue;
            }


            if (argSort != null)
            {
                strVal.Append(string.Format("{0}CD_SORT_NO = {1}", replaceword, argSort.ToString()));
                replaceword = ", ";

                argDt["CD_SORT_NO"] = argSort;
            }


            if (argUsed != null)
            {
                // The flag literal comes from fConvertStrBoolToQuery; the row receives the
                // nullable bool itself.
                strVal.Append(string.Format("{0}CD_USED = {1}", replaceword, CommUtility.fConvertStrBoolToQuery(argUsed)));
                replaceword = ", ";

                argDt["CD_USED"] = argUsed;
            }



            // The permission and donate flags are written as the literals 1 or 0, and the row gets
            // the matching bool.
            if (argIsCan_Delete != null)
            {
                if (argIsCan_Delete.Value == true)
                {
                    strVal.Append(string.Format("{0}CD_CAN_DELETE = 1", replaceword));
                    argDt["CD_CAN_DELETE"] = true;
                }
                else
                {
                    strVal.Append(string.Format("{0}CD_CAN_DELETE = 0", replaceword));
                    argDt["CD_CAN_DELETE"] = false;
                }

                replaceword = ", ";


            }



            if (argIsCan_Mody != null)
            {
                if (argIsCan_Mody.Value == true)
                {
                    strVal.Append(string.Format("{0}CD_CAN_MODY = 1", replaceword));
                    argDt["CD_CAN_MODY"] = true;
                }
                else
                {
                    strVal.Append(string.Format("{0}CD_CAN_MODY = 0", replaceword));
                    argDt["CD_CAN_MODY"] = false;
                }

                replaceword = ", ";


            }



            if (argIsDonate != null)
            {
                if (argIsDonate.Value == true)
                {
                    strVal.Append(string.Format("{0}CD_DONATE = 1", replaceword));
                    argDt["CD_DONATE"] = true;
                }
                else
                {
                    strVal.Append(string.Format("{0}CD_DONATE = 0", replaceword));
                    argDt["CD_DONATE"] = false;
                }

                replaceword = ", ";
            }


            // The timestamp is always set, so the SET list is never empty. With every optional
            // argument null and CD_SEQ 5, the text becomes "update CHRIST_CODE set
            // CD_MODY_TIMESTAMP = '...' where (CD_SEQ = 5)".
            DateTime dtTime = DateTime.Now;
            argDt["CD_MODY_TIMESTAMP"] = dtTime;

            // The same DateTime goes into the row and, formatted to seconds, into the SQL as a
            // string literal.
            strVal.Append(string.Format("{0}CD_MODY_TIMESTAMP = '{1}'", replaceword, dtTime.ToString("yyyy-MM-dd HH:mm:ss")));


            FbConnection dbCom = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdService_Update = dbCom.CreateCommand();
            cmdService_Update.CommandType = CommandType.Text;

            cmdService_Update.CommandText = string.Format("{0} {1} {2} ", strUpdateHeader, strVal.ToString(), strWhere.ToString());

            foreach (FbParameter updateParam in updateParams)
            {
                cmdService_Update.Parameters.Add(updateParam);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCom, dbConDataHelper.databaseServerType);

                FbTransaction fstr_Trans = dbCom.BeginTransaction();

                cmdService_Update.Transaction = fstr_Trans;

                try
                {
                    intResult = cmdService_Update.ExecuteNonQuery();

                    // Zero affected rows, meaning no row has that CD_SEQ, is treated as failure,
                    // so the transaction is rolled back.
                    if (intResult == 0)
                    {
                        throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요");
                    }

                    fstr_Trans.Commit();
                    // After the commit, AcceptChanges ends the edit and marks the row unchanged,
                    // so it matches the database.
                    argDt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    fstr_Trans.Rollback();
                    // CancelEdit restores every value assigned to the row since BeginEdit.
                    argDt.CancelEdit();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including those already rethrown by the inner catch, reaches
                // callers with this prefix added to its message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdService_Update != null)
                {
                    cmdService_Update.Dispose();
                    cmdService_Update = null;
                }

                if (dbCom != null)
                {
                    if (dbCom.State != System.Data.ConnectionState.Closed)
                    {
                        dbCom.Close();
                    }

                    dbCom.Dispose();
                    dbCom = null;
                }
            }

            return intResult;

        }





        /// <summary>
        /// Sets CD_VALUE to an empty string on every row whose CD_CDD_FK is one of three fixed
        /// values, in one transaction. It returns the number of rows changed and throws, after a
        /// rollback, when no row matched.
        /// </summary>
        protected internal int mChristCode_BulkAllUsedUpdate()
        {
            string strUpdateHeader = " update CHRIST_CODE set  ";

            System.Text.StringBuilder strVal = new System.Text.StringBuilder();
            System.Text.StringBuilder strWhere = new System.Text.StringBuilder();

            string replaceword = " ";

            strWhere.Append(string.Format(" where CD_CDD_FK = 18 OR CD_CDD_FK = 20 OR CD_CDD_FK = 28 "));
            

            // The SET list has one column only; the separator switch after it has no later use.
            strVal.Append(string.Format("{0}CD_VALUE = ''", replaceword));
            replaceword = ", ";

            int intResult = -1;

            FbConnection dbCom = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdService_Update = dbCom.CreateCommand();
            cmdService_Update.CommandType = CommandType.Text;

            cmdService_Update.CommandText = string.Format("{0} {1} {2} ", strUpdateHeader, strVal.ToString(), strWhere.ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCom, dbConDataHelper.databaseServerType);

                FbTransaction fstr_Trans = dbCom.BeginTransaction();

                cmdService_Update.Transaction = fstr_Trans;

                try
                {
                    intResult = cmdService_Update.ExecuteNonQuery();

                    // Zero matched rows counts as failure, as in the single-row update.
                    if (intResult == 0)
                    {
                        throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요");
                    }

                    fstr_Trans.Commit();
                }
                catch (Exception ex)
                {
                    fstr_Trans.Rollback();
                    throw new Exception(ex.Message, ex);

                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdService_Update != null)
                {
                    cmdService_Update.Dispose();
                    cmdService_Update = null;
                }

                if (dbCom != null)
                {
                    if (dbCom.State != System.Data.ConnectionState.Closed)
                    {
                        dbCom.Close();
                    }

                    dbCom.Dispose();
                    dbCom = null;
                }
            }

            return intResult;
        }





        /// <summary>
        /// 교회 코드를 업데이트하며 행의 별 INDEX를 변경
        /// </summary>
        protected internal int mChristCode_SortUpdate(DataRow argDtUp, DataRow argDtDown)
        {
            // Swaps CD_SORT_NO between two rows in one transaction and then swaps the values in
            // the two DataRows.
            if (argDtUp == null || argDtDown == null)
            {
                throw new Exception("순서를 변경할수 없습니다.");
            }



            int intResult = 0;

            // Both sort numbers are unboxed as int, so a DBNull or non-Int32 value throws
            // InvalidCastException before any connection is used.
            int intUp = (int)argDtUp["CD_SORT_NO"];
            int intDown = (int)argDtDown["CD_SORT_NO"];


            FbConnection dbCom = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdService_UpdateDown = dbCom.CreateCommand();
            cmdService_UpdateDown.CommandType = CommandType.Text;
            FbCommand cmdService_UpdateUp = dbCom.CreateCommand();
            cmdService_UpdateUp.CommandType = CommandType.Text;


            // Both statements share one timestamp string, so the swapped rows carry the same
            // modification time.
            string strUpdateDateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Example: an up row with CD_SEQ 7 and sort 3 and a down row with CD_SEQ 9 and sort 4.
            // This statement sets row 7 to 4, and the next sets row 9 to 3.
            cmdService_UpdateDown.CommandText =
                string.Format(" update CHRIST_CODE set CD_SORT_NO = {0}, CD_MODY_TIMESTAMP = '{1}' where (CD_SEQ = {2}) ",
                                intDown.ToString(), strUpdateDateTime, argDtUp["CD_SEQ"].ToString());

            cmdService_UpdateUp.CommandText =
                string.Format(" update CHRIST_CODE set CD_SORT_NO = {0}, CD_MODY_TIMESTAMP = '{1}' where (CD_SEQ = {2}) ",
                                intUp.ToString(), strUpdateDateTime, argDtDown["CD_SEQ"].ToString());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCom, dbConDataHelper.databaseServerType);

                FbTransaction fstr_Trans = dbCom.BeginTransaction();

                cmdService_UpdateDown.Transaction = fstr_Trans;
                cmdService_UpdateUp.Transaction = fstr_Trans;

                try
                {
                    // Each statement must touch at least one row. If the second finds none, the
                    // rollback also undoes the first, so the two sort numbers never end up half
                    // swapped.
                    intResult = cmdService_UpdateDown.ExecuteNonQuery();
                    if (intResult == 0)
                    {
                        throw new Exception("Update1에 실패하였습니다.");
                    }
                    intResult = cmdService_UpdateUp.ExecuteNonQuery();
                    if (intResult == 0)
                    {
                        throw new Exception("Update2에 실패하였습니다.");
                    }

                    // The DataRow values are swapped only after the commit, so on failure the rows
                    // keep their old numbers.
                    fstr_Trans.Commit();
                    argDtUp["CD_SORT_NO"] = intDown;
                    argDtDown["CD_SORT_NO"] = intUp;
                }
                catch (Exception ex)
                {
                    fstr_Trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("순서변경에 실패하였습니다. 다시 시도하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                // Cleanup runs without null checks because both commands and the connection exist
                // once execution reaches the try.
                cmdService_UpdateDown.Dispose();
                cmdService_UpdateDown = null;
                cmdService_UpdateUp.Dispose();
                cmdService_UpdateUp = null;
                dbCom.Close();
                dbCom.Dispose();
                dbCom = null;
            }

            // Holds the affected-row count of the second update.
            return intResult;

        }


        /// <summary>
        /// With argIsPDelete true, deletes the row with the given CD_SEQ. Otherwise it only sets
        /// CD_DELETED to 1 and keeps the row.
        /// </summary>
        protected internal int mChristCode_Delete(DataTable argDt, int argCodeSEQ, bool argIsPDelete)
        {


            if (string.IsNullOrEmpty(argCodeSEQ.ToString()) == true)
            {
                throw new Exception("삭제할 코드 데이터 정보가 부족합니다.");
            }

            int intResult = -1;

            FbConnection dbCom = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdService_Delete = dbCom.CreateCommand();
            cmdService_Delete.CommandType = CommandType.Text;

            if (argIsPDelete == true)
            {
                cmdService_Delete.CommandText = string.Format("delete from CHRIST_CODE where (CD_SEQ = {0})", argCodeSEQ.ToString());
            }
            else
            {
                cmdService_Delete.CommandText = string.Format("update CHRIST_CODE set CD_DELETED = 1 where (CD_SEQ = {0})", argCodeSEQ.ToString());
            }


            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCom, dbConDataHelper.databaseServerType);

                FbTransaction fstr_Trans = dbCom.BeginTransaction();

                cmdService_Delete.Transaction = fstr_Trans;


                try
                {
                    // Unlike the update methods, zero affected rows is not treated as an error;
                    // the count is simply returned.
                    intResult = cmdService_Delete.ExecuteNonQuery();

                    fstr_Trans.Commit();
                }
                catch (Exception ex)
                {
                    fstr_Trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }


            }
            catch (Exception ex)
            {
                // Any failure, including the rethrow from the inner catch, reaches the caller with
                // this prefix on its message.
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                cmdService_Delete.Dispose();
                cmdService_Delete = null;
                dbCom.Close();
                dbCom.Dispose();
                dbCom = null;
            }

            return intResult;
        }







        /// <summary>
        /// Builds a table name of the form T{year}_ORG_{suffix}. Types "3", "4" and "5" map to
        /// fixed suffixes, and any other type is used as the suffix itself, so ("7", "01") gives
        /// "T01_ORG_7". Both arguments must be non-null, because Trim is called on them.
        /// </summary>
        protected internal string mOrg_Get_DbName(string argOrgType, string argOrgYear)
        {

            argOrgType.Trim();
            argOrgYear.Trim();

            string strOrgDBName = "";




            switch (argOrgType)
            {
                case "3":  //부서
                    strOrgDBName = string.Format("T{0}_ORG_DEPART", argOrgYear);
                    break;
                case "4":  //선교회
                    strOrgDBName = string.Format("T{0}_ORG_MISSION", argOrgYear);
                    break;
                case "5":  //지재회
                    strOrgDBName = string.Format("T{0}_ORG_LOCAL", argOrgYear);
                    break;
                default:
                    strOrgDBName = string.Format("T{0}_ORG_{1}", argOrgYear, argOrgType);
                    break;
            }

            return strOrgDBName;
        }




    }
}
