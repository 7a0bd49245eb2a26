/*
 * A WPF admin panel that loads the church's registration details, the manager contact, login
 * preferences and homepage link settings, and writes them back. Data is read through
 * App.dbCmdHelper into the editors. On save it is validated, trimmed and stripped of single
 * quotes, then written locally through App.dbCmdHelper. Church details and site credentials are
 * also pushed to a WCF service through WcfService_CMS_M8. m_Initialize_Control runs when the
 * control is initialized, after account changes and on refresh; the church section reloads on its
 * own after a save.
 */
using ChurchManager.Library;
using ChurchWebServiceOldLibary;
using DevExpress.Xpf.Editors;
using System;
using System.IO;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.WinLite
{
    /// <summary>
    /// UclSystemAdmin.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class UclSystemAdmin : UserControl
    {
        /// <summary>
        /// Refilled by m_Init_Church on each load; m_ChristInfo_Update builds its own local objects
        /// of the same names, so saving never reads these fields.
        /// </summary>
        App_Member_CropInfo cropInfo;
        App_Member_ManagerInfo managerInfo;
        /// <summary>
        /// Replaces both holder objects with fresh ones, lets mCustomer_Info_Select fill them, then
        /// copies their values into the editors. It runs from m_Initialize_Control and again after
        /// a successful save, so the form always shows what was stored.
        /// </summary>
        private void m_Init_Church()
        {
            if (cropInfo != null)
            {
                cropInfo = null;
            }
            if (managerInfo != null)
            {
                managerInfo = null;
            }
            cropInfo = new App_Member_CropInfo();
            managerInfo = new App_Member_ManagerInfo();

            App.dbCmdHelper.mCustomer_Info_Select(cropInfo, managerInfo);

            textEdit_reg_CropName.Text = cropInfo.c_name;
            // c_number must be non-null here, because Trim runs before the emptiness test. A blank
            // number stays editable; once a number is stored the field becomes read-only, so it
            // can be entered only once from this screen.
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
            // Clearing the path means a later save re-encodes an image only when a new file has
            // been picked through the attach button.
            textBox_reg_CropRegPic_Url.Text = "";
            if (cropInfo.c_image_bm != null)
            {
                using (MemoryStream memStream = new MemoryStream(cropInfo.c_image_bm))
                {
                    BitmapImage bitMap = new BitmapImage();
                    bitMap.BeginInit();
                    bitMap.StreamSource = memStream;
                    // With OnLoad the bitmap reads all bytes during EndInit, so the image still
                    // shows after the using block disposes memStream.
                    bitMap.CacheOption = BitmapCacheOption.OnLoad;
                    bitMap.EndInit();
                    this.image_CropRegPic.Source = bitMap;
                }
            }
            else
            {
                this.image_CropRegPic.Source = null;
            }
            // Only the manager's phone and name are displayed; duty and email are not shown in
            // this form.
            textEdit_reg_mTel.Text = managerInfo.m_tel;
            textEdit_reg_mName.Text = managerInfo.m_name;
        }
        /// <summary>
        /// Writes locally first and throws if that fails; button_ChristInfo_Update_Click catches
        /// the exception and shows it. The WCF push follows, and any exception there is caught and
        /// ignored. The method therefore returns true whenever the local update succeeded.
        /// </summary>
        private bool m_ChurchInfo_Update(App_Member_CropInfo arg_cropInfo, App_Member_ManagerInfo arg_managerInfo)
        {
            if (!App.dbCmdHelper.mCustomer_Info_Update(arg_cropInfo, arg_managerInfo))
            {
                throw new Exception("\n정보 변경에 실패하였습니다.");
            }

            var proxy1 = new WcfService_CMS_M8();
            try
            {
                // mInit_Proxy must run before _proxy is touched; the channel is opened only if it
                // is not already open.
                proxy1.mInit_Proxy();
                if (proxy1._proxy.State != System.ServiceModel.CommunicationState.Opened)
                {
                    proxy1._proxy.Open();
                }
                var proxy1_arg = proxy1._proxy.NewClass_CMS_Auth_CropInfo();
                proxy1._proxy.NewClass_CMS_Auth_CropInfo();
                proxy1_arg._Auth_Id = App.customerID;
                // The version uid is sent only when it is non-blank; otherwise null is sent.
                if (!string.IsNullOrWhiteSpace(App.ThisVersionUid))
                {
                    proxy1_arg._Auth_Uid = App.ThisVersionUid;
                }
                else
                {
                    proxy1_arg._Auth_Uid = null;
                }
                // Each field is copied into the crop_info dictionary under a fixed key, and
                // C_STREET is always sent as an empty string.
                proxy1_arg.crop_info["C_NAME"] = arg_cropInfo.c_name;
                proxy1_arg.crop_info["C_ADDRESS"] = arg_cropInfo.c_address;
                proxy1_arg.crop_info["C_STREET"] = "";
                proxy1_arg.crop_info["C_TEL_NO"] = arg_cropInfo.c_tel;
                proxy1_arg.crop_info["C_TO_EMAIL"] = arg_cropInfo.c_email;
                proxy1_arg.crop_info["C_NUMBER"] = arg_cropInfo.c_number;
                proxy1_arg.crop_info["C_CEO"] = arg_cropInfo.c_ceo;
                proxy1_arg.crop_info["C_BIZ_TYPE"] = arg_cropInfo.c_bizType;
                proxy1_arg.crop_info["C_BIZ_CLASS"] = arg_cropInfo.c_bizClass;
                proxy1_arg.manager_info["C_MANAGER"] = arg_managerInfo.m_name;
                // m_ChristInfo_Update sets only m_tel and m_name, so duty and email carry whatever
                // a new App_Member_ManagerInfo starts with.
                proxy1_arg.manager_info["C_M_DUTY"] = arg_managerInfo.m_duty;
                proxy1_arg.manager_info["C_M_TEL"] = arg_managerInfo.m_tel;
                proxy1_arg.manager_info["C_M_EMAIL"] = arg_managerInfo.m_email;

                proxy1._proxy.CMS_Auth_CropInfo_Update(proxy1_arg);
            }
            catch
            {
            }
            finally
            {
                // A faulted WCF channel is aborted, because Close on a faulted channel throws. Any
                // other channel that is not already closed is closed normally.
                if (proxy1._proxy.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    proxy1._proxy.Abort();
                }
                else if (proxy1._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    proxy1._proxy.Close();
                }
            }

            return true;
        }
        /// <summary>
        /// Checks the fields in a fixed order. The first one that fails gets a warning box and
        /// keyboard focus, and the method returns false. Lengths are measured on the raw Text
        /// before trimming, so surrounding spaces count toward each minimum.
        /// </summary>
        private bool m_ChristInfo_UpdateValide()
        {
            if (textEdit_reg_CropName.Text.Length < 2)
            {
                MessageBox.Show("교회명을 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_CropName.Focus();
                return false;
            }

            // Fails when the text is blank once quotes are removed, or when EditValue's string is
            // shorter than 9 characters; an 8-character number such as "12345678" is rejected.
            if (string.IsNullOrWhiteSpace(textEdit_reg_CropNumber.Text.Replace("'", "")) || textEdit_reg_CropNumber.EditValue.ToString().Length < 9)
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

            // Minimums from here on: email 6 characters, address 8, company phone 6, manager name
            // 1 and manager phone 6.
            if (textEdit_reg_cEmail.Text.Length < 6)
            {
                MessageBox.Show("이메일을 6글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_cEmail.Focus();
                return false;
            }
            if (textEdit_reg_Addr.Text.Length < 8)
            {
                MessageBox.Show("주소를 8글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                textEdit_reg_Addr.Focus();
                return false;
            }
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
        /// Validates the form, then builds fresh info objects from the editors, optionally encodes
        /// the chosen image, and hands both objects to m_ChurchInfo_Update. Returns false without
        /// saving when validation or image loading fails.
        /// </summary>
        private bool m_ChristInfo_Update()
        {
            if (!m_ChristInfo_UpdateValide())
            {
                return false;
            }

            App_Member_CropInfo cropInfo = new App_Member_CropInfo();
            App_Member_ManagerInfo managerInfo = new App_Member_ManagerInfo();

            // Every value is trimmed and has its single quotes removed. Validation saw the raw
            // text, so "  a " passes the 2-character name check at length 4 but is stored as "a".
            cropInfo.c_name = textEdit_reg_CropName.Text.Trim().Replace("'", "");
            cropInfo.c_number = textEdit_reg_CropNumber.Text.Trim().Replace("'", "");
            cropInfo.c_ceo = textEdit_reg_CeoName.Text.Trim().Replace("'", "");
            cropInfo.c_bizType = textEdit_reg_BizType.Text.Trim().Replace("'", "");
            cropInfo.c_bizClass = textEdit_reg_BizClass.Text.Trim().Replace("'", "");
            cropInfo.c_address = textEdit_reg_Addr.Text.Trim().Replace("'", "");
            cropInfo.c_tel = textEdit_reg_Tel.Text.Trim().Replace("'", "");
            cropInfo.c_email = textEdit_reg_cEmail.Text.Trim().Replace("'", "");

            // By default the image is marked as not updated and no bytes are sent. This changes
            // only when a file path is present and encodes successfully.
            cropInfo.c_image_bm_update = false;
            cropInfo.c_image_bm = null;
            if (textBox_reg_CropRegPic_Url.Text.Length > 0)
            {
                try
                {
                    // The chosen file is loaded into the preview and re-encoded as JPEG whatever
                    // its original format (gif, png or bmp), and the bytes are stored in
                    // c_image_bm.
                    this.image_CropRegPic.Source = new BitmapImage(new Uri(textBox_reg_CropRegPic_Url.Text));

                    BitmapImage image = this.image_CropRegPic.Source as BitmapImage;
                    JpegBitmapEncoder jpg = new JpegBitmapEncoder();
                    jpg.Frames.Add(BitmapFrame.Create(image));
                    using (MemoryStream ms = new MemoryStream())
                    {
                        jpg.Save(ms);
                        cropInfo.c_image_bm = ms.ToArray();
                        cropInfo.c_image_bm_update = true;
                    }
                }
                catch (Exception ex)
                {
                    // An unreadable image aborts the whole save, so nothing is written locally or
                    // remotely.
                    MessageBox.Show("사업자사본 이미지 등록중 에러가 발생하였습니다. 다시 시도하여 주세요.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
            }

            managerInfo.m_tel = textEdit_reg_mTel.Text.Trim().Replace("'", "");
            managerInfo.m_name = textEdit_reg_mName.Text.Trim().Replace("'", "");
            return m_ChurchInfo_Update(cropInfo, managerInfo);
        }
        /// <summary>
        /// On every key release, spaces at the ends and single quotes are removed, and Text is
        /// reassigned only when the value changed. The regex looks only at the first character;
        /// when it does not match, Handled is set to false and the event keeps routing.
        /// </summary>
        private void textEdit_reg_cEmail_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            string cleanedEmail = this.textEdit_reg_cEmail.Text.ToString().Trim().Replace("'", "");
            if (this.textEdit_reg_cEmail.Text != cleanedEmail) this.textEdit_reg_cEmail.Text = cleanedEmail;
            if (!Regex.IsMatch(this.textEdit_reg_cEmail.Text, @"^[a-zA-Z0-9,:;<>!@#$%^&*()_+-=]", RegexOptions.IgnoreCase))
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// Only records the chosen file path. The image is read and encoded later, when the church
        /// info is saved. The control is disabled while the dialog is open.
        /// </summary>
        private void button_reg_CropRegPic_Attach_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.AutoUpgradeEnabled = true;
            dlg.AddExtension = true;
            dlg.CheckFileExists = true;
            dlg.CheckPathExists = true;
            dlg.DefaultExt = "jpg";
            dlg.Title = "사업자(고유번호) 사본 이미지 선택";
            dlg.Filter = "이미지 파일(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg;*.jpeg;*.gif;*.bmp;*.png";
            dlg.SupportMultiDottedExtensions = false;
            dlg.Multiselect = false;

            this.IsEnabled = false;
            try
            {
                dlg.ShowDialog();

                // Cancelling leaves FileName empty, so any path picked earlier is kept.
                if (!string.IsNullOrWhiteSpace(dlg.FileName))
                {
                    textBox_reg_CropRegPic_Url.Text = dlg.FileName;
                }
            }
            catch
            {
            }
            this.IsEnabled = true;
        }
        /// <summary>
        /// Disables the control for the whole save. A false result from validation or image loading
        /// returns early, and finally still re-enables the control. On success the church section
        /// is reloaded from the database. Exceptions, including a failed local update, become an
        /// error box.
        /// </summary>
        private void button_ChristInfo_Update_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                if (!m_ChristInfo_Update())
                {
                    return;
                }
                m_Init_Church();
                MessageBox.Show("정보가 변경되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("정보변경에 실패하였습니다. 다시 시도하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
        private void button_ManagerMody_Click(object sender, RoutedEventArgs e)
        {
            // The manager button goes through the same save path, so church and manager fields are
            // always validated and saved together.
            button_ChristInfo_Update_Click(null, null);
        }
        // =======================================
        #region /** Login Information **/
        private void m_Init_Admin()
        {
            // These fields are cleared first and then refilled by mUser_CustomerInfo_Select, which
            // clears the password boxes again.
            this.textBlock_C_ID.Text = "";

            this.passwordBox_NEW_PASSWD.Password = "";
            this.passwordBox_NEWRE_PASSWD.Password = "";

            this.checkBoxAutoLogin.IsChecked = false;

            this.textEdit_UCMS_Site_ID.Text = "";
            this.passwordBox_UCMS_Site_Pass.Password = "";

            mUser_CustomerInfo_Select();
        }
        private void mUser_CustomerInfo_Select()
        {
            this.textBlock_C_ID.Text = App.customerID;

            this.passwordBox_NEW_PASSWD.Password = "";
            this.passwordBox_NEWRE_PASSWD.Password = "";

            // The checkbox mirrors the in-memory App.IsMemberAutoLogin flag, which
            // mUser_CustomerInfo_Update keeps in step with the database.
            this.checkBoxAutoLogin.IsChecked = App.IsMemberAutoLogin;

            mUser_CustomerInfo_Site_Select();
        }
        /// <summary>
        /// Reads the stored homepage credentials. Once a site ID exists, the ID and password inputs
        /// and the link button are locked, so the link is made from this screen only once.
        /// </summary>
        private void mUser_CustomerInfo_Site_Select()
        {
            App_Member_SiteInfo siteInfo = new App_Member_SiteInfo();
            App.dbCmdHelper.mCustomer_SiteInfo_Select(siteInfo);

            this.textEdit_UCMS_Site_ID.Text = siteInfo.c_site_id;
            this.passwordBox_UCMS_Site_Pass.Password = siteInfo.c_site_pass;

            if (!string.IsNullOrWhiteSpace(siteInfo.c_site_id))
            {
                this.button_HomepageMody.IsEnabled = false;
                this.button_HomepageMody.Content = "연결완료";
                this.textEdit_UCMS_Site_ID.IsReadOnly = true;
                this.passwordBox_UCMS_Site_Pass.IsEnabled = false;
            }
        }
        /// <summary>
        /// Returns the message for the caller to show. A blank password means the current one is
        /// kept, and an empty return means an error box was already shown here. After a successful
        /// save everything is reloaded through m_Initialize_Control, which clears the password
        /// boxes.
        /// </summary>
        private string mUser_CustomerInfo_Update()
        {
            // App.customerID must be non-null, since Trim runs before the blank test.
            if (string.IsNullOrWhiteSpace(App.customerID.Trim()))
            {
                textBlock_C_ID.Focus();
                return "잘못된 접근입니다. 프로그램(ID)가 없습니다.\n프로그램을 재실행후 시도하여 주세요.";
            }

            string sha_passwd = null;
            if (!string.IsNullOrWhiteSpace(this.passwordBox_NEW_PASSWD.Password))
            {
                // A new password must be at least 6 characters; "abc12" (5) is rejected. Accepted
                // passwords are hashed with CommUtility.fConvertSHA_5 before storage, so the plain
                // text is never passed to the database helper.
                if (!string.IsNullOrWhiteSpace(this.passwordBox_NEW_PASSWD.Password) && this.passwordBox_NEW_PASSWD.Password.Length > 5)
                {
                    sha_passwd = CommUtility.fConvertSHA_5(this.passwordBox_NEW_PASSWD.Password);
                }
                else
                {
                    this.passwordBox_NEW_PASSWD.Focus();
                    return "신규 비밀번호를 확인하여 주세요.\n 비밀번호는 6글자 이상 입력하여 주세요.";
                }
            }

            try
            {
                if (!string.IsNullOrWhiteSpace(sha_passwd))
                {
                    App.dbCmdHelper.mCustomer_Master_PWD_Update(sha_passwd);
                }

                // The auto-login choice is written to the database and to App.IsMemberAutoLogin
                // together, so both stay the same.
                if (this.checkBoxAutoLogin.IsChecked == true)
                {
                    App.dbCmdHelper.mCustomer_AutoLogin(true);
                    App.IsMemberAutoLogin = true;
                }
                else
                {
                    App.dbCmdHelper.mCustomer_AutoLogin(false);
                    App.IsMemberAutoLogin = false;
                }

                m_Initialize_Control();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message, "[ERROR]", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                return "";
            }

            return "변경되었습니다.";
        }
        private bool mUser_LoginProc()
        {
            // Always returns true, so button_AdminMody_Click always goes on to the update.
            return true;
        }
        private void button_AdminMody_Click(object sender, RoutedEventArgs e)
        {
            // A third-state (null) checkbox is treated as unchecked.
            if (this.checkBoxAutoLogin.IsChecked == null)
            {
                this.checkBoxAutoLogin.IsChecked = false;
            }

            if (!mUser_LoginProc())
            {
                return;
            }

            this.IsEnabled = false;
            try
            {
                string rtnMessage = mUser_CustomerInfo_Update();
                // An empty result is skipped, because mUser_CustomerInfo_Update has already shown
                // its own error box.
                if (!string.IsNullOrWhiteSpace(rtnMessage))
                {
                    MessageBox.Show(rtnMessage, "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
        #endregion
        #region /** Open Homepage **/
        private void button_HomepageMody_Click(object sender, RoutedEventArgs e)
        {
            fn_homepageMody_Process();
        }
        /// <summary>
        /// Requires a trimmed site ID of at least 3 characters and a password of at least 3. The
        /// credentials are saved locally and then pushed to the WCF service. A local failure is
        /// reported but the remote push still runs; a remote failure returns before the reload and
        /// the success box.
        /// </summary>
        private void fn_homepageMody_Process()
        {
            string c_site_id = this.textEdit_UCMS_Site_ID.Text.Trim();
            string c_site_pass = this.passwordBox_UCMS_Site_Pass.Password;
            if (c_site_id.Length < 3)
            {
                MessageBox.Show("교회홈페이지 로그인 정보를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // A password of length 0 fails here and lengths 1 to 2 fail on the next check, so both
            // give the same message.
            if (c_site_pass.Length < 1)
            {
                MessageBox.Show("교회홈페이지 로그인 정보를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (c_site_pass.Length > 0 && c_site_pass.Length < 3)
            {
                MessageBox.Show("교회홈페이지 로그인 정보를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            var siteInfo = new App_Member_SiteInfo();
            siteInfo.c_site_id = c_site_id;
            siteInfo.c_site_pass = c_site_pass;

            try
            {
                App.dbCmdHelper.mCustomer_SiteInfo_Update(siteInfo);
                this.textEdit_UCMS_Site_ID.Text = c_site_id;
                this.passwordBox_UCMS_Site_Pass.Password = c_site_pass;
            }
            catch (Exception ex)
            {
                MessageBox.Show("수정에 실패하였습니다.\n아래 내용을 확인하여 주세요.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

            var proxy = new WcfService_CMS_M8();
            try
            {
                proxy.mInit_Proxy();
                if (proxy._proxy.State != System.ServiceModel.CommunicationState.Opened)
                {
                    proxy._proxy.Open();
                }
                var proxy_arg = proxy._proxy.NewClass_CMS2_Auth_SiteInfo();
                proxy._proxy.NewClass_CMS2_Auth_SiteInfo();
                proxy_arg._Auth_Id = App.customerID;
                // Unlike the church update, no version uid is ever sent for site info.
                proxy_arg._Auth_Uid = null;
                proxy_arg.site_info["C_S_ID"] = siteInfo.c_site_id;
                proxy_arg.site_info["C_S_PASS"] = siteInfo.c_site_pass;
                proxy._proxy.CMS2_Auth_SiteInfo_Update(proxy_arg);
            }
            catch (Exception ex)
            {
                MessageBox.Show("수정에 실패하였습니다.\n아래 내용을 확인하여 주세요.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
                // The return still runs the finally block, so the channel is aborted or closed
                // before leaving.
                return;
            }
            finally
            {
                if (proxy._proxy.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    proxy._proxy.Abort();
                }
                else if (proxy._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    proxy._proxy.Close();
                }
            }

            // Re-reads the stored site info, which locks the inputs now that an ID is saved.
            mUser_CustomerInfo_Site_Select();
            MessageBox.Show("홈페이지 연결이 완료 되었습니다.\n\n고객센터를 이용하실수 있습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
        #endregion



        // =========================================
        public UclSystemAdmin()
        {
            InitializeComponent();
        }
        private void UserControl_Initialized(object sender, EventArgs e)
        {
            // All three sections are loaded once when the control is initialized.
            m_Initialize_Control();
        }
        /// <summary>
        /// Runs the main window's user check first, then loads the account section, then the church
        /// section.
        /// </summary>
        private void m_Initialize_Control()
        {
            App.Get_App_MainFrameWindow().mSystem_DB_User_Check_Udate();
            m_Init_Admin();
            m_Init_Church();
        }
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenFinanceReport);
        }
        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;

                // The queued delegate does nothing and runs only after this handler returns, so
                // the reload below happens synchronously.
                this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    return;
                }), DispatcherPriority.Normal);

                m_Initialize_Control();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the reload succeeds or throws, so the control is never left
                // disabled.
                this.IsEnabled = true;
            }
        }
    }
}
