/*
 * Data-access methods for a table of company records (code, name, CEO, phone, address, contact
 * person), plus one budget report query, all on Firebird. Each method builds its SQL text, takes a
 * connection from dbConDataHelper, and passes it to CommUtility.fClose_mSystem_DbConnect. It then
 * runs one command in its own transaction and disposes the command and connection in a finally
 * block. Reads copy columns into caller-supplied DataTable or DataRow objects whose columns must
 * already exist. Writes turn DataRow fields into SQL through CommUtility helpers. Errors roll
 * back, are rethrown with the same message, and are wrapped again with a fixed prefix by the outer
 * catch.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;

namespace ChurchManager.Library.SimpleBook
{
    /// <summary>
    /// 데이터베이스 처리 C# Command/Adapter함수 모음 클래스
    /// -----------------------------------------------------------
    /// </summary>
    public partial class DbCmdHelper_SimpleBook
    {
        #region 거래처 정보 

        /// <summary>
        /// Fills dtList with one new row per result record. When dtList is null, it fills the
        /// single dtRow instead, overwriting it for each record, so dtRow ends up holding the last
        /// record in code and name order. Returns 1 after any successful query, including one with
        /// no matches, and throws otherwise. Callers must inspect the table or row to learn whether
        /// anything was found.
        /// </summary>
        protected internal int f_BizComplay_Select(DataTable dtList, DataRow dtRow, bool isMultiRow, string arg_Seq, ArrayList arg_Code, ArrayList arg_Name
            , string arg_VarietySearch)
        {
            int rtnCount = -1;
            if (dtList == null && dtRow == null)
            {
                throw new Exception("입력할 데이터 테이블이 없습니다.");
            }

            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(" select bzinfo.*  from dv_a22b08_bizcompany_info bzinfo ");
            // "where 1=1" lets every optional filter below start with "and", whichever ones are
            // present.
            strSQL.Append(" where 1=1 ");
            // Matches rows whose code or name contains the text. The test is IsNullOrEmpty, so a
            // search of only spaces still adds this clause and is sent as an empty string after
            // Trim.
            if (!string.IsNullOrEmpty(arg_VarietySearch))
            {
                strSQL.Append(" and ( bzinfo.bc_code containing @search_code or bzinfo.bc_name containing @search_name  ) ");
            }

            if ((arg_Seq != null) && (!string.IsNullOrWhiteSpace(arg_Seq.Trim())))
            {
                strSQL.Append(" and bzinfo.bci_seq = @bci_seq ");
            }
            // Every listed code must be contained in bc_code, because the terms are joined with
            // AND, not OR. For example, ["A1", "B'2"] adds " and ( bzinfo.bc_code containing 'A1'
            // and  bzinfo.bc_code containing 'B''2' )". Values are written into the text with
            // single quotes doubled. Entries must be non-null strings, because the foreach cast
            // and Trim throw otherwise.
            if ((arg_Code != null) && (arg_Code.Count > 0))
            {
                string strMultiCode = "";
                foreach (string wCode in arg_Code)
                {
                    // The separator is added only after a first term exists, so the list never
                    // starts with "and".
                    if (!string.IsNullOrWhiteSpace(strMultiCode))
                    {
                        strMultiCode += " and ";
                    }
                    strMultiCode += string.Format(" bzinfo.bc_code containing '{0}' ", wCode.Trim().Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(strMultiCode))
                {
                    strSQL.Append(string.Format(" and ({0} )", strMultiCode));
                }
            }
            // Built the same way as the code list, applied to bc_name.
            if ((arg_Name != null) && (arg_Name.Count > 0))
            {
                string strMultiName = "";
                foreach (string wName in arg_Name)
                {
                    if (!string.IsNullOrWhiteSpace(strMultiName))
                    {
                        strMultiName += " and ";
                    }
                    strMultiName += string.Format(" bzinfo.bc_name containing '{0}' ", wName.Trim().Replace("'", "''"));
                }
                if (!string.IsNullOrWhiteSpace(strMultiName))
                {
                    strSQL.Append(string.Format(" and ( {0} )", strMultiName));
                }
            }

            strSQL.Append(" order by bzinfo.bc_code, bzinfo.bc_name ");

            FbConnection dbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = strSQL.ToString();

            // These parameter blocks repeat the conditions used when the clauses were added.
            // Changing one side without the other leaves a placeholder without a value, or a value
            // without a placeholder.
            if (!string.IsNullOrEmpty(arg_VarietySearch))
            {
                dbCmd.Parameters.Add("@search_code", FbDbType.VarChar).Value = arg_VarietySearch.Trim();
                dbCmd.Parameters.Add("@search_name", FbDbType.VarChar).Value = arg_VarietySearch.Trim();
            }

            if ((arg_Seq != null) && (!string.IsNullOrWhiteSpace(arg_Seq.Trim())))
            {
                dbCmd.Parameters.AddWithValue("@bci_seq", arg_Seq.Trim());
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTran;

                try
                {
                    FbDataReader sqlRead = dbCmd.ExecuteReader();

                    DataRow row;
                    while (sqlRead.Read())
                    {
                        // Without a table, row is the same dtRow object on every pass, so later
                        // records replace earlier values.
                        if (dtList == null)
                        {
                            row = dtRow;
                        }
                        else
                        {
                            row = dtList.NewRow();
                        }

                        // GRID_CHECKED is not read from the database; every loaded row starts
                        // unchecked.
                        row["GRID_CHECKED"] = false;
                        row["BCI_SEQ"] = sqlRead["BCI_SEQ"];
                        row["BCI_REG_DATETIME"] = sqlRead["BCI_REG_DATETIME"];
                        row["BCI_MODY_DATETIME"] = sqlRead["BCI_MODY_DATETIME"];

                        row["BCI_USED"] = sqlRead["BCI_USED"];
                        row["BCI_DELETE"] = sqlRead["BCI_DELETE"];

                        row["BC_CODE"] = sqlRead["BC_CODE"];
                        row["BC_NAME"] = sqlRead["BC_NAME"];
                        row["BC_NUMBER"] = sqlRead["BC_NUMBER"];
                        row["BC_CEO"] = sqlRead["BC_CEO"];
                        row["BC_TEL"] = sqlRead["BC_TEL"];

                        row["BC_BIZ_TYPE"] = sqlRead["BC_BIZ_TYPE"];
                        row["BC_BIZ_ITEM"] = sqlRead["BC_BIZ_ITEM"];

                        row["BC_BIZ_CODE"] = sqlRead["BC_BIZ_CODE"];
                        row["BC_FAX"] = sqlRead["BC_FAX"];
                        row["BC_EMAIL"] = sqlRead["BC_EMAIL"];

                        row["BC_POST"] = sqlRead["BC_POST"];
                        row["BC_ADDR"] = sqlRead["BC_ADDR"];
                        row["BC_ADDR_ST"] = sqlRead["BC_ADDR_ST"];
                        row["BC_MEMO"] = sqlRead["BC_MEMO"];

                        row["BC_M_NAME"] = sqlRead["BC_M_NAME"];
                        row["BC_M_TEL"] = sqlRead["BC_M_TEL"];
                        row["BC_M_EMAIL"] = sqlRead["BC_M_EMAIL"];

                        // Only rows created by NewRow are added; dtRow is filled in place and
                        // never added to any table here.
                        if (dtList != null)
                        {
                            dtList.Rows.Add(row);
                        }
                    }

                    // rtnCount becomes 1 whether or not any record was read.
                    if (rtnCount != 1)
                    {
                        rtnCount = 1;
                    }

                    dbTran.Commit();

                    if (!sqlRead.IsClosed)
                    {
                        sqlRead.Close();
                        sqlRead.Dispose();
                        sqlRead = null;
                    }
                }
                catch (Exception errSub)
                {
                    // The outer catch wraps this again with its prefix, so database errors from
                    // reading or mapping a column (a missing DataTable column, for example)
                    // surface with that prefix.
                    dbTran.Rollback();
                    throw new Exception(errSub.Message, errSub);
                }
            }
            catch (Exception err)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + err.Message, err);
            }
            finally
            {
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }

                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return rtnCount;
        }

        //거래처정보 추가
        protected internal int f_BizComplay_Insert(DataRow argRow)
        {
            // Returns the bci_seq generated for the new row, read back through the RETURNING
            // clause, or -1 if the scalar comes back null. A null row throws before any SQL is
            // built.
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }

            int rtnCount = -1;

            const string sqlInsert = " insert into dv_a22b08_bizcompany_info  ";
            const string sqlValue = " values ";
            const string sqlEnd = " returning bci_seq  ";

            const string rowSplit = " , ";

            StringBuilder columnSB = new StringBuilder();
            StringBuilder valueSB = new StringBuilder();

            // columnSB and valueSB are built in step: each column appended with rowSplit gets its
            // value appended at the same position. The list starts with bci_seq, taken from the
            // sequence dv_seq_a22b08_bizcompany_info. A new column needs its value added in the
            // same order.
            columnSB.Append(" bci_seq ");
            valueSB.Append(" next value for dv_seq_a22b08_bizcompany_info");

            // Each timestamp is included only when fDataDbNullToEmpty returns false for it;
            // otherwise both its column and its value are left out of the INSERT. BCI_USED and
            // BCI_DELETE are never inserted here, unlike in the update.
            if (!CommUtility.fDataDbNullToEmpty(argRow["BCI_REG_DATETIME"]))
            {
                columnSB.Append(rowSplit + "bci_reg_datetime");
                valueSB.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["BCI_REG_DATETIME"], rowSplit));
            }

            if (!CommUtility.fDataDbNullToEmpty(argRow["BCI_MODY_DATETIME"]))
            {
                columnSB.Append(rowSplit
                    + "bci_mody_datetime");
                valueSB.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["BCI_MODY_DATETIME"], rowSplit));
            }

            columnSB.Append(rowSplit + "bc_code");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_CODE"], rowSplit));

            columnSB.Append(rowSplit + "bc_name");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_NAME"], rowSplit));

            columnSB.Append(rowSplit + "bc_number");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_NUMBER"], rowSplit));

            columnSB.Append(rowSplit + "bc_ceo");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_CEO"], rowSplit));

            columnSB.Append(rowSplit + "bc_tel");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_TEL"], rowSplit));

            columnSB.Append(rowSplit + "bc_biz_type");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_BIZ_TYPE"], rowSplit));

            columnSB.Append(rowSplit + "bc_biz_item");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_BIZ_ITEM"], rowSplit));

            columnSB.Append(rowSplit + "bc_biz_code");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_BIZ_CODE"], rowSplit));

            columnSB.Append(rowSplit + "bc_fax");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_FAX"], rowSplit));

            columnSB.Append(rowSplit + "bc_email");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_EMAIL"], rowSplit));

            columnSB.Append(rowSplit + "bc_post");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_POST"], rowSplit));

            columnSB.Append(rowSplit + "bc_addr");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_ADDR"], rowSplit));

            columnSB.Append(rowSplit + "bc_addr_st");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_ADDR_ST"], rowSplit));

            columnSB.Append(rowSplit + "bc_memo");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_MEMO"], rowSplit));

            columnSB.Append(rowSplit + "bc_m_name");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_M_NAME"], rowSplit));

            columnSB.Append(rowSplit + "bc_m_tel");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_M_TEL"], rowSplit));

            columnSB.Append(rowSplit + "bc_m_email");
            valueSB.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_M_EMAIL"], rowSplit));

            FbConnection dbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            // Produces text like " insert into dv_a22b08_bizcompany_info   ( bci_seq  , bc_code
            // ... ) values ( next value for dv_seq_a22b08_bizcompany_info , ... ) returning
            // bci_seq".
            dbCmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}",
                sqlInsert, columnSB.ToString(), sqlValue, valueSB.ToString(), sqlEnd);

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTran;

                try
                {
                    object sqlRead = dbCmd.ExecuteScalar();

                    if (sqlRead != null)
                    {
                        // int.Parse turns the returned key into the result. A value that does not
                        // parse throws inside the transaction, so the insert is rolled back.
                        rtnCount = int.Parse(sqlRead.ToString());
                    }

                    dbTran.Commit();
                }
                catch (Exception errSub)
                {
                    dbTran.Rollback();
                    throw new Exception(errSub.Message, errSub);
                }
            }
            catch (Exception err)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + err.Message, err);
            }
            finally
            {
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }

                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return rtnCount;
        }

        // 수정
        protected internal long f_BizComplay_Update(DataRow argRow)
        {
            // Requires a non-empty BCI_SEQ, which is the only bound parameter; all other fields
            // are written into the SET list by CommUtility helpers. Returns 1 after the commit
            // whatever the affected-row count, so a BCI_SEQ matching no row also returns 1.
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.[E435]");
            }

            if ((argRow["BCI_SEQ"] == null)
                || (argRow["BCI_SEQ"] == DBNull.Value)
                || (string.IsNullOrWhiteSpace(argRow["BCI_SEQ"].ToString())))
            {
                throw new Exception("수정할 데이터가 부족합니다. [E439]");
            }

            int rtnCount = -1;

            const string sqlUpdate = "  update dv_a22b08_bizcompany_info set  ";

            StringBuilder dataQuery = new StringBuilder();
            StringBuilder whereQuery = new StringBuilder();

            // strSplit is a space for the first assignment and " , " afterwards, so the SET list
            // has no leading comma. bci_mody_datetime must stay first, or the separators must be
            // rearranged.
            string strSplit = " ";

            whereQuery.Append(" where (bci_seq = @bci_seq) ");

            dataQuery.Append(CommUtility.fDataDbDateTimeToSqlValue(argRow["BCI_MODY_DATETIME"], "bci_mody_datetime", strSplit));

            strSplit = " , ";

            // Unlike the insert, the update writes the used and delete flags from the row.
            dataQuery.Append(CommUtility.fDataDbBoolToSqlValue(argRow["BCI_USED"], "bci_used", strSplit));
            dataQuery.Append(CommUtility.fDataDbBoolToSqlValue(argRow["BCI_DELETE"], "bci_delete", strSplit));
                       
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_CODE"], "bc_code", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_NAME"], "bc_name", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_NUMBER"], "bc_number", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_CEO"], "bc_ceo", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_TEL"], "bc_tel", strSplit));

            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_BIZ_TYPE"], "bc_biz_type", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_BIZ_ITEM"], "bc_biz_item", strSplit));

            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_BIZ_CODE"], "bc_biz_code", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_FAX"], "bc_fax", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_EMAIL"], "bc_email", strSplit));

            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_POST"], "bc_post", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_ADDR"], "bc_addr", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_ADDR_ST"], "bc_addr_st", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_MEMO"], "bc_memo", strSplit));

            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_M_NAME"], "bc_m_name", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_M_TEL"], "bc_m_tel", strSplit));
            dataQuery.Append(CommUtility.fDataDbStrToSqlValue(argRow["BC_M_EMAIL"], "bc_m_email", strSplit));

            FbConnection dbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = string.Format("{0} {1} {2} ", sqlUpdate, dataQuery.ToString(), whereQuery.ToString());
            // The key is sent trimmed, so a stored value with surrounding spaces in the row still
            // matches.
            dbCmd.Parameters.AddWithValue("@bci_seq", argRow["BCI_SEQ"].ToString().Trim());

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTran;

                try
                {
                    int sqlRead = dbCmd.ExecuteNonQuery();
                    dbTran.Commit();
                    rtnCount = 1;
                }
                catch (Exception errSub)
                {
                    // This catch disposes the command and connection itself and sets both
                    // variables to null, so the finally block finds them null and skips them.
                    dbTran.Rollback();

                    if (dbCmd != null)
                    {
                        dbCmd.Dispose();
                        dbCmd = null;
                    }

                    if (dbCon != null)
                    {
                        dbCon.Close();
                        dbCon.Dispose();
                        dbCon = null;
                    }

                    throw new Exception(errSub.Message, errSub);
                }
            }
            catch (Exception err)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + err.Message, err);
            }
            finally
            {
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }

                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            return rtnCount;
        }

        //거래처정보 삭제 실행  1:정상삭제, -1:삭제실패, 0:N/A
        protected internal int f_BizComplay_Delete(string argDelSeq, bool argIsPDelete)
        {
            // Returns the ExecuteNonQuery count: 1 when one row matched, 0 when no row has that
            // bci_seq. Failures throw with a delete-failure prefix rather than returning -1.
            if ((argDelSeq == null)
                || (string.IsNullOrWhiteSpace(argDelSeq.ToString().Trim())))
            {
                throw new Exception("[E563] 삭제할수 없습니다. 삭제할 코드 데이터 정보가 부족합니다.");
            }

            int rtnCheck = -1;
            FbConnection dbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;

            // 물리적 삭제
            if (argIsPDelete)
            {
                dbCmd.CommandText = " delete from dv_a22b08_bizcompany_info where (bci_seq = @bci_seq)";
            }
            else
            {
                // With argIsPDelete false, the row stays and only bci_delete becomes 1. The
                // company select filters on nothing but code, name and sequence, so it still
                // returns such rows.
                dbCmd.CommandText = " update dv_a22b08_bizcompany_info set bci_delete = 1 where (bci_seq = @bci_seq)";
            }
            // Single quotes are stripped from the key, not escaped, so "12'3" is looked up as
            // "123".
            dbCmd.Parameters.AddWithValue("@bci_seq", argDelSeq.ToString().Trim().Replace("'", ""));

           
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTran;

                try
                {
                    rtnCheck = dbCmd.ExecuteNonQuery();
                    dbTran.Commit();
                }
                catch (Exception errSub)
                {
                    dbTran.Rollback();
                    throw new Exception(errSub.Message, errSub);
                }
            }
            catch (Exception err)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + err.Message, err);
            }
            finally
            {
                // Unlike the other methods, this finally block closes and disposes without null or
                // state checks.
                dbCmd.Dispose();
                dbCmd = null;

                dbCon.Close();
                dbCon.Dispose();
                dbCon = null;
            }

            return rtnCheck;
        }
        #endregion 거래처 정보 


        /// <summary>
        /// Clears dt_List, then reloads it with one row for each code under the tree root
        /// arg_def_Type that lies deeper than arg_def_Depth. Each row combines the code's path
        /// text, its income and expense totals from that year's book table between the two dates,
        /// and its budget for the year. Returns the number of rows loaded, then passes each row to
        /// mBudget_Used_Process.
        /// </summary>
        protected internal int mBudget_AccountDataSet_Cooke(DataTable dt_List, int arg_year, DateTime arg_def_sdate, DateTime arg_def_edate
            , string arg_def_Type
            , int arg_def_Depth, bool? arg_Is_Used, bool? arg_IsOverZero)
        {
            if (dt_List == null)
            {
                throw new ArgumentNullException("데이터가 초기화 되지 않았습니다.");
            }

            // The book table name depends on the year and is read from the dictionary entry
            // "sbook"; tblCodeData supplies the code tree table.
            var dic_Year_TableName = CommUtility.fn_get_sBook_TableName(arg_year.ToString());
            string tblSimpleBook = dic_Year_TableName["sbook"];

            DataTable argTable = dt_List;
            argTable.Clear();

            int rtnCount = -1;
            FbConnection dbCon = (FbConnection)dbConDataHelper.fGetSqlConnion();
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;

            string sqlWhere = "";
            sqlWhere += " and cca.cd_code=@def_type ";
            // The depth is written into the SQL as an integer, while the root code is bound
            // through @def_type.
            sqlWhere += string.Format(" and ccm.cd_tree_depth > {0} ", arg_def_Depth.ToString());

            string sqlWhere2 = "";
            // When arg_IsOverZero is true, type "1" keeps only codes with a positive income total
            // and type "2" only codes with a positive expense total. False, null or any other type
            // leaves sqlWhere2 empty, so codes with zero totals are returned too.
            if (arg_IsOverZero.HasValue)
            {
                if ((arg_IsOverZero.Value) && (arg_def_Type == "1"))
                {
                    sqlWhere2 = " and budget_cte.sum_in_amt > 0";
                }
                else if ((arg_IsOverZero.Value) && (arg_def_Type == "2"))
                {
                    sqlWhere2 = " and budget_cte.sum_ex_amt > 0";
                }
            }

            // Each code ccm joins up to five ancestors through cd_d1 to cd_d5 on cd_seq. In
            // ext_text, '>'||null is null and coalesce turns it into '', so missing levels drop
            // out: levels A, B and C with the rest null give "A>B>C". ext_text_d3 covers levels
            // two to four. Income sums sb_type '1' and expense sums sb_type '2', with both date
            // bounds inclusive and 0 when there are no entries. Without a budget row, the amount
            // is 0 and year and account are null.
            dbCmd.CommandText =
                string.Format(@" 
with budget_cte as (
select
      ccm.cd_code, ccm.cd_text, ccm.cd_tree_depth, ccm.cd_used
    , coalesce(cca.cd_text,'') || coalesce('>'||ccb.cd_text,'') || coalesce('>'||ccc.cd_text,'') || coalesce('>'||ccd.cd_text,'') || coalesce('>'||cce.cd_text,'') as ext_text
    , coalesce(ccb.cd_text,'') || coalesce('>'||ccc.cd_text,'') || coalesce('>'||ccd.cd_text,'') as ext_text_d3
    , cca.cd_text cd_text1, ccb.cd_text cd_text2, ccc.cd_text cd_text3, ccd.cd_text cd_text4, cce.cd_text cd_text5
    , cca.cd_code cd_code1, ccb.cd_code cd_code2, ccc.cd_code cd_code3, ccd.cd_code cd_code4, cce.cd_code cd_code5

    , coalesce(( select sum(coalesce(sbook.sb_in_amt,0)) as v_amt
        from {1} sbook
        where sbook.sb_cm_acc = ccm.cd_code and sbook.sb_type='1'  and ( sbook.sb_date >= @f_date_s and sbook.sb_date <= @f_date_e )
        group by sbook.sb_cm_acc ), 0) sum_in_amt

    , coalesce(( select sum(coalesce(sbook.sb_ex_amt,0)) as v2_amt
        from {1} sbook
        where sbook.sb_cm_acc = ccm.cd_code and sbook.sb_type='2'  and ( sbook.sb_date >= @f_date_s and sbook.sb_date <= @f_date_e )
        group by sbook.sb_cm_acc ), 0) sum_ex_amt

    , coalesce(ba.ba_amount, 0) ba_amt, ba.ba_year ba_year, ba.ba_code ba_code, ba.ba_account ba_account
from {0} ccm
    left join {0} cca on (ccm.cd_d1 = cca.cd_seq)
    left join {0} ccb on (ccm.cd_d2 = ccb.cd_seq)
    left join {0} ccc on (ccm.cd_d3 = ccc.cd_seq)
    left join {0} ccd on (ccm.cd_d4 = ccd.cd_seq)
    left join {0} cce on (ccm.cd_d5 = cce.cd_seq)
    left join dv_a22b04_budget_account ba on (ccm.cd_code = ba.ba_account and ba.ba_year = @ba_year)
where 0=0 {2}
order by  cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no, ccd.cd_sort_no, cce.cd_sort_no )
select * from budget_cte  where 0=0 {3}", tblCodeData, tblSimpleBook, sqlWhere, sqlWhere2);

            dbCmd.Parameters.Add("@def_type", FbDbType.VarChar).Value = arg_def_Type;
            dbCmd.Parameters.Add("@ba_year", FbDbType.VarChar).Value = arg_year.ToString();
            // Dates are sent as yyyy-MM-dd strings, so any time of day in the arguments is dropped
            // and the whole end day is included.
            dbCmd.Parameters.Add("@f_date_s", FbDbType.VarChar).Value = arg_def_sdate.ToString("yyyy-MM-dd");
            dbCmd.Parameters.Add("@f_date_e", FbDbType.VarChar).Value = arg_def_edate.ToString("yyyy-MM-dd");

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction dbTran = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTran;

                try
                {
                    FbDataReader sqlRead = dbCmd.ExecuteReader();

                    DataRow row;
                    while (sqlRead.Read())
                    {
                        row = argTable.NewRow();
                        row["CD_CODE"] = sqlRead["CD_CODE"];
                        row["CD_TEXT"] = sqlRead["CD_TEXT"];
                        row["CD_TREE_DEPTH"] = sqlRead["CD_TREE_DEPTH"];
                        row["EXT_TEXT"] = sqlRead["EXT_TEXT"];
                        row["EXT_TEXT_D3"] = sqlRead["EXT_TEXT_D3"];
                        row["CD_TEXT1"] = sqlRead["CD_TEXT1"];
                        row["CD_TEXT2"] = sqlRead["CD_TEXT2"];
                        row["CD_TEXT3"] = sqlRead["CD_TEXT3"];
                        row["CD_TEXT4"] = sqlRead["CD_TEXT4"];
                        row["CD_TEXT5"] = sqlRead["CD_TEXT5"];
                        row["CD_CODE1"] = sqlRead["CD_CODE1"];
                        row["CD_CODE2"] = sqlRead["CD_CODE2"];
                        row["CD_CODE3"] = sqlRead["CD_CODE3"];
                        row["CD_CODE4"] = sqlRead["CD_CODE4"];
                        row["CD_CODE5"] = sqlRead["CD_CODE5"];

                        // Codes without a budget row get arg_year and their own code as
                        // BA_ACCOUNT, so every row carries a year and account key.
                        if (string.IsNullOrWhiteSpace(sqlRead["BA_YEAR"].ToString()))
                        {
                            row["BA_YEAR"] = arg_year;
                        }
                        else
                        {
                            row["BA_YEAR"] = sqlRead["BA_YEAR"];
                        }

                        row["BA_CODE"] = sqlRead["BA_CODE"];
                        row["BA_AMOUNT"] = sqlRead["BA_AMT"];

                        if (string.IsNullOrEmpty(sqlRead["BA_ACCOUNT"].ToString()))
                        {
                            row["BA_ACCOUNT"] = sqlRead["CD_CODE"];
                        }
                        else
                        {
                            row["BA_ACCOUNT"] = sqlRead["BA_ACCOUNT"];
                        }

                        row["EXT_INCOME_Amount"] = sqlRead["SUM_IN_AMT"];
                        // Balance and rate columns start at zero here; this method computes no
                        // value for them.
                        row["EXT_INCOME_Balance"] = 0.00m;
                        row["EXT_INCOME_Rate"] = 0.00m;
                        row["EXT_EXPENSE_Amount"] = sqlRead["SUM_EX_AMT"];
                        row["EXT_EXPENSE_Balance"] = 0.00m;
                        row["EXT_EXPENSE_Rate"] = 0.00m;
                        // Only depth-4 codes are marked as accounts whose budget can be set, with
                        // no background color; all other depths get #FFFFE6. A DBNull depth makes
                        // int.Parse throw inside the transaction, which rolls it back.
                        if (int.Parse(row["CD_TREE_DEPTH"].ToString()) == 4)
                        {
                            row["EXT_IS_ACCOUNT_TYPE"] = true;
                            row["EXT_IS_BUDGET_SET"] = true;
                            row["EXT_GRID_BACKCOLOR"] = DBNull.Value;
                        }
                        else
                        {
                            row["EXT_IS_ACCOUNT_TYPE"] = false;
                            row["EXT_IS_BUDGET_SET"] = false;
                            row["EXT_GRID_BACKCOLOR"] = "#FFFFE6";
                        }

                        argTable.Rows.Add(row);
                    }

                    dbTran.Commit();

                    rtnCount = argTable.Rows.Count;
                }
                catch (Exception errSub)
                {
                    dbTran.Rollback();
                    throw new Exception(errSub.Message, errSub);
                }
            }
            catch (Exception err)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + err.Message, err);
            }
            finally
            {
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }

                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed)
                    {
                        dbCon.Close();
                    }

                    dbCon.Dispose();
                    dbCon = null;
                }
            }

            // Runs after the connection is released, and walks DefaultView rather than Rows. A
            // RowFilter on the default view therefore leaves hidden rows unprocessed, and its sort
            // order sets the processing order.
            foreach (DataRowView view in argTable.DefaultView)
            {
                DataRow r = view.Row;
                mBudget_Used_Process(r);
            }

            return rtnCount;
        }


    }


}
