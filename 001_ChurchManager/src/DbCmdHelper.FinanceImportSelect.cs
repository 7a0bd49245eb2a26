/*
 * Searches imported finance records in a Firebird database and loads the matches into a DataSet
 * table. mFinance_Import_Select builds two SQL texts side by side, a COUNT query and a row query,
 * and appends the same WHERE fragments to both. fEscapeSqlText doubles single quotes in most
 * caller values before they are placed inside quoted literals. Both queries then run in one
 * transaction on a single connection. Each result row is merged into the FINANCE_IMPORT DataTable
 * by FI_SEQ, and the finally block disposes the commands and closes the connection.
 */
using FirebirdSql.Data.FirebirdClient;
using Popbill;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using DevExpress.Xpf.Docking;
namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        /// <summary>
        /// Doubles every single quote in the value's string form so it can sit between quotes in an
        /// SQL literal; for example a'b becomes a''b. The value is read through ToString, so a null
        /// argument or a null list element throws NullReferenceException before any query runs.
        /// </summary>
        private static string fEscapeSqlText(object argValue)
        {
            return argValue.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Runs a count query and a row query built from the same filters. It returns the total
        /// match count and writes the matching rows into the FINANCE_IMPORT table of the given
        /// DataSet, updating a row with the same FI_SEQ in place. That table must already exist
        /// and hold every column written below, including FI_GRID_CHECKED. Every filter argument
        /// is optional: a null value or an empty list adds no condition.
        /// </summary>
        protected internal Int64 mFinance_Import_Select(DataSet artFillDataSet
                            , bool? argIsDeleted
                            , ArrayList argArrayIn_Date
                            , String argStartDate, String argEndDate
                            , int? argImport_Type
                            , ArrayList argArrayPay_Type
                            , ArrayList argArrayPay_Type_Comment
                            , ArrayList argArrayWORSHIP_SEQ
                            , ArrayList argArrayWORSHIP_NAME
                            , ArrayList argArrayFI_VERIFICATION_CM_SEQ
                            , ArrayList argArrayFI_VERIFICATION_CM_NAME
                            , ArrayList argArrayFI_DEBTOR_CM_SEQ
                            , ArrayList argArrayFI_DEBTOR_CM_NAME
                            , ArrayList argArrayFI_ACCOUNT
                            , bool? argIsNotNotVerificationName
                            , bool? argDateAsc
                            , EmSearchOfferingChristMode? argChristSearchMode
                            , ArrayList argFi_Memo
                            , int? argImportYear_Above
                            ,int? argImportYear_Below
                            )
        {
            // Holds the COUNT result; it stays 0 if the scalar query returns null.
            Int64 rsRetVal = 0;
            // Rejects a null DataSet before any SQL is built or any connection is opened.
            if (artFillDataSet == null)
            {
                throw new System.Exception("입력할 데이터 테이블이 없습니다.");
            }
            // The two builders are kept in lockstep: every filter below is appended to both, so
            // the returned count describes the same rows that the row query reads.
            StringBuilder _StringBuilder = new StringBuilder();
            StringBuilder _StringBuilderCount = new StringBuilder();
            // Every column alias in this select list must match a name read from the reader in the
            // copy loop below; a renamed or dropped alias makes that indexer throw.
            _StringBuilder.Append("SELECT FI.FI_SEQ, FI.FI_IN_COUNT, FI.FI_IN_DATE, FI.FI_REG_TIMESTAMP, FI.FI_MOD_TIMESTAMP, FI.FI_COMMENT ");
            _StringBuilder.Append(" , FI.FI_REG_CM_SEQ, CM_A.CM_NAME AS TJN_REG_CM,FI.FI_REG_ADM_SEQ, FI.FI_MOD_CM_SEQ, CM_B.CM_NAME AS TJN_MOD_CM_NAME ");
            _StringBuilder.Append(" , FI.FI_MOD_ADM_SEQ, FI.FI_IMPORT_TYPE, FI.FI_PAY_TYPE, FI.FI_PAY_TYPE_COMMENT, FI.FI_AMOUNT ");
            // COALESCE yields the member name when a member is linked, and yields the stored
            // free-text name otherwise.
            _StringBuilder.Append(" , FI.FI_VERIFICATION_CM_SEQ, COALESCE(CM_C.CM_NAME, FI.FI_VERIFICATION_CM_NAME) AS FI_VERIFICATION_CM_NAME  ");
            // FI_DEBTOR_CM_NAME comes only from the linked member (CM_D); the free-text debtor
            // name travels separately as FI_DEBTOR_N_NAME.
            _StringBuilder.Append(" , FI.FI_ORG_YEAR, FI.FI_ORG_SEQ, FI.FI_DEBTOR_CM_SEQ, CM_D.CM_NAME AS FI_DEBTOR_CM_NAME, FI.FI_COMM_GIFTER ");
            // Builds a path from up to three code levels; because '>'||NULL is NULL, a missing
            // level adds nothing. For example, levels X, Y and null give X>Y, and no levels at all
            // give an empty string.
            _StringBuilder.Append(" , FI.FI_ACCOUNT, COALESCE(cca.cd_text,'') || COALESCE('>'||ccb.cd_text,'') || COALESCE('>'||ccc.cd_text,'') as EXT_FI_ACCOUNT_FULL_TEXT ");
            _StringBuilder.Append(" , CCM.CD_TEXT AS FI_ACCOUNT_NAME ");
            _StringBuilder.Append(" , FI.FI_WORSHIP_SEQ, CD_D.CWS_NAME as FI_WORSHIP_NAME, FI.FI_DEBTOR_TYPE ");
            _StringBuilder.Append(" , FI.FI_USED,FI.FI_DEELTED, FI.FI_DEBTOR_N_NAME ");
            // Every join is a LEFT OUTER JOIN, so a record with no linked member, code or worship
            // entry is still returned, with NULL in those columns.
            _StringBuilder.Append("FROM FINANCE_IMPORT FI  ");
            _StringBuilder.Append("LEFT OUTER JOIN CHRIST_MEMBER AS CM_A ON ( FI.FI_REG_CM_SEQ = CM_A.CM_SEQ )  ");
            _StringBuilder.Append("LEFT OUTER JOIN CHRIST_MEMBER AS CM_B ON ( FI.FI_MOD_CM_SEQ = CM_B.CM_SEQ ) ");
            _StringBuilder.Append("LEFT OUTER JOIN CHRIST_MEMBER AS CM_C ON ( FI.FI_VERIFICATION_CM_SEQ = CM_C.CM_SEQ ) ");
            _StringBuilder.Append("LEFT OUTER JOIN CHRIST_MEMBER AS CM_D ON ( FI.FI_DEBTOR_CM_SEQ = CM_D.CM_SEQ ) ");
            _StringBuilder.Append("LEFT OUTER JOIN CHRIST_CODE AS CO_A ON ( FI.FI_ACCOUNT = CO_A.CD_SEQ ) ");
            _StringBuilder.Append("LEFT OUTER JOIN CHRIST_CODE AS CO_B ON ( FI.FI_ACCOUNT_SUB = CO_B.CD_SEQ ) ");
            _StringBuilder.Append("LEFT OUTER JOIN CHRIST_CODE AS CO_C ON ( FI.FI_ACCOUNT_DSUB = CO_C.CD_SEQ ) ");
            _StringBuilder.Append("LEFT OUTER JOIN CHRIST_WORSHIP_SYS AS CD_D ON ( FI.FI_WORSHIP_SEQ = CD_D.CWS_SEQ ) ");
            //수납 항목 코드 관련
            _StringBuilder.Append(" left outer join christ_code ccm on (fi.fi_account  = ccm.cd_code) ");
            // The three levels are found through the ccm row, so they depend on FI_ACCOUNT
            // matching a cd_code. The CO_A join above matches on CD_SEQ instead.
            _StringBuilder.Append(" left outer join christ_code cca on (ccm.cd_d1  = cca.cd_seq) ");
            _StringBuilder.Append(" left outer join christ_code ccb on (ccm.cd_d2 = ccb.cd_seq) ");
            _StringBuilder.Append(" left outer join christ_code ccc on (ccm.cd_d3 = ccc.cd_seq) ");
            // The count query carries only the joins whose aliases appear in WHERE fragments
            // (CM_C, CM_D and CD_D are used by the name filters). Any new filter on another alias
            // needs the same join added here.
            _StringBuilderCount.Append(" SELECT COUNT(FI.FI_SEQ) AS MAXROWS FROM FINANCE_IMPORT AS FI ");
            _StringBuilderCount.Append(" LEFT OUTER JOIN CHRIST_MEMBER AS CM_A ON ( FI.FI_REG_CM_SEQ = CM_A.CM_SEQ )  ");
            _StringBuilderCount.Append(" LEFT OUTER JOIN CHRIST_MEMBER AS CM_B ON ( FI.FI_MOD_CM_SEQ = CM_B.CM_SEQ ) ");
            _StringBuilderCount.Append(" LEFT OUTER JOIN CHRIST_MEMBER AS CM_C ON ( FI.FI_VERIFICATION_CM_SEQ = CM_C.CM_SEQ ) ");
            _StringBuilderCount.Append(" LEFT OUTER JOIN CHRIST_MEMBER AS CM_D ON ( FI.FI_DEBTOR_CM_SEQ = CM_D.CM_SEQ ) ");
            _StringBuilderCount.Append(" LEFT OUTER JOIN CHRIST_CODE AS CO_A ON ( FI.FI_ACCOUNT = CO_A.CD_SEQ ) ");
            _StringBuilderCount.Append(" LEFT OUTER JOIN CHRIST_WORSHIP_SYS AS CD_D ON ( FI.FI_WORSHIP_SEQ = CD_D.CWS_SEQ ) ");
            // This fixed first condition lets every later fragment start with AND.
            _StringBuilder.Append(" WHERE ( FI.FI_USED = 1 ) ");
            _StringBuilderCount.Append(" WHERE ( FI.FI_USED = 1 ) ");
            // With null, no deleted-flag condition is added, so both deleted and non-deleted
            // records match.
            if (argIsDeleted != null)
            {
                if (argIsDeleted == true)
                {
                    _StringBuilder.Append(" AND ( FI.FI_DEELTED = 1 )");
                    _StringBuilderCount.Append(" AND ( FI.FI_DEELTED = 1 )");
                }
                else if (argIsDeleted == false)
                {
                    _StringBuilder.Append(" AND ( FI.FI_DEELTED = 0 ) ");
                    _StringBuilderCount.Append(" AND ( FI.FI_DEELTED = 0 ) ");
                }
            }

            // Each list filter below becomes one AND group of OR-joined terms. rsStrConj is empty
            // for the first term and " OR " afterwards. For example, two values A and B give AND (
            // FI.FI_IN_DATE = 'A' OR FI.FI_IN_DATE = 'B' ).
            if ((argArrayIn_Date != null) && (argArrayIn_Date.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayIn_Date.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_IN_DATE = '{1}' ", rsStrConj, fEscapeSqlText(argArrayIn_Date[i])));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_IN_DATE = '{1}' ", rsStrConj, fEscapeSqlText(argArrayIn_Date[i])));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }

            // Null, empty or whitespace-only bounds add nothing. The bounds are inclusive and
            // combine by AND with the exact-date list above.
            if (!(string.IsNullOrWhiteSpace(argStartDate)))
            {
                _StringBuilder.Append(" AND ( FI.FI_IN_DATE >= '" + fEscapeSqlText(argStartDate) + "' ) ");
                _StringBuilderCount.Append(" AND (  FI.FI_IN_DATE >= '" + fEscapeSqlText(argStartDate) + "' ) ");
            }

            if (!(string.IsNullOrWhiteSpace(argEndDate)))
            {
                _StringBuilder.Append(" AND (  FI.FI_IN_DATE <= '" + fEscapeSqlText(argEndDate) + "' ) ");
                _StringBuilderCount.Append(" AND (  FI.FI_IN_DATE <= '" + fEscapeSqlText(argEndDate) + "' ) ");
            }

            // The year bound is compared with the extracted year as a quoted literal; for a value
            // N the fragment is EXTRACT(YEAR FROM FI.FI_IN_DATE) >= 'N'. The lower and upper
            // bounds may be used together.
            if ((argImportYear_Above != null))
            {
                _StringBuilder.Append(" AND ( EXTRACT(YEAR FROM FI.FI_IN_DATE) >= '" + argImportYear_Above.ToString() + "' ) ");
                _StringBuilderCount.Append(" AND (  EXTRACT(YEAR FROM FI.FI_IN_DATE) >= '" + argImportYear_Above.ToString() + "' ) ");
            }

            if ((argImportYear_Below != null))
            {
                _StringBuilder.Append(" AND ( EXTRACT(YEAR FROM FI.FI_IN_DATE) <= '" + argImportYear_Below.ToString() + "' ) ");
                _StringBuilderCount.Append(" AND (  EXTRACT(YEAR FROM FI.FI_IN_DATE) <= '" + argImportYear_Below.ToString() + "' ) ");
            }

            // The import type is an int, so it is appended without quotes or escaping.
            if ((argImport_Type != null))
            {
                _StringBuilder.Append(" AND ( FI.FI_IMPORT_TYPE = " + argImport_Type.ToString() + " )");
                _StringBuilderCount.Append(" AND ( FI.FI_IMPORT_TYPE = " + argImport_Type.ToString() + " ) ");
            }

            // Pay types are matched exactly, OR-joined within the group.
            if ((argArrayPay_Type != null) && (argArrayPay_Type.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayPay_Type.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_PAY_TYPE = '{1}' ", rsStrConj, fEscapeSqlText(argArrayPay_Type[i])));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_PAY_TYPE = '{1}' ", rsStrConj, fEscapeSqlText(argArrayPay_Type[i])));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }

            // CONTAINING is Firebird's substring test, so each comment value matches anywhere
            // inside FI_PAY_TYPE_COMMENT.
            if ((argArrayPay_Type_Comment != null) && (argArrayPay_Type_Comment.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayPay_Type_Comment.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_PAY_TYPE_COMMENT CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayPay_Type_Comment[i])));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_PAY_TYPE_COMMENT CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayPay_Type_Comment[i])));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }

            // Worship keys are written as quoted literals, like the other key lists below.
            if ((argArrayWORSHIP_SEQ != null) && (argArrayWORSHIP_SEQ.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayWORSHIP_SEQ.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_WORSHIP_SEQ = '{1}' ", rsStrConj, fEscapeSqlText(argArrayWORSHIP_SEQ[i])));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_WORSHIP_SEQ = '{1}' ", rsStrConj, fEscapeSqlText(argArrayWORSHIP_SEQ[i])));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }

            // Worship names are matched by substring against the joined CD_D row. Records with no
            // worship link have NULL there and fail this group.
            if ((argArrayWORSHIP_NAME != null) && (argArrayWORSHIP_NAME.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayWORSHIP_NAME.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} CD_D.CWS_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayWORSHIP_NAME[i])));
                    _StringBuilderCount.Append(string.Format(" {0} CD_D.CWS_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayWORSHIP_NAME[i])));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }
            // The verification flag changes meaning with the key list. With keys and the flag
            // true, IS NULL is OR-ed inside the same group, so records with no verifier also
            // match. For example, key 5 gives AND ( FI.FI_VERIFICATION_CM_SEQ = '5' OR (
            // FI.FI_VERIFICATION_CM_SEQ IS NULL ) ).
            if ((argArrayFI_VERIFICATION_CM_SEQ != null) && (argArrayFI_VERIFICATION_CM_SEQ.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayFI_VERIFICATION_CM_SEQ.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_VERIFICATION_CM_SEQ = '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_VERIFICATION_CM_SEQ[i])));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_VERIFICATION_CM_SEQ = '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_VERIFICATION_CM_SEQ[i])));
                    rsStrConj = " OR ";
                }

                if (argIsNotNotVerificationName != null)
                {
                    if (argIsNotNotVerificationName == true)
                    {
                        _StringBuilder.Append("OR ( FI.FI_VERIFICATION_CM_SEQ IS NULL )");
                        _StringBuilderCount.Append("OR ( FI.FI_VERIFICATION_CM_SEQ IS NULL )");
                    }
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }
            else
            {
                // Without any keys, a true flag becomes a stand-alone AND, so only records with no
                // linked verifier are returned. A null or false flag adds nothing in either
                // branch.
                if (argIsNotNotVerificationName != null)
                { 
                    if (argIsNotNotVerificationName == true)
                    {
                        _StringBuilder.Append("AND ( FI.FI_VERIFICATION_CM_SEQ IS NULL )");
                        _StringBuilderCount.Append("AND ( FI.FI_VERIFICATION_CM_SEQ IS NULL )");
                    }
                }
            }
            // Both loops share rsStrConj, so the second loop's first term is also joined with OR.
            // Each name is tested against the linked member's name and against the stored
            // free-text name; for names P and Q the group has four OR-joined terms.
            if ((argArrayFI_VERIFICATION_CM_NAME != null) && (argArrayFI_VERIFICATION_CM_NAME.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayFI_VERIFICATION_CM_NAME.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} CM_C.CM_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_VERIFICATION_CM_NAME[i])));
                    _StringBuilderCount.Append(string.Format(" {0} CM_C.CM_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_VERIFICATION_CM_NAME[i])));
                    rsStrConj = " OR ";
                }
                for (int i = 0; i < argArrayFI_VERIFICATION_CM_NAME.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_VERIFICATION_CM_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_VERIFICATION_CM_NAME[i])));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_VERIFICATION_CM_NAME CONTAINING '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_VERIFICATION_CM_NAME[i])));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }

            // Debtor keys are matched exactly against FI_DEBTOR_CM_SEQ.
            if ((argArrayFI_DEBTOR_CM_SEQ != null) && (argArrayFI_DEBTOR_CM_SEQ.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayFI_DEBTOR_CM_SEQ.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_DEBTOR_CM_SEQ = '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_SEQ[i])));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_DEBTOR_CM_SEQ = '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_SEQ[i])));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }


            // allDebtor and any unlisted value add no condition. The other three modes restrict
            // FI_DEBTOR_TYPE to 1, 2 or 0.
            if (argChristSearchMode != null)
            {
                switch (argChristSearchMode.GetValueOrDefault())
                {
                    case EmSearchOfferingChristMode.allDebtor:
                        break;
                    case EmSearchOfferingChristMode.Debtor_Christ:
                        _StringBuilder.Append("AND ( FI.FI_DEBTOR_TYPE=1 ) ");
                        _StringBuilderCount.Append("AND ( FI.FI_DEBTOR_TYPE=1 ) ");
                        break;
                    case EmSearchOfferingChristMode.Debtor_NotChrist:
                        _StringBuilder.Append("AND ( FI.FI_DEBTOR_TYPE=2 ) ");
                        _StringBuilderCount.Append("AND ( FI.FI_DEBTOR_TYPE=2 ) ");
                        break;

                    case EmSearchOfferingChristMode.Debtor_Anonymous:
                        _StringBuilder.Append("AND ( FI.FI_DEBTOR_TYPE=0 ) ");
                        _StringBuilderCount.Append("AND ( FI.FI_DEBTOR_TYPE=0 ) ");
                        break;
                    default:
                        break;
                }
            }

            // Debtor names are applied according to the search mode. With no mode, each name may
            // match the member name or the free-text name. With Debtor_Anonymous, the name list is
            // ignored completely.
            if ((argArrayFI_DEBTOR_CM_NAME != null) && (argArrayFI_DEBTOR_CM_NAME.Count > 0))
            {
                if (!argChristSearchMode.HasValue)
                {
                    _StringBuilder.Append(" AND ( ");
                    _StringBuilderCount.Append(" AND ( ");
                    String rsStrConj = "";
                    for (int i = 0; i < argArrayFI_DEBTOR_CM_NAME.Count; i++)
                    {
                        _StringBuilder.Append(string.Format(" {0} (CM_D.CM_NAME CONTAINING '{1}' OR FI.FI_DEBTOR_N_NAME CONTAINING  '{1}')  ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_NAME[i])));
                        _StringBuilderCount.Append(string.Format(" {0} (CM_D.CM_NAME CONTAINING '{1}' OR FI.FI_DEBTOR_N_NAME CONTAINING  '{1}') ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_NAME[i])));
                        rsStrConj = " OR ";
                    }
                    _StringBuilder.Append(" ) ");
                    _StringBuilderCount.Append(" ) ");
                }
                else if (argChristSearchMode != EmSearchOfferingChristMode.Debtor_Anonymous)
                {

                    _StringBuilder.Append(" AND ( ");
                    _StringBuilderCount.Append(" AND ( ");
                    String rsStrConj = "";
                    // Debtor_Christ searches only the linked member name, and Debtor_NotChrist
                    // only the free-text name. allDebtor and other values fall to default and
                    // search both.
                    switch (argChristSearchMode.GetValueOrDefault())
                    {
                        case EmSearchOfferingChristMode.Debtor_Christ:
                            for (int i = 0; i < argArrayFI_DEBTOR_CM_NAME.Count; i++)
                            {
                                _StringBuilder.Append(string.Format(" {0} CM_D.CM_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_NAME[i])));
                                _StringBuilderCount.Append(string.Format(" {0} CM_D.CM_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_NAME[i])));
                                rsStrConj = " OR ";
                            }
                            break;
                        case EmSearchOfferingChristMode.Debtor_NotChrist:

                            for (int i = 0; i < argArrayFI_DEBTOR_CM_NAME.Count; i++)
                            {
                                _StringBuilder.Append(string.Format(" {0} FI.FI_DEBTOR_N_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_NAME[i])));
                                _StringBuilderCount.Append(string.Format(" {0} FI.FI_DEBTOR_N_NAME CONTAINING  '{1}' ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_NAME[i])));
                                rsStrConj = " OR ";
                            }
                            break;
                        default:
                            for (int i = 0; i < argArrayFI_DEBTOR_CM_NAME.Count; i++)
                            {
                                _StringBuilder.Append(string.Format(" {0} (CM_D.CM_NAME CONTAINING '{1}' OR FI.FI_DEBTOR_N_NAME CONTAINING  '{1}')  ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_NAME[i])));
                                _StringBuilderCount.Append(string.Format(" {0} (CM_D.CM_NAME CONTAINING '{1}' OR FI.FI_DEBTOR_N_NAME CONTAINING  '{1}') ", rsStrConj, fEscapeSqlText(argArrayFI_DEBTOR_CM_NAME[i])));
                                rsStrConj = " OR ";
                            }
                            break;
                    }
                    _StringBuilder.Append(" ) ");
                    _StringBuilderCount.Append(" ) ");
                }

            }




            // Account values are trimmed and have quotes removed rather than doubled, so a value
            // containing a quote is compared without it.
            if ((argArrayFI_ACCOUNT != null) && (argArrayFI_ACCOUNT.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argArrayFI_ACCOUNT.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_ACCOUNT = '{1}' ", rsStrConj, argArrayFI_ACCOUNT[i].ToString().Trim().Replace("'","")));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_ACCOUNT = '{1}' ", rsStrConj, argArrayFI_ACCOUNT[i].ToString().Trim().Replace("'", "")));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }

            // Each memo value is wrapped in % for LIKE, so it matches anywhere in FI_COMMENT. Only
            // quotes are doubled, so a % or _ typed in the value also acts as a wildcard.
            if ((argFi_Memo != null) && (argFi_Memo.Count > 0))
            {
                _StringBuilder.Append(" AND ( ");
                _StringBuilderCount.Append(" AND ( ");
                String rsStrConj = "";
                for (int i = 0; i < argFi_Memo.Count; i++)
                {
                    _StringBuilder.Append(string.Format(" {0} FI.FI_COMMENT Like '%{1}%' ", rsStrConj, fEscapeSqlText(argFi_Memo[i])));
                    _StringBuilderCount.Append(string.Format(" {0} FI.FI_COMMENT Like '%{1}%' ", rsStrConj, fEscapeSqlText(argFi_Memo[i])));
                    rsStrConj = " OR ";
                }
                _StringBuilder.Append(" ) ");
                _StringBuilderCount.Append(" ) ");
            }


            // Only the row query is ordered; the count needs no order. Null or true gives
            // ascending order and false gives descending. Registration time and FI_SEQ break ties
            // so rows from the same day keep a stable order.
            if ((argDateAsc != null))
            {
                if (argDateAsc == false)
                    _StringBuilder.Append(" ORDER BY FI.FI_IN_DATE DESC, FI.FI_REG_TIMESTAMP DESC, FI.FI_SEQ DESC");
                else
                    _StringBuilder.Append(" ORDER BY FI.FI_IN_DATE ASC, FI.FI_REG_TIMESTAMP, FI.FI_SEQ ASC");
            }
            else
            {
                _StringBuilder.Append(" ORDER BY FI.FI_IN_DATE ASC, FI.FI_REG_TIMESTAMP, FI.FI_SEQ ASC");
            }

            // Both commands are created on this one connection, so they can share the transaction
            // begun below. The 'as' cast yields null if the helper returns a connection of another
            // type.
            FbConnection rsFirebirdConnection = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand rsFBCmdArtSelectFiImport = rsFirebirdConnection.CreateCommand();
            FbCommand rsFBCmdArt = rsFirebirdConnection.CreateCommand();
            rsFBCmdArtSelectFiImport.CommandType = CommandType.Text; rsFBCmdArt.CommandType = CommandType.Text;
            rsFBCmdArtSelectFiImport.CommandText = _StringBuilder.ToString(); rsFBCmdArt.CommandText = _StringBuilderCount.ToString();
            

            try
            {
                // BeginTransaction on the next line needs an open connection, so the connection
                // must be open once this call returns.
                CommUtility.fClose_mSystem_DbConnect(rsFirebirdConnection, dbConDataHelper.databaseServerType);

                // Both commands are bound to this transaction, so the count and the row read run
                // inside the same transaction.
                FbTransaction rsFirebirdTransaction = rsFirebirdConnection.BeginTransaction();

                rsFBCmdArtSelectFiImport.Transaction = rsFirebirdTransaction;

                try
                {
                    rsFBCmdArt.Transaction = rsFirebirdTransaction;
                    // The scalar is parsed from its string form. A null result leaves the returned
                    // count at 0.
                    Object rsObject = rsFBCmdArt.ExecuteScalar();
                    if (rsObject != null)
                    {
                        rsRetVal = int.Parse(rsObject.ToString());
                    }

                    FbDataReader rsFirebirdDataReator = rsFBCmdArtSelectFiImport.ExecuteReader();
                    while (rsFirebirdDataReator.Read())
                    {
                        DataRow rowCm;
                        // Looks up a row already in the table with the same key, for example the
                        // filter FI_SEQ = 12. CurrentRows excludes rows marked deleted, so a
                        // deleted row with that key is not reused and a new row is created
                        // instead.
                        DataRow[] rowCmFind = artFillDataSet.Tables["FINANCE_IMPORT"].Select("FI_SEQ = " + rsFirebirdDataReator["FI_SEQ"].ToString(), "", DataViewRowState.CurrentRows);
                        if (rowCmFind.Length > 0)
                        {
                            rowCm = rowCmFind[0];///"저장된 로우를 불러옴
                        }
                        else
                        {
                            rowCm = artFillDataSet.Tables["FINANCE_IMPORT"].NewRow();///"새로운 로우 만듬
                        }


                        // The grid check mark is reset on every load, including on rows that
                        // already existed.
                        rowCm["FI_GRID_CHECKED"] = false;



                        rowCm["FI_SEQ"] = rsFirebirdDataReator["FI_SEQ"];
                        rowCm["FI_IN_COUNT"] = rsFirebirdDataReator["FI_IN_COUNT"];
                        rowCm["FI_IN_DATE"] = rsFirebirdDataReator["FI_IN_DATE"];
                        rowCm["FI_REG_TIMESTAMP"] = rsFirebirdDataReator["FI_REG_TIMESTAMP"];
                        rowCm["FI_MOD_TIMESTAMP"] = rsFirebirdDataReator["FI_MOD_TIMESTAMP"];
                        rowCm["FI_REG_CM_SEQ"] = rsFirebirdDataReator["FI_REG_CM_SEQ"];
                        rowCm["FI_REG_ADM_SEQ"] = rsFirebirdDataReator["FI_REG_ADM_SEQ"];
                        rowCm["FI_MOD_CM_SEQ"] = rsFirebirdDataReator["FI_MOD_CM_SEQ"];
                        rowCm["FI_MOD_ADM_SEQ"] = rsFirebirdDataReator["FI_MOD_ADM_SEQ"];
                        rowCm["FI_IMPORT_TYPE"] = rsFirebirdDataReator["FI_IMPORT_TYPE"];
                        rowCm["FI_PAY_TYPE"] = rsFirebirdDataReator["FI_PAY_TYPE"];                        
                        rowCm["FI_PAY_TYPE_COMMENT"] = rsFirebirdDataReator["FI_PAY_TYPE_COMMENT"];
                        rowCm["FI_AMOUNT"] = rsFirebirdDataReator["FI_AMOUNT"];
                        rowCm["FI_VERIFICATION_CM_SEQ"] = rsFirebirdDataReator["FI_VERIFICATION_CM_SEQ"];
                        rowCm["FI_VERIFICATION_CM_NAME"] = rsFirebirdDataReator["FI_VERIFICATION_CM_NAME"];
                        rowCm["FI_ORG_YEAR"] = rsFirebirdDataReator["FI_ORG_YEAR"];
                        rowCm["FI_ORG_SEQ"] = rsFirebirdDataReator["FI_ORG_SEQ"];
                        rowCm["FI_DEBTOR_CM_SEQ"] = rsFirebirdDataReator["FI_DEBTOR_CM_SEQ"];
                        rowCm["FI_DEBTOR_CM_NAME"] = rsFirebirdDataReator["FI_DEBTOR_CM_NAME"];
                        rowCm["FI_COMM_GIFTER"] = rsFirebirdDataReator["FI_COMM_GIFTER"];
                        rowCm["FI_ACCOUNT"] = rsFirebirdDataReator["FI_ACCOUNT"];
                        rowCm["FI_ACCOUNT_NAME"] = rsFirebirdDataReator["FI_ACCOUNT_NAME"];
                        rowCm["EXT_FI_ACCOUNT_FULL_TEXT"] = rsFirebirdDataReator["EXT_FI_ACCOUNT_FULL_TEXT"];

                        rowCm["FI_COMMENT"] = rsFirebirdDataReator["FI_COMMENT"];
                        rowCm["FI_WORSHIP_SEQ"] = rsFirebirdDataReator["FI_WORSHIP_SEQ"];
                        rowCm["FI_WORSHIP_NAME"] = rsFirebirdDataReator["FI_WORSHIP_NAME"];
                        rowCm["FI_USED"] = rsFirebirdDataReator["FI_USED"];
                        rowCm["FI_DEELTED"] = rsFirebirdDataReator["FI_DEELTED"];
                        rowCm["FI_DEBTOR_N_NAME"] = rsFirebirdDataReator["FI_DEBTOR_N_NAME"];
                        rowCm["FI_DEBTOR_TYPE"] = rsFirebirdDataReator["FI_DEBTOR_TYPE"];
                        // Only a new row is still Detached and needs adding. An existing row
                        // already belongs to the table, and adding it again would throw.
                        if (rowCm.RowState == DataRowState.Detached)
                            artFillDataSet.Tables["FINANCE_IMPORT"].Rows.Add(rowCm);
                    }

                    // The transaction is committed once every row has been copied, before the
                    // reader is closed.
                    rsFirebirdTransaction.Commit();

                    if (!rsFirebirdDataReator.IsClosed)
                    {
                        rsFirebirdDataReator.Close(); rsFirebirdDataReator.Dispose(); rsFirebirdDataReator = null;
                    }

                }
                catch (Exception Ex)
                {
                    // On any failure the transaction is rolled back and the error is rethrown with
                    // the same message. The outer catch below wraps it once more.
                    rsFirebirdTransaction.Rollback();
                    throw new Exception(Ex.Message, Ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the outer try, including SQL errors, reaches the caller
                // with this database-settings message as a prefix, and the original exception is
                // kept as the inner one.
                throw new System.Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // The finally block disposes both commands, then closes and disposes the
                // connection obtained at the start. The method treats that connection as its own
                // and ends its use on every path that reaches this block.
                if ((rsFBCmdArtSelectFiImport != null)) { rsFBCmdArtSelectFiImport.Dispose(); rsFBCmdArtSelectFiImport = null; }
                if ((rsFBCmdArt != null)) { rsFBCmdArt.Dispose(); rsFBCmdArt = null; }
                if ((rsFirebirdConnection != null))
                {
                    if (rsFirebirdConnection.State != ConnectionState.Closed)
                    {
                        rsFirebirdConnection.Close();
                    }
                    rsFirebirdConnection.Dispose();
                    rsFirebirdConnection = null;
                }
            }
            // This is the database count for the filters, not the table's row count. Rows already
            // in FINANCE_IMPORT that no longer match are left in place, so callers who want only
            // the current result must clear the table first.
            return rsRetVal;
        }
    }
}
