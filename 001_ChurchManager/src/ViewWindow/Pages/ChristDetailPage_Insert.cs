/*
 * Builds a new church member record from the detail page's input controls and saves it. The method
 * first checks the birthday, name, password length and permission level. It then fills a DataRow
 * column by column, turning blank inputs into DBNull. Next it rejects a member code that another
 * member already uses, inserts the row through App.dbCmdHelper and reloads the saved member into
 * dtChrist. Finally it makes the row the page's parent record and registers the default member
 * image. False means nothing was written; true means the insert succeeded, even when the later
 * reload or image step reported an error.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using ChurchManager.Library;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Printing;


namespace ChurchManager.ViewWindow.Pages
{
    public partial class ChristDetailPage : System.Windows.Controls.UserControl
    {

        #region - 교인 정보 등록 함수 : private bool mUsr_Insert_Christian() -
        /// <summary>
        /// Returns false on any validation failure, on a member code that is already taken, or when
        /// the insert itself fails. Each time it first shows a message box and, for field errors,
        /// moves focus to the control concerned. Once fChristMemberInsert has returned a key, the
        /// member exists in the database, so every later failure still returns true and callers
        /// treat the record as created.
        /// </summary>
        private bool mUsr_Insert_Christian()
        {
            // The birthday check runs first, so a rejected birthday stops the method before the
            // name, password or level are examined.
            if (!this.mCheck_Birthday()) { return false; }

            if (string.IsNullOrWhiteSpace(this.textBox_CM_NAME.Text))
            {
                MessageBox.Show("이름을 입력하여주세요");
                this.textBox_CM_NAME.Focus();
                return false;
            }

            // A blank password is allowed here and replaced further down by a generated default,
            // so only a non-blank one is length-checked, after trimming. For example "abcd" (4
            // characters) is rejected, "abcde" passes, and 21 characters is rejected.
            if (!(string.IsNullOrWhiteSpace(this.textEdit_CM_PW.Text.Trim())))
            {
                if ((this.textEdit_CM_PW.Text.Trim().Length < 5) || (this.textEdit_CM_PW.Text.Trim().Length > 20))
                {
                    MessageBox.Show("비밀번호는 5~20글자 이내로 입력하여 주세요.");
                    this.textEdit_CM_PW.Focus();
                    return false;
                }
            }

            // The permission level is mandatory and has no fallback at this point; the method
            // stops with focus on the level combo.
            if (this.comboBoxEdit_CM_LV.EditValue == null)
            {
                MessageBox.Show("교인 권한레벨을 입력하여 주세요.");
                this.comboBoxEdit_CM_LV.Focus();
                return false;
            }

            // The row takes the parent table's schema when the page has one, otherwise dtChrist's.
            // NewRow only builds a detached row, so it is not yet part of either table.
            DataRow nr;

            if (this.dtParentChrist == null)
            {
                nr = dtChrist.NewRow();
            }
            else
            {
                nr = dtParentChrist.NewRow();
            }

            // CM_SEQ stays DBNull until the database assigns a key after the insert. The
            // modification time is empty for a brand-new member.
            nr["CM_GRID_CHECKED"] = false;
            nr["CM_SEQ"] = DBNull.Value;
            nr["CM_MODY_DATETIME"] = DBNull.Value;

            // The member code is trimmed and stripped of apostrophes before the blank test. An
            // input made only of quotes and spaces, such as " '' ", therefore counts as no code
            // and is stored as DBNull.
            if (string.IsNullOrWhiteSpace(this.textEdit_CM_CODE.Text.Trim().Replace("'", "")))
            {
                nr["CM_CODE"] = DBNull.Value;
            }
            else
            {
                nr["CM_CODE"] = this.textEdit_CM_CODE.Text.Trim().Replace("'", "");
            }

            // An empty password falls back to a random default, so the stored password column is
            // never null.
            if (string.IsNullOrWhiteSpace(this.textEdit_CM_PW.Text.Trim()))
            {
                nr["CM_PW"] = m_Make_Default_Password();
            }
            else
            {
                nr["CM_PW"] = this.textEdit_CM_PW.Text.Trim();
            }

            if (this.comboBoxEdit_CM_LV.EditValue == null)
            {
                nr["CM_LEVEL"] = 2;
            }
            else
            {
                nr["CM_LEVEL"] = this.comboBoxEdit_CM_LV.EditValue;
            }

            // When no registration date is entered, the current local time is stored instead.
            if (string.IsNullOrWhiteSpace(this.dateEdit_CM_REGISTER_DATETIME.Text))
            {
                nr["CM_REGISTER_DATETIME"] = DateTime.Now;
            }
            else
            {
                nr["CM_REGISTER_DATETIME"] = this.dateEdit_CM_REGISTER_DATETIME.DateTime;
            }

            nr["CM_IS_DELETED"] = false;

            if (string.IsNullOrWhiteSpace(this.textBox_CM_NAME.Text))
            {
                nr["CM_NAME"] = DBNull.Value;
            }
            else
            {
                nr["CM_NAME"] = this.textBox_CM_NAME.Text.Trim();
            }

            // Name parts and photo names and paths have no input on this form, so each is set to
            // an explicit DBNull rather than left at the new row's default.
            nr["CM_NAME_FAST"] = DBNull.Value;
            nr["CM_NAME_LAST"] = DBNull.Value;

            nr["CM_PHOTO_ID_NAME"] = DBNull.Value;
            nr["CM_PHOTO_ID_PATH"] = DBNull.Value;
            nr["CM_PHOTO_SUB_NAME"] = DBNull.Value;
            nr["CM_PHOTO_SUB_PATH"] = DBNull.Value;

            // Each gender radio button carries an App_CodeTypeItem in CommandParameter, and the
            // checked one supplies both the stored code and its display text. With neither
            // checked, both columns become DBNull. IsChecked is a nullable bool, so comparing it
            // to true treats null as unchecked.
            if (this.radioButton_CM_GENDER_F.IsChecked == true)
            {
                #region -- [ Female Checked ] --
                nr["CM_GENDER_CODE"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_GENDER_F.CommandParameter).code;
                nr["CM_GENDER"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_GENDER_F.CommandParameter).text; ;
                #endregion
            }
            else if (this.radioButton_CM_GENDER_M.IsChecked == true)
            {
                #region -- [ Male Checked ] --
                nr["CM_GENDER_CODE"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_GENDER_M.CommandParameter).code;
                nr["CM_GENDER"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_GENDER_M.CommandParameter).text; ;
                #endregion
            }
            else
            {
                nr["CM_GENDER_CODE"] = DBNull.Value;
                nr["CM_GENDER"] = DBNull.Value;
            }


            if ((this.christFamilyKey != null) || (this.christFamilyKey > 0))
            {
                nr["CM_FAMILY_MASTER_CM_SEQ"] = christFamilyKey;
            }
            else
            {
                nr["CM_FAMILY_MASTER_CM_SEQ"] = DBNull.Value;
            }


            #region --[ 연락처 데이터 입력 ] --
            // This phone prefix and the other code combo boxes below treat index 0 like no
            // selection. SelectedIndex below 1, including -1 for nothing chosen, stores DBNull;
            // only index 1 or higher stores a value. Here the combo's display text, not its
            // EditValue, is what gets stored.
            if (this.comboBoxEdit_CM_HP_NO_F.EditValue == null || this.comboBoxEdit_CM_HP_NO_F.SelectedIndex < 1)
            {
                nr["CM_HP_NO_F"] = DBNull.Value;
            }
            else
            {
                nr["CM_HP_NO_F"] = this.comboBoxEdit_CM_HP_NO_F.Text.Trim();
            }


            // The middle and last phone parts and the landline number are free-text boxes, trimmed
            // before storage and DBNull when blank.
            if (string.IsNullOrWhiteSpace(this.textBox_CM_HP_NO_M.Text))
            {
                nr["CM_HP_NO_M"] = DBNull.Value;
            }
            else
            {
                nr["CM_HP_NO_M"] = this.textBox_CM_HP_NO_M.Text.Trim();
            }

            if (string.IsNullOrWhiteSpace(this.textBox_CM_HP_NO_L.Text))
            {
                nr["CM_HP_NO_L"] = DBNull.Value;
            }
            else
            {
                nr["CM_HP_NO_L"] = this.textBox_CM_HP_NO_L.Text.Trim();
            }


            if (string.IsNullOrWhiteSpace(this.textBox_CM_TEL_NO.Text))
            {
                nr["CM_TEL_NO"] = DBNull.Value;
            }
            else
            {
                nr["CM_TEL_NO"] = this.textBox_CM_TEL_NO.Text.Trim();
            }

            // IsChecked can be null, false or true, and only true records SMS consent; anything
            // else stores false. Email consent has no control on this form and is always stored as
            // false.
            if (this.checkBox_CM_AGREE_SMS.IsChecked.HasValue && (this.checkBox_CM_AGREE_SMS.IsChecked == true))
            {
                nr["CM_AGREE_SMS"] = true;
            }
            else
            {
                nr["CM_AGREE_SMS"] = false;
            }

            nr["CM_AGREE_EMAIL"] = false;

            #endregion


            // Family relation and its text are not entered on this form and are cleared.
            nr["CM_CHRIST_FAMILY_RELATION"] = DBNull.Value;
            nr["CM_CHRIST_FAMILY_RELATION_TXT"] = DBNull.Value;


            #region --[ 생년월일 ] --
            // Dashes are stripped and the remaining digits are parsed as an integer, so
            // "1990-05-12" is stored as 19900512. A blank field stores DBNull.
            if (string.IsNullOrWhiteSpace(this.textEdit_CM_BIRTHDAY.Text.Trim().Replace("-", "")))
            {
                nr["CM_BIRTHDAYN"] = DBNull.Value;
            }
            else
            {
                nr["CM_BIRTHDAYN"] = int.Parse(this.textEdit_CM_BIRTHDAY.Text.Trim().Replace("-", ""));
            }


            // The birthday calendar type comes from whichever radio button is checked. If neither
            // is checked, the code and type columns are not assigned and keep whatever the new row
            // holds.
            if (radioButton_CM_BIRTHDAY_TYPE_L.IsChecked == true)
            {
                #region -- [ Lunar Clandar Checked ] --
                nr["CM_BIRTHDAY_CODE"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_BIRTHDAY_TYPE_L.CommandParameter).code;
                nr["CM_BIRTHDAY_TYPE"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_BIRTHDAY_TYPE_L.CommandParameter).text;
                #endregion

            }
            else if (radioButton_CM_BIRTHDAY_TYPE_K.IsChecked == true)
            {
                #region -- [ Korea Clandar Checked ] --

                nr["CM_BIRTHDAY_CODE"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_BIRTHDAY_TYPE_K.CommandParameter).code;
                nr["CM_BIRTHDAY_TYPE"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_BIRTHDAY_TYPE_K.CommandParameter).text;
                #endregion
            }

            #endregion

            #region --[ 우편번호 ] --

            // The zone code and the first postal part are trimmed, while the last postal part is
            // stored exactly as typed.
            if (this.textEdit_CM_ZoneCode.Text == null || string.IsNullOrWhiteSpace(this.textEdit_CM_ZoneCode.Text))
            {
                nr["CM_POST_ZONECODE"] = DBNull.Value;
            }
            else
            {
                nr["CM_POST_ZONECODE"] =  this.textEdit_CM_ZoneCode.Text.Trim();
            }

            if (string.IsNullOrWhiteSpace(this.textEdit_CM_POST_NO_F.Text))
            {
                nr["CM_POST_NO_F"] = DBNull.Value;
            }
            else
            {
                nr["CM_POST_NO_F"] = this.textEdit_CM_POST_NO_F.Text.Trim();
            }


            if (string.IsNullOrWhiteSpace(this.textEdit_CM_POST_NO_L.Text))
            {
                nr["CM_POST_NO_L"] = DBNull.Value;
            }
            else
            {
                nr["CM_POST_NO_L"] = this.textEdit_CM_POST_NO_L.Text;
            }

            #endregion

            #region ---[address field] ---

            // The address is trimmed before storage; the street value is stored as typed.
            if (string.IsNullOrWhiteSpace(this.textBox_CM_ADDRESS.Text))
            {
                nr["CM_ADDRESS"] = DBNull.Value;
            }
            else
            {
                nr["CM_ADDRESS"] = this.textBox_CM_ADDRESS.Text.Trim();
            }

            if (string.IsNullOrWhiteSpace(this.textBox_CM_STREET.Text))
            {
                nr["CM_STREET"] = DBNull.Value;
            }
            else
            {
                nr["CM_STREET"] = this.textBox_CM_STREET.Text;
            }

            #endregion

            if (string.IsNullOrWhiteSpace(this.textBox_CM_EMAIL_ID.Text))
            {
                nr["CM_EMAIL_ID"] = DBNull.Value;
            }
            else
            {
                nr["CM_EMAIL_ID"] = this.textBox_CM_EMAIL_ID.Text.Trim();
            }


            #region --[ EMail 등록용 Domain 등록 ] --
            // A domain picked from the list (index 1 or higher) is used first. With index 0 or no
            // selection, the free-text domain box is used instead, with apostrophes removed. This
            // can be an empty string when that box is empty.
            if (this.comboBoxEdit_CM_EMAIL_Domain.SelectedIndex > 0)
            {
                nr["CM_EMAIL_DOMAIN"] = this.comboBoxEdit_CM_EMAIL_Domain.Text.Trim().Replace("'", ""); ;
            }
            else if (this.comboBoxEdit_CM_EMAIL_Domain.SelectedIndex < 1)
            {
                nr["CM_EMAIL_DOMAIN"] = this.textBox_CM_EMAIL_Domain.Text.ToString().Trim().Replace("'", "");
            }
            else
            {
                nr["CM_EMAIL_DOMAIN"] = DBNull.Value;
            }
            #endregion

            #region --[ 메모 ] --
            if (!string.IsNullOrWhiteSpace(this.textBox_CM_MEMO.Text))
            {
                nr["CM_MEMO"] = this.textBox_CM_MEMO.Text.Trim();
            }
            else
            {
                nr["CM_MEMO"] = DBNull.Value;
            }
            #endregion


            // Member type, sub-type and status each store the combo's EditValue as the code and
            // its trimmed, quote-stripped text as the label. The first item, or no item, leaves
            // both columns DBNull.
            if (this.comboBoxEdit_CM_TYPE.SelectedItem == null || this.comboBoxEdit_CM_TYPE.SelectedIndex < 1)
            {
                nr["CM_TYPE_TXT"] = DBNull.Value;
                nr["CM_TYPE"] = DBNull.Value;
            }
            else
            {
                nr["CM_TYPE_TXT"] = comboBoxEdit_CM_TYPE.Text.Trim().Replace("'", ""); ;
                nr["CM_TYPE"] = this.comboBoxEdit_CM_TYPE.EditValue; ;
            }


            if (this.comboBoxEdit_CM_TYPE_SUB.SelectedItem == null || this.comboBoxEdit_CM_TYPE_SUB.SelectedIndex < 1)
            {
                nr["CM_TYPE_SUB_TXT"] = DBNull.Value;
                nr["CM_TYPE_SUB"] = DBNull.Value;
            }
            else
            {
                nr["CM_TYPE_SUB_TXT"] = comboBoxEdit_CM_TYPE_SUB.Text.Trim().Replace("'", ""); ;
                nr["CM_TYPE_SUB"] = this.comboBoxEdit_CM_TYPE_SUB.EditValue; ;
            }


            if (this.comboBox_CM_STATUS.SelectedItem == null || this.comboBox_CM_STATUS.SelectedIndex < 1)
            {
                nr["CM_STATUS_TXT"] = DBNull.Value;
                nr["CM_STATUS"] = DBNull.Value;
            }
            else
            {
                nr["CM_STATUS_TXT"] = this.comboBox_CM_STATUS.Text.Trim().Replace("'", ""); ;
                nr["CM_STATUS"] = this.comboBox_CM_STATUS.EditValue;
            }


            #region --[ 부교역자 ] --
            // Lookup editors use SelectedIndex >= 0, so any real selection counts, including the
            // first row. With no selection, the code and name columns are left unassigned rather
            // than set to DBNull; the guide and Banaba lookups below follow the same rule.
            if (this.lookUpEdit_ChristHold.SelectedIndex >= 0)
            {
                nr["CM_CHRIST_HOLD_CODE"] = this.lookUpEdit_ChristHold.EditValue;
                nr["CM_CHRIST_HOLD_NAME"] = this.lookUpEdit_ChristHold.Text.Trim();
            }
            #endregion

            #region --[ 인도자 ] --
            if (this.lookUpEdit_REGSTER_GUIDE.SelectedIndex >= 0)
            {
                nr["CM_REGSTER_GUIDE_ID"] = this.lookUpEdit_REGSTER_GUIDE.EditValue;
                nr["CM_REGSTER_GUIDE_NAME"] = this.lookUpEdit_REGSTER_GUIDE.Text.Trim();
            }
            #endregion

            #region --[ 바나바 ] --
            if (this.lookUpEdit_NANABA.SelectedIndex >= 0)
            {
                nr["CM_BANABA_CM_ID"] = this.lookUpEdit_NANABA.EditValue;
                nr["CM_BANABA_NAME"] = this.lookUpEdit_NANABA.Text.Trim();
            }
            #endregion

            nr["CM_GIFT_TXT"] = DBNull.Value;
            nr["CM_GIFT"] = DBNull.Value;

            // Only the free-text reason is kept. Its id column is DBNull whether or not text was
            // entered.
            if (string.IsNullOrWhiteSpace(this.textEdit_CM_REGSTER_REASON.Text))
            {
                nr["CM_REGSTER_REASON_ID"] = DBNull.Value;
                nr["CM_REGSTER_REASON"] = DBNull.Value;
            }
            else
            {
                nr["CM_REGSTER_REASON_ID"] = DBNull.Value;
                nr["CM_REGSTER_REASON"] = this.textEdit_CM_REGSTER_REASON.Text.Trim();
            }



            #region --[ 사회 번호 ] --
            if (string.IsNullOrWhiteSpace(this.textBox_CM_SOCIALNUMBER.Text))
            {
                nr["CM_SOCIALNUMBER"] = DBNull.Value;
            }
            else
            {
                nr["CM_SOCIALNUMBER"] = this.textBox_CM_SOCIALNUMBER.Text.Trim();
            }
            #endregion

            #region --[ 결혼 체크 ] --
            // The marriage date is kept only for the married choice, and a blank date edit stores
            // DBNull. The single choice and the no-choice case always clear the date. The `as
            // DateTime?` cast yields null when EditValue is not a DateTime.
            if (this.radioButton_CM_MARRIED_M.IsChecked == true)
            {
                nr["CM_MARRIED"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_MARRIED_M.CommandParameter).code;
                nr["CM_MARRIED_TXT"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_MARRIED_M.CommandParameter).text;

                if (string.IsNullOrWhiteSpace(this.dateEdit_CM_MARRIED_DATE.Text))
                {
                    nr["CM_MARRIED_DATE"] = DBNull.Value;
                }
                else
                {
                    nr["CM_MARRIED_DATE"] = this.dateEdit_CM_MARRIED_DATE.EditValue as DateTime?;
                }
            }
            else if (this.radioButton_CM_MARRIED_S.IsChecked == true)
            {
                nr["CM_MARRIED"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_MARRIED_S.CommandParameter).code;
                nr["CM_MARRIED_TXT"] = ((ChurchManager.Library.App_CodeTypeItem)radioButton_CM_MARRIED_S.CommandParameter).text;

                nr["CM_MARRIED_DATE"] = DBNull.Value;
            }
            else
            {
                nr["CM_MARRIED"] = DBNull.Value;
                nr["CM_MARRIED_TXT"] = DBNull.Value;
                nr["CM_MARRIED_DATE"] = DBNull.Value;
            }
            #endregion



            #region --[ 전 출석교회 ] --
            if (string.IsNullOrWhiteSpace(this.textBox_CM_PREVIOUS_CHURCH_NAME.Text))
            {
                nr["CM_PREVIOUS_CHURCH_NAME"] = DBNull.Value;
            }
            else
            {
                nr["CM_PREVIOUS_CHURCH_NAME"] = this.textBox_CM_PREVIOUS_CHURCH_NAME.Text.Trim();
            }

            if (string.IsNullOrWhiteSpace(this.textBox_CM_PREVIOUS_CHURCH_PASTOR.Text))
            {
                nr["CM_PREVIOUS_CHURCH_PASTOR"] = DBNull.Value;
            }
            else
            {
                nr["CM_PREVIOUS_CHURCH_PASTOR"] = this.textBox_CM_PREVIOUS_CHURCH_PASTOR.Text.Trim();
            }
            #endregion



            #region --[ 교회 경력 ] --
            if (!string.IsNullOrWhiteSpace(this.textBox_CM_CHRIST_CAREER.Text))
            {
                nr["CM_CHRIST_CAREER"] = this.textBox_CM_CHRIST_CAREER.Text.Trim();
            }
            else
            {
                nr["CM_CHRIST_CAREER"] = DBNull.Value;
            }
            #endregion
            nr["CM_CHRIST_CAREER_ID"] = DBNull.Value;



            #region --[ 최종학력 ] --
            // Education stores EditValue as the code and the untrimmed display text as the label.
            // School name and graduation date have no input here and are cleared.
            if (this.comboBoxEdit_CM_EDU.EditValue == null || this.comboBoxEdit_CM_EDU.SelectedIndex < 1)
            {
                nr["CM_EDU"] = DBNull.Value;
                nr["CM_EDU_TXT"] = DBNull.Value;
            }
            else
            {
                nr["CM_EDU"] = this.comboBoxEdit_CM_EDU.EditValue;
                nr["CM_EDU_TXT"] = this.comboBoxEdit_CM_EDU.Text;
            }


            nr["CM_EDU_DATE"] = DBNull.Value;
            nr["CM_EDU_SCHOOL_NAME"] = DBNull.Value;


            if (string.IsNullOrWhiteSpace(this.textBox_CM_EDU_SPECIALTY.Text))
            {
                nr["CM_EDU_SPECIALTY"] = DBNull.Value;
            }
            else
            {
                nr["CM_EDU_SPECIALTY"] = this.textBox_CM_EDU_SPECIALTY.Text.Trim();
            }
            #endregion



            // Residence home fields are cleared. For residence type, the trimmed display text goes
            // into CM_RESIDENCE_TYPE and the EditValue into CM_RESIDENCE_TYPE_CODE.
            nr["CM_RESIDENCE_HOME_CODE"] = DBNull.Value;
            nr["CM_RESIDENCE_HOME"] = DBNull.Value;

            if (this.comboBoxEdit_CM_RESIDENCE_TYPE.EditValue == null || this.comboBoxEdit_CM_RESIDENCE_TYPE.SelectedIndex < 1)
            {
                nr["CM_RESIDENCE_TYPE"] = DBNull.Value;
                nr["CM_RESIDENCE_TYPE_CODE"] = DBNull.Value;
            }
            else
            {
                nr["CM_RESIDENCE_TYPE"] = this.comboBoxEdit_CM_RESIDENCE_TYPE.Text.Trim();
                nr["CM_RESIDENCE_TYPE_CODE"] = this.comboBoxEdit_CM_RESIDENCE_TYPE.EditValue;
            }

            #region --[ 차량번호 ] --
            if (string.IsNullOrWhiteSpace(this.textBox_CM_HAVE_CAR.Text))
            {
                nr["CM_HAVE_CAR"] = DBNull.Value;
            }
            else
            {
                nr["CM_HAVE_CAR"] = this.textBox_CM_HAVE_CAR.Text.Trim();
            }


            if (string.IsNullOrWhiteSpace(this.textBox_CM_HAVE_CAR_NUMBER.Text))
            {
                nr["CM_HAVE_CAR_NUMBER"] = DBNull.Value;
            }
            else
            {
                nr["CM_HAVE_CAR_NUMBER"] = this.textBox_CM_HAVE_CAR_NUMBER.Text.Trim();
            }
            #endregion



            #region - 직업 : 직업분류 , 직업명, 직업 분류명 -
            // Job type follows the same index rule as the other combos: the first item or no item
            // gives DBNull. The free-text job fields that follow are trimmed, or stored as DBNull
            // when blank.
            if (this.comboBoxEdit_CM_JOB_TYPE.EditValue == null || this.comboBoxEdit_CM_JOB_TYPE.SelectedIndex < 1)
            {
                nr["CM_JOB_TYPE"] = DBNull.Value;
                nr["CM_JOB_TYPE_TXT"] = DBNull.Value;
            }
            else
            {
                nr["CM_JOB_TYPE"] = this.comboBoxEdit_CM_JOB_TYPE.EditValue;
                nr["CM_JOB_TYPE_TXT"] = this.comboBoxEdit_CM_JOB_TYPE.Text.Trim();
            }


            if (string.IsNullOrWhiteSpace(this.textBox_CM_JOB_DETAIL.Text))
            {
                nr["CM_JOB_DETAIL"] = DBNull.Value;
            }
            else
            {
                nr["CM_JOB_DETAIL"] = this.textBox_CM_JOB_DETAIL.Text.Trim();
            }


            if (string.IsNullOrWhiteSpace(this.textBox_CM_JOB_DUTY_TXT.Text))
            {
                nr["CM_JOB_DUTY_TXT"] = DBNull.Value;
            }
            else
            {
                nr["CM_JOB_DUTY_TXT"] = this.textBox_CM_JOB_DUTY_TXT.Text.Trim();
            }

            //직업 자격사항
            if (string.IsNullOrWhiteSpace(this.textBox_CM_CERTIFICATE.Text))
            {
                nr["CM_CERTIFICATE"] = DBNull.Value;
            }
            else
            {
                nr["CM_CERTIFICATE"] = this.textBox_CM_CERTIFICATE.Text.Trim();
            }

            nr["CM_JOB_MEMO"] = DBNull.Value;
            #endregion


            #region --[ 직업 회사/학교 명 ] --
            if (string.IsNullOrWhiteSpace(this.textBox_CM_JOB_COMPANY_NAME.Text))
            {
                nr["CM_JOB_COMPANY_NAME"] = DBNull.Value;
            }
            else
            {
                nr["CM_JOB_COMPANY_NAME"] = this.textBox_CM_JOB_COMPANY_NAME.Text.Trim();
            }
            #endregion

            #region --[ 직업 회사 전화번호 ] --
            if (string.IsNullOrWhiteSpace(this.textBox_CM_JOB_TEL_NO.Text))
            {
                nr["CM_JOB_TEL_NO"] = DBNull.Value;
            }
            else
            {
                nr["CM_JOB_TEL_NO"] = this.textBox_CM_JOB_TEL_NO.Text.Trim();
            }
            #endregion

            // Work email, work postal number and work street have no input here and are cleared.
            // The work address itself is stored untrimmed.
            nr["CM_JOB_EMAIL_ID"] = DBNull.Value;
            nr["CM_JOB_EMAIL_DOMAIN"] = DBNull.Value;
            nr["CM_JOB_POST_NO_F"] = DBNull.Value;
            nr["CM_JOB_POST_NO_L"] = DBNull.Value;

            #region --[ 직업 회사 주소 ] --
            if (string.IsNullOrWhiteSpace(this.textBox_CM_JOB_ADDRESS.Text))
            {
                nr["CM_JOB_ADDRESS"] = DBNull.Value;
            }
            else
            {
                nr["CM_JOB_ADDRESS"] = this.textBox_CM_JOB_ADDRESS.Text;
            }
            #endregion

            nr["CM_JOB_STREET"] = DBNull.Value;

            #region --[ 직무 ] --
            // Duty and position each store the code from EditValue and the label from the combo
            // text with apostrophes stripped.
            if (this.comboBoxEdit_CM_DUTY.EditValue == null || this.comboBoxEdit_CM_DUTY.SelectedIndex < 1)
            {
                nr["CM_DUTY"] = DBNull.Value;
                nr["CM_DUTY_TXT"] = DBNull.Value;
            }
            else
            {
                nr["CM_DUTY_TXT"] = comboBoxEdit_CM_DUTY.Text.Trim().Replace("'", ""); ;
                nr["CM_DUTY"] = this.comboBoxEdit_CM_DUTY.EditValue;
            }
            #endregion

            #region --[ 직위 ] --
            if (this.comboBoxEdit_CM_POSITION.EditValue == null || this.comboBoxEdit_CM_POSITION.SelectedIndex < 1)
            {
                nr["CM_POSITION_TXT"] = DBNull.Value;
                nr["CM_POSITION"] = DBNull.Value;
            }
            else
            {
                nr["CM_POSITION_TXT"] = comboBoxEdit_CM_POSITION.Text.Trim().Replace("'", ""); ;
                nr["CM_POSITION"] = this.comboBoxEdit_CM_POSITION.EditValue;
            }
            #endregion


            #region --[ 직분자 관련 ] --

            // The duty date uses the date edit's DateTime only when its text is non-blank, so an
            // empty editor stores DBNull rather than the editor's default date. The church and
            // person names that follow have apostrophes removed before the blank test.
            if (string.IsNullOrWhiteSpace(this.dateEdit_DUTY_DATE.Text))
            {
                nr["CM_DUTY_DATE"] = DBNull.Value;
            }
            else
            {
                nr["CM_DUTY_DATE"] = this.dateEdit_DUTY_DATE.DateTime;
            }

            if (string.IsNullOrWhiteSpace(this.textBox_CM_DUTY_CHURCH.Text.Trim().Replace("'", "")))
            {
                nr["CM_DUTY_CHURCH"] = DBNull.Value;
            }
            else
            {
                nr["CM_DUTY_CHURCH"] = this.textBox_CM_DUTY_CHURCH.Text.Trim().Replace("'", "");
            }

            if (string.IsNullOrWhiteSpace(this.textBox_CM_DUTY_CHRIST.Text.Trim().Replace("'", "")))
            {
                nr["CM_DUTY_CHRIST"] = DBNull.Value;
            }
            else
            {
                nr["CM_DUTY_CHRIST"] = this.textBox_CM_DUTY_CHRIST.Text.Trim().Replace("'", "");
            }

            #endregion


            #region --[ 교인 서리집사  ] --

            // Grade fields follow the same pattern as the duty fields: a combo pair, an optional
            // date, and church and person names with apostrophes removed.
            if (this.ComboBoxEdit_CM_GRADE.EditValue == null || this.ComboBoxEdit_CM_GRADE.SelectedIndex < 1)
            {
                nr["CM_GRADE_TXT"] = DBNull.Value;
                nr["CM_GRADE"] = DBNull.Value;
            }
            else
            {
                nr["CM_GRADE"] = this.ComboBoxEdit_CM_GRADE.EditValue;
                nr["CM_GRADE_TXT"] = this.ComboBoxEdit_CM_GRADE.Text.Trim().Replace("'", "");
            }


            if (string.IsNullOrWhiteSpace(this.dateEdit_CM_GRADE_DATE.Text))
            {
                nr["CM_GRADE_DATE"] = DBNull.Value;
            }
            else
            {
                nr["CM_GRADE_DATE"] = this.dateEdit_CM_GRADE_DATE.DateTime;
            }

            if (string.IsNullOrWhiteSpace(this.textBox_CM_GRADE_CHURCH.Text.Trim().Replace("'", "")))
            {
                nr["CM_GRADE_CHURCH"] = DBNull.Value;
            }
            else
            {
                nr["CM_GRADE_CHURCH"] = this.textBox_CM_GRADE_CHURCH.Text.Trim().Replace("'", "");
            }

            if (string.IsNullOrWhiteSpace(this.textBox_CM_GRADE_CHRIST.Text.Trim().Replace("'", "")))
            {
                nr["CM_GRADE_CHRIST"] = DBNull.Value;
            }
            else
            {
                nr["CM_GRADE_CHRIST"] = this.textBox_CM_GRADE_CHRIST.Text.Trim().Replace("'", "");
            }

            #endregion

            // -1 is the value fChristMemberInsert returns on failure, so it also serves as the
            // starting value.
            long lg_CM_SEQ = -1;

            #region - 교번중복 체크 -
            try
            {
                // A DBNull code converts to an empty string, so members without a code skip the
                // duplicate lookup entirely. When fChristMemberAddedCode returns true the code is
                // taken, and the thrown message is shown by the catch below.
                if ((!string.IsNullOrWhiteSpace(nr["CM_CODE"].ToString()))
                    && (App.dbCmdHelper.fChristMember_AddedCode(nr["CM_CODE"].ToString())))
                {
                    throw new Exception("다른 교인이 사용하고 있는 교번입니다. 다른 교번을 사용하여 주세요.");
                }
            }
            catch (Exception cex)
            {
                // A taken code and any error from the lookup itself both end here, before anything
                // is inserted, so returning false leaves the database untouched.
                this.textEdit_CM_CODE.Focus();
                MessageBox.Show("교번 설정에 실패하였습니다. 확인후 다시 시도하여 주세요.\n" + cex.Message, "[ERROR]");
                return false;
            }
            #endregion

            #region - 교인 정보 입력하고 Value 받아오기 -
            try
            {
                // The insert returns the new member's key. A -1 result is turned into an exception
                // so it shares the error path with database exceptions. On success the key is
                // written back into the row, and the reload below depends on it.
                lg_CM_SEQ = App.dbCmdHelper.fChristMemberInsert(nr);
                if (lg_CM_SEQ == -1)
                {
                    throw new Exception("Not Insert DB Christan Member [E0020]");
                }

                nr["CM_SEQ"] = lg_CM_SEQ;
            }
            catch (Exception ex)
            {
                MessageBox.Show("교인 입력에 실패하였습니다.  잠시후 다시 시도하여 주세요\n" + ex.Message, "[ERROR]");
                return false;
            }
            #endregion

            #region - 교인 정보 조회 후 DataSource Binding -
            try
            {
                // The search key holds only the new CM_SEQ, so the select reloads just this member
                // into dtChrist. drParentChrist is passed with its value from before this insert,
                // because it is reassigned only after this call.
                ChristListSearchKey sct = new ChristListSearchKey();
                sct.ar_CM_SEQ.Add(long.Parse(nr["CM_SEQ"].ToString()));
                App.dbCmdHelper.fChristMemberSelect(dtChrist, drParentChrist, sct, true);
            }
            catch (Exception ex)
            {
                // The member is already saved at this point, so the method reports the failure and
                // returns true. The row is not made the parent record and the image step is
                // skipped.
                MessageBox.Show("입력된 교인 정보 조회가 실패하였습니다. 또한 교인 이미지가 등록되지 않았습니다.\n\n" +
                    "화면을 닫으신후 다시 진행하여 주세요.\n\n" + ex.Message, "[ERROR]",
                        MessageBoxButton.OK, MessageBoxImage.Hand);
                return true;
            }
            #endregion

            // The new row becomes the page's current parent record and its key is cached as a
            // nullable long. `as long?` gives null if the column value is not a boxed long.
            this.drParentChrist = nr;
            this.lgParentChrist = nr["CM_SEQ"] as long?;

            // The row is added to the parent table only when one exists, at index 0 so it comes
            // first. With no parent table, the row stays detached.
            if (this.dtParentChrist != null)
            {
                dtParentChrist.Rows.InsertAt(nr, 0);
            }

            #region - 교인 기본 이미지 등록 -
            try
            {
                // The image step receives the row with its database key already set. A failure
                // here also returns true, because the member record remains saved.
                this.mUser_Christ_Image_Update(nr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("교인 이미지 등록이 실패하였습니다.\n\n" +
                "화면을 닫으신후 다시 진행하여 주세요.\n\n" + ex.Message, "[ERROR]",
                    MessageBoxButton.OK, MessageBoxImage.Hand);
                return true;
            }
            #endregion
            
            return true;
        }
        #endregion
    }
}
