/*
 * Resets a site account's password in two stages inside one WPF window. The entered id and
 * password are first checked against the CMS auth WCF service. On success the login grid is
 * swapped for the reset grid. The reset button then writes a hashed fixed value to the local
 * database and sends the plain value to the service for App.customerID. Each stage disables the
 * window while it works and re-enables it in a finally block.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Windows.Input;
using ChurchManager.ServiceReference_CMS_Auth_M9;

namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary>
    /// 비밀번호 초기화
    /// </summary>
    public partial class A21_Pwd_Clear : Window
    {
        /// <summary>
        /// The caller's flag is only set to false here; a ref parameter cannot be stored, so no
        /// later step can report a change back through it.
        /// </summary>
        public A21_Pwd_Clear(ref bool is_pwd_changed)
        {
            InitializeComponent();

            grid_login.Visibility = Visibility.Visible;
            grid_passwd.Visibility = Visibility.Collapsed;

            is_pwd_changed = false;
        }

        #region "----> textbox 이벤트 처리"

        /// <summary>
        /// Swallows the listed keys so they never reach the id box, and treats Return as a login
        /// submit.
        /// </summary>
        private void textbox_Login_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Print:                     //--> 프린터 스크린샷
                case Key.Snapshot:                  //    " 스냅샷
                case Key.Oem1:
                case Key.Oem7:                      //--> 특수문자'
                    e.Handled = true;               //--> 입력 무시
                    break;
                case Key.Return:
                    m_proc_site_login();            //--> 로그인
                    break;
            }
        }

        private void passwdbox_Login_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    m_proc_site_login();        //--> 로그인
                    break;
            }
        }
        #endregion "----> textbox 이벤트 처리"

        #region "----> 로그인 처리"

        private void button_Login_Click(object sender, RoutedEventArgs e)
        {
            this.m_proc_site_login();
        }

        /// <summary>
        /// Internal, so other classes can trigger the same check that Return and the login button
        /// use.
        /// </summary>
        internal void m_proc_site_login()
        {
            // Disabling the window blocks a second Enter or click during the blocking service
            // call; the outer finally re-enables it on every exit, including the validation
            // returns below.
            this.IsEnabled = false;
            try
            {
                #region 로그인 확인
                // The id is trimmed, so a whitespace-only id fails the check below; the password
                // is used exactly as typed.
                var strUserId = this.textEdit_AdminId.Text.Trim();
                var strUserPwd = this.passwordBox_C_PASSWD.Password;
                var strLocalIp = CommUtility.fGet_LocalIP();

                if (string.IsNullOrEmpty(strUserId) || strUserId.Length < 1)
                {
                    MessageBox.Show("사이트 아이디를 입력하여 주세요.");
                    this.textEdit_AdminId.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(strUserPwd) || strUserPwd.Length < 1)
                {
                    MessageBox.Show("사이트 비밀번호를 입력하여 주세요.");
                    this.passwordBox_C_PASSWD.Focus();
                    return;
                }

                //--> 서버 접속
                try
                {
                    // The client is built from the named endpoint configuration on each call and
                    // is not kept between attempts.
                    var siteAuthClient =
                        new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");

                    if (siteAuthClient.State != CommunicationState.Opened)
                    {
                        siteAuthClient.Open();
                    }

                    var siteAuthWcf = siteAuthClient.getClass_CMS_Site_LoginCheck();
                    siteAuthWcf._Auth_Site_id = strUserId;
                    siteAuthWcf._Auth_Site_pwd = strUserPwd;
                    siteAuthWcf._Auth_ip = strLocalIp;

                    var siteAuthResult = siteAuthClient.CMS_Site_LoginCheck(siteAuthWcf);

                    // This close is reached only when the call returned; an exception jumps
                    // straight to the catch.
                    if (siteAuthClient.State != CommunicationState.Closed)
                    {
                        siteAuthClient.Close();
                        siteAuthClient = null;
                    }

                    //--> 로그인 처리
                    if (siteAuthResult._Auth_is_Login)
                    {
                        // Showing the reset grid is the only way the reset button becomes
                        // reachable, so a failed check keeps the user on the login grid.
                        this.grid_login.Visibility = Visibility.Collapsed;      //--> 로그인
                        this.grid_passwd.Visibility = Visibility.Visible;       //--> 비밀번호 초기화

                        this.passwordBox_C_PASSWD.Focus();
                        return;

                    }

                    // On a failed login, the service's own result message is shown and the window
                    // stays on the login grid.
                    MessageBox.Show(siteAuthResult.process_Result._ResultMessage, "", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                catch (Exception ex)
                {
                    // Service and network errors are caught here; the outer catch only sees
                    // failures from reading the inputs or the local IP.
                    MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                #endregion 로그인 확인
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
        #endregion "----> 로그인 처리"

        #region "----> 비밀번호 초기화 처리"
        private void button_Password_Click(object sender, RoutedEventArgs e)
        {

            // IsChecked is a nullable bool, so only an explicit false blocks; an indeterminate
            // (null) state passes this test.
            if (this.checkBox_Agree_password.IsChecked == false)
            {
                MessageBox.Show("비밀번호 초기화 약관에 동의하여 주세요.");
                return;
            }

            // MessageBoxResult.No is the default result, so dismissing the dialog without choosing
            // Yes cancels the reset.
            if (MessageBox.Show("비번 초기화를 진행하시겠습니까? 초기화 비밀번호:123456 ", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) == MessageBoxResult.No)
            {
                return;
            }

            try
            {
                this.IsEnabled = false;
                var strLocalIp = CommUtility.fGet_LocalIP();
                // The local database stores the hash of this value from fConvertSHA_5, while the
                // service below receives the plain text.
                var strPwd_First = "123456";
                var strPwd_Last = CommUtility.fConvertSHA_5(strPwd_First);

                //--> 로컬DB 비번 바꾸기
                App.dbCmdHelper.mCustomer_Pwd_Update(strPwd_Last);

                //--> 웹서비스 비번 바꾸기
                try
                {
                    var siteAuthClient =
                        new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");

                    if (siteAuthClient.State != CommunicationState.Opened)
                    {
                        siteAuthClient.Open();
                    }

                    var siteAuthWcf = siteAuthClient.getClass_CMS_Auth_Pwd_Update();
                    // The reset targets App.customerID, not the id typed into the login grid.
                    siteAuthWcf._Auth_p_id = App.customerID;
                    siteAuthWcf._Auth_p_pwd = strPwd_First;
                    siteAuthWcf._Auth_ip = strLocalIp;

                    var siteAuthResult = siteAuthClient.CMS_Auth_Pwd_Update(siteAuthWcf);

                    if (siteAuthClient.State != CommunicationState.Closed)
                    {
                        siteAuthClient.Close();
                        siteAuthClient = null;
                    }

                    // On a service failure the method returns early, but the local database has
                    // already been updated above.
                    if (!siteAuthResult._Auth_is_Complate)
                    {
                        MessageBox.Show(siteAuthResult.process_Result._ResultMessage, "", MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

            }
            catch (Exception ex)
            {
                // The E:200 prefix marks failures outside the service call, such as the local
                // database update.
                MessageBox.Show("비밀번호 초기화중 오류가 발생하였습니다.\n다시 시도하여 주세요.\n\nE:200" + ex.Message);
                return;
            }
            finally
            {
                this.IsEnabled = true;
            }

            // Reached only when no earlier return ran, so the window closes only after both
            // updates report success.
            MessageBox.Show("초기화가 완료되었습니다.");
            this.Close();
        }
        #endregion "----> 비밀번호 초기화 처리"
    }
}
