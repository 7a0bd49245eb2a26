/*
 * Reads, adds and edits rows of hierarchical account-code tables in a Firebird database. The
 * caller names the table, and each row links to up to three tree levels through CD_D1, CD_D2 and
 * CD_D3. The select method builds a self-joined query that adds each row's level texts, sort
 * numbers and child count, then copies the results into a DataTable or into one DataRow. The
 * insert method builds its column and value lists from a DataRow, makes the next code by
 * incrementing the highest existing code under a given prefix, and returns the new CD_SEQ. The
 * update methods write only the values they are given, plus a fresh modification time, and keep
 * the caller's DataRow in step. Each method opens its own connection from dbConDataHelper, works
 * inside one transaction after finding the table in RDB$RELATIONS, and closes the connection in a
 * finally block.
 */
using ChurchManager;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {

        /// <summary>
        /// Looks the name up in the system catalog inside the caller's transaction and returns true
        /// when a row matches. Because the name is upper-cased first, a table created under a
        /// quoted mixed-case name would not be found.
        /// </summary>
        private static bool fRelationExists(FbConnection conn, FbTransaction tx, string tableName)
        {
            using (FbCommand cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @relation_name";
                cmd.Parameters.Add(new FbParameter("@relation_name", tableName.ToUpperInvariant()));
                using (FbDataReader reader = cmd.ExecuteReader())
                {
                    // Read returns true on the first matching row, so the result only says whether
                    // any row exists. The using blocks dispose the reader and the command either
                    // way.
                    return reader.Read();
                }
            }
        }

        /// <summary>
        /// 수입지출계정 리스트
        /// </summary>
        /// <param name="argRow">데이터 열</param>
        protected internal bool mCodeYear_Select(string arg_Table, DataTable argDt, DataRow argRow = null, string argSeq = null, bool? argUsed = null)
        {
            // Trim runs before the emptiness test, so a whitespace-only name also returns false.
            // This is the only place the method returns false; every other path returns true or
            // throws.
            string Tablename = arg_Table.Trim();

            if (string.IsNullOrEmpty(Tablename))
            {
                return false;
            }

            StringBuilder sb = new StringBuilder();

            // ccm is the row being listed. cca, ccb and ccc are the rows its CD_D1, CD_D2 and
            // CD_D3 point at, each joined from the same table.
            sb.Append(" select ccm.* ");
            sb.Append("     , cca.cd_sort_no as ext_d1_sort_no, ccb.cd_sort_no as ext_d2_sort_no, ccc.cd_sort_no as ext_d3_sort_no ");
            sb.Append("     , cca.cd_text as ext_d1_cd_text, ccb.cd_text as ext_d2_cd_text, ccc.cd_text as ext_d3_cd_text ");
            sb.Append("     , cca.cd_used as ext_d1_used, ccb.cd_used as ext_d2_used, ccc.cd_used as ext_d3_used ");
            // In Firebird, || with a null operand gives null, so coalesce drops the ' > ' of a
            // missing level. A row whose D1 and D2 texts are A and B, with no D3 row, yields 'A >
            // B' with no trailing separator.
            sb.Append("     , coalesce(cca.cd_text,'') || coalesce(' > '||ccb.cd_text,'') || coalesce(' > '||ccc.cd_text,'') as ext_tree_text ");
            // Children are counted in the table being listed.
            sb.Append("     , (select count(scca.cd_seq) from " + Tablename + " scca where scca.cd_parent_cd_seq = ccm.cd_seq) as ext_tree_child_count ");
            sb.Append(" from " + Tablename + " ccm ");
            // Left outer joins keep rows whose level columns are null or point at no row; the
            // matching ext_ columns are then null.
            sb.Append(" left outer join " + Tablename + " cca on (ccm.cd_d1 = cca.cd_seq) ");
            sb.Append(" left outer join " + Tablename + " ccb on (ccm.cd_d2 = ccb.cd_seq) ");
            sb.Append(" left outer join " + Tablename + " ccc on (ccm.cd_d3 = ccc.cd_seq) ");
            // (0=0) is always true, so each optional filter below can start with 'and'.
            sb.Append(" where (0=0) ");
            if (argSeq != null)
            {
                sb.Append(" and (ccm.cd_seq = @cd_seq) ");
            }
            // Only true filters on cd_used; false and null both list used and unused rows alike.
            if (argUsed == true)
            {
                sb.Append(" and (ccm.cd_used = 1) ");
            }
            // Ordering uses the sort numbers of the rows that CD_D1 to CD_D3 point at, not
            // ccm.cd_sort_no, so results follow the three-level tree path.
            sb.Append(" order by  cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no ");


            // The select and the catalog check share this connection and, further down, one
            // transaction.
            FbConnection fbConnection = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand fbCommand = fbConnection.CreateCommand();
            fbCommand.CommandType = CommandType.Text;
            fbCommand.CommandText = sb.ToString();
            if (argSeq != null)
            {
                fbCommand.Parameters.Add(new FbParameter("@cd_seq", argSeq));
            }

            // Same catalog lookup as fRelationExists, run here as a separate command on the shared
            // transaction.
            FbCommand fbCommandCheckTable = fbConnection.CreateCommand();
            fbCommandCheckTable.CommandType = CommandType.Text;
            fbCommandCheckTable.CommandText = " SELECT a.RDB$RELATION_NAME FROM RDB$RELATIONS a WHERE a.RDB$RELATION_NAME = @relation_name";
            // As in fRelationExists, the name is upper-cased, as Firebird stores unquoted names.
            fbCommandCheckTable.Parameters.Add(new FbParameter("@relation_name", Tablename.ToUpperInvariant()));

            try
            {
                // This call must stay before BeginTransaction, which needs the connection to be
                // open by then.
                CommUtility.fClose_mSystem_DbConnect(fbConnection, dbConDataHelper.databaseServerType);

                FbTransaction fbTransaction = fbConnection.BeginTransaction();

                fbCommand.Transaction = fbTransaction;
                fbCommandCheckTable.Transaction = fbTransaction;

                try
                {
                    // A missing table is not an error here. The method returns true with argDt
                    // unchanged, and the finally block still disposes the command and closes the
                    // connection.
                    if (fbCommandCheckTable.ExecuteReader().Read() == false)
                    {
                        return true;
                    }

                    FbDataReader fbDa = fbCommand.ExecuteReader();

                    while (fbDa.Read())
                    {
                        #region
                        DataRow addRow;
                        // When argRow is given, every result row is written into that one row, so
                        // it ends up holding the last row read and argDt is not touched.
                        if (argRow == null)
                        {
                            addRow = argDt.NewRow();
                        }
                        else
                        {
                            addRow = argRow;
                        }

                        // The target row must have every column named below, and the reader must
                        // return each source name. A missing name throws; the inner catch rolls
                        // back and both catch blocks rethrow.
                        addRow["CD_SEQ"] = fbDa["cd_seq"];
                        addRow["CD_CODE"] = fbDa["cd_code"];
                        addRow["CD_CDD_FK"] = fbDa["cd_cdd_fk"];
                        addRow["CD_TEXT"] = fbDa["cd_text"];
                        addRow["CD_VALUE"] = fbDa["cd_value"];
                        addRow["CD_SORT_NO"] = fbDa["cd_sort_no"];
                        addRow["CD_USED"] = fbDa["cd_used"];
                        addRow["CD_DELETED"] = fbDa["cd_deleted"];
                        addRow["CD_REG_TIMESTAMP"] = fbDa["cd_reg_timestamp"];
                        addRow["CD_MODY_TIMESTAMP"] = fbDa["cd_mody_timestamp"];
                        addRow["CD_PARENT_CD_SEQ"] = fbDa["cd_parent_cd_seq"];
                        addRow["CD_TREE_DEPTH"] = fbDa["cd_tree_depth"];
                        addRow["CD_USING_YEAR"] = fbDa["cd_using_year"];
                        addRow["CD_CAN_DELETE"] = fbDa["cd_can_delete"];
                        addRow["CD_CAN_MODY"] = fbDa["cd_can_mody"];
                        addRow["CD_SYSTEM"] = fbDa["cd_system"];
                        addRow["CD_DONATE"] = fbDa["cd_donate"];
                        addRow["CD_TYPE"] = fbDa["cd_type"];

                        addRow["EXT_CD_D1_SORT"] = fbDa["ext_d1_sort_no"];
                        addRow["EXT_CD_D2_SORT"] = fbDa["ext_d2_sort_no"];
                        addRow["EXT_CD_D3_SORT"] = fbDa["ext_d3_sort_no"];
                        addRow["EXT_CD_D1_TEXT"] = fbDa["ext_d1_cd_text"];
                        addRow["EXT_CD_D2_TEXT"] = fbDa["ext_d2_cd_text"];
                        addRow["EXT_CD_D3_TEXT"] = fbDa["ext_d3_cd_text"];
                        addRow["EXT_CD_TEXT"] = fbDa["ext_tree_text"];
                        addRow["EXT_CHILD_COUNT"] = fbDa["ext_tree_child_count"];

                        // These columns come only from ccm.*, so the listed table itself must have
                        // DISORGANIZED, DMEMBERCNT, the D-columns and DNOTE.
                        addRow["DISORGANIZED"] = fbDa["DISORGANIZED"];
                        addRow["DMEMBERCNT"] = fbDa["DMEMBERCNT"];
                        addRow["DUSED"] = fbDa["DUSED"];
                        addRow["DID"] = fbDa["DID"];
                        addRow["DPASSWD"] = fbDa["DPASSWD"];
                        addRow["DGROUP1"] = fbDa["DGROUP1"];
                        addRow["DGROUP2"] = fbDa["DGROUP2"];
                        addRow["DGROUP3"] = fbDa["DGROUP3"];
                        addRow["D01"] = fbDa["D01"];
                        addRow["D02"] = fbDa["D02"];
                        addRow["D03"] = fbDa["D03"];
                        addRow["D04"] = fbDa["D04"];
                        addRow["D05"] = fbDa["D05"];
                        addRow["D06"] = fbDa["D06"];
                        addRow["D07"] = fbDa["D07"];
                        addRow["D08"] = fbDa["D08"];
                        addRow["D09"] = fbDa["D09"];
                        addRow["D10"] = fbDa["D10"];
                        addRow["D11"] = fbDa["D11"];
                        addRow["D12"] = fbDa["D12"];
                        addRow["D13"] = fbDa["D13"];
                        addRow["D14"] = fbDa["D14"];
                        addRow["D15"] = fbDa["D15"];
                        addRow["D16"] = fbDa["D16"];
                        addRow["D17"] = fbDa["D17"];
                        addRow["D18"] = fbDa["D18"];
                        addRow["D19"] = fbDa["D19"];
                        addRow["DNOTE"] = fbDa["DNOTE"];

                        // New rows join argDt only here, after every column is filled; a passed-in
                        // argRow is never added.
                        if (argRow == null)
                        {
                            argDt.Rows.Add(addRow);
                        }
                        #endregion
                    }

                    // The transaction only read data, so committing just ends it before the reader
                    // is closed.
                    fbTransaction.Commit();

                    if (!fbDa.IsClosed)
                    {
                        fbDa.Close();
                        fbDa.Dispose();
                        fbDa = null;
                    }
                }
                catch (Exception ex)
                {
                    // After the rollback, the original message is rethrown. The outer catch then
                    // prefixes its fixed database-settings message, so callers get the cause two
                    // inner exceptions deep.
                    fbTransaction.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (fbCommand != null)
                {
                    fbCommand.Dispose();
                    fbCommand = null;
                }
                // This finally block also runs on the early return for a missing table, so the
                // connection is closed on that path too.
                if (fbConnection != null)
                {
                    if (fbConnection.State != ConnectionState.Closed)
                    {
                        fbConnection.Close();
                    }
                    fbConnection.Dispose();
                    fbConnection = null;
                }
            }
            // Reached after a normal read. The whitespace-name check is the only path that returns
            // false.
            return true;
        }
        /// <summary>
        /// Inserts addRow into the named table with a newly generated CD_CODE and returns the new
        /// CD_SEQ, or -1 when the insert returns nothing. arg_AddType picks the full code length
        /// (D1 5, F1 3, F2 5, F3 7), and arg_AddCode is the prefix the new code starts with. Every
        /// validation failure throws before any database work.
        /// </summary>
        protected internal int mCodeYear_Insert(string argTable, DataRow addRow, string arg_AddType, string arg_AddCode)
        {
            if (string.IsNullOrWhiteSpace(argTable)) { throw new Exception("E:400 사용할 테이블명이 없습니다."); };
            if (string.IsNullOrWhiteSpace(arg_AddType)) { throw new Exception("E:402 코드길이가 정의되지 않았습니다."); };

            string Tablename = argTable.Trim();
            // Every new CD_SEQ, and the level value set below, comes from this one generator,
            // whatever table is named.
            string tSequence = "SEQ_ORG_DEPART";

            if (addRow == null)
            {
                throw new Exception("E:220 입력할 행이 없습니다.");
            }

            if (string.IsNullOrWhiteSpace(arg_AddType))
            {
                throw new Exception("E:222 입력할 계정분류가 없습니다.");
            }

            if (string.IsNullOrWhiteSpace(arg_AddCode))
            {
                throw new Exception("E:225 입력할 검색 계정코드가 없습니다.");
            }

            // CD_USING_YEAR and CD_TYPE are always inserted as parameters, so they are checked up
            // front. DBNull.ToString gives an empty string, so a DBNull cell fails here as well.
            if (string.IsNullOrWhiteSpace(addRow["CD_USING_YEAR"].ToString()))
            {
                throw new Exception("E:229 입력할 년도 없습니다.");
            }

            if (string.IsNullOrWhiteSpace(addRow["CD_TYPE"].ToString()))
            {
                throw new Exception("E:230 입력할 분류가 없습니다.");
            }


            int NewAddCD_SEQ = -1;
            string XSql = " insert into " + Tablename + " ";
            string XValues = " values ";
            string XReturnClause = " returning CD_SEQ ";
            string XDot = " ";

            StringBuilder xInsertField = new StringBuilder();
            StringBuilder xInsertValue = new StringBuilder();
            List<FbParameter> xInsertParams = new List<FbParameter>();

            // CD_SEQ is the only field written before XDot becomes ', '; every later field is
            // prefixed with a comma.
            xInsertField.Append(" CD_SEQ");
            xInsertValue.Append(" NEXT VALUE FOR " + tSequence);

            XDot = ", ";

            #region CD_CDD_FK
            xInsertField.Append(XDot + "CD_CDD_FK");
            // CD_CDD_FK is mandatory. Most other empty fields fall back to a literal default: ''
            // for text, 1 for sort and used, 0 for deleted, the flags and D01 to D07, and null for
            // the parent and depth.
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_CDD_FK"]))
            {
                throw new Exception("부모 FK가 없습니다.");
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_CDD_FK");
                xInsertParams.Add(new FbParameter("@CD_CDD_FK", addRow["CD_CDD_FK"]));
            }
            #endregion

            #region CD_TEXT
            xInsertField.Append(XDot + "CD_TEXT");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_TEXT"]))
            {
                xInsertValue.Append(string.Format("{0}''", XDot));
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_TEXT");
                xInsertParams.Add(new FbParameter("@CD_TEXT", addRow["CD_TEXT"].ToString().Trim()));
            }
            #endregion

            #region CD_VALUE
            xInsertField.Append(XDot + "CD_VALUE");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_VALUE"]))
            {
                xInsertValue.Append(string.Format("{0}''", XDot));
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_VALUE");
                xInsertParams.Add(new FbParameter("@CD_VALUE", addRow["CD_VALUE"].ToString().Trim()));
            }
            #endregion

            #region CD_SORT_NO
            xInsertField.Append(XDot + "CD_SORT_NO");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_SORT_NO"]))
            {
                xInsertValue.Append(string.Format("{0}1", XDot));
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_SORT_NO");
                xInsertParams.Add(new FbParameter("@CD_SORT_NO", addRow["CD_SORT_NO"]));
            }
            #endregion

            #region CD_USED
            xInsertField.Append(XDot + "CD_USED");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_USED"]))
            {
                xInsertValue.Append(string.Format("{0}1", XDot));
            }
            else
            {
                // The cell is cast to bool, so a non-empty CD_USED must hold a bool or the cast
                // throws. The same holds for CD_DELETED, CD_DONATE, CD_SYSTEM and D01 to D07.
                xInsertValue.Append(string.Format("{0}{1}", XDot, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_USED"])));
            }
            #endregion

            #region CD_DELETED
            xInsertField.Append(XDot + "CD_DELETED");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_DELETED"]))
            {
                xInsertValue.Append(string.Format("{0}0", XDot));
            }
            else
            {
                xInsertValue.Append(string.Format("{0}{1}", XDot, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_DELETED"])));
            }
            #endregion

            #region CD_PARENT_CD_SEQ
            xInsertField.Append(XDot + "CD_PARENT_CD_SEQ");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_PARENT_CD_SEQ"]))
            {
                xInsertValue.Append(string.Format("{0}null", XDot));
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_PARENT_CD_SEQ");
                xInsertParams.Add(new FbParameter("@CD_PARENT_CD_SEQ", addRow["CD_PARENT_CD_SEQ"]));
            }
            #endregion

            #region CD_TREE_DEPTH
            xInsertField.Append(XDot + "CD_TREE_DEPTH");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_TREE_DEPTH"]))
            {
                xInsertValue.Append(string.Format("{0}null", XDot));
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_TREE_DEPTH");
                xInsertParams.Add(new FbParameter("@CD_TREE_DEPTH", addRow["CD_TREE_DEPTH"]));
            }
            #endregion

            #region CD_D
            // TreeDepth decides which of CD_D1 to CD_D3 takes the generator value. It is 1 when
            // CD_TREE_DEPTH is null and the parsed number otherwise.
            int TreeDepth = 1;
            if (addRow["CD_TREE_DEPTH"] != null && addRow["CD_TREE_DEPTH"] != DBNull.Value)
            {
                // A value that does not parse sets TreeDepth to 0, as TryParse does on failure.
                // Then no level uses the generator, and all three come from the row or are null.
                int.TryParse(addRow["CD_TREE_DEPTH"].ToString(), out TreeDepth);
            }

            // Levels are listed from CD_D3 down to CD_D1; only the column list and the value list
            // must match each other in order.
            xInsertField.Append(XDot + "CD_D3");
            if (TreeDepth == 3)
            {
                // GEN_ID with step 0 reads the generator's current value without advancing it.
                // That is the generator whose NEXT VALUE fills CD_SEQ in this statement. For depth
                // 2: CD_D3 comes from the row or is null, CD_D2 gets the generator value, and
                // CD_D1 comes from the row.
                xInsertValue.Append(string.Format("{0}GEN_ID({1},0)", XDot, tSequence));
            }
            else
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_D3"]))
            {
                xInsertValue.Append(string.Format("{0}null", XDot));
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_D3");
                xInsertParams.Add(new FbParameter("@CD_D3", addRow["CD_D3"]));
            }

            xInsertField.Append(XDot + "CD_D2");
            if (TreeDepth == 2)
            {
                xInsertValue.Append(string.Format("{0}GEN_ID({1},0)", XDot, tSequence));
            }
            else
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_D2"]))
            {
                xInsertValue.Append(string.Format("{0}null", XDot));
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_D2");
                xInsertParams.Add(new FbParameter("@CD_D2", addRow["CD_D2"]));
            }

            xInsertField.Append(XDot + "CD_D1");
            if (TreeDepth == 1)
            {
                xInsertValue.Append(string.Format("{0}GEN_ID({1},0)", XDot, tSequence));
            }
            else
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_D1"]))
            {
                xInsertValue.Append(string.Format("{0}null", XDot));
            }
            else
            {
                xInsertValue.Append(XDot + "@CD_D1");
                xInsertParams.Add(new FbParameter("@CD_D1", addRow["CD_D1"]));
            }
            #endregion

            #region CD_DONATE
            xInsertField.Append(XDot + "CD_DONATE");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_DONATE"]))
            {
                xInsertValue.Append(string.Format("{0}0", XDot));
            }
            else
            {
                xInsertValue.Append(string.Format("{0}{1}", XDot, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_DONATE"])));
            }
            #endregion

            #region CD_SYSTEM
            xInsertField.Append(XDot + "CD_SYSTEM");
            if (CommUtility.fDataDbNullToEmpty(addRow["CD_SYSTEM"]))
            {
                xInsertValue.Append(string.Format("{0}0", XDot));
            }
            else
            {
                xInsertValue.Append(string.Format("{0}{1}", XDot, CommUtility.fConvertStrBoolToQuery((bool)addRow["CD_SYSTEM"])));
            }
            #endregion

            #region CD_USING_YEAR
            xInsertField.Append(XDot + "CD_USING_YEAR");
            xInsertValue.Append(XDot + "@CD_USING_YEAR");
            xInsertParams.Add(new FbParameter("@CD_USING_YEAR", addRow["CD_USING_YEAR"]));
            #endregion

            #region CD_TYPE
            xInsertField.Append(XDot + "CD_TYPE");
            xInsertValue.Append(XDot + "@CD_TYPE");
            xInsertParams.Add(new FbParameter("@CD_TYPE", addRow["CD_TYPE"].ToString()));
            #endregion

            #region 구분
            // i runs from 1 to 7, giving D01 to D07. D08 to D19 are not in the insert, so they
            // take the table's default.
            for (int i = 1; i < 8; i++)
            {
                string dString = "D" + i.ToString().PadLeft(2, '0');

                xInsertField.Append(XDot + dString);
                if (CommUtility.fDataDbNullToEmpty(addRow[dString]))
                {
                    xInsertValue.Append(string.Format("{0}0", XDot));
                }
                else
                {
                    xInsertValue.Append(string.Format("{0}{1}", XDot, CommUtility.fConvertStrBoolToQuery((bool)addRow[dString])));
                }
            }
            #endregion

            #region 계정코드 찾기
            // maxcount caps how many codes may share one prefix and length. coderange is the full
            // code length, prefix included.
            int maxcount = 99;
            int coderange = 5;

            switch (arg_AddType)
            {
                case "D1":
                    coderange = 5;
                    break;
                case "F1":
                    coderange = 3;
                    break;
                case "F2":
                    coderange = 5;
                    break;
                case "F3":
                    coderange = 7;
                    break;
                default:
                    throw new Exception("E:6368 허용하지 않는 계정코드 등록입니다.");
            };

            FbConnection fbConnection = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand fbCommand = fbConnection.CreateCommand();
            fbCommand.CommandType = CommandType.Text;
            // The table name and length are spliced in as text; only the pattern is a parameter.
            // Limiting the query to one length makes the text max agree with the numeric max of a
            // digit tail: of 'A1001' and 'A1010' it picks 'A1010'.
            fbCommand.CommandText = " select max(cd_code) maxcode, count(*) cntcode from " + Tablename + " aa where cd_code like @cd_code and char_length(cd_code) = " + coderange;
            // The trailing % makes this a prefix match: 'A1' matches 'A1001' but not 'BA1001'.
            fbCommand.Parameters.Add(new FbParameter("@cd_code", FbDbType.VarChar)).Value = arg_AddCode + "%";
            #endregion

            FbCommand fbCommandReturn = fbConnection.CreateCommand();
            fbCommandReturn.CommandType = CommandType.Text;

            try
            {
                // As in the select, this call stays before BeginTransaction, which needs an open
                // connection.
                CommUtility.fClose_mSystem_DbConnect(fbConnection, dbConDataHelper.databaseServerType);

                FbTransaction fbTransaction = fbConnection.BeginTransaction();

                fbCommand.Transaction = fbTransaction;
                fbCommandReturn.Transaction = fbTransaction;

                try
                {
                    // The catalog check runs in the same transaction, before the code query, so a
                    // missing table raises E:400 and rolls back.
                    if (!fRelationExists(fbConnection, fbTransaction, Tablename))
                    {
                        throw new Exception("E:400 사용할 테이블명이 없습니다.");
                    }

                    #region 생성될 코드
                    int scount = -1;
                    string cdcode = "";
                    FbDataReader fdr = fbCommand.ExecuteReader();
                    if (fdr.Read())
                    {
                        cdcode = fdr["maxcode"].ToString();
                        // Max over no rows is null and DBNull.ToString is empty, so an unused
                        // prefix starts from the prefix padded with zeros. Prefix 'A1' with length
                        // 5 becomes 'A1000', which the increment below turns into 'A1001'.
                        if (string.IsNullOrEmpty(cdcode))
                        {
                            string code0str = "";

                            for (int i = arg_AddCode.Length; i < coderange; i++)
                            {
                                code0str += "0";
                            }

                            cdcode = arg_AddCode + code0str;
                        }

                        // cntcode counts the same rows the max was taken over.
                        scount = Convert.ToInt32(fdr["cntcode"]);
                    }
                    else
                    {
                        throw new Exception("계정생성에 오류가 발행하였습니다. 프로그램 재실행후 다시 시도하여 주세요.");
                    }

                    // With 98 codes already under the prefix the insert goes ahead; at 99 it
                    // throws.
                    if (scount + 1 > maxcount)
                    {
                        throw new Exception("계정은 " + maxcount.ToString() + "개 이상 증가할수 없습니다.");
                    }

                    string text_check = "";
                    string text_count = "";
                    string new_cdcode = "";

                    Int64 new_count = 0;

                    // Splits cdcode at its first non-zero digit. Everything before it, zeros and
                    // non-digits, is kept as text; the rest is the number to increment. 'F1020'
                    // splits into 'F' and '1020', and '0A05' into '0A0' and '5'.
                    for (int i = 0; i < cdcode.Length; i++)
                    {
                        int scheck = -1;
                        bool isNumber = int.TryParse(cdcode[i].ToString(), out scheck);

                        if (cdcode[i] == '0' || !isNumber)
                        {
                            text_check = text_check + cdcode[i].ToString();
                        }
                        else
                        {
                            text_count = cdcode.Substring(i, cdcode.Length - i);
                            break;
                        }
                    }

                    // If the code holds no non-zero digit, the tail is empty and counts as 0, so
                    // the new tail is 1. A tail too long for Int64 falls back to 0.
                    if (Int64.TryParse(text_count, out new_count) || text_count.Length == 0)
                    {
                        new_count++;
                    }

                    // The prefix is only re-attached when it holds a non-space character. When the
                    // increment carries, the new digit takes the place of the prefix's last zero,
                    // so "A0309" gives "A0310".
                    if (!string.IsNullOrWhiteSpace(text_check))
                    {
                        // A carry example: 'A0999' splits into 'A0' and '999'. 999+1 gives 1000,
                        // and 2+4 characters exceed the 5-character code, so one zero is dropped
                        // and the result is 'A1000'.
                        if (text_check.EndsWith("0") && text_check.Length + new_count.ToString().Length > cdcode.Length)
                        {
                            text_check = text_check.Remove(text_check.Length - 1);
                        }

                        // An all-zero code such as '000' gives an empty tail, so the count is 1.
                        // The prefix loses one zero, giving '001'.
                        new_cdcode = text_check + new_count.ToString();
                    }
                    else
                    {
                        // Reached when the prefix is empty or whitespace. For example, '10000'
                        // starts with a non-zero digit, so the whole code is the tail and becomes
                        // '10001'.
                        new_cdcode = new_count.ToString();
                    }

                    // CD_CODE comes last because its value is known only after the max query has
                    // run inside the transaction.
                    xInsertField.Append(XDot + "CD_CODE");
                    xInsertValue.Append(XDot + "@CD_CODE");
                    xInsertParams.Add(new FbParameter("@CD_CODE", new_cdcode.Trim()));
                    #endregion

                    // The statement reads insert into T ( CD_SEQ, CD_CDD_FK, ..., CD_CODE) values
                    // ( NEXT VALUE FOR SEQ_ORG_DEPART, @CD_CDD_FK, ..., @CD_CODE) returning
                    // CD_SEQ. Literal defaults sit in the value list with no parameter.
                    fbCommandReturn.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}", XSql, xInsertField.ToString(), XValues, xInsertValue.ToString(), XReturnClause);
                    foreach (FbParameter xParam in xInsertParams)
                    {
                        fbCommandReturn.Parameters.Add(xParam);
                    }
                    // RETURNING makes the insert yield the new CD_SEQ, which ExecuteScalar reads
                    // from the first column.
                    object scalarValue = fbCommandReturn.ExecuteScalar();

                    if (scalarValue != null)
                    {
                        // Unboxing with (int) works only when the driver returns an Int32. Any
                        // other type throws and rolls back, and a null result leaves -1.
                        NewAddCD_SEQ = (int)scalarValue;
                    }

                    fbTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback undoes the insert, but Firebird generators are outside transaction
                    // control, so the sequence value already drawn is not given back.
                    fbTransaction.Rollback();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the same message, wrapping the exception once more.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                if (fbCommandReturn != null)
                {
                    fbCommandReturn.Dispose();
                    fbCommandReturn = null;
                }
                if (fbConnection != null)
                {
                    if (fbConnection.State != ConnectionState.Closed)
                    {
                        fbConnection.Close();
                    }
                    fbConnection.Dispose();
                    fbConnection = null;
                }
            }
            // -1 comes back only when the insert returned null; failures throw instead.
            return NewAddCD_SEQ;
        }

        /// <summary>
        /// Shortest form: updates code, FK, text, value, sort and the used flag. Every other
        /// argument is passed as null and left unchanged.
        /// </summary>
        protected internal int mCodeYear_Update(string argTable, DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed)
        {
            return mCodeYear_Update(argTable, argDt, argCodeSEQ, argCode, arg_FK, argText, argValue, argSort, argUsed, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Passes its four extra arguments to the full overload, with the flags, year and type as
        /// null.
        /// </summary>
        protected internal int mCodeYear_Update(string argTable, DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, ImportType? argAccountType, string argTextOld, string argDept1, string argDept2)
        {
            return mCodeYear_Update(argTable, argDt, argCodeSEQ, argCode, arg_FK, argText, argValue, argSort, argUsed, argAccountType, argTextOld, argDept1, argDept2, null, null, null, null, null, null);
        }

        /// <summary>
        /// Updates the row whose CD_SEQ is argCodeSEQ and writes only the arguments that carry a
        /// value, copying each one into argDt. Returns the affected row count, which is at least 1,
        /// because 0 throws.
        /// </summary>
        protected internal int mCodeYear_Update(string argTable, DataRow argDt, int argCodeSEQ, string argCode, int? arg_FK, string argText, string argValue, int? argSort, bool? argUsed, ImportType? argAccountType, string argTextOld, string argDept1, string argDept2, bool? argIsCan_Delete, bool? argIsCan_Mody, bool? argIsDonate, bool? argIsSystem, int? argYear, string argType)
        {
            if (string.IsNullOrWhiteSpace(argTable)) { throw new Exception("E:400 사용할 테이블명이 없습니다."); };
            string Tablename = argTable.Trim();

            // A null argDt is rejected before any SQL is built.
            if (argDt == null || string.IsNullOrEmpty(argCodeSEQ.ToString()))
            {
                throw new Exception("수정데이터가 잘못되었습니다.");
            }

            // BeginEdit lets the catch block undo every column change made below with CancelEdit
            // if the database update fails.
            argDt.BeginEdit();

            string XSql = " update " + Tablename + " set  ";
            StringBuilder xUpdateField = new StringBuilder();
            StringBuilder xUpdateValue = new StringBuilder();
            List<FbParameter> xUpdateParams = new List<FbParameter>();

            string XDot = " ";

            // The key goes into the WHERE clause as a literal int; this builder only ever holds
            // that clause.
            xUpdateValue.Append(string.Format(" where (CD_SEQ = {0}) ", argCodeSEQ.ToString()));

            #region 코드코드
            // Null, empty or whitespace strings mean leave unchanged, so code, text, value and
            // type cannot be blanked here. Code, text and value are stored trimmed; CD_TYPE is
            // written as given.
            if (!string.IsNullOrWhiteSpace(argCode))
            {
                argCode = argCode.Trim();
                xUpdateField.Append(string.Format("{0}CD_CODE = @CD_CODE", XDot));
                xUpdateParams.Add(new FbParameter("@CD_CODE", argCode));
                XDot = ", ";
                argDt["CD_CODE"] = argCode;
            }
            #endregion

            #region 코드 FK
            if (arg_FK.HasValue)
            {
                // Integers, flags and the year go in as literals, strings as parameters. XDot
                // turns into ', ' after the first field written.
                xUpdateField.Append(string.Format("{0}CD_CDD_FK = {1}", XDot, arg_FK.ToString()));
                XDot = ", ";
                argDt["CD_CDD_FK"] = arg_FK;
            }
            #endregion

            #region 코드 내용
            if (!string.IsNullOrWhiteSpace(argText))
            {
                string xoldText = argDt["CD_TEXT"].ToString();

                argText = argText.Trim();
                xUpdateField.Append(string.Format("{0}CD_TEXT = @CD_TEXT", XDot));
                xUpdateParams.Add(new FbParameter("@CD_TEXT", argText));
                XDot = ", ";
                argDt["CD_TEXT"] = argText;
            }
            #endregion

            #region 코드 값
            if (!string.IsNullOrWhiteSpace(argValue))
            {
                argValue = argValue.Trim();
                xUpdateField.Append(string.Format("{0}CD_VALUE = @CD_VALUE", XDot));
                xUpdateParams.Add(new FbParameter("@CD_VALUE", argValue));
                XDot = ", ";
                argDt["CD_VALUE"] = argValue;
            }
            #endregion

            #region 코드 SORT
            if (argSort.HasValue)
            {
                xUpdateField.Append(string.Format("{0}CD_SORT_NO = {1}", XDot, argSort.ToString()));
                XDot = ", ";
                argDt["CD_SORT_NO"] = argSort;
            }
            #endregion

            #region 코드 사용여부
            if (argUsed.HasValue)
            {
                xUpdateField.Append(string.Format("{0}CD_USED = {1}", XDot, CommUtility.fConvertStrBoolToQuery(argUsed)));
                XDot = ", ";
                argDt["CD_USED"] = argUsed;
            }
            #endregion

            #region CD_CAN_DELETE
            // Each flag writes 1 or 0 and stores the matching bool in argDt; a null flag leaves
            // its column out.
            if (argIsCan_Delete.HasValue)
            {
                if ((bool)argIsCan_Delete == true)
                {
                    xUpdateField.Append(string.Format("{0}CD_CAN_DELETE = 1", XDot));
                    argDt["CD_CAN_DELETE"] = true;
                }
                else
                {
                    xUpdateField.Append(string.Format("{0}CD_CAN_DELETE = 0", XDot));
                    argDt["CD_CAN_DELETE"] = false;
                }
                XDot = ", ";
            }
            #endregion

            #region CD_CAN_MODY
            if (argIsCan_Mody.HasValue)
            {
                if ((bool)argIsCan_Mody == true)
                {
                    xUpdateField.Append(string.Format("{0}CD_CAN_MODY = 1", XDot));
                    argDt["CD_CAN_MODY"] = true;
                }
                else
                {
                    xUpdateField.Append(string.Format("{0}CD_CAN_MODY = 0", XDot));
                    argDt["CD_CAN_MODY"] = false;
                }
                XDot = ", ";
            }
            #endregion

            #region CD_SYSTEM
            if (argIsSystem.HasValue)
            {
                if ((bool)argIsSystem == true)
                {
                    xUpdateField.Append(string.Format("{0}CD_SYSTEM = 1", XDot));
                    argDt["CD_SYSTEM"] = true;
                }
                else
                {
                    xUpdateField.Append(string.Format("{0}CD_SYSTEM = 0", XDot));
                    argDt["CD_SYSTEM"] = false;
                }
                XDot = ", ";
            }
            #endregion

            #region CD_DONATE
            if (argIsDonate.HasValue)
            {
                if ((bool)argIsDonate == true)
                {
                    xUpdateField.Append(string.Format("{0}CD_DONATE = 1", XDot));
                    argDt["CD_DONATE"] = true;
                }
                else
                {
                    xUpdateField.Append(string.Format("{0}CD_DONATE = 0", XDot));
                    argDt["CD_DONATE"] = false;
                }
                XDot = ", ";
            }
            #endregion

            #region CD_USING_YEAR
            if (argYear.HasValue)
            {
                xUpdateField.Append(string.Format("{0}CD_USING_YEAR = {1}", XDot, argYear.ToString()));
                XDot = ", ";
                argDt["CD_USING_YEAR"] = argYear;
            }
            #endregion

            #region CD_TYPE
            if (!string.IsNullOrWhiteSpace(argType))
            {
                xUpdateField.Append(string.Format("{0}CD_TYPE = @CD_TYPE", XDot));
                xUpdateParams.Add(new FbParameter("@CD_TYPE", argType));
                XDot = ", ";
                argDt["CD_TYPE"] = argType;
            }
            #endregion

            // CD_MODY_TIMESTAMP is always set, so the SET list is never empty. With no other
            // arguments the statement is just the timestamp assignment plus where (CD_SEQ = n).
            System.DateTime db_now = System.DateTime.Now;

            argDt["CD_MODY_TIMESTAMP"] = db_now;
            // The database gets the local time as a quoted text literal to the second, while argDt
            // gets the full DateTime.
            xUpdateField.Append(string.Format("{0}CD_MODY_TIMESTAMP = '{1}'", XDot, db_now.ToString("yyyy-MM-dd HH:mm:ss")));

            int changedTextCount = -1;

            FbConnection fbConnection = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand fbCommand = fbConnection.CreateCommand();
            fbCommand.CommandType = CommandType.Text;
            fbCommand.CommandText = string.Format("{0} {1} {2} ", XSql, xUpdateField.ToString(), xUpdateValue.ToString());
            foreach (FbParameter xParam in xUpdateParams)
            {
                fbCommand.Parameters.Add(xParam);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fbConnection, dbConDataHelper.databaseServerType);

                FbTransaction fbTransaction = fbConnection.BeginTransaction();

                fbCommand.Transaction = fbTransaction;

                try
                {
                    if (!fRelationExists(fbConnection, fbTransaction, Tablename))
                    {
                        throw new Exception("E:400 사용할 테이블명이 없습니다.");
                    }

                    // ExecuteNonQuery returns how many rows matched CD_SEQ, so 0 means no such
                    // row.
                    changedTextCount = fbCommand.ExecuteNonQuery();

                    if (changedTextCount == 0)
                    {
                        throw new Exception("수정되지 않았습니다.\n 잠시후에 다시 시도하여 주세요");
                    }

                    fbTransaction.Commit();

                    // AcceptChanges after the commit ends the edit and marks argDt unchanged, so
                    // the values written above become its original values.
                    argDt.AcceptChanges();
                }
                catch (Exception ex)
                {
                    fbTransaction.Rollback();
                    // CancelEdit returns argDt to the values it held at BeginEdit.
                    argDt.CancelEdit();

                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the no-row case, reaches the caller prefixed with the
                // fixed database-settings message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (fbCommand != null)
                {
                    fbCommand.Dispose();
                    fbCommand = null;
                }
                if (fbConnection != null)
                {
                    if (fbConnection.State != ConnectionState.Closed)
                    {
                        fbConnection.Close();
                    }
                    fbConnection.Dispose();
                    fbConnection = null;
                }
            }

            // Only a count of at least 1 reaches this return; every other outcome throws.
            return changedTextCount;
        }
    }
}
