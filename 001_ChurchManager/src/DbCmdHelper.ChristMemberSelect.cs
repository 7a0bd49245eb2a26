/*
 * Loads members from christ_member into a DataTable according to a search key, and reports how
 * many rows the search matches. fChristMemberSelect builds a count query and a data query side by
 * side; they share joins, organisation filters and the custom filter built from the key. Only the
 * data query gets the select list, the not-in exclusion and the ordering. Both run in one
 * transaction on one connection: the count goes into the key's Page_MaxRow, and rows are merged
 * into the table by CM_SEQ or copied into one caller-supplied row. The fSql helpers render key
 * values safely into SQL text.
 */
#region .

using System;
using System.IO;
using System.Data;
using System.Text;

using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library;
using DevExpress.Xpf.Core;
using FirebirdSql.Data.FirebirdClient;

#endregion

namespace ChurchManager
{
    public partial class DbCmdHelper
    {
        #region ==========  Other  ==========

        #region ===== fChristMemberSelect =====
        /// <summary>
        /// Search and fill. christData receives the rows unless argGetRow is given; in that case
        /// only the first result is copied into that row. argChristCearchKey supplies every filter
        /// and receives Page_MaxRow. argGetImages set to true adds cm_add_binary to the query and
        /// copies it; false or null writes DBNull there. The key is dereferenced before any null
        /// check, so it must not be null.
        /// </summary>
        protected internal int fChristMemberSelect(System.Data.DataTable christData, DataRow argGetRow, ChurchManager.Library.ChristListSearchKey argChristCearchKey, bool? argGetImages = null)
        {
            int li_RetValue = 0;

            // An alias of the same key object, not a copy. Both names are used below for the same
            // filters, and Page_MaxRow written through either is seen by the caller.
            ChurchManager.Library.ChristListSearchKey lchristsearchkey = argChristCearchKey;

            // Separate builders let the pieces both queries need (the extra join list and its
            // where text) be appended to each, while select-only parts stay in lstr_sb_sql.
            StringBuilder lstr_sb_sql = new StringBuilder();
            StringBuilder lstr_sb_sql_count = new StringBuilder();
            StringBuilder lstr_sb_sql_add_header = new StringBuilder();
            StringBuilder lstr_sb_sql_add_call = new StringBuilder();
            StringBuilder lstr_sb_sql_add_call_where = new StringBuilder();
            
            StringBuilder lstr_sb_sql_where = new StringBuilder();
            string lstr_org_inList;

            // Today's date is taken once and converted to the lunisolar calendar. The joined
            // digits feed the lunisolar branch of the age formulas.
            DateTime ldt_today;
            string lstr_year;
            string lstr_month;
            string lstr_day;

            // Organisation search adds organisation columns to the select, joins to org_member,
            // and collects where conditions. The conditions are placed after where (0=0) in both
            // queries, so the count reflects them too.
            if (lchristsearchkey.is_OrgDepart_Search == true)
            {
                lstr_sb_sql_add_header.Append(@"
                    , om.om_year_code, om.om_org_year, om.om_org_type, om.om_org_code, od.cd_text as om_org_txt, ompos.cd_text om_position_txt
                ");

                // The inner join keeps only members with an org_member row, and a member with
                // several matching org_member rows appears once per row in both count and listing.
                // The organisation code table is chosen at run time, so its name passes through
                // fSqlIdentifier, which throws on anything but a plain identifier.
                lstr_sb_sql_add_call.Append(@"
     inner join org_member om on ( om.om_cm_seq = cm.cm_seq)
     left join " + fSqlIdentifier(lchristsearchkey.str_OrgTableName) + @" od on (od.cd_code = om.om_org_code)
     left join christ_code ompos on (ompos.cd_code = om.om_position_code)
");
                // Each organisation filter is added only when its key value is non-blank. Text
                // values are quote-escaped. The year goes through fSqlEscapeNumber, so a
                // non-numeric year such as 'abc' becomes om_org_year = null, which matches no row.
                if (!string.IsNullOrWhiteSpace(lchristsearchkey.str_OrgYearCode))
                {
                    lstr_sb_sql_add_call_where.Append(string.Format(" and om.om_year_code = '{0}' ", fSqlEscapeText(lchristsearchkey.str_OrgYearCode)));
                }
                if (!string.IsNullOrWhiteSpace(lchristsearchkey.str_OrgYear))
                {
                    lstr_sb_sql_add_call_where.Append(string.Format(" and om.om_org_year = {0} ", fSqlEscapeNumber(lchristsearchkey.str_OrgYear)));
                }
                if (!string.IsNullOrWhiteSpace(lchristsearchkey.str_OrgType))
                {
                    lstr_sb_sql_add_call_where.Append(string.Format(" and om.om_org_type = '{0}' ", fSqlEscapeText(lchristsearchkey.str_OrgType)));
                }
                if (!string.IsNullOrWhiteSpace(lchristsearchkey.str_OrgCode))
                {
                    lstr_sb_sql_add_call_where.Append(string.Format(" and om.om_org_code = '{0}' ", fSqlEscapeText(lchristsearchkey.str_OrgCode)));
                }
            }

            #region ===== 조직 =====
            // is_orgnize is a constant 0 for every row unless the key lists organised members. In
            // that case it becomes a CASE yielding 1 for those cm_seq values: for 12 and 40 it
            // reads case when cm.cm_seq in (12, 40) then 1 else 0 end.
            lstr_org_inList = " 0 as is_orgnize ";
            if (lchristsearchkey.list_OrgnizedMember.Count > 0)
            {
                StringBuilder sb_Org_inList = new StringBuilder();
                string str_org_sepa = "";
                // The separator is empty for the first item and ', ' afterwards, which avoids a
                // leading comma. An item that is not an integer is written as null, which never
                // matches inside an IN list.
                foreach (var item in lchristsearchkey.list_OrgnizedMember)
                {
                    sb_Org_inList.Append(str_org_sepa + fSqlEscapeNumber(item));
                    if(str_org_sepa == "") str_org_sepa = ", ";
                }
                if(sb_Org_inList.Length>0)
                {
                    lstr_org_inList = " case "+
                        " when cm.cm_seq in (" + sb_Org_inList.ToString() + ") then 1" +
                        " else 0" +
                        " end as is_orgnize ";
                }
            }
            #endregion

            #region ===== 전체 건 수 =====
            // The count query counts cm_seq over the same joins as the data query, so any
            // duplication from the organisation join is counted as well.
            lstr_sb_sql_count.Append(" select count(cm.cm_seq) as maxrows from christ_member as cm  ");
            lstr_sb_sql_count.Append(lstr_sb_sql_add_call);
            // The code-table joins are repeated here because the shared custom filter refers to
            // cc_birthday in its age conditions, so the count query needs the same aliases. Left
            // joins keep members whose codes have no match.
            lstr_sb_sql_count.Append("   left join christ_code cc_birthday on (cm.cm_birthday_code = cc_birthday.cd_code) ");
            lstr_sb_sql_count.Append("   left join christ_code cc_grade on (cm.cm_grade = cc_grade.cd_code) ");
            lstr_sb_sql_count.Append("   left join christ_code cc_duty on (cm.cm_duty = cc_duty.cd_code) ");
            lstr_sb_sql_count.Append("   left join christ_code cc_position on (cm.cm_position = cc_position.cd_code) ");
            lstr_sb_sql_count.Append("   left join christ_code cc_gender on (cm.cm_gender_code = cc_gender.cd_code) ");
            #endregion

            ldt_today = get_ToDay();

            // GetYear, GetMonth and GetDayOfMonth give today's lunisolar date. Month and day are
            // padded to two digits, so a lunisolar third month, fifth day of 2024 joins to
            // 20240305 in the age formulas.
            System.Globalization.KoreanLunisolarCalendar kls = new System.Globalization.KoreanLunisolarCalendar();
            lstr_year = kls.GetYear(ldt_today).ToString();
            lstr_month = kls.GetMonth(ldt_today).ToString("00");
            lstr_day = kls.GetDayOfMonth(ldt_today).ToString("00");



            // Several displayed texts are not stored columns: cm_gender and cm_birthday_type come
            // from the code table. Further down, cm_grade_txt, cm_duty_txt and cm_position_txt are
            // also code-table texts, while the other _txt columns are read as stored.
            lstr_sb_sql.Append(" select cm.cm_seq,  cm.cm_code,  cm.cm_pw, cm.cm_level, cm.cm_register_datetime,  cm.cm_reg_datetime, cm.cm_mody_datetime,  cm.cm_name,  cm.cm_name_fast,  cm.cm_name_last,  cm.cm_photo_id_name,  cm.cm_photo_id_path,  cm.cm_photo_sub_name,  cm.cm_photo_sub_path ");
            lstr_sb_sql.Append(" , cc_gender.cd_text as cm_gender,  cm.cm_gender_code, cm.cm_birthday_code,  cc_birthday.cd_text as cm_birthday_type,  cm.cm_tel_no,  cm.cm_hp_no_f,  cm.cm_hp_no_m,  cm.cm_hp_no_l,  cm.cm_post_no_f,  cm.cm_post_no_l,  cm.cm_address,  cm.cm_street,  cm.cm_email_id,  cm.cm_email_domain ");
            lstr_sb_sql.Append(" , cm.cm_memo,  cm.cm_residence_type,  cm.cm_residence_type_code,  cm.cm_residence_home, cm.cm_residence_home_code, cm.cm_have_car,  cm.cm_have_car_number,  cm.cm_have_car_type,  cm.cm_married,  cm.cm_married_txt, cm.cm_married_date ");
            lstr_sb_sql.Append(" , cm.cm_edu,  cm.cm_edu_date,  cm.cm_edu_school_name,  cm.cm_edu_specialty,  cm.cm_regster_reason,  cm.cm_regster_reason_id,  cm.cm_regster_guide_name,  cm.cm_regster_guide_id ");
            lstr_sb_sql.Append(" , cm.cm_previous_church_name,  cm.cm_christ_career,  cm.cm_christ_career_id ");
            lstr_sb_sql.Append(" , cm.cm_job_type,  cm.cm_job_duty,  cm.cm_job_company_name,  cm.cm_job_memo,  cm.cm_job_tel_no,  cm.cm_job_email_id,  cm.cm_job_post_no_f,  cm.cm_job_post_no_l ");
            lstr_sb_sql.Append(" , cm.cm_job_email_domain,  cm.cm_job_address,  cm.cm_job_street,  cm.cm_type,  cm.cm_type_sub,  cm.cm_status,  cm.cm_gift,  cm.cm_agree_email,  cm.cm_agree_sms,  cm.cm_is_deleted,  cm.cm_duty,  cm.cm_position,  cm.cm_duty_date,  cm.cm_duty_christ,  cm.cm_duty_church ");
            lstr_sb_sql.Append(" , cm.cm_grade,  cm.cm_grade_date,  cm.cm_grade_christ, cm.cm_grade_church ");
            lstr_sb_sql.Append(" , cm.cm_christ_hold_name,  cm.cm_christ_hold_code,  cm.cm_christ_family_relation,  cm.cm_banaba_name,  cm.cm_banaba_cm_id,  cm.cm_family_master_cm_seq,  cm.cm_family_parther_cm_seq,  cm.cm_family_parther_cm_name,  cm.cm_family_inout_history ");
            lstr_sb_sql.Append(" , cm.cm_edu_txt,  cc_grade.cd_text as cm_grade_txt,  cc_duty.cd_text as cm_duty_txt, cc_position.cd_text as cm_position_txt,  cm.cm_job_type_txt,  cm.cm_job_duty_txt,  cm.cm_type_txt,  cm.cm_type_sub_txt,  cm.cm_status_txt,  cm.cm_gift_txt,  cm.cm_christ_family_relation_txt ");
            lstr_sb_sql.Append(" , cm.cm_post_zonecode,  cm.cm_birthdayn ");
            // Splits the eight-digit birthday into a dashed form, so 19850312 is returned as
            // 1985-03-12 under the alias CM_BIRTHDAY.
            lstr_sb_sql.Append(" , substring(cm.cm_birthdayn from 1 for 4 ) || '-' || substring(cm.cm_birthdayn from 5 for 2 ) || '-' || substring(cm.cm_birthdayn from 7 for 2 ) as CM_BIRTHDAY ");
            lstr_sb_sql.Append(" , cm.cm_birthday_code, cm.cm_birthday_type, cm.cm_birthdayn ");
            lstr_sb_sql.Append(" , cm.cm_socialnumber, cm.cm_previous_church_pastor, cm.cm_job_detail, cm.cm_certificate ");
            // Selected without the cm alias; the names resolve against christ_member because no
            // joined table is referenced by them here. The reader loop copies all of them one by
            // one.
            lstr_sb_sql.Append(" , cm_fr_101,  cm_fr_102,  cm_fr_201,  cm_fr_202,  cm_fr_203,  cm_fr_204,  cm_fr_205,  cm_fr_206,  cm_fr_207,  cm_fr_208,  cm_fr_209,  cm_fr_210,  cm_fr_211,  cm_fr_212,  cm_fr_213,  cm_fr_214,  cm_fr_215,  cm_fr_301,  cm_fr_302,  cm_fr_401,  cm_fr_402,  cm_fr_403,  cm_fr_404,  cm_fr_405,  cm_fr_406,  cm_fr_407,  cm_fr_408,  cm_fr_409,  cm_fr_410,  cm_fr_411,  cm_fr_412,  cm_fr_413,  cm_fr_414,  cm_fr_415 ");


            // Age in whole years from two yyyyMMdd integers. For the SA4101 code, the server's
            // current date is used: 20240601 - 19900715 = 339886, divided by 10000 gives 33, since
            // the birthday has not come yet. The SA4102 branch subtracts from the lunisolar date
            // joined above. Any other code, or a null birthday, yields null.
            lstr_sb_sql.Append(@" 
, case when (cm.cm_birthdayn is not null) then (
    case when (cc_birthday.cd_code ='SA4101') then (
            ( cast(
                   (lpad( extract( year from current_timestamp ), 4, '0' ) ||
                    lpad( extract( month from current_timestamp ), 2, '0' ) ||
                    lpad( extract( day from current_timestamp ), 2, '0' ))
                as integer)
                - cast(cm.cm_birthdayn as integer)
            ) / 10000
         )
         when (cc_birthday.cd_code ='SA4102') then (
            ( " + lstr_year + lstr_month + lstr_day + @" - cast(cm.cm_birthdayn as integer) ) / 10000
         )
         else null
     end
    )
    else null
   end
ext_cm_age ");

            // Adds the is_orgnize expression built earlier; the reader copies it as IS_ORGNIZE.
            lstr_sb_sql.Append(@", "+ lstr_org_inList + @"");
            // The binary column is selected only when images are requested. The reader loop checks
            // the same flag before touching it, since the column is otherwise absent from the
            // result.
            if (argGetImages == true)
            {
                lstr_sb_sql.Append(@" , cm.cm_add_binary ");
            }
            // Organisation columns exist only when the organisation search is on. The reader loop
            // below does not read them.
            lstr_sb_sql.Append(lstr_sb_sql_add_header);

            lstr_sb_sql.Append(" from christ_member cm ");
            lstr_sb_sql.Append("   left join christ_code cc_birthday on (cm.cm_birthday_code = cc_birthday.cd_code) ");
            lstr_sb_sql.Append("   left join christ_code cc_grade on (cm.cm_grade = cc_grade.cd_code) ");
            lstr_sb_sql.Append("   left join christ_code cc_duty on (cm.cm_duty = cc_duty.cd_code) ");
            lstr_sb_sql.Append("   left join christ_code cc_position on (cm.cm_position = cc_position.cd_code) ");
            lstr_sb_sql.Append("   left join christ_code cc_gender on (cm.cm_gender_code = cc_gender.cd_code) ");
            // In the data query the organisation joins follow the code-table joins; the count
            // query lists them first, but both join the same tables.
            lstr_sb_sql.Append(lstr_sb_sql_add_call);

            
            #region ===== 전체 건 수 =====
            // where (0=0) is always true, so every later condition, shared or custom, can start
            // with ' and ' without tracking whether it is the first.
            lstr_sb_sql_count.Append(@" 
                where (0=0) " + lstr_sb_sql_add_call_where.ToString() + @"
            ");
            #endregion
            lstr_sb_sql.Append(@" 
                where (0=0) " + lstr_sb_sql_add_call_where.ToString() + @"
            ");
            /* 기본 */
            if (lchristsearchkey.list_OrgnizedMember_NotIn.Count > 0)
            {
                StringBuilder sb_Org_inList = new StringBuilder();
                string str_org_sepa = "";
                foreach (var item in lchristsearchkey.list_OrgnizedMember_NotIn)
                {
                    sb_Org_inList.Append(str_org_sepa + fSqlEscapeNumber(item));
                    if(str_org_sepa == "") str_org_sepa = ", ";
                }
                if(sb_Org_inList.Length>0)
                {
                    lstr_sb_sql.Append(@" 
                        and cm.cm_seq not in (" + sb_Org_inList.ToString() + ") ");
                }
            }

            // Custom filters are collected in one builder and appended at the end to both queries.
            // Within each list group, lstr_or starts empty, so the first item has no leading ' or
            // '.
            if (argChristCearchKey != null)
            {
                /* 추가 */
                StringBuilder lstr_sb_sql_custom = new StringBuilder();
                string lstr_and = " and ";
                string lstr_or = "";

                // Free-text search strips single quotes instead of doubling them, then applies
                // Firebird's case-insensitive CONTAINING across code, names, phone and e-mail.
                // 'kim' matches 'Kim'. The joined forms let '010-1234' match a number split across
                // its three parts, and 'a@b' match an id and domain stored apart.
                if (argChristCearchKey.ar_VarietySearch != null && !string.IsNullOrWhiteSpace(argChristCearchKey.ar_VarietySearch.Trim().Replace("'", "")))
                {
                    var lstr_VsearcVal = argChristCearchKey.ar_VarietySearch.Trim().Replace("'", "");
                    
                    string lstr_sql = "";
                    lstr_sql = " cm.cm_code containing '" + lstr_VsearcVal + "' " +
                        " or cm.cm_name containing '" + lstr_VsearcVal + "' " +
                        " or cm.cm_name_fast containing '" + lstr_VsearcVal + "' " +
                        " or cm.cm_name_last containing '" + lstr_VsearcVal + "' " +
                        " or cm.cm_tel_no containing '" + lstr_VsearcVal + "' " +
                        " or  ((cm.cm_hp_no_f || '-' || cm.cm_hp_no_m || '-' || cm.cm_hp_no_l) containing '" + lstr_VsearcVal + "') " +
                        " or  cm.cm_hp_no_f containing '" + lstr_VsearcVal + "' " +

                        " or  cm.cm_hp_no_m containing '" + lstr_VsearcVal + "' " +

                        " or  cm.cm_hp_no_l containing '" + lstr_VsearcVal + "' " +

                        " or  ((cm.cm_email_id || '@' || cm.cm_email_domain) containing '" + lstr_VsearcVal + "') " +
                        " or  cm.cm_email_id containing '" + lstr_VsearcVal + "' " +
                        " or  cm.cm_email_domain containing '" + lstr_VsearcVal + "' ";
                   
                    lstr_sb_sql_custom.Append(lstr_and + " ( " + lstr_sql + " ) ");
                }

                // Blank seq entries are skipped. Each other entry goes through fSqlEscapeNumber,
                // so [5, 9] becomes ( cm.cm_seq = 5 or cm.cm_seq = 9 ).
                if (argChristCearchKey.ar_CM_SEQ.Count > 0)
                {
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_SEQ.Count; i++)
                    {
                        if (!string.IsNullOrWhiteSpace(argChristCearchKey.ar_CM_SEQ[i].ToString()))
                        {
                            lstr_sb_sql_custom.Append(string.Format("{0} cm.cm_seq = {1} ", lstr_or, fSqlEscapeNumber(argChristCearchKey.ar_CM_SEQ[i].ToString())));
                            lstr_or = " or ";
                        }
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }

                // Codes and names below match by substring with CONTAINING, each entry
                // quote-escaped. Several entries widen the match with or.
                if (argChristCearchKey.ar_CM_CODE.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_CODE.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} cm.cm_code containing '{1}' ", lstr_or, fSqlEscapeText(argChristCearchKey.ar_CM_CODE[i].ToString())));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }

                if (argChristCearchKey.ar_CM_NAME.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_NAME.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} cm.cm_name containing '{1}' ", lstr_or, fSqlEscapeText(argChristCearchKey.ar_CM_NAME[i].ToString())));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }

                // Only null skips this filter. An empty or blank code still adds cm_gender_code =
                // '' after trimming.
                if (argChristCearchKey.st_CM_GENDER_CODE != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_gender_code = '{1}' ) ", lstr_and, fSqlEscapeText(argChristCearchKey.st_CM_GENDER_CODE.Trim())));
                }
                // Gender list entries are matched against the stored cm_gender column, not the
                // code-table text the select returns under that name. A DBNull entry becomes
                // cm_gender is null.
                if (argChristCearchKey.ar_CM_GENDER.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_GENDER.Count; i++)
                    {
                        if (argChristCearchKey.ar_CM_GENDER[i] == DBNull.Value)
                        {
                            lstr_sb_sql_custom.Append(string.Format("{0} cm.cm_gender is null ", lstr_or));
                            lstr_or = " or ";
                            continue;
                        }
                        if (string.IsNullOrWhiteSpace(argChristCearchKey.ar_CM_GENDER[i].ToString()))
                        {
                            // An empty entry becomes containing '', which any non-null cm_gender
                            // satisfies, so it widens the group instead of narrowing it.
                            lstr_sb_sql_custom.Append(string.Format("{0} cm.cm_gender containing '' ", lstr_or, argChristCearchKey.ar_CM_GENDER[i].ToString()));
                            lstr_or = " or ";
                        }
                        else
                        {
                            lstr_sb_sql_custom.Append(string.Format("{0} cm.cm_gender containing '{1}' ", lstr_or, fSqlEscapeText(argChristCearchKey.ar_CM_GENDER[i].ToString())));
                            lstr_or = " or ";
                        }
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }

                // Each phone part filters independently by substring, and only when its key value
                // is non-blank.
                if (!string.IsNullOrWhiteSpace(argChristCearchKey.st_CM_HP_NO_F))
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_hp_no_f containing '{1}' ) ", lstr_and, fSqlEscapeText(argChristCearchKey.st_CM_HP_NO_F)));
                }
                if (!string.IsNullOrWhiteSpace(argChristCearchKey.st_CM_HP_NO_M))
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_hp_no_m containing '{1}' ) ", lstr_and, fSqlEscapeText(argChristCearchKey.st_CM_HP_NO_M)));
                }
                if (!string.IsNullOrWhiteSpace(argChristCearchKey.st_CM_HP_NO_L))
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_hp_no_l containing '{1}' ) ", lstr_and, fSqlEscapeText(argChristCearchKey.st_CM_HP_NO_L)));
                }
                // Telephone, address, car number, type, status, duty, position and grade-code
                // entries are trimmed and have single quotes removed, not doubled. Blank entries
                // are not skipped in these groups.
                if (argChristCearchKey.ar_CM_TEL_NO.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_TEL_NO.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} cm.cm_tel_no containing '{1}' ", lstr_or, argChristCearchKey.ar_CM_TEL_NO[i].ToString().Trim().Replace("'","")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                // Each address entry matches either the address or the street. The group's
                // parentheses keep these ors from mixing with the surrounding ands.
                if (argChristCearchKey.ar_CM_ADDRESS.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_ADDRESS.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_ADDRESS CONTAINING '{1}' OR CM.CM_STREET CONTAINING '{1}' ", lstr_or, argChristCearchKey.ar_CM_ADDRESS[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                if (argChristCearchKey.ar_CM_HAVE_CAR_NUMBER.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_HAVE_CAR_NUMBER.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_HAVE_CAR_NUMBER CONTAINING '{1}' ", lstr_or, argChristCearchKey.ar_CM_HAVE_CAR_NUMBER[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                // Family entries are compared to CM_FAMILY_MASTER_CM_SEQ as integers; an entry
                // that does not parse becomes null and matches nothing.
                if (argChristCearchKey.ar_CM_FAMILY.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_FAMILY.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_FAMILY_MASTER_CM_SEQ = {1} ", lstr_or, fSqlEscapeNumber(argChristCearchKey.ar_CM_FAMILY[i].ToString().Trim().Replace("'", ""))));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                // true selects CM_MARRIED = 'SA201', false selects 'SA202', and null adds no
                // condition.
                if (argChristCearchKey.is_CM_MARRIED != null)
                {
                    if (argChristCearchKey.is_CM_MARRIED == true)
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( CM.CM_MARRIED = '{1}' ) ", lstr_and, "SA201"));
                    else
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( CM.CM_MARRIED = '{1}' ) ", lstr_and, "SA202"));
                }
                // Guide and banaba names skip blank entries and use quote escaping, unlike the
                // groups that strip quotes.
                if (argChristCearchKey.ar_CM_REGSTER_GUIDE_NAME.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_REGSTER_GUIDE_NAME.Count; i++)
                    {
                        if (string.IsNullOrWhiteSpace(argChristCearchKey.ar_CM_REGSTER_GUIDE_NAME[i].ToString())) continue;
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_REGSTER_GUIDE_NAME CONTAINING '{1}' ", lstr_or, fSqlEscapeText(argChristCearchKey.ar_CM_REGSTER_GUIDE_NAME[i].ToString())));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                if (argChristCearchKey.ar_CM_BANABA_NAME.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_BANABA_NAME.Count; i++)
                    {
                        if (string.IsNullOrWhiteSpace(argChristCearchKey.ar_CM_BANABA_NAME[i].ToString())) continue;
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_BANABA_NAME CONTAINING '{1}' ", lstr_or, fSqlEscapeText(argChristCearchKey.ar_CM_BANABA_NAME[i].ToString())));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }



                // Type, sub-type and status compare whole stored _TXT values for equality, not
                // substrings.
                if (argChristCearchKey.ar_CM_TYPE.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_TYPE.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_TYPE_TXT = '{1}' ", lstr_or, argChristCearchKey.ar_CM_TYPE[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                if (argChristCearchKey.ar_CM_TYPE_SUB.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_TYPE_SUB.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_TYPE_SUB_TXT = '{1}' ", lstr_or, argChristCearchKey.ar_CM_TYPE_SUB[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                if (argChristCearchKey.ar_CM_STATUS.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_STATUS.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_STATUS_TXT = '{1}' ", lstr_or, argChristCearchKey.ar_CM_STATUS[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }

                // A single duty code is an exact match on the code column. The literal ' and '
                // here equals lstr_and.
                if (!string.IsNullOrWhiteSpace(argChristCearchKey.str_CM_DUTY_CODE))
                {
                    lstr_sb_sql_custom.Append(string.Format(" and ( CM.CM_DUTY = '{0}' ) ", fSqlEscapeText(argChristCearchKey.str_CM_DUTY_CODE)));
                }

                if (argChristCearchKey.ar_CM_DUTY.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_DUTY.Count; i++)
                    {
                        // Compares the stored CM_DUTY_TXT column, not the code-table text that the
                        // select returns as cm_duty_txt.
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_DUTY_TXT = '{1}' ", lstr_or, argChristCearchKey.ar_CM_DUTY[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                // true keeps members with a non-empty duty code; false keeps those with a null or
                // empty one.
                if (argChristCearchKey.is_CM_DUTY != null)
                {
                    if (argChristCearchKey.is_CM_DUTY.Value == true)
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( CM.CM_DUTY IS NOT NULL AND CM.CM_DUTY <> '' ) ", lstr_and));
                    else
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( CM.CM_DUTY IS NULL OR CM.CM_DUTY = '') ", lstr_and));
                }
                // The number is placed in the text via ToString. A member with a null duty date
                // yields a null difference and fails the comparison, so it is excluded.
                if (argChristCearchKey.cm_Duty_Year_Above != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( DATEDIFF(YEAR, CM.CM_DUTY_DATE, CURRENT_DATE) >= {1} ) ", lstr_and, argChristCearchKey.cm_Duty_Year_Above.ToString()));
                }
                if (argChristCearchKey.cm_Duty_Month_Above != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( DATEDIFF(MONTH, CM.CM_DUTY_DATE, CURRENT_DATE) >= {1} ) ", lstr_and, argChristCearchKey.cm_Duty_Month_Above.ToString()));
                }

                if (argChristCearchKey.ar_CM_POSITION.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_POSITION.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_POSITION_TXT = '{1}' ", lstr_or, argChristCearchKey.ar_CM_POSITION[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                // When set, keeps only members whose stored position text is null or empty; this
                // can combine with the position list above.
                if (argChristCearchKey.bol_POSITION_NotIn == true)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( CM.CM_POSITION_TXT IS NULL OR CM.CM_POSITION_TXT = '') ", lstr_and));
                }

                // The single grade code uses IsNullOrEmpty, so a whitespace-only code still adds
                // an equality filter.
                if (!string.IsNullOrEmpty(argChristCearchKey.str_CM_GRADE_Code))
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( CM.CM_GRADE = '{1}') ", lstr_and, fSqlEscapeText(argChristCearchKey.str_CM_GRADE_Code)));
                }
                if (argChristCearchKey.ar_CM_GRADE_Code.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_GRADE_Code.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_GRADE = '{1}' ", lstr_or, argChristCearchKey.ar_CM_GRADE_Code[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }

                if (argChristCearchKey.ar_CM_GRADE.Count > 0)
                {
                    lstr_or = "";
                    lstr_sb_sql_custom.Append(lstr_and + " ( ");
                    for (int i = 0; i < argChristCearchKey.ar_CM_GRADE.Count; i++)
                    {
                        lstr_sb_sql_custom.Append(string.Format("{0} CM.CM_GRADE_TXT = '{1}' ", lstr_or, argChristCearchKey.ar_CM_GRADE[i].ToString().Trim().Replace("'", "")));
                        lstr_or = " or ";
                    }
                    lstr_sb_sql_custom.Append(" ) ");
                }
                
                // A null grade date gives a null month difference, which excludes the member.
                if (argChristCearchKey.cm_grade_Month_Above != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( DATEDIFF(MONTH, CAST(CM.CM_GRADE_DATE AS DATE), CURRENT_DATE) >= {1} ) ", lstr_and, argChristCearchKey.cm_grade_Month_Above.ToString()));
                }
                // With both dates, between is used, which includes both ends. With only one date,
                // the matching half-open comparison is used. Dates are written as 'yyyy-MM-dd'
                // literals.
                if (argChristCearchKey.date_CM_GRADE_DATE_S.HasValue == true && argChristCearchKey.date_CM_GRADE_DATE_E.HasValue == true)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_grade_date between '{1}' and '{2}' ) ",
                        lstr_and, argChristCearchKey.date_CM_GRADE_DATE_S.Value.ToString("yyyy-MM-dd"), argChristCearchKey.date_CM_GRADE_DATE_E.Value.ToString("yyyy-MM-dd")));
                    
                }
                else if (argChristCearchKey.date_CM_GRADE_DATE_S.HasValue == true)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_grade_date >='{1}' ) ",
                        lstr_and, argChristCearchKey.date_CM_GRADE_DATE_S.Value.ToString("yyyy-MM-dd")));
                }
                else if (argChristCearchKey.date_CM_GRADE_DATE_E.HasValue == true)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_grade_date <='{1}' ) ",
                        lstr_and,  argChristCearchKey.date_CM_GRADE_DATE_E.Value.ToString("yyyy-MM-dd")));
                }

                // true keeps members with a non-empty grade; false keeps those with a null or
                // empty one.
                if (argChristCearchKey.is_CM_GRADE.HasValue == true)
                {
                    if (argChristCearchKey.is_CM_GRADE.Value == true)
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_grade is not null and cm.cm_grade <> '' ) ",
                            lstr_and));
                    }
                    else
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_grade is null or cm.cm_grade = '' ) ",
                            lstr_and));
                    }
                }

                // Birthday bounds are compared as yyyyMMdd integers, so a start of 1990-01-01
                // becomes cm_birthdayn >= 19900101.
                if (argChristCearchKey.date_Birthday_Start.HasValue == true)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_birthdayn >= {1} ) ",
                        lstr_and, argChristCearchKey.date_Birthday_Start.Value.ToString("yyyyMMdd")));
                }

                if (argChristCearchKey.date_Birthday_End.HasValue == true)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_birthdayn <= {1} ) ",
                        lstr_and, argChristCearchKey.date_Birthday_End.Value.ToString("yyyyMMdd")));
                }

                // Year, month and day are cut from fixed positions. For 19850312, year 1985, month
                // 3 and day 12 each match after the cast to integer.
                if (argChristCearchKey.year_Birthday != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cast(substring(cm.cm_birthdayn from 1 for 4) as integer) = {1} ) ",
                        lstr_and, argChristCearchKey.year_Birthday.ToString()));
                }

                if (argChristCearchKey.month_Birthday != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cast(substring(cm.cm_birthdayn from 5 for 2) as integer) = {1} ) ",
                        lstr_and, argChristCearchKey.month_Birthday.ToString()));
                }

                if (argChristCearchKey.day_Birthday != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( cast(substring(cm.cm_birthdayn from 7 for 2) as integer) = {1} ) ",
                        lstr_and, argChristCearchKey.day_Birthday.ToString()));
                }

                // true keeps birthdays greater than 0; false keeps nulls only. A stored 0 falls
                // into neither set.
                if (argChristCearchKey.is_Birthday_Regist.HasValue == true)
                {
                    if (argChristCearchKey.is_Birthday_Regist.Value == true)
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_birthdayn > 0 ) ", lstr_and));
                    }
                    else
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( cm.cm_birthdayn is null ) ", lstr_and));
                    }
                }

                // Same age formula, but divided by 100000, which gives the decade. 20240601 -
                // 19900715 = 339886 gives 3, so age_Range 3 selects people in their thirties.
                // Birthdays at or below 10000101 are excluded.
                if (argChristCearchKey.age_Range != null)
                {
                    lstr_sb_sql_custom.Append(@" 
 " + lstr_and + @" ( case when (cm.cm_birthdayn is not null) then (
        case when (cc_birthday.cd_code ='SA4101') then (
                ( cast(
                       (LPAD( EXTRACT( YEAR FROM CURRENT_TIMESTAMP ), 4, '0' ) ||
                        LPAD( EXTRACT( MONTH FROM CURRENT_TIMESTAMP ), 2, '0' ) ||
                        LPAD( EXTRACT( DAY FROM CURRENT_TIMESTAMP ), 2, '0' ))
                    as integer)
                    - cast(cm.cm_birthdayn as integer)
                ) / 100000
             )
             when (cc_birthday.cd_code ='SA4102') then (
                ( " + lstr_year + lstr_month + lstr_day + @" - cast(cm.cm_birthdayn as integer) ) / 100000
             )
             else null
         end
        )
        else null
       end = " + argChristCearchKey.age_Range.ToString() + @" and cm.cm_birthdayn > 10000101
    )  ");
                }
                // Minimum age in whole years, using the same formula as ext_cm_age. Implausible
                // birthdays at or below 10000101 are excluded.
                if (argChristCearchKey.age_Above != null)
                {
                    lstr_sb_sql_custom.Append(@" 
 " + lstr_and + @" ( case when (cm.cm_birthdayn is not null) then (
        case when (cc_birthday.cd_code ='SA4101') then (
                ( cast(
                       (LPAD( EXTRACT( YEAR FROM CURRENT_TIMESTAMP ), 4, '0' ) ||
                        LPAD( EXTRACT( MONTH FROM CURRENT_TIMESTAMP ), 2, '0' ) ||
                        LPAD( EXTRACT( DAY FROM CURRENT_TIMESTAMP ), 2, '0' ))
                    as integer)
                    - cast(cm.cm_birthdayn as integer)
                ) / 10000
             )
             when (cc_birthday.cd_code ='SA4102') then (
                ( " + lstr_year + lstr_month + lstr_day + @" - cast(cm.cm_birthdayn as integer) ) / 10000
             )
             else null
         end
        )
        else null
       end >= " + argChristCearchKey.age_Above.ToString() + @" and cm.cm_birthdayn > 10000101
    )  ");
                }
                // Maximum age in whole years; same formula and lower birthday bound as the
                // minimum-age filter.
                if (argChristCearchKey.age_Below != null)
                {
                    lstr_sb_sql_custom.Append(@" 
 " + lstr_and + @" ( case when (cm.cm_birthdayn is not null) then (
        case when (cc_birthday.cd_code ='SA4101') then (
                ( cast(
                       (LPAD( EXTRACT( YEAR FROM CURRENT_TIMESTAMP ), 4, '0' ) ||
                        LPAD( EXTRACT( MONTH FROM CURRENT_TIMESTAMP ), 2, '0' ) ||
                        LPAD( EXTRACT( DAY FROM CURRENT_TIMESTAMP ), 2, '0' ))
                    as integer)
                    - cast(cm.cm_birthdayn as integer)
                ) / 10000
             )
             when (cc_birthday.cd_code ='SA4102') then (
                ( " + lstr_year + lstr_month + lstr_day + @" - cast(cm.cm_birthdayn as integer) ) / 10000
             )
             else null
         end
        )
        else null
       end <= " + argChristCearchKey.age_Below.ToString() + @" and cm.cm_birthdayn > 10000101
    )  ");
                }

                // When both dates fall on the same calendar day, an equality on the date part is
                // used. Start and end of 2024-03-01 10:00 and 2024-03-01 18:00 give =
                // '2024-03-01'. Otherwise an inclusive between is used.
                if (argChristCearchKey.date_Regist_Date_Start.HasValue == true 
                    && argChristCearchKey.date_Regist_Date_End.HasValue == true
                    )
                {
                    if(argChristCearchKey.date_Regist_Date_Start.Value.ToShortDateString() == argChristCearchKey.date_Regist_Date_End.Value.ToShortDateString())
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( CAST(CM.CM_REGISTER_DATETIME AS DATE) = '{1}' ) "
                      , lstr_and, argChristCearchKey.date_Regist_Date_Start.Value.ToString("yyyy-MM-dd")));
                    }
                    else
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( CAST(CM.CM_REGISTER_DATETIME AS DATE) BETWEEN '{1}' AND '{2}' ) "
                            , lstr_and, argChristCearchKey.date_Regist_Date_Start.Value.ToString("yyyy-MM-dd"), argChristCearchKey.date_Regist_Date_End.Value.ToString("yyyy-MM-dd")));
                    }
                   
                }
                else
                {
                    // With only one bound, a single comparison on the date part of the register
                    // timestamp is used.
                    if (argChristCearchKey.date_Regist_Date_Start.HasValue == true)
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( CAST(CM.CM_REGISTER_DATETIME AS DATE) >= '{1}' ) "
                          , lstr_and, argChristCearchKey.date_Regist_Date_Start.Value.ToString("yyyy-MM-dd")));
                    }

                    if (argChristCearchKey.date_Regist_Date_End.HasValue == true)
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( CAST(CM.CM_REGISTER_DATETIME AS DATE) <= '{1}' ) "
                          , lstr_and, argChristCearchKey.date_Regist_Date_End.Value.ToString("yyyy-MM-dd")));
                    }
                }

                // Minimum years and months since registration are compared with DATEDIFF against
                // the current date. A null register date excludes the member.
                if (argChristCearchKey.regDate_Year_Above != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( DATEDIFF(YEAR, CAST(CM.CM_REGISTER_DATETIME AS DATE), CURRENT_DATE) >= {1} ) "
                        , lstr_and, argChristCearchKey.regDate_Year_Above.ToString()));
                }
                
                if (argChristCearchKey.regDate_month_Above != null)
                {
                    lstr_sb_sql_custom.Append(string.Format(" {0} ( DATEDIFF(MONTH, CAST(CM.CM_REGISTER_DATETIME AS DATE), CURRENT_DATE) >= {1} ) "
                        , lstr_and, argChristCearchKey.regDate_month_Above.ToString()));
                }


                // Offering filter over non-deleted finance_import rows for the member. Code alone
                // requires a positive total on that account. With a year, the total is limited to
                // that year. With a year and an amount, the total must reach the amount. An amount
                // without a year adds no condition. A member with no rows gets a null total and is
                // excluded.
                if (argChristCearchKey.cm_Offering_Above_Code != null)
                {
                    if (argChristCearchKey.cm_Offering_Above_Year == null && argChristCearchKey.cm_Offering_Above_Amount == null)
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( (select sum(fi.fi_amount) tt from finance_import fi where fi.fi_deelted=0 and fi.fi_account='{1}' and fi.fi_debtor_cm_seq=cm.cm_seq group by fi.fi_debtor_cm_seq ) > 0 ) "
                        , lstr_and, fSqlEscapeText(argChristCearchKey.cm_Offering_Above_Code)));
                    }
                    else if (argChristCearchKey.cm_Offering_Above_Year != null && argChristCearchKey.cm_Offering_Above_Amount == null)
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( (select sum(fi.fi_amount) tt from finance_import fi where fi.fi_deelted=0 and fi.fi_account='{1}' and extract(year from fi.fi_in_date) = {2} and fi.fi_debtor_cm_seq=cm.cm_seq group by fi.fi_debtor_cm_seq ) > 0 ) "
                        , lstr_and, fSqlEscapeText(argChristCearchKey.cm_Offering_Above_Code), argChristCearchKey.cm_Offering_Above_Year.ToString()));
                    }
                    else if (argChristCearchKey.cm_Offering_Above_Year != null && argChristCearchKey.cm_Offering_Above_Amount != null)
                    {
                        lstr_sb_sql_custom.Append(string.Format(" {0} ( (select sum(fi.fi_amount) tt from finance_import fi where fi.fi_deelted=0 and fi.fi_account='{1}' and extract(year from fi.fi_in_date) = {2} and fi.fi_debtor_cm_seq=cm.cm_seq group by fi.fi_debtor_cm_seq ) >= {3} ) "
                        , lstr_and, fSqlEscapeText(argChristCearchKey.cm_Offering_Above_Code)
                        , argChristCearchKey.cm_Offering_Above_Year.ToString(), argChristCearchKey.cm_Offering_Above_Amount.ToString()));
                    }
                }
                
                

                // The custom filter text is appended to both queries, so Page_MaxRow reflects it.
                if (!string.IsNullOrWhiteSpace(lstr_sb_sql_custom.ToString()))
                {
                    lstr_sb_sql.Append("  " + lstr_sb_sql_custom.ToString() + "  ");
                    lstr_sb_sql_count.Append("   " + lstr_sb_sql_custom.ToString() + "  ");
                }
                
            }




            // Newest sequence values come first. The count query has no ordering.
            lstr_sb_sql.Append(" order by cm.cm_seq desc ");


            // Both commands are created on the same connection so they can share one transaction.
            FirebirdSql.Data.FirebirdClient.FbConnection c = dbConDataHelper.fGetSqlConnion() as FirebirdSql.Data.FirebirdClient.FbConnection;
            FirebirdSql.Data.FirebirdClient.FbCommand cmd = c.CreateCommand();
            FirebirdSql.Data.FirebirdClient.FbCommand cmdrowcount = c.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmdrowcount.CommandType = CommandType.Text;

            cmd.CommandText = lstr_sb_sql.ToString();
            cmdrowcount.CommandText = lstr_sb_sql_count.ToString();
            try
            {
                c.Open();
                // Count and data reads run in this one transaction. It is committed after the
                // reader loop or rolled back on any failure.
                FirebirdSql.Data.FirebirdClient.FbTransaction t = c.BeginTransaction();

                cmdrowcount.Transaction = t;
                cmd.Transaction = t;
                try
                {
                    // Zeroed first so a null or unparsable count leaves 0, not the previous
                    // search's figure. TryParse writes straight into the key's field.
                    argChristCearchKey.Page_MaxRow = 0;
                    var ls_rowMaxRow = cmdrowcount.ExecuteScalar();
                    if (ls_rowMaxRow != null)
                    {
                        int.TryParse(ls_rowMaxRow.ToString(), out argChristCearchKey.Page_MaxRow);
                    }

                    // Count-only mode: returns before any row is read. The finally block still
                    // disposes the command and closes the connection.
                    if (argChristCearchKey.search_is_RowCount_Return == true) return 0;
                        
                    FirebirdSql.Data.FirebirdClient.FbDataReader mysqlread = cmd.ExecuteReader();
                    while (mysqlread.Read())
                    {
                        #region ..
                        DataRow newrow;
                        // A given argGetRow receives the first result. Otherwise, a row already in
                        // christData with the same CM_SEQ is updated in place, and only unmatched
                        // members get a new row. Rows deleted in the table are not current, so
                        // they are not reused.
                        if (argGetRow != null)
                        {
                            newrow = argGetRow;
                        }
                        else
                        {
                            DataRow[] drow = christData.Select("CM_SEQ = " + mysqlread["CM_SEQ"].ToString(), "", DataViewRowState.CurrentRows);
                            if (drow != null && drow.Length > 0)
                                newrow = drow[0];
                            else
                                newrow = christData.NewRow();
                        }
                     
                        // The grid check mark is cleared on every load, including for reused rows.
                        newrow["CM_GRID_CHECKED"] = false;

                        newrow["IS_ORGNIZE"] = mysqlread["IS_ORGNIZE"];

                        newrow["CM_SEQ"] = mysqlread["CM_SEQ"];
                        newrow["CM_CODE"] = mysqlread["CM_CODE"];
                        newrow["CM_PW"] = mysqlread["CM_PW"];
                        newrow["CM_LEVEL"] = mysqlread["CM_LEVEL"];
                        newrow["CM_REGISTER_DATETIME"] = mysqlread["CM_REGISTER_DATETIME"];
                        newrow["CM_REG_DATETIME"] = mysqlread["CM_REG_DATETIME"];
                        newrow["CM_MODY_DATETIME"] = mysqlread["CM_MODY_DATETIME"];
                        newrow["CM_NAME"] = mysqlread["CM_NAME"];
                        newrow["CM_NAME_FAST"] = mysqlread["CM_NAME_FAST"];
                        newrow["CM_NAME_LAST"] = mysqlread["CM_NAME_LAST"];
                        newrow["CM_PHOTO_ID_NAME"] = mysqlread["CM_PHOTO_ID_NAME"];
                        newrow["CM_PHOTO_ID_PATH"] = mysqlread["CM_PHOTO_ID_PATH"];
                        newrow["CM_PHOTO_SUB_NAME"] = mysqlread["CM_PHOTO_SUB_NAME"];
                        newrow["CM_PHOTO_SUB_PATH"] = mysqlread["CM_PHOTO_SUB_PATH"];
                        newrow["CM_GENDER"] = mysqlread["CM_GENDER"];
                        newrow["CM_GENDER_CODE"] = mysqlread["CM_GENDER_CODE"];
                        newrow["CM_TEL_NO"] = mysqlread["CM_TEL_NO"];
                        newrow["CM_HP_NO_F"] = mysqlread["CM_HP_NO_F"];
                        newrow["CM_HP_NO_M"] = mysqlread["CM_HP_NO_M"];
                        newrow["CM_HP_NO_L"] = mysqlread["CM_HP_NO_L"];
                        newrow["CM_POST_ZONECODE"] = mysqlread["CM_POST_ZONECODE"];
                        newrow["CM_POST_NO_F"] = mysqlread["CM_POST_NO_F"];
                        newrow["CM_POST_NO_L"] = mysqlread["CM_POST_NO_L"];
                        newrow["CM_ADDRESS"] = mysqlread["CM_ADDRESS"];
                        newrow["CM_STREET"] = mysqlread["CM_STREET"];
                        newrow["CM_EMAIL_ID"] = mysqlread["CM_EMAIL_ID"];
                        newrow["CM_EMAIL_DOMAIN"] = mysqlread["CM_EMAIL_DOMAIN"];
                        newrow["CM_MEMO"] = mysqlread["CM_MEMO"];
                        newrow["CM_RESIDENCE_TYPE"] = mysqlread["CM_RESIDENCE_TYPE"];
                        newrow["CM_RESIDENCE_TYPE_CODE"] = mysqlread["CM_RESIDENCE_TYPE_CODE"];
                        newrow["CM_RESIDENCE_HOME"] = mysqlread["CM_RESIDENCE_HOME"];
                        newrow["CM_RESIDENCE_HOME_CODE"] = mysqlread["CM_RESIDENCE_HOME_CODE"];
                        newrow["CM_HAVE_CAR"] = mysqlread["CM_HAVE_CAR"];
                        newrow["CM_HAVE_CAR_NUMBER"] = mysqlread["CM_HAVE_CAR_NUMBER"];
                        newrow["CM_HAVE_CAR_TYPE"] = mysqlread["CM_HAVE_CAR_TYPE"];
                        newrow["CM_MARRIED"] = mysqlread["CM_MARRIED"];
                        newrow["CM_MARRIED_TXT"] = mysqlread["CM_MARRIED_TXT"];
                        newrow["CM_MARRIED_DATE"] = mysqlread["CM_MARRIED_DATE"];
                        newrow["CM_EDU"] = mysqlread["CM_EDU"];
                        newrow["CM_EDU_DATE"] = mysqlread["CM_EDU_DATE"];
                        newrow["CM_EDU_SCHOOL_NAME"] = mysqlread["CM_EDU_SCHOOL_NAME"];
                        newrow["CM_EDU_SPECIALTY"] = mysqlread["CM_EDU_SPECIALTY"];
                        newrow["CM_REGSTER_REASON"] = mysqlread["CM_REGSTER_REASON"];
                        newrow["CM_REGSTER_REASON_ID"] = mysqlread["CM_REGSTER_REASON_ID"];
                        newrow["CM_REGSTER_GUIDE_NAME"] = mysqlread["CM_REGSTER_GUIDE_NAME"];
                        newrow["CM_REGSTER_GUIDE_ID"] = mysqlread["CM_REGSTER_GUIDE_ID"];
                        newrow["CM_PREVIOUS_CHURCH_NAME"] = mysqlread["CM_PREVIOUS_CHURCH_NAME"];
                        newrow["CM_PREVIOUS_CHURCH_PASTOR"] = mysqlread["CM_PREVIOUS_CHURCH_PASTOR"];
                        newrow["CM_CHRIST_CAREER"] = mysqlread["CM_CHRIST_CAREER"];
                        newrow["CM_CHRIST_CAREER_ID"] = mysqlread["CM_CHRIST_CAREER_ID"];
                        newrow["CM_JOB_TYPE"] = mysqlread["CM_JOB_TYPE"];
                        newrow["CM_JOB_DUTY"] = mysqlread["CM_JOB_DUTY"];
                        newrow["CM_JOB_COMPANY_NAME"] = mysqlread["CM_JOB_COMPANY_NAME"];
                        newrow["CM_JOB_MEMO"] = mysqlread["CM_JOB_MEMO"];
                        newrow["CM_JOB_TEL_NO"] = mysqlread["CM_JOB_TEL_NO"];
                        newrow["CM_JOB_EMAIL_ID"] = mysqlread["CM_JOB_EMAIL_ID"];
                        newrow["CM_JOB_EMAIL_DOMAIN"] = mysqlread["CM_JOB_EMAIL_DOMAIN"];
                        newrow["CM_JOB_POST_NO_F"] = mysqlread["CM_JOB_POST_NO_F"];
                        newrow["CM_JOB_POST_NO_L"] = mysqlread["CM_JOB_POST_NO_L"];
                        newrow["CM_JOB_ADDRESS"] = mysqlread["CM_JOB_ADDRESS"];
                        newrow["CM_JOB_STREET"] = mysqlread["CM_JOB_STREET"];
                        newrow["CM_JOB_DETAIL"] = mysqlread["CM_JOB_DETAIL"];
                        newrow["CM_CERTIFICATE"] = mysqlread["CM_CERTIFICATE"];
                        newrow["CM_TYPE"] = mysqlread["CM_TYPE"];
                        newrow["CM_TYPE_SUB"] = mysqlread["CM_TYPE_SUB"];
                        newrow["CM_STATUS"] = mysqlread["CM_STATUS"];
                        newrow["CM_GIFT"] = mysqlread["CM_GIFT"];
                        newrow["CM_AGREE_EMAIL"] = mysqlread["CM_AGREE_EMAIL"];
                        newrow["CM_AGREE_SMS"] = mysqlread["CM_AGREE_SMS"];
                        newrow["CM_IS_DELETED"] = mysqlread["CM_IS_DELETED"];
                        newrow["CM_DUTY"] = mysqlread["CM_DUTY"];
                        newrow["CM_POSITION"] = mysqlread["CM_POSITION"];
                        newrow["CM_DUTY_DATE"] = mysqlread["CM_DUTY_DATE"];
                        newrow["CM_DUTY_CHRIST"] = mysqlread["CM_DUTY_CHRIST"];
                        newrow["CM_DUTY_CHURCH"] = mysqlread["CM_DUTY_CHURCH"];
                        newrow["CM_GRADE"] = mysqlread["CM_GRADE"];
                        newrow["CM_GRADE_DATE"] = mysqlread["CM_GRADE_DATE"];
                        newrow["CM_GRADE_CHRIST"] = mysqlread["CM_GRADE_CHRIST"];
                        newrow["CM_GRADE_CHURCH"] = mysqlread["CM_GRADE_CHURCH"];
                        newrow["CM_CHRIST_HOLD_NAME"] = mysqlread["CM_CHRIST_HOLD_NAME"];
                        newrow["CM_CHRIST_HOLD_CODE"] = mysqlread["CM_CHRIST_HOLD_CODE"];
                        newrow["CM_CHRIST_FAMILY_RELATION"] = mysqlread["CM_CHRIST_FAMILY_RELATION"];
                        newrow["CM_BANABA_NAME"] = mysqlread["CM_BANABA_NAME"];
                        newrow["CM_BANABA_CM_ID"] = mysqlread["CM_BANABA_CM_ID"];
                        newrow["CM_FAMILY_MASTER_CM_SEQ"] = mysqlread["CM_FAMILY_MASTER_CM_SEQ"];
                        newrow["CM_FAMILY_PARTHER_CM_SEQ"] = mysqlread["CM_FAMILY_PARTHER_CM_SEQ"];
                        newrow["CM_FAMILY_PARTHER_CM_NAME"] = mysqlread["CM_FAMILY_PARTHER_CM_NAME"];
                        // Images are copied only when requested. DBNull or null from the reader
                        // becomes DBNull, and any other value must be a byte array for the cast to
                        // succeed.
                        if (argGetImages == true)
                        {
                            if (mysqlread["CM_ADD_BINARY"] == System.DBNull.Value)
                            {
                                newrow["CM_ADD_BINARY"] = System.DBNull.Value;
                            }
                            else if (mysqlread["CM_ADD_BINARY"] == null)
                            {
                                newrow["CM_ADD_BINARY"] = System.DBNull.Value;
                            }
                            else
                            {
                                newrow["CM_ADD_BINARY"] = (byte[])mysqlread["CM_ADD_BINARY"];
                            }
                        }
                        else
                        {
                            newrow["CM_ADD_BINARY"] = System.DBNull.Value;
                        }
                        newrow["CM_EDU_TXT"] = mysqlread["CM_EDU_TXT"];
                        newrow["CM_GRADE_TXT"] = mysqlread["CM_GRADE_TXT"];
                        newrow["CM_DUTY_TXT"] = mysqlread["CM_DUTY_TXT"];
                        newrow["CM_POSITION_TXT"] = mysqlread["CM_POSITION_TXT"];
                        newrow["CM_JOB_TYPE_TXT"] = mysqlread["CM_JOB_TYPE_TXT"];
                        newrow["CM_JOB_DUTY_TXT"] = mysqlread["CM_JOB_DUTY_TXT"];
                        newrow["CM_TYPE_TXT"] = mysqlread["CM_TYPE_TXT"];
                        newrow["CM_TYPE_SUB_TXT"] = mysqlread["CM_TYPE_SUB_TXT"];
                        newrow["CM_STATUS_TXT"] = mysqlread["CM_STATUS_TXT"];
                        newrow["CM_GIFT_TXT"] = mysqlread["CM_GIFT_TXT"];
                        newrow["CM_CHRIST_FAMILY_RELATION_TXT"] = mysqlread["CM_CHRIST_FAMILY_RELATION_TXT"];
                        newrow["CM_BIRTHDAY_CODE"] = mysqlread["CM_BIRTHDAY_CODE"];
                        newrow["CM_BIRTHDAY_TYPE"] = mysqlread["CM_BIRTHDAY_TYPE"];
                        newrow["CM_BIRTHDAY"] = mysqlread["CM_BIRTHDAY"];
                        newrow["CM_BIRTHDAYN"] = mysqlread["CM_BIRTHDAYN"];                        
                        newrow["EXT_CM_AGE"] = mysqlread["EXT_CM_AGE"];
                        newrow["CM_SOCIALNUMBER"] = mysqlread["CM_SOCIALNUMBER"];


                        // The full photo path joins App.StrChristianUrl, the path and the name
                        // with a backslash, only when both parts are non-blank. Otherwise the
                        // column is not touched, so a reused row keeps its earlier value.
                        if (string.IsNullOrWhiteSpace(mysqlread["CM_PHOTO_ID_NAME"].ToString()) == false && string.IsNullOrWhiteSpace(mysqlread["CM_PHOTO_ID_PATH"].ToString()) == false)
                        {
                            newrow["EXT_CM_PIC_FULL"] = App.StrChristianUrl + mysqlread["CM_PHOTO_ID_PATH"].ToString().Trim() + @"\" + mysqlread["CM_PHOTO_ID_NAME"].ToString().Trim();
                        }
                        if (string.IsNullOrWhiteSpace(mysqlread["CM_PHOTO_SUB_NAME"].ToString()) == false && string.IsNullOrWhiteSpace(mysqlread["CM_PHOTO_SUB_PATH"].ToString()) == false)
                        {
                            newrow["EXT_CM_PIC_SUB_FULL"] = App.StrChristianUrl + mysqlread["CM_PHOTO_SUB_PATH"].ToString().Trim() + @"\" + mysqlread["CM_PHOTO_SUB_NAME"].ToString().Trim();
                        }

                        #region ..
                        // The zone code is the starting value, and an empty zone code leaves the
                        // postcode blank. With a zone code, non-blank old-style parts replace it:
                        // zone 12345 with parts 123 and 456 gives 123-456, and with no parts it
                        // stays 12345.
                        string postcode_full = "";
                        string post_no_full = "";
                        if(   (mysqlread["CM_POST_ZONECODE"] != null) 
                            && (mysqlread["CM_POST_ZONECODE"] != System.DBNull.Value)
                            && !string.IsNullOrWhiteSpace(mysqlread["CM_POST_ZONECODE"].ToString()))
                        {
                            postcode_full = mysqlread["CM_POST_ZONECODE"].ToString();
                        }

                        if(!string.IsNullOrWhiteSpace(postcode_full))
                        {
                            if ((mysqlread["CM_POST_NO_F"] != null)
                            && (mysqlread["CM_POST_NO_F"] != System.DBNull.Value)
                            && !string.IsNullOrWhiteSpace(mysqlread["CM_POST_NO_F"].ToString()))
                            {
                                post_no_full = mysqlread["CM_POST_NO_F"].ToString();
                            }

                            if ((mysqlread["CM_POST_NO_L"] != null)
                                && (mysqlread["CM_POST_NO_L"] != System.DBNull.Value)
                                && !string.IsNullOrWhiteSpace(mysqlread["CM_POST_NO_L"].ToString()))
                            {
                                post_no_full = post_no_full + "-" + mysqlread["CM_POST_NO_L"].ToString();
                            }

                            if(!string.IsNullOrWhiteSpace(post_no_full))
                            {
                                postcode_full = post_no_full;
                                }
                            }
                        #endregion
                        // Address and street are joined with a space. With only a street present,
                        // the result begins with that space.
                        string address_full = "";

                        if ((mysqlread["CM_ADDRESS"] != null)
                            && (mysqlread["CM_ADDRESS"] != System.DBNull.Value)
                            && !string.IsNullOrWhiteSpace(mysqlread["CM_ADDRESS"].ToString()))
                        {
                            address_full = mysqlread["CM_ADDRESS"].ToString();
                        }

                        if ((mysqlread["CM_STREET"] != null)
                            && (mysqlread["CM_STREET"] != System.DBNull.Value)
                            && !string.IsNullOrWhiteSpace(mysqlread["CM_STREET"].ToString()))
                        {
                            address_full = address_full + " " +  mysqlread["CM_STREET"].ToString();
                        }
                        newrow["EXT_VIEW_CM_POSTCODE"] = postcode_full;
                        newrow["EXT_VIEW_CM_ADDR"] = address_full;
                        // The three phone parts are joined with dashes; DBNull parts give empty
                        // text. If nothing remains once dashes are removed, the landline number is
                        // shown instead. 010, 1234 and 5678 give 010-1234-5678.
                        string lstr_tel = "";
                        lstr_tel = mysqlread["CM_HP_NO_F"].ToString() + "-" + mysqlread["CM_HP_NO_M"].ToString() + "-" + mysqlread["CM_HP_NO_L"].ToString();
                        if (string.IsNullOrWhiteSpace(lstr_tel.Trim().Replace("-", "")))
                        {
                            newrow["EXT_HP_NO"] = mysqlread["CM_TEL_NO"].ToString();
                        }
                        else
                        {
                            newrow["EXT_HP_NO"] = lstr_tel;
                        }

                        // 이메일
                        string lstr_email = "";
                        // Reads the values already copied into newrow. An id with a domain gives
                        // id@domain, and a domain alone gives @domain.
                        if (newrow["CM_EMAIL_ID"] != null && newrow["CM_EMAIL_ID"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(newrow["CM_EMAIL_ID"].ToString()))
                        {
                            lstr_email = newrow["CM_EMAIL_ID"].ToString();
                        }
                        if (newrow["CM_EMAIL_DOMAIN"] != null && newrow["CM_EMAIL_DOMAIN"] != System.DBNull.Value && !string.IsNullOrWhiteSpace(newrow["CM_EMAIL_DOMAIN"].ToString()))
                        {
                            lstr_email = lstr_email + "@" + newrow["CM_EMAIL_DOMAIN"].ToString();
                        }

                        if (string.IsNullOrEmpty(lstr_email))
                        {
                            newrow["EXT_EMAIL"] = "";
                        }
                        else
                        {
                            newrow["EXT_EMAIL"] = lstr_email;
                        }

                        /////////////생일 합치기
                        string lstr_cm_birthday = "";
                        // This condition holds for every value, so the stored text is always
                        // taken. DBNull gives an empty string. Only text of at least eight
                        // characters is reformatted, turning 19850312 into 1985-03-12.
                        if (newrow["CM_BIRTHDAYN"] != null || newrow["CM_BIRTHDAYN"] != System.DBNull.Value || !string.IsNullOrWhiteSpace(newrow["CM_BIRTHDAYN"].ToString()))
                        {
                            lstr_cm_birthday = newrow["CM_BIRTHDAYN"].ToString();
                            if (lstr_cm_birthday.Length >= 8)
                            {
                                lstr_cm_birthday = lstr_cm_birthday.Substring(0, 4) + "-" + lstr_cm_birthday.Substring(4, 2) + "-" + lstr_cm_birthday.Substring(6, 2);
                            }
                        }

                        if (string.IsNullOrEmpty(lstr_cm_birthday))
                        {
                            newrow["EXT_BIRTHDAY"] = "";
                        }
                        else
                        {
                            newrow["EXT_BIRTHDAY"] = lstr_cm_birthday;
                        }

                        #region ==== Fr =====
                        // The FR columns are copied one to one, with no conversion.
                        newrow["CM_FR_101"] = mysqlread["CM_FR_101"];
                        newrow["CM_FR_102"] = mysqlread["CM_FR_102"];
                        newrow["CM_FR_201"] = mysqlread["CM_FR_201"];
                        newrow["CM_FR_202"] = mysqlread["CM_FR_202"];
                        newrow["CM_FR_203"] = mysqlread["CM_FR_203"];
                        newrow["CM_FR_204"] = mysqlread["CM_FR_204"];
                        newrow["CM_FR_205"] = mysqlread["CM_FR_205"];
                        newrow["CM_FR_206"] = mysqlread["CM_FR_206"];
                        newrow["CM_FR_207"] = mysqlread["CM_FR_207"];
                        newrow["CM_FR_208"] = mysqlread["CM_FR_208"];
                        newrow["CM_FR_209"] = mysqlread["CM_FR_209"];
                        newrow["CM_FR_210"] = mysqlread["CM_FR_210"];
                        newrow["CM_FR_211"] = mysqlread["CM_FR_211"];
                        newrow["CM_FR_212"] = mysqlread["CM_FR_212"];
                        newrow["CM_FR_213"] = mysqlread["CM_FR_213"];
                        newrow["CM_FR_214"] = mysqlread["CM_FR_214"];
                        newrow["CM_FR_215"] = mysqlread["CM_FR_215"];
                        newrow["CM_FR_301"] = mysqlread["CM_FR_301"];
                        newrow["CM_FR_302"] = mysqlread["CM_FR_302"];
                        newrow["CM_FR_401"] = mysqlread["CM_FR_401"];
                        newrow["CM_FR_402"] = mysqlread["CM_FR_402"];
                        newrow["CM_FR_403"] = mysqlread["CM_FR_403"];
                        newrow["CM_FR_404"] = mysqlread["CM_FR_404"];
                        newrow["CM_FR_405"] = mysqlread["CM_FR_405"];
                        newrow["CM_FR_406"] = mysqlread["CM_FR_406"];
                        newrow["CM_FR_407"] = mysqlread["CM_FR_407"];
                        newrow["CM_FR_408"] = mysqlread["CM_FR_408"];
                        newrow["CM_FR_409"] = mysqlread["CM_FR_409"];
                        newrow["CM_FR_410"] = mysqlread["CM_FR_410"];
                        newrow["CM_FR_411"] = mysqlread["CM_FR_411"];
                        newrow["CM_FR_412"] = mysqlread["CM_FR_412"];
                        newrow["CM_FR_413"] = mysqlread["CM_FR_413"];
                        newrow["CM_FR_414"] = mysqlread["CM_FR_414"];
                        newrow["CM_FR_415"] = mysqlread["CM_FR_415"];
                        #endregion


                        // With argGetRow, the loop stops after the first result. New rows are
                        // still detached and are added here; reused rows are already in the table.
                        if (argGetRow != null)
                            break;
                        else if (newrow.RowState == DataRowState.Detached)
                            christData.Rows.Add(newrow);
                        #endregion
                    }
                    // Committed once all rows are read. The reader is then closed and disposed if
                    // still open.
                    t.Commit();
                    if (mysqlread.IsClosed == false)
                    {
                        mysqlread.Close();
                        mysqlread.Dispose();
                        mysqlread = null;
                    }
                }
                catch (Exception ex)
                {
                    // On failure the transaction is rolled back and the connection closed. The
                    // message and the full SQL text are appended to an error log file, and the
                    // error is rethrown for the outer catch.
                    t.Rollback();
                    if (c.State != ConnectionState.Closed)
                    {
                        c.Close();
                    }
                    #region
                    File.AppendAllText(@"c:\ucms-error.txt","\n\n Command Error::" + DateTime.Now.ToShortDateString() + "\n" + ex.Message.ToString());
                    File.AppendAllText(@"c:\ucms-error.txt", "\n\n Command Error::\n" + cmd.CommandText.ToString());
                    throw new Exception(ex.Message, ex);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Every failure after the commands are built, query errors included, surfaces with
                // a fixed database-settings prefix followed by the inner message.
                throw new Exception("데이타베이스 설정이 잘못되었습니다." + "\n" + ex.Message, ex);
            }
            finally
            {
                // The data command and the connection are disposed on every path, including the
                // early count-only return.
                if (cmd != null)
                {
                    cmd.Dispose();
                    cmd = null;
                }
                if (c != null)
                {
                    if (c.State != System.Data.ConnectionState.Closed)
                    {
                        c.Close();
                    }
                    c.Dispose();
                    c = null;

                }
            }

            // Never changed after initialisation, so every completed call returns 0.
            return li_RetValue;
        
        }

        #endregion

        #region ===== fSqlEscape =====
        /// <summary>
        /// Null becomes empty text. Single quotes are doubled so the value stays inside a quoted
        /// SQL literal: O'Brien becomes O''Brien.
        /// </summary>
        private static string fSqlEscapeText(object argValue)
        {
            if (argValue == null) return "";
            return argValue.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Accepts only an ASCII letter followed by letters, digits, underscores or dollar signs,
        /// after trimming. Anything else, including null or empty, throws ArgumentException.
        /// 'org_dept' passes and 'org dept' is rejected. The name is returned unquoted.
        /// </summary>
        private static string fSqlIdentifier(string argName)
        {
            string lstr_name = argName == null ? "" : argName.Trim();
            bool lb_valid = lstr_name.Length > 0 && ((lstr_name[0] >= 'A' && lstr_name[0] <= 'Z') || (lstr_name[0] >= 'a' && lstr_name[0] <= 'z'));
            foreach (char ch in lstr_name)
            {
                if (!((ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9') || ch == '_' || ch == '$')) lb_valid = false;
            }
            if (!lb_valid) throw new ArgumentException("Invalid table name: " + argName);
            return lstr_name;
        }

        /// <summary>
        /// Returns the value as invariant integer text when it parses as a long after trimming, so
        /// ' 42 ' becomes 42. Null, '12a', '1.5' and out-of-range numbers all become the SQL
        /// keyword null.
        /// </summary>
        private static string fSqlEscapeNumber(object argValue)
        {
            long ll_value;
            if (argValue != null && long.TryParse(argValue.ToString().Trim(), out ll_value))
            {
                return ll_value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return "null";
        }
        #endregion

        #endregion
    }
}
