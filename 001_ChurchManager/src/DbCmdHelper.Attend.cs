/*
 * Reads members joined to their worship attendance for one date and worship type into a DataTable
 * or a single DataRow, and separately computes and stores how many of each weekday fall in every
 * month and year of a range. The attendance read builds its SQL as text, appending WHERE clauses
 * only for search arguments that are filled in, while the date and worship type go in as command
 * parameters. Both methods take a connection from dbConDataHelper, call
 * CommUtility.fClose_mSystem_DbConnect, and do their database work inside one transaction. On
 * error they roll back and rethrow wrapped, and in finally they close and dispose the connection.
 */
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Types;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region //출석 쿼리
        /// <summary>
        /// 출석 SELECT By 특정날
        /// </summary>
        protected internal int fWorship_Attend_Select(System.Data.DataTable dtList, System.Data.DataRow dtRow, bool isMultiRow, System.DateTime argDate, int arg_wseq , bool? arg_Validaed ,bool? argWithAttend, string argSearchFilter, string argSearchChristType, string argSearchChristTypeSub, string argSearchAttend_CheckUserType, Library.ChristListSearchKey argSearchKey)

        {
            // Starts at -1 and is set to 1 once the read loop completes; failures leave by
            // exception, so a normal return is always 1, even when no rows matched.
            int getValue = -1;
            // At least one target is required: dtList receives new rows, otherwise dtRow is filled
            // in place.
            if (dtList == null && dtRow == null) { throw new Exception("입력할 데이터 테이블이 없습니다."); }

            #region
            // Today's date from get_ToDay is fixed once here and written into the SQL text as
            // literals, so ages are computed against this moment rather than the database clock.
            DateTime sToday = get_ToDay();
            // The Korean lunisolar calendar supplies today's lunar year, month and day for the age
            // branch that compares against lunar dates; month and day are padded to two digits so
            // they join into an MMdd number.
            KoreanLunisolarCalendar cprKlc = new KoreanLunisolarCalendar();
            var lunarYear = cprKlc.GetYear(sToday).ToString();
                var lunarMonth = cprKlc.GetMonth(sToday).ToString("00");
                var lunarDay = cprKlc.GetDayOfMonth(sToday).ToString("00");
            #endregion

            StringBuilder sbQuery = new StringBuilder();

            // Without isMultiRow, Firebird's FIRST 1 limits the result to one row, matching the
            // single dtRow target; with isMultiRow every matching row is returned.
            sbQuery.Append(" SELECT " + (isMultiRow ? "" : "FIRST 1") + " CAH.CAH_LV_SEQ, CAH.CAH_ACCEPT_YEAR, CAH.CAH_ACCEPT_DATE, CAH_ACCEPT_MONTH, CAH_ACCEPT_DAY, CAH_ACCEPT_WEEKDAY, CAH.CAH_ACCEPT_TIME ");
            sbQuery.Append(" , CAH.CAH_WORWHIP_TYPE, SYS_WTYPE.CWS_NAME CAH_WORWHIP_TYPE_NAME ");
            sbQuery.Append(" , CAH.CAH_CHECK_TYPE, CC_CHECK.CD_TEXT CAH_CHECK_TYPE_TXT ");
            sbQuery.Append(" , CAH.CAH_CHECK_USER, CC_CHECK_USR.CD_TEXT CAH_CHECK_USER_TXT ");
            // COALESCE turns each of the twelve attendance slots into 0 when a member has no
            // history row for the date, so those columns receive 0 instead of DBNull.
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_1, 0) AS CAH_CHK_ATTEND_1 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_2, 0) AS CAH_CHK_ATTEND_2 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_3, 0) AS CAH_CHK_ATTEND_3 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_4, 0) AS CAH_CHK_ATTEND_4 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_5, 0) AS CAH_CHK_ATTEND_5 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_6, 0) AS CAH_CHK_ATTEND_6 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_7, 0) AS CAH_CHK_ATTEND_7 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_8, 0) AS CAH_CHK_ATTEND_8 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_9, 0) AS CAH_CHK_ATTEND_9 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_10, 0) AS CAH_CHK_ATTEND_10 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_11, 0) AS CAH_CHK_ATTEND_11 ");
            sbQuery.Append(" , COALESCE(CAH.CAH_CHK_ATTEND_12, 0) AS CAH_CHK_ATTEND_12 ");
            sbQuery.Append(" , CM.CM_SEQ AS CM_SEQ, CM.CM_NAME AS CM_NAME, CM.CM_CODE AS CM_CODE ");
            sbQuery.Append(" , CAH.CAH_WORWHIP_TYPE, CAH.CAH_WORWHIP_TYPE_NAME  ");
            sbQuery.Append(" , CAH.CAH_COMMENT, CAH.CAH_SORT_NO  ");
            sbQuery.Append(" , CAH.CAH_REGISTER_DATETIME,CAH.CAH_MODY_DATETIME,CAH.CAH_REG_CM_SEQ,CAH.CAH_REG_ADMIN_SEQ,CAH.CAH_MOD_CM_SEQ,CAH.CAH_MOD_ADMIN_SEQ,COALESCE(CAH.CAH_DELETED,0) AS CAH_DELETED ");
            sbQuery.Append(" , CAH.CAH_ADD_BOL1, CAH.CAH_ADD_BOL2  ");
            sbQuery.Append(" , CM.CM_DUTY_TXT,  CM.CM_GENDER,  CM.CM_HP_NO_F,  CM.CM_HP_NO_M,  CM.CM_HP_NO_L,  CM.CM_ADDRESS, CM_STREET, CM.CM_STREET ");

            sbQuery.Append(" , CM.CM_TYPE, CCA.CD_TEXT AS CM_TYPE_TXT ");
            sbQuery.Append(" , CM.CM_TYPE_SUB, CCB.CD_TEXT AS CM_TYPE_SUB_TXT ");


            // Reads CM_BIRTHDAYN as an eight-character yyyyMMdd string and reformats it as
            // yyyy-MM-dd, so 19800320 becomes 1980-03-20; a null CM_BIRTHDAYN gives null because
            // concatenating null yields null.
            sbQuery.Append(" , substring(cm.cm_birthdayn from 1 for 4 ) || '-' || substring(cm.cm_birthdayn from 5 for 2 ) || '-' || substring(cm.cm_birthdayn from 7 for 2 ) as CM_BIRTHDAY ");
            sbQuery.Append(" , CM.CM_BIRTHDAYN, CM.CM_BIRTHDAY_CODE, CC_BIRTHDAY.cd_text as CM_BIRTHDAY_TYPE ");

            // Age is the current year minus the birth year, less one unless today's MMdd number is
            // strictly greater than the birth MMdd. Code SA4101 compares against the Gregorian
            // date and SA4102 against the lunar date. Example: today 2024-03-15 gives 0315 - 320 =
            // -5, so a birthday of 19800320 yields 2024 - 1980 - 1 = 43. On the birthday itself
            // the difference is 0, so the minus-one branch applies. Any other code, or a null
            // birthday, gives null.
            sbQuery.Append(@" 
, case when (CM.cm_birthdayn is not null) then (
    case when (CC_BIRTHDAY.cd_code ='SA4101') then (
            case when (" + sToday.ToString("MMdd")  + @" - cast(substring(cm.cm_birthdayn from 5 for 4 ) as integer) > 0)
                 then (" + sToday.ToString("yyyy")  + @" - cast(substring(cm.cm_birthdayn from 1 for 4 ) as integer) )
                 else (" + sToday.ToString("yyyy")  + @" - cast(substring(cm.cm_birthdayn from 1 for 4 ) as integer) -1)
            end
         )
         when (CC_BIRTHDAY.cd_code ='SA4102') then (
            case when (" + lunarMonth + lunarDay + @" - cast(substring(cm.cm_birthdayn from 5 for 4 ) as integer) > 0)
                 then (" + lunarYear + @" - cast(substring(cm.cm_birthdayn from 1 for 4 ) as integer) )
                 else (" + lunarYear + @" - cast(substring(cm.cm_birthdayn from 1 for 4 ) as integer) -1)
            end
         )
         else null
     end
    )
    else null
   end
EXT_CM_AGE 
");

            // Joins the three phone parts with dashes, using empty text for null parts; when all
            // three are empty the result is exactly '--', which is replaced by an empty string.
            sbQuery.Append(@"
, case when COALESCE(CM.CM_HP_NO_F,'') || '-' ||  COALESCE(CM.CM_HP_NO_M,'') || '-' || COALESCE(CM.CM_HP_NO_L,'') = '--' then ''
    else COALESCE(CM.CM_HP_NO_F,'') || '-' ||  COALESCE(CM.CM_HP_NO_M,'') || '-' || COALESCE(CM.CM_HP_NO_L,'')
  end
EXT_HP_NO
");
            sbQuery.Append(" FROM CHRIST_MEMBER CM ");

            sbQuery.Append("   LEFT JOIN CHRIST_CODE CCA ON (CCA.CD_CODE = CM.CM_TYPE) ");
            sbQuery.Append("   LEFT JOIN CHRIST_CODE CCB ON (CCB.CD_CODE = CM.CM_TYPE_SUB) ");


            sbQuery.Append("   LEFT JOIN CHRIST_CODE CC_BIRTHDAY ON (CM.CM_BIRTHDAY_CODE = CC_BIRTHDAY.CD_CODE) ");

            // The date and worship-type conditions sit in the ON clause rather than WHERE, so
            // every member still appears and members without a history row for that date and type
            // get null CAH columns. If several history rows match, the member appears once per
            // row.
            sbQuery.Append("    LEFT OUTER JOIN CHRIST_ATTEND_HISTORY CAH ON ( CM.CM_SEQ = CAH.CAH_CM_SEQ  AND (CAH.CAH_ACCEPT_DATE = @wdate  and cah.cah_worwhip_type = @wtype )) ");
            sbQuery.Append("    LEFT JOIN CHRIST_WORSHIP_SYS SYS_WTYPE ON (CAH.CAH_WORWHIP_TYPE = SYS_WTYPE.CWS_SEQ) ");
            sbQuery.Append("    LEFT JOIN CHRIST_CODE CC_CHECK ON (CAH.CAH_CHECK_TYPE = CC_CHECK.CD_CODE) ");
            sbQuery.Append("    LEFT JOIN CHRIST_CODE CC_CHECK_USR ON (CAH.CAH_CHECK_USER = CC_CHECK_USR.CD_CODE) ");
            // The always-true condition lets every optional filter below be appended the same way,
            // as " AND (...)".
            sbQuery.Append(" WHERE 1=1 ");

            #region // 검색조건 설정
            string sAnd = " AND ";
            // argSearchFilter must not be null, because Trim is called on it directly; a value
            // made only of quotes and spaces counts as empty and adds no filter.
            if (!string.IsNullOrWhiteSpace(argSearchFilter.Trim().Replace("'", ""))) //이름및 번호 검색
            {
                // Doubling single quotes keeps the text inside the SQL literal, and CONTAINING is
                // Firebird's case-insensitive substring test, applied to code, name parts,
                // birthday, phone and email fields.
                string sFilter = argSearchFilter.Replace("'", "''");
                var sSearchS = @" CM.CM_CODE CONTAINING '" + sFilter + @"' "
                    + @" OR CM.CM_NAME CONTAINING '" + sFilter + @"' "
                    + @" OR CM.CM_NAME_FAST CONTAINING '" + sFilter + @"' "
                    + @" OR CM.CM_NAME_LAST CONTAINING '" + sFilter + @"' "
                    + @" OR CAST ( CM.CM_BIRTHDAY AS VARCHAR(16)) CONTAINING '" + sFilter + @"' "
                    + @" OR CM.CM_TEL_NO CONTAINING '" + sFilter + @"' "
                    + @" OR  ((CM.CM_HP_NO_F || '-' || CM.CM_HP_NO_M || '-' || CM.CM_HP_NO_L) CONTAINING '" + sFilter + @"') "
                    + @" OR  CM.CM_HP_NO_F CONTAINING '" + sFilter + @"' "
                    + @" OR  CM.CM_HP_NO_M CONTAINING '" + sFilter + @"' "
                    + @" OR  CM.CM_HP_NO_L CONTAINING '" + sFilter + @"' "
                    + @" OR  ((CM.CM_EMAIL_ID || '@' || CM.CM_EMAIL_DOMAIN) CONTAINING '" + sFilter + @"') "
                    + @" OR  CM.CM_EMAIL_ID CONTAINING '" + sFilter + @"' "
                    + @" OR  CM.CM_EMAIL_DOMAIN CONTAINING '" + sFilter + @"' ";

                sbQuery.Append(sAnd + "(" + sSearchS + ")");
            }
            // A null argWithAttend adds no condition; true keeps members whose attendance slot 7
            // is 1, and false keeps those with 0 or no history row.
            if (argWithAttend != null)
            {
                //출석 확인 체크시 기본 체크
                var sSearchS = "";
                if (argWithAttend == true  )
                {
                    sSearchS = @"CAH.CAH_CHK_ATTEND_7 = 1";
                }
                else
                {
                    sSearchS = @"CAH.CAH_CHK_ATTEND_7 IS NULL OR CAH.CAH_CHK_ATTEND_7=0";
                }

                // The parentheses matter for the false case, whose OR would otherwise escape the
                // surrounding AND chain.
                sbQuery.Append(sAnd + "(" + sSearchS + ")");
            }
            //신자 구분
            if (argSearchChristType != null && !string.IsNullOrWhiteSpace(argSearchChristType.Trim().Replace("'", "")))
            {
                // Matches the member type text exactly, with quotes doubled for the literal.
                sbQuery.Append(sAnd + string.Format(" (CM.CM_TYPE_TXT = '{0}') ", argSearchChristType.Replace("'", "''")));

            }
            //신자 부서
            if (argSearchChristTypeSub != null && !string.IsNullOrWhiteSpace(argSearchChristTypeSub.Trim().Replace("'", "")))
            {
                sbQuery.Append(sAnd + string.Format(" (CM.CM_TYPE_SUB = '{0}') ", argSearchChristTypeSub.Replace("'", "''")));

            }

           

            /// //출석 상태값
            if (argSearchAttend_CheckUserType != null && !string.IsNullOrWhiteSpace(argSearchAttend_CheckUserType.Trim().Replace("'", "")))
            {                
                // Because this tests a CAH column in WHERE, members with no history row for the
                // date are dropped, since their null check type never equals a code.
                sbQuery.Append(sAnd + string.Format(" (CAH.CAH_CHECK_TYPE = '{0}') ", argSearchAttend_CheckUserType.Replace("'", "''")));

            }


            //신분에 따른 부서 출석
            if (argSearchKey != null && argSearchKey.is_OrgDepart_Search == true)
            {

                // Keeps only members listed in org_member for the given organisation type, year
                // and code. A null property interpolates as empty text, so the comparison becomes
                // ='' for that field.
                string sSearchKey = $@"
 (cm.cm_seq in ( 
        select orgm.om_cm_seq from org_member orgm where orgm.om_org_type='{argSearchKey.str_OrgType?.Replace("'", "''")}' and orgm.om_org_year='{argSearchKey.str_OrgYear?.Replace("'", "''")}'  and orgm.om_org_code='{argSearchKey.str_OrgCode?.Replace("'", "''")}' )
    )";
                sbQuery.Append(sAnd + sSearchKey.ToString());

            }
            #endregion
            // Rows come back ordered by member code and then name, which is the order they are
            // added to dtList.
            sbQuery.Append(" ORDER BY CM.CM_CODE, CM.CM_NAME ");

            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;
            FbCommand dbCmd = dbCon.CreateCommand();
            dbCmd.CommandType = CommandType.Text;
            dbCmd.CommandText = sbQuery.ToString();


            // Only the date and worship type used in the join are bound as parameters; all search
            // text above is already part of the command text.
            dbCmd.Parameters.Add("@wdate", FbDbType.Date).Value = argDate.ToString("yyyy-MM-dd");
            dbCmd.Parameters.Add("@wtype", FbDbType.Integer).Value = arg_wseq;
            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);

                // The read runs inside a transaction that is committed after every row has been
                // copied.
                FbTransaction dTran = dbCon.BeginTransaction();

                dbCmd.Transaction = dTran;

                try
                {
                    FbDataReader dReader = dbCmd.ExecuteReader();

                    while (dReader.Read())
                    {
                        DataRow dRow;
                        // Without dtList, every row read writes into the same dtRow, so with
                        // several rows the last one read wins.
                        if (dtList == null) { dRow = dtRow; }
                        else
                        { dRow = dtList.NewRow(); }

                        // The target table must already define every column assigned below,
                        // including grid and icon columns that are not in the query. The grid
                        // check starts false on each load.
                        dRow["CAH_GRID_CHECKED"] = false;
                        dRow["CAH_LV_SEQ"] = dReader["CAH_LV_SEQ"];
                        dRow["CAH_ACCEPT_DATE"] = dReader["CAH_ACCEPT_DATE"];
                        dRow["CAH_ACCEPT_YEAR"] = dReader["CAH_ACCEPT_YEAR"];
                        dRow["CAH_ACCEPT_MONTH"] = dReader["CAH_ACCEPT_MONTH"];
                        dRow["CAH_ACCEPT_DAY"] = dReader["CAH_ACCEPT_DAY"];
                        dRow["CAH_ACCEPT_WEEKDAY"] = dReader["CAH_ACCEPT_WEEKDAY"];
                        dRow["CAH_CHK_ATTEND_1"] = dReader["CAH_CHK_ATTEND_1"];
                        dRow["CAH_CHK_ATTEND_2"] = dReader["CAH_CHK_ATTEND_2"];
                        dRow["CAH_CHK_ATTEND_3"] = dReader["CAH_CHK_ATTEND_3"];
                        dRow["CAH_CHK_ATTEND_4"] = dReader["CAH_CHK_ATTEND_4"];
                        dRow["CAH_CHK_ATTEND_5"] = dReader["CAH_CHK_ATTEND_5"];
                        dRow["CAH_CHK_ATTEND_6"] = dReader["CAH_CHK_ATTEND_6"];
                        dRow["CAH_CHK_ATTEND_7"] = dReader["CAH_CHK_ATTEND_7"];
                        dRow["CAH_CHK_ATTEND_8"] = dReader["CAH_CHK_ATTEND_8"];
                        dRow["CAH_CHK_ATTEND_9"] = dReader["CAH_CHK_ATTEND_9"];
                        dRow["CAH_CHK_ATTEND_10"] = dReader["CAH_CHK_ATTEND_10"];
                        dRow["CAH_CHK_ATTEND_11"] = dReader["CAH_CHK_ATTEND_11"];
                        dRow["CAH_CHK_ATTEND_12"] = dReader["CAH_CHK_ATTEND_12"];
                        // Member identity fields are stored under CAH_ names, so the row carries
                        // the member even when no history row joined.
                        dRow["CAH_CM_SEQ"] = dReader["CM_SEQ"];
                        dRow["CAH_CM_NAME"] = dReader["CM_NAME"];
                        dRow["CAH_CM_CODE"] = dReader["CM_CODE"];
                        // Organisation and position columns are cleared to DBNull because this
                        // query does not read them.
                        dRow["CAH_ORG_ID"] = DBNull.Value;
                        dRow["CAH_ORG_NAME"] = DBNull.Value;
                        dRow["CAH_POSITION_ID"] = DBNull.Value;
                        dRow["CAH_POSITION_NAME"] = DBNull.Value;
                        dRow["CAH_WORWHIP_TYPE"] = dReader["CAH_WORWHIP_TYPE"];
                        dRow["CAH_WORWHIP_TYPE_NAME"] = dReader["CAH_WORWHIP_TYPE_NAME"];
                        dRow["CAH_COMMENT"] = dReader["CAH_COMMENT"];
                        dRow["CAH_SORT_NO"] = dReader["CAH_SORT_NO"];
                        dRow["CAH_REGISTER_DATETIME"] = dReader["CAH_REGISTER_DATETIME"];
                        dRow["CAH_MODY_DATETIME"] = dReader["CAH_MODY_DATETIME"];
                        dRow["CAH_REG_CM_SEQ"] = dReader["CAH_REG_CM_SEQ"];
                        dRow["CAH_REG_ADMIN_SEQ"] = dReader["CAH_REG_ADMIN_SEQ"];
                        dRow["CAH_MOD_CM_SEQ"] = dReader["CAH_MOD_CM_SEQ"];
                        dRow["CAH_MOD_ADMIN_SEQ"] = dReader["CAH_MOD_ADMIN_SEQ"];
                        dRow["CAH_DELETED"] = dReader["CAH_DELETED"];

                        dRow["CM_DUTY_TXT"] = dReader["CM_DUTY_TXT"];
                        dRow["CM_GENDER"] = dReader["CM_GENDER"];
                        dRow["CM_BIRTHDAY"] = dReader["CM_BIRTHDAY"];
                        dRow["CM_HP_NO_F"] = dReader["CM_HP_NO_F"];
                        dRow["CM_HP_NO_M"] = dReader["CM_HP_NO_M"];
                        dRow["CM_HP_NO_L"] = dReader["CM_HP_NO_L"];
                        dRow["EXT_HP_NO"] = dReader["EXT_HP_NO"];

                        dRow["CM_TYPE_SUB"] = dReader["CM_TYPE_SUB"];
                        dRow["CM_TYPE_SUB_TXT"] = dReader["CM_TYPE_SUB_TXT"];

                        dRow["CAH_ACCEPT_TIME"] = dReader["CAH_ACCEPT_TIME"];
                        dRow["CAH_CHECK_TYPE"] = dReader["CAH_CHECK_TYPE"];
                        dRow["CAH_CHECK_TYPE_TXT"] = dReader["CAH_CHECK_TYPE_TXT"];
                        dRow["CAH_CHECK_USER"] = dReader["CAH_CHECK_USER"];
                        dRow["CAH_CHECK_USER_TXT"] = dReader["CAH_CHECK_USER_TXT"];

                        // ToString turns a DBNull address into empty text, unlike the other
                        // columns, which keep DBNull.
                        dRow["CM_ADDRESS"] = dReader["CM_ADDRESS"].ToString();
                        dRow["CM_STREET"] = dReader["CM_STREET"];
                        dRow["EXT_CM_AGE"] = dReader["EXT_CM_AGE"];
                        // A row is added only when dtList was given; a caller-supplied dtRow is
                        // filled but never added to any table here.
                        if (dtList != null)
                            dtList.Rows.Add(dRow);


                        // The as cast yields true only when slot 7 holds a boolean true; any other
                        // value, including DBNull, sets the icon path to DBNull.
                        if ((dRow["CAH_CHK_ATTEND_7"] as bool?) == true)
                        {
                            dRow["CAH_IS_ATT_URL"] = "pack://application:,,,/Resource/Icons/attend_check_on.png";
                        }
                        else
                        {
                            dRow["CAH_IS_ATT_URL"] = DBNull.Value;
                        }
                    }

                    if (getValue != 1)
                        getValue = 1;

                    // The commit comes after the loop, so a failure while copying any row rolls
                    // back instead.
                    dTran.Commit();

                    if (!dReader.IsClosed)
                    {
                        dReader.Close();
                        dReader.Dispose();
                        dReader = null;
                    }
                }
                catch (Exception ex)
                {
                    dTran.Rollback();
                    // The inner handler rolls back and rethrows with the same message, and the
                    // outer handler wraps it again with the database-settings prefix, so every
                    // failure inside the try reaches the caller with that prefix.
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Runs on success and on failure: the command is disposed, and the connection is
                // closed if it is still open and then disposed.
                if (dbCmd != null)
                {
                    dbCmd.Dispose();
                    dbCmd = null;
                }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) dbCon.Close();
                    dbCon.Dispose();
                    dbCon = null;
                }
            }
            return getValue;
        }

        /// <summary>
        /// 연도별 출석
        /// </summary>
        protected internal System.Data.DataTable fWorship_Attend_MonthTo_DayOfTheWeekCount_DataSource_DataCreate(Int16 argYearStart, Int16 argYearEnd)
        {
            // Monthly table with one row per month: id, year, month, total days, and w0 to w6
            // indexed by DayOfWeek, where 0 is Sunday and 6 is Saturday. Column order matters
            // because the inserts below read these columns by position.
            System.Data.DataTable dtTemp = new System.Data.DataTable();
                dtTemp.Columns.Add(new System.Data.DataColumn("id", typeof(System.String)));
                dtTemp.Columns.Add(new System.Data.DataColumn("y", typeof(System.Int16)));
                dtTemp.Columns.Add(new System.Data.DataColumn("m", typeof(System.Int16)));
                 dtTemp.Columns.Add(new System.Data.DataColumn("wt", typeof(System.Int16)));
                 dtTemp.Columns.Add(new System.Data.DataColumn("w0", typeof(System.Int16)));
                 dtTemp.Columns.Add(new System.Data.DataColumn("w1", typeof(System.Int16)));
                 dtTemp.Columns.Add(new System.Data.DataColumn("w2", typeof(System.Int16)));
                 dtTemp.Columns.Add(new System.Data.DataColumn("w3", typeof(System.Int16)));
                 dtTemp.Columns.Add(new System.Data.DataColumn("w4", typeof(System.Int16)));
                 dtTemp.Columns.Add(new System.Data.DataColumn("w5", typeof(System.Int16)));
                 dtTemp.Columns.Add(new System.Data.DataColumn("w6", typeof(System.Int16)));

            // Yearly table in the same layout without id and month. Rows are created zeroed and
            // filled in the second pass.
            System.Data.DataTable dtTemp2 = new System.Data.DataTable();
                dtTemp2.Columns.Add(new System.Data.DataColumn("y", typeof(System.Int16)));
                dtTemp2.Columns.Add(new System.Data.DataColumn("wt", typeof(System.Int16)));
                 dtTemp2.Columns.Add(new System.Data.DataColumn("w0", typeof(System.Int16)));
                 dtTemp2.Columns.Add(new System.Data.DataColumn("w1", typeof(System.Int16)));
                 dtTemp2.Columns.Add(new System.Data.DataColumn("w2", typeof(System.Int16)));
                 dtTemp2.Columns.Add(new System.Data.DataColumn("w3", typeof(System.Int16)));
                 dtTemp2.Columns.Add(new System.Data.DataColumn("w4", typeof(System.Int16)));
                 dtTemp2.Columns.Add(new System.Data.DataColumn("w5", typeof(System.Int16)));
                 dtTemp2.Columns.Add(new System.Data.DataColumn("w6", typeof(System.Int16)));

            System.Data.DataRow dTempRow, dTempRow2;
            // Only the year parts are used. Both years must lie between 1 and 9999, or the
            // DateTime constructor throws before any database work.
            DateTime dTempStartRow = new DateTime(argYearStart, 1, 1, new System.Globalization.GregorianCalendar());
            DateTime dTempEndRow = new DateTime(argYearEnd, 1, 1, new System.Globalization.GregorianCalendar());
            System.Globalization.Calendar cal = System.Globalization.CultureInfo.InvariantCulture.Calendar;

            // The range is inclusive on both ends. If argYearStart is greater than argYearEnd the
            // loop never runs, and the empty table leads to the null return below.
            while (dTempStartRow.Year <= dTempEndRow.Year)
            {
                dTempRow2 = dtTemp2.NewRow();
                dTempRow2["y"] = Int16.Parse(dTempStartRow.Year.ToString());
                dTempRow2["wt"] = 0;
                dTempRow2["w0"] = 0;
                dTempRow2["w1"] = 0;
                dTempRow2["w2"] = 0;
                dTempRow2["w3"] = 0;
                dTempRow2["w4"] = 0;
                dTempRow2["w5"] = 0;
                dTempRow2["w6"] = 0;

                dtTemp2.Rows.Add(dTempRow2);

                for (int i = 1; i <= 12; i++)
                {
                    DateTime dTempStartDate = new DateTime(dTempStartRow.Year, i, 1, new System.Globalization.GregorianCalendar());

                    Int16[] iyr = new Int16[7] { 0, 0, 0, 0, 0, 0, 0 };


                    // Steps day by day until the month changes, counting each weekday. For January
                    // 2024, which starts on Monday, this gives w1, w2 and w3 a count of 5, gives
                    // the other four weekdays a count of 4, and gives wt a total of 31.
                    while (dTempStartDate.Month == i)
                    {
                        iyr[(int)cal.GetDayOfWeek(dTempStartDate)]++;
                        dTempStartDate = dTempStartDate.AddDays(1);
                    }


                    dTempRow = dtTemp.NewRow();
                    // Pads single-digit months so the id is always year plus two digits, for
                    // example 202403 for March 2024.
                    if (i.ToString().Length ==1)
                        {
                            dTempRow["id"] = (dTempStartRow.Year.ToString() + "0" + i.ToString());
                    }
                    else
                        {
                            dTempRow["id"] = (dTempStartRow.Year.ToString() + i.ToString()) ;
                    }
                    dTempRow["y"] = Int16.Parse(dTempStartRow.Year.ToString());
                    dTempRow["m"] = Int16.Parse(i.ToString());
                    // The sum of the seven counts is the number of days in the month, 28 to 31.
                    dTempRow["wt"] = (iyr[0] + iyr[1] + iyr[2] + iyr[3] + iyr[4] + iyr[5] + iyr[6]);
                    dTempRow["w0"] = iyr[0];
                    dTempRow["w1"] = iyr[1];
                    dTempRow["w2"] = iyr[2];
                    dTempRow["w3"] = iyr[3];
                    dTempRow["w4"] = iyr[4];
                    dTempRow["w5"] = iyr[5];
                    dTempRow["w6"] = iyr[6];

                    dtTemp.Rows.Add(dTempRow);
                }
                dTempStartRow = dTempStartRow.AddYears(1); //다음해로 넘기기
            }


            // Second pass: each yearly row sums the twelve monthly rows of its year, so wt becomes
            // 365 or 366.
            foreach (System.Data.DataRowView drw in dtTemp2.DefaultView)
            {
                int[] iYrSum = new int[8] { 0, 0, 0, 0, 0,0, 0, 0 };
                // The RowFilter compares the Int16 y column with the year written as text, and
                // DataView converts the text for the comparison.
                foreach (System.Data.DataRowView drw1 in new System.Data.DataView(dtTemp, string.Format("y='{0}'", drw["y"].ToString()), "", System.Data.DataViewRowState.CurrentRows))
                {

                    iYrSum[0] = iYrSum[0] + (Int16)drw1["wt"];
                    iYrSum[1] = iYrSum[1] + (Int16)drw1["w0"];
                    iYrSum[2] = iYrSum[2] + (Int16)drw1["w1"];
                    iYrSum[3] = iYrSum[3] + (Int16)drw1["w2"];
                    iYrSum[4] = iYrSum[4] + (Int16)drw1["w3"];
                    iYrSum[5] = iYrSum[5] + (Int16)drw1["w4"];
                    iYrSum[6] = iYrSum[6] + (Int16)drw1["w5"];
                    iYrSum[7] = iYrSum[7] + (Int16)drw1["w6"];
                }

                drw.Row["wt"] = iYrSum[0];
                drw.Row["w0"] = iYrSum[1];
                drw.Row["w1"] = iYrSum[2];
                drw.Row["w2"] =iYrSum[3];
                drw.Row["w3"] = iYrSum[4];
                drw.Row["w4"] = iYrSum[5];
                drw.Row["w5"] = iYrSum[6];
                drw.Row["w6"] = iYrSum[7];
            }

            // Returning null here skips opening a connection when the year range produced no
            // months.
            if (dtTemp.Rows.Count < 1)
            {
                return null;
            }


            // Every command is built on this single connection before it is opened, so all of them
            // can share one transaction.
            FbConnection dbCon = dbConDataHelper.fGetSqlConnion() as FbConnection;

            List<FbCommand> fcSQL = new List<FbCommand>();


            foreach (System.Data.DataRowView drw in dtTemp.DefaultView)
            {
                FbCommand oCommand = dbCon.CreateCommand();
                oCommand.CommandType = CommandType.Text;
                fcSQL.Add(oCommand); //리스트에 넣고

                // Positional indexes 0 to 10 map the monthly columns id, y, m, wt and w0 to w6
                // onto s_uid, s_year, s_month, w_sum and w0 to w6. Reordering the columns above
                // would shift these values.
                oCommand.CommandText = string.Format(
                    @"
insert into sys_weekcount_month (s_uid, s_year, s_month, w_sum, w0, w1, w2, w3, w4, w5, w6) values ('{0}', {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}) ",
                    drw[0].ToString(),
                    drw[1].ToString(),
                    drw[2].ToString(),
                    drw[3].ToString(),
                    drw[4].ToString(),
                    drw[5].ToString(),
                    drw[6].ToString(),
                    drw[7].ToString(),
                    drw[8].ToString(),
                    drw[9].ToString(),
                    drw[10].ToString());

            }

            foreach (System.Data.DataRowView drw in dtTemp2.DefaultView)
            {
                FbCommand oCommand = dbCon.CreateCommand();
                oCommand.CommandType = CommandType.Text;
                fcSQL.Add(oCommand); //리스트에 넣고

                // Indexes 0 to 8 map y, wt and w0 to w6 onto u_year, w_sum and w0 to w6. Only
                // inserts run here; no existing rows are updated or deleted.
                oCommand.CommandText = string.Format(
                    @"

insert into sys_weekcount_year (u_year, w_sum, w0, w1, w2, w3, w4, w5, w6) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8})",
                    drw[0].ToString(),
                    drw[1].ToString(),
                    drw[2].ToString(),
                    drw[3].ToString(),
                    drw[4].ToString(),
                    drw[5].ToString(),
                    drw[6].ToString(),
                    drw[7].ToString(),
                    drw[8].ToString());

            }

            try
            {
                CommUtility.fClose_mSystem_DbConnect(dbCon, dbConDataHelper.databaseServerType);
                FbTransaction dTran = dbCon.BeginTransaction();

                // All commands join one transaction, so the monthly and yearly inserts either all
                // commit or all roll back together.
                foreach (FbCommand fcTemp in fcSQL)
                {
                    fcTemp.Transaction = dTran;
                }

                try
                {
                    foreach (FbCommand fcTemp in fcSQL)
                    {
                        fcTemp.ExecuteNonQuery();
                    }

                    dTran.Commit();
                }
                catch (Exception ex)
                {
                    dTran.Rollback();
                    throw new Exception(ex.Message, ex);
                }
            }
            catch (Exception ex)
            {
                // Wraps any failure, including one already rolled back by the inner handler, with
                // the database-settings prefix.
                throw new Exception("데이타베이스 설정이 잘못되었습니다.\n" + ex.Message, ex);
            }
            finally
            {
                // Each queued command is disposed whether or not the inserts ran.
                foreach (FbCommand fcTemp in fcSQL) { fcTemp.Dispose(); }
                if (dbCon != null)
                {
                    if (dbCon.State != ConnectionState.Closed) dbCon.Close();
                    dbCon.Dispose();
                    dbCon = null;
                }
            }
            // Returns only the monthly table; the yearly totals are written to the database and
            // not returned.
            return dtTemp;
        }
      #endregion
    }

}
