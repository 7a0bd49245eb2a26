/*
 * Drives the member detail page's controls according to the current page mode and checks birthday
 * input. m_Init_Control_Mode_Proc first hides or disables the mode panels, the register and update
 * buttons and the detail tabs. It then turns back on only what the current mode (Insert, Mody or
 * View) needs, clears input, and fills it through the matching binding method. The method reads
 * the shared fields pageActMode, christFamilyKey and the str_christFamily_* values.
 * m_Make_Default_Password supplies a random numeric password for new members, and mCheck_Birthday
 * validates the birthday text against the selected calendar type.
 */
using ChurchManager.Library;
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// ChristDetailPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristDetailPage : UserControl
    {
        #region (02). 프로퍼티, 사용자 정의 함수부 -----------------------------------------------
        /// <summary>
        /// Must run after pageActMode, and christFamilyKey when it is used, have been set, because
        /// both decide which controls end up visible, enabled and filled.
        /// </summary>
        private void m_Init_Control_Mode_Proc()
        {
            // Hides and disables everything first, so a control left on by an earlier mode cannot
            // stay on; each mode below turns on only its own controls.
            grid_Mode_Info.Visibility = Visibility.Hidden;
            grid_Mode_Mody.Visibility = Visibility.Hidden;
            grid_Mode_Regist.Visibility = Visibility.Hidden;
            textBlock_TopTitle.Visibility = Visibility.Hidden;

            button_Apply_Grade.IsEnabled = false;
            button_Apply_Duty.IsEnabled = false;

            button_Christ_Regist.IsEnabled = false;
            button_Christ_Regist.Visibility = Visibility.Hidden;

            button_Christ_Update.IsEnabled = false;
            button_Christ_Update.Visibility = Visibility.Hidden;


            dXTabControl_Info.IsEnabled = false;
            dXTabItem1.IsEnabled = false;
            dXTabItem4.IsEnabled = false;
            dXTabItem5.IsEnabled = false;
            dXTabItem6.IsEnabled = false;
            dXTabItem7.IsEnabled = false;
            dXTabItem8.IsEnabled = false;

            button_Christ_Address_Search.IsEnabled = true;

            button_Grade_del.IsEnabled = true;
            button_Duty_Del.IsEnabled = true;

            button_Add_Family.IsEnabled = true;
            button_Del_Family.IsEnabled = true;

            imageEdit_CM_PHOTO_ID.ShowMenu = true;

            // Without a family key, the family code, phone and home address fields are cleared, so
            // Insert mode cannot copy values left over from an earlier family.
            if (christFamilyKey.HasValue == false)
            {
                str_christFamily_Code = "";
                str_christFamily_Tel = "";
                str_christFamily_ZonecodeHome = "";
                str_christFamily_Zip1Home = "";
                str_christFamily_Zip2Home = "";
                str_christFamily_Addr1Home = "";
                str_christFamily_Addr2Home = "";
            }

            switch (pageActMode)
            {
                case EmPageActMove.Insert: //등록 모드
                    {
                        grid_Mode_Regist.Visibility = Visibility.Visible;

                        button_Christ_Regist.IsEnabled = true;
                        button_Christ_Regist.Visibility = Visibility.Visible;

                        // Input is cleared before the defaults below are set; in the reverse order
                        // the clearing would erase the password and the level.
                        m_Init_Control_Input();

                        // Keeps a password that is already present and generates one only when the
                        // box is empty or whitespace.
                        if (String.IsNullOrWhiteSpace(this.textEdit_CM_PW.Text))
                        {
                            this.textEdit_CM_PW.Text = m_Make_Default_Password();
                        }


                        this.comboBoxEdit_CM_LV.EditValue = 2;

                        // When a new member is added under an existing family, that family's code,
                        // phone and home address are copied into the empty inputs and focus goes
                        // to the code field.
                        if (christFamilyKey.HasValue)
                        {
                            textBlock_TopTitle.Visibility = Visibility.Visible;

                            textEdit_CM_CODE.Text = str_christFamily_Code;
                            textBox_CM_TEL_NO.Text = str_christFamily_Tel;

                            this.textEdit_CM_ZoneCode.Text = str_christFamily_ZonecodeHome;
                            this.textEdit_CM_POST_NO_F.Text = str_christFamily_Zip1Home;
                            this.textEdit_CM_POST_NO_L.Text = str_christFamily_Zip2Home;
                            this.textBox_CM_ADDRESS.Text = str_christFamily_Addr1Home;
                            this.textBox_CM_STREET.Text = str_christFamily_Addr2Home;

                            this.textEdit_CM_CODE.Focus();
                        }
                        else
                        {
                            textBox_CM_NAME.Focus();
                        }


                        break;
                    }
                case EmPageActMove.Mody: //수정 모드
                    {
                        grid_Mode_Mody.Visibility = Visibility.Visible;

                        dXTabControl_Info.IsEnabled = true;
                        dXTabItem1.IsEnabled = true;
                        dXTabItem4.IsEnabled = true;
                        dXTabItem5.IsEnabled = true;
                        dXTabItem6.IsEnabled = true;
                        dXTabItem7.IsEnabled = true;
                        dXTabItem8.IsEnabled = true;

                        button_Apply_Grade.IsEnabled = true;
                        button_Apply_Duty.IsEnabled = true;

                        button_Christ_Update.IsEnabled = true;
                        button_Christ_Update.Visibility = Visibility.Visible;

                        // Clearing first and then binding means the edit fields show only the
                        // loaded member's values and nothing typed earlier.
                        m_Init_Control_Input();
                        m_Binding_Control_Mody();

                        textBox_CM_MEMO.Focus();

                        break;
                    }
                case EmPageActMove.View: //보기 모드
                default:
                    {
                        grid_Mode_Info.Visibility = Visibility.Visible;

                        dXTabControl_Info.IsEnabled = true;
                        dXTabItem1.IsEnabled = true;
                        dXTabItem4.IsEnabled = true;
                        dXTabItem5.IsEnabled = true;
                        dXTabItem6.IsEnabled = true;
                        dXTabItem7.IsEnabled = true;
                        dXTabItem8.IsEnabled = true;

                        // View mode keeps the tabs browsable but turns off address search, grade
                        // and duty deletion, family add and remove, and the photo menu, so the
                        // record cannot be changed from here.
                        button_Christ_Address_Search.IsEnabled = false;

                        button_Grade_del.IsEnabled = false;
                        button_Duty_Del.IsEnabled = false;

                        button_Add_Family.IsEnabled = false;
                        button_Del_Family.IsEnabled = false;

                        imageEdit_CM_PHOTO_ID.ShowMenu = false;

                        imageEdit_CM_PHOTO_ID.Focus();

                        m_Init_Control_Input();
                        m_Binding_Control_View();

                        break;
                    }
            }

            // Sets focus a second time after all binding has run. For Insert, the final focus is
            // always the code field, whether or not a family key was given.
            switch (pageActMode)
            {
                case EmPageActMove.Insert:
                    {
                        this.textEdit_CM_CODE.Focus();
                        break;
                    }
                case EmPageActMove.Mody:
                    {
                        this.textBox_CM_MEMO.Focus();
                        break;
                    }
                case EmPageActMove.View:
                default:
                    break;

            }

            // This check runs after the mode switch, so for the DCM_F version it overrides the
            // mode's settings: organisation panels are collapsed and tabs 9, 10 and 4 end up
            // disabled even in Mody or View mode.
            if (App_Version_Control.is_Version == SystemVersion.DCM_F)
            {
                this.grid_View_OrgDepart_g1.Visibility = Visibility.Collapsed;
                this.grid_View_OrgDepart_g2.Visibility = Visibility.Collapsed;
                this.grid_View_OrgLocal_g1.Visibility = Visibility.Collapsed;
                this.grid_View_OrgLocal_g2.Visibility = Visibility.Collapsed;

                dXTabItem9.IsEnabled = false;
                dXTabItem10.IsEnabled = false;
                dXTabItem4.IsEnabled = false;


            }
        }

        /// <summary>
        /// Builds a random six-digit default password for a new member.
        /// </summary>
        internal static string m_Make_Default_Password()
        {
            // Fills six bytes from the cryptographic generator and maps each byte to a digit, so
            // the result is always six characters from 0 to 9.
            var bytes = new byte[6];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            var chars = new char[bytes.Length];
            for (int i = 0; i < bytes.Length; i++)
            {
                // The byte's remainder modulo 10 is added to the character '0'; for example, a
                // byte of 253 gives 3, so the character is '3'.
                chars[i] = (char)('0' + bytes[i] % 10);
            }
            return new string(chars);
        }

        /// <summary>
        /// View mode fills its controls with the same binding used by edit mode; only the enabled
        /// state set by the caller differs.
        /// </summary>
        private void m_Binding_Control_View()
        {
            m_Binding_Control_Mody();
        }

        private bool mCheck_Birthday()
        {
            // A birthday is optional: text that is empty, or only dashes and spaces, passes
            // without any check.
            if (String.IsNullOrWhiteSpace(this.textEdit_CM_BIRTHDAY.Text.Trim().Replace("-", "")))
            {
                return true;
            }

            // Returns false unless one of the two calendar radio buttons is checked, because the
            // date check further down depends on which one is chosen.
            if (this.radioButton_CM_BIRTHDAY_TYPE_L.IsChecked != true && this.radioButton_CM_BIRTHDAY_TYPE_K.IsChecked != true)
            {
                MessageBox.Show("양력/음력을 선택하여 주세요.");
                radioButton_CM_BIRTHDAY_TYPE_L.Focus();
                return false;
            }

            var str_DATE = this.textEdit_CM_BIRTHDAY.Text.Trim().Replace("-", "");
            // Dashes are removed first, so both 1990-02-15 and 19900215 give the eight digits
            // split below into year, month and day.
            if (str_DATE.Length != 8)
            {
                MessageBox.Show("날짜를 확인하여 주세요.");
                radioButton_CM_BIRTHDAY_TYPE_L.Focus();
                return false;
            }

            var int_yyyy = int.Parse(str_DATE.Substring(0, 4));
            var int_MM = int.Parse(str_DATE.Substring(4, 2));
            var int_dd = int.Parse(str_DATE.Substring(6, 2));

            // These are only rough range checks that reject clearly wrong parts early; whether the
            // day exists in that month is decided by the calendar check below.
            if (int_yyyy < 1000)
            {
                MessageBox.Show("생년월일은 1000년 이하는 입력하실수 없습니다.");
                return false;
            }

            if (int_yyyy > 9999)
            {
                MessageBox.Show("생년월일의 년도가 잘못되었습니다.");
                return false;
            }

            if (int_MM < 1 || int_MM > 12)
            {
                MessageBox.Show("생년월일의 월이 잘못되었습니다.");
                return false;
            }

            if (int_dd < 1 || int_dd > 32)
            {
                MessageBox.Show("생년월일의 일이 잘못되었습니다.");
                return false;
            }

            // The code comes from the App_CodeTypeItem stored in the checked radio button's
            // CommandParameter and selects the calendar used for validation.
            string str_type = "";
            if (this.radioButton_CM_BIRTHDAY_TYPE_L.IsChecked == true)
            {
                str_type = ((App_CodeTypeItem)this.radioButton_CM_BIRTHDAY_TYPE_L.CommandParameter).code;
            }
            else if (this.radioButton_CM_BIRTHDAY_TYPE_K.IsChecked == true)
            {
                str_type = ((App_CodeTypeItem)this.radioButton_CM_BIRTHDAY_TYPE_K.CommandParameter).code;
            }

            switch (str_type)
            {
                // Builds a Gregorian DateTime and treats any exception as an invalid date. For
                // example, 19900230 passes the range checks above, but the constructor throws
                // because February has no 30th.
                case "SA4101":
                    {
                        try
                        {
                            var checkDate = new DateTime(int_yyyy, int_MM, int_dd);
                        }
                        catch
                        {
                            MessageBox.Show("올바른 생일일자를 입력하여 주세요.");
                            return false;
                        }
                        break;
                    }
                // Converts the date through KoreanLunisolarCalendar and rejects it if the
                // conversion throws, for example when the year is outside the calendar's supported
                // range or the day does not exist in that lunar month.
                case "SA4102":
                    {
                        try
                        {
                            var checkDate = new KoreanLunisolarCalendar();
                            var solar = checkDate.ToDateTime(int_yyyy, int_MM, int_dd, 0, 0, 0, 0);
                        }
                        catch
                        {
                            MessageBox.Show("올바른 생일일자를 입력하여 주세요.");
                            return false;
                        }

                        break;
                    }
                // Any other code, including an empty code, fails validation, so every calendar
                // type needs its own case here before it can be accepted.
                default:
                    MessageBox.Show("생년월일의 음력/양력을 선택하여 주세요.");
                    return false;

            }

            return true;
        }
        #endregion

    }
}
