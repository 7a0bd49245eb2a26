/*
 * Runs the main window's login sequence: it labels the window by edition, picks the database
 * connections that edition uses, checks the account with the authentication web services, and
 * stops the program when login, permission, PC identity or expiry checks fail. m_login_proc is the
 * core. By App.ThisVersion it either relies on a local login, fetches online connection data
 * through mSystem_DB_NetworkConnectInfo_Select, or opens the network login dialog. It rebuilds
 * App.dbConnectDataHelper and App.dbCmdHelper, then applies shared usage, denial, PC-binding and
 * remaining-day checks. State is shared through static App fields (ThisVersion, customerID,
 * IsMemberLogin, customerCanUsed, ThisDeEnd, ThisReStart) and the _Lite_Certi_Version field, which
 * mUser_Login_Get_Program_Info fills from the M9 service and m_login_proc reads for dates and PC
 * identity.
 */
using ChurchManager.ServiceReference_CMS_Auth_M9;
using Microsoft.Win32;
using System;
using System.Collections;
using System.IO;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.ViewWindow.Pages.A20_Login;
using ChurchManager.ViewWindow.Pages.A20_Login.WinLite;
using ChurchManager.ViewWindow.WinLite.notice;
using ChurchManager.ViewWindow.WinLite;
namespace ChurchManager.ViewWindow
{ 
    public partial class MainFrameWindow { 
        #region 1. 로그인 처리

        /// <summary>
        /// D: 데모, F: 무료, L: 유료, LP:유료+, O: 온라인, OM: 온라인 주소록만, OP: 온라인+, OAM: 온라인 부관리자 주소록만, N: 네트워크
        /// </summary>
        internal void m_login_proc_show()
        {
            // The window title stays the same for every edition; the edition label is kept in
            // App.ThisVersionTitle for the status texts set below.
            DxMainFrameWindow.Title = "디바인교회관리";

            // Editions without a case here, such as DCM_LM and DCM_LS, fall to default with an
            // empty label, the same as None; O, OM and OAM share one label.
            switch (App.ThisVersion)
            {
                case SystemVersion.DCM_D:
                    App.ThisVersionTitle = " DCM 데모";
                    break;
                case SystemVersion.DCM_F:
                    App.ThisVersionTitle = " DCM 무료";
                    break;
                case SystemVersion.DCM_L:
                    App.ThisVersionTitle = " DCM 1PC SUBSCRIBE";
                    break;
                case SystemVersion.DCM_LP:
                    App.ThisVersionTitle = " DCM 1PC PLUSE SUBSCRIBE";
                    break;
                case SystemVersion.DCM_N:
                    App.ThisVersionTitle = " DCM NETWORK";
                    break;

                case SystemVersion.DCM_OP:
                    App.ThisVersionTitle = " DCM ONLINE PLUSE";
                    break;
                case SystemVersion.DCM_O:
                case SystemVersion.DCM_OM:
                case SystemVersion.DCM_OAM:
                    App.ThisVersionTitle = " DCM ONLINE";
                    break;
                case SystemVersion.None:
                default:
                    App.ThisVersionTitle = "";
                    break;
            }

            string cCHURCH = "";
            // Cuts the church name to its first 12 characters before trimming, so a 15-character
            // name shows 12 characters minus any trailing spaces. App.customerChurch must not be
            // null, because Length is read first.
            if (App.customerChurch.Length > 12)
            {
                cCHURCH = App.customerChurch.Substring(0, 12).ToString();
                cCHURCH = cCHURCH.Trim();
            }
            else
            {
                cCHURCH = App.customerChurch.Trim();
            }
            barStatkc_LoginAccount.IsVisible = true;
            // The status bar shows label, version number, shortened church name and customer ID,
            // separated by " | ".
            barStatkc_LoginAccount.Content = string.Format(App.ThisVersionTitle + " " + App.ThisVersionNo + " | " + cCHURCH + " | " + App.customerID + "님 ");

            // The bottom bar gets the full, untruncated church name, unlike the status bar above.
            text_Bottom_LoginAccount.Text = App.customerChurch;
            text_Bottom_Version.Text = App.ThisVersionTitle;
        }
        /// <summary>
        /// 2. 홈 화면 
        /// </summary>
        internal void m_login_move_home()
        {  // 홈으로 이동 //----------------------
            // The layout work is queued with BeginInvoke, so it runs on the UI thread after the
            // current caller returns, not inside this call.
            Dispatcher.BeginInvoke(
            System.Windows.Threading.DispatcherPriority.Normal,
            new Action(delegate ()
            {
                // Sets a 1300x920 restore size, centred in the work area plus 10 pixels; a
                // 1920x1040 work area gives Top (1040-920)/2+10 = 70 and Left (1920-1300)/2+10 =
                // 320. The window is then maximized, so these apply on restore.
                this.Width = 1300;
                this.Height = 920;
                this.Top = (System.Windows.SystemParameters.WorkArea.Height - this.Height) / 2 + 10;
                this.Left = (System.Windows.SystemParameters.WorkArea.Width - this.Width) / 2 + 10;
                this.Visibility = Visibility.Visible;
                this.WindowState = WindowState.Maximized;
                this.WindowStyle = WindowStyle.SingleBorderWindow;
                // Permissions are applied before the home layout and first menu open, so hidden or
                // disabled menus are already set when the home screen appears.
                m_Permission_Menu_Process();
                fShowLayoutManager(OpenLayoutManager.OpenHome);
                fMenuProcess_Go("101000000");
            }));
        }
        /// <summary>
        /// 2. 권한Permission 처리
        /// </summary>
        internal void m_Permission_Menu_Process()
        {
            // 권한Permission 처리 //----------------------
            App_Version_Control.Set_Version_Permission(App.ThisVersion);
            // Each is_open flag sets both a top grid's visibility and a menu button's enabled
            // state. The grids are paired by this code, not by number: 200 drives P400, 300 drives
            // P200, 400 drives P500 and 500 drives P300.
            if (App_Version_Control.is_open_100)
            {
                grid_Top_P100.Visibility = Visibility.Visible;
                MenuButton100.IsEnabled = true;
            }
            else
            {
                grid_Top_P100.Visibility = Visibility.Collapsed;
                MenuButton100.IsEnabled = false;
            }

            if (App_Version_Control.is_open_200)
            {
                grid_Top_P400.Visibility = Visibility.Visible;
                MenuButton200.IsEnabled = true;
            }
            else
            {
                grid_Top_P400.Visibility = Visibility.Collapsed;
                MenuButton200.IsEnabled = false;
            }

            if (App_Version_Control.is_open_300)
            {
                grid_Top_P200.Visibility = Visibility.Visible;
                MenuButton300.IsEnabled = true;
            }
            else
            {
                grid_Top_P200.Visibility = Visibility.Collapsed;
                MenuButton300.IsEnabled = false;
            }
            if (App_Version_Control.is_open_400)
            {
                grid_Top_P500.Visibility = Visibility.Visible;
                MenuButton400.IsEnabled = true;
            }
            else
            {
                grid_Top_P500.Visibility = Visibility.Collapsed;
                MenuButton400.IsEnabled = false;
            }

            if (App_Version_Control.is_open_500)
            {
                grid_Top_P300.Visibility = Visibility.Visible;
                MenuButton500.IsEnabled = true;
            }
            else
            {
                grid_Top_P300.Visibility = Visibility.Collapsed;
                MenuButton500.IsEnabled = false;
            }

            if (App_Version_Control.is_open_900)
            {
                grid_Top_P900.Visibility = Visibility.Visible;
                MenuButton900.IsEnabled = true;
            }
            else
            {
                grid_Top_P900.Visibility = Visibility.Collapsed;
                MenuButton900.IsEnabled = false;
            }

            // All three bottom bars are collapsed first, so exactly one ends visible: demo for
            // DCM_D, free for DCM_F, and the general bar for every other edition.
            bottom_Demo_StatusBar.Visibility = Visibility.Collapsed;
            bottom_Free_StatusBar.Visibility = Visibility.Collapsed;
            bottom_StatusBar.Visibility = Visibility.Collapsed;

            if (App_Version_Control.is_Version == SystemVersion.DCM_D)
            {
                bottom_Demo_StatusBar.Visibility = Visibility.Visible;
                return;
            }
            else if (App_Version_Control.is_Version == SystemVersion.DCM_F)
            {
                bottom_Free_StatusBar.Visibility = Visibility.Visible;
                return;
            }
            else
            {
                bottom_StatusBar.Visibility = Visibility.Visible;
                return;
            }
        }

        /// <summary>
        /// D: 데모, F: 무료, L: 유료, LP:유료+, LM: 유료주소록, O: 온라인 , OP: 온라인+, OM: 온라인 히스토리 , OAM: 온라인 부관리자 주소록만 , N: 네트워크
        /// </summary>
        internal void m_login_proc()
        {  //--------------------------------------  
            // 로그인 /---//--------------------------------------
            switch (App.ThisVersion)
            {
                // The local editions F, L, LP and LM need no server step here. An auto-login marks
                // the user logged in; without a login the user is told to log in and the exit
                // routine is called.
                case SystemVersion.DCM_F:
                case SystemVersion.DCM_L:
                case SystemVersion.DCM_LP:
                case SystemVersion.DCM_LM:
                    if (App.IsMemberAutoLogin)
                    {
                        App.IsMemberLogin = true;
                    }
                    if (!App.IsMemberLogin)
                    {
                        MessageBox.Show("로그인후 이용하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        // Both flags are cleared before the exit call; the check below returns
                        // only if a restart or end has been flagged by then.
                        App.ThisReStart = false;
                        App.ThisDeEnd = false;
                        CommUtility.f_App_Terminate_Exit();
                    }
                    // Stops the login path when a restart or end is pending; otherwise these
                    // editions go on to the shared usage and expiry checks after the switch.
                    if (App.ThisReStart || App.ThisDeEnd)
                    {
                        return;
                    }
                    break;
                // The online editions, including demo, first fetch the online connection data. If
                // that throws, a message is shown, ThisDeEnd is set and the program shuts down.
                case SystemVersion.DCM_D:
                case SystemVersion.DCM_O:
                case SystemVersion.DCM_OP:
                case SystemVersion.DCM_OM:
                case SystemVersion.DCM_OAM:
                    try
                    {
                        mSystem_DB_NetworkConnectInfo_Select();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("온라인 서버에 연결할수 없습니다. 인터넷 연결을 확인하여 주세요.\n프로그램이 종료 됩니다.\n\n" + e.Message, "에러",
                          MessageBoxButton.OK, MessageBoxImage.Error);
                        App.ThisDeEnd = true;
                        CommUtility.f_App_Terminate_Shutdown();
                        return;
                    }
                    // The data helpers are rebuilt on FbNetwork only after the connection data has
                    // been stored by the call above, so the new connector reads the updated
                    // settings.
                    App.ThisDataServerType = DataServerType.FbNetwork;
                    App.dbConnectDataHelper = new DbConnectorHelper(App.ThisDataServerType);
                    App.dbCmdHelper = new DbCmdHelper(App.dbConnectDataHelper);

                    // A 인증 서버 정보 확인하기 
                    try
                    {
                        mSystem_DB_User_M8_Certi_CheckUp(ref _Lite_Certi_Version);
                        mSystem_DB_User_Check_Udate();
                    }
                    catch (Exception e)
                    {
                        // With no inner exception, the null-conditional yields null, which
                        // concatenates as empty text before the message.
                        File.AppendAllText(@"c:\ucms-error.txt", "\n \n 인증서버 접속 오류 M8: \n \n" + e.InnerException?.Source + e.Message);
                    }

                    if (!App.IsMemberLogin)
                    {
                        MessageBox.Show("로그인후 이용하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        App.ThisReStart = false;
                        App.ThisDeEnd = false;
                        CommUtility.f_App_Terminate_Exit();
                    }
                    if (App.ThisReStart || App.ThisDeEnd)
                    {
                        return;
                    }
                    WindowLoaded_FirebirdSql();

                    string sPermissionMsg075 = "";
                    // A failed permission setup shows its message, sets ThisDeEnd and shuts the
                    // application down if one is running.
                    bool fch075 = mSystem_Permission_Init(out sPermissionMsg075);
                    if (!fch075)
                    {
                        MessageBox.Show(sPermissionMsg075, "", MessageBoxButton.OK, MessageBoxImage.Error);
                        App.ThisDeEnd = true;
                        if (Application.Current != null)
                        {
                            Application.Current.Shutdown();
                        }
                        return;
                    }
                    btnSubBuyToShop.IsVisible = false;
                    btnSubBuyToShopS.IsVisible = false;
                    // Shows the main-admin or sub-admin label by IsMemberLogin_S_Admin. This text
                    // is replaced near the end of the method once the shared checks pass.
                    if (App.IsMemberLogin_S_Admin)
                    {
                        barStatkc_LoginAccount.Content = "총관리자: " + App.MemberLogin_ID.ToString() + " 님 ";
                    }
                    else
                    {
                        barStatkc_LoginAccount.Content = "부관리자: " + App.MemberLogin_ID.ToString() + " 님 ";
                    }
                    break;
                // The network edition builds the main helpers on FbIpNetwork. It then switches
                // briefly to FbIpNetworkConfig to build the local helpers and write
                // App.ThisVersion into that local database.
                case SystemVersion.DCM_N:
                    App.ThisDataServerType = DataServerType.FbIpNetwork;
                    App.dbConnectDataHelper = new DbConnectorHelper(App.ThisDataServerType);
                    App.dbCmdHelper = new DbCmdHelper(App.dbConnectDataHelper);

                    //로컬 DB 버전 체크/수정
                    App.ThisDataServerType = DataServerType.FbIpNetworkConfig;
                    App.dbConnectLocalDataHelper = new DbConnectorHelper(App.ThisDataServerType);
                    App.dbCmdLocalHelper = new DbCmdHelper(App.dbConnectLocalDataHelper);
                    DbCmdHelper_CodeUtil dbCommand_CodeUtilLocal = new DbCmdHelper_CodeUtil(App.dbConnectLocalDataHelper);
                    SystemVersion DcmVersionLocal = SystemVersion.None;
                    dbCommand_CodeUtilLocal.fSystem_Get_SystemVersion(ref DcmVersionLocal);
                    dbCommand_CodeUtilLocal.fSystem_Update_SystemVersion(App.ThisVersion);

                    // Switches the server type back and rebuilds the main helpers, so
                    // App.ThisDataServerType ends as FbIpNetwork rather than the config type.
                    App.ThisDataServerType = DataServerType.FbIpNetwork;
                    App.dbConnectDataHelper = new DbConnectorHelper(App.ThisDataServerType);
                    App.dbCmdHelper = new DbCmdHelper(App.dbConnectDataHelper);


                    // If App.IsSystemShutdown is set after the connection check, login stops
                    // before the database load and certificate refresh.
                    mSystem_Connect_Check();
                    if (App.IsSystemShutdown)
                    {
                        return;
                    }
                    WindowLoaded_FirebirdSql();
                    // 인증 서버 정보 확인하기 
                    try
                    {
                        mSystem_DB_User_M8_Certi_CheckUp(ref _Lite_Certi_Version);
                        mSystem_DB_User_Check_Udate();
                    }
                    catch (Exception e)
                    {
                        File.AppendAllText(@"c:\ucms-error.txt", "\n \n 인증서버 접속 오류 M8: \n \n" + e.InnerException?.Source + e.Message);
                    }

                    btnSubBuyToShop.IsVisible = false;
                    btnSubBuyToShopS.IsVisible = false;

                    // Auto-login is turned off before the modal network login dialog; its outcome
                    // is read back from App.IsMemberLogin and App.customerCanUsed.
                    App.IsMemberAutoLogin = false;

                    ChurchManager.ViewWindow.WinNetwork.PopCustomerLogin popCustomerLogin = new ChurchManager.ViewWindow.WinNetwork.PopCustomerLogin();
                    popCustomerLogin.mUser_LoginInfo_Save();
                    popCustomerLogin.ShowDialog();
                    if (App.IsMemberLogin_S_Admin)
                    {
                        barStatkc_LoginAccount.Content = "총관리자: " + App.MemberLogin_ID.ToString() + " 님 ";
                    }
                    else
                    {
                        barStatkc_LoginAccount.Content = "부관리자: " + App.MemberLogin_ID.ToString() + " 님 ";
                    }
                    // Continuing needs both a completed login and a usable account; otherwise
                    // ThisDeEnd is set and the application shuts down without a message.
                    if (!(App.IsMemberLogin && App.customerCanUsed))
                    {
                        App.ThisDeEnd = true;
                        if (Application.Current != null)
                        {
                            Application.Current.Shutdown();
                        }
                        return;
                    }

                    string sPermissionMsg99 = "";
                    bool fch99 = mSystem_Permission_Init(out sPermissionMsg99);
                    if (!fch99)
                    {
                        MessageBox.Show(sPermissionMsg99, "", MessageBoxButton.OK, MessageBoxImage.Error);
                        App.ThisDeEnd = true;
                        if (Application.Current != null)
                        {
                            Application.Current.Shutdown();
                        }
                        return;
                    }

                    // The connection limit is set only after permission setup succeeds.
                    App.MaxConnectUserNo = 99;
                    break;
            }
            // 로그인 이력 / 횟수 /--------------------------------------
            int i교인수 = 0;
            // The shared path begins here for all editions that did not return. It reads the
            // member count and the finance import summary through App.dbCmdHelper, so that helper
            // must already exist.
            i교인수 = App.dbCmdHelper.mChrist_MaxCount();
            ArrayList is회계년도 = App.dbCmdHelper.mFinance_Import_MaxSum_Year();
            // Element 3 of the finance list is unboxed as long, so the list needs at least four
            // items and that item must be a boxed long, or the cast throws. The same machine
            // number is passed for both PC and HDD arguments.
            mSystem_DB_User_M8_login_log(i교인수, (long)is회계년도[3], true, CommUtility.UNIQUE_PC_NUMBER(), CommUtility.UNIQUE_PC_NUMBER());

            // A denied account sees the blocking notice modally, then the program shuts down with
            // both restart and end flags cleared.
            if (App.customerCanUsed == false)
            {
                var win_170630_notice_Block01 = new _20170630_notice_Block01();
                win_170630_notice_Block01.ShowDialog();
                // 프로그램 종료 .
                App.ThisDeEnd = false;
                App.ThisReStart = false;
                if (Application.Current != null)
                {
                    Application.Current.Shutdown();
                }
                return;
            }

            // Without a login the program exits with ThisDeEnd set, which differs from the denied
            // case above.
            if (App.IsMemberLogin == false)
            {
                App.ThisDeEnd = true;
                App.ThisReStart = false;
                CommUtility.f_App_Terminate_Exit();
                return;
            }

            btnSubSetupConnect.IsVisible = false;
            btnSubSetupConnect.IsVisible = false;
            btnSubBuyToShop.IsVisible = false;
            btnSubBuyToShopS.IsVisible = false;
            barStatkc_LoginAccount.IsVisible = true;
            // Replaces any earlier status text with customer ID, edition label and version number.
            barStatkc_LoginAccount.Content = string.Format(App.customerID + "님     " + App.ThisVersionTitle + " " + App.ThisVersionNo);

            // LS and F show no usage period. Every other edition reads p_ex_date_e.Value, which
            // throws if the end date is null.
            if (App.ThisVersion == SystemVersion.DCM_LS || App.ThisVersion == SystemVersion.DCM_F)
            {
                text_Bottom_UsingDate.Text = "";
            }
            else
            {
                string s이용기간= _Lite_Certi_Version.p_ex_date_e.Value.ToString("yyyy년 MM월 dd일");
                // The shown count is remaining days plus one, formatted with thousands separators:
                // 29 shows "30" and 1233 shows "1,234".
                string s남은일수 = (_Lite_Certi_Version.p_remaining_day + 1).ToString("#,##0");

                string s상태 = "이용기간: " + s이용기간.ToString() + "  남은일수: " + s남은일수.ToString() + "일  ";
                text_Bottom_UsingDate.Text = s상태;

            }
            // PC binding for F, LP, LM and LS is checked only when a stored PC number exists and
            // differs from this machine's. The HDD-based number is then tried. If that also
            // differs, the restore dialog opens, and the program exits unless the restore
            // requested a restart.
            switch (App.ThisVersion)
            {
                case SystemVersion.DCM_F:
                case SystemVersion.DCM_LP:
                case SystemVersion.DCM_LM:
                case SystemVersion.DCM_LS:
                    if (!string.IsNullOrWhiteSpace(_Lite_Certi_Version.u_pc) && CommUtility.UNIQUE_PC_NUMBER() != _Lite_Certi_Version.u_pc) { 
                        if (CommUtility.UNIQUE_PC_NUMBER_HDD() != _Lite_Certi_Version.u_pc)
                        {
                            MessageBox.Show("인증되지 않은 PC입니다.\nDB복원을 하시면 PC가 재인증됩니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            var winDataRestore = new WinDataRestore();
                            winDataRestore.ShowDialog();
                            if (!App.ThisReStart) { CommUtility.f_App_Terminate_Exit(); return; }
                        }
                    }
                    break;
            }
            // Expiry is skipped for O, OP and LS. Any other edition with negative remaining days
            // gets the end notice and a shutdown: -1 stops the login, while 0 passes and is shown
            // as one day.
            switch (App.ThisVersion) // 만료일쳌 처리
            {
                case SystemVersion.DCM_O:
                case SystemVersion.DCM_OP:
                case SystemVersion.DCM_LS:
                    break;
                default:
                    if (_Lite_Certi_Version.p_remaining_day < 0)
                    {
                        var pop = new Pop_LimitDate_End_Info();
                        pop.ShowDialog();

                        App.ThisDeEnd = false;
                        App.ThisReStart = false;
                        if (Application.Current != null)
                        {
                            Application.Current.Shutdown();
                        }
                        return;
                    }
                    break;
            }
            // D and F get no warning. All others see a non-modal warning when 5 or fewer days
            // remain, so login continues behind it; 5 remaining days is passed to the popup as 6.
            switch (App.ThisVersion) // 만료일쳌 처리
            {
                case SystemVersion.DCM_D:
                case SystemVersion.DCM_F:
                    break;
                case SystemVersion.DCM_LP:
                case SystemVersion.DCM_LM:
                    if (_Lite_Certi_Version.p_remaining_day < 6)
                    {
                        var pop = new Pop_LimitDate_Info();
                        pop.Set_Limited_day((DateTime)_Lite_Certi_Version.p_ex_date_e, _Lite_Certi_Version.p_remaining_day+ 1);
                        pop.Show();
                    }
                    break;
                default:
                    if (_Lite_Certi_Version.p_remaining_day < 6)
                    {
                        var pop = new Pop_LimitDate_Info();
                        pop.Set_Limited_day((DateTime)_Lite_Certi_Version.p_ex_date_e, _Lite_Certi_Version.p_remaining_day + 1);
                        pop.Show();
                    }
                    break;
            }
        }

        /// <summary>
        /// Fetches the account record for App.customerID from the M9 service into
        /// _Lite_Certi_Version. It sets App.ThisVersion from the version code and
        /// App.customerCanUsed from the denied flag. It returns an empty string on success and
        /// error text otherwise, instead of throwing.
        /// </summary>
        internal string mUser_Login_Get_Program_Info()
        {
            try
            {
                // The certificate holder is created on first use, so later calls reuse the same
                // object.
                if (_Lite_Certi_Version == null) { _Lite_Certi_Version = new Auth_LiteM9_Certification(); };
                var htbl = new Hashtable();
                htbl.Add("con", "");
                htbl.Add("error", false);
                htbl.Add("message", "");
                Service_CMS_Auth_M9Client svr = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                try
                {
                    // Opens the client only when it is not already open.
                    if (svr.State != CommunicationState.Opened) svr.Open();
                    var param = svr.getClass_CMS_M9_Auth_Info();
                    var result = svr.getClass_CMS_M9_Auth_Info();

                    param._Auth_Id = App.customerID;

                    // Only the account ID is filled in the request object; the reply replaces the
                    // second instance obtained above.
                    result = svr.CMS_M9_Auth_Info(param);
                    if (svr.State != CommunicationState.Closed) svr.Close();
                    // A service-side failure returns its code and message before _mInit_Data runs,
                    // so _Lite_Certi_Version keeps its previous values.
                    if (!result.process_Result._ResultComplate)
                    { // Service Main Error
                        return result.process_Result._ResultCode + " " + result.process_Result._ResultMessage;
                    }
                    ////////////////////////////////////////////////////////////////////////////// 
                    _Lite_Certi_Version._mInit_Data();
                    // Each column is read with ToString, so a missing column name here throws and
                    // is returned as "E: B-150" text.
                    _Lite_Certi_Version.u_id = result._Auth_User_Table["C_EMAIL"].ToString();

                    _Lite_Certi_Version.p_code = result._Auth_User_Table["C_VERSION_CODE"].ToString();
                    _Lite_Certi_Version.p_it_id = result._Auth_User_Table["C_IT_ID"].ToString();
                    _Lite_Certi_Version.p_it_id_old = result._Auth_User_Table["C_IT_ID_OLD"].ToString();
                    _Lite_Certi_Version.p_it_id_apply = result._Auth_User_Table["C_IT_CODE_APPLY"].ToString();
                    _Lite_Certi_Version.c_it_version_apply = result._Auth_User_Table["C_IT_VERSION_APPLY"].ToString();
                    _Lite_Certi_Version.p_num = result._Auth_User_Table["C_INFO_VERSION_NUM"].ToString();

                    // bool.Parse accepts only text like "True" or "False"; other values throw and
                    // end up as a B-150 message.
                    _Lite_Certi_Version.p_denied = bool.Parse(result._Auth_User_Table["C_IS_DENIED"].ToString());
                    // A column that already holds a DateTime is used as is; otherwise its text is
                    // parsed with DateTime.Parse under the current culture.
                    DateTime? dExDateS = result._Auth_User_Table["C_EX_DATE_S"] as DateTime?;
                    DateTime? dExDateE = result._Auth_User_Table["C_EX_DATE_E"] as DateTime?;
                    if (!dExDateS.HasValue) { _Lite_Certi_Version.p_ex_date_s = DateTime.Parse(result._Auth_User_Table["C_EX_DATE_S"].ToString()); }
                    else { _Lite_Certi_Version.p_ex_date_s = dExDateS.Value; }
                    if (!dExDateE.HasValue) { _Lite_Certi_Version.p_ex_date_e = DateTime.Parse(result._Auth_User_Table["C_EX_DATE_E"].ToString()); }
                    else { _Lite_Certi_Version.p_ex_date_e = dExDateE.Value; }
                    // The remaining day count drives the expiry stop and the warning checks in
                    // m_login_proc.
                    _Lite_Certi_Version.p_remaining_day = int.Parse(result._Auth_User_Table["C_REMAINING_DAY"].ToString());
                    _Lite_Certi_Version.s_res_date = result.process_Result._ResultDateTime;
                    // Optional columns that are null or DBNull become null for the upgrade date
                    // and an empty string for the ID fields.
                    if (result._Auth_User_Table["C_VERSION_MODFY_DATE"] != null && result._Auth_User_Table["C_VERSION_MODFY_DATE"] != DBNull.Value)
                    { _Lite_Certi_Version.u_version_up_date = DateTime.Parse(result._Auth_User_Table["C_VERSION_MODFY_DATE"].ToString()); }
                    else { _Lite_Certi_Version.u_version_up_date = null; }
                    if (result._Auth_User_Table["C_UNIQUE_ID"] != null && result._Auth_User_Table["C_UNIQUE_ID"] != DBNull.Value)
                    { _Lite_Certi_Version.u_uid = result._Auth_User_Table["C_UNIQUE_ID"].ToString(); }
                    else { _Lite_Certi_Version.u_uid = ""; }
                    if (result._Auth_User_Table["C_UNIQUE_PC"] != null && result._Auth_User_Table["C_UNIQUE_PC"] != DBNull.Value)
                    { _Lite_Certi_Version.u_pc = result._Auth_User_Table["C_UNIQUE_PC"].ToString(); }
                    else { _Lite_Certi_Version.u_pc = ""; }

                    if (result._Auth_User_Table["C_UNIQUE_SN"] != null && result._Auth_User_Table["C_UNIQUE_SN"] != DBNull.Value)
                    { _Lite_Certi_Version.u_sn = result._Auth_User_Table["C_UNIQUE_SN"].ToString(); }
                    else { _Lite_Certi_Version.u_sn = ""; }

                    // An empty unique ID falls back to App.ThisVersionUid.
                    if (_Lite_Certi_Version.u_uid=="") { _Lite_Certi_Version.u_uid = App.ThisVersionUid; }

                    // Hyphens become underscores to match enum names, so "DCM-LP" parses to
                    // DCM_LP. Enum.Parse is case-sensitive; an unknown code returns a message and
                    // leaves App.ThisVersion unchanged.
                    try { App.ThisVersion = (SystemVersion)Enum.Parse(typeof(SystemVersion), _Lite_Certi_Version.p_code.Replace("-", "_")); }
                    catch (Exception e) { return "사용하실수 없는 CMS버전 입니다. 관리자에 문의하여 주세요.\n\n" + e.Message; }

                    // Usable means not denied; p_denied is read with Value, so it must have been
                    // set above.
                    App.customerCanUsed = ! _Lite_Certi_Version.p_denied.Value;
                }
                catch (CommunicationException e) { return "E: B-200 인증서버에 접속할수 없습니다.\n인터넷 연결 상태를 확인하여 주세요.\n\n" + e.TargetSite.Name; }
                catch (Exception e) { return "E: B-150 " + e.Message; }
                finally
                {
                    // Closes again on every exit path. If Close throws, for example on a faulted
                    // channel, any return value from the try is discarded and the outer catch
                    // returns "E: B-150" text.
                    if (svr.State != CommunicationState.Closed) svr.Close();
                }
            }
            catch (Exception e) { return "E: B-150 " + e.Message; }
            return "";
        }


        /// <summary>
        /// A null argument returns an empty string without writing. Otherwise the field
        /// _Lite_Certi_Version, not the argument, is written through App.dbCmdLocalHelper, and
        /// errors come back as "오류: E-800" text.
        /// </summary>
        internal string mUser_Login_Get_Program_Info_Update(Auth_LiteM9_Certification art_Auth_Info)
        {
            if (art_Auth_Info == null) return "";
            try
            {
                App.dbCmdLocalHelper.auth_LiteM8_Certi_Update(_Lite_Certi_Version);
            }
            catch (Exception e) { return "오류: E-800" + e.Message; }
            return "";
        }
        internal void mUser_Demo_Process()
        {
            // Demo mode switches the local helpers to the embedded demo database before the login
            // control is driven, so the login reads that database.
            App._WIndow_Demo_Go = true;
            App.dbConnectLocalDataHelper = new DbConnectorHelper(DataServerType.FbEmbed_Demo);
            App.dbCmdLocalHelper = new DbCmdHelper(App.dbConnectLocalDataHelper);
            //데모 프로세스 처리 로그인 
            grid_Top_P920.IsEnabled = false;
            grid_Top_P920.Visibility = Visibility.Collapsed;
            // 기본정보 입력 처리
            App.ThisVersion = SystemVersion.DCM_D;
            App.customerID = "demo01";
            ucl_a20_Login.mChange_InputMode(CmsLoginMode.local);
            ucl_a20_Login.textEdit_AdminId.Text = App.customerID;
            ucl_a20_Login.passwordBox_C_PASSWD.Password = "123456";
            // Synchronously invoking an empty delegate at Background priority lets queued
            // higher-priority dispatcher work, such as layout and rendering of the filled fields,
            // finish before the login handler runs.
            System.Windows.Threading.Dispatcher.CurrentDispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background,
            new System.Threading.ThreadStart(delegate
            {
                return;
            }));
            // The login handler is called directly with null sender and event arguments.
            ucl_a20_Login.button_Login_Click(null, null);
            this.WindowState = WindowState.Maximized;
            // The demo window is maximized as a tool window, not topmost, and rounded corners are
            // turned off through DevExpress's static ThemedWindow setting.
            this.WindowStyle = WindowStyle.ToolWindow;
            this.Topmost = false;
            DevExpress.Xpf.Core.ThemedWindow.RoundCorners = false;
        }
        #endregion
        #region 2. 인증 서버 / 로컬 인증정보
        /// <summary>
        /// 로컬 인증정보를 App 상태와 맞춘다. (시작, 로그인, DB복원, 관리자설정 이후 호출)
        /// 인증서버에서 받은 정보(_Lite_Certi_Version, 남은일수 포함)는 그대로 둔다.
        /// </summary>
        internal void mSystem_DB_User_Check_Udate()
        {
            // storedCerti is local and dropped after the call, so whatever the upgrade routine
            // writes into it is not kept by this method.
            Auth_LiteM9_Certification storedCerti = new Auth_LiteM9_Certification();
            mSystem_DB_User_M8_Certi_Upgrade(ref storedCerti);
        }

        /// <summary>
        /// 인증서버에서 아이디를 확인하고, 온라인 DB 접속정보를 FbNetwork 연결이 읽는 로컬 DB(App.dbConnectLocalDataHelper)에서 읽어 이 아이디로 저장한다.
        /// 확인되지 않거나 접속정보가 없으면 예외를 던진다. 성공하면 "con", "error", "message"를 돌려준다.
        /// </summary>
        internal Hashtable mSystem_DB_NetworkConnectInfo_Select()
        {
            // These values are never changed here: success returns an empty "con", false "error"
            // and an empty "message", and failures are thrown instead.
            Hashtable mHtable = new Hashtable();
            mHtable.Add("con", "");
            mHtable.Add("error", false);
            mHtable.Add("message", "");

            ChurchWebServiceOldLibary.WcfService_CMS_M8 service_Client = new ChurchWebServiceOldLibary.WcfService_CMS_M8();
            try
            {
                // Opens the proxy only if needed; it is closed both after the call and in finally,
                // so the finally covers the exception path.
                if (service_Client._proxy.State != CommunicationState.Opened) { service_Client._proxy.Open(); }

                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info _Auth_Send = service_Client._proxy.NewClass_CMS_Auth_Info();
                _Auth_Send._Auth_Id = App.customerID;
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_Info _Auth_Info = service_Client._proxy.CMS_Auth_Info(_Auth_Send);

                if (service_Client._proxy.State != CommunicationState.Closed) { service_Client._proxy.Close(); }

                // A null reply or an incomplete result throws, with code and message appended only
                // when a reply exists. m_login_proc turns this into a shutdown.
                if (_Auth_Info == null || _Auth_Info.process_Result._ResultComplate == false)
                {
                    throw new Exception("온라인 접속정보를 가져올수 없습니다." + (_Auth_Info == null ? "" : "\n" + _Auth_Info.process_Result._ResultCode + " " + _Auth_Info.process_Result._ResultMessage));
                }
            }
            finally
            {
                if (service_Client._proxy.State != CommunicationState.Closed) { service_Client._proxy.Close(); }
            }

            DbCmdHelper_CodeDefine localCodeDefine = new DbCmdHelper_CodeDefine(App.dbConnectLocalDataHelper);
            // Reads the stored connection record through App.dbConnectLocalDataHelper, so that
            // helper must be built before this runs.
            SystemDbConnectorInfomation dbNetworkInfo = localCodeDefine.fSystem_Db_ConnectionInfo_Select();
            if (dbNetworkInfo == null)
            {
                throw new Exception("온라인 접속정보가 없습니다.");
            }
            // The user ID and remote flag are set before writing back, so the FbNetwork connector
            // built afterwards in m_login_proc reads this account's settings.
            dbNetworkInfo.strUserID = App.customerID;
            dbNetworkInfo.IsRemoteConnect = true;
            localCodeDefine.fSystem_Db_ConnectionInfo_Update(dbNetworkInfo);

            return mHtable;
        }

        /// <summary>
        /// 프로그램 아이디의 가입여부. [0] 확인성공, [1] 가입된 아이디, [2] 오류내용.
        /// </summary>
        internal Hashtable mSystem_M8_IsRegistedID(string argID)
        {
            // Keys are boxed ints 0 to 2, so callers must look them up with int keys. On failure
            // [0] stays false and [2] holds the message; on success [0] is true and [1] holds the
            // registration flag.
            Hashtable ht = new Hashtable();
            ht.Add(0, false);
            ht.Add(1, false);
            ht.Add(2, "");

            ChurchWebServiceOldLibary.WcfService_CMS_M8 service_Client = new ChurchWebServiceOldLibary.WcfService_CMS_M8();
            try
            {
                if (service_Client._proxy.State != CommunicationState.Opened) { service_Client._proxy.Open(); }

                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID wSend = service_Client._proxy.NewClass_CMS_Auth_RegistedID();
                wSend._Auth_Id = argID;
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Auth_RegistedID wRecived = service_Client._proxy.CMS_Auth_RegistedID(wSend);

                // A null reply or incomplete result returns early with the service code and
                // message when available; the finally still closes the proxy.
                if (wRecived == null || wRecived.process_Result._ResultComplate == false)
                {
                    ht[2] = "아이디 확인에 실패하였습니다. 인터넷접속 상태를 확인 하신후 다시 시도하여 주세요." + (wRecived == null ? "" : "\n" + wRecived.process_Result._ResultCode + " " + wRecived.process_Result._ResultMessage);
                    return ht;
                }
                ht[0] = true;
                ht[1] = wRecived._Auth_Is_RegistedID;
            }
            catch (Exception ex)
            {
                // Any exception, including an open or call failure, is reported through [2]
                // instead of being thrown.
                ht[2] = "아이디 확인에 실패하였습니다.\n인터넷 상태를 확인하신후 다시 시도하여 주세요.\n\n" + ex.Message;
            }
            finally
            {
                if (service_Client._proxy.State != CommunicationState.Closed) { service_Client._proxy.Close(); }
            }
            return ht;
        }

        /// <summary>
        /// 로그인시 사용량(교인수, 최대 수입금액)을 확인한다. 무료버전은 사용한도를 넘으면 안내창을 연다.
        /// </summary>
        private void mSystem_DB_User_M8_login_log(int arg_Christ_Cnt, long argImport_MaxAmount, bool arg_OpenIs_ShowDialog, string arg_Unique_PC, string arg_Unique_HDD)
        {
            // Only the free edition checks usage limits here; every other edition returns without
            // action.
            if (App.ThisVersion == SystemVersion.DCM_F)
            {
                ucms_lite_Set_Limit_Free(arg_OpenIs_ShowDialog, arg_Christ_Cnt, argImport_MaxAmount);
            }
        }
        #endregion

        /// <summary>
        /// Delegates to App.dbCmdHelper with table CUSTOMER_MEMBER and sequence SEQ_CHRIST_MEMBER,
        /// so App.dbCmdHelper must already be built, as m_login_proc does for the online and
        /// network editions.
        /// </summary>
        private void mSystem_LocalDB_ChristMemberSEQ_Check_Udate()
        {
            App.dbCmdHelper.mCustomer_SeqModify_("CUSTOMER_MEMBER", "SEQ_CHRIST_MEMBER");
        }
    }
}
