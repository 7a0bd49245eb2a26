/*
 * Loads simple-book ledger entries from a Firebird database into ADO.NET DataTables, and builds
 * the empty table shapes that hold them. f_Tbl_Get_SimpleBook creates the column layout, and
 * f_SimpleBook_Select fills that layout row by row by column name, so both must keep the same
 * column names. The select picks its source table by fiscal year and gets organisation names
 * through a derived table built from App.dbCmdHelper's year list. It builds a WHERE clause from
 * whichever filter fields are set, then reads rows inside a transaction.
 * f_Tbl_Data_Get_SimpleBook_Receipt separately gives a fixed in-memory code list for receipt
 * kinds.
 */
using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {

        #region === main columns ===

        /// <summary>
        /// Builds a small code table in memory with no database access: six rows with codes 801 to
        /// 806 and their display text in CD_TEXT. Each call returns a new table, so callers may
        /// change it freely.
        /// </summary>
        protected internal DataTable f_Tbl_Data_Get_SimpleBook_Receipt()
        {
            DataTable dtList = new DataTable("simple_book_receipt ");
            dtList.Columns.Add("CD_CODE", typeof(string)).MaxLength = 20;
            dtList.Columns.Add("CD_TEXT", typeof(string)).MaxLength = 50;
            // CD_SNUM is declared but no row below sets it, so it stays DBNull in all six rows.
            dtList.Columns.Add("CD_SNUM", typeof(string)).MaxLength = 50;

            {
                // Each block has its own scope so the same local name dr can be reused; NewRow
                // only creates the row, and it joins the table only when Rows.Add runs.
                DataRow dr = dtList.NewRow();
                dr["CD_CODE"] = "801";
                dr["CD_TEXT"] = "세금계산서";
                dtList.Rows.Add(dr);
            }
            {
                DataRow dr = dtList.NewRow();
                dr["CD_CODE"] = "802";
                dr["CD_TEXT"] = "계산서";
                dtList.Rows.Add(dr);
            }
            {
                DataRow dr = dtList.NewRow();
                dr["CD_CODE"] = "803";
                dr["CD_TEXT"] = "신용카드";
                dtList.Rows.Add(dr);
            }
            {
                DataRow dr = dtList.NewRow();
                dr["CD_CODE"] = "804";
                dr["CD_TEXT"] = "현금영수증";
                dtList.Rows.Add(dr);
            }
            {
                DataRow dr = dtList.NewRow();
                dr["CD_CODE"] = "805";
                dr["CD_TEXT"] = "간이영수증";
                dtList.Rows.Add(dr);
            }
            {
                DataRow dr = dtList.NewRow();
                dr["CD_CODE"] = "806";
                dr["CD_TEXT"] = "기타";
                dtList.Rows.Add(dr);
            }

            return dtList;
        }

        /// <summary>
        /// Returns an empty table whose columns match the names f_SimpleBook_Select writes into, so
        /// callers can pass it as dtList. A column missing here makes the indexer in the select
        /// throw for that name. A string longer than its MaxLength throws when it is assigned to a
        /// row.
        /// </summary>
        protected internal DataTable f_Tbl_Get_SimpleBook()
        {
            #region === dt colums ===

            DataTable dtList = new DataTable("simple_book ");
            {
                // Not a database column: it exists for grid checkbox state, and the select sets it
                // to false on each row it loads.
                dtList.Columns.Add("GRID_CHECKED", typeof(bool));
            }
            {
                dtList.Columns.Add("SB_UID", typeof(string)).MaxLength = 50;
                dtList.Columns.Add("SB_REG_DATETIME", typeof(DateTime));
                dtList.Columns.Add("SB_MODY_DATETIME", typeof(DateTime));

                dtList.Columns.Add("SB_DATE", typeof(DateTime));
                dtList.Columns.Add("SB_TIME", typeof(DateTime));
                // These three are not stored columns; the query derives them with
                // extract(year/month/day from sb_date). For example, an sb_date of 2023-04-09
                // gives 2023, 4 and 9.
                dtList.Columns.Add("SB_IN_YEAR", typeof(int));
                dtList.Columns.Add("SB_IN_MONTH", typeof(int));
                dtList.Columns.Add("SB_IN_DAY", typeof(int));

                dtList.Columns.Add("SB_TYPE", typeof(string)).MaxLength = 20;
                // Each *_VIEW column holds display text: SB_TYPE_VIEW and SB_ACC_VIEW come from
                // code-table joins, while SB_DEAL_TYPE_VIEW and SB_RECEIPT_VIEW are read as stored
                // on the ledger row.
                dtList.Columns.Add("SB_TYPE_VIEW", typeof(string)).MaxLength = 50;
                dtList.Columns.Add("SB_ACC", typeof(string)).MaxLength = 20;
                dtList.Columns.Add("SB_ACC_VIEW", typeof(string)).MaxLength = 50;

                dtList.Columns.Add("SB_DEAL_NOTE", typeof(string)).MaxLength = 100;
                dtList.Columns.Add("SB_DEAL_TYPE", typeof(string)).MaxLength = 200;
                dtList.Columns.Add("SB_DEAL_TYPE_VIEW", typeof(string)).MaxLength = 50;
                dtList.Columns.Add("SB_DEAL_COMPANY_CODE", typeof(string)).MaxLength = 50;
                dtList.Columns.Add("SB_DEAL_COMPANY", typeof(string)).MaxLength = 50;
                dtList.Columns.Add("SB_IN_AMT", typeof(decimal));
                dtList.Columns.Add("SB_EX_AMT", typeof(decimal));
                dtList.Columns.Add("SB_ASS_AMT", typeof(decimal));
                dtList.Columns.Add("SB_IN_AMT_VAT", typeof(decimal));
                dtList.Columns.Add("SB_EX_AMT_VAT", typeof(decimal));
                dtList.Columns.Add("SB_ASS_AMT_VAT", typeof(decimal));
                dtList.Columns.Add("SB_RECEIPT", typeof(string)).MaxLength = 20;
                dtList.Columns.Add("SB_RECEIPT_VIEW", typeof(string)).MaxLength = 50;
                dtList.Columns.Add("SB_MEMO", typeof(string)).MaxLength = 100;

                // A DBNull default leaves these nullable numeric columns empty on a new row until
                // a value is assigned, rather than using the type's zero.
                dtList.Columns.Add("SB_WR_TYPE", typeof(int)).DefaultValue = DBNull.Value;
                dtList.Columns.Add("SB_WR_ID", typeof(string)).MaxLength = 100;
                dtList.Columns.Add("SB_WR_ORG", typeof(string)).MaxLength = 100;
                dtList.Columns.Add("SB_WR_SEQ", typeof(long)).DefaultValue = DBNull.Value;
                dtList.Columns.Add("SB_WR_NAME", typeof(string)).MaxLength = 100;
                // SB_COUNT defaults to 0 and SB_IMPORT_TYPE to 101 for rows made with NewRow; the
                // select overwrites both with what the database returns.
                dtList.Columns.Add("SB_COUNT", typeof(int)).DefaultValue = 0;

                dtList.Columns.Add("SB_CM_ACC", typeof(string));
                dtList.Columns.Add("SB_CM_ACC_VIEW", typeof(string));
                dtList.Columns.Add("SB_IMPORT_TYPE", typeof(int)).DefaultValue = 101;

                // The SBO_ columns describe who the entry belongs to (member or name), its worship
                // service and its organisation. The select fills the _CODE and _NAME parts from
                // joins, not from the ledger table.
                dtList.Columns.Add("SBO_DEBTOR_TYPE", typeof(Int32)).DefaultValue = DBNull.Value;
                dtList.Columns.Add("SBO_DEBTOR_CM_SEQ", typeof(Int64)).DefaultValue = DBNull.Value;
                dtList.Columns.Add("SBO_DEBTOR_CM_CODE", typeof(string)).MaxLength = 100;
                dtList.Columns.Add("SBO_DEBTOR_CM_NAME", typeof(string)).MaxLength = 100;
                dtList.Columns.Add("SBO_DEBTOR_N_NAME", typeof(string)).MaxLength = 50;
                dtList.Columns.Add("SBO_COMM_GIFTER", typeof(string)).MaxLength = 80;
                dtList.Columns.Add("SBO_WORSHIP_SEQ", typeof(Int32)).DefaultValue = DBNull.Value;
                dtList.Columns.Add("SBO_WORSHIP_CODE", typeof(string));
                dtList.Columns.Add("SBO_WORSHIP_NAME", typeof(string));
                dtList.Columns.Add("SBO_ORG_UID", typeof(string)).MaxLength = 50;
                dtList.Columns.Add("SBO_ORG_YEAR", typeof(Int32)).DefaultValue = DBNull.Value;
                dtList.Columns.Add("SBO_ORG_TYPE", typeof(string)).MaxLength = 20;
                dtList.Columns.Add("SBO_ORG_CODE", typeof(string)).MaxLength = 100;
                dtList.Columns.Add("SBO_ORG_NAME", typeof(string)).MaxLength = 100;
            }
            #endregion

            return dtList;
        }

        #endregion


        /// <summary>
        /// Runs one filtered query and copies each result row into dtList, or into dtRow when
        /// dtList is null. In that case dtRow is overwritten for every row read, so it ends up
        /// holding the last row in sb_date order, and it is unchanged if nothing matches. Any
        /// database failure is rethrown wrapped twice: once by the inner catch, and again with a
        /// configuration message by the outer one.
        /// </summary>
        protected internal int f_SimpleBook_Select(DataTable dtList, DataRow dtRow, bool isMultiRow, Db_SimpleBook_Select_Filter argFilter)
        {

            // Starts at -1 but is set to 1 once the read loop finishes, even with zero rows. All
            // failures throw, so a normal return always gives 1.
            int intResult = -1;
            // At least one target is required; if both are given, dtList wins and dtRow is
            // ignored.
            if (dtList == null && dtRow == null)
            {
                throw new Exception("입력할 데이터 테이블이 없습니다.");
            }

            #region === 테이블 년대별 처리 ===

            // Without a fiscal year the query reads the template table. With one, the year string
            // is passed to CommUtility and the entry under key "sbook" names the per-year table.
            string tbSimpleBookName = this.tblName_sbook_template;

            if (argFilter.sb_FiscalYear.HasValue)
            {
                tbSimpleBookName = CommUtility.fn_get_sBook_TableName(argFilter.sb_FiscalYear.Value.ToString())["sbook"];
            }

            #endregion

            // Returns one row per organisation source table, each with ORG_TYPE and ORG_TABLE. An
            // empty string is passed when no fiscal year is set.
            DataTable dtSystemInfo = App.dbCmdHelper.mCode_CreatedYear_DbTable_Select("", argFilter.sb_FiscalYear.HasValue ? argFilter.sb_FiscalYear.Value.ToString() : "");

            #region == m_code_filter ==
            StringBuilder sbC = new StringBuilder();

            foreach (DataRowView dataRowView in dtSystemInfo.DefaultView)
            {
                // Each row adds a union branch that tags that table's codes with its type. For
                // example, ORG_TYPE 'A' and ORG_TABLE t1 give " union all select cd_code, cd_text,
                // 'A' g_type from t1 ".
                sbC.Append(string.Format(" union all select cd_code, cd_text, '{0}' g_type from {1} ", dataRowView["ORG_TYPE"], dataRowView["ORG_TABLE"]));

            }

            #endregion

            StringBuilder StringBuilder = new StringBuilder();

            // The interpolated query joins code rows for the type and account display text.
            // sb_cm_acc is resolved through cm_ccm's cd_d1 to cd_d5 links, but only levels c and d
            // form the view text. Since '>' || null is null in SQL, a c-text "X" with no d row
            // gives "X", and with d-text "Y" it gives "X > Y". The oo derived table starts from a
            // one-row dummy select on rdb$database and adds the unions built above. An entry's org
            // name is found by matching both type and code.
            StringBuilder.Append($@" 
select sbook.sb_uid,  sbook.sb_reg_datetime,  sbook.sb_mody_datetime,  sbook.sb_date,  sbook.sb_time, extract(year from sb_date) sb_in_year, extract(month from sb_date) sb_in_month, extract(day from sb_date) sb_in_day,
    sbook.sb_type, cd_sb_type.cd_text as sb_type_view,
    sbook.sb_acc,  cd_sb_acc.cd_text as sb_acc_view,
    
    sbook.sb_cm_acc, 
    coalesce(cm_ccc.cd_text,'') || coalesce(' > ' || cm_ccd.cd_text,'') as sb_cm_acc_view,

    sbook.sb_deal_note,  sbook.sb_deal_type,  sbook.sb_deal_type_view,  
    sbook.sb_deal_company_code,  sbook.sb_deal_company,  sbook.sb_in_amt,  sbook.sb_ex_amt,  sbook.sb_ass_amt,  sbook.sb_in_amt_vat,  sbook.sb_ex_amt_vat,  sbook.sb_ass_amt_vat,  
    sbook.sb_receipt,  sbook.sb_receipt_view,  sbook.sb_memo, sbook.sb_count, 
    sbook.sb_import_type,  sbook.sbo_debtor_type,  
    sbook.sbo_debtor_cm_seq, cm.cm_code as sbo_debtor_cm_code, cm.cm_name as sbo_debtor_cm_name,  sbook.sbo_debtor_n_name,  sbook.sbo_comm_gifter,  
    sbook.sbo_worship_seq, sb_worship_cc.cws_code as sbo_worship_code, sb_worship_cc.cws_name as sbo_worship_name,
    sbook.sbo_org_uid,  sbook.sbo_org_year,  sbook.sbo_org_type,  sbook.sbo_org_code, oo.cd_text sbo_org_name,  
    sbook.sb_wr_type,  sbook.sb_wr_id,  sbook.sb_wr_org,  sbook.sb_wr_seq, sbook.sb_wr_name
from {tbSimpleBookName} sbook
    left join christ_member cm on (cm.cm_seq = sbook.sbo_debtor_cm_seq )
    left join {tblCodeData} cd_sb_type on (sbook.sb_type = cd_sb_type.cd_code)
    left join {tblCodeData} cd_sb_acc  on (sbook.sb_acc = cd_sb_acc.cd_code)
    
    left join {tblCodeData} cm_ccm on (sbook.sb_cm_acc = cm_ccm.cd_code )
    left join {tblCodeData} cm_cca on (cm_ccm.cd_d1 = cm_cca.cd_seq )
    left join {tblCodeData} cm_ccb on (cm_ccm.cd_d2 = cm_ccb.cd_seq )
    left join {tblCodeData} cm_ccc on (cm_ccm.cd_d3 = cm_ccc.cd_seq )
    left join {tblCodeData} cm_ccd on (cm_ccm.cd_d4 = cm_ccd.cd_seq )
    left join {tblCodeData} cm_cce on (cm_ccm.cd_d5 = cm_cce.cd_seq )

    left join christ_worship_sys as sb_worship_cc on (sbook.sbo_worship_seq = sb_worship_cc.cws_seq)
    left join ( select '' cd_code, '' cd_text, '' g_type from rdb$database 
        {sbC.ToString()} ) oo on ( sbook.sbo_org_type = oo.g_type and sbook.sbo_org_code = oo.cd_code)
");

            // A constant true condition, so every filter below can begin with " and " whatever the
            // order or the number that apply.
            StringBuilder.Append(" where 1=1 ");

            if (argFilter != null)
            {
                #region == 체크 조건 ==

                if (!string.IsNullOrWhiteSpace(argFilter.sb_UID))
                {
                    // Text values are put straight into the SQL, so single quotes are doubled to
                    // stay inside the literal: O'Neil becomes 'O''Neil'.
                    StringBuilder.Append(string.Format(" and sbook.sb_uid = '{0}' ", argFilter.sb_UID.Replace("'", "''")));
                }

                if (argFilter.sb_sDateA != null || argFilter.sb_sDateB != null)
                {
                    // With both bounds, BETWEEN includes both ends; with one, the range is open on
                    // the other side. Dates are written as yyyy-MM-dd text.
                    if (argFilter.sb_sDateA != null && argFilter.sb_sDateB != null)
                    {
                        StringBuilder.Append(String.Format(" and sbook.sb_date between '{0}' and '{1}' ", argFilter.sb_sDateA.Value.ToString("yyyy-MM-dd"), argFilter.sb_sDateB.Value.ToString("yyyy-MM-dd")));
                    }
                    else if (argFilter.sb_sDateA != null)
                    {
                        StringBuilder.Append(String.Format(" and sbook.sb_date >= '{0}' ", argFilter.sb_sDateA.Value.ToString("yyyy-MM-dd")));
                    }
                    else if (argFilter.sb_sDateB != null)
                    {
                        StringBuilder.Append(String.Format(" and sbook.sb_date <= '{0}' ", argFilter.sb_sDateB.Value.ToString("yyyy-MM-dd")));
                    }
                }

                // Added on its own, so it can combine with a range. A day outside the range then
                // gives no rows.
                if (argFilter.sb_sDateOneDay != null)
                {
                    StringBuilder.Append(String.Format(" and sbook.sb_date = '{0}' ", argFilter.sb_sDateOneDay.Value.ToString("yyyy-MM-dd")));
                }

                if (!string.IsNullOrWhiteSpace(argFilter.sb_DealCompany))
                {
                    // CONTAINING is Firebird's case-insensitive substring test, so "abc" matches
                    // "xABCy".
                    StringBuilder.Append(string.Format(" and sbook.sb_deal_company containing '{0}' ", argFilter.sb_DealCompany.Trim().Replace("'", "''")));
                }


                if (argFilter.sb_import_type != null)
                {
                    // A value of 100 adds no condition at all; any other value must equal
                    // sb_import_type exactly.
                    if (argFilter.sb_import_type.Value.ToString() != "100")
                    {
                        StringBuilder.Append(string.Format(" and sbook.sb_import_type = {0} ", argFilter.sb_import_type.Value));
                    }
                }


                if (argFilter.sbo_debtor_cm_seq != null)
                {
                    StringBuilder.Append(string.Format(" and sbook.sbo_debtor_cm_seq = {0} ", argFilter.sbo_debtor_cm_seq.Value));
                }

                if (argFilter.sbo_debtor_type != null)
                {
                    StringBuilder.Append(string.Format(" and sbook.sbo_debtor_type = {0} ", argFilter.sbo_debtor_type.Value));
                }

                // Names are joined with OR inside one parenthesised group, and each name matches
                // either the member name or the free-typed name. For names A and B the group is "(
                // (cm.cm_name containing 'A' or sbook.sbo_debtor_n_name containing 'A') OR (… 'B'
                // …) )".
                if (argFilter.list_debtor_name != null && argFilter.list_debtor_name.Count > 0)
                {
                    string strKey = "";
                    string strWhereLikes = "";
                    for (int i = 0; i < argFilter.list_debtor_name.Count; i++)
                    {
                        strWhereLikes += string.Format(" {0} (cm.cm_name containing '{1}' or sbook.sbo_debtor_n_name containing '{1}')  ", strKey, argFilter.list_debtor_name[i].ToString().Trim().Replace("'", "''"));
                        // The first term gets an empty prefix and each later one gets " OR ", so
                        // no leading OR appears.
                        strKey = " OR ";
                    }

                    if (!string.IsNullOrEmpty(strWhereLikes))
                    {
                        StringBuilder.Append(string.Format("and ( {0} )", strWhereLikes));
                    }
                }

                // Same OR grouping as above, but tested only against the joined member name
                // cm.cm_name.
                if (argFilter.list_sbo_debtor_cm_name != null && argFilter.list_sbo_debtor_cm_name.Count > 0)
                {
                    string strKey = "";
                    string strWhereLikes = "";
                    for (int i = 0; i < argFilter.list_sbo_debtor_cm_name.Count; i++)
                    {
                        strWhereLikes += string.Format(" {0} (cm.cm_name containing '{1}')  ", strKey, argFilter.list_sbo_debtor_cm_name[i].ToString().Trim().Replace("'", "''"));
                        strKey = " OR ";
                    }

                    if (!string.IsNullOrEmpty(strWhereLikes))
                    {
                        StringBuilder.Append(string.Format("and ( {0} )", strWhereLikes));
                    }
                }

                // Same OR grouping, tested only against the stored free-typed name
                // sbo_debtor_n_name.
                if (argFilter.list_sbo_debtor_n_name != null && argFilter.list_sbo_debtor_n_name.Count > 0)
                {
                    string strKey = "";
                    string strWhereLikes = "";
                    for (int i = 0; i < argFilter.list_sbo_debtor_n_name.Count; i++)
                    {
                        strWhereLikes += string.Format(" {0} (sbook.sbo_debtor_n_name containing '{1}')  ", strKey, argFilter.list_sbo_debtor_n_name[i].ToString().Trim().Replace("'", "''"));
                        strKey = " OR ";
                    }

                    if (!string.IsNullOrEmpty(strWhereLikes))
                    {
                        StringBuilder.Append(string.Format("and ( {0} )", strWhereLikes));
                    }
                }

                if (argFilter.sbo_worship_seq != null)
                {
                    StringBuilder.Append(string.Format(" and sbook.sbo_worship_seq = {0} ", argFilter.sbo_worship_seq.Value));
                }

                if (argFilter.sbo_worship_code != null)
                {
                    // Worship code and name filter on the joined christ_worship_sys columns, so
                    // entries with no matching worship row fail these tests.
                    StringBuilder.Append(string.Format(" and sb_worship_cc.cws_code containing '{0}' ", argFilter.sbo_worship_code.Trim().Replace("'", "''")));
                }

                if (argFilter.sbo_worship_name != null)
                {
                    StringBuilder.Append(string.Format(" and sb_worship_cc.cws_name containing '{0}' ", argFilter.sbo_worship_name.Trim().Replace("'", "''")));
                }

                if (argFilter.sbo_org_type != null)
                {
                    StringBuilder.Append(string.Format(" and sbook.sbo_org_type = '{0}' ", argFilter.sbo_org_type.Trim().Replace("'", "''")));
                }

                if (argFilter.sbo_org_code != null)
                {
                    StringBuilder.Append(string.Format(" and sbook.sbo_org_code = '{0}' ", argFilter.sbo_org_code.Trim().Replace("'", "''")));
                }

                // true keeps entries that have an organisation code; false keeps entries whose
                // code is empty or null, so both empty forms count as having no organisation.
                if (argFilter.sbo_org_Is_Depart != null)
                {
                    if (argFilter.sbo_org_Is_Depart == true)
                    {
                        StringBuilder.Append(" and ( sbook.sbo_org_code <> '' and sbook.sbo_org_code is not null )  ");
                    }
                    else
                    {
                        StringBuilder.Append(" and ( sbook.sbo_org_code = '' or sbook.sbo_org_code is null ) ");
                    }
                }

                if (argFilter.sb_type != null)
                {
                    StringBuilder.Append(string.Format(" and sbook.sb_type = '{0}' ", argFilter.sb_type.Trim().Replace("'", "''")));
                }

                // true keeps sb_acc = '101' and false keeps the others. Under SQL null rules, rows
                // whose sb_acc is null match neither.
                if (argFilter.sb_is_Offering != null)
                {
                    if (argFilter.sb_is_Offering == true)
                    {
                        StringBuilder.Append(" and sbook.sb_acc = '101' ");
                    }
                    else
                    {
                        StringBuilder.Append(" and sbook.sb_acc <> '101' ");
                    }
                }
                #endregion
            }

            // Sorted by date only, so entries on the same day come back in no set order.
            StringBuilder.Append(" order by sbook.sb_date ");


            FbConnection connection = (dbConDataHelper.fGetSqlConnion() as FbConnection);
            FbCommand fdCmdSelect = connection.CreateCommand();
            fdCmdSelect.CommandType = CommandType.Text;
            fdCmdSelect.CommandText = StringBuilder.ToString();

            try
            {
                CommUtility.fClose_mSystem_DbConnect(connection, dbConDataHelper.databaseServerType);

                // The command must be tied to the transaction before ExecuteReader runs; the
                // transaction is committed after the loop.
                FbTransaction transaction = connection.BeginTransaction();
                fdCmdSelect.Transaction = transaction;
                try
                {
                    FbDataReader reader = fdCmdSelect.ExecuteReader();
                    while (reader.Read())
                    {
                        // In single-row mode the same dtRow is reused for every row read, so later
                        // rows overwrite earlier ones.
                        DataRow rowN = dtList != null ? dtList.NewRow() : dtRow;


                        #region == sdb_simpleBook_item ==

                        // Reset to false because the grid column has no database source.
                        rowN["GRID_CHECKED"] = false;

                        rowN["SB_UID"] = reader["SB_UID"];
                        rowN["SB_REG_DATETIME"] = reader["SB_REG_DATETIME"];
                        rowN["SB_MODY_DATETIME"] = reader["SB_MODY_DATETIME"];

                        rowN["SB_DATE"] = reader["SB_DATE"];
                        rowN["SB_TIME"] = reader["SB_TIME"];
                        rowN["SB_IN_YEAR"] = reader["SB_IN_YEAR"];
                        rowN["SB_IN_MONTH"] = reader["SB_IN_MONTH"];
                        rowN["SB_IN_DAY"] = reader["SB_IN_DAY"];

                        rowN["SB_TYPE"] = reader["SB_TYPE"];
                        rowN["SB_TYPE_VIEW"] = reader["SB_TYPE_VIEW"];
                        rowN["SB_ACC"] = reader["SB_ACC"];
                        rowN["SB_ACC_VIEW"] = reader["SB_ACC_VIEW"];

                        rowN["SB_DEAL_NOTE"] = reader["SB_DEAL_NOTE"];
                        rowN["SB_DEAL_TYPE"] = reader["SB_DEAL_TYPE"];
                        rowN["SB_DEAL_TYPE_VIEW"] = reader["SB_DEAL_TYPE_VIEW"];
                        rowN["SB_DEAL_COMPANY_CODE"] = reader["SB_DEAL_COMPANY_CODE"];
                        rowN["SB_DEAL_COMPANY"] = reader["SB_DEAL_COMPANY"];
                        rowN["SB_IN_AMT"] = reader["SB_IN_AMT"];
                        rowN["SB_EX_AMT"] = reader["SB_EX_AMT"];
                        rowN["SB_ASS_AMT"] = reader["SB_ASS_AMT"];
                        rowN["SB_IN_AMT_VAT"] = reader["SB_IN_AMT_VAT"];
                        rowN["SB_EX_AMT_VAT"] = reader["SB_EX_AMT_VAT"];
                        rowN["SB_ASS_AMT_VAT"] = reader["SB_ASS_AMT_VAT"];
                        rowN["SB_RECEIPT"] = reader["SB_RECEIPT"];
                        rowN["SB_RECEIPT_VIEW"] = reader["SB_RECEIPT_VIEW"];
                        rowN["SB_MEMO"] = reader["SB_MEMO"];
                        rowN["SB_WR_TYPE"] = reader["SB_WR_TYPE"];
                        rowN["SB_WR_ID"] = reader["SB_WR_ID"];
                        rowN["SB_WR_ORG"] = reader["SB_WR_ORG"];
                        rowN["SB_WR_SEQ"] = reader["SB_WR_SEQ"];
                        rowN["SB_WR_NAME"] = reader["SB_WR_NAME"];

                        rowN["SB_CM_ACC"] = reader["SB_CM_ACC"];
                        rowN["SB_CM_ACC_VIEW"] = reader["SB_CM_ACC_VIEW"];

                        rowN["SB_COUNT"] = reader["SB_COUNT"];
                        rowN["SB_IMPORT_TYPE"] = reader["SB_IMPORT_TYPE"];

                        rowN["SBO_WORSHIP_SEQ"] = reader["SBO_WORSHIP_SEQ"];
                        rowN["SBO_WORSHIP_CODE"] = reader["SBO_WORSHIP_CODE"];
                        rowN["SBO_WORSHIP_NAME"] = reader["SBO_WORSHIP_NAME"];

                        rowN["SBO_DEBTOR_TYPE"] = reader["SBO_DEBTOR_TYPE"];
                        rowN["SBO_DEBTOR_CM_SEQ"] = reader["SBO_DEBTOR_CM_SEQ"];
                        rowN["SBO_DEBTOR_CM_CODE"] = reader["SBO_DEBTOR_CM_CODE"];
                        rowN["SBO_DEBTOR_CM_NAME"] = reader["SBO_DEBTOR_CM_NAME"];
                        rowN["SBO_DEBTOR_N_NAME"] = reader["SBO_DEBTOR_N_NAME"];
                        rowN["SBO_COMM_GIFTER"] = reader["SBO_COMM_GIFTER"];
                        rowN["SBO_ORG_UID"] = reader["SBO_ORG_UID"];
                        rowN["SBO_ORG_YEAR"] = reader["SBO_ORG_YEAR"];
                        rowN["SBO_ORG_TYPE"] = reader["SBO_ORG_TYPE"];
                        rowN["SBO_ORG_CODE"] = reader["SBO_ORG_CODE"];
                        rowN["SBO_ORG_NAME"] = reader["SBO_ORG_NAME"];
                        // Only rows from NewRow are added; dtRow already belongs to its caller and
                        // is not added anywhere.
                        if (dtList != null)
                        {
                            dtList.Rows.Add(rowN);
                        }
                        #endregion
                    }

                    if (intResult != 1) { intResult = 1; }

                    transaction.Commit();
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                        reader.Dispose();
                        reader = null;
                    }
                }
                catch (Exception ex)
                {
                    // Rolls back before rethrowing, keeping the original exception as the inner
                    // exception; the outer catch then wraps it again.
                    transaction.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Catches both connection and query failures, including the exception rethrown
                // just above, and adds the configuration message in front of the original text.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and on failure, disposing the command and then closing and
                // disposing the connection.
                if (fdCmdSelect != null)
                {
                    fdCmdSelect.Dispose();
                    fdCmdSelect = null;
                }
                if (connection != null)
                {
                    if (connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }
                    connection.Dispose();
                    connection = null;
                }
            }

            return intResult;
        }
    }
}
