/*
 * Reads and writes rows of the ORGANIZATION_MASTER table through Firebird commands, as part of the
 * DbCmdHelper partial class. The select method builds a SELECT from optional key, year and group
 * filters and binds the filter values as parameters. It copies each result row either into a new
 * row of the dataset's ORGANIZATION_MASTER table or onto one caller-supplied row. The insert
 * method turns one DataRow into an INSERT whose key comes from a database sequence and returns
 * that key through RETURNING. Both methods take a connection from dbConDataHelper and call
 * CommUtility.fClose_mSystem_DbConnect before beginning a transaction. Each commits or rolls back,
 * then disposes the command and closes and disposes the connection in a finally block.
 */
using ChurchManager.Library;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// 조직맵을 조회
        /// </summary>

        protected internal void fOrganizationMapSelect(DsUCMS christData, DataRow christRow, int? christCode, ArrayList argOrgYear, bool argGetAllColumn, ArrayList argOrgType)
            {
            // The SQL text and its parameter list are built side by side, so each placeholder
            // appended to cmdText has a matching FbParameter in condParams before the command
            // runs.
            StringBuilder cmdText = new StringBuilder();
            List<FbParameter> condParams = new List<FbParameter>();

            // These base columns are always selected, and the reader loop below copies them by
            // name, so a column removed here must also be removed from both copy branches.
            cmdText.Append(
                            " SELECT OM.OM_SEQ, OM.OM_CODE, OM.OM_YEAR, OM.OM_PARENT_NO, OM.OM_TREE_DEPTH, OM.OM_SORT_NO, OM.OM_DEPART_NAME, OM.OM_LINK_NAME, " +
                            " OM.OM_IS_USED_DEPART, OM.OM_IS_DELETED_DEPART, OM.OM_DEPART_NUMBERING, OM.OM_REG_DATETIME, OM.OM_MODY_DATETIME, OM.OM_DELETED_DATETIME, OM.OM_GROUP_CD_FK, OM.OM_DUTY_CD_FK "
                        );
            // The budget and budget-comment columns are added only when argGetAllColumn is true,
            // and the copy code reads them under the same flag, so the two places must change
            // together.
            if (argGetAllColumn)
            {
                cmdText.Append(" ,OM.OM_ALLOCATED_BUDGET, OM.OM_ALLOCATED_BUDGET_01, OM.OM_ALLOCATED_BUDGET_02, OM.OM_ALLOCATED_BUDGET_03, OM.OM_ALLOCATED_BUDGET_04, OM.OM_ALLOCATED_BUDGET_05, OM.OM_ALLOCATED_BUDGET_06, OM.OM_ALLOCATED_BUDGET_07, OM.OM_ALLOCATED_BUDGET_08, OM.OM_ALLOCATED_BUDGET_09, OM.OM_ALLOCATED_BUDGET_10, OM.OM_ALLOCATED_BUDGET_11, OM.OM_ALLOCATED_BUDGET_12, OM.OM_ALLOCATED_BUDGET_13, " +
                               " OM.OM_ALLOCATED_BUDGET_COMMENT, OM.OM_ALLOCATED_BUDGET_COMMENT_01, OM.OM_ALLOCATED_BUDGET_COMMENT_02, OM.OM_ALLOCATED_BUDGET_COMMENT_03, OM.OM_ALLOCATED_BUDGET_COMMENT_04, OM.OM_ALLOCATED_BUDGET_COMMENT_05, OM.OM_ALLOCATED_BUDGET_COMMENT_06, OM.OM_ALLOCATED_BUDGET_COMMENT_07, OM.OM_ALLOCATED_BUDGET_COMMENT_08, OM.OM_ALLOCATED_BUDGET_COMMENT_09, OM.OM_ALLOCATED_BUDGET_COMMENT_10, OM.OM_ALLOCATED_BUDGET_COMMENT_11, OM.OM_ALLOCATED_BUDGET_COMMENT_12, OM.OM_ALLOCATED_BUDGET_COMMENT_13");
            }
            // The four audit columns come after the optional budget block, so they are selected
            // whatever the value of argGetAllColumn.
            cmdText.Append(" ,OM.OM_REG_CM_SEQ, OM.OM_REG_ADM_SEQ, OM.OM_MOD_CM_SEQ, OM.OM_MOD_ADM_SEQ ");
            cmdText.Append(" FROM ORGANIZATION_MASTER OM ");
            // The key filter, when given, is the first condition and therefore opens the WHERE
            // clause; the year and group blocks below then start with AND.
            if (christCode != null)
            {
                // The key is placed into the text from its ToString, not bound as a parameter as
                // the year and group values are.
                cmdText.Append(" WHERE OM.OM_SEQ = " + christCode.ToString());
            }

            // Records whether a year group was emitted, so the group-code block knows whether a
            // WHERE has already been written.
            bool hasYearCond = false;
            // A null or empty year list adds no condition, so rows of every year are returned.
            if (argOrgYear != null && argOrgYear.Count > 0)
            {
                // yearWhereCondMidText is empty for the first kept value and " OR " afterwards,
                // which joins the year tests into one OR chain without a leading OR.
                string yearWhereCondText = "";
                string yearWhereCondMidText = "";
                for (int i = 0; i < argOrgYear.Count; i++)
                {
                    // Elements are tested through ToString, so each one must be non-null; blank
                    // ones are skipped without a placeholder or a parameter.
                    if (!string.IsNullOrWhiteSpace(argOrgYear[i].ToString()))
                    {
                        // The placeholder suffix is the list position, not a running count, so
                        // skipped blanks leave gaps; for {2023, "", 2024} the text becomes OM_YEAR
                        // = @OrgYear0 OR OM_YEAR = @OrgYear2.
                        yearWhereCondText += string.Format(" {0} OM.OM_YEAR = @OrgYear{1} ", yearWhereCondMidText, i);
                        condParams.Add(new FbParameter("@OrgYear" + i, argOrgYear[i]));
                        yearWhereCondMidText = " OR ";
                    }
                }
                // If every element was blank the text stays empty and no parentheses are written,
                // which avoids an empty "WHERE ( )".
                if (!string.IsNullOrWhiteSpace(yearWhereCondText))
                {
                    // Without a key filter this year group is the first condition and needs WHERE;
                    // with a key filter it is joined by AND.
                    if (christCode is null)
                    {
                        cmdText.Append(" WHERE (");
                    }
                    else
                    {
                        cmdText.Append(" AND  (");
                    }

                    // The parentheses keep the OR chain together, so the result is key AND (year
                    // OR year) instead of being split by operator precedence.
                    cmdText.Append(yearWhereCondText + " ) ");
                    hasYearCond = true;
                }
            }
            // Group codes follow the same pattern as years: values are ORed inside one
            // parenthesized group, and that group is ANDed with any earlier condition.
            if (argOrgType != null && argOrgType.Count > 0)
            {
                string orgTypeCondText = "";
                string orgTypeCondMidText = "";
                for (int i = 0; i < argOrgType.Count; i++)
                {
                    // As with the years, each element must be non-null for ToString, and blank
                    // entries add neither text nor a parameter.
                    if (!string.IsNullOrWhiteSpace(argOrgType[i].ToString()))
                    {
                        // Parameter names use the OrgType prefix, so they cannot collide with the
                        // OrgYear names even when the indices are the same.
                        orgTypeCondText += string.Format(" {0} OM.OM_GROUP_CD_FK = @OrgType{1} ", orgTypeCondMidText, i);
                        condParams.Add(new FbParameter("@OrgType" + i, argOrgType[i]));
                        orgTypeCondMidText = " OR ";
                    }
                }
                if (!string.IsNullOrWhiteSpace(orgTypeCondText))
                {
                    // WHERE is used only when neither the key nor a year group has been written;
                    // for example, with no key and years {2024} the text becomes WHERE ( year )
                    // AND ( group ).
                    if (christCode is null && !hasYearCond)
                    {
                        cmdText.Append(" WHERE (");
                    }
                    else
                    {
                        cmdText.Append(" AND  (");
                    }

                    cmdText.Append(orgTypeCondText + " ) ");
                }
            }

            // The sort order is year, group code, sort number, then key, which decides the order
            // of added rows and, in the single-row branch, which row is written last.
            cmdText.Append(" ORDER BY OM.OM_YEAR ASC, OM.OM_GROUP_CD_FK ASC, OM.OM_SORT_NO ASC, OM.OM_SEQ ASC");
            // The connection comes from the shared helper; the cast with as assumes the helper
            // returns an FbConnection.
            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = cmdText.ToString();
            // Parameters are attached in the order they were created, which matches the order of
            // their placeholders in the text.
            foreach (FbParameter condParam in condParams)
            {
                dbCmd.Parameters.Add(condParam);
            }
            try
            {
                // This call runs before BeginTransaction on the same connection and with the
                // configured server type.
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                // The read runs inside its own transaction, which is committed once every row has
                // been read.
                FbTransaction dbTransac = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTransac;
                try
                {
                    // Every column is read by name, so each name copied below must appear in the
                    // SELECT built above, or the reader lookup fails.
                    FbDataReader dbReader = dbCmd.ExecuteReader();
                    while (dbReader.Read())
                    {
                        // When christData is given, each result row becomes a new row of its
                        // ORGANIZATION_MASTER table, and christRow is then ignored.
                        if (christData != null)
                        {
                            // NewRow builds the row from that table's schema, so the table must
                            // define every column assigned below.
                            DataRow row = christData.Tables["ORGANIZATION_MASTER"].NewRow();
                            row["OM_SEQ"] = dbReader["OM_SEQ"];
                            row["OM_CODE"] = dbReader["OM_CODE"];
                            row["OM_YEAR"] = dbReader["OM_YEAR"];
                            row["OM_PARENT_NO"] = dbReader["OM_PARENT_NO"];
                            row["OM_TREE_DEPTH"] = dbReader["OM_TREE_DEPTH"];
                            row["OM_SORT_NO"] = dbReader["OM_SORT_NO"];
                            row["OM_DEPART_NAME"] = dbReader["OM_DEPART_NAME"];
                            row["OM_LINK_NAME"] = dbReader["OM_LINK_NAME"];
                            row["OM_IS_USED_DEPART"] = dbReader["OM_IS_USED_DEPART"];
                            row["OM_IS_DELETED_DEPART"] = dbReader["OM_IS_DELETED_DEPART"];
                            row["OM_REG_DATETIME"] = dbReader["OM_REG_DATETIME"];
                            row["OM_MODY_DATETIME"] = dbReader["OM_MODY_DATETIME"];
                            row["OM_DELETED_DATETIME"] = dbReader["OM_DELETED_DATETIME"];
                            row["OM_GROUP_CD_FK"] = dbReader["OM_GROUP_CD_FK"];
                            row["OM_DUTY_CD_FK"] = dbReader["OM_DUTY_CD_FK"];
                            if (argGetAllColumn)
                            {
                                row["OM_ALLOCATED_BUDGET"] = dbReader["OM_ALLOCATED_BUDGET"];
                                row["OM_ALLOCATED_BUDGET_01"] = dbReader["OM_ALLOCATED_BUDGET_01"];
                                row["OM_ALLOCATED_BUDGET_02"] = dbReader["OM_ALLOCATED_BUDGET_02"];
                                row["OM_ALLOCATED_BUDGET_03"] = dbReader["OM_ALLOCATED_BUDGET_03"];
                                row["OM_ALLOCATED_BUDGET_04"] = dbReader["OM_ALLOCATED_BUDGET_04"];
                                row["OM_ALLOCATED_BUDGET_05"] = dbReader["OM_ALLOCATED_BUDGET_05"];
                                row["OM_ALLOCATED_BUDGET_06"] = dbReader["OM_ALLOCATED_BUDGET_06"];
                                row["OM_ALLOCATED_BUDGET_07"] = dbReader["OM_ALLOCATED_BUDGET_07"];
                                row["OM_ALLOCATED_BUDGET_08"] = dbReader["OM_ALLOCATED_BUDGET_08"];
                                row["OM_ALLOCATED_BUDGET_09"] = dbReader["OM_ALLOCATED_BUDGET_09"];
                                row["OM_ALLOCATED_BUDGET_10"] = dbReader["OM_ALLOCATED_BUDGET_10"];
                                row["OM_ALLOCATED_BUDGET_11"] = dbReader["OM_ALLOCATED_BUDGET_11"];
                                row["OM_ALLOCATED_BUDGET_12"] = dbReader["OM_ALLOCATED_BUDGET_12"];
                                row["OM_ALLOCATED_BUDGET_13"] = dbReader["OM_ALLOCATED_BUDGET_13"];

                                row["OM_ALLOCATED_BUDGET_COMMENT"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_01"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_01"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_02"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_02"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_03"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_03"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_04"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_04"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_05"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_05"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_06"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_06"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_07"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_07"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_08"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_08"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_09"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_09"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_10"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_10"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_11"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_11"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_12"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_12"];
                                row["OM_ALLOCATED_BUDGET_COMMENT_13"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_13"];
                            }
                            row["OM_REG_CM_SEQ"] = dbReader["OM_REG_CM_SEQ"];
                            row["OM_REG_ADM_SEQ"] = dbReader["OM_REG_ADM_SEQ"];
                            row["OM_MOD_CM_SEQ"] = dbReader["OM_MOD_CM_SEQ"];
                            row["OM_MOD_ADM_SEQ"] = dbReader["OM_MOD_ADM_SEQ"];

                            // The row is added only after all of its fields are set, so the table
                            // never holds a half-filled row.
                            christData.Tables["ORGANIZATION_MASTER"].Rows.Add(row);
                        }
                        else if (christRow != null)
                        {
                            // In the single-row branch every result overwrites the same row, so
                            // with several matches the last one in the ORDER BY order is left;
                            // with no match the row is not changed.
                            christRow["OM_SEQ"] = dbReader["OM_SEQ"];
                            christRow["OM_CODE"] = dbReader["OM_CODE"];
                            christRow["OM_YEAR"] = dbReader["OM_YEAR"];
                            christRow["OM_PARENT_NO"] = dbReader["OM_PARENT_NO"];
                            christRow["OM_TREE_DEPTH"] = dbReader["OM_TREE_DEPTH"];
                            christRow["OM_SORT_NO"] = dbReader["OM_SORT_NO"];
                            christRow["OM_DEPART_NAME"] = dbReader["OM_DEPART_NAME"];
                            christRow["OM_LINK_NAME"] = dbReader["OM_LINK_NAME"];
                            christRow["OM_IS_USED_DEPART"] = dbReader["OM_IS_USED_DEPART"];
                            christRow["OM_IS_DELETED_DEPART"] = dbReader["OM_IS_DELETED_DEPART"];
                            christRow["OM_REG_DATETIME"] = dbReader["OM_REG_DATETIME"];
                            christRow["OM_MODY_DATETIME"] = dbReader["OM_MODY_DATETIME"];
                            christRow["OM_DELETED_DATETIME"] = dbReader["OM_DELETED_DATETIME"];
                            christRow["OM_GROUP_CD_FK"] = dbReader["OM_GROUP_CD_FK"];
                            christRow["OM_DUTY_CD_FK"] = dbReader["OM_DUTY_CD_FK"];
                            if (argGetAllColumn)
                            {
                                christRow["OM_ALLOCATED_BUDGET"] = dbReader["OM_ALLOCATED_BUDGET"];
                                christRow["OM_ALLOCATED_BUDGET_01"] = dbReader["OM_ALLOCATED_BUDGET_01"];
                                christRow["OM_ALLOCATED_BUDGET_02"] = dbReader["OM_ALLOCATED_BUDGET_02"];
                                christRow["OM_ALLOCATED_BUDGET_03"] = dbReader["OM_ALLOCATED_BUDGET_03"];
                                christRow["OM_ALLOCATED_BUDGET_04"] = dbReader["OM_ALLOCATED_BUDGET_04"];
                                christRow["OM_ALLOCATED_BUDGET_05"] = dbReader["OM_ALLOCATED_BUDGET_05"];
                                christRow["OM_ALLOCATED_BUDGET_06"] = dbReader["OM_ALLOCATED_BUDGET_06"];
                                christRow["OM_ALLOCATED_BUDGET_07"] = dbReader["OM_ALLOCATED_BUDGET_07"];
                                christRow["OM_ALLOCATED_BUDGET_08"] = dbReader["OM_ALLOCATED_BUDGET_08"];
                                christRow["OM_ALLOCATED_BUDGET_09"] = dbReader["OM_ALLOCATED_BUDGET_09"];
                                christRow["OM_ALLOCATED_BUDGET_10"] = dbReader["OM_ALLOCATED_BUDGET_10"];
                                christRow["OM_ALLOCATED_BUDGET_11"] = dbReader["OM_ALLOCATED_BUDGET_11"];
                                christRow["OM_ALLOCATED_BUDGET_12"] = dbReader["OM_ALLOCATED_BUDGET_12"];
                                christRow["OM_ALLOCATED_BUDGET_13"] = dbReader["OM_ALLOCATED_BUDGET_13"];

                                christRow["OM_ALLOCATED_BUDGET_COMMENT"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_01"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_01"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_02"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_02"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_03"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_03"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_04"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_04"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_05"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_05"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_06"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_06"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_07"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_07"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_08"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_08"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_09"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_09"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_10"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_10"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_11"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_11"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_12"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_12"];
                                christRow["OM_ALLOCATED_BUDGET_COMMENT_13"] = dbReader["OM_ALLOCATED_BUDGET_COMMENT_13"];
                            }
                            christRow["OM_REG_CM_SEQ"] = dbReader["OM_REG_CM_SEQ"];
                            christRow["OM_REG_ADM_SEQ"] = dbReader["OM_REG_ADM_SEQ"];
                            christRow["OM_MOD_CM_SEQ"] = dbReader["OM_MOD_CM_SEQ"];
                            christRow["OM_MOD_ADM_SEQ"] = dbReader["OM_MOD_ADM_SEQ"];
                        }
                    }

                    // The commit comes after the loop, so all rows have already been copied by the
                    // time the transaction ends.
                    dbTransac.Commit();
                    // The reader is closed and disposed only on the path where reading succeeded;
                    // the finally block below handles only the command and connection.
                    if (!dbReader.IsClosed)
                    {
                        dbReader.Close();
                        dbReader.Dispose();
                        dbReader = null;
                    }
                }
                catch (Exception e)
                {
                    // Any failure while reading rolls back the transaction and is thrown again
                    // with the same message and the original as inner exception.
                    dbTransac.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
            catch (Exception e)
            {
                // This outer handler also catches the exception thrown again by the inner handler,
                // so every failure reaches the caller with the database-settings prefix added to
                // its message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // The finally block runs on success and on failure, so the command is always
                // disposed and the connection is closed if still open and then disposed.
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
        }

        /// <summary>
        /// 조직맵을 등록
        /// </summary>

        protected internal int fOrganizationMapAdd(DataRow addRow)
        {
            // A null row is rejected before any SQL is built or a connection is opened.
            if (addRow is null)
            {
                throw new Exception("등록할 데이터가 없습니다.");
            }
            // Stays -1 unless the database returns a key, so -1 tells the caller that no OM_SEQ
            // came back.
            int resultVal = -1;
            string insertHeadCmd = " INSERT INTO ORGANIZATION_MASTER ";
            string insertValueCmd = " VALUES ";
            string insertEndCmd = " RETURNING OM_SEQ ";
            // The separator starts as a space for the first column and becomes ", " right after
            // it, so every later column and value is preceded by a comma.
            string insertComma = " ";

            StringBuilder insertText = new StringBuilder();
            StringBuilder insertValuesText = new StringBuilder();
            List<FbParameter> insertParams = new List<FbParameter>();

            // The key is never taken from addRow; it is always drawn from SEQ_ORG_MASTER inside
            // the statement.
            insertText.Append(" OM_SEQ");
            insertValuesText.Append(" NEXT VALUE FOR SEQ_ORG_MASTER");
            insertComma = ", ";

            // Each column is written to the column list whether or not a value exists, and its
            // value slot gets either a placeholder or a literal, so the two lists keep the same
            // length and order.
            insertText.Append(insertComma + "OM_CODE");
            // A value counts as empty when it is DBNull, null, or has an empty string form; empty
            // values become a literal in the SQL and get no parameter.
            if (addRow["OM_CODE"] == DBNull.Value || addRow["OM_CODE"] == null || string.IsNullOrEmpty(addRow["OM_CODE"].ToString()))
            {
                insertValuesText.Append(string.Format("{0} null", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_CODE", insertComma));
                // The code is trimmed after the empty test, so a value of only spaces passes the
                // test and is stored as an empty string, not as null.
                insertParams.Add(new FbParameter("@OM_CODE", addRow["OM_CODE"].ToString().Trim()));
            }

            insertText.Append(insertComma + "OM_YEAR");
            if (addRow["OM_YEAR"] == DBNull.Value || addRow["OM_YEAR"] == null || string.IsNullOrEmpty(addRow["OM_YEAR"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}null", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_YEAR", insertComma));
                insertParams.Add(new FbParameter("@OM_YEAR", addRow["OM_YEAR"]));
            }

            // An empty parent number is stored as SQL null.
            insertText.Append(insertComma + "OM_PARENT_NO");
            if (addRow["OM_PARENT_NO"] == DBNull.Value || addRow["OM_PARENT_NO"] == null || string.IsNullOrEmpty(addRow["OM_PARENT_NO"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}null", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_PARENT_NO", insertComma));
                insertParams.Add(new FbParameter("@OM_PARENT_NO", addRow["OM_PARENT_NO"]));
            }

            // An empty tree depth is written as the literal 1, not as null.
            insertText.Append(insertComma + "OM_TREE_DEPTH");
            if (addRow["OM_TREE_DEPTH"] == DBNull.Value || addRow["OM_TREE_DEPTH"] == null || string.IsNullOrEmpty(addRow["OM_TREE_DEPTH"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}1", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_TREE_DEPTH", insertComma));
                insertParams.Add(new FbParameter("@OM_TREE_DEPTH", addRow["OM_TREE_DEPTH"]));
            }

            // An empty sort number is also written as the literal 1.
            insertText.Append(insertComma + "OM_SORT_NO");
            if (addRow["OM_SORT_NO"] == DBNull.Value || addRow["OM_SORT_NO"] == null || string.IsNullOrEmpty(addRow["OM_SORT_NO"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}1", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_SORT_NO", insertComma));
                insertParams.Add(new FbParameter("@OM_SORT_NO", addRow["OM_SORT_NO"]));
            }

            // An empty department name is stored as an empty string literal, not as null.
            insertText.Append(insertComma + "OM_DEPART_NAME");
            if (addRow["OM_DEPART_NAME"] == DBNull.Value || addRow["OM_DEPART_NAME"] == null || string.IsNullOrEmpty(addRow["OM_DEPART_NAME"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}''", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_DEPART_NAME", insertComma));
                insertParams.Add(new FbParameter("@OM_DEPART_NAME", addRow["OM_DEPART_NAME"].ToString().Trim()));
            }

            // An empty link name is treated the same way and stored as an empty string.
            insertText.Append(insertComma + "OM_LINK_NAME");
            if (addRow["OM_LINK_NAME"] == DBNull.Value || addRow["OM_LINK_NAME"] == null || string.IsNullOrEmpty(addRow["OM_LINK_NAME"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}''", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_LINK_NAME", insertComma));
                insertParams.Add(new FbParameter("@OM_LINK_NAME", addRow["OM_LINK_NAME"].ToString().Trim()));
            }

            // The two flag columns default to 1 and 0 when empty; otherwise the value is cast to
            // bool and turned into SQL text by CommUtility.fConvertStrBoolToQuery, without a
            // parameter.
            insertText.Append(insertComma + "OM_IS_USED_DEPART");
            if (addRow["OM_IS_USED_DEPART"] == DBNull.Value || addRow["OM_IS_USED_DEPART"] == null || string.IsNullOrEmpty(addRow["OM_IS_USED_DEPART"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}1", insertComma));
            }
            else
            {
                // The direct cast requires the row to hold a real bool in this column; any other
                // stored type fails here, before the database is reached.
                insertValuesText.Append(string.Format("{0}{1}", insertComma, CommUtility.fConvertStrBoolToQuery((bool)addRow["OM_IS_USED_DEPART"])));
            }

            insertText.Append(insertComma + "OM_IS_DELETED_DEPART");
            if (addRow["OM_IS_DELETED_DEPART"] == DBNull.Value || addRow["OM_IS_DELETED_DEPART"] == null || string.IsNullOrEmpty(addRow["OM_IS_DELETED_DEPART"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}0", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}{1}", insertComma, CommUtility.fConvertStrBoolToQuery((bool)addRow["OM_IS_DELETED_DEPART"])));
            }

            // Empty group and duty codes are stored as SQL null.
            insertText.Append(insertComma + "OM_GROUP_CD_FK");
            if (addRow["OM_GROUP_CD_FK"] == DBNull.Value || addRow["OM_GROUP_CD_FK"] == null || string.IsNullOrEmpty(addRow["OM_GROUP_CD_FK"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}null", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_GROUP_CD_FK", insertComma));
                insertParams.Add(new FbParameter("@OM_GROUP_CD_FK", addRow["OM_GROUP_CD_FK"]));
            }

            insertText.Append(insertComma + "OM_DUTY_CD_FK");
            if (addRow["OM_DUTY_CD_FK"] == DBNull.Value || addRow["OM_DUTY_CD_FK"] == null || string.IsNullOrEmpty(addRow["OM_DUTY_CD_FK"].ToString()))
            {
                insertValuesText.Append(string.Format("{0}null", insertComma));
            }
            else
            {
                insertValuesText.Append(string.Format("{0}@OM_DUTY_CD_FK", insertComma));
                insertParams.Add(new FbParameter("@OM_DUTY_CD_FK", addRow["OM_DUTY_CD_FK"]));
            }

            // Columns not listed above, such as the budget, date and audit columns, are left out
            // of the INSERT, so the table decides their values.
            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            // The five parts form INSERT INTO ORGANIZATION_MASTER ( OM_SEQ, OM_CODE, ... ) VALUES
            // ( NEXT VALUE FOR SEQ_ORG_MASTER, @OM_CODE, ... ) RETURNING OM_SEQ.
            dbCmd.CommandText = string.Format("{0} ({1}) {2} ({3}) {4}",
                insertHeadCmd, insertText.ToString(),
                insertValueCmd, insertValuesText.ToString(),
                insertEndCmd
                );
            foreach (FbParameter insertParam in insertParams)
            {
                dbCmd.Parameters.Add(insertParam);
            }
            try
            {
                // As in the select method, this call runs before the transaction begins on the
                // connection.
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction dbTransac = dbCon.BeginTransaction();
                dbCmd.Transaction = dbTransac;
                try
                {
                    // Because of RETURNING OM_SEQ, the scalar result is the new key, not a count
                    // of affected rows.
                    object affectInt = dbCmd.ExecuteScalar();
                    if (affectInt != null)
                    {
                        // This is an unboxing cast, so the returned value must be a boxed int; a
                        // null result leaves resultVal at -1.
                        resultVal = (int)affectInt;
                    }

                    // The insert is committed only after the key has been read, so a failure in
                    // the cast rolls the insert back.
                    dbTransac.Commit();
                }
                catch (Exception e)
                {
                    // A failed insert or cast rolls back the transaction, and the error is passed
                    // on with the original as inner exception.
                    dbTransac.Rollback();
                    throw new Exception(e.Message, e);
                }
            }
            catch (Exception e)
            {
                // Failures from either level are wrapped once more with the database-settings
                // prefix before reaching the caller.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + e.Message, e);
            }
            finally
            {
                // The finally block disposes the command and closes and disposes the connection on
                // both the success and the failure paths.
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

            // Returns the new OM_SEQ, or -1 when the statement returned no value.
            return resultVal;
        }
    }
}
