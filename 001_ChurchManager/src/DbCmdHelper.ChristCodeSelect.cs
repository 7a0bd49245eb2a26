/*
 * Reads rows of the christ_code table into caller-supplied DataTables and checks whether a code is
 * registered, using Firebird commands. The two query methods build SQL text, append a filter only
 * for each argument that is set, bind the matching parameters, run the query inside a transaction
 * on a connection from dbConDataHelper, copy each reader row into argDt by column name, commit,
 * and dispose the command and connection in finally. The tree query self-joins christ_code three
 * times through cd_d1 to cd_d3 to attach ancestor sort numbers, texts and used flags, then filters
 * leaves and used state in C# rather than in SQL. The shorter mChristCode_Select overloads only
 * fill in defaults and forward to the eleven-argument one.
 */
using System;
using System.Data;
using System.Text;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region CD
        /// <summary>
        /// Fills argDt with christ_code rows plus ancestor columns and returns true unless an
        /// exception is thrown. argDt must already define every column assigned below, including
        /// EXT_TREE_USED and the EXT_CD_* columns, or the DataRow indexer throws. A null argument
        /// means no filter; argAllParent false keeps only rows with no children, and argIsUsed is
        /// applied to each row after reading, not in SQL.
        /// </summary>
        protected internal bool mChristCode_TreeSelect(DataTable argDt, bool? argIsDeleted, bool? argIsUsed, bool argAllParent, int? argDefineCode, bool? argIsDonate, string arg_D_Code, string arg_D2_PCode, string arg_D3_PCode, string arg_TreeDepth, string arg_D_Text)
        {
            FbConnection fbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fbCon.CreateCommand();
            cmd.CommandType = CommandType.Text;

			#region [BaseQuery]

			// Each ' / ' separator is joined to its text before COALESCE, so a missing ancestor
			// yields null and drops out together with its separator: d1 'A', d2 'B' and no d3 give
			// 'A / B'. ext_tree_child_count counts rows whose cd_parent_cd_seq points at this row.
			// The where (0=0) lets every later filter start with ' and'.
			cmd.CommandText = @" 
select ccm.cd_seq, ccm.cd_code, ccm.cd_cdd_fk, ccm.cd_text, ccm.cd_value, ccm.cd_sort_no, ccm.cd_parent_cd_seq, ccm.cd_tree_depth, ccm.cd_deleted, ccm.cd_used as cd_used, ccm.cd_using_year, ccm.cd_reg_timestamp,
    ccm.cd_d1, ccm.cd_d2, ccm.cd_d3, ccm.cd_d2, ccm.cd_d3, ccm.cd_system, ccm.cd_donate,
    cca.cd_sort_no as ext_d1_sort_no, ccb.cd_sort_no as ext_d2_sort_no, ccc.cd_sort_no as ext_d3_sort_no, 
    cca.cd_text as ext_d1_cd_text, ccb.cd_text as ext_d2_cd_text, ccc.cd_text as ext_d3_cd_text,
    cca.cd_used as ext_d1_used, ccb.cd_used as ext_d2_used, ccc.cd_used as ext_d3_used,
    COALESCE(cca.cd_text,'') || COALESCE(' / '||ccb.cd_text,'') || COALESCE(' / '||ccc.cd_text,'') as ext_tree_text,
    (select count(scca.cd_seq) from christ_code scca where scca.cd_parent_cd_seq = ccm.cd_seq) as ext_tree_child_count,
ccm.cd_option1, ccm.cd_option2, ccm.cd_option3, ccm.cd_option1_cnt, ccm.cd_option2_cnt, ccm.cd_option3_cnt, ccm.cd_option1_use, ccm.cd_option2_use, ccm.cd_option3_use
from christ_code ccm
    left outer join christ_code cca on (ccm.cd_d1 = cca.cd_seq)
    left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq)
    left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq)
where (0=0)
";
			#endregion


			if (argIsDeleted.HasValue)
            {
                cmd.CommandText += " and ccm.cd_deleted = @cd_deleted ";
                // Each parameter is added in the same branch as its clause, so placeholders and
                // parameters stay paired; a clause without its parameter would fail at execution.
                cmd.Parameters.Add("@cd_deleted", FbDbType.Boolean).Value = argIsDeleted;
            }

			if (argDefineCode.HasValue)
			{
				cmd.CommandText += " and ccm.cd_cdd_fk = @cd_cdd_fk ";
				cmd.Parameters.Add("@cd_cdd_fk", FbDbType.Integer).Value = argDefineCode;
			}

			if (argIsDonate.HasValue)
            {
                cmd.CommandText += " and ccm.cd_donate = @cd_donate ";
                cmd.Parameters.Add("@cd_donate", FbDbType.Boolean).Value = argIsDonate.Value;
            }

			// String filters test only for null, so an empty string still filters: arg_D_Code ""
			// matches only rows whose cd_code is empty.
			if (arg_D_Code != null)
			{
				cmd.CommandText += " and ccm.cd_code = @ccm_cd_code ";
				cmd.Parameters.Add("@ccm_cd_code", FbDbType.VarChar).Value = arg_D_Code;
			}

			// arg_D2_PCode compares the code of the cd_d1 ancestor (cca) and arg_D3_PCode that of
			// the cd_d2 ancestor (ccb); because these come from left joins, setting either also
			// excludes rows that lack that ancestor.
			if (arg_D2_PCode != null)
			{
				cmd.CommandText += " and cca.cd_code =  @cca_cd_code ";
				cmd.Parameters.Add("@cca_cd_code", FbDbType.VarChar).Value = arg_D2_PCode;
			}

			if (arg_D3_PCode != null)
			{
				cmd.CommandText += " and ccb.cd_code =  @ccb_cd_code ";
				cmd.Parameters.Add("@ccb_cd_code", FbDbType.VarChar).Value = arg_D3_PCode;
			}

			if (arg_TreeDepth != null)
			{
				cmd.CommandText += " and ccm.cd_tree_depth =  @ccm_cd_tree_depth ";
				// int.Parse runs while the command text is still being built, before the try, so a
				// non-numeric depth such as "x" throws FormatException straight to the caller
				// without the wrapped message.
				cmd.Parameters.Add("@ccm_cd_tree_depth", FbDbType.Integer).Value = int.Parse(arg_TreeDepth);
			}

			if (arg_D_Text != null)
			{
				// CONTAINING is Firebird's case-insensitive substring test, applied to both text
				// and code with one parameter. The value is trimmed and stripped of single quotes
				// first, so " O'Neil " searches for "ONeil".
				cmd.CommandText += " and (ccm.cd_text containing @ccm_cd_text or  ccm.cd_code containing @ccm_cd_text )";
				cmd.Parameters.Add("@ccm_cd_text", FbDbType.VarChar).Value = arg_D_Text.Trim().Replace("'", "");
			}


			// Rows sort by the sort numbers of their cd_d1, then cd_d2, then cd_d3 ancestors, not
			// by the row's own cd_sort_no.
			cmd.CommandText += " order by  cca.cd_sort_no, ccb.cd_sort_no, ccc.cd_sort_no";

			try
			{
				// BeginTransaction on the next line needs an open connection, so this call must
				// leave fbCon open.
				CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
				FbTransaction trans = fbCon.BeginTransaction();
				cmd.Transaction = trans;

				try
				{
					FbDataReader dataReader = cmd.ExecuteReader();

					while (dataReader.Read())
					{
						DataRow addRow = argDt.NewRow();

						// With argAllParent false only leaves pass: a row with
						// ext_tree_child_count 2 is skipped, one with 0 is kept. With argAllParent
						// true every row passes this check.
						if (argAllParent == true || Convert.ToInt32(dataReader["ext_tree_child_count"]) <= 0)
						{
							if (argIsUsed == true)
							{
								// argIsUsed true drops a row when it or any of its three ancestors
								// has a used value of "0". A missing ancestor comes back as
								// DBNull, which is not null and whose ToString is "", so it never
								// causes a skip.
								if ((dataReader["cd_used"] != null && (dataReader["cd_used"].ToString()) == "0") ||
									(dataReader["ext_d1_used"] != null && (dataReader["ext_d1_used"].ToString()) == "0") ||
														(dataReader["ext_d2_used"] != null && (dataReader["ext_d2_used"].ToString()) == "0") ||
														(dataReader["ext_d3_used"] != null && (dataReader["ext_d3_used"].ToString()) == "0"))
								{
									continue;
								}
							}

							// argIsUsed false drops only rows whose own cd_used is "1"; ancestors
							// are ignored here, and a null argIsUsed skips both filters.
							if (argIsUsed == false)
							{
								if (dataReader["cd_used"] != null && (dataReader["cd_used"].ToString()) == "1")
								{
									continue;
								}
							}

							// EXT_TREE_USED starts true and turns false if the row's cd_used is
							// DBNull or "0", or if any ancestor's used flag is "0". Example:
							// cd_used "1", ext_d1_used "1", ext_d2_used "0" gives false; a DBNull
							// ancestor flag leaves it true.
							addRow["EXT_TREE_USED"] = true;
							if (dataReader["cd_used"] == null || dataReader["cd_used"] == System.DBNull.Value)
							{
								addRow["EXT_TREE_USED"] = false;
							}
							else
							{
								if ((dataReader["cd_used"].ToString()) == "0")
								{
									addRow["EXT_TREE_USED"] = false;
								}

								if ((dataReader["ext_d1_used"].ToString()) == "0")
								{
									addRow["EXT_TREE_USED"] = false;
								}

								if ((dataReader["ext_d2_used"].ToString()) == "0")
								{
									addRow["EXT_TREE_USED"] = false;
								}

								if ((dataReader["ext_d3_used"].ToString()) == "0")
								{
									addRow["EXT_TREE_USED"] = false;
								}
							}

							addRow["CD_SEQ"] = dataReader["CD_SEQ"];
							addRow["CD_CODE"] = dataReader["CD_CODE"];
							addRow["CD_CDD_FK"] = dataReader["CD_CDD_FK"];
							addRow["CD_TEXT"] = dataReader["CD_TEXT"];
							addRow["CD_VALUE"] = dataReader["CD_VALUE"];
							addRow["CD_SORT_NO"] = dataReader["CD_SORT_NO"];
							addRow["CD_USED"] = dataReader["CD_USED"];
							addRow["CD_DELETED"] = dataReader["CD_DELETED"];
							addRow["CD_PARENT_CD_SEQ"] = dataReader["CD_PARENT_CD_SEQ"];
							addRow["CD_TREE_DEPTH"] = dataReader["CD_TREE_DEPTH"];
							addRow["CD_USING_YEAR"] = dataReader["CD_USING_YEAR"];
							addRow["CD_REG_TIMESTAMP"] = dataReader["CD_REG_TIMESTAMP"];
							addRow["CD_D1"] = dataReader["CD_D1"];
							addRow["CD_D2"] = dataReader["CD_D2"];
							addRow["CD_D3"] = dataReader["CD_D3"];
							addRow["CD_SYSTEM"] = dataReader["cd_system"];
							addRow["CD_DONATE"] = dataReader["cd_donate"];
							addRow["EXT_CD_D1_SORT"] = dataReader["ext_d1_sort_no"];
							addRow["EXT_CD_D2_SORT"] = dataReader["ext_d2_sort_no"];
							addRow["EXT_CD_D3_SORT"] = dataReader["ext_d3_sort_no"];
							addRow["EXT_CD_D1_TEXT"] = dataReader["ext_d1_cd_text"];
							addRow["EXT_CD_D2_TEXT"] = dataReader["ext_d2_cd_text"];
							addRow["EXT_CD_D3_TEXT"] = dataReader["ext_d3_cd_text"];
							addRow["EXT_CD_TEXT"] = dataReader["ext_tree_text"];
							addRow["EXT_CHILD_COUNT"] = dataReader["ext_tree_child_count"];
							addRow["CD_OPTION1"] = dataReader["CD_OPTION1"];
							addRow["CD_OPTION2"] = dataReader["CD_OPTION2"];
							addRow["CD_OPTION3"] = dataReader["CD_OPTION3"];
							addRow["CD_OPTION1_CNT"] = dataReader["CD_OPTION1_CNT"];
							addRow["CD_OPTION2_CNT"] = dataReader["CD_OPTION2_CNT"];
							addRow["CD_OPTION3_CNT"] = dataReader["CD_OPTION3_CNT"];
							addRow["CD_OPTION1_USE"] = dataReader["CD_OPTION1_USE"];
							addRow["CD_OPTION2_USE"] = dataReader["CD_OPTION2_USE"];
							addRow["CD_OPTION3_USE"] = dataReader["CD_OPTION3_USE"];

							argDt.Rows.Add(addRow);
						}
					}

					// The commit runs only after the loop has read every row; the reader is closed
					// afterwards.
					trans.Commit();
					if (!dataReader.IsClosed)
					{
						dataReader.Close();
						dataReader.Dispose();
						dataReader = null;
					}

				}
				catch (Exception ex)
				{
					// Any read or copy failure rolls back and rethrows with the same message; the
					// outer catch then puts a fixed message in front, so callers see both texts.
					trans.Rollback();
					throw new Exception(ex.Message, ex);
				}
			}
			catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs whether the query succeeded or not: the command is disposed and the
                // connection obtained at the start of this call is closed and disposed.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed)
                    {
                        fbCon.Close();
                    }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }

            // Reaching here means success; every failure leaves by exception, so the result is
            // never false.
            return true;
        }

        /// <summary>
        /// Lists rows by deleted flag only; argUsed true adds cd_used = 1, while false adds no used
        /// filter because the target filters only on true.
        /// </summary>
        protected internal bool mChristCode_Select(DataTable argDt, bool argDeleted, bool argUsed)
        {
            return this.mChristCode_Select(argDt, argDeleted, (bool?)argUsed, (int?)null, (int?)null, (string)null, (string)null, (string)null, (string)null, (string)null, (string)null);
        }

        /// <summary>
        /// Lists non-deleted depth-2 rows whose cd_d1 ancestor has the code arg_p2_code; a null or
        /// empty arg_p2_code drops that filter.
        /// </summary>
        protected internal bool mChristCode_Select(DataTable argDt, bool argUsed, string arg_p2_code)
        {
            return this.mChristCode_Select(argDt, false, (bool?)argUsed, (int?)null, (int?)null, (string)null, (string)null, (string)null, arg_p2_code, (string)null, (string)null);
        }

        /// <summary>
        /// Forwards with the three ancestor-code filters left null.
        /// </summary>
        protected internal bool mChristCode_Select(DataTable argDt, bool argDeleted, bool? argUsed, int? arg_cd_seq, int? arg_cd_parent_seq, string arg_code = null, string arg_text = null, string arg_vertiSearch = null)
        {
            return this.mChristCode_Select(argDt, argDeleted, argUsed, arg_cd_seq, arg_cd_parent_seq, arg_code, arg_text, arg_vertiSearch, (string)null, (string)null, (string)null);
        }

        #region [port.set_environo_cd_local_select_new]

        /// <summary>
        /// Fills argDt with matching christ_code rows and returns true unless an exception is
        /// thrown. The deleted filter is always applied, while every other argument adds a clause
        /// only when set; argDt must define every column copied below, including CD_MODY_TIMESTAMP,
        /// CD_CAN_DELETE and CD_CAN_MODY.
        /// </summary>
        protected internal bool mChristCode_Select(DataTable argDt, bool argDeleted, bool? argUsed, int? arg_cd_seq, int? arg_cd_parent_seq, string arg_code, string arg_text, string arg_vertiSearch, string arg_p2_code, string arg_p3_code, string arg_p4_code)
        {
            StringBuilder strSQLQry = new StringBuilder();
            strSQLQry.Append(" select ccm.* ");
            strSQLQry.Append(" from christ_code ccm ");
            strSQLQry.Append("   left join christ_code cc1 on (ccm.cd_d1 = cc1.cd_seq) ");
            strSQLQry.Append("   left join christ_code cc2 on (ccm.cd_d2 = cc2.cd_seq) ");
            strSQLQry.Append("   left join christ_code cc3 on (ccm.cd_d3 = cc3.cd_seq) ");
            strSQLQry.Append("   left join christ_code cc4 on (ccm.cd_d4 = cc4.cd_seq) ");

            // This is always the first condition, so it carries the where and every later clause
            // begins with and.
            if (argDeleted == true) { strSQLQry.Append(" where (ccm.cd_deleted = 1) "); }
            else { strSQLQry.Append(" where (ccm.cd_deleted = 0) "); }
            // Only true filters; null and false both list used and unused rows.
            if (argUsed == true) { strSQLQry.Append(" and (ccm.cd_used = 1) "); }
            if (arg_cd_seq != null && arg_cd_seq.HasValue)
            {
                // The ids are written into the SQL as integer text rather than bound; arg_cd_seq
                // 15 appends " and (ccm.cd_seq = 15) ".
                strSQLQry.Append(string.Format(" and (ccm.cd_seq = {0}) ", ((int)arg_cd_seq.Value).ToString()));
            }
            if (arg_cd_parent_seq != null && arg_cd_parent_seq.HasValue)
            {
                strSQLQry.Append(string.Format(" and (ccm.cd_parent_cd_seq = {0}) ", ((int)arg_cd_parent_seq.Value).ToString()));
            }
            // arg_code and arg_text test only for null and compare exactly, so "" matches empty
            // columns; arg_vertiSearch and the ancestor codes use IsNullOrEmpty, so "" adds no
            // filter for them.
            if (arg_code != null) { strSQLQry.Append(" and ( ccm.cd_code = @CD_CODE )  "); }
            if (arg_text != null) { strSQLQry.Append(" and ( ccm.cd_text = @CD_TEXT )  "); }
            if (!string.IsNullOrEmpty(arg_vertiSearch)) { strSQLQry.Append(" and ( ccm.cd_code containing @VertiText or ccm.cd_text containing @VertiText )  "); }
            // Each ancestor-code filter also fixes the row's depth: p2 needs depth 2 and the cd_d1
            // row's code, p3 depth 3 and the cd_d2 row's code, p4 depth 4 and the cd_d3 row's
            // code. Setting two of them asks for two depths at once, so no row matches.
            if (!string.IsNullOrEmpty(arg_p2_code)) { strSQLQry.Append(" and ( ccm.cd_tree_depth=2 and cc1.cd_code = @p2_code )  "); }
            if (!string.IsNullOrEmpty(arg_p3_code)) { strSQLQry.Append(" and ( ccm.cd_tree_depth=3 and cc2.cd_code = @p3_code )  "); }
            if (!string.IsNullOrEmpty(arg_p4_code)) { strSQLQry.Append(" and ( ccm.cd_tree_depth=4 and cc3.cd_code = @p4_code )  "); }

            // Rows group by cd_cdd_fk, then by sort number, then by text.
            strSQLQry.Append(" order by ccm.cd_cdd_fk asc, ccm.cd_sort_no asc, cd_text ");

            FbConnection fbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fbCon.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = strSQLQry.ToString();

            // Parameters are added under the same tests that appended their placeholders; the two
            // sets of tests must stay identical or the command fails.
            if (arg_code != null) { cmd.Parameters.Add(new FbParameter("@CD_CODE", FbDbType.VarChar)).Value = arg_code; }
            if (arg_text != null) { cmd.Parameters.Add(new FbParameter("@CD_TEXT", FbDbType.VarChar)).Value = arg_text; }
            if (!string.IsNullOrEmpty(arg_vertiSearch)) { cmd.Parameters.Add(new FbParameter("@VertiText", FbDbType.VarChar)).Value = arg_vertiSearch; }
            if (!string.IsNullOrEmpty(arg_p2_code)) { cmd.Parameters.Add(new FbParameter("@p2_code", FbDbType.VarChar)).Value = arg_p2_code; }
            if (!string.IsNullOrEmpty(arg_p3_code)) { cmd.Parameters.Add(new FbParameter("@p3_code", FbDbType.VarChar)).Value = arg_p3_code; }
            if (!string.IsNullOrEmpty(arg_p4_code)) { cmd.Parameters.Add(new FbParameter("@p4_code", FbDbType.VarChar)).Value = arg_p4_code; }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction trans = fbCon.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader dataReader = cmd.ExecuteReader();

                    while (dataReader.Read())
                    {
                        DataRow addRow = argDt.NewRow();

                        addRow["CD_SEQ"] = dataReader["CD_SEQ"];
                        addRow["CD_CODE"] = dataReader["CD_CODE"];
                        addRow["CD_CDD_FK"] = dataReader["CD_CDD_FK"];
                        addRow["CD_TEXT"] = dataReader["CD_TEXT"];
                        addRow["CD_VALUE"] = dataReader["CD_VALUE"];
                        addRow["CD_SORT_NO"] = dataReader["CD_SORT_NO"];
                        addRow["CD_USED"] = dataReader["CD_USED"];
                        addRow["CD_DELETED"] = dataReader["CD_DELETED"];

                        addRow["CD_REG_TIMESTAMP"] = dataReader["CD_REG_TIMESTAMP"];
                        addRow["CD_MODY_TIMESTAMP"] = dataReader["CD_MODY_TIMESTAMP"];

                        addRow["CD_PARENT_CD_SEQ"] = dataReader["CD_PARENT_CD_SEQ"];
                        addRow["CD_TREE_DEPTH"] = dataReader["CD_TREE_DEPTH"];
                        addRow["CD_USING_YEAR"] = dataReader["CD_USING_YEAR"];
                        addRow["CD_CAN_DELETE"] = dataReader["CD_CAN_DELETE"];
                        addRow["CD_CAN_MODY"] = dataReader["CD_CAN_MODY"];

                        addRow["CD_SYSTEM"] = dataReader["CD_SYSTEM"];
                        addRow["CD_DONATE"] = dataReader["CD_DONATE"];
                        addRow["CD_OPTION1"] = dataReader["CD_OPTION1"];
                        addRow["CD_OPTION2"] = dataReader["CD_OPTION2"];
                        addRow["CD_OPTION3"] = dataReader["CD_OPTION3"];

                        addRow["CD_OPTION1_CNT"] = dataReader["CD_OPTION1_CNT"];
                        addRow["CD_OPTION2_CNT"] = dataReader["CD_OPTION2_CNT"];
                        addRow["CD_OPTION3_CNT"] = dataReader["CD_OPTION3_CNT"];
                        addRow["CD_OPTION1_USE"] = dataReader["CD_OPTION1_USE"];
                        addRow["CD_OPTION2_USE"] = dataReader["CD_OPTION2_USE"];
                        addRow["CD_OPTION3_USE"] = dataReader["CD_OPTION3_USE"];

                        argDt.Rows.Add(addRow);
                    }

                    trans.Commit();
                    if (!dataReader.IsClosed) { dataReader.Close(); dataReader.Dispose(); dataReader = null; }
                }
                catch (Exception ex)
                {
                    // Rolls back and rethrows; the outer catch adds the same fixed prefix as the
                    // tree query.
                    trans.Rollback();
                    throw new Exception(ex.Message, ex);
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

                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed) { fbCon.Close(); }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Returns true when at least one christ_code row has exactly this cd_code, whatever its
        /// cd_deleted or cd_used values; only the first row's cd_seq is read. A null, empty or
        /// whitespace code throws the E:6180 message before any database work.
        /// </summary>
        protected internal bool mChristCode_IsRegist_Code(string arg_CD_CODE)
        {
            if (string.IsNullOrWhiteSpace(arg_CD_CODE))
            {
                throw new Exception("E:6180 검색할 계정 코드가 없습니다.");
            }

            string cd_seq_val = "";

            FbConnection fbCon = this.dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmd = fbCon.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "select cd_seq from christ_code where cd_code = @cd_code";
            cmd.Parameters.Add(new FbParameter("@cd_code", FbDbType.VarChar)).Value = arg_CD_CODE;

            try
            {
                CommUtility.fClose_mSystem_DbConnect(fbCon, dbConDataHelper.databaseServerType);
                FbTransaction trans = fbCon.BeginTransaction();
                cmd.Transaction = trans;

                try
                {
                    FbDataReader dataReader = cmd.ExecuteReader();

                    if (dataReader.Read())
                    {
                        // If no row is read, cd_seq_val stays "" and the method returns false.
                        cd_seq_val = dataReader[0].ToString();
                    }

                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Unlike the select methods, this outer catch keeps the message without a prefix.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }

                if (fbCon != null)
                {
                    if (fbCon.State != ConnectionState.Closed)
                    {
                        fbCon.Close();
                    }
                    fbCon.Dispose();
                    fbCon = null;
                }
            }

            // The decision is made after finally, so the connection is already released when the
            // result is returned.
            if (string.IsNullOrWhiteSpace(cd_seq_val))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion

        protected internal int mChristCode_Insert(DataRow addRow, string arg_AddType)
        {
            return 0;
        }
    }
}
