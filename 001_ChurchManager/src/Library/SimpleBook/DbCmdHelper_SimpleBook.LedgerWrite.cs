/*
 * Inserts, updates and deletes rows of a simple ledger table in a Firebird database, and adds
 * three helpers: a server clock read, a fixed set of seed code-definition rows, and a check for
 * whether a code sequence is still referenced. Each write method picks its table the same way: the
 * template name when the year is null, otherwise the "sbook" entry returned by
 * CommUtility.fn_get_sBook_TableName for that year. Row values are never spliced into SQL text;
 * fAddSqlParam records each value under a generated name, and that name goes into the statement.
 * Each method that runs SQL gets a fresh connection from dbConDataHelper, calls
 * CommUtility.fClose_mSystem_DbConnect, runs one statement inside its own transaction, and
 * disposes the command and connection in a finally block.
 */
using DevExpress.Data;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace ChurchManager.Library.SimpleBook
{
    public partial class DbCmdHelper_SimpleBook
    {
        /// <summary>
        /// Table used when the year argument is null; a non-null year replaces it with a per-year
        /// table name for that call only.
        /// </summary>
        private String tblName_sbook_template = "dv_a22b01_simplebook";
        public String tblCodeDefine = "DV_A22B0901_CODE_DEFINE";
        public String tblCodeData = "DV_A22B0902_CODE_DATA";
        public String genCodeData = "DV_SEQ_A22B0902_CODE_DATA";
        /// <summary>
        /// The only connection source for every statement in this class; each method asks it for
        /// its own new connection.
        /// </summary>
        private DbConnectorHelper dbConDataHelper;

        public DbCmdHelper_SimpleBook(DbConnectorHelper argSystemDbConHelper)
        {
            dbConDataHelper = argSystemDbConHelper;
        }

        /// <summary>
        /// Only argDataDbConHelper is kept, so every statement runs against the data database given
        /// here.
        /// </summary>
        public DbCmdHelper_SimpleBook(DbConnectorHelper argSystemDbConHelper, DbConnectorHelper argDataDbConHelper)
        {
            dbConDataHelper = argDataDbConHelper;
        }

        /// <summary>
        /// Replacing the helper through this property changes which database all later calls in
        /// this class use.
        /// </summary>
        protected internal DbConnectorHelper DbConDataHelper { get => dbConDataHelper; set => dbConDataHelper = value; }

        private static string fAddSqlParam(List<KeyValuePair<string, object>> argParams, string argColName, object argValue)
        {
            string paramName = "@p_" + argColName.ToLowerInvariant();
            // A C# null becomes DBNull.Value so the provider sends SQL NULL; a DataRow cell that
            // is already DBNull passes through unchanged.
            argParams.Add(new KeyValuePair<string, object>(paramName, argValue ?? DBNull.Value));
            return paramName;
        }
        /// <summary>
        /// Returns a connection from the same helper the methods below use; those methods dispose
        /// what they get, so a caller of this one owns its connection in the same way.
        /// </summary>
        protected internal IDbConnection fCmsGetFbConnection()
        {
            return dbConDataHelper.fGetSqlConnion();
        }

        /// <summary>
        /// Inserts one ledger row and returns the sb_uid that the server generates with
        /// uuid_to_char(gen_uuid()) and sends back through the RETURNING clause. Every column named
        /// below must exist in argRow's table, because the DataRow string indexer throws on an
        /// unknown column.
        /// </summary>
        protected internal string f_SimpleBook_Insert(string arg_Year, DataRow argRow)
        {
            if (argRow == null)
            {
                // A null row is rejected before any connection is opened.
                throw new Exception("등록할 데이터가 없습니다.");
            }
            string xres = null;

            // A null year keeps the template table; any other value, including an empty string, is
            // passed to the lookup.
            string tblName_sbook = tblName_sbook_template;
            if (arg_Year != null)
            {
                tblName_sbook = CommUtility.fn_get_sBook_TableName(arg_Year)["sbook"];
            }

            string colAndVal_Table = " insert into " + tblName_sbook + "  ";
            string colAndVal_Header = " values ";
            string colAndVal_Tail = " returning sb_uid  ";

            string colAndVal_Split = " , ";

            StringBuilder sbColName = new StringBuilder();
            StringBuilder sbColValue = new StringBuilder();
            List<KeyValuePair<string, object>> sbParams = new List<KeyValuePair<string, object>>();

            // sb_uid goes first, with no separator, so each later append can start with " , " and
            // the lists stay well formed.
            sbColName.Append(" sb_uid ");
            sbColValue.Append(" uuid_to_char(gen_uuid()) ");

            // The two timestamps are added only when fDataDbNullToEmpty returns false for them;
            // otherwise the columns are left out of the statement and the database decides their
            // values.
            if (!CommUtility.fDataDbNullToEmpty(argRow["SB_REG_DATETIME"])) { sbColName.Append(colAndVal_Split + "sb_reg_datetime"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_reg_datetime", argRow["SB_REG_DATETIME"])); }//등록일시
            if (!CommUtility.fDataDbNullToEmpty(argRow["SB_MODY_DATETIME"])) { sbColName.Append(colAndVal_Split + "sb_mody_datetime"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_mody_datetime", argRow["SB_MODY_DATETIME"])); }//수정일시

            // From here on every column is always listed; an empty cell is bound as NULL, not
            // skipped.
            sbColName.Append(colAndVal_Split + "sb_date"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_date", argRow["SB_DATE"]));//수입지출일자
            sbColName.Append(colAndVal_Split + "sb_type"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_type", argRow["SB_TYPE"]));//수입지출구분(수입,지출)
            sbColName.Append(colAndVal_Split + "sb_type_view"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_type_view", argRow["SB_TYPE_VIEW"]));//수입지출구분(수입,지출)

            sbColName.Append(colAndVal_Split + "sb_acc"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_acc", argRow["SB_ACC"]));//회계코드
            sbColName.Append(colAndVal_Split + "sb_acc_view"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_acc_view", argRow["SB_ACC_VIEW"]));// 회계명
            sbColName.Append(colAndVal_Split + "sb_cm_acc"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_cm_acc", argRow["SB_CM_ACC"]));//교회회계코드
            sbColName.Append(colAndVal_Split + "sb_cm_acc_view"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_cm_acc_view", argRow["SB_CM_ACC_VIEW"]));//교회회계명
            sbColName.Append(colAndVal_Split + "sb_deal_note"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_deal_note", argRow["SB_DEAL_NOTE"]));//적요
            sbColName.Append(colAndVal_Split + "sb_deal_type"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_deal_type", argRow["SB_DEAL_TYPE"]));//거래처구분
            sbColName.Append(colAndVal_Split + "sb_deal_type_view"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_deal_type_view", argRow["SB_DEAL_TYPE_VIEW"]));//거래처구분
            sbColName.Append(colAndVal_Split + "sb_deal_company_code"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_deal_company_code", argRow["SB_DEAL_COMPANY_CODE"]));//거래처코드
            sbColName.Append(colAndVal_Split + "sb_deal_company"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_deal_company", argRow["SB_DEAL_COMPANY"]));//거래처명

            sbColName.Append(colAndVal_Split + "sb_in_amt"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_in_amt", argRow["SB_IN_AMT"]));//수입금액
            sbColName.Append(colAndVal_Split + "sb_ex_amt"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_ex_amt", argRow["SB_EX_AMT"]));//지출금액
            sbColName.Append(colAndVal_Split + "sb_ass_amt"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_ass_amt", argRow["SB_ASS_AMT"]));//적립금액
            sbColName.Append(colAndVal_Split + "sb_in_amt_vat"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_in_amt_vat", argRow["SB_IN_AMT_VAT"]));//수입금액 부가세 제외
            sbColName.Append(colAndVal_Split + "sb_ex_amt_vat"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_ex_amt_vat", argRow["SB_EX_AMT_VAT"]));//지출금액 부가세 제외
            sbColName.Append(colAndVal_Split + "sb_ass_amt_vat"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_ass_amt_vat", argRow["SB_ASS_AMT_VAT"]));//적립금액 부가세 제외

            sbColName.Append(colAndVal_Split + "sb_receipt"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_receipt", argRow["SB_RECEIPT"]));//영수증 등록정보
            sbColName.Append(colAndVal_Split + "sb_receipt_view"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_receipt_view", argRow["SB_RECEIPT_VIEW"]));// 영수증 등록정보
            sbColName.Append(colAndVal_Split + "sb_memo"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_memo", argRow["SB_MEMO"]));//비고

            sbColName.Append(colAndVal_Split + "sb_wr_type"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_wr_type", argRow["SB_WR_TYPE"]));//입력구분(0:수동입력,1:자동입력[예배헌금],2:다른 간편장부 참조)
            sbColName.Append(colAndVal_Split + "sb_wr_id"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_wr_id", argRow["SB_WR_ID"]));//원본기관경우 데이터 고유 ID
            sbColName.Append(colAndVal_Split + "sb_wr_org"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_wr_org", argRow["SB_WR_ORG"]));//원본기관 경우 기관 고유 ID
            sbColName.Append(colAndVal_Split + "sb_wr_seq"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_wr_seq", argRow["SB_WR_SEQ"]));//원본기관 경우 데이터순번 
            sbColName.Append(colAndVal_Split + "sb_wr_name"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_wr_name", argRow["SB_WR_NAME"]));//원본기관 경우 기관 명
            sbColName.Append(colAndVal_Split + "sb_count"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_count", argRow["SB_COUNT"]));//인원수
            sbColName.Append(colAndVal_Split + "sb_import_type"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sb_import_type", argRow["SB_IMPORT_TYPE"]));//[Elsafen-App] 0:일반입력 , //[Elsafen-Admin] 1:일반가져오기 2:예배헌금,3:다른시간[간편장부->간편장부 참조], 5:건축헌금,6:교구재정,

            sbColName.Append(colAndVal_Split + "sbo_worship_seq"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sbo_worship_seq", argRow["SBO_WORSHIP_SEQ"]));//예배헌금 예배순번
            sbColName.Append(colAndVal_Split + "sbo_debtor_type"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sbo_debtor_type", argRow["SBO_DEBTOR_TYPE"]));//채무자 구분코드[0:교인,1:외부거래처]
            sbColName.Append(colAndVal_Split + "sbo_debtor_cm_seq"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sbo_debtor_cm_seq", argRow["SBO_DEBTOR_CM_SEQ"]));//교인 순번
            // The uppercase column names still produce the same parameter style, for example
            // "@p_sbo_debtor_cm_name".
            sbColName.Append(colAndVal_Split + "SBO_DEBTOR_CM_NAME"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "SBO_DEBTOR_CM_NAME", argRow["SBO_DEBTOR_CM_NAME"]));// 채권자명
            sbColName.Append(colAndVal_Split + "SBO_DEBTOR_N_NAME"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "SBO_DEBTOR_N_NAME", argRow["SBO_DEBTOR_N_NAME"]));// 채권자명
            sbColName.Append(colAndVal_Split + "SBO_COMM_GIFTER"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "SBO_COMM_GIFTER", argRow["SBO_COMM_GIFTER"]));// 교인 기부자
            sbColName.Append(colAndVal_Split + "sbo_org_uid"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sbo_org_uid", argRow["SBO_ORG_UID"]));// 가져오기 기관 고유 코드
            sbColName.Append(colAndVal_Split + "sbo_org_year"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sbo_org_year", argRow["SBO_ORG_YEAR"]));// 생략시 올해 
            sbColName.Append(colAndVal_Split + "sbo_org_type"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sbo_org_type", argRow["SBO_ORG_TYPE"]));
            sbColName.Append(colAndVal_Split + "sbo_org_code"); sbColValue.Append(colAndVal_Split + fAddSqlParam(sbParams, "sbo_org_code", argRow["SBO_ORG_CODE"]));

            // The helper must return an FbConnection; any other type leaves tmpSqlCon null, and
            // CreateCommand throws before the try block starts.
            FbConnection tmpSqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = tmpSqlCon.CreateCommand();
            cmdSql.CommandType = System.Data.CommandType.Text;
            // The result looks like " insert into T ( sb_uid , sb_date , ...) values (
            // uuid_to_char(gen_uuid()) , @p_sb_date , ...) returning sb_uid", with column and
            // placeholder lists kept in the same order.
            cmdSql.CommandText = String.Format("{0} ({1}) {2} ({3}) {4}", colAndVal_Table, sbColName.ToString(), colAndVal_Header, sbColValue.ToString(), colAndVal_Tail);
            // The parameters are bound by the same names that appear in the text, so list order
            // only mirrors the build order.
            foreach (KeyValuePair<string, object> eleParam in sbParams)
            {
                cmdSql.Parameters.AddWithValue(eleParam.Key, eleParam.Value);
            }
            try
            {
                // The transaction starts on the very next line, so the connection must be open
                // once this call returns.
                CommUtility.fClose_mSystem_DbConnect(tmpSqlCon, this.dbConDataHelper.databaseServerType);

                FbTransaction fbTr = tmpSqlCon.BeginTransaction();
                cmdSql.Transaction = fbTr;
                try
                {
                    // With RETURNING, the scalar is the new row's sb_uid.
                    Object obj = cmdSql.ExecuteScalar();
                    if (obj != null)
                    {
                        xres = obj.ToString();
                    }
                    fbTr.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback undoes the insert. The rethrow keeps the message, and the outer
                    // catch then adds its own prefix, so callers get a two-level inner-exception
                    // chain.
                    fbTr.Rollback();
                    throw new Exception(ex.Message, ex);
                }

            }
            catch (Exception ex)
            {
                // Any failure in the try block gets this prefix, including a failed transaction
                // start and a rolled-back insert.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and on failure; the connection is closed only when it is not
                // already closed, then always disposed.
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }

                /// 연결끊기.
                if (tmpSqlCon != null) { if (tmpSqlCon.State != ConnectionState.Closed) { tmpSqlCon.Close(); } tmpSqlCon.Dispose(); tmpSqlCon = null; }
            }

            // Null only if the scalar came back null; failures throw instead.
            return xres;
        }

        /// <summary>
        /// Overwrites one row, found by SB_UID, with every listed column from argRow.
        /// sb_reg_datetime and sb_count are not in the SET list, so they keep their stored values.
        /// </summary>
        protected internal long f_SimpleBook_Update(string arg_Year, DataRow argRow)
        {
            if (argRow == null)
            {
                throw new Exception("등록할 데이터가 없습니다.[E435]");
            }
            // The key must be present and non-blank; a whitespace-only uid is rejected here, not
            // sent to the WHERE clause.
            if (argRow["SB_UID"] == null || argRow["SB_UID"] == DBNull.Value || String.IsNullOrWhiteSpace(argRow["SB_UID"].ToString()))
            {
                throw new Exception("수정할 데이터가 부족합니다. [E439]");
            }
            string tblName_sbook = tblName_sbook_template;
            if (arg_Year != null)
            {
                tblName_sbook = CommUtility.fn_get_sBook_TableName(arg_Year)["sbook"];
            }

            int retCnt = -1;
            string colAndVal_Table = "  update " + tblName_sbook + " set  ";

            StringBuilder sbColOnly = new StringBuilder();
            StringBuilder sbColWhere = new StringBuilder();
            List<KeyValuePair<string, object>> sbParams = new List<KeyValuePair<string, object>>();

            // The separator starts as a single space for the first assignment and switches to " ,
            // " right after it, so no leading comma appears.
            String colAndVal_Split = " ";
            // @sb_uid is bound separately, after the loop; its name cannot clash with the "@p_"
            // names from fAddSqlParam.
            sbColWhere.Append(" where (sb_uid = @sb_uid) ");
            // Unlike Insert, sb_mody_datetime is always assigned here, so an empty cell writes
            // NULL over the stored value.
            sbColOnly.Append(colAndVal_Split + "sb_mody_datetime = " + fAddSqlParam(sbParams, "sb_mody_datetime", argRow["SB_MODY_DATETIME"]));
            colAndVal_Split = " , ";
            sbColOnly.Append(colAndVal_Split + "sb_date = " + fAddSqlParam(sbParams, "sb_date", argRow["SB_DATE"]));
            sbColOnly.Append(colAndVal_Split + "sb_type = " + fAddSqlParam(sbParams, "sb_type", argRow["SB_TYPE"]));
            sbColOnly.Append(colAndVal_Split + "sb_type_view = " + fAddSqlParam(sbParams, "sb_type_view", argRow["SB_TYPE_VIEW"]));
            sbColOnly.Append(colAndVal_Split + "sb_acc = " + fAddSqlParam(sbParams, "sb_acc", argRow["SB_ACC"]));
            sbColOnly.Append(colAndVal_Split + "sb_acc_view = " + fAddSqlParam(sbParams, "sb_acc_view", argRow["SB_ACC_VIEW"]));
            sbColOnly.Append(colAndVal_Split + "sb_cm_acc = " + fAddSqlParam(sbParams, "sb_cm_acc", argRow["SB_CM_ACC"]));
            sbColOnly.Append(colAndVal_Split + "sb_cm_acc_view = " + fAddSqlParam(sbParams, "sb_cm_acc_view", argRow["SB_CM_ACC_VIEW"]));
            sbColOnly.Append(colAndVal_Split + "SB_DEAL_NOTE = " + fAddSqlParam(sbParams, "SB_DEAL_NOTE", argRow["SB_DEAL_NOTE"]));
            sbColOnly.Append(colAndVal_Split + "SB_DEAL_TYPE = " + fAddSqlParam(sbParams, "SB_DEAL_TYPE", argRow["SB_DEAL_TYPE"]));
            sbColOnly.Append(colAndVal_Split + "SB_DEAL_TYPE_VIEW = " + fAddSqlParam(sbParams, "SB_DEAL_TYPE_VIEW", argRow["SB_DEAL_TYPE_VIEW"]));
            sbColOnly.Append(colAndVal_Split + "SB_DEAL_COMPANY_CODE = " + fAddSqlParam(sbParams, "SB_DEAL_COMPANY_CODE", argRow["SB_DEAL_COMPANY_CODE"]));
            sbColOnly.Append(colAndVal_Split + "SB_DEAL_COMPANY = " + fAddSqlParam(sbParams, "SB_DEAL_COMPANY", argRow["SB_DEAL_COMPANY"]));
            sbColOnly.Append(colAndVal_Split + "SB_IN_AMT = " + fAddSqlParam(sbParams, "SB_IN_AMT", argRow["SB_IN_AMT"]));
            sbColOnly.Append(colAndVal_Split + "SB_EX_AMT = " + fAddSqlParam(sbParams, "SB_EX_AMT", argRow["SB_EX_AMT"]));
            sbColOnly.Append(colAndVal_Split + "SB_ASS_AMT = " + fAddSqlParam(sbParams, "SB_ASS_AMT", argRow["SB_ASS_AMT"]));
            sbColOnly.Append(colAndVal_Split + "SB_IN_AMT_VAT = " + fAddSqlParam(sbParams, "SB_IN_AMT_VAT", argRow["SB_IN_AMT_VAT"]));
            sbColOnly.Append(colAndVal_Split + "SB_EX_AMT_VAT = " + fAddSqlParam(sbParams, "SB_EX_AMT_VAT", argRow["SB_EX_AMT_VAT"]));
            sbColOnly.Append(colAndVal_Split + "SB_ASS_AMT_VAT = " + fAddSqlParam(sbParams, "SB_ASS_AMT_VAT", argRow["SB_ASS_AMT_VAT"]));
            sbColOnly.Append(colAndVal_Split + "SB_RECEIPT = " + fAddSqlParam(sbParams, "SB_RECEIPT", argRow["SB_RECEIPT"]));
            sbColOnly.Append(colAndVal_Split + "SB_RECEIPT_VIEW = " + fAddSqlParam(sbParams, "SB_RECEIPT_VIEW", argRow["SB_RECEIPT_VIEW"]));
            sbColOnly.Append(colAndVal_Split + "SB_MEMO = " + fAddSqlParam(sbParams, "SB_MEMO", argRow["SB_MEMO"]));
            sbColOnly.Append(colAndVal_Split + "SB_WR_TYPE = " + fAddSqlParam(sbParams, "SB_WR_TYPE", argRow["SB_WR_TYPE"]));//입력구분(0:수동입력,1:자동입력[예배헌금],2:다른 간편장부 참조)
            sbColOnly.Append(colAndVal_Split + "SB_WR_ID = " + fAddSqlParam(sbParams, "SB_WR_ID", argRow["SB_WR_ID"]));//원본기관경우 데이터 고유 ID
            sbColOnly.Append(colAndVal_Split + "SB_WR_ORG = " + fAddSqlParam(sbParams, "SB_WR_ORG", argRow["SB_WR_ORG"]));//원본기관 경우 기관 고유 ID
            sbColOnly.Append(colAndVal_Split + "SB_WR_SEQ = " + fAddSqlParam(sbParams, "SB_WR_SEQ", argRow["SB_WR_SEQ"]));//원본기관 경우 데이터순번 
            sbColOnly.Append(colAndVal_Split + "SB_WR_NAME = " + fAddSqlParam(sbParams, "SB_WR_NAME", argRow["SB_WR_NAME"]));//원본기관 경우 기관 명
            sbColOnly.Append(colAndVal_Split + "SB_IMPORT_TYPE = " + fAddSqlParam(sbParams, "SB_IMPORT_TYPE", argRow["SB_IMPORT_TYPE"]));//[Elsafen-App] 0:일반입력 , //[Elsafen-Admin] 1:일반가져오기 2:예배헌금,3:다른시간[간편장부->간편장부 참조], 5:건축헌금,6:교구재정,

            sbColOnly.Append(colAndVal_Split + "SBO_WORSHIP_SEQ = " + fAddSqlParam(sbParams, "SBO_WORSHIP_SEQ", argRow["SBO_WORSHIP_SEQ"]));//예배헌금 예배순번
            sbColOnly.Append(colAndVal_Split + "SBO_DEBTOR_TYPE = " + fAddSqlParam(sbParams, "SBO_DEBTOR_TYPE", argRow["SBO_DEBTOR_TYPE"]));//채무자 구분코드[0:교인,1:외부거래처]
            sbColOnly.Append(colAndVal_Split + "SBO_DEBTOR_CM_SEQ = " + fAddSqlParam(sbParams, "SBO_DEBTOR_CM_SEQ", argRow["SBO_DEBTOR_CM_SEQ"]));//교인 순번
            sbColOnly.Append(colAndVal_Split + "SBO_DEBTOR_CM_NAME = " + fAddSqlParam(sbParams, "SBO_DEBTOR_CM_NAME", argRow["SBO_DEBTOR_CM_NAME"]));// 채권자명
            sbColOnly.Append(colAndVal_Split + "SBO_DEBTOR_N_NAME = " + fAddSqlParam(sbParams, "SBO_DEBTOR_N_NAME", argRow["SBO_DEBTOR_N_NAME"]));// 채권자명
            sbColOnly.Append(colAndVal_Split + "SBO_COMM_GIFTER = " + fAddSqlParam(sbParams, "SBO_COMM_GIFTER", argRow["SBO_COMM_GIFTER"]));// 교인 기부자
            sbColOnly.Append(colAndVal_Split + "SBO_ORG_UID = " + fAddSqlParam(sbParams, "SBO_ORG_UID", argRow["SBO_ORG_UID"]));// 가져오기 기관 고유 코드
            sbColOnly.Append(colAndVal_Split + "SBO_ORG_YEAR = " + fAddSqlParam(sbParams, "SBO_ORG_YEAR", argRow["SBO_ORG_YEAR"]));// 생략시 올해 
            sbColOnly.Append(colAndVal_Split + "SBO_ORG_TYPE = " + fAddSqlParam(sbParams, "SBO_ORG_TYPE", argRow["SBO_ORG_TYPE"]));
            sbColOnly.Append(colAndVal_Split + "SBO_ORG_CODE = " + fAddSqlParam(sbParams, "SBO_ORG_CODE", argRow["SBO_ORG_CODE"]));

            FbConnection tmpSqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = tmpSqlCon.CreateCommand();
            cmdSql.CommandType = System.Data.CommandType.Text;

            cmdSql.CommandText = String.Format("{0} {1} {2} ", colAndVal_Table, sbColOnly.ToString(), sbColWhere.ToString());
            foreach (KeyValuePair<string, object> eleParam in sbParams)
            {
                cmdSql.Parameters.AddWithValue(eleParam.Key, eleParam.Value);
            }
            // The key is bound as the string form of the cell, matching the string sb_uid that
            // Insert returns.
            cmdSql.Parameters.AddWithValue("@sb_uid", argRow["SB_UID"].ToString());
            try
            {
                CommUtility.fClose_mSystem_DbConnect(tmpSqlCon, this.dbConDataHelper.databaseServerType);

                FbTransaction fbTr = tmpSqlCon.BeginTransaction();
                cmdSql.Transaction = fbTr;
                try
                {
                    cmdSql.ExecuteNonQuery();
                    fbTr.Commit();
                    // Set only after commit; the affected-row count is not read, so a uid that
                    // matches no row still reports 1.
                    retCnt = 1;
                }
                catch (Exception ex)
                {
                    // The failure path releases the command and connection here and nulls both
                    // references, so the finally block skips them instead of disposing them twice.
                    fbTr.Rollback();
                    cmdSql.Dispose();
                    cmdSql = null;

                    tmpSqlCon.Close();
                    tmpSqlCon.Dispose();
                    tmpSqlCon = null;
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }

                /// 연결끊기.
                if (tmpSqlCon != null) { if (tmpSqlCon.State != ConnectionState.Closed) { tmpSqlCon.Close(); } tmpSqlCon.Dispose(); tmpSqlCon = null; }
            }
            // Every normal return gives 1, because each failure path throws.
            return retCnt;
        }

        /// <summary>
        /// Deletes the row whose sb_uid matches, after trimming and removing single quotes: " ab'c
        /// " is bound as "abc". Returns the affected-row count, so 0 means nothing matched.
        /// </summary>
        protected internal int f_SimpleBook_Delete(string arg_Year, string argDelUID)
        {
            // Null, empty or whitespace-only uids throw before any connection is opened.
            if (argDelUID == null || string.IsNullOrWhiteSpace(argDelUID.ToString().Trim()))
            {
                throw new Exception("[E563] 삭제할수 없습니다. 삭제할 코드 데이터 정보가 부족합니다.");
            }

            int res = -1;
            string tblName_sbook = tblName_sbook_template;
            if (arg_Year != null)
            {
                tblName_sbook = CommUtility.fn_get_sBook_TableName(arg_Year)["sbook"];
            }

            FbConnection tmpSqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = tmpSqlCon.CreateCommand();
            cmdSql.CommandType = System.Data.CommandType.Text;
            cmdSql.CommandText = " delete from " + tblName_sbook + " where (sb_uid = @sb_uid)";
            // The value is bound as a parameter; quote removal only changes which uid is searched
            // for.
            cmdSql.Parameters.AddWithValue("@sb_uid", argDelUID.ToString().Trim().Replace("'", ""));

            try
            {
                CommUtility.fClose_mSystem_DbConnect(tmpSqlCon, this.dbConDataHelper.databaseServerType);

                FbTransaction fbTr = tmpSqlCon.BeginTransaction();
                cmdSql.Transaction = fbTr;

                try
                {
                    // ExecuteNonQuery's count is what the method returns after a successful
                    // commit.
                    res = cmdSql.ExecuteNonQuery();
                    fbTr.Commit();
                }
                catch (Exception ex)
                {
                    fbTr.Rollback();
                    throw new Exception(ex.Message, ex);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                // Unlike the other methods, the connection here is closed without checking its
                // state first.
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }

                /// 연결끊기.
                if (tmpSqlCon != null) { tmpSqlCon.Close(); tmpSqlCon.Dispose(); tmpSqlCon = null; }
            }

            return res;
        }

        /// <summary>
        /// Deletes every listed uid in one statement and one transaction, so either all matching
        /// rows go or none do. Returns the total number of rows removed.
        /// </summary>
        protected internal int f_SimpleBook_Delete(string arg_Year, List<string> argDelUID)
        {
            if (argDelUID == null || argDelUID.Count == 0)
            {
                throw new Exception("[E563] 삭제할수 없습니다. 삭제할 코드 데이터 정보가 부족합니다.");
            }

            string tblName_sbook = tblName_sbook_template;
            if (arg_Year != null)
            {
                tblName_sbook = CommUtility.fn_get_sBook_TableName(arg_Year)["sbook"];
            }

            int res = -1;

            // Builds one placeholder per element; three uids give " @uid0 , @uid1 , @uid2 ", which
            // is trimmed to "@uid0 , @uid1 , @uid2".
            string uidList = "";
            int uidIndex = 0;
            foreach (string eleDEL in argDelUID)
            {
                // uidList is blank only before the first element, so only that one gets no leading
                // comma, whatever the element values are.
                if (string.IsNullOrWhiteSpace(uidList))
                {
                    uidList = String.Format(" @uid{0} ", uidIndex);
                }
                else
                {
                    uidList = uidList + String.Format(", @uid{0} ", uidIndex);
                }
                uidIndex++;
            }


            FbConnection tmpSqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = tmpSqlCon.CreateCommand();
            cmdSql.CommandType = System.Data.CommandType.Text;
            // Duplicate uids in the list are harmless; IN matches each row once.
            cmdSql.CommandText = String.Format(" delete from " + tblName_sbook + " where (sb_uid in ({0}))", uidList.ToString().Trim());
            for (int i = 0; i < argDelUID.Count; i++)
            {
                // The cast to object lets ?? mix string and DBNull. A null element is bound as
                // NULL, which equals nothing under IN, so it deletes no row.
                cmdSql.Parameters.AddWithValue("@uid" + i, (object)argDelUID[i] ?? DBNull.Value);
            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(tmpSqlCon, this.dbConDataHelper.databaseServerType);

                FbTransaction fbTr = tmpSqlCon.BeginTransaction();
                cmdSql.Transaction = fbTr;

                try
                {
                    // The count covers all matched uids together; it is not given per element.
                    res = cmdSql.ExecuteNonQuery();
                    fbTr.Commit();
                }
                catch (Exception ex)
                {
                    fbTr.Rollback();
                    throw new Exception(ex.Message, ex);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("삭제에 실패하였습니다. 다시 시도 하여 주세요\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }
                /// 연결끊기.
                if (tmpSqlCon != null) { tmpSqlCon.Close(); tmpSqlCon.Dispose(); tmpSqlCon = null; }
            }

            return res;
        }

        #region -- 코드테이블 관련 직접 SQL 실행 --
        /// <summary>
        /// Reads the database server's current timestamp as text and parses it on the client, so
        /// the result follows the server clock, not the local clock. DateTime.Parse uses the
        /// current culture, so the server's text format must be one that culture can read.
        /// </summary>
        internal DateTime get_ToDay()
        {
            StringBuilder sbORDER = new StringBuilder();
            // rdb$database always has one row, so the query returns exactly one value.
            sbORDER.Append(@"select cast(current_timestamp AS VARCHAR(100))  from rdb$database");

            DateTime resultDate;
            FbConnection tmpSqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = tmpSqlCon.CreateCommand();
            cmdSql.CommandType = System.Data.CommandType.Text;
            cmdSql.CommandText = sbORDER.ToString();


            try
            {
                CommUtility.fClose_mSystem_DbConnect(tmpSqlCon, this.dbConDataHelper.databaseServerType);
                FbTransaction fbTr = tmpSqlCon.BeginTransaction();
                cmdSql.Transaction = fbTr;

                try
                {
                    object objNow = cmdSql.ExecuteScalar();
                    // A null or DBNull result becomes an exception, so resultDate is always
                    // assigned when the method returns.
                    if (objNow==null || objNow == DBNull.Value)
                    {
                        throw new Exception("E4871 날자 케스트가 잘못되었습니다.");
                    }
                    // Parse errors are rethrown by the catch below with the same message.
                    resultDate = DateTime.Parse(objNow.ToString());
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message, ex);
                }
                finally
                {
                    // The read-only transaction is committed in a finally block, after success and
                    // after failure alike; there is no outer catch, so exceptions reach the caller
                    // without a prefix.
                    fbTr.Commit();
                }
            }
            finally
            {
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }

                /// 연결끊기.
                if (tmpSqlCon != null) { if (tmpSqlCon.State != ConnectionState.Closed) { tmpSqlCon.Close(); } tmpSqlCon.Dispose(); tmpSqlCon = null; }
            }

            return resultDate;
        }


        /// <summary>
        /// Appends three fixed code-definition rows to the given table and returns that same table
        /// instance; the database is not touched. The table must already have every column named
        /// here, and calling the method twice adds the rows twice.
        /// </summary>
        internal DataTable f_Tbl_Data_Get_mCodeDefine(DataTable argFill_DataTable)
        {/*  최상위 코드관리 기본 정보 저장 (새로 설치시)   */
         /*  최상위 코드관리 기본 정보 저장 ( 데이터 업데이트시 )   */
            DataTable tmpDataTable = argFill_DataTable;


            // Root entry: seq 1, type 1, tree depth 2, with every D1 to D5 flag off.
            DataRow dr = tmpDataTable.NewRow();
            dr["CDD_SEQ"] = 1;
            dr["CDD_CODE"] = "1";
            dr["CDD_TEXT"] = "간편장부";
            dr["CDD_VALUE"] = "";
            dr["CDD_TYPE"] = 1;
            dr["CDD_SORT_NO"] = 1;
            dr["CDD_TABLE_NAME"] = "";
            dr["CDD_USED"] = true;
            dr["CDD_DELETED"] = false;
            dr["CCD_TREE_DEPTH"] = 2;
            dr["CCD_SHOW_MANAGE"] = true;
            dr["CCD_USE_D1"] = false;
            dr["CCD_USE_D2"] = false;
            dr["CCD_USE_D3"] = false;
            dr["CCD_USE_D4"] = false;
            dr["CCD_USE_D5"] = false;
            tmpDataTable.Rows.Add(dr);

            // Seq 2 and seq 3 are type-2 children with values "1" and "2", depth 4 and sort order
            // 1 and 2. Only D2 to D4 are enabled for them.
            dr = tmpDataTable.NewRow();
            dr["CDD_SEQ"] = 2;
            dr["CDD_CODE"] = "1";
            dr["CDD_TEXT"] = "수입";
            dr["CDD_VALUE"] = "1";
            dr["CDD_TYPE"] = 2;
            dr["CDD_SORT_NO"] = 1;
            dr["CDD_TABLE_NAME"] = "";
            dr["CDD_USED"] = true;
            dr["CDD_DELETED"] = false;
            dr["CCD_TREE_DEPTH"] = 4;
            dr["CCD_SHOW_MANAGE"] = true;
            dr["CCD_USE_D1"] = false;
            dr["CCD_USE_D2"] = true;
            dr["CCD_USE_D3"] = true;
            dr["CCD_USE_D4"] = true;
            dr["CCD_USE_D5"] = false;
            tmpDataTable.Rows.Add(dr);

            dr = tmpDataTable.NewRow();
            dr["CDD_SEQ"] = 3;
            dr["CDD_CODE"] = "2";
            dr["CDD_TEXT"] = "지출";
            dr["CDD_VALUE"] = "2";
            dr["CDD_TYPE"] = 2;
            dr["CDD_SORT_NO"] = 2;
            dr["CDD_TABLE_NAME"] = "";
            dr["CDD_USED"] = true;
            dr["CDD_DELETED"] = false;
            dr["CCD_TREE_DEPTH"] = 4;
            dr["CCD_SHOW_MANAGE"] = true;
            dr["CCD_USE_D1"] = false;
            dr["CCD_USE_D2"] = true;
            dr["CCD_USE_D3"] = true;
            dr["CCD_USE_D4"] = true;
            dr["CCD_USE_D5"] = false;
            tmpDataTable.Rows.Add(dr);

            // The rows are only added, not accepted, so their RowState stays Added.
            return tmpDataTable;
        }

    /// <summary>
    /// Returns true when code sequence arg_Seq is still counted in finance_import, finance_expense
    /// or budget_account, or when scanning the counts throws; it returns false only when all three
    /// counts are zero or unreadable. A query failure throws instead of returning.
    /// </summary>
    internal bool mCodeData_IsUsed_Count(int arg_Seq)
    {
            /// 코드 정보 삭제 전 삭제가능한지 판단.
            FbConnection tmpSqlCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand cmdSql = tmpSqlCon.CreateCommand();
            cmdSql.CommandType = System.Data.CommandType.Text;
            // One row from rdb$database carries three subquery counts, so a single round trip
            // checks all three tables.
            cmdSql.CommandText = "\r\nselect current_time\r\n , (select count(*) from finance_import fi where fi.fi_account =@c_seq) as fi\r\n , (select count(*) from finance_expense fo where fo.fo_account=@c_seq) as fo\r\n , (select count(*) from budget_account ba where ba.ba_account =@c_seq) as ba\r\nfrom rdb$database\r\n";
            // One typed integer parameter serves all three @c_seq occurrences in the text.
            cmdSql.Parameters.Add("@c_seq", FbDbType.Integer).Value = arg_Seq;

            System.Collections.Generic.List<object> objList = new System.Collections.Generic.List<object>();
            try
            {
                CommUtility.fClose_mSystem_DbConnect(tmpSqlCon, this.dbConDataHelper.databaseServerType);

                FbTransaction fbTr = tmpSqlCon.BeginTransaction();
                cmdSql.Transaction = fbTr;
                try
                {
                    // The single result row gives three values, stored in the order fi, fo, ba.
                    FbDataReader fbReader = cmdSql.ExecuteReader();
                    while (fbReader.Read())
                    {
                        objList.Add(fbReader["fi"]);
                        objList.Add(fbReader["fo"]);
                        objList.Add(fbReader["ba"]);
                    }
                    fbTr.Commit();
                    // The reader is closed after commit and only when it is still open; on the
                    // error path it is left to the command and connection disposal.
                    if (!fbReader.IsClosed)
                    {
                        fbReader.Close();
                        fbReader.Dispose();
                        fbReader = null;
                    }
                }
                catch (Exception ex)
                {
                    fbTr.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                if (cmdSql != null) { cmdSql.Dispose(); cmdSql = null; }

                /// 연결끊기.
                if (tmpSqlCon != null) { if (tmpSqlCon.State != ConnectionState.Closed) { tmpSqlCon.Close(); } tmpSqlCon.Dispose(); tmpSqlCon = null; }
            }

            // Decided outside the database block, so the connection is already released before the
            // counts are examined.
            bool isSelected = false;
            try
            {
                // Stops at the first positive count; counts of 0, 3, 0 return true at the second
                // value.
                foreach (var obj in objList)
                {
                    if (obj != null )
                    {
                        long chkRes = 0;
                        // A value that does not parse as long leaves chkRes at 0, so it counts as
                        // unused.
                        long.TryParse(obj.ToString(), out chkRes);

                        if (chkRes > 0 )
                        {
                            isSelected = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any exception while scanning is treated as in use, so the caller will not delete
                // a code it could not check.
                isSelected = true;
            }
            return isSelected;
        }
        #endregion
    }
}
