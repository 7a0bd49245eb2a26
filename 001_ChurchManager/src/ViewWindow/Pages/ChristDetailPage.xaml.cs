/*
 * Lets a single church member's detail screen be reset to empty defaults, then filled from the
 * database for the member whose key is held in lgParentChrist. m_Init_Control_Input clears the
 * page's DataTables and puts every editor back to its blank or default state.
 * m_Binding_Control_Mody loads the member row, copies each column into its control, looks up the
 * member's organization names for the current year, and finally loads the stored photo. The row
 * drParentChrist is shared between the two steps and with the add-on loader, and the static
 * App.appDateTimeNowInit both seeds the date editors on reset and is refreshed from the server
 * during binding.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.RichEdit;
using DevExpress.Xpf.Spreadsheet;
using Microsoft.Win32;
using System;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    ///  교인 관리 - 교인 상세화면
    /// </summary>
    public partial class ChristDetailPage : UserControl
    {
        private void m_Init_Control_Input()
        {
            // Emptying every member-related table first keeps rows from a previously shown member
            // from appearing next to the new one. Clear keeps each table's schema, so later fills
            // can reuse it.
            dtChrist.Clear();
            dtChristFamily.Clear();
            dtChristLocalWorShip.Clear();
            dtChristAttend.Clear();
            dtChristOffering.Clear();
            dtChristDuty.Clear();
            dtChristGrade.Clear();
            dtChristServ.Clear();
            dtChristEdu.Clear();

            // The three entry date pickers start at App.appDateTimeNowInit, the shared "today"
            // value that m_Binding_Control_Mody refreshes from the server, so the default depends
            // on when that last ran.
            dateEdit_Add_LocalWarship_Year.Text = App.appDateTimeNowInit.ToShortDateString();
            dateEdit_Add_Attendance_Year.Text = App.appDateTimeNowInit.ToShortDateString();
            dateEdit_Add_Offering_Year.Text = App.appDateTimeNowInit.ToShortDateString();

            // Clear drops the editor's content and Source = null removes any bitmap still bound
            // from the last member.
            imageEdit_CM_PHOTO_ID.Clear();
            imageEdit_CM_PHOTO_ID.Source = null;
            textEdit_CM_CODE.Text = "";
            textEdit_CM_PW.Text = "";
            // Level 2 is the same default that m_Binding_Control_Mody applies when CM_LEVEL is
            // blank, so new and level-less members look the same.
            comboBoxEdit_CM_LV.EditValue = 2;

            //이름 및 이미지들 초기화
            textBox_CM_NAME.Text = "";
            // Both gender buttons are left unchecked so that no gender is preselected; the binding
            // only checks one when the stored code matches.
            radioButton_CM_GENDER_F.IsChecked = false;
            radioButton_CM_GENDER_M.IsChecked = false;
            comboBoxEdit_CM_HP_NO_F.SelectedIndex = 0;
            textBox_CM_HP_NO_M.Text = "";
            textBox_CM_HP_NO_L.Text = "";
            checkBox_CM_AGREE_SMS.IsChecked = false;
            textBox_CM_TEL_NO.Text = "";
            textEdit_CM_BIRTHDAY.Text = "";
            // The birthday type defaults to the L button, matching the SA4101 branch of the
            // binding.
            radioButton_CM_BIRTHDAY_TYPE_L.IsChecked = true;
            radioButton_CM_BIRTHDAY_TYPE_K.IsChecked = false;
            textEdit_CM_ZoneCode.Text = "";
            textEdit_CM_POST_NO_F.Text = "";
            textEdit_CM_POST_NO_L.Text = "";
            textBox_CM_ADDRESS.Text = "";
            textBox_CM_STREET.Text = "";
            textBox_CM_EMAIL_ID.Text = "";
            textBox_CM_EMAIL_Domain.Text = "";
            comboBoxEdit_CM_EMAIL_Domain.SelectedIndex = 0;
            textEdit_CM_REGSTER_REASON.Text = "";
            dateEdit_CM_REGISTER_DATETIME.DateTime = App.appDateTimeNowInit;

            // A null EditValue leaves the modify date empty rather than showing a default date.
            dateEdit_CM_MODY_DATETIME.EditValue = null;

            comboBoxEdit_CM_DUTY.SelectedIndex = 0; // 직분                                            
            comboBoxEdit_CM_POSITION.SelectedIndex = 0; //직위(직분)
            textBox_CM_DUTY_CHURCH.Text = ""; //직분 교회
            dateEdit_DUTY_DATE.EditValue = null;//직분,직위(직분) 임명일
            textBox_CM_DUTY_CHRIST.Text = "";//직분 집례자

            ComboBoxEdit_CM_GRADE.SelectedIndex = 0; // 세례구분
            dateEdit_CM_GRADE_DATE.EditValue = null;
            textBox_CM_GRADE_CHRIST.Text = "";
            textBox_CM_GRADE_CHURCH.Text = "";

            comboBoxEdit_CM_TYPE.SelectedIndex = 0; //유형
            comboBoxEdit_CM_TYPE_SUB.SelectedIndex = 0; //세부유형
            comboBox_CM_STATUS.SelectedIndex = 0;

            // Index -1 means no selection in the lookups, unlike the combo boxes above, which fall
            // back to their first item (index 0).
            lookUpEdit_ChristHold.SelectedIndex = -1;
            lookUpEdit_REGSTER_GUIDE.SelectedIndex = -1;
            lookUpEdit_NANABA.SelectedIndex = -1;            
            textBox_CM_MEMO.Text = "";
            
            textBox_CM_SOCIALNUMBER.Text = "";
            radioButton_CM_MARRIED_M.IsChecked = false;
            // Single is the default marital state here, while the binding clears both buttons when
            // CM_MARRIED is DBNull.
            radioButton_CM_MARRIED_S.IsChecked = true;
            dateEdit_CM_MARRIED_DATE.EditValue = null;
            textBox_CM_PREVIOUS_CHURCH_NAME.Text = "";
            textBox_CM_PREVIOUS_CHURCH_PASTOR.Text = "";
            textBox_CM_CHRIST_CAREER.Text = "";
            comboBoxEdit_CM_EDU.SelectedIndex = 0; //최종학력
            textBox_CM_EDU_SPECIALTY.Text = "";
            comboBoxEdit_CM_RESIDENCE_TYPE.SelectedIndex = 0; //주거형태
            textBox_CM_HAVE_CAR_NUMBER.Text = "";
            comboBoxEdit_CM_JOB_TYPE.SelectedIndex = 0; //직업
            textBox_CM_JOB_DETAIL.Text = "";
            textBox_CM_JOB_DUTY_TXT.Text = "";
            textBox_CM_CERTIFICATE.Text = "";
            textBox_CM_JOB_COMPANY_NAME.Text = "";
            textBox_CM_JOB_ADDRESS.Text = "";
            textBox_CM_JOB_TEL_NO.Text = "";
            textBox_View_OrgLocal.Text = "";
            textBox_View_OrgDepart1.Text = "";
            textBox_View_OrgDepart2.Text = "";

        }

        /// <summary>
        /// Fills the page from the database for lgParentChrist. If the key is missing or the member
        /// query throws, it warns, closes the page through button_Close and returns before any
        /// control is touched. Organization and photo failures only show a message and the rest of
        /// the page stays filled.
        /// </summary>
        private void m_Binding_Control_Mody()
        {
            if (!lgParentChrist.HasValue)
            {
                // Without a key there is nothing to query, so the page is closed right away.
                MessageBox.Show("표시할 데이터가 부족합니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                this.button_Close(this, null);
                return;
            }

            if (drParentChrist == null)
            {
                // NewRow only builds a row with dtChrist's schema and does not add it to the
                // table; setting CM_SEQ gives the select call the key it fills the row for.
                drParentChrist = dtChrist.NewRow();
                drParentChrist["CM_SEQ"] = lgParentChrist.Value;
            }

            try
            {
                // The search key holds exactly one sequence number, so the select targets only
                // this member and writes its columns into drParentChrist.
                ChristListSearchKey sk = new ChristListSearchKey();
                sk.ar_CM_SEQ.Add(lgParentChrist.Value);
                App.dbCmdHelper.fChristMemberSelect(dtChrist, drParentChrist, sk, true);
                // The add-on loader runs only after the main row is filled, since it is given that
                // same row.
                mUser_Chrsit_Addon_Select(drParentChrist);
            }
            catch
            {
                MessageBox.Show("교인 정보를 가져올수 없습니다.\n화면을 닫으신후 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                this.button_Close(this, null);
                return;
            }



            // drMojor is only an alias for drParentChrist; writes through it, such as clearing
            // CM_ADD_BINARY below, change the shared row.
            DataRow drMojor = this.drParentChrist;

            // The "as Nullable<DateTime>" cast turns DBNull into null, which leaves the date
            // editor empty instead of throwing as a direct cast would.
            dateEdit_CM_REGISTER_DATETIME.EditValue = (drMojor["CM_REGISTER_DATETIME"] as Nullable<DateTime>);
            dateEdit_CM_MODY_DATETIME.EditValue = (drMojor["CM_MODY_DATETIME"] as Nullable<DateTime>);

            textEdit_CM_CODE.Text = drMojor["CM_CODE"].ToString();

            textEdit_CM_PW.Text = drMojor["CM_PW"].ToString(); // PW
            // A DBNull column prints as an empty string, so a missing level goes through the
            // whitespace test and falls back to level 2.
            if (drMojor["CM_LEVEL"] == null || string.IsNullOrWhiteSpace(drMojor["CM_LEVEL"].ToString()))
            {
                comboBoxEdit_CM_LV.EditValue = 2;
            }
            else
            {
                comboBoxEdit_CM_LV.EditValue = drMojor["CM_LEVEL"];
            }

            textBox_CM_NAME.Text = drParentChrist["CM_NAME"].ToString(); // 성명

            if (drMojor["CM_GENDER_CODE"] != DBNull.Value) // 성별
            {
                // Only the two known codes change the buttons; any other code leaves them in
                // whatever state they had before, which after m_Init_Control_Input is both
                // unchecked.
                if (drMojor["CM_GENDER_CODE"].ToString() == "SA101")
                {
                    radioButton_CM_GENDER_M.IsChecked = true;
                    radioButton_CM_GENDER_F.IsChecked = false;
                }
                else if (drMojor["CM_GENDER_CODE"].ToString() == "SA102")
                {
                    radioButton_CM_GENDER_M.IsChecked = false;
                    radioButton_CM_GENDER_F.IsChecked = true;
                }
            }

            textEdit_CM_BIRTHDAY.Text = drMojor["CM_BIRTHDAYN"].ToString(); // 생일

            // A code other than SA4101 or SA4102 keeps the current birthday-type choice instead of
            // clearing it.
            if (drMojor["CM_BIRTHDAY_CODE"].ToString() == "SA4101")
            {
                radioButton_CM_BIRTHDAY_TYPE_L.IsChecked = true;
                radioButton_CM_BIRTHDAY_TYPE_K.IsChecked = false;
            }
            else if (drMojor["CM_BIRTHDAY_CODE"].ToString() == "SA4102")
            {
                radioButton_CM_BIRTHDAY_TYPE_L.IsChecked = false;
                radioButton_CM_BIRTHDAY_TYPE_K.IsChecked = true;
            }

            // An empty prefix selects the first list entry; otherwise the stored prefix is typed
            // into the combo's Text.
            if (string.IsNullOrEmpty(drMojor["CM_HP_NO_F"].ToString()))
            {
                comboBoxEdit_CM_HP_NO_F.SelectedIndex = 0; //010
            }
            else
            {
                comboBoxEdit_CM_HP_NO_F.Text = drMojor["CM_HP_NO_F"].ToString();
            }

            textBox_CM_HP_NO_M.Text = drMojor["CM_HP_NO_M"].ToString(); // 핸드폰 (식)
            textBox_CM_HP_NO_L.Text = drMojor["CM_HP_NO_L"].ToString(); // 핸드폰 (호)
            // DBNull becomes null through the cast, which leaves the check box in its null state.
            checkBox_CM_AGREE_SMS.IsChecked = drMojor["CM_AGREE_SMS"] as Nullable<bool>; // 문자 메세지 동의 여부
            textBox_CM_TEL_NO.Text = drMojor["CM_TEL_NO"].ToString(); // 유선전화 번호 
            textEdit_CM_ZoneCode.Text = drMojor["CM_POST_ZONECODE"].ToString(); // 우편번호(5자리)
            textEdit_CM_POST_NO_F.Text = drMojor["CM_POST_NO_F"].ToString(); // 우편번호 앞자리(3자리)
            textEdit_CM_POST_NO_L.Text = drMojor["CM_POST_NO_L"].ToString(); // 우편번호 뒷자리(4자리)
            textBox_CM_ADDRESS.Text = drMojor["CM_ADDRESS"].ToString(); // 주소
            textBox_CM_STREET.Text = drMojor["CM_STREET"].ToString(); // 상세주소
            textBox_CM_EMAIL_ID.Text = drMojor["CM_EMAIL_ID"].ToString(); // 메일 아이디
            textBox_CM_EMAIL_Domain.Text = drMojor["CM_EMAIL_DOMAIN"].ToString(); // 메일 도메인
            // Setting EditValue selects the matching list item if one exists; the text box above
            // always keeps the stored domain either way.
            comboBoxEdit_CM_EMAIL_Domain.EditValue = drMojor["CM_EMAIL_DOMAIN"].ToString();

            // SelectedIndex is -1 when the stored domain is not in the list, and the check also
            // catches index 0; both end up on the first entry. For example, a domain missing from
            // the list gives -1, which becomes 0.
            if (comboBoxEdit_CM_EMAIL_Domain.SelectedIndex < 1)
            {
                comboBoxEdit_CM_EMAIL_Domain.SelectedIndex = 0;
            }

            // SA201 checks married and SA202 checks single; any other non-null code leaves both
            // buttons as they were. Only DBNull clears both.
            if (drMojor["CM_MARRIED"] != DBNull.Value)// 결혼 여부
            {
                if (drMojor["CM_MARRIED"].ToString() == "SA201")
                {
                    radioButton_CM_MARRIED_M.IsChecked = true;
                }
                if (drMojor["CM_MARRIED"].ToString() == "SA202")
                {
                    radioButton_CM_MARRIED_S.IsChecked = true;
                }
            }
            else
            {
                radioButton_CM_MARRIED_S.IsChecked = false;
                radioButton_CM_MARRIED_M.IsChecked = false;
            }

            // 결혼일
            dateEdit_CM_MARRIED_DATE.EditValue = (drMojor["CM_MARRIED_DATE"] as Nullable<DateTime>);
            // The raw column values go straight into the lookups, so a DBNull or unknown key shows
            // no selection.
            lookUpEdit_ChristHold.EditValue = drMojor["CM_CHRIST_HOLD_CODE"]; // 교인구분 (세례교인, 학습교인 ...)
            lookUpEdit_REGSTER_GUIDE.EditValue = drMojor["CM_REGSTER_GUIDE_ID"]; // 인도자
            lookUpEdit_NANABA.EditValue = drMojor["CM_BANABA_CM_ID"]; // 상대 반려자

            textBox_CM_MEMO.Text = drMojor["CM_MEMO"].ToString(); // 비고

            // Each coded combo follows the same rule: a blank or DBNull code selects the first
            // item, otherwise the stored code is set as EditValue.
            if (string.IsNullOrWhiteSpace(drMojor["CM_TYPE"].ToString()))
            {
                comboBoxEdit_CM_TYPE.SelectedIndex = 0;
            }
            else
            {
                comboBoxEdit_CM_TYPE.EditValue = drMojor["CM_TYPE"];
            }

            if (string.IsNullOrWhiteSpace(drMojor["CM_TYPE_SUB"].ToString()))
            {
                comboBoxEdit_CM_TYPE_SUB.SelectedIndex = 0;
            }
            else
            {
                comboBoxEdit_CM_TYPE_SUB.EditValue = drMojor["CM_TYPE_SUB"];
            }

            if (string.IsNullOrWhiteSpace(drMojor["CM_STATUS"].ToString()))
            {
                comboBox_CM_STATUS.SelectedIndex = 0;
            }
            else
            {
                comboBox_CM_STATUS.EditValue = drMojor["CM_STATUS"];
            }

            textEdit_CM_REGSTER_REASON.Text = drMojor["CM_REGSTER_REASON"].ToString(); // 당회등록사유

            textBox_CM_SOCIALNUMBER.Text = drMojor["CM_SOCIALNUMBER"].ToString(); //외부 관리 번호

            textBox_CM_PREVIOUS_CHURCH_NAME.Text = drMojor["CM_PREVIOUS_CHURCH_NAME"].ToString(); //이동교회 
            textBox_CM_PREVIOUS_CHURCH_PASTOR.Text = drMojor["CM_PREVIOUS_CHURCH_PASTOR"].ToString();//이동교회담임목사    
            textBox_CM_CHRIST_CAREER.Text = drMojor["CM_CHRIST_CAREER"].ToString(); // 신앙경력(몇 년)

            ComboBoxEdit_CM_GRADE.EditValue = drMojor["CM_GRADE"]; // 세례구분                        
            // The DateTime cast runs only after the DBNull check, since casting DBNull would
            // throw; the Text is then set to the short date form of the value.
            if (drMojor["CM_GRADE_DATE"] != DBNull.Value) // 세례일
            {
                dateEdit_CM_GRADE_DATE.DateTime = (DateTime)drMojor["CM_GRADE_DATE"];
                dateEdit_CM_GRADE_DATE.Text = dateEdit_CM_GRADE_DATE.DateTime.ToShortDateString();
            }
            else
            {
                dateEdit_CM_GRADE_DATE.Text = "";
            }

            if (drMojor["CM_GRADE_CHRIST"] != DBNull.Value)
            {
                textBox_CM_GRADE_CHRIST.Text = drMojor["CM_GRADE_CHRIST"].ToString(); // 교인 집례자 
            }
            else
            {
                textBox_CM_GRADE_CHRIST.Text = "";
            }

            if (drMojor["CM_GRADE_CHURCH"] != DBNull.Value)
            {
                textBox_CM_GRADE_CHURCH.Text = drMojor["CM_GRADE_CHURCH"].ToString(); // 교회                
            }
            else
            {
                textBox_CM_GRADE_CHURCH.Text = "";
            }

            if (string.IsNullOrWhiteSpace(drMojor["CM_DUTY"].ToString()))
            {
                comboBoxEdit_CM_DUTY.SelectedIndex = 0;
            }
            else
            {
                comboBoxEdit_CM_DUTY.EditValue = drMojor["CM_DUTY"]; // 직분
            }

            if (string.IsNullOrWhiteSpace(drMojor["CM_POSITION"].ToString()))
            {
                comboBoxEdit_CM_POSITION.SelectedIndex = 0;
            }
            else
            {
                comboBoxEdit_CM_POSITION.EditValue = drMojor["CM_POSITION"];  // 직위(직분)
            }

            // Same DBNull guard as the grade date: cast only when a value exists, otherwise show
            // an empty text.
            if (drMojor["CM_DUTY_DATE"] != DBNull.Value) // 임명일
            {
                dateEdit_DUTY_DATE.DateTime = (DateTime)drMojor["CM_DUTY_DATE"]; //직임명일
                dateEdit_DUTY_DATE.Text = dateEdit_DUTY_DATE.DateTime.ToShortDateString(); //직임명일
            }
            else
            {
                dateEdit_DUTY_DATE.Text = ""; //직임명일                
            }

            if (drMojor["CM_DUTY_CHURCH"] != DBNull.Value)
            {
                textBox_CM_DUTY_CHURCH.Text = drMojor["CM_DUTY_CHURCH"].ToString(); // 교회
            }
            else
            {
                textBox_CM_DUTY_CHURCH.Text = "";
            }

            if (drMojor["CM_DUTY_CHRIST"] != DBNull.Value)
            {
                textBox_CM_DUTY_CHRIST.Text = drMojor["CM_DUTY_CHRIST"].ToString(); // 교인 집례자                
            }
            else
            {
                textBox_CM_DUTY_CHRIST.Text = "";
            }

            if (string.IsNullOrWhiteSpace(drMojor["CM_EDU"].ToString()))
            {
                comboBoxEdit_CM_EDU.SelectedIndex = 0;
            }
            else
            {
                comboBoxEdit_CM_EDU.EditValue = drMojor["CM_EDU"]; // 최종 학력
            }

            textBox_CM_EDU_SPECIALTY.Text = drMojor["CM_EDU_SPECIALTY"].ToString(); // 최종 학력 전공

            if (string.IsNullOrWhiteSpace(drMojor["CM_RESIDENCE_TYPE_CODE"].ToString()))
            {
                comboBoxEdit_CM_RESIDENCE_TYPE.SelectedIndex = 0; // 정상거주, 해외거주등 거주여부 구분
            }
            else
            {
                comboBoxEdit_CM_RESIDENCE_TYPE.EditValue = drMojor["CM_RESIDENCE_TYPE_CODE"];
            }

            textBox_CM_HAVE_CAR.Text = drMojor["CM_HAVE_CAR"].ToString(); // 소유차량 모델명
            textBox_CM_HAVE_CAR_NUMBER.Text = drMojor["CM_HAVE_CAR_NUMBER"].ToString(); // 소유차량 차량번호

            if (string.IsNullOrWhiteSpace(drMojor["CM_JOB_TYPE"].ToString()))
            {
                comboBoxEdit_CM_JOB_TYPE.SelectedIndex = 0; // 교인 직업
            }
            else
            {
                comboBoxEdit_CM_JOB_TYPE.EditValue = drMojor["CM_JOB_TYPE"];
            }

            textBox_CM_JOB_COMPANY_NAME.Text = drMojor["CM_JOB_COMPANY_NAME"].ToString(); // 직장명
            textBox_CM_JOB_ADDRESS.Text = drMojor["CM_JOB_ADDRESS"].ToString(); // 직장 주소
            textBox_CM_JOB_DETAIL.Text = drMojor["CM_JOB_DETAIL"].ToString(); // 직장 상세내용
            textBox_CM_JOB_DUTY_TXT.Text = drMojor["CM_JOB_DUTY_TXT"].ToString(); // 직장 담당업무
            textBox_CM_CERTIFICATE.Text = drMojor["CM_CERTIFICATE"].ToString();
            textBox_CM_JOB_TEL_NO.Text = drMojor["CM_JOB_TEL_NO"].ToString();  // 직장 전화

            //////////////////////////////////////////////////////////////////
            // 교인 조직 정보
            try
            {
                // The shared "today" is refreshed from the server before the queries, so the
                // organization year comes from the server date, not the local clock. It also
                // changes the default used by m_Init_Control_Input later on.
                App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

                // Clone copies only the ORG_MEMBER schema, giving an empty table that does not
                // touch dsUcmsAdd's own rows.
                DataTable dtOrgLocal = dsUcmsAdd.Tables["ORG_MEMBER"].Clone();
                dtOrgLocal.Clear();

                mOrgMemberHistorySearchKey mKey = new mOrgMemberHistorySearchKey();
                mKey.cm_Seq = drMojor["CM_SEQ"].ToString();
                mKey.orgYear = App.appDateTimeNowInit.Year.ToString();
                // Organization type "5" is queried for the current year, and only the first row
                // returned is shown.
                mKey.orgType = "5";

                App.dbCmdHelper.mOrgMember_Select_History(dtOrgLocal, mKey);
                if (dtOrgLocal.Rows.Count > 0)
                {
                    textBox_View_OrgLocal.Text = dtOrgLocal.Rows[0]["OM_ORG_NAME_TREE_EXT"].ToString();
                }
                else
                {
                    textBox_View_OrgLocal.Text = "";
                }
            }
            catch (Exception e4)
            {
                // A failure here only shows the message; the department lookup below still runs,
                // using whatever App.appDateTimeNowInit held if the refresh above threw first.
                MessageBox.Show("교인조직 정보 불러오기에 실패하였습니다.\n" + e4.Message);
            }

            try
            {
                DataTable dtOrgDefParenment = dsUcmsAdd.Tables["ORG_MEMBER"].Clone();
                dtOrgDefParenment.Clear();

                mOrgMemberHistorySearchKey mKey = new mOrgMemberHistorySearchKey();
                mKey.cm_Seq = drMojor["CM_SEQ"].ToString();
                mKey.orgYear = App.appDateTimeNowInit.Year.ToString();
                // Type "3" can return several rows; the first two fill the two department boxes
                // and any further rows are not shown.
                mKey.orgType = "3";

                App.dbCmdHelper.mOrgMember_Select_History(dtOrgDefParenment, mKey);
                if (dtOrgDefParenment.Rows.Count > 0)// 예배부 또는 속회
                {
                    textBox_View_OrgDepart1.Text = dtOrgDefParenment.Rows[0]["OM_ORG_NAME_TREE_EXT"].ToString();
                }
                else
                {
                    textBox_View_OrgDepart1.Text = "";
                }

                // With a single row the second box is cleared, so a value left from the previous
                // member does not remain.
                if (dtOrgDefParenment.Rows.Count > 1)// 예배부 또는 속회
                {
                    textBox_View_OrgDepart2.Text = dtOrgDefParenment.Rows[1]["OM_ORG_NAME_TREE_EXT"].ToString();
                }
                else
                {
                    textBox_View_OrgDepart2.Text = "";
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show("교인조직 정보 불러오기에 실패하였습니다.\n" + e2.Message);
            }
            //////////////////////////////////////////////////////////////////

            drMojor["CM_ADD_BINARY"] = System.DBNull.Value; // 메모리 초기화용도

            // 교인 이미지 출력
            try
            {
                // The key is parsed again from the filled row; a value that is not a number throws
                // FormatException, which is caught below and treated as a failed image load.
                long lgSEQ = long.Parse(drMojor["CM_SEQ"].ToString());
                byte[] ByteArr = App.dbCmdHelper.fChristMemberSelect_Image(lgSEQ);

                // A null or zero-length result means no stored photo, so the editor is emptied
                // rather than given an empty stream.
                if (ByteArr == null || ByteArr.Length < 1)
                {
                    imageEdit_CM_PHOTO_ID.Clear();
                    imageEdit_CM_PHOTO_ID.ClearError();

                    imageEdit_CM_PHOTO_ID.Source = null;
                }
                else
                {
                    using (MemoryStream ms = new MemoryStream(ByteArr))
                    {
                        ms.Position = 0;
                        BitmapImage image = new BitmapImage();
                        image.BeginInit();
                        // OnLoad makes EndInit decode the whole image into memory, which is why
                        // the using block may dispose the stream right after; without it the
                        // bitmap would read from a closed stream.
                        image.CacheOption = BitmapCacheOption.OnLoad;//메모리스트림 메모리캐시 초기화
                        image.StreamSource = ms;
                        image.EndInit();
                        // Freezing makes the bitmap read-only, so it can be shared across threads
                        // and no longer tracks changes.
                        image.Freeze();

                        imageEdit_CM_PHOTO_ID.Source = image;
                    }
                }
            }
            catch (Exception e3)
            {
                // Any failure while fetching or decoding leaves the photo editor empty before the
                // error is shown, so no image from an earlier member remains.
                imageEdit_CM_PHOTO_ID.Clear();
                imageEdit_CM_PHOTO_ID.ClearError();

                imageEdit_CM_PHOTO_ID.Source = null;
                MessageBox.Show("교인 이미지를 불러올수 없습니다.\n\n" + e3.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }

}
