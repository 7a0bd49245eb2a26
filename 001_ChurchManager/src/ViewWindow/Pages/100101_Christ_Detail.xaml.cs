/*
 * Copies the member edit form's controls into a member DataRow and saves it. The method first runs
 * guard checks: the birthday through mCheck_Birthday, then the name, password length, level, the
 * row itself and its CM_SEQ. If any check fails it shows a message box and returns false before
 * the row is changed. It then writes each column from its control, turning blank text or an
 * unselected combo into DBNull, and setting a fixed group of columns to DBNull or false. Finally
 * it asks App.dbCmdHelper whether CM_CODE is already taken, then passes the same row to
 * fChristMemberUpdate and mUser_Christ_Image_Update.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library;
using System.Windows.Threading;
using ChurchWebServiceOldLibary;

namespace ChurchManager.ViewWindow.Pages
{
    public partial class ChristDetailPage : UserControl
    {
    /// <summary>
    /// Returns false when a guard check fails or the member code is rejected, and true once the
    /// save block has run. The caller supplies the row and must keep it; the method edits it in
    /// place and does not copy it.
    /// </summary>
    private bool mUsr_Update_Christian(System.Data.DataRow drChrist)
    {
      // mCheck_Birthday runs first. When it returns false, this method returns at once without
      // showing another message here.
      if (!mCheck_Birthday())
      {
        return false;
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_NAME.Text))
      {
        MessageBox.Show("이름을 입력하여주세요");
        textBox_CM_NAME.Focus();
        return false;
      }
      // A blank password is allowed and is later stored as an empty string. A non-blank one must
      // be 5 to 20 characters after trimming, so "abcd" is rejected and "abcde" passes.
      if (!string.IsNullOrWhiteSpace(textEdit_CM_PW.Text.Trim()) && (textEdit_CM_PW.Text.Trim().Length < 5 || textEdit_CM_PW.Text.Trim().Length > 20))
      {
        MessageBox.Show("비밀번호는 5~20글자 이내로 입력하여 주세요.");
        return false;
      }
      if (comboBoxEdit_CM_LV.EditValue == null)
      {
        MessageBox.Show("교인 권한레벨을 입력하여 주세요.");
        comboBoxEdit_CM_LV.Focus();
        return false;
      }
      // These row checks come after the control checks, so an empty form with a null row reports
      // the name problem first. Every guard sits above the first write, so a rejected call leaves
      // the row unchanged.
      if (drChrist == null)
      {
        MessageBox.Show("교인정보를 수정할수 없습니다. 필수정보가 부족합니다.[E3020]");
        return false;
      }
      if (string.IsNullOrWhiteSpace(drChrist["CM_SEQ"].ToString()))
      {
        MessageBox.Show("교인정보를 수정할수 없습니다. 교인 시퀀스가 없습니다. [E3030]");
        return false;
      }
      // From here on the row is edited in place. Later failures, such as a duplicate code, return
      // false with these edits already in the row.
      drChrist["CM_MODY_DATETIME"] = DateTime.Now;
      // Apostrophes are removed before the blank test and before storing, so a code of "'" counts
      // as blank and becomes DBNull.
      if (string.IsNullOrWhiteSpace(textEdit_CM_CODE.Text.Trim().Replace("'", "")))
      {
        drChrist["CM_CODE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_CODE"] = textEdit_CM_CODE.Text.Trim().Replace("'", "");
      }
      if (string.IsNullOrWhiteSpace(textEdit_CM_PW.Text.Trim()))
      {
        drChrist["CM_PW"] = "";
      }
      else
      {
        drChrist["CM_PW"] = textEdit_CM_PW.Text.Trim();
      }
      // The level combo was already required to be non-null above, so the else branch is the one
      // taken after validation.
      if (comboBoxEdit_CM_LV.EditValue == null)
      {
        drChrist["CM_LEVEL"] = 2;
      }
      else
      {
        drChrist["CM_LEVEL"] = comboBoxEdit_CM_LV.EditValue;
      }
      // A blank register date is filled with the current time rather than left empty.
      if (string.IsNullOrWhiteSpace(dateEdit_CM_REGISTER_DATETIME.Text))
      {
        drChrist["CM_REGISTER_DATETIME"] = DateTime.Now;
      }
      else
      {
        drChrist["CM_REGISTER_DATETIME"] = dateEdit_CM_REGISTER_DATETIME.DateTime;
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_NAME.Text))
      {
        drChrist["CM_NAME"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_NAME"] = textBox_CM_NAME.Text.Trim();
      }
      // These name-part and photo columns are always cleared, whatever the form shows. The photo
      // columns are cleared before mUser_Christ_Image_Update receives the row at the end.
      drChrist["CM_NAME_FAST"] = DBNull.Value;
      drChrist["CM_NAME_LAST"] = DBNull.Value;
      drChrist["CM_PHOTO_ID_NAME"] = DBNull.Value;
      drChrist["CM_PHOTO_ID_PATH"] = DBNull.Value;
      drChrist["CM_PHOTO_SUB_NAME"] = DBNull.Value;
      drChrist["CM_PHOTO_SUB_PATH"] = DBNull.Value;
      // Each gender radio button carries an App_CodeTypeItem in CommandParameter, which supplies
      // both the code and the display text. With neither button checked, both columns become
      // DBNull.
      if (radioButton_CM_GENDER_F.IsChecked == true)
      {
        drChrist["CM_GENDER_CODE"] = (radioButton_CM_GENDER_F.CommandParameter as App_CodeTypeItem).code;
        drChrist["CM_GENDER"] = (radioButton_CM_GENDER_F.CommandParameter as App_CodeTypeItem).text;
      }
      else if (radioButton_CM_GENDER_M.IsChecked == true)
      {
        drChrist["CM_GENDER_CODE"] = (radioButton_CM_GENDER_M.CommandParameter as App_CodeTypeItem).code;
        drChrist["CM_GENDER"] = (radioButton_CM_GENDER_M.CommandParameter as App_CodeTypeItem).text;
      }
      else
      {
        drChrist["CM_GENDER_CODE"] = DBNull.Value;
        drChrist["CM_GENDER"] = DBNull.Value;
      }
      // christFamilyKey > 0L is only reached when HasValue is false, and then it compares null and
      // gives false. So the column is written whenever the key has any value. When the key is
      // null, the loaded value is kept.
      if (christFamilyKey.HasValue || christFamilyKey > 0L)
      {
        drChrist["CM_FAMILY_MASTER_CM_SEQ"] = christFamilyKey;
      }
      // For combos, index 0 counts as no choice, the same as a null EditValue. The prefix is
      // stored from the combo's Text, not its EditValue.
      if (comboBoxEdit_CM_HP_NO_F.EditValue == null || comboBoxEdit_CM_HP_NO_F.SelectedIndex < 1)
      {
        drChrist["CM_HP_NO_F"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_HP_NO_F"] = comboBoxEdit_CM_HP_NO_F.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_HP_NO_M.Text))
      {
        drChrist["CM_HP_NO_M"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_HP_NO_M"] = textBox_CM_HP_NO_M.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_HP_NO_L.Text))
      {
        drChrist["CM_HP_NO_L"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_HP_NO_L"] = textBox_CM_HP_NO_L.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_TEL_NO.Text))
      {
        drChrist["CM_TEL_NO"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_TEL_NO"] = textBox_CM_TEL_NO.Text.Trim();
      }
      // A null (indeterminate) checkbox state is stored as false, the same as unchecked.
      if (checkBox_CM_AGREE_SMS.IsChecked.HasValue && checkBox_CM_AGREE_SMS.IsChecked == true)
      {
        drChrist["CM_AGREE_SMS"] = true;
      }
      else
      {
        drChrist["CM_AGREE_SMS"] = false;
      }
      // Email consent and family relation are always reset to false or DBNull on each update.
      drChrist["CM_AGREE_EMAIL"] = false;
      drChrist["CM_CHRIST_FAMILY_RELATION"] = DBNull.Value;
      drChrist["CM_CHRIST_FAMILY_RELATION_TXT"] = DBNull.Value;
      // Hyphens are removed and the digits are stored as an int. For example, "1990-05-17" becomes
      // 19900517. Any other non-digit left over makes int.Parse throw, and this call is outside
      // the try blocks, so the exception goes to the caller.
      if (string.IsNullOrWhiteSpace(textEdit_CM_BIRTHDAY.Text.Trim().Replace("-", "")))
      {
        drChrist["CM_BIRTHDAYN"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_BIRTHDAYN"] = int.Parse(textEdit_CM_BIRTHDAY.Text.Trim().Replace("-", ""));
      }
      // Unlike gender, having neither birthday-type button checked leaves both columns with their
      // loaded values instead of DBNull.
      if (radioButton_CM_BIRTHDAY_TYPE_L.IsChecked == true)
      {
        drChrist["CM_BIRTHDAY_CODE"] = (radioButton_CM_BIRTHDAY_TYPE_L.CommandParameter as App_CodeTypeItem).code;
        drChrist["CM_BIRTHDAY_TYPE"] = (radioButton_CM_BIRTHDAY_TYPE_L.CommandParameter as App_CodeTypeItem).text;
      }
      else if (radioButton_CM_BIRTHDAY_TYPE_K.IsChecked == true)
      {
        drChrist["CM_BIRTHDAY_CODE"] = (radioButton_CM_BIRTHDAY_TYPE_K.CommandParameter as App_CodeTypeItem).code;
        drChrist["CM_BIRTHDAY_TYPE"] = (radioButton_CM_BIRTHDAY_TYPE_K.CommandParameter as App_CodeTypeItem).text;
      }
      if (string.IsNullOrWhiteSpace(textEdit_CM_ZoneCode.Text))
      {
        drChrist["CM_POST_ZONECODE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_POST_ZONECODE"] = textEdit_CM_ZoneCode.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textEdit_CM_POST_NO_F.Text))
      {
        drChrist["CM_POST_NO_F"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_POST_NO_F"] = textEdit_CM_POST_NO_F.Text.Trim();
      }
      // The second postal part and the street below are stored untrimmed, while the other address
      // fields are trimmed.
      if (string.IsNullOrWhiteSpace(textEdit_CM_POST_NO_L.Text))
      {
        drChrist["CM_POST_NO_L"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_POST_NO_L"] = textEdit_CM_POST_NO_L.Text;
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_ADDRESS.Text))
      {
        drChrist["CM_ADDRESS"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_ADDRESS"] = textBox_CM_ADDRESS.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_STREET.Text))
      {
        drChrist["CM_STREET"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_STREET"] = textBox_CM_STREET.Text;
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_EMAIL_ID.Text))
      {
        drChrist["CM_EMAIL_ID"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_EMAIL_ID"] = textBox_CM_EMAIL_ID.Text.Trim();
      }
      // A combo index above 0 takes the domain from the combo. Any other index falls back to the
      // free-text domain box, and an empty box stores an empty string rather than DBNull.
      // Apostrophes are removed either way, so "o'mail.com" is stored as "omail.com".
      if (comboBoxEdit_CM_EMAIL_Domain.SelectedIndex > 0)
      {
        drChrist["CM_EMAIL_DOMAIN"] = comboBoxEdit_CM_EMAIL_Domain.Text.Trim().Replace("'", "");
      }
      else if (comboBoxEdit_CM_EMAIL_Domain.SelectedIndex < 1)
      {
        drChrist["CM_EMAIL_DOMAIN"] = textBox_CM_EMAIL_Domain.Text.ToString().Trim().Replace("'", "");
      }
      else
      {
        drChrist["CM_EMAIL_DOMAIN"] = DBNull.Value;
      }
      if (!string.IsNullOrWhiteSpace(textBox_CM_MEMO.Text))
      {
        drChrist["CM_MEMO"] = textBox_CM_MEMO.Text.Trim();
      }
      else
      {
        drChrist["CM_MEMO"] = DBNull.Value;
      }
      // Type, sub-type and status each store the trimmed display text next to the EditValue code.
      // An index below 1 or a null selection clears both columns.
      if (comboBoxEdit_CM_TYPE.SelectedItem == null || comboBoxEdit_CM_TYPE.SelectedIndex < 1)
      {
        drChrist["CM_TYPE_TXT"] = DBNull.Value;
        drChrist["CM_TYPE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_TYPE_TXT"] = comboBoxEdit_CM_TYPE.Text.Trim().Replace("'", "");
        drChrist["CM_TYPE"] = comboBoxEdit_CM_TYPE.EditValue;
      }
      if (comboBoxEdit_CM_TYPE_SUB.SelectedItem == null || comboBoxEdit_CM_TYPE_SUB.SelectedIndex < 1)
      {
        drChrist["CM_TYPE_SUB_TXT"] = DBNull.Value;
        drChrist["CM_TYPE_SUB"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_TYPE_SUB_TXT"] = comboBoxEdit_CM_TYPE_SUB.Text.Trim().Replace("'", "");
        drChrist["CM_TYPE_SUB"] = comboBoxEdit_CM_TYPE_SUB.EditValue;
      }
      if (comboBox_CM_STATUS.SelectedItem == null || comboBox_CM_STATUS.SelectedIndex < 1)
      {
        drChrist["CM_STATUS_TXT"] = DBNull.Value;
        drChrist["CM_STATUS"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_STATUS_TXT"] = comboBox_CM_STATUS.Text.Trim().Replace("'", "");
        drChrist["CM_STATUS"] = comboBox_CM_STATUS.EditValue;
      }
      // These lookups write only when an item is selected (index 0 or higher). With no selection
      // (-1), the existing holder, guide and related ID columns keep their loaded values rather
      // than being cleared.
      if (lookUpEdit_ChristHold.SelectedIndex >= 0)
      {
        drChrist["CM_CHRIST_HOLD_CODE"] = lookUpEdit_ChristHold.EditValue;
        drChrist["CM_CHRIST_HOLD_NAME"] = lookUpEdit_ChristHold.Text.Trim();
      }
      if (lookUpEdit_REGSTER_GUIDE.SelectedIndex >= 0)
      {
        drChrist["CM_REGSTER_GUIDE_ID"] = lookUpEdit_REGSTER_GUIDE.EditValue;
        drChrist["CM_REGSTER_GUIDE_NAME"] = lookUpEdit_REGSTER_GUIDE.Text.Trim();
      }
      if (lookUpEdit_NANABA.SelectedIndex >= 0)
      {
        drChrist["CM_BANABA_CM_ID"] = lookUpEdit_NANABA.EditValue;
        drChrist["CM_BANABA_NAME"] = lookUpEdit_NANABA.Text.Trim();
      }
      // Gift columns are always cleared.
      drChrist["CM_GIFT_TXT"] = DBNull.Value;
      drChrist["CM_GIFT"] = DBNull.Value;
      // The reason ID is DBNull in both branches. Only the free-text reason comes from the form.
      if (string.IsNullOrWhiteSpace(textEdit_CM_REGSTER_REASON.Text))
      {
        drChrist["CM_REGSTER_REASON_ID"] = DBNull.Value;
        drChrist["CM_REGSTER_REASON"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_REGSTER_REASON_ID"] = DBNull.Value;
        drChrist["CM_REGSTER_REASON"] = textEdit_CM_REGSTER_REASON.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_SOCIALNUMBER.Text))
      {
        drChrist["CM_SOCIALNUMBER"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_SOCIALNUMBER"] = textBox_CM_SOCIALNUMBER.Text.Trim();
      }
      // Marital status follows the same CommandParameter pattern as gender, with DBNull when
      // neither button is checked.
      if (radioButton_CM_MARRIED_M.IsChecked == true)
      {
        drChrist["CM_MARRIED"] = (radioButton_CM_MARRIED_M.CommandParameter as App_CodeTypeItem).code;
        drChrist["CM_MARRIED_TXT"] = (radioButton_CM_MARRIED_M.CommandParameter as App_CodeTypeItem).text;
      }
      else if (radioButton_CM_MARRIED_S.IsChecked == true)
      {
        drChrist["CM_MARRIED"] = (radioButton_CM_MARRIED_S.CommandParameter as App_CodeTypeItem).code;
        drChrist["CM_MARRIED_TXT"] = (radioButton_CM_MARRIED_S.CommandParameter as App_CodeTypeItem).text;
      }
      else
      {
        drChrist["CM_MARRIED"] = DBNull.Value;
        drChrist["CM_MARRIED_TXT"] = DBNull.Value;
      }
      // The date is read from EditValue as a nullable DateTime, not from the DateTime property
      // used for the other date editors.
      if (string.IsNullOrWhiteSpace(dateEdit_CM_MARRIED_DATE.Text))
      {
        drChrist["CM_MARRIED_DATE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_MARRIED_DATE"] = (dateEdit_CM_MARRIED_DATE.EditValue as DateTime?);
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_PREVIOUS_CHURCH_NAME.Text))
      {
        drChrist["CM_PREVIOUS_CHURCH_NAME"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_PREVIOUS_CHURCH_NAME"] = textBox_CM_PREVIOUS_CHURCH_NAME.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_PREVIOUS_CHURCH_PASTOR.Text))
      {
        drChrist["CM_PREVIOUS_CHURCH_PASTOR"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_PREVIOUS_CHURCH_PASTOR"] = textBox_CM_PREVIOUS_CHURCH_PASTOR.Text.Trim();
      }
      if (!string.IsNullOrWhiteSpace(textBox_CM_CHRIST_CAREER.Text))
      {
        drChrist["CM_CHRIST_CAREER"] = textBox_CM_CHRIST_CAREER.Text.Trim();
      }
      else
      {
        drChrist["CM_CHRIST_CAREER"] = DBNull.Value;
      }
      // Career ID, education date and school name are always cleared. Only the career text and the
      // education combo come from the form.
      drChrist["CM_CHRIST_CAREER_ID"] = DBNull.Value;
      if (comboBoxEdit_CM_EDU.EditValue == null || comboBoxEdit_CM_EDU.SelectedIndex < 1)
      {
        drChrist["CM_EDU"] = DBNull.Value;
        drChrist["CM_EDU_TXT"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_EDU"] = comboBoxEdit_CM_EDU.EditValue;
        drChrist["CM_EDU_TXT"] = comboBoxEdit_CM_EDU.Text;
      }
      drChrist["CM_EDU_DATE"] = DBNull.Value;
      drChrist["CM_EDU_SCHOOL_NAME"] = DBNull.Value;
      if (string.IsNullOrWhiteSpace(textBox_CM_EDU_SPECIALTY.Text))
      {
        drChrist["CM_EDU_SPECIALTY"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_EDU_SPECIALTY"] = textBox_CM_EDU_SPECIALTY.Text.Trim();
      }
      // Residence home columns are always cleared. The residence type stores the trimmed text in
      // CM_RESIDENCE_TYPE and the EditValue in the _CODE column.
      drChrist["CM_RESIDENCE_HOME_CODE"] = DBNull.Value;
      drChrist["CM_RESIDENCE_HOME"] = DBNull.Value;
      if (comboBoxEdit_CM_RESIDENCE_TYPE.EditValue == null || comboBoxEdit_CM_RESIDENCE_TYPE.SelectedIndex < 1)
      {
        drChrist["CM_RESIDENCE_TYPE"] = DBNull.Value;
        drChrist["CM_RESIDENCE_TYPE_CODE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_RESIDENCE_TYPE"] = comboBoxEdit_CM_RESIDENCE_TYPE.Text.Trim();
        drChrist["CM_RESIDENCE_TYPE_CODE"] = comboBoxEdit_CM_RESIDENCE_TYPE.EditValue;
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_HAVE_CAR.Text))
      {
        drChrist["CM_HAVE_CAR"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_HAVE_CAR"] = textBox_CM_HAVE_CAR.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_HAVE_CAR_NUMBER.Text))
      {
        drChrist["CM_HAVE_CAR_NUMBER"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_HAVE_CAR_NUMBER"] = textBox_CM_HAVE_CAR_NUMBER.Text.Trim();
      }
      // Job type keeps the code in CM_JOB_TYPE and the text in CM_JOB_TYPE_TXT, the opposite
      // column pairing from residence type.
      if (comboBoxEdit_CM_JOB_TYPE.EditValue == null || comboBoxEdit_CM_JOB_TYPE.SelectedIndex < 1)
      {
        drChrist["CM_JOB_TYPE"] = DBNull.Value;
        drChrist["CM_JOB_TYPE_TXT"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_JOB_TYPE"] = comboBoxEdit_CM_JOB_TYPE.EditValue;
        drChrist["CM_JOB_TYPE_TXT"] = comboBoxEdit_CM_JOB_TYPE.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_JOB_DETAIL.Text))
      {
        drChrist["CM_JOB_DETAIL"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_JOB_DETAIL"] = textBox_CM_JOB_DETAIL.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_JOB_DUTY_TXT.Text))
      {
        drChrist["CM_JOB_DUTY_TXT"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_JOB_DUTY_TXT"] = textBox_CM_JOB_DUTY_TXT.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_CERTIFICATE.Text))
      {
        drChrist["CM_CERTIFICATE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_CERTIFICATE"] = textBox_CM_CERTIFICATE.Text.Trim();
      }
      // Job memo, job email, job postal parts and job street are always cleared. The job address
      // is stored untrimmed.
      drChrist["CM_JOB_MEMO"] = DBNull.Value;
      if (string.IsNullOrWhiteSpace(textBox_CM_JOB_COMPANY_NAME.Text))
      {
        drChrist["CM_JOB_COMPANY_NAME"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_JOB_COMPANY_NAME"] = textBox_CM_JOB_COMPANY_NAME.Text.Trim();
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_JOB_TEL_NO.Text))
      {
        drChrist["CM_JOB_TEL_NO"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_JOB_TEL_NO"] = textBox_CM_JOB_TEL_NO.Text.Trim();
      }
      drChrist["CM_JOB_EMAIL_ID"] = DBNull.Value;
      drChrist["CM_JOB_EMAIL_DOMAIN"] = DBNull.Value;
      drChrist["CM_JOB_POST_NO_F"] = DBNull.Value;
      drChrist["CM_JOB_POST_NO_L"] = DBNull.Value;
      if (string.IsNullOrWhiteSpace(textBox_CM_JOB_ADDRESS.Text))
      {
        drChrist["CM_JOB_ADDRESS"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_JOB_ADDRESS"] = textBox_CM_JOB_ADDRESS.Text;
      }
      drChrist["CM_JOB_STREET"] = DBNull.Value;
      // Duty, position and grade text have apostrophes removed. The dates below come from each
      // editor's DateTime property whenever its text is non-blank.
      if (comboBoxEdit_CM_DUTY.EditValue == null || comboBoxEdit_CM_DUTY.SelectedIndex < 1)
      {
        drChrist["CM_DUTY"] = DBNull.Value;
        drChrist["CM_DUTY_TXT"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_DUTY_TXT"] = comboBoxEdit_CM_DUTY.Text.Trim().Replace("'", "");
        drChrist["CM_DUTY"] = comboBoxEdit_CM_DUTY.EditValue;
      }
      if (comboBoxEdit_CM_POSITION.EditValue == null || comboBoxEdit_CM_POSITION.SelectedIndex < 1)
      {
        drChrist["CM_POSITION_TXT"] = DBNull.Value;
        drChrist["CM_POSITION"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_POSITION_TXT"] = comboBoxEdit_CM_POSITION.Text.Trim().Replace("'", "");
        drChrist["CM_POSITION"] = comboBoxEdit_CM_POSITION.EditValue;
      }
      if (string.IsNullOrWhiteSpace(dateEdit_DUTY_DATE.Text))
      {
        drChrist["CM_DUTY_DATE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_DUTY_DATE"] = dateEdit_DUTY_DATE.DateTime;
      }
      // The blank test runs on the text after trimming and removing apostrophes, so a value made
      // only of apostrophes becomes DBNull.
      if (string.IsNullOrWhiteSpace(textBox_CM_DUTY_CHURCH.Text.Trim().Replace("'", "")))
      {
        drChrist["CM_DUTY_CHURCH"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_DUTY_CHURCH"] = textBox_CM_DUTY_CHURCH.Text.Trim().Replace("'", "");
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_DUTY_CHRIST.Text.Trim().Replace("'", "")))
      {
        drChrist["CM_DUTY_CHRIST"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_DUTY_CHRIST"] = textBox_CM_DUTY_CHRIST.Text.Trim().Replace("'", "");
      }
      if (ComboBoxEdit_CM_GRADE.EditValue == null || ComboBoxEdit_CM_GRADE.SelectedIndex < 1)
      {
        drChrist["CM_GRADE_TXT"] = DBNull.Value;
        drChrist["CM_GRADE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_GRADE"] = ComboBoxEdit_CM_GRADE.EditValue;
        drChrist["CM_GRADE_TXT"] = ComboBoxEdit_CM_GRADE.Text.Trim().Replace("'", "");
      }
      if (string.IsNullOrWhiteSpace(dateEdit_CM_GRADE_DATE.Text))
      {
        drChrist["CM_GRADE_DATE"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_GRADE_DATE"] = dateEdit_CM_GRADE_DATE.DateTime;
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_GRADE_CHURCH.Text.Trim().Replace("'", "")))
      {
        drChrist["CM_GRADE_CHURCH"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_GRADE_CHURCH"] = textBox_CM_GRADE_CHURCH.Text.Trim().Replace("'", "");
      }
      if (string.IsNullOrWhiteSpace(textBox_CM_GRADE_CHRIST.Text.Trim().Replace("'", "")))
      {
        drChrist["CM_GRADE_CHRIST"] = DBNull.Value;
      }
      else
      {
        drChrist["CM_GRADE_CHRIST"] = textBox_CM_GRADE_CHRIST.Text.Trim().Replace("'", "");
      }
      // The duplicate check runs after every column is written, so it reads the cleaned CM_CODE
      // and a DBNull code (blank string) skips it. It receives the code and the row's CM_SEQ as a
      // nullable long. A true result is thrown as an exception, so a duplicate and a failing
      // helper call share the same catch: focus the code box, show the message and return false.
      try
      {
        if (!string.IsNullOrWhiteSpace(drChrist["CM_CODE"].ToString()) && App.dbCmdHelper.fChristMember_AddedCode(drChrist["CM_CODE"].ToString(), drChrist["CM_SEQ"] as long?))
        {
          throw new Exception("다른 교인이 사용하고 있는 교번입니다. 다른 교번을 사용하여 주세요.");
        }
      }
      catch (Exception ex)
      {
        textEdit_CM_CODE.Focus();
        MessageBox.Show("교번 설정에 실패하였습니다. 확인후 다시 시도하여 주세요.\n" + ex.Message, "[ERROR]");
        return false;
      }
      // The row is written first and then handed to the image update. If either call throws, the
      // catch shows the exception text, and execution still reaches the return below.
      try
      {
        App.dbCmdHelper.fChristMemberUpdate(drChrist);
        mUser_Christ_Image_Update(drChrist);
      }
      catch (Exception ex2)
      {
        MessageBox.Show("교인정보를 수정할수 없습니다. 잠시후 다시 시도하여 주세요\n[" + ex2.Message + "]");
      }
      // Reaching here returns true, whether the update block completed or its catch showed a
      // message.
      return true;
    }
    }
}
