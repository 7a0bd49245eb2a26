/*
 * A WPF window that shows and edits the organization's company details and the contact manager's
 * details. On Loaded, m_Init_Church fills a fresh pair of info objects through App.dbCmdHelper and
 * copies them into the editor controls. On the update button, the form is validated and new info
 * objects are built from the control text. These are written back through App.dbCmdHelper and then
 * pushed to a WCF service, after which the form is reloaded. A local write failure is reported to
 * the user, while any failure of the remote push is silently ignored.
 */
using ChurchManager.Library;
using System;
using System.Windows;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// _22B07101_Setup_CompanyInfo_Win.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _22B07101_Setup_CompanyInfo_Win : Window
    {
        /// <summary>
        /// Holds the company record from the most recent m_Init_Church call; it is replaced on
        /// every reload and is not the object that gets saved.
        /// </summary>
        private App_Member_CropInfo cropInfo;

        /// <summary>
        /// Manager record from the most recent m_Init_Church call, replaced alongside cropInfo.
        /// </summary>
        private App_Member_ManagerInfo managerInfo;

        public _22B07101_Setup_CompanyInfo_Win()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the controls with the stored values each time the window's Loaded event fires.
        /// </summary>
        private void _PopChristSearchMulti_Loaded(object sender, RoutedEventArgs e)
        {
            m_Init_Church();
        }

        // 교회소속
        private void m_Init_Church()
        {
            if (cropInfo != null) { cropInfo = null; }
            if (managerInfo != null) { managerInfo = null; }

            // New empty objects are passed to mCustomer_Info_Select, which fills them in place
            // before their fields are read below.
            cropInfo = new App_Member_CropInfo();
            managerInfo = new App_Member_ManagerInfo();

            App.dbCmdHelper.mCustomer_Info_Select(cropInfo, managerInfo);

            textEdit_reg_CropName.Text = cropInfo.c_name;

            // A stored business number locks the field read-only, while an empty or
            // whitespace-only one (e.g. "   ") clears it and leaves it editable so it can be
            // entered.
            if (string.IsNullOrEmpty(cropInfo.c_number.Trim()))
            {
                textEdit_reg_CropNumber.Text = "";
                textEdit_reg_CropNumber.IsReadOnly = false;
            }
            else
            {
                textEdit_reg_CropNumber.Text = cropInfo.c_number;
                textEdit_reg_CropNumber.IsReadOnly = true;
            }

            textEdit_reg_CeoName.Text = cropInfo.c_ceo;
            textEdit_reg_BizType.Text = cropInfo.c_bizType;
            textEdit_reg_BizClass.Text = cropInfo.c_bizClass;
            textEdit_reg_Addr.Text = cropInfo.c_address;
            textEdit_reg_Tel.Text = cropInfo.c_tel;
            textEdit_reg_cEmail.Text = cropInfo.c_email;
            textEdit_reg_cHomePage.Text = cropInfo.c_homepage;

            // A null open date clears the editor through EditValue, because the DateTime property
            // cannot represent "no date".
            if (cropInfo.c_OpenDate == null)
            {
                dateEdit_reg_OpenDatge.EditValue = null;
            }
            else
            {
                dateEdit_reg_OpenDatge.DateTime = cropInfo.c_OpenDate.Value;
            }

            textEdit_reg_mName.Text = managerInfo.m_name;
            textEdit_reg_mTel.Text = managerInfo.m_tel;
            textEdit_reg_mEmail.Text = managerInfo.m_email;

        }

        /// <summary>
        /// Writes locally first and throws on failure, so the click handler can show the message.
        /// Once the local write succeeds, the remote push is best effort and the method returns
        /// true whatever happens there.
        /// </summary>
        private bool m_ChurchInfo_Update(App_Member_CropInfo arg_cropInfo, App_Member_ManagerInfo arg_managerInfo)
        {
            if (App.dbCmdHelper.mCustomer_Info_Update(arg_cropInfo, arg_managerInfo) == false)
            {
                throw new Exception("\n정보 변경에 실패하였습니다.");
            }

            ChurchWebServiceOldLibary.WcfService_CMS_M8 vWcfService_CMS_M8 = 
                new ChurchWebServiceOldLibary.WcfService_CMS_M8();

            try
            {
                // The proxy has to be initialised before its State can be read or it can be
                // opened.
                vWcfService_CMS_M8.mInit_Proxy();

                // Opens the channel only when it isn't already open.
                if (vWcfService_CMS_M8._proxy.State != System.ServiceModel.CommunicationState.Opened)
                {
                    vWcfService_CMS_M8._proxy.Open();
                }

                // The request object comes from the service proxy, so its crop_info and
                // manager_info collections exist before being filled below.
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_CropInfo vCms_Auth_CropInfo =
                    vWcfService_CMS_M8._proxy.NewClass_CMS_Auth_CropInfo();

                vWcfService_CMS_M8._proxy.NewClass_CMS_Auth_CropInfo();

                //서버고유
                vCms_Auth_CropInfo._Auth_Id = App.customerID;
                // A blank or whitespace-only version uid is sent as null rather than as an empty
                // string.
                if (!string.IsNullOrWhiteSpace(App.ThisVersionUid))
                {
                    vCms_Auth_CropInfo._Auth_Uid = App.ThisVersionUid;
                }
                else
                {
                    vCms_Auth_CropInfo._Auth_Uid = null;
                }

                // Fields are sent by string key. C_STREET is always sent empty, and neither the
                // homepage nor the open date is included in the push.
                vCms_Auth_CropInfo.crop_info["C_NAME"] = arg_cropInfo.c_name;
                vCms_Auth_CropInfo.crop_info["C_ADDRESS"] = arg_cropInfo.c_address;
                vCms_Auth_CropInfo.crop_info["C_STREET"] = "";
                vCms_Auth_CropInfo.crop_info["C_TEL_NO"] = arg_cropInfo.c_tel;
                vCms_Auth_CropInfo.crop_info["C_TO_EMAIL"] = arg_cropInfo.c_email;
                vCms_Auth_CropInfo.crop_info["C_NUMBER"] = arg_cropInfo.c_number;
                vCms_Auth_CropInfo.crop_info["C_CEO"] = arg_cropInfo.c_ceo;
                vCms_Auth_CropInfo.crop_info["C_BIZ_TYPE"] = arg_cropInfo.c_bizType;
                vCms_Auth_CropInfo.crop_info["C_BIZ_CLASS"] = arg_cropInfo.c_bizClass;

                vCms_Auth_CropInfo.manager_info["C_MANAGER"] = arg_managerInfo.m_name;
                // No control on this form sets m_duty, so it carries whatever a newly constructed
                // App_Member_ManagerInfo holds.
                vCms_Auth_CropInfo.manager_info["C_M_DUTY"] = arg_managerInfo.m_duty;
                vCms_Auth_CropInfo.manager_info["C_M_TEL"] = arg_managerInfo.m_tel;
                vCms_Auth_CropInfo.manager_info["C_M_EMAIL"] = arg_managerInfo.m_email;

                vWcfService_CMS_M8._proxy.CMS_Auth_CropInfo_Update(vCms_Auth_CropInfo);

            }
            catch { }
            finally
            {
                // Runs on success and after a swallowed error, closing the channel unless it is
                // already closed.
                if (vWcfService_CMS_M8._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    vWcfService_CMS_M8._proxy.Close();
                }
            }
                             

            // Reached whenever the local update succeeded, even if the remote push threw.
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows a message,
        /// focuses that control and returns false. Lengths are measured on the untrimmed text, so a
        /// name of two spaces passes here but is saved as "" after trimming. Email, homepage, open
        /// date and manager email are not checked.
        /// </summary>
        private bool m_ChristInfo_UpdateValide()
        {
            if (textEdit_reg_CropName.Text.Length < 2)
            {
                MessageBox.Show("교회명을 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_CropName.Focus();
                return false;
            }

            // The number must be non-blank after stripping apostrophes and at least 9 characters
            // as given by EditValue; e.g. "123-45-67" (9) passes and "1234567" fails.
            if (string.IsNullOrWhiteSpace(textEdit_reg_CropNumber.Text.Replace("'", "")) == true || textEdit_reg_CropNumber.EditValue.ToString().Length < 9)
            {
                MessageBox.Show("사업자(고유) 번호를 정확히 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_CropNumber.Focus();
                return false;
            }

            if (textEdit_reg_CeoName.Text.Length < 2)
            {
                MessageBox.Show("대표자명을 정확히 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_CeoName.Focus();
                return false;
            }

            if (textEdit_reg_BizType.Text.Length < 2)
            {
                MessageBox.Show("업태를 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_BizType.Focus();
                return false;
            }

            if (textEdit_reg_BizClass.Text.Length < 2)
            {
                MessageBox.Show("종목을 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_BizClass.Focus();
                return false;
            }

            if (textEdit_reg_Addr.Text.Length < 8)
            {
                MessageBox.Show("주소를 8글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_Addr.Focus();
                return false;
            }

            // Minimum lengths in this method are name 2, CEO 2, business type 2, business class 2,
            // address 8, phone 6, manager name 1 and manager phone 6.
            if (textEdit_reg_Tel.Text.Length < 6)
            {
                MessageBox.Show("전화번호 6글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_Tel.Focus();
                return false;
            }

            if (textEdit_reg_mName.Text.Length < 1)
            {
                MessageBox.Show("담당자를 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_mName.Focus();
                return false;
            }

            if (textEdit_reg_mTel.Text.Length < 6)
            {
                MessageBox.Show("담당자 연락처를 6글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_mTel.Focus();
                return false;
            }


            return true;
        }

        /// <summary>
        /// Returns false only when validation fails; exceptions from the local update pass through
        /// to the click handler.
        /// </summary>
        private bool m_ChristInfo_Update()
        {
            if (m_ChristInfo_UpdateValide() == false) { return false; }

            // Fresh objects are built from the controls, so nothing from cropInfo or managerInfo
            // is carried over.
            App_Member_CropInfo vCropInfo = new App_Member_CropInfo();
            App_Member_ManagerInfo vManagerInfo = new App_Member_ManagerInfo();

            // Each text value is trimmed and has every apostrophe removed, e.g. " St. Mary's "
            // becomes "St. Marys".
            vCropInfo.c_name = textEdit_reg_CropName.Text.Trim().Replace("'", "");
            vCropInfo.c_number = textEdit_reg_CropNumber.Text.Trim().Replace("'", "");
            vCropInfo.c_ceo = textEdit_reg_CeoName.Text.Trim().Replace("'", "");
            vCropInfo.c_bizType = textEdit_reg_BizType.Text.Trim().Replace("'", "");
            vCropInfo.c_bizClass = textEdit_reg_BizClass.Text.Trim().Replace("'", "");
            vCropInfo.c_address = textEdit_reg_Addr.Text.Trim().Replace("'", "");
            vCropInfo.c_tel = textEdit_reg_Tel.Text.Trim().Replace("'", "");
            vCropInfo.c_email = textEdit_reg_cEmail.Text.Trim().Replace("'", "");
            vCropInfo.c_homepage = textEdit_reg_cHomePage.Text.Trim().Replace("'", "");

            // An empty date editor stores a null open date instead of a default DateTime.
            if (dateEdit_reg_OpenDatge.EditValue == null) { vCropInfo.c_OpenDate = null; }
            else { vCropInfo.c_OpenDate = dateEdit_reg_OpenDatge.DateTime; }

            vManagerInfo.m_name = textEdit_reg_mName.Text.Trim().Replace("'", "");
            vManagerInfo.m_tel = textEdit_reg_mTel.Text.Trim().Replace("'", "");
            vManagerInfo.m_email = textEdit_reg_mEmail.Text.Trim().Replace("'", "");

            return m_ChurchInfo_Update(vCropInfo, vManagerInfo);
        }

        // 이메일 입력시 한글여부
        private void textEdit_reg_cEmail_KeyUp(object sender, KeyEventArgs e)
        {
            // On every key release the email text is rewritten trimmed and without apostrophes.
            textEdit_reg_cEmail.Text = textEdit_reg_cEmail.Text.ToString().Trim().Replace("'", "");

            if (System.Text.RegularExpressions.Regex.IsMatch(textEdit_reg_cEmail.Text, "^[a-zA-Z0-9,:;<>!@#$%^&*()_+-=]", System.Text.RegularExpressions.RegexOptions.IgnoreCase) == false)
            {
                e.Handled = false;
            }
        }


        /// <summary>
        /// Disables the whole window while saving. The finally block re-enables it on success, on
        /// error and on the early return after a validation failure.
        /// </summary>
        private void button_ChristInfo_Update_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;

                if (m_ChristInfo_Update() == false) { return; }

                // Reloads from the store so the controls show the saved values, which also locks a
                // newly entered business number.
                m_Init_Church();

                MessageBox.Show("정보가 변경되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                // Only local update failures or validation exceptions reach here, and the
                // exception text is appended to the message.
                MessageBox.Show("정보변경에 실패하였습니다. 다시 시도하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
    }
}
