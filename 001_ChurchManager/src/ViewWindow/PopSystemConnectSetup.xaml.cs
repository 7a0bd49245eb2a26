/*
 * Lets the user point the application at its Firebird database, either on this machine or on a
 * remote server given by IP or domain. init_DbConnect_Data loads the stored connection info
 * through DbCmdHelper_CodeUtil and sets the radio buttons and IP box from it. On Login,
 * mUser_UpdateConnectInfo writes the IP and the server/client flag back as code rows, then checks
 * and tests the network connection. If the test passes, it updates the customer master through
 * embedded-database helpers and shuts the application down for a restart. A failed test records
 * the new error code and redraws the error panel through showErrorType.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Printing;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// PopSystemConnectSetup.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopSystemConnectSetup : Window
    {
        private DbCmdHelper_CodeUtil dbHelperCode;
        /// <summary>
        /// Read once in init_DbConnect_Data; the client radio handler restores the IP box from
        /// strDbSourceIP, and a successful login overwrites that field.
        /// </summary>
        private SystemDbConnectorInfomation dbConnectInfo;
        private DataTable dtCodeUtil;

        private EmOptionEditMode windowMode;
        /// <summary>
        /// Error code passed in by the caller and replaced by the code of the latest failed
        /// connection test; showErrorType compares it with one specific value.
        /// </summary>
        private int connectErrorCode;
        /// <summary>
        /// When true, showErrorType leaves the window height and panels exactly as laid out in
        /// XAML.
        /// </summary>
        private bool bolIsAllViewNet;
        /// <summary>
        /// Helper built for the FbIpNetworkConfig server type; it is handed to
        /// DbCmdHelper_CodeUtil, which reads and writes the connection code rows.
        /// </summary>
        private DbConnectorHelper dbConHelper;

        public PopSystemConnectSetup(EmOptionEditMode argMode, int argError, bool argIsAllViewNet)
        {
            windowMode = argMode;
            connectErrorCode = argError;
            bolIsAllViewNet = argIsAllViewNet;

            // Controls must exist before init_DbConnect_Data sets their text and visibility, so
            // this runs before it.
            InitializeComponent();

            dbConHelper = new DbConnectorHelper(DataServerType.FbIpNetworkConfig);

            init_DbConnect_Data();
        }

        private void init_DbConnect_Data()
        {
            textbox_Server_IP.Text = "";

            // In useInitMode only Exit is shown, and it shuts the application down; in other modes
            // Cancel is shown instead, and it only closes this window.
            if (windowMode == EmOptionEditMode.useInitMode)
            {
                button_Cancel.Visibility = Visibility.Hidden;
                button_Exit.Visibility = Visibility.Visible;
            }
            else
            {
                button_Cancel.Visibility = Visibility.Visible;
                button_Exit.Visibility = Visibility.Hidden;
            }

            showErrorType();

            dbHelperCode = new DbCmdHelper_CodeUtil(dbConHelper);
            
            // The returned object decides the initial connect type below and supplies the IP the
            // client radio button restores later.
            dbConnectInfo = dbHelperCode.fSystem_Db_ConnectionInfo();

            dtCodeUtil = new DsManager.CODE_UTIL_LEFDataTable();

            // A local connection fixes the address to the loopback IP and locks the box; a remote
            // one shows the saved source IP and lets the user edit it.
            if (dbConnectInfo.IsRemoteConnect == false)
            {
                textbox_Server_IP.Text = "127.0.0.1";
                
                textbox_Server_IP.IsEnabled = false;

                radioButtonConnectType_Server.IsChecked = true;
            }
            else
            {
                textbox_Server_IP.Text = dbConnectInfo.strDbSourceIP;

                textbox_Server_IP.IsEnabled = true;

                radioButtonConnectType_Client.IsChecked = true;
            }
        }

        private void showErrorType()
        {
            if (bolIsAllViewNet == false)
            {
                // Both branches set the same height and hide border_Disp; the only difference is
                // that stackPanelDomain is hidden for this one code and shown for every other
                // code.
                if (connectErrorCode == 335544472)
                {
                    this.Height = 180;


                    stackPanelDomain.Visibility = Visibility.Hidden;
                    border_Disp.Visibility = Visibility.Hidden;

                }
                else
                {
                    this.Height = 180;

                    stackPanelDomain.Visibility = Visibility.Visible;
                    border_Disp.Visibility = Visibility.Hidden;
                }
            }
        }

        private void radioButtonConnectType_Server_Checked(object sender, RoutedEventArgs e)
        {
            textbox_Server_IP.Text = "127.0.0.1";

            textbox_Server_IP.IsEnabled = false;
        }

        private void radioButtonConnectType_Client_Checked(object sender, RoutedEventArgs e)
        {
            // Switching back to client discards any typed text and shows the stored IP, not the
            // last value entered.
            textbox_Server_IP.Text = dbConnectInfo.strDbSourceIP;

            textbox_Server_IP.IsEnabled = true;
        }

        private void button_Login_Click(object sender, RoutedEventArgs e)
        {
            mUser_UpdateConnectInfo();
        }

        private void button_PwdChange_Click(object sender, RoutedEventArgs e)
        {

        }

        private void mUser_UpdateConnectInfo()
        {
            // Single quotes are stripped before the blank check, so an input made only of quotes
            // and spaces counts as empty.
            String _domain = textbox_Server_IP.Text.Trim().Replace("'", "");
            if (string.IsNullOrWhiteSpace(_domain) == true)
            {
                MessageBox.Show("접속할 서버의 IP 또는 도메인을 입력하여 주세요.", "",
                                                              MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Code id 2 stores the address, and id 8 stores the connect-type flag; both must
            // succeed before the connection is checked.
            if (mUser_dbConnectInfo_IP_Update() == false)
            {
                MessageBox.Show("IP 적용에 실패하였습니다.", "",
                                                              MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if (mUser_dbConnectInfo_IsServer_Update() == false)
            {
                MessageBox.Show("서버/클라이언트 변경에 실패하였습니다.", "",
                                                              MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // The network settings are validated before the connection string is built from them
            // and tested.
            SystemDbConnectionDataCheck _CheckData = App.dbConnectDataHelper.fbConnectInfoCheck(DataServerType.FbIpNetwork);

            if (_CheckData.isComplate == false)
            {
                MessageBox.Show(_CheckData.errorString, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            App.dbConnectDataHelper.dbConnectStringBuild(DataServerType.FbIpNetwork);

            SystemDbConnectionTestInfo _ConnectionData = App.dbCmdHelper.mSystem_Db_IsConnection();

            if (_ConnectionData.isConnected == false)
            {
                MessageBox.Show(_ConnectionData.strConnectedError, "", MessageBoxButton.OK, MessageBoxImage.Warning);

                // The failing code is kept so that showErrorType can show or hide the domain panel
                // for this error.
                connectErrorCode = _ConnectionData.errorCode;

                showErrorType();

                return;
            }

            // The in-memory info is updated only after the test connection succeeds.
            dbConnectInfo.strDbSourceIP = _domain;

            // While the main frame's user check runs, the local helper points at the network
            // server; it is replaced with an embedded helper right after.
            App.dbConnectLocalDataHelper = new DbConnectorHelper(DataServerType.FbIpNetwork);

            CommUtility.fGetMainFrameWindow().mSystem_DB_User_Check_Udate();

            // Takes the first CUSTOMER_MEMBER row, which the check above is expected to fill; an
            // empty table would throw here.
            DataRow drReturn = App.dsUcmsSys.Tables["CUSTOMER_MEMBER"].Rows[0];

            App.dbConnectLocalDataHelper = new DbConnectorHelper(DataServerType.FbEmbed);
            App.dbCmdLocalHelper = new DbCmdHelper(App.dbConnectLocalDataHelper);

            // Both the local and main helpers are switched to the embedded database before the
            // customer master is written.
            App.dbConnectDataHelper = new DbConnectorHelper(DataServerType.FbEmbed);
            App.dbCmdHelper = new DbCmdHelper(App.dbConnectDataHelper);

            App.dbCmdHelper.mCustomer_Master_Update(drReturn, drReturn["C_NAME"].ToString(),
                drReturn["C_MANAGER"].ToString(),
                drReturn["C_ADDRESS"].ToString(),
                drReturn["C_DUTY"].ToString(),
                drReturn["C_TEL_NO"].ToString(),
                drReturn["C_EMAIL_ID"].ToString(), "", "", true,
                drReturn["C_ADDON_VAR1"].ToString());

            MessageBox.Show("\n서버설정이 완료되었습니다.\n\n", "",
                MessageBoxButton.OK, MessageBoxImage.Information);

            // With these flags set, the application terminates and restarts so that it starts
            // again on the new connection settings.
            App.ThisDeEnd = false;

            App.ThisReStart = true;

            CommUtility.f_App_Terminate_Shutdown();

            this.Close();

            return;
        }

        private bool mUser_dbConnectInfo_IsServer_Update()
        {
            // The flag written to code 8 is true when the client (remote) option is chosen and
            // false for the local server option.
            object _IsServer = (radioButtonConnectType_Client.IsChecked == true) ? true : false;

            if (dbHelperCode.fCode_Update(8,
                null, _IsServer) > 0)
            {
                return true;
            }

            return false;
        }

        private bool mUser_dbConnectInfo_IP_Update()
        {
            // Applies the same trim and quote stripping as the blank check in
            // mUser_UpdateConnectInfo, so the validated text is the text stored.
            object _IpAddress = textbox_Server_IP.Text.Trim().Replace("'", "");

            if (dbHelperCode.fCode_Update(2,
                _IpAddress, null) > 0)
            {
                return true;
            }

            return false;
        }

        private void button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void button_Exit_Click(object sender, RoutedEventArgs e)
        {
            // 시스템을 종료한다

            FbConnection.ClearAllPools();

            // 시스템 초기 설정에서 사용을 종료하는 경우는 프로그램을 종료한다.
            if (windowMode == EmOptionEditMode.useInitMode)
            {
                // In init mode, ThisDeEnd and IsSystemShutdown are both set before shutdown;
                // otherwise only IsSystemShutdown is cleared, and the application still shuts
                // down.
                App.ThisDeEnd = true;

                App.IsSystemShutdown = true;

                Application.Current.Shutdown();
            }
            else
            {
                App.IsSystemShutdown = false;

                Application.Current.Shutdown();
            }
        }
    }
}
