/*
 * Runs the login dialog for two account types: the total administrator, checked against the
 * customer master, and the sub-administrator, checked against the manager table. The constructor
 * reads the last login type and sub-admin ID from the local code store and preselects the matching
 * radio button and ID. A login, from the button or Enter, validates the inputs and checks the ID,
 * then the hashed password. It then sets the App login globals, asks the CMS web service whether
 * the customer may use the program, writes the login type back, and closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchManager.Library;
using ChurchWebServiceOldLibary;
using ServiceReference_CMS = ChurchWebServiceOldLibary.ServiceReference_CMS;

namespace ChurchManager.ViewWindow.WinNetwork
{
    public partial class PopCustomerLogin : Window
    {
        /// <summary>
        /// True when the total-administrator type is selected. It decides which remembered ID is
        /// shown (strLastConnectID_S from App.customerID, or strLastConnectID_N from the stored
        /// info) and which table the login checks.
        /// </summary>
        private bool Is_S_Admin;
        private String strLastConnectID;
        private String strLastConnectID_S;
        private String strLastConnectID_N;
        private DbCmdHelper_CodeUtil dbHelper_Code;
        private SystemDbConnectionAdminInfo connectAdminInfo;

        #region "초기화"
        public PopCustomerLogin()
        {
            this.InitializeComponent();

            textBlockTelNo.Text = App.cusTelNo;
            textBlockEmail.Text = App.cusEmailAddress;

            radioButton_Type_SubAdmin.Visibility = Visibility.Visible;

            // Code helper on the local database connection. It reads the last login info here and
            // writes it back after a successful login.
            dbHelper_Code = new DbCmdHelper_CodeUtil(App.dbCmdLocalHelper.DbConDataHelper);

            #region "로그인정보"
            try
            {
                connectAdminInfo = dbHelper_Code.fSystem_Db_LoginInfo();
                Is_S_Admin = connectAdminInfo.Is_Connected_S_Admin;  //로그인 타입 (1=총관리, 0=보조관리)
                strLastConnectID_S = App.customerID;
                strLastConnectID_N = connectAdminInfo.str_Connected_Admin_ID;  //보조관리자 로그인 ID
            }
            catch (Exception ex)
            {
                // Fallback so the dialog still opens: a fresh info object supplies the default
                // login type and sub-admin ID, and the warning appends the exception text.
                connectAdminInfo = new SystemDbConnectionAdminInfo();

                Is_S_Admin = connectAdminInfo.Is_Connected_S_Admin;  //로그인 타입 (1=총관리, 0=보조관리)
                strLastConnectID_S = App.customerID;
                strLastConnectID_N = connectAdminInfo.str_Connected_Admin_ID;  //보조관리자 로그인 ID

                MessageBox.Show("최근 로그인 정보가 없습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            #endregion

            // Must run after both remembered IDs are set, since it copies one of them into the ID
            // box.
            mUser_Init_User_Account();
        }

        /// <summary>
        /// Syncs the ID box and radio buttons with Is_S_Admin and always clears the password.
        /// Setting IsChecked raises the Checked handlers below, which set the same Is_S_Admin and
        /// call back here. On that second pass IsChecked already holds the value, so no further
        /// event fires and the recursion stops.
        /// </summary>
        private void mUser_Init_User_Account()
        {
            if (Is_S_Admin)
            {
                strLastConnectID = strLastConnectID_S;
                radioButton_Type_Admin.IsChecked = true;
            }
            else
            {
                strLastConnectID = strLastConnectID_N;
                radioButton_Type_SubAdmin.IsChecked = true;
            }

            textbox_C_EMAIL.Text = strLastConnectID;
            passwordBox_C_PASSWD.Password = "";
        }
        #endregion

        #region "로그인상자 이벤트"
        /// <summary>
        /// Stores the login type under code 101 and, only for a sub-administrator, the typed ID
        /// under code 102. Exceptions are swallowed, so a failed write never undoes the login that
        /// already succeeded.
        /// </summary>
        private void mUser_LoginInfo_Update()
        {
            Boolean snType = Is_S_Admin;
            // The same trimmed, apostrophe-free form of the ID that mUser_LoginProc checked.
            String autoID = textbox_C_EMAIL.Text.Trim().Replace("'", "");

            try
            {
                dbHelper_Code.fCode_Update(101, null, snType);

                if (!Is_S_Admin)
                    dbHelper_Code.fCode_Update(102, autoID, null);
            }
            catch
            {
            }
        }


        private void mUser_Login_Process()
        {
            // IsChecked is a nullable bool, so the null case and the false case are each rejected
            // when neither account type is selected.
            if ((radioButton_Type_Admin.IsChecked == null) && (radioButton_Type_SubAdmin.IsChecked == null))
            {
                MessageBox.Show("관리자 형식을 지정하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                radioButton_Type_Admin.Focus();
                return;
            }
            if ((radioButton_Type_Admin.IsChecked == false) && (radioButton_Type_SubAdmin.IsChecked == false))
            {
                MessageBox.Show("관리자 형식을 지정하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                radioButton_Type_Admin.Focus();
                return;
            }

            // The second test also rejects text made only of apostrophes: "''" has length 2 but
            // becomes empty once they are removed.
            if ((textbox_C_EMAIL.Text.Length < 1) || (String.IsNullOrEmpty(textbox_C_EMAIL.Text.Replace("'", ""))))
            {
                MessageBox.Show("관리자 아이디를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            if (String.IsNullOrEmpty(passwordBox_C_PASSWD.Password))
            {
                MessageBox.Show("패스워드를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // A password shorter than 4 characters, such as "abc", is refused before any database
            // lookup.
            if (passwordBox_C_PASSWD.Password.Length < 4)
            {
                MessageBox.Show("패스워드는 4글자 이상 입력하셔야 합니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            //사용자 ID,암호 검사
            if (!mUser_LoginProc())
                return;
            else
            {
                // The server check runs before the login type is stored. The window closes after
                // both even when the server reports the customer as unusable; App.customerCanUsed
                // carries that result.
                mUser_LoginInfo_Save();
                mUser_LoginInfo_Update();
            }

            Close();
        }


        /// <summary>
        /// Checks the ID first and the password second. The typed password is hashed with
        /// CommUtility.fConvertSHA_5 before the comparison. On success it sets App.IsMemberLogin,
        /// App.IsMemberLogin_S_Admin and App.MemberLogin_ID and returns true; every failure shows a
        /// warning and returns false.
        /// </summary>
        private Boolean mUser_LoginProc()
        {
            String strID = textbox_C_EMAIL.Text.Trim().Replace("'", "");
            String strPass = CommUtility.fConvertSHA_5(passwordBox_C_PASSWD.Password);
            String strLocalIP = CommUtility.fGet_LocalIP();
            Boolean retBool = false;

            if (Is_S_Admin)
            {
                if (App.dbCmdHelper.mCustomer_Master_CheckID(strID))
                {
                    if (App.dbCmdHelper.mCustomer_Master_CheckID_PWD(strID, strPass))
                    {
                        App.IsMemberLogin = true;
                        App.IsMemberLogin_S_Admin = Is_S_Admin;
                        App.MemberLogin_ID = strID;
                        retBool = true;
                    }
                    else
                    {
                        // A wrong password clears the login flag. An unknown ID in the else branch
                        // below leaves the App login state untouched.
                        App.IsMemberLogin = false;
                        MessageBox.Show("패스워드가 다릅니다. 패스워드를 확인하시고 다시 시도하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        retBool = false;
                    }
                }
                else
                    MessageBox.Show("ID가 다릅니다. ID를 확인하시고 다시 시도하여주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                // Built on App.dbCmdHelper's connection data helper, so sub-administrator accounts
                // are read from the same database.
                DbCmdHelper_Manager dbHelper_Manager = new DbCmdHelper_Manager(App.dbCmdHelper.DbConDataHelper);

                Boolean IsID = false;
                IsID = dbHelper_Manager.fManager_IsID_Select(strID);

                if (!IsID)
                {
                    MessageBox.Show("아이디가 맞지 않습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    textbox_C_EMAIL.Focus();
                    retBool = false;
                    return retBool;
                }

                Boolean IsPassword = false;
                IsPassword = dbHelper_Manager.fManager_IsPwd_Select(strID, strPass);

                if (!IsPassword)
                {
                    MessageBox.Show("패스워드가 맞지 않습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    passwordBox_C_PASSWD.Focus();
                    retBool = false;

                    return retBool;
                }

                // Both flags are true whenever this point is reached, because each false case has
                // already returned.
                if (IsID)
                {
                    if (IsPassword)
                    {
                        App.IsMemberLogin = true;
                        App.IsMemberLogin_S_Admin = Is_S_Admin;
                        App.MemberLogin_ID = strID;
                        retBool = true;
                    }
                }
            }
            return retBool;
        }


        /// <summary>
        /// Reads the stored e-mail ID and web password from the local customer master, not the
        /// typed credentials. It sends them with the local IP to the CMS login service and sets
        /// App.customerCanUsed from the reply. Any exception, such as an unreachable server, sets
        /// it to false after a stop message.
        /// </summary>
        protected internal void mUser_LoginInfo_Save()
        {
            try
            {
                DsUCMS dsWork = new DsUCMS();
                // The new row only serves as a holder for mCustomer_Master_Select to fill; it is
                // never added to the table.
                System.Data.DataRow drLocalWork = dsWork.Tables["CUSTOMER_MEMBER"].NewRow();
                App.dbCmdHelper.mCustomer_Master_Select(drLocalWork);

                String ucmsID = drLocalWork["C_EMAIL_ID"].ToString().Trim().Replace("'", "");
                String ucmsPass = drLocalWork["C_WEB_PASSWD"].ToString();
                String ucmsLocalIP = CommUtility.fGet_LocalIP();

                // The shared request is reset and given a fresh, empty customer table, so only
                // this one row is sent.
                WcfService_CMS.mInit_Data();
                WcfService_CMS.cmsInfo.dtCustomer = new ServiceReference_CMS.CMS_INFO_DATA.CUSTOMER_MEMBERDataTable();
                WcfService_CMS.cmsInfo.dtCustomer.Clear();
                System.Data.DataRow drCustomer = WcfService_CMS.cmsInfo.dtCustomer.NewRow();
                drCustomer["C_EMAIL"] = ucmsID;
                drCustomer["C_PASSWD"] = ucmsPass;
                drCustomer["C_IP"] = ucmsLocalIP;

                WcfService_CMS.cmsInfo.dtCustomer.Rows.Add(drCustomer);

                ServiceReference_CMS.CMS_Info retCmsInfo = new ServiceReference_CMS.CMS_Info();
                retCmsInfo = WcfService_CMS.cmsProxy.CMS_Login(WcfService_CMS.cmsInfo);

                WcfService_CMS.cmsProxy.Close();

                if (!retCmsInfo.customer_IsCanUsed)
                {
                    App.customerCanUsed = false;
                    Boolean B_IsCanUsed = retCmsInfo.customer_IsCanUsed;
                    // Stores the refusal flag in the first CUSTOMER_MEMBER_SYSTEM row. It then
                    // shows the block notice modally, so this method returns only after the user
                    // closes it.
                    App.dbCmdHelper.mSystem_Master_Update(App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows[0], 0, null, null, B_IsCanUsed, null, null, null);

                    ChurchManager.ViewWindow.WinLite.notice._20170630_notice_Block01 popNotice = new ChurchManager.ViewWindow.WinLite.notice._20170630_notice_Block01();
                    popNotice.ShowActivated = true;
                    popNotice.ShowInTaskbar = false;
                    popNotice.ShowDialog();
                }
                else
                {
                    App.customerCanUsed = true;
                }
            }
            catch
            {
                MessageBox.Show(@"인증서버에 접속할수 없습니다. 인터넷 연결 상태를 확인하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Stop);
                App.customerCanUsed = false;
            }
        }

        #endregion


        #region "버튼 클릭 이벤트"
        private void button_Login_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                mUser_Login_Process();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Stop);
            }
        }

        private void radioButton_Type_Admin_Checked(object sender, RoutedEventArgs e)
        {
            Is_S_Admin = true;
            mUser_Init_User_Account();
        }

        private void radioButton_Type_SubAdmin_Checked(object sender, RoutedEventArgs e)
        {
            Is_S_Admin = false;
            mUser_Init_User_Account();
        }
        #endregion

        #region "키다운 이벤트"
        /// <summary>
        /// Enter in a login field submits the same way the button does. Marking the key handled
        /// stops the text box from also processing it.
        /// </summary>
        private void textbox_Login_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;

                try
                {
                    mUser_Login_Process();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Stop);
                }
            }
        }
        #endregion
    }
}
