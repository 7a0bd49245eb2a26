/*
 * Reads and writes a Firebird code-definition table and the code-data tree table that hangs from
 * it. Each method follows the same pattern. It builds a parameterised command on a new connection
 * from dbConDataHelper and calls CommUtility.fClose_mSystem_DbConnect. It then runs the command
 * inside its own transaction and always disposes the command and connection in finally. The two
 * update and insert methods return the affected-row count. The three readers either append rows to
 * a caller-supplied DataTable, whose columns must already exist, or answer a yes/no lookup. Errors
 * are rolled back, then rethrown, wrapped once in the inner catch and again in the outer catch.
 */
using System;
using System.Data;
using System.Windows;
using System.Text;
using System.Linq;
using System.Security.Cryptography;

using System.Collections.Generic;

using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        /// <summary>
        /// Updates one code-definition row chosen by _CDD_SEQ, writing only the fields that hold a
        /// value and leaving the rest as stored. It returns the number of rows changed.
        /// </summary>
        protected internal int mCodeDefine_Update(CodeDefine argCodeDefine)
        {
            if (argCodeDefine == null) { throw new Exception("수정 데이터가 잘못되었습니다."); }
            // The key is the only required field, because it feeds the where clause. A null,
            // DBNull or blank key is rejected before any connection is opened.
            if (argCodeDefine._CDD_SEQ == null || argCodeDefine._CDD_SEQ == DBNull.Value || string.IsNullOrWhiteSpace(argCodeDefine._CDD_SEQ.ToString())) { throw new Exception("수정 기준 데이터가 잘못되었습니다."); }

            string strSQLText0 = string.Format(" update {0} set  ", tblCodeDefine);
            // Separator placed before each assignment: a space for the first column written, then
            // a comma for every one after it. For example, with text and sort number set, the
            // result is "  CDD_TEXT = @CDD_TEXT  , CDD_SORT_NO = @CDD_SORT_NO ".
            string strColumn_Split = " ";
            StringBuilder sbText = new StringBuilder();
            List<FbParameter> listParameter = new List<FbParameter>();

            StringBuilder sbText_TermData = new StringBuilder();
            sbText_TermData.Append(" where (CDD_SEQ = @CDD_SEQ) ");
            // The key is bound as text from ToString(), so an integer key reaches the provider as
            // a string.
            listParameter.Add(new FbParameter("@CDD_SEQ", argCodeDefine._CDD_SEQ.ToString()));


            // A null, DBNull or blank value means "leave this column unchanged". The same test
            // guards each optional field below.
            if (argCodeDefine._CDD_SHOW_MANAGE != null && argCodeDefine._CDD_SHOW_MANAGE != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_SHOW_MANAGE.ToString()))
            {
                // The flag is unboxed with a direct bool cast, so any non-empty value that isn't a
                // boxed bool throws InvalidCastException here. The result is written as a literal
                // 1 or 0, not as a parameter.
                if ((bool)argCodeDefine._CDD_SHOW_MANAGE)
                {
                    sbText.Append(string.Format(" {0}CCD_SHOW_MANAGE = 1", strColumn_Split));
                }
                else
                {
                    sbText.Append(string.Format(" {0}CCD_SHOW_MANAGE = 0", strColumn_Split));
                }
                strColumn_Split = ", ";
            }

            if (argCodeDefine._CDD_TEXT != null && argCodeDefine._CDD_TEXT != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_TEXT.ToString()))
            {
                sbText.Append(string.Format(" {0}CDD_TEXT = @CDD_TEXT ", strColumn_Split));
                // Text values are trimmed before binding, so surrounding spaces never reach the
                // table.
                listParameter.Add(new FbParameter("@CDD_TEXT", argCodeDefine._CDD_TEXT.ToString().Trim()));
                strColumn_Split = ", ";
            }

            if (argCodeDefine._CDD_TYPE != null && argCodeDefine._CDD_TYPE != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_TYPE.ToString()))
            {
                sbText.Append(string.Format(" {0}CDD_TYPE = @CDD_TYPE ", strColumn_Split));
                listParameter.Add(new FbParameter("@CDD_TYPE", argCodeDefine._CDD_TYPE.ToString().Trim()));
                strColumn_Split = ", ";
            }

            if (argCodeDefine._CDD_SORT_NO != null && argCodeDefine._CDD_SORT_NO != DBNull.Value && !string.IsNullOrWhiteSpace(argCodeDefine._CDD_SORT_NO.ToString()))
            {
                sbText.Append(string.Format(" {0}CDD_SORT_NO = @CDD_SORT_NO ", strColumn_Split));
                listParameter.Add(new FbParameter("@CDD_SORT_NO", argCodeDefine._CDD_SORT_NO.ToString().Trim()));
                strColumn_Split = ", ";
            }

            int _result = -1;

            FirebirdSql.Data.FirebirdClient.FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand fbCmd = fbCon.CreateCommand();

            fbCmd.CommandType = CommandType.Text;
            // The table name is spliced in as text; only the values travel as parameters.
            fbCmd.CommandText = string.Format("{0} {1} {2} ", strSQLText0, sbText.ToString(), sbText_TermData.ToString());
            foreach (FbParameter fbParam in listParameter) { fbCmd.Parameters.Add(fbParam); }

            try
            {
                // 연결후 사용시 다른 도구에서 DB에 접속할 수 없다.
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);

                // The statement runs inside its own transaction, so the zero-row check below can
                // still undo the work by rolling back.
                FirebirdSql.Data.FirebirdClient.FbTransaction TF = fbCon.BeginTransaction();
                fbCmd.Transaction = TF;

                try
                {

                    _result = fbCmd.ExecuteNonQuery();

                    // No matching key counts as a failure. Throwing here lands in the catch and
                    // rolls back, so the caller gets an exception instead of a 0 result.
                    if (_result == 0) { throw new Exception("수정되지 않았습니다. \n 잠시후에 다시 시도하여 주세요"); }

                    TF.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback runs before the rethrow, so nothing partial stays pending on the
                    // connection.
                    TF.Rollback();

                    // The inner rethrow keeps the original message. The outer catch then prefixes
                    // the database-settings text, so a failed update reports as that prefix
                    // followed by the original message.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // This cleanup runs on success and on every exception path, closing the connection
                // only if it is still open.
                if (fbCmd != null) { fbCmd.Dispose(); fbCmd = null; }
                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed) { fbCon.Close(); }
                    fbCon.Dispose(); fbCon = null;
                }
            }

            // Holds the row count from ExecuteNonQuery. Any path that doesn't reach this line has
            // thrown instead.
            return _result;
        }

        /// <summary>
        /// Inserts one code-definition row from the given key, code, text, value and type. Every
        /// other column gets a fixed default, and the method returns the affected-row count.
        /// </summary>
        protected internal int mCodeDefine_Insert_Value(string arg_CDD_SEQ, string arg_CDD_CODE, string arg_CDD_TEXT, string arg_CDD_VALUE, int arg_CDD_TYPE)
        {

            // The four string arguments must be non-blank. arg_CDD_TYPE is an int and isn't
            // checked.
            if (string.IsNullOrWhiteSpace(arg_CDD_SEQ)) { throw new Exception("SEQ 필수값이 부족합니다."); }
            if (string.IsNullOrWhiteSpace(arg_CDD_CODE)) { throw new Exception("CODE 필수값이 부족합니다."); }
            if (string.IsNullOrWhiteSpace(arg_CDD_TEXT)) { throw new Exception("TEXT 필수값이 부족합니다."); }
            if (string.IsNullOrWhiteSpace(arg_CDD_VALUE)) { throw new Exception("VALUE 필수값이 부족합니다."); }

            int _result = -1;

            FirebirdSql.Data.FirebirdClient.FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand fbCmd = fbCon.CreateCommand();

            fbCmd.CommandType = CommandType.Text;
            // Max depth, sort number and tree depth start at 1. The row is marked used (1) and not
            // deleted (0), and the show-manage and three depth-use flags are all set to 1.
            // CDD_TABLE_NAME is filled with the name of the code-data table as a quoted literal.
            fbCmd.CommandText = $@"
INSERT INTO {tblCodeDefine} 
    (CDD_SEQ, CDD_CODE, CDD_TEXT, CDD_VALUE, CDD_TYPE, CDD_MAX_DEPTH, CDD_SORT_NO, CDD_TABLE_NAME, CDD_USED, CDD_DELETED, CCD_TREE_DEPTH, CCD_SHOW_MANAGE, CCD_USE_D1, CCD_USE_D2, CCD_USE_D3)
 VALUES 
    ( @CDD_SEQ, @CDD_CODE, @CDD_TEXT, @CDD_VALUE, @CDD_TYPE, 1, 1, '{tblCodeData}', 1, 0, 1, 1, 1, 1, 1)";

            // The sequence arrives as a string but is bound with an Integer parameter type, so the
            // provider converts it.
            fbCmd.Parameters.Add("@CDD_SEQ", FbDbType.Integer).Value = arg_CDD_SEQ;
            fbCmd.Parameters.Add("@CDD_CODE", FbDbType.VarChar).Value = arg_CDD_CODE;
            fbCmd.Parameters.Add("@CDD_TEXT", FbDbType.VarChar).Value = arg_CDD_TEXT;
            fbCmd.Parameters.Add("@CDD_VALUE", FbDbType.VarChar).Value = arg_CDD_VALUE;
            fbCmd.Parameters.Add("@CDD_TYPE", FbDbType.Integer).Value = arg_CDD_TYPE;

            try
            {
                // 연결후 사용시 다른 도구에서 DB에 접속할 수 없다.
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);

                FirebirdSql.Data.FirebirdClient.FbTransaction TF = fbCon.BeginTransaction();
                fbCmd.Transaction = TF;

                try
                {
                    _result = fbCmd.ExecuteNonQuery();

                    // An insert that reports zero rows is treated as a failure and rolled back,
                    // like the zero-row case in the update method.
                    if (_result == 0) { throw new Exception("입력되지 않았습니다. \n 잠시후에 다시 시도하여 주세요"); }

                    TF.Commit();
                }
                catch (Exception ex)
                {
                    TF.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Same double wrapping as the update: the caller sees the database-settings prefix
                // in front of the inner message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (fbCmd != null) { fbCmd.Dispose(); fbCmd = null; }
                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed) { fbCon.Close(); }
                    fbCon.Dispose(); fbCon = null;
                }
            }

            return _result;
        }

        /// <summary>
        /// Convenience overload that applies only the deleted, used, leaf-only and definition
        /// filters. It passes null for code, parent codes, depth, text and combined search, so none
        /// of those conditions is added.
        /// </summary>
        protected internal bool mCodeData_TreeSelect(DataTable argDt, bool? argIsDeleted, bool? argIsUsed, bool? argAllParent, int? argDefineCode)
        {
            return mCodeData_TreeSelect(argDt, argIsDeleted, argIsUsed, argAllParent, argDefineCode, null, null, null, null, null, null);
        }
        /// <summary>
        /// Loads code-data rows into argDt. Each row is joined to up to five ancestor rows so it
        /// carries their sort numbers, texts and used flags plus a readable path. Filtering happens
        /// partly in SQL (the non-null arguments) and partly while reading, for leaf-only and used
        /// checks that involve the ancestors. It returns true on success and throws on any failure.
        /// </summary>
        protected internal bool mCodeData_TreeSelect(DataTable argDt, bool? argIsDeleted, bool? argIsUsed, bool? argAllParent, int? argDefineCode, string arg_D_Code, string arg_D2_PCode, string arg_D3_PCode, string arg_TreeDepth, string arg_D_Text = null, string arg_VarietySearch = null)
        {

            FirebirdSql.Data.FirebirdClient.FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand fbCmd = fbCon.CreateCommand();

            fbCmd.CommandType = CommandType.Text;
            // The five left joins look up the rows named in cd_d1..cd_d5. A missing level yields
            // nulls rather than dropping the row. In ext_tree_text, concatenating ' > ' with a
            // null text gives null, and COALESCE turns that into '', so absent levels vanish
            // together with their separator. For example, levels "A" and "B" with the rest empty
            // give "A > B". ext_tree_text_d3 builds the same path starting at level 3. The
            // subquery counts direct children by cd_parent_cd_seq. The "where (0=0)" lets every
            // later filter simply append " and ...".
            fbCmd.CommandText = $@" 
select ccm.cd_seq, ccm.cd_code, ccm.cd_cdd_fk, ccm.cd_text, ccm.cd_value, ccm.cd_sort_no, ccm.cd_parent_cd_seq, ccm.cd_tree_depth, ccm.cd_deleted, ccm.cd_used as cd_used, ccm.cd_reg_timestamp,
    ccm.cd_d1, ccm.cd_d2, ccm.cd_d3, ccm.cd_d2, ccm.cd_d3, ccm.cd_d4, ccm.cd_d5, ccm.cd_system,
    cca.cd_sort_no as ext_d1_sort_no, ccb.cd_sort_no as ext_d2_sort_no, ccc.cd_sort_no as ext_d3_sort_no, ccd.cd_sort_no as ext_d4_sort_no, cce.cd_sort_no as ext_d5_sort_no, 
    cca.cd_text as ext_d1_cd_text, ccb.cd_text as ext_d2_cd_text, ccc.cd_text as ext_d3_cd_text, ccd.cd_text as ext_d4_cd_text, cce.cd_text as ext_d5_cd_text,
    cca.cd_used as ext_d1_used, ccb.cd_used as ext_d2_used, ccc.cd_used as ext_d3_used, ccd.cd_used as ext_d4_used, cce.cd_used as ext_d5_used,
    COALESCE(cca.cd_text,'') || COALESCE(' > '||ccb.cd_text,'') || COALESCE(' > '||ccc.cd_text,'') || COALESCE(' > '||ccd.cd_text,'') || COALESCE(' > '||cce.cd_text,'') as ext_tree_text,
    COALESCE(ccc.cd_text,'') || COALESCE(' > '||ccd.cd_text,'') || COALESCE(' > '||cce.cd_text,'') as ext_tree_text_d3,
    (select count(scca.cd_seq) from {tblCodeData} scca where scca.cd_parent_cd_seq = ccm.cd_seq) as ext_tree_child_count
from {tblCodeData} ccm
    left outer join {tblCodeData} cca on (ccm.cd_d1 = cca.cd_seq)
    left outer join {tblCodeData} ccb on (ccm.cd_d2 = ccb.cd_seq)
    left outer join {tblCodeData} ccc on (ccm.cd_d3 = ccc.cd_seq)
    left outer join {tblCodeData} ccd on (ccm.cd_d4 = ccd.cd_seq)
    left outer join {tblCodeData} cce on (ccm.cd_d5 = cce.cd_seq)
where (0=0)
";
            // Each filter below is added only when its argument is non-null, and each one binds
            // its own parameter.
            if (argIsDeleted != null)
            {
                fbCmd.CommandText += " and ccm.cd_deleted = @cd_deleted ";
                fbCmd.Parameters.Add("@cd_deleted", FbDbType.Boolean).Value = argIsDeleted;
            }

            if (argDefineCode != null)
            {
                fbCmd.CommandText += " and ccm.cd_cdd_fk = @cd_cdd_fk ";
                fbCmd.Parameters.Add("@cd_cdd_fk", FbDbType.Integer).Value = argDefineCode;
            }

            if (arg_D_Code != null)
            {
                fbCmd.CommandText += " and ccm.cd_code = @ccm_cd_code ";
                fbCmd.Parameters.Add("@ccm_cd_code", FbDbType.VarChar).Value = arg_D_Code;
            }
            // This parent-code filter compares against the level-1 ancestor (cca). The next one
            // compares against the level-2 ancestor (ccb).
            if (arg_D2_PCode != null)
            {
                fbCmd.CommandText += " and cca.cd_code =  @cca_cd_code ";
                fbCmd.Parameters.Add("@cca_cd_code", FbDbType.VarChar).Value = arg_D2_PCode;
            }
            if (arg_D3_PCode != null)
            {
                fbCmd.CommandText += " and ccb.cd_code =  @ccb_cd_code ";
                fbCmd.Parameters.Add("@ccb_cd_code", FbDbType.VarChar).Value = arg_D3_PCode;
            }
            if (arg_TreeDepth != null)
            {
                fbCmd.CommandText += " and ccm.cd_tree_depth =  @ccm_cd_tree_depth ";
                // int.Parse runs while the command is being built, before the try block. A
                // non-numeric depth therefore throws FormatException directly, without the usual
                // wrapping or rollback.
                fbCmd.Parameters.Add("@ccm_cd_tree_depth", FbDbType.Integer).Value = int.Parse(arg_TreeDepth);
            }
            if (arg_D_Text != null)
            {
                fbCmd.CommandText += " and ccm.cd_text containing @ccm_cd_text ";
                // CONTAINING is Firebird's case-insensitive substring test. The text is trimmed
                // and single quotes are removed before binding.
                fbCmd.Parameters.Add("@ccm_cd_text", FbDbType.VarChar).Value = arg_D_Text.Trim().Replace("'", "");
            }

            // This check uses IsNullOrEmpty, so an empty string adds no condition here. The one
            // term is matched against either the text or the code.
            if (!string.IsNullOrEmpty(arg_VarietySearch))
            {
                fbCmd.CommandText += @" and ( ccm.cd_text containing @varietysearch or ccm.cd_code containing @varietysearch ) ";
                fbCmd.Parameters.Add("@varietysearch", FbDbType.VarChar).Value = arg_VarietySearch.Trim().Replace("'", "");
            }

            // Rows are sorted by the sort numbers of ancestor levels 1 to 3. Rows with equal
            // ancestor sort numbers come back in no set order.
            fbCmd.CommandText += " order by  cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no";

            try
            {
                // 연결후 사용시 다른 도구에서 DB에 접속할 수 없다.
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);

                FirebirdSql.Data.FirebirdClient.FbTransaction TF = fbCon.BeginTransaction();
                fbCmd.Transaction = TF;

                try
                {
                    // Rows are filtered in code while reading, because some checks depend on the
                    // joined ancestor flags and the child count.
                    FirebirdSql.Data.FirebirdClient.FbDataReader rs = fbCmd.ExecuteReader();
                    while (rs.Read())
                    {
                        // The new row is created before the filter checks. A row skipped with
                        // continue is never added, so it never appears in argDt.
                        DataRow rw = argDt.NewRow();

                        // When argAllParent is false, rows that have any child are skipped,
                        // leaving only leaves. When it is null or true, every row is kept.
                        if (argAllParent != null && argAllParent == false && Convert.ToInt64(rs["ext_tree_child_count"]) > 0) { continue; }

                        // When argIsUsed is true, a row is dropped if its own used flag or any of
                        // its five ancestors' flags reads "0". A missing ancestor returns DBNull,
                        // whose text is "", so it never matches.
                        if (argIsUsed != null && argIsUsed == true)
                        {
                            if (rs["cd_used"] != null && rs["cd_used"].ToString() == "0" ||
                                rs["ext_d1_used"] != null && rs["ext_d1_used"].ToString() == "0" ||
                                rs["ext_d2_used"] != null && rs["ext_d2_used"].ToString() == "0" ||
                                rs["ext_d3_used"] != null && rs["ext_d3_used"].ToString() == "0" ||
                                rs["ext_d4_used"] != null && rs["ext_d4_used"].ToString() == "0" ||
                                rs["ext_d5_used"] != null && rs["ext_d5_used"].ToString() == "0") { continue; }
                        }

                        // When argIsUsed is false, only the row's own flag is checked: rows
                        // reading "1" are dropped, whatever their ancestors hold.
                        if (argIsUsed != null && argIsUsed == false)
                        {
                            if (rs["cd_used"] != null && rs["cd_used"].ToString() == "1") { continue; }
                        }

                        // EXT_TREE_USED starts true and becomes false if the own flag is null or
                        // "0", or if ancestor levels 1 to 3 read "0". Levels 4 and 5 don't affect
                        // it. For example, own "1" and level 2 "0" give false.
                        rw["EXT_TREE_USED"] = true;
                        if (rs["cd_used"] == null || rs["cd_used"] == DBNull.Value)
                        {
                            rw["EXT_TREE_USED"] = false;
                        }
                        else
                        {
                            if (rs["cd_used"].ToString() == "0")
                            {
                                rw["EXT_TREE_USED"] = false;
                            }
                            if (rs["ext_d1_used"].ToString() == "0")
                            {
                                rw["EXT_TREE_USED"] = false;
                            }
                            if (rs["ext_d2_used"].ToString() == "0")
                            {
                                rw["EXT_TREE_USED"] = false;
                            }
                            if (rs["ext_d3_used"].ToString() == "0")
                            {
                                rw["EXT_TREE_USED"] = false;
                            }
                        }

                        // Assigning by column name requires argDt to already have every one of
                        // these columns. A missing one throws ArgumentException and lands in the
                        // rollback path.
                        rw["CD_SEQ"] = rs["CD_SEQ"];
                        rw["CD_CODE"] = rs["CD_CODE"];
                        rw["CD_CDD_FK"] = rs["CD_CDD_FK"];
                        rw["CD_TEXT"] = rs["CD_TEXT"];
                        rw["CD_VALUE"] = rs["CD_VALUE"];
                        rw["CD_SORT_NO"] = rs["CD_SORT_NO"];
                        rw["CD_USED"] = rs["CD_USED"];
                        rw["CD_DELETED"] = rs["CD_DELETED"];
                        rw["CD_PARENT_CD_SEQ"] = rs["CD_PARENT_CD_SEQ"];
                        rw["CD_TREE_DEPTH"] = rs["CD_TREE_DEPTH"];
                        rw["CD_REG_TIMESTAMP"] = rs["CD_REG_TIMESTAMP"];
                        rw["CD_D1"] = rs["CD_D1"];
                        rw["CD_D2"] = rs["CD_D2"];
                        rw["CD_D3"] = rs["CD_D3"];
                        rw["CD_D4"] = rs["CD_D4"];
                        rw["CD_D5"] = rs["CD_D5"];
                        rw["CD_SYSTEM"] = rs["CD_SYSTEM"];

                        rw["EXT_CD_D1_SORT"] = rs["EXT_D1_SORT_NO"];
                        rw["EXT_CD_D2_SORT"] = rs["EXT_D2_SORT_NO"];
                        rw["EXT_CD_D3_SORT"] = rs["EXT_D3_SORT_NO"];
                        rw["EXT_CD_D4_SORT"] = rs["EXT_D4_SORT_NO"];
                        rw["EXT_CD_D5_SORT"] = rs["EXT_D5_SORT_NO"];

                        rw["EXT_CD_D1_TEXT"] = rs["EXT_D1_CD_TEXT"];
                        rw["EXT_CD_D2_TEXT"] = rs["EXT_D2_CD_TEXT"];
                        rw["EXT_CD_D3_TEXT"] = rs["EXT_D3_CD_TEXT"];
                        rw["EXT_CD_D4_TEXT"] = rs["EXT_D4_CD_TEXT"];
                        rw["EXT_CD_D5_TEXT"] = rs["EXT_D5_CD_TEXT"];
                        rw["EXT_CD_TEXT"] = rs["EXT_TREE_TEXT"];
                        rw["EXT_CD_TEXT_D3"] = rs["EXT_TREE_TEXT_D3"];
                        rw["EXT_CHILD_COUNT"] = rs["EXT_TREE_CHILD_COUNT"];

                        argDt.Rows.Add(rw);
                    }
                    // The reader is closed after the commit. If an exception is thrown first, the
                    // reader is left to the connection disposal in finally.
                    TF.Commit();
                    if (!rs.IsClosed) { rs.Close(); rs.Dispose(); rs = null; }
                }
                catch (Exception ex)
                {
                    TF.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (fbCmd != null) { fbCmd.Dispose(); fbCmd = null; }
                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed) { fbCon.Close(); }
                    fbCon.Dispose(); fbCon = null;
                }
            }

            // Always true when reached. Every failure surfaces as an exception, not as false.
            return true;
        }

        /// <summary>
        /// Loads every code-data column, with no parameters and no joins, into argDt, sorted by
        /// definition key, then sort number, then text.
        /// </summary>
        protected bool mCodeData_Select(DataTable argDt, bool argDeleted, bool argUsed)
        {
            StringBuilder query = new StringBuilder();
            query.Append(" SELECT * ");
            query.Append($" FROM {tblCodeData} ");
            // argDeleted picks either deleted rows only or non-deleted rows only; there is no
            // "both" option.
            if (argDeleted) { query.Append(" WHERE (CD_DELETED = 1) "); }
            else { query.Append(" WHERE (CD_DELETED = 0) "); }

            // argUsed true limits the result to used rows. When it is false, used and unused rows
            // are both returned.
            if (argUsed) { query.Append(" AND (CD_USED = 1) "); }

            // Rows are grouped by definition first, so each definition's codes come back together
            // in sort-number order.
            query.Append(" ORDER BY CD_CDD_FK ASC, CD_SORT_NO ASC, CD_TEXT ");


            FirebirdSql.Data.FirebirdClient.FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand fbCmd = fbCon.CreateCommand();

            fbCmd.CommandType = CommandType.Text;
            fbCmd.CommandText = query.ToString();

            try
            {
                // 연결후 사용시 다른 도구에서 DB에 접속할 수 없다.
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);

                FirebirdSql.Data.FirebirdClient.FbTransaction TF = fbCon.BeginTransaction();
                fbCmd.Transaction = TF;

                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader rs = fbCmd.ExecuteReader();
                    // SELECT * is read by column name, so argDt must define every column copied
                    // here, including CD_DONATE and the modify timestamp.
                    while (rs.Read())
                    {
                        DataRow rw = argDt.NewRow();

                        rw["CD_SEQ"] = rs["CD_SEQ"];
                        rw["CD_CODE"] = rs["CD_CODE"];
                        rw["CD_CDD_FK"] = rs["CD_CDD_FK"];
                        rw["CD_TEXT"] = rs["CD_TEXT"];
                        rw["CD_VALUE"] = rs["CD_VALUE"];
                        rw["CD_SORT_NO"] = rs["CD_SORT_NO"];
                        rw["CD_USED"] = rs["CD_USED"];
                        rw["CD_DELETED"] = rs["CD_DELETED"];
                        rw["CD_REG_TIMESTAMP"] = rs["CD_REG_TIMESTAMP"];
                        rw["CD_MODY_TIMESTAMP"] = rs["CD_MODY_TIMESTAMP"];
                        rw["CD_PARENT_CD_SEQ"] = rs["CD_PARENT_CD_SEQ"];
                        rw["CD_TREE_DEPTH"] = rs["CD_TREE_DEPTH"];
                        rw["CD_CAN_DELETE"] = rs["CD_CAN_DELETE"];
                        rw["CD_CAN_MODY"] = rs["CD_CAN_MODY"];
                        rw["CD_SYSTEM"] = rs["CD_SYSTEM"];
                        rw["CD_D1"] = rs["CD_D1"];
                        rw["CD_D2"] = rs["CD_D2"];
                        rw["CD_D3"] = rs["CD_D3"];
                        rw["CD_D4"] = rs["CD_D4"];
                        rw["CD_D5"] = rs["CD_D5"];

                        rw["CD_SYSTEM"] = rs["CD_SYSTEM"];
                        rw["CD_DONATE"] = rs["CD_DONATE"];

                        argDt.Rows.Add(rw);
                    }
                    TF.Commit();
                    if (!rs.IsClosed) { rs.Close(); rs.Dispose(); rs = null; }
                }
                catch (Exception ex)
                {
                    TF.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (fbCmd != null) { fbCmd.Dispose(); fbCmd = null; }
                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed) { fbCon.Close(); }
                    fbCon.Dispose(); fbCon = null;
                }
            }

            return true;

        }


        /// <summary>
        /// Reports whether any code-data row has exactly the given code. Deleted and unused rows
        /// count too.
        /// </summary>
        protected internal bool mCodeData_IsRegist_Code(string arg_CD_CODE)
        {
            if (string.IsNullOrWhiteSpace(arg_CD_CODE)) { throw new Exception("E:6180 검색할 계정 코드가 없습니다."); }

            string seq = "";

            FirebirdSql.Data.FirebirdClient.FbConnection fbCon = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand fbCmd = fbCon.CreateCommand();

            fbCmd.CommandType = CommandType.Text;
            // Only the first matching row is read, so duplicate codes still return true.
            fbCmd.CommandText = $"select cd_seq from {tblCodeData} where cd_code = @cd_code";
            fbCmd.Parameters.Add(new FbParameter("@cd_code", FbDbType.VarChar)).Value = arg_CD_CODE;

            try
            {
                // 연결후 사용시 다른 도구에서 DB에 접속할 수 없다.
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);

                FirebirdSql.Data.FirebirdClient.FbTransaction TF = fbCon.BeginTransaction();
                fbCmd.Transaction = TF;

                try
                {
                    FirebirdSql.Data.FirebirdClient.FbDataReader rs = fbCmd.ExecuteReader();
                    // A row whose cd_seq is null gives an empty string here. That string then
                    // counts as "not registered".
                    if (rs.Read()) { seq = rs[0].ToString(); }

                    TF.Commit();
                }
                catch (Exception ex)
                {
                    TF.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this outer catch rewraps with the original message and
                // no database-settings prefix.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                if (fbCmd != null) { fbCmd.Dispose(); fbCmd = null; }
                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed) { fbCon.Close(); }
                    fbCon.Dispose(); fbCon = null;
                }
            }

            // The result comes from the captured seq after the connection is released: empty means
            // no match, and anything else means the code exists.
            if (string.IsNullOrWhiteSpace(seq)) { return false; }

            return true;
        }
    }
}
