/*
 * Builds a printable sheet for one church member by filling a Word template with that member's
 * record, photo, family list, faith-step history and duty history. The constructor stores the
 * member key, then m_UserInit queries everything into the shared fields gl_drChrist, gl_dtFamily,
 * dtChristGrade and dtChristDuty. RichText_FileLoad reads those fields, so it must run after
 * m_UserInit. It opens the template in the richEditDoc editor and replaces each [[...]]
 * placeholder through ReplaceAllText. A missing value becomes blank text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ChurchManager.ViewWindow.PrintTemplate
{
    /// <summary>
    /// PopChristianPrint.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopChristianPrint : DevExpress.Xpf.Core.DXWindow
    {
        /// <summary>
        /// Key of the member being printed, set once by the constructor and used for every member
        /// query and the photo lookup.
        /// </summary>
        long gl_CmSeq;
        /// <summary>
        /// Typed CHRIST_MEMBER table used only to supply the schema for gl_drChrist and to hold
        /// that row once it is filled.
        /// </summary>
        DataTable gl_dtChrist;
        DataRow gl_drChrist;
        /// <summary>
        /// Family members sharing the member's family master key; it stays null when the member has
        /// no family master key, and the family loop in RichText_FileLoad checks for that null.
        /// </summary>
        DataTable gl_dtFamily;
        /// <summary>
        /// Duty and faith-step history tables, each taken from its own new DsUCMS instance so the
        /// queries can fill them through their owning DataSet.
        /// </summary>
        DataTable dtChristDuty;
        DataTable dtChristGrade;

        #region [ 업무 처리 ]

        /// <summary>
        /// The steps run in a fixed order: InitializeComponent creates richEditDoc, m_UserInit
        /// fills the data fields, and RichText_FileLoad writes them into the document; if the
        /// template file is missing, the window closes from inside this constructor.
        /// </summary>
        public PopChristianPrint(long arg_CmSeq)
        {
            this.InitializeComponent();
            this.gl_CmSeq = arg_CmSeq;

            // Must run before RichText_FileLoad, which reads every field set here without checking
            // whether it was loaded.
            m_UserInit();
            RichText_FileLoad();

        }

        /// <summary>
        /// Loads the member row, the family table and the two history tables in sequence, reusing
        /// one single-key list for the member and history queries.
        /// </summary>
        private void m_UserInit()
        {

            // A fresh DsUCMS gives an empty CHRIST_MEMBER table whose columns match what
            // fChristMemberSelect writes.
            gl_dtChrist = (new ChurchManager.Library.DsUCMS()).Tables["CHRIST_MEMBER"];
            // NewRow gives a detached row with the table's columns; because fChristMemberSelect is
            // passed this row and a null table, it fills just this one row.
            gl_drChrist = gl_dtChrist.NewRow();

            // Holds only gl_CmSeq; the same list filters the member query and both history queries
            // below.
            System.Collections.ArrayList arCmSeq = new System.Collections.ArrayList();
            arCmSeq.Add(gl_CmSeq);

            ChurchManager.Library.ChristListSearchKey searchKeys = new ChurchManager.Library.ChristListSearchKey();
            searchKeys.ar_CM_SEQ = arCmSeq;

            App.dbCmdHelper.fChristMemberSelect(null, gl_drChrist, searchKeys, true);
            // The row joins gl_dtChrist only after it has been filled.
            gl_dtChrist.Rows.Add(gl_drChrist);

            //가족 관계도 뽑아오기
            if (gl_drChrist["CM_FAMILY_MASTER_CM_SEQ"] != null &&
                gl_drChrist["CM_FAMILY_MASTER_CM_SEQ"] != DBNull.Value &&
                !string.IsNullOrWhiteSpace(gl_drChrist["CM_FAMILY_MASTER_CM_SEQ"].ToString())
                )
            {
                // long.Parse throws FormatException on text that is not a whole number; the checks
                // above only rule out DBNull and blank text.
                mUser_Christ_Family_Select(long.Parse(gl_drChrist["CM_FAMILY_MASTER_CM_SEQ"].ToString()));
            }

            //사역, 신앙의 경력
            dtChristDuty = (new ChurchManager.Library.DsUCMS()).Tables["CHRIST_DUTY_HISTORY"];
            // Because the tables come from separate DsUCMS objects, each history query below is
            // handed the DataSet that owns its own table.
            dtChristGrade = (new ChurchManager.Library.DsUCMS()).Tables["CHRIST_GRADE_HISTORY"];

            // Both tables are filled with this member's duty and faith-step history, as the
            // member detail page loads them; with no history the sections print blank.
            dtChristDuty.Clear();
            dtChristGrade.Clear();
            // The DataSet property gives the dataset that owns dtChristDuty, cast to DsUCMS, so
            // the query fills that same table; the grade query on the next line does the same for
            // dtChristGrade.
            App.dbCmdHelper.fChrist_Duty_Pop_Select(dtChristDuty.DataSet as ChurchManager.Library.DsUCMS, null, arCmSeq, null);
            App.dbCmdHelper.fChrist_Grade_PoP_Select(dtChristGrade.DataSet as ChurchManager.Library.DsUCMS, null, arCmSeq, null);

        }

        /// <summary>
        /// 교우상세(가족관계)정보
        /// </summary>
        /// <param name="argFamilyMasterKey"></param>
        private void mUser_Christ_Family_Select(long argFamilyMasterKey)
        {
            // Any failure is shown in an error box and the print carries on; gl_dtFamily may
            // already point at the new table by then, so the family section prints whatever rows
            // it holds.
            try
            {
                var Dataset = new Library.DsUCMS();

                // gl_dtFamily is set before the query, so even an empty result leaves it non-null
                // and the family loop just blanks every slot.
                gl_dtFamily = Dataset.Tables["CHRIST_MEMBER"];

                ChurchManager.Library.ChristListSearchKey searchKeys = new ChurchManager.Library.ChristListSearchKey();

                searchKeys.ar_CM_FAMILY.Clear();
                // Here the search key filters by family master key instead of by member key, so
                // the query returns every member of that family, including the printed member.
                searchKeys.ar_CM_FAMILY.Add(argFamilyMasterKey);
                // The table is passed and the row is null, so this call fills gl_dtFamily with
                // every matching row instead of a single row.
                App.dbCmdHelper.fChristMemberSelect(gl_dtFamily, null, searchKeys, true);

                // Makes one image query per family member and stores the bytes in each row's
                // CM_ADD_BINARY column.
                foreach (DataRowView arDrView in gl_dtFamily.DefaultView)
                {
                    arDrView.Row["CM_ADD_BINARY"] = App.dbCmdHelper.fChristMemberSelect_Image(Convert.ToInt64(arDrView.Row["CM_SEQ"].ToString()));
                }

            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("가족관계 목록 불로오기가 실패하였습니다.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #endregion

        #region [ Rich Textbox Control ]

        /// <summary>
        /// Opens the template, saves a copy, then replaces the photo marker, the single-value
        /// fields, four grade slots, four duty slots and six family slots, in that order.
        /// </summary>
        private void RichText_FileLoad()
        {
            //양식 서식 파일 가져오기
            string arFile = App.StrDocumentUrl + "ChristInfo.docx";
            // With no template, the user is warned and the window closes; nothing below runs and
            // the history and family data go unused.
            if (!System.IO.File.Exists(arFile))
            {
                MessageBox.Show("인쇄 템플릿이 없습니다. 관리자에 문의하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                this.Close();
                return;
            }

            richEditDoc.LoadDocument(arFile);
            // The copy is saved in OpenXml format right after loading, before any placeholder is
            // replaced, so it still holds the unfilled template.
            richEditDoc.SaveDocument(App.StrDocumentUrl + "ChristInfo_Temp", DevExpress.XtraRichEdit.DocumentFormat.OpenXml);

            // Clears the image column on the member row; the main photo is fetched on its own by
            // member key just below.
            gl_drChrist["CM_ADD_BINARY"] = DBNull.Value;

            #region [ 교우 상세정보 ]                  
            //메인사진
            long AAA = long.Parse(gl_drChrist["CM_SEQ"].ToString());

            // A null or zero-length result counts as no photo and leaves imgBinImage null.
            byte[] BinArry = App.dbCmdHelper.fChristMemberSelect_Image(AAA);

            System.Drawing.Image imgBinImage = null;
            if (BinArry != null && BinArry.Length > 0)
            {
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(BinArry))
                {
                    // The image is copied into a Bitmap while the stream is open, so it no longer
                    // needs the stream once the using block ends.
                    stream.Position = 0;
                    using (System.Drawing.Image tmpImage = System.Drawing.Image.FromStream(stream))
                    {
                        imgBinImage = new System.Drawing.Bitmap(tmpImage);
                    }
                }
            }


            // Without a photo, the marker is replaced by the label text shown here, so the photo
            // box is not left empty.
            if (imgBinImage == null)
            {
                this.ReplaceAllText("[[pic1]]", "사 진");
            }
            else
            {
                // The image goes in at the start of the first [[pic1]] match only; findResults[0]
                // is read without checking how many matches there are.
                DevExpress.XtraRichEdit.API.Native.DocumentRange[] findResults = richEditDoc.Document.FindAll("[[pic1]]", DevExpress.XtraRichEdit.API.Native.SearchOptions.None, richEditDoc.Document.Range);
                DevExpress.XtraRichEdit.API.Native.DocumentPosition insertPosition = richEditDoc.Document.CreatePosition(findResults[0].Start.ToInt());

                richEditDoc.Document.Images.Insert(insertPosition, imgBinImage);
                // Removing the marker text afterwards leaves the inserted image where the marker
                // began.
                this.ReplaceAllText("[[pic1]]", "");
            }

            //교적번호
            if (gl_drChrist["CM_CODE"] == null || gl_drChrist["CM_CODE"] == DBNull.Value)
            {
                // Each single-field placeholder from here down follows one rule: a DBNull value
                // gives blank text, any other value is printed through ToString().
                this.ReplaceAllText("[[code]]", "");
            }
            else
            {
                this.ReplaceAllText("[[code]]", gl_drChrist["CM_CODE"].ToString());
            }

            //교인명
            if (gl_drChrist["CM_NAME"] == null || gl_drChrist["CM_NAME"] == DBNull.Value)
            {
                this.ReplaceAllText("[[name]]", "");
            }
            else
            {
                this.ReplaceAllText("[[name]]", gl_drChrist["CM_NAME"].ToString());
            }

            //성별
            if (gl_drChrist["CM_GENDER"] == null || gl_drChrist["CM_GENDER"] == DBNull.Value)
            {
                this.ReplaceAllText("[[gender]]", "");
            }
            else
            {
                this.ReplaceAllText("[[gender]]", gl_drChrist["CM_GENDER"].ToString());
            }

            //생년월일
            if (gl_drChrist["CM_BIRTHDAY"] == null || gl_drChrist["CM_BIRTHDAY"] == DBNull.Value)
            {
                this.ReplaceAllText("[[birthday]]", "");
            }
            else
            {
                // The birthday is printed with plain ToString() and no format, unlike the marriage
                // date further down, which uses an explicit pattern.
                this.ReplaceAllText("[[birthday]]", gl_drChrist["CM_BIRTHDAY"].ToString());
            }

            //생년월일구분
            if (gl_drChrist["CM_BIRTHDAY_TYPE"] == null || gl_drChrist["CM_BIRTHDAY_TYPE"] == DBNull.Value)
            {
                this.ReplaceAllText("[[birthday_type]]", "");
            }
            else
            {
                // The birthday type is wrapped in parentheses, so a value A prints as (A), and a
                // DBNull value prints nothing.
                this.ReplaceAllText("[[birthday_type]]", "(" + gl_drChrist["CM_BIRTHDAY_TYPE"].ToString() + ")");
            }

            //나이
            if (gl_drChrist["EXT_CM_AGE"] == null || gl_drChrist["EXT_CM_AGE"] == DBNull.Value)
            {
                this.ReplaceAllText("[[age]]", "");
            }
            else
            {
                this.ReplaceAllText("[[age]]", gl_drChrist["EXT_CM_AGE"].ToString());
            }
            //전화번호
            if (gl_drChrist["CM_TEL_NO"] == null || gl_drChrist["CM_TEL_NO"] == DBNull.Value)
            {
                this.ReplaceAllText("[[tel_no]]", "");
            }
            else
            {
                this.ReplaceAllText("[[tel_no]]", gl_drChrist["CM_TEL_NO"].ToString());
            }

            //휴대전화
            string str_f = "";
            string str_m = "";
            string str_l = "";

            string str_hp_no = "";
            // These checks test only for null, not DBNull; since DBNull.Value.ToString() is empty,
            // a DBNull part still ends up as an empty string.
            if (gl_drChrist["CM_HP_NO_F"] != null)
            {
                str_f = gl_drChrist["CM_HP_NO_F"].ToString();
            }
            if (gl_drChrist["CM_HP_NO_M"] != null)
            {
                str_m = gl_drChrist["CM_HP_NO_M"].ToString();
            }
            if (gl_drChrist["CM_HP_NO_L"] != null)
            {
                str_l = gl_drChrist["CM_HP_NO_L"].ToString();
            }

            // The first part is added only when the middle part is present, and the last part gets
            // its own leading dash; for parts 010, 1234 and 5678 the result is 010-1234-5678.
            if (!string.IsNullOrWhiteSpace(str_m))
            {
                str_hp_no = str_hp_no + str_f + "-" + str_m;
            }

            if (!string.IsNullOrWhiteSpace(str_l))
            {
                str_hp_no = str_hp_no + "-" + str_l;
            }
            this.ReplaceAllText("[[hp_no]]", str_hp_no);

            //주소
            string strAddr = "";
            // No DBNull check is made here; a DBNull address prints as blank because
            // DBNull.Value.ToString() is empty.
            strAddr = gl_drChrist["CM_ADDRESS"].ToString();
            this.ReplaceAllText("[[addr]]", strAddr);

            //상세주소
            if (gl_drChrist["CM_STREET"] == null || gl_drChrist["CM_STREET"] == DBNull.Value)
            {
                this.ReplaceAllText("[[street]]", "");
            }
            else
            {
                this.ReplaceAllText("[[street]]", gl_drChrist["CM_STREET"].ToString());
            }

            //이메일
            string strEmail = "";
            if (gl_drChrist["CM_EMAIL_ID"] != null && gl_drChrist["CM_EMAIL_ID"] != DBNull.Value)
            {
                strEmail = gl_drChrist["CM_EMAIL_ID"].ToString();
            }

            if (gl_drChrist["CM_EMAIL_DOMAIN"] != null && gl_drChrist["CM_EMAIL_DOMAIN"] != DBNull.Value)
            {
                strEmail = strEmail + "@" + gl_drChrist["CM_EMAIL_DOMAIN"].ToString();
            }
            this.ReplaceAllText("[[email]]", strEmail);

            //결혼여부
            string strMarred = "";
            if (gl_drChrist["CM_MARRIED"] != null && gl_drChrist["CM_MARRIED"] != DBNull.Value)
            {
                strMarred = gl_drChrist["CM_MARRIED"].ToString();
            }
            this.ReplaceAllText("[[marred]]", strMarred);

            //결혼일
            string strMarredDT = "";
            if (gl_drChrist["CM_MARRIED_DATE"] != null && gl_drChrist["CM_MARRIED_DATE"] != DBNull.Value)
            {
                // The cast assumes the column holds a DateTime; the pattern prints a four-digit
                // year, a two-digit month and a two-digit day, each followed by a dot.
                strMarredDT = ((DateTime)gl_drChrist["CM_MARRIED_DATE"]).ToString("yyyy.MM.dd.");
            }
            this.ReplaceAllText("[[marred_date]]", strMarredDT);

            //세대주와의관계
            string strFamilyR = "";
            if (gl_drChrist["CM_CHRIST_FAMILY_RELATION_TXT"] != null && gl_drChrist["CM_CHRIST_FAMILY_RELATION_TXT"] != DBNull.Value)
            {
                strFamilyR = gl_drChrist["CM_CHRIST_FAMILY_RELATION_TXT"].ToString();
            }
            this.ReplaceAllText("[[family_r]]", strFamilyR);

            //세대주명
            string strHoldName = "";
            if (gl_drChrist["CM_CHRIST_HOLD_NAME"] != null && gl_drChrist["CM_CHRIST_HOLD_NAME"] != DBNull.Value)
            {
                strHoldName = gl_drChrist["CM_CHRIST_HOLD_NAME"].ToString();
            }
            this.ReplaceAllText("[[hold_n]]", strHoldName);

            //가정의 배우자
            string strPName = "";
            if (gl_drChrist["CM_FAMILY_PARTHER_CM_NAME"] != null && gl_drChrist["CM_FAMILY_PARTHER_CM_NAME"] != DBNull.Value)
            {
                strPName = gl_drChrist["CM_FAMILY_PARTHER_CM_NAME"].ToString();
            }
            this.ReplaceAllText("[[family_p]]", strPName);

            //교인구분
            string strType = "";
            if (gl_drChrist["CM_TYPE_TXT"] != null && gl_drChrist["CM_TYPE_TXT"] != DBNull.Value)
            {
                strType = gl_drChrist["CM_TYPE_TXT"].ToString();
            }
            this.ReplaceAllText("[[type]]", strType);

            //교인 서브구분
            string strSubType = "";
            if (gl_drChrist["CM_TYPE_SUB_TXT"] != null && gl_drChrist["CM_TYPE_SUB_TXT"] != DBNull.Value)
            {
                strSubType = gl_drChrist["CM_TYPE_SUB_TXT"].ToString();
            }
            // The " / " separator is always written, so a missing sub-type still prints the
            // separator on its own after the type.
            this.ReplaceAllText("[[type_s]]", " / " + strSubType);

            string strAddrV1 = "";
            // [[addv1]] is always replaced with empty text.
            this.ReplaceAllText("[[addv1]]", strAddrV1);



            //신앙의걸음 
            DataView dvGrade = new DataView(dtChristGrade, "", "cgh_accept_date desc", DataViewRowState.CurrentRows);

            for (int j = 0; j < 4; j++)
            {
                int G_n_c = j + 1;

                // Slots without a matching row are blanked; with two history rows, slots 1 and 2
                // are filled and slots 3 and 4 become empty.
                if (G_n_c <= dvGrade.Count)
                {
                    string strG_n = "";
                    if (dvGrade[j]["cgh_grade_txt"] != null &&
                        dvGrade[j]["cgh_grade_txt"] != DBNull.Value)
                    {
                        strG_n = dvGrade[j]["cgh_grade_txt"].ToString();
                    }
                    this.ReplaceAllText("[[g_t" + G_n_c.ToString() + "]]", strG_n);

                    string strG_N = "";
                    if (dvGrade[j]["cgh_accept_date"] != null &&
                        dvGrade[j]["cgh_accept_date"] != DBNull.Value)
                    {
                        // The cast assumes a DateTime column and uses the same date pattern as the
                        // marriage date.
                        strG_N = ((DateTime)dvGrade[j]["cgh_accept_date"]).ToString("yyyy.MM.dd.");
                    }
                    this.ReplaceAllText("[[g_d" + G_n_c.ToString() + "]]", strG_N);

                    string strGcN = "";
                    if (dvGrade[j]["cgh_church"] != null &&
                        dvGrade[j]["cgh_church"] != DBNull.Value)
                    {
                        strGcN = dvGrade[j]["cgh_church"].ToString();
                    }
                    this.ReplaceAllText("[[g_c" + G_n_c.ToString() + "]]", strGcN);

                    string strGC = "";
                    if (dvGrade[j]["cgh_pastor"] != null &&
                        dvGrade[j]["cgh_pastor"] != DBNull.Value)
                    {
                        strGC = dvGrade[j]["cgh_pastor"].ToString();
                    }
                    this.ReplaceAllText("[[g_m" + G_n_c.ToString() + "]]", strGC);
                }
                else
                {
                    this.ReplaceAllText("[[g_t" + G_n_c.ToString() + "]]", "");
                    this.ReplaceAllText("[[g_d" + G_n_c.ToString() + "]]", "");
                    this.ReplaceAllText("[[g_c" + G_n_c.ToString() + "]]", "");
                    this.ReplaceAllText("[[g_m" + G_n_c.ToString() + "]]", "");
                }
            }

            //봉사담당직임
            DataView dvDuty = new DataView(dtChristDuty, "", "cdh_accept_date desc", DataViewRowState.CurrentRows);

            for (int j = 0; j < 4; j++)
            {
                int D_c = j + 1;

                if (D_c <= dvDuty.Count)
                {
                    string strD_n = "";
                    if (dvDuty[j]["cdh_duty_txt"] != null &&
                        dvDuty[j]["cdh_duty_txt"] != DBNull.Value)
                    {
                        strD_n = dvDuty[j]["cdh_duty_txt"].ToString();
                    }
                    this.ReplaceAllText("[[d_" + D_c.ToString() + "]]", strD_n);

                    string strD_d = "";
                    if (dvDuty[j]["cdh_accept_date"] != null &&
                        dvDuty[j]["cdh_accept_date"] != DBNull.Value)
                    {
                        strD_d = ((DateTime)dvDuty[j]["cdh_accept_date"]).ToString("yyyy.MM.dd.");
                    }
                    this.ReplaceAllText("[[d_d" + D_c.ToString() + "]]", strD_d);
                }
                else
                {
                    this.ReplaceAllText("[[d_" + D_c.ToString() + "]]", "");
                    this.ReplaceAllText("[[d_d" + D_c.ToString() + "]]", "");

                }


            }

            //가족관계도 : 최대6명
            for (int i = 1; i < 7; i++)
            {

                // Six family slots, numbered 1 to 6, each with seven placeholders: fa for the slot
                // number, then relation, name, birthday, age, grade and duty.
                string strFA = "[[fa" + i.ToString() + "]]";
                string strFB = "[[fb" + i.ToString() + "]]";
                string strFC = "[[fc" + i.ToString() + "]]";
                string strFD = "[[fd" + i.ToString() + "]]";
                string strFE = "[[fe" + i.ToString() + "]]";
                string strFF = "[[ff" + i.ToString() + "]]";
                string strFG = "[[fg" + i.ToString() + "]]";

                // A null table, which means no family master key, or a slot number beyond the row
                // count blanks all seven placeholders of that slot.
                if (gl_dtFamily == null || i > gl_dtFamily.Rows.Count)
                {
                    ReplaceAllText(strFA, "");
                    ReplaceAllText(strFB, "");
                    ReplaceAllText(strFC, "");
                    ReplaceAllText(strFD, "");
                    ReplaceAllText(strFE, "");
                    ReplaceAllText(strFF, "");
                    ReplaceAllText(strFG, "");
                    continue;
                }
                else
                {
                    // Rows are read in the table's stored order rather than through a sorted view,
                    // so the slot order follows the query's result order.
                    var drframily = gl_dtFamily.Rows[i - 1];

                    ReplaceAllText(strFA, i.ToString());

                    if (drframily["CM_CHRIST_FAMILY_RELATION_TXT"] == null ||
                        drframily["CM_CHRIST_FAMILY_RELATION_TXT"] == System.DBNull.Value)
                    {
                        ReplaceAllText(strFB, "");
                    }
                    else
                    {
                        ReplaceAllText(strFB, drframily["CM_CHRIST_FAMILY_RELATION_TXT"].ToString());
                    }

                    if (drframily["CM_NAME"] == null ||
                        drframily["CM_NAME"] == System.DBNull.Value)
                    {
                        ReplaceAllText(strFC, "");
                    }
                    else
                    {
                        ReplaceAllText(strFC, drframily["CM_NAME"].ToString());
                    }

                    string strBirthday = "";
                    if (drframily["CM_BIRTHDAY"] != null &&
                        drframily["CM_BIRTHDAY"] != System.DBNull.Value)
                    {
                        // The family member's birthday, like the main one, is printed through
                        // ToString() with no format.
                        strBirthday = drframily["CM_BIRTHDAY"].ToString();
                    }
                    ReplaceAllText(strFD, strBirthday);

                    if (drframily["EXT_CM_AGE"] == null ||
                        drframily["EXT_CM_AGE"] == System.DBNull.Value)
                    {
                        ReplaceAllText(strFE, "");
                    }
                    else
                    {
                        ReplaceAllText(strFE, drframily["EXT_CM_AGE"].ToString());
                    }

                    if (drframily["CM_GRADE_TXT"] == null ||
                        drframily["CM_GRADE_TXT"] == System.DBNull.Value)
                    {
                        ReplaceAllText(strFF, "");
                    }
                    else
                    {
                        ReplaceAllText(strFF, drframily["CM_GRADE_TXT"].ToString());
                    }

                    if (drframily["CM_DUTY_TXT"] == null ||
                        drframily["CM_DUTY_TXT"] == System.DBNull.Value)
                    {
                        ReplaceAllText(strFG, "");
                    }
                    else
                    {
                        ReplaceAllText(strFG, drframily["CM_DUTY_TXT"].ToString());
                    }
                }
            }

            #endregion
        }

        //텍스트 치환
        private void ReplaceAllText(string strFind, string strReplace)
        {
            // An empty search text does nothing; otherwise every match in the whole document range
            // is found first and then each one is replaced.
            if (!string.IsNullOrEmpty(strFind))
            {
                DevExpress.XtraRichEdit.API.Native.DocumentRange[] findResults =
                    richEditDoc.Document.FindAll(strFind, DevExpress.XtraRichEdit.API.Native.SearchOptions.None, richEditDoc.Document.Range);

                for (int i = 0; i < findResults.Length; i++)
                {
                    // A replacement whose text is exactly the word null is printed as empty text.
                    if (strReplace == "null")
                        strReplace = string.Empty;

                    // Each match is overwritten with the replacement text, and a character update
                    // is then opened and closed on that same range.
                    richEditDoc.Document.Replace(findResults[i], strReplace);
                    DevExpress.XtraRichEdit.API.Native.CharacterProperties cp = richEditDoc.Document.BeginUpdateCharacters(findResults[i]);

                    richEditDoc.Document.EndUpdateCharacters(cp);
                }
            }
        }

        //배경색 칠하기
        private void FindAll(string strFind)
        {
            // Gives every match of the search text the light blue background built from RGB 180,
            // 201, 233; an empty search text changes nothing.
            if (!string.IsNullOrEmpty(strFind))
            {
                DevExpress.XtraRichEdit.API.Native.DocumentRange[] findResults = richEditDoc.Document.FindAll(strFind, DevExpress.XtraRichEdit.API.Native.SearchOptions.None, richEditDoc.Document.Range);

                for (int i = 0; i < findResults.Length; i++)
                {
                    // Begin/EndUpdateCharacters bracket the change so the BackColor set on cp is
                    // applied to that match's characters.
                    DevExpress.XtraRichEdit.API.Native.CharacterProperties cp = richEditDoc.Document.BeginUpdateCharacters(findResults[i]);
                    cp.BackColor = System.Drawing.Color.FromArgb(180, 201, 233);

                    richEditDoc.Document.EndUpdateCharacters(cp);
                }
            }
        }

        #endregion
    }
}
