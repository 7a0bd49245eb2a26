/*
 * Drives the login screen. mChange_InputMode decides which fields and buttons are shown or
 * enabled, based on the chosen CmsLoginMode, the global App version and the customer id.
 * button_Login_Click then runs the matching check, mUser_Local_Login_Check for local mode and
 * mf_Admin_Login_Process otherwise, before handing off to the main frame window for permissions,
 * templates and the home page. Connecting an online id goes through mf_ConnectInfo_Select, an
 * embedded password panel and mf_ConnectInfo_Update, which rebuilds the global database helpers
 * and re-runs mClassInitialize. Most state is shared through static App fields (ThisVersion,
 * customerID, the login flags and the db helpers), so the order in which these methods set and
 * read them matters.
 */
#pragma warning disable IDE0005 // Using 지시문이 필요하지 않습니다.
using ChurchManager.Library;
using ChurchManager.ServiceReference_CMS_Auth_M9;
using ChurchWebServiceOldLibary;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Diagnostics;
using System.IO.Compression;
using System.Management;
using System.Runtime.Remoting.Channels;
using System.Security.Policy;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using static ChurchManager.ViewWindow.Pages.A20_Login.A22_Ucl_NetConnect_Pwd;
#pragma warning restore IDE0005 // Using 지시문이 필요하지 않습니다.

namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary>
    /// A20_Ucl_Login.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A20_Ucl_Login : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Current input mode. Only mChange_InputMode writes it; that method and mUser_Login_Go
        /// read it back to pick the local or online login path.
        /// </summary>
        CmsLoginMode      loginMode;

        #region 로그인/온라인버튼.
        /// <summary>
        /// On/off image pairs for the three welcome buttons: the image ending in 0 is shown on
        /// mouse enter, the one ending in 1 on leave. All six are created together on the first
        /// hover, so a null bitmapImage10 stands for all of them being unloaded.
        /// </summary>
        BitmapImage bitmapImage10, bitmapImage11;
        BitmapImage bitmapImage20, bitmapImage21;
        BitmapImage bitmapImage30, bitmapImage31;
        #endregion

        /// <summary>
        /// Starts with every overlay host (register, password, connect password, restore) and the
        /// demo-run grid collapsed, and the welcome grid shown. mClassInitialize later hides the
        /// welcome grid again once a version is known.
        /// </summary>
        public A20_Ucl_Login()
		{
			this.InitializeComponent();

			uc_regist   .Visibility = Visibility.Collapsed;
            uc_passwd   .Visibility = Visibility.Collapsed;
            uc_netcon_pwd.Visibility =Visibility.Collapsed;
            uc_db_Restore_File.Visibility=Visibility.Collapsed;

            grid_demo_run.Visibility=Visibility.Collapsed;
            grid_wallcome_demo.Visibility=Visibility.Visible;
        }

        /// <summary>
        /// Chooses the welcome screen and the login mode from App.ThisVersion, so it must run after
        /// the version is set, as mf_ConnectInfo_Update does after its certificate check.
        /// </summary>
        internal void mClassInitialize()
        {
            if (App.ThisVersion==SystemVersion.None)
            {
                grid_wallcome_demo.Visibility   = Visibility.Visible;
            }
            else 
            { 
                grid_wallcome_demo.Visibility = Visibility.Collapsed; 
            }

            // DCM_N throws instead of switching mode, so the input mode stays as it was and the
            // caller gets the exception. In mf_ConnectInfo_Update that exception ends in the
            // account-failure message, and IsMemberJoin is not set.
            switch (App.ThisVersion)
            {
                // 네트워크 온프레미스.
                case SystemVersion.DCM_N: { throw new Exception("네트워크 버전은 추후 제공할 예정입니다."); }

                // 발표자료서버, 정보안내서버, 자동서버,문자서버
                case SystemVersion.DCM_O:
                case SystemVersion.DCM_OP:
                case SystemVersion.DCM_OM:
                case SystemVersion.DCM_OAM:  { mChange_InputMode(CmsLoginMode.network);break;}

                // 체험판.
                case SystemVersion.DCM_D: {   mChange_InputMode(CmsLoginMode.local); break;}

                // Any version not listed, None included, falls back to local mode, the same as the
                // trial build.
                default                 :
                    {   
                        mChange_InputMode(CmsLoginMode.local); 
                        break;
                    }
            }
        }

        /// <summary>
        /// Compares the purchased item id with the applied one and returns a Hashtable with four
        /// fixed keys. "r" is a bool set when the ids differ, "x" is a bool for the one blocked
        /// combination, and "o" and "c" hold the three-character prefixes of the current and
        /// applied ids (empty when the ids match).
        /// </summary>
        internal Hashtable m_login_version_upgrade_check()
        {
            Hashtable ht = new Hashtable();

            ht.Add("r", false);               // 업데이트 이벤트 여부.
            ht.Add("x", false);               // 무지점-->원지점에서 업그레이드 불가함.(원지점이 수퍼버전이므로)
            ht.Add("o", "");               // 현재지점.
            ht.Add("c", "");               // 변경지점.

            // Reads the certificate object held by the main frame window; mUser_Local_Login_Check
            // passes this same object to mUser_Login_Get_Program_Info_Update.
            Auth_LiteM9_Certification stu   = CommUtility.fGetMainFrameWindow()._Lite_Certi_Version;

                                        // If either id is empty there is nothing to compare, so
                                        // the defaults come back: r and x false, o and c empty.
                                        if (string.IsNullOrEmpty(stu.p_it_id))          { return ht; }
                                        if (string.IsNullOrEmpty(stu.p_it_id_apply))   { return ht; }

                                        // Only differing ids set the flags; equal ids return the
                                        // defaults unchanged.
                                        if (stu.p_it_id != stu.p_it_id_apply)
                                        {
                                            string org_m10 = stu.p_it_id.Trim();
                                            // Substring(0,3) needs at least three characters after
                                            // trimming. A shorter id throws
                                            // ArgumentOutOfRangeException, which
                                            // button_Login_Click catches and shows as a message.
                                            string org_dbc = stu.p_it_id.Trim().Substring(0,3);
                                            string buy_dbc = stu.p_it_id_apply.Trim().Substring(0,3);

                                            // 무지역 코드 부여.
                                            if(org_m10=="300002") { org_dbc="301"; }

                                            // Example: p_it_id "300002" with p_it_id_apply
                                            // "303001" gives o "301" (from the override above), c
                                            // "303", r true and then x true. "302100" against
                                            // "304200" gives o "302", c "304", r true and x false.
                                            ht["o"]=org_dbc;
                                            ht["c"]=buy_dbc;
                                            ht["r"]=true;

                                            // 무지점-->원지점으로 이동은 불가함.
                                            if (org_dbc=="301"&& buy_dbc=="303") { ht["x"]=true; }                      // 무지점-->원지점으로 이동은 불가함.
                                            else                                 { ht["x"]=false;}                      // 무지점-->원지점으로 이동은 불가함.
                                        }

            return ht;
        }

        // 로그인 처리. 로컬, 피씨온라인, 온라인.
        internal void button_Login_Click(object sender, RoutedEventArgs e)
        {
            // Both fields are trimmed and stripped of single quotes before the demo-id test, so "
            // demo01 " or "demo'01" also match.
            string task_id   = textEdit_AdminId.Text   .Trim().Replace("'","");
            string local_id  = textEdit_Connect_Id.Text.Trim().Replace("'","");

            //          테스트 버전 점검.
            if(task_id=="demo01" || local_id=="demo01")
            {
                // The demo id is accepted only in the trial build. In any other version the click
                // ends here, before the loading overlay is shown.
                if(App.ThisVersion!=SystemVersion.DCM_D)
                {
                    MessageBox.Show("사용하실수 없는 아이디 입니다. 다른 아이디를 사용하여 주세요.", "[확인]", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                } 
            }

#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            try
            {
                // Every path out of the try, including the early returns below, reaches the
                // finally that hides this overlay again.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // 기본 로그인 체크.
                if (!mUser_Login_Go()) { return; }

                // 무지점-->원지점 업그레이드.
                Hashtable upv = m_login_version_upgrade_check();

                // 교회사용정보 업데이트.
                if ((bool)upv["r"] && (bool)upv["x"])
                {
                    // Login diverts to the upgrade page only when both r and x are true; differing
                    // ids with x false continue as a normal login.
                    try
                    {
                        // 로딩 시작.
                        CommUtility.fGetMainFrameWindow().m_LoadingShow();

                        // 업그레이드 페이지 보이기.
                        A25_Ucl_Version_UpGrade u = new A25_Ucl_Version_UpGrade();
                        // The upgrade control replaces the main window's login content before
                        // m_Service_Change runs on it. Returning afterwards skips the permission
                        // setup and home navigation.
                        CommUtility.fGetMainFrameWindow().content_login.Content = u;
                        u.m_Service_Change();
                    }
                    catch (Exception f) { MessageBox.Show("서비스 변경 페이지 열기중 오류가 발생하였습니다.\n" + f.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand); }
                    return;
                }

                // 정상로그인 처리. ( 홈페이지로 보내기 )
                CommUtility.fGetMainFrameWindow().m_login_proc();

                
                // 관리자/부관리자 권한 설정.
                ChurchManager.Library.AdminInfo.adm_is_super     = App.IsMemberLogin_S_Admin;
                // The super flag and id come from App fields set by mf_Admin_Login_Process or
                // mUser_Local_Login_Process. Local login always sets the super flag to true, so
                // the permission block below runs only after a sub-admin online login.
                ChurchManager.Library.AdminInfo.adm_id           = App.MemberLogin_ID;


                #region 관리자/부관리자 권한 설정.
                // A non-super user loads permissions, always loses the customer tab, and loses
                // each of the five top tabs whose cd_allow is false. This code only hides tabs; it
                // does not re-show tabs hidden by an earlier login.
                if (!ChurchManager.Library.AdminInfo.adm_is_super)
                { 
                    
                    // 사용자권한 불러오기.
                    ChurchManager.Library.AdminInfo.M_Admin_Permission_Select();

                    // 고객관리 숨기기.
                    CommUtility.fGetMainFrameWindow().grid_Top_P900.Visibility   = Visibility.Collapsed;

                    // 탭 숨기기.
                    if(!ChurchManager.Library.AdminInfo.Permission100.cd_allow) { CommUtility.fGetMainFrameWindow().grid_Top_P100.Visibility = Visibility.Collapsed; }     // 교인관리.
                    if(!ChurchManager.Library.AdminInfo.Permission200.cd_allow) { CommUtility.fGetMainFrameWindow().grid_Top_P200.Visibility = Visibility.Collapsed; }     // 출석관리.
                    if(!ChurchManager.Library.AdminInfo.Permission300.cd_allow) { CommUtility.fGetMainFrameWindow().grid_Top_P300.Visibility = Visibility.Collapsed; }     // 출납관리.
                    if(!ChurchManager.Library.AdminInfo.Permission400.cd_allow) { CommUtility.fGetMainFrameWindow().grid_Top_P400.Visibility = Visibility.Collapsed; }     // 전자상거래.
                    if(!ChurchManager.Library.AdminInfo.Permission500.cd_allow) { CommUtility.fGetMainFrameWindow().grid_Top_P500.Visibility = Visibility.Collapsed; }     // 교회행정.
                }
                #endregion




                // 탬플릿 페이지 보이기.
                CommUtility.fGetMainFrameWindow().m_login_proc_show();

                // 홈화면 이동.
                CommUtility.fGetMainFrameWindow().m_login_move_home();

                // 로그인화면 숨기기.
                CommUtility.fGetMainFrameWindow().m_ShowLogin(false);
            }
            catch (System.Exception f)
            {
                // Any exception from the login steps or the main window calls ends here as a plain
                // message, and finally still hides the overlay.
                MessageBox.Show(f.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            finally
            {
                // 로딩 종료.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.
        }

        /// <summary>
        /// Marks Print, Snapshot, Oem1 and Oem7 key presses as handled, and turns Enter into a
        /// login attempt.
        /// </summary>
        private void textbox_login_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            switch (e.Key)
            {
                case Key.Print: e.Handled = true; break;
                case Key.Snapshot: e.Handled = true; break;
                case Key.Oem1: e.Handled = true; break;
                case Key.Oem7: e.Handled = true; break;
                default:
                    {
                        // 엔터 처리.
                        if (e.Key == Key.Return)
                        {
                            e.Handled = true;

                            try
                            {
                                // button_Login_Click reads neither argument, so passing null is
                                // fine.
                                button_Login_Click(null, null);
                            }
                            catch (System.Exception f)
                            {
                                MessageBox.Show(f.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                            }
                        }

                        break;
                    }
            }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.

        }

        private void button_Re2Local_Click(object sender, RoutedEventArgs e)
        {
            mChange_InputMode(CmsLoginMode.local);
        }

        private void button_Re2Network_Click(object sender, RoutedEventArgs e)
        {
            mChange_InputMode(CmsLoginMode.network);
        }

        // 화면 모드 변경.
        internal void mChange_InputMode(CmsLoginMode getLoginMode)
        {
            // Stored first, because the rest of this method and later mUser_Login_Go read
            // loginMode rather than the argument.
            loginMode = getLoginMode;

            // 인터넷, 아이피 묶음을 히든.
            stack_R2Net.         Visibility  = Visibility.Collapsed;
            button_DbRestore.    Visibility  = Visibility.Collapsed;
            grid_Lite_Title.     Visibility  = Visibility.Collapsed;

        
            // 관리자 타입을 숨기도록함.
            stack_admin_type.Visibility = Visibility.Collapsed;

            // 관리자 모드를 다시 되돌림.
            radioButton_Type_Admin.   IsEnabled=false;
            radioButton_Type_SubAdmin.IsEnabled=false;


            // There is no default branch. A mode other than local, ipnetwork or network keeps the
            // baseline and leaves the register, password and login-switch buttons as they were.
            switch (loginMode)
            {
                case CmsLoginMode.local:
                    {

                        stack_R2Net.            Visibility = Visibility.Collapsed;
                        button_DbRestore.       Visibility = Visibility.Visible;
                        button_Regist.          Visibility = Visibility.Visible;
                        button_Pwd   .          Visibility = Visibility.Visible;
                        grid_Lite_Title.        Visibility = Visibility.Visible;
                        btn_login_pc.           Visibility = Visibility.Collapsed;
                        btn_login_on.           Visibility = Visibility.Visible;

                        break;
                    }

                // IP network shares the network layout. The two differ only in the loginMode
                // value, and mUser_Login_Go sends both down the online path.
                case CmsLoginMode.ipnetwork:
                case CmsLoginMode.network:
                    {
                        stack_R2Net.            Visibility = Visibility.Visible;
                        button_DbRestore.       Visibility = Visibility.Collapsed;
                        button_Regist.          Visibility = Visibility.Visible;
                        button_Pwd.             Visibility = Visibility.Visible;
                        btn_login_pc.           Visibility = Visibility.Visible;
                        btn_login_on.           Visibility = Visibility.Collapsed;
                        break;
                    }
            }

            //접속아이디 무조건 바꾸게함.
            if(string.IsNullOrEmpty(App.customerID)&& loginMode!=CmsLoginMode.local)
            {
                // 접속아이디.
                textEdit_Connect_Id.IsEnabled        = true;
                textEdit_Connect_Id.Text             = "";
                textEdit_Connect_Id.Focus();
                button_Connect_Id.IsEnabled     = true;
                button_Connect_Id.Visibility    = Visibility.Visible;
                button_DisConnect_Id.IsEnabled  = false;
                button_DisConnect_Id.Visibility = Visibility.Collapsed;

                // 관리자, 부관리자.
                stack_admin_type.Visibility   = Visibility.Visible;
                stack_admin_type.Visibility   = Visibility.Visible;
                border_admin_type.Visibility  = Visibility.Visible;

                // 아이디, 암호.
                textEdit_AdminId.        IsEnabled = false;
                passwordBox_C_PASSWD.    IsEnabled = false;
                textEdit_AdminId.        Text      = "";
                passwordBox_C_PASSWD.    Password  = "";
                button_Login.IsEnabled = false;
            }

            else
            {
                // 접속아이디.
                textEdit_Connect_Id.IsEnabled   = false;
                // Shows the connected id read-only and offers only disconnect, so changing ids has
                // to go through button_DisConnect_Id_Click.
                textEdit_Connect_Id.Text        = App.customerID;
                button_Connect_Id.IsEnabled     = false;
                button_Connect_Id.Visibility    = Visibility.Collapsed;
                button_DisConnect_Id.IsEnabled  = true;
                button_DisConnect_Id.Visibility = Visibility.Visible;

                // 관리자, 부관리자.
                stack_admin_type.Visibility   = Visibility.Visible;
                border_admin_type.Visibility  = Visibility.Visible;

                //  아이디, 암호.
                textEdit_AdminId.IsEnabled = true;
                passwordBox_C_PASSWD.IsEnabled = true;
                button_Login.IsEnabled = true;
            }

            // For the four online versions the admin/sub-admin choice is enabled and Admin is
            // checked. Checking it raises Checked if it was unchecked, which copies the connect id
            // into the admin id field and focuses the password box. Other versions keep both radio
            // buttons disabled from the baseline.
            switch (App.ThisVersion)
            {
                case SystemVersion.DCM_O:
                case SystemVersion.DCM_OP:
                case SystemVersion.DCM_OM:
                case SystemVersion.DCM_OAM:
                    {
                        radioButton_Type_Admin.   IsChecked = true;
                        radioButton_Type_SubAdmin.IsChecked = false;
                        radioButton_Type_Admin.   IsEnabled =true;
                        radioButton_Type_SubAdmin.IsEnabled =true;
                        radioButton_Type_SubAdmin.Visibility=Visibility.Visible;
                        // This overrides the collapse done by the mode switch. These versions also
                        // meet the block below, so in local mode the row ends up hidden again.
                        stack_R2Net.Visibility          = Visibility.Visible;
                        break;
                    }
            }

            // OEM 처리.
            if (App.ThisVersion!=SystemVersion.None || App.IsMemberJoin)
            {
                if(loginMode==CmsLoginMode.local)
                {
                    textEdit_AdminId.Text = App.customerID;
                    stack_R2Net.           Visibility = Visibility.Collapsed;
                }

                button_Regist.         Visibility = Visibility.Collapsed;
            }
        }

        // IP네트워크 변경.
        private void button_Re2IpNetwork_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Disables this control while the modal setup dialog is open; finally re-enables
                // it even if the dialog throws.
                this.IsEnabled = false;
                PopSystemConnectSetup popConnectDbInfo = new PopSystemConnectSetup(EmOptionEditMode.useUsingMode, 0, true);
                popConnectDbInfo.ShowDialog();
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        // 회원가입.
        private void button_Regist_Click(object sender, RoutedEventArgs e)
        {
            // Invoke on the control's own dispatcher waits until the queued Background work has
            // run. The register window therefore opens after pending higher-priority work, and
            // this method returns only after the modal dialog closes.
            this.Dispatcher.Invoke(new ThreadStart(() =>
		    {
                A2801_WinCustomerRegister ppp = new A2801_WinCustomerRegister()
                {
                    ShowActivated    =true,
                    Owner            =System.Windows.Application.Current.MainWindow,
                    WindowStartupLocation=WindowStartupLocation.CenterScreen,
                    Topmost          =true,
                };
                ppp.ShowDialog();
                // After the dialog closes, the uc_regist host is collapsed and emptied; nothing in
                // this method fills it.
                uc_regist.Visibility = Visibility.Collapsed;
                uc_regist.Content    = null;
			}), DispatcherPriority.Background);

        }

        // 비밀번호 변경.
        private void button_Pwd_Click(object sender, RoutedEventArgs e)
        {
#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            try
            {
                // 로딩시작.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // The password panel is built once and reused, so reopening it keeps the same
                // instance and whatever it holds. _ParentContrl hands the panel its host control.
                if (uc_passwd.Content == null)
                {
                    A2402_Ucl_Info_Move_Pwd cf = new A2402_Ucl_Info_Move_Pwd();
                    cf._ParentContrl = uc_passwd;
                    uc_passwd.Content = cf;
                }

                uc_passwd.Visibility = Visibility.Visible;
            }
            catch (System.Exception jjh)
            {
                // On failure the host is collapsed, so it does not stay visible after the error.
                MessageBox.Show("오류가 발생하였습니다.\n" + jjh.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                uc_passwd.Visibility = Visibility.Collapsed;
            }

            finally
            {
                // 로딩종료.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.
        }

        // 복원파일 변경.
        private void button_DbRestore_Click(object sender, RoutedEventArgs e)
        {
#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            try
            {
                // 로딩시작.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Unlike the password panel, a new restore control is built on every click. It is
                // placed in its host before m_Initialize_Class runs on it.
                A2701_Ucl_DataRestore_File_Db cf = new A2701_Ucl_DataRestore_File_Db();

                uc_db_Restore_File.Content = cf;
                cf.m_Initialize_Class();

                uc_db_Restore_File.Visibility = Visibility.Visible;
            }
            catch (System.Exception jjh)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + jjh.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                uc_db_Restore_File.Visibility = Visibility.Collapsed;
            }

            finally
            {
                // 로딩종료.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.
        }

        // 도움말.
        private void button_Info_Click(object sender, RoutedEventArgs e)
        {
            // Opens the help page through the shell with the system's default handler.
            System.Diagnostics.Process.Start("https://vendor-help.example/bbs/board.php?bo_table=faq&wr_id=18");
        }

        /// <summary>
        /// Enter on the password box starts a login. Handled is then set to false for every key, so
        /// the event keeps routing.
        /// </summary>
        private void password_login_KeyDown(object sender, KeyEventArgs e)
        {
                if (e.Key == Key.Return)
                {
                    button_Login_Click(null,null);
                }

                e.Handled = false;
        }

        private void radioButton_Type_Admin_Checked(object sender, RoutedEventArgs e)
        {
            // Both radio handlers return early on a null sender. Admin copies the trimmed connect
            // id into the admin id field, while SubAdmin clears it so another id can be typed.
            if (sender == null) return;

            textEdit_AdminId.Text = textEdit_Connect_Id.Text.Trim();
            passwordBox_C_PASSWD.Focus();
        }

        private void radioButton_Type_SubAdmin_Checked(object sender, RoutedEventArgs e)
        {
            if (sender==null) return;

            textEdit_AdminId.Text = "";
            passwordBox_C_PASSWD.Focus();
        }

        private void textEdit_Connect_Id_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // 접속아이디 변경.
            if (e.Key==Key.Return)
            {
                // Enter runs the id lookup through a Background-priority dispatcher call that this
                // handler waits on; Escape only clears the box. Neither marks the key as handled.
                this.Dispatcher.Invoke(new ThreadStart(() =>
                {
                    mf_ConnectInfo_Select();
                }), DispatcherPriority.Background);
            }

            // 접속아이디 취소.
            if (e.Key== Key.Escape)
            {
                textEdit_Connect_Id.Text="";
            }
        }

        private void button_Connect_Id_Click(object sender, RoutedEventArgs e)
        {
            mf_ConnectInfo_Select();
        }

        private void button_DisConnect_Id_Click(object sender, RoutedEventArgs e)
        {
            // The default button is No, so pressing Enter on the prompt cancels the disconnect.
            if (MessageBox.Show("연결을 해제 하시겠습니까?", "[연결해제]", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
            { 
                return; 
            }

#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            try
            {
                this.IsEnabled = false;

                // 로딩시작.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // 접속정보 삭제.
                DbCmdHelper cmH = new DbCmdHelper(new DbConnectorHelper(DataServerType.FbEmbed));
                // Deletes the stored login info from the embedded Firebird database, using a
                // helper built just for this call rather than App.dbCmdHelper.
                cmH.mCustomer_LoginInfo_Delete();

                //버전alter
                CommUtility.fGetMainFrameWindow()._Lite_Certi_Version = new Auth_LiteM9_Certification();

                // 버전 초기화 처리.
                App.ThisVersion         = SystemVersion.None;
                // Global state is reset before mChange_InputMode, so that call sees an empty
                // customerID and version None and returns to the editable connect-id layout. The
                // certificate above is replaced by a fresh empty object.
                App.customerID          = "";
                App.customerWebPwd      = "";
                App.customerChurch      = "";

                // 회원가입 완료.
                App.IsMemberJoin       = false;
                App.IsMemberLogin      = false;

                mChange_InputMode(CmsLoginMode.network);
                MessageBox.Show("연결 해제가 완료 되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }

            catch (System.Exception jj)
            {
                // If the delete throws, none of the App fields after it are reset, and the screen
                // keeps its connected layout.
                MessageBox.Show("연결 해제중 에러가 발생하였습니다.\n에러가 계속되면 1:1문의에 문의하여 주세요.\n\n" + jj.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

            finally
            {
                this.IsEnabled = true;

                // 로딩종료.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                
            }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.
        }

        #region 로그인처리.

        // 사용자 로그인 처리.
        bool mUser_Login_Go()
        {
            // 로컬버전 로그인 처리.
            if (loginMode == CmsLoginMode.local)
            {
                //로컬 체크.
                if(!mUser_Local_Login_Check())      return false;

                // 버전정보 받음.
                if(!string.IsNullOrEmpty(mUser_Local_Login_Process())) return false;

                // Reached only when both local calls report success. mUser_Local_Login_Check has
                // already called mUser_Local_Login_Process once; the second call repeats the
                // service request and treats any non-empty returned message as failure, without
                // showing it.
                return true;
            }
            else
            {
                // Online login needs a known version, which mf_ConnectInfo_Update establishes.
                // With None, the user is told to connect first.
                if (App.ThisVersion==SystemVersion.None) { MessageBox.Show("온라인연결 이후 로그인하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning); return false; }

#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
                try
                {
                    // The control is disabled during the online check and re-enabled in finally.
                    // The empty Invoke runs synchronously through the dispatcher before the check
                    // and does nothing by itself.
                    this.IsEnabled = false;
                    // 로딩 정상처리.
                    this.Dispatcher.Invoke(new ThreadStart(() =>
                    {
                    }), DispatcherPriority.Normal);

                    // Its result becomes the result of mUser_Login_Go; any exception becomes a
                    // message and false.
                    return mf_Admin_Login_Process();
                }
                catch (System.Exception jjh)
                {
                    MessageBox.Show("로그인중 에러가 발생하였습니다.\n에러가 계속되면 1:1문의에 문의하여 주세요.\n\n" + jjh.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
                finally
                {
                    this.IsEnabled = true;
                }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            }
        }

        private void btn_login_Change_Click(object sender, RoutedEventArgs e)
        {
            // Switches mode by CommandParameter: "10" is local, "20" IP network and "30" network.
            // Both switch buttons are shown first, mChange_InputMode then sets them for the mode,
            // and for "10" and "30" the button for the mode just chosen is hidden. A non-Button
            // sender or a null CommandParameter throws.
            if (sender == null) return;

            btn_login_pc.Visibility = Visibility.Visible;
            btn_login_on.Visibility = Visibility.Visible;

            switch ((sender as Button).CommandParameter.ToString())
            {
                // PC사용으로 전환.
                case "10":
                    {
                        mChange_InputMode(CmsLoginMode.local);
                        btn_login_pc.Visibility = Visibility.Collapsed;
                        break;
                    }
                // IP네트워크로 전환.
                case "20":
                    {
                        mChange_InputMode(CmsLoginMode.ipnetwork);
                        break;
                    }
                case "30":
                    {
                        mChange_InputMode(CmsLoginMode.network);
                        btn_login_on.Visibility = Visibility.Collapsed;
                        break;
                    }

            }

        }

        private void button_Demo_Run_Click(object sender, RoutedEventArgs e)
        {
            // Demo launch is left entirely to the main frame window.
            CommUtility.fGetMainFrameWindow().mUser_Demo_Process();
        }

        private void button_demo_show_login_Click(object sender, RoutedEventArgs e)
        {
            grid_demo_run.Visibility=Visibility.Collapsed;
        }

        private void button_demo_close_Click(object sender, RoutedEventArgs e)
        {
            // The flags are set before Environment.Exit, which ends the process with exit code 0,
            // so no code after it runs.
            App.ThisReStart  =false;
            App.ThisDeEnd    =true;
            Environment.Exit(0);
        }

        #region 가입 로딩화면 처리.

        // 체험판 실행.
        private void button_walcome_demo_Click(object sender, RoutedEventArgs e)
        {
            // Each welcome button first calls walcome_demo_is_fast_update(false) on the local db
            // helper and then takes its own step; the login button does nothing more here.
            App.dbCmdLocalHelper.walcome_demo_is_fast_update(false);
            button_Demo_Run_Click(null, null);
        }

        // 로그인 사용.
        private void button_walcome_login_Click(object sender, RoutedEventArgs e)
        {
            App.dbCmdLocalHelper.walcome_demo_is_fast_update(false);
        }

        // 라이센스 구매.
        private void button_walcome_Regist_Click(object sender, RoutedEventArgs e)
        {
            App.dbCmdLocalHelper.walcome_demo_is_fast_update(false);
            button_Regist_Click(null, null);
        }
        #endregion

        #region 이벤트 처리.

        // 버튼띄우기.
        private void Button_Wellcome_Click(object sender, RoutedEventArgs e)
        {
            // 체험판.
            switch ((sender as Button).CommandParameter.ToString())
            {
                case "demo":     
                    { 
                        // The three welcome cases reuse the other handlers with null arguments,
                        // and "login" only hides the welcome grid. Any other parameter does
                        // nothing.
                        button_Demo_Run_Click(null, null);
                        break; 
                    }

                case "Register":
                    {
                        button_Regist_Click(null, null);
                        break; 
                    }

                case "login":   
                    { 
                        grid_wallcome_demo.Visibility = Visibility.Collapsed; 
                        break; 
                    }
            }
        }

        private void Button_MouseEnter(object sender, MouseEventArgs e)
        {
            // The first hover, from either handler, loads all six images from application
            // resources; later hovers reuse them.
            if (bitmapImage10 == null)
            {
                bitmapImage10 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_01_on.png"));
                bitmapImage11 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_01_off.png"));

                bitmapImage20 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_02_on.png"));
                bitmapImage21 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_02_off.png"));

                bitmapImage30 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_03_on.png"));
                bitmapImage31 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_03_off.png"));
            }

            // An unknown CommandParameter changes no image; a non-Button sender throws.
            switch ((sender as Button).CommandParameter.ToString())
            {
                case "demo": { img_btn1.Source = bitmapImage10; break; }  
                case "Register": { img_btn2.Source = bitmapImage20; break; }
                case "login": { img_btn3.Source = bitmapImage30; break; }
            }
        } 

        private void Button_MouseLeave(object sender, MouseEventArgs e)
        {
            if (bitmapImage10 == null)
            {
                bitmapImage10 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_01_on.png"));
                bitmapImage11 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_01_off.png"));

                bitmapImage20 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_02_on.png"));
                bitmapImage21 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_02_off.png"));

                bitmapImage30 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_03_on.png"));
                bitmapImage31 = new BitmapImage(new Uri("pack://application:,,,/Resource/Images/demo_wel_03_off.png"));
            }

            switch ((sender as Button).CommandParameter.ToString())
            {
                case "demo": { img_btn1.Source = bitmapImage11; break; }
                case "Register": { img_btn2.Source = bitmapImage21; break; }
                case "login": { img_btn3.Source = bitmapImage31; break; }
            }
        } 
        #endregion

        // 아이디 연결하기.
        void mf_ConnectInfo_Select()
        {
            // The id is trimmed and stripped of single quotes, the same way as in
            // button_Login_Click.
            string base_id = textEdit_Connect_Id.Text.Trim().Replace("'","");

            if(string.IsNullOrEmpty(base_id))
            {
                MessageBox.Show("접속하실 아이디를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            try
            {
                this.IsEnabled=false;

                // 로딩시작.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // 아이디 등록여부.
                Hashtable ht = CommUtility.fGetMainFrameWindow().mSystem_M8_IsRegistedID(base_id);

                // mSystem_M8_IsRegistedID answers with integer keys. If [0] is false the lookup
                // itself failed and [2] holds its message; if [1] is false the id is not
                // registered. Either case returns before the password panel is created, and
                // finally still re-enables the control and hides the overlay.
                if (!(bool)ht[0])                               { MessageBox.Show((string)ht[2],"[에러]",MessageBoxButton.OK,MessageBoxImage.Hand);  return; }
                if (!(bool)ht[1])                               { MessageBox.Show("미가입된 프로그램 아이디 입니다. 아이디를 확인하여 주세요.","[확인]",MessageBoxButton.OK,MessageBoxImage.Information);  return; }
            }
            catch (System.Exception jjj)
            {
                MessageBox.Show("아이디 연결중 오류가 발생하였습니다.\n." + jjj.Message,"[오류]",MessageBoxButton.OK,MessageBoxImage.Hand);
                return;
            }

            finally
            {
                this.IsEnabled=true;

                // 로딩종료.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.

            // Reached only after a successful lookup. The panel receives the id, a reference back
            // to this control and its host, and is shown in uc_netcon_pwd.
            NetConnect_Pwd  pp  = new NetConnect_Pwd();
            pp.base_id          = base_id;

            A22_Ucl_NetConnect_Pwd ppp = new A22_Ucl_NetConnect_Pwd();
            ppp.m_Set_Data(pp);
            ppp._Parent_A20_Ucl_Login=this;
            ppp._ParentContrl         =uc_netcon_pwd;

            uc_netcon_pwd.Content    =ppp;
            uc_netcon_pwd.Visibility =Visibility.Visible;
        }

        // 아이디 연결정보업데이트.
        internal void mf_ConnectInfo_Update(NetConnect_Pwd arg_netcon_pwd)
        {
            // 비밀번호 입력여부 확인.
            if (!arg_netcon_pwd.is_check)
            {
                // This early return re-enables the control and hides the overlay itself, because
                // it skips the try and its finally.
                MessageBox.Show("비밀번호 확인후 진행하여 주세요.", "[확인]", MessageBoxButton.OK, MessageBoxImage.Information);
                this.IsEnabled = true;

                // 로딩종료.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();

                return;
            }

#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            try
            {
                this.IsEnabled = false;

                // 로딩시작.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // 전역변수 설정.
                App.ThisDataServerType  = DataServerType.FbEmbed;
                // Switches the whole application to the embedded Firebird server type and replaces
                // the global connection and command helpers before any later step uses
                // App.dbCmdHelper.
                App.dbConnectDataHelper = new DbConnectorHelper(App.ThisDataServerType);
                App.dbCmdHelper         = new DbCmdHelper(App.dbConnectDataHelper);

                // 접속정보 셋팅.
                App.customerID          = arg_netcon_pwd.base_id;

                // 클래스 선언.
                Auth_LiteM9_Certification arg_Auth_Certification = new Auth_LiteM9_Certification();
                // A freshly initialised certificate is written first and then passed by ref to
                // mSystem_DB_User_M8_Certi_CheckUp, so that method can reassign it.
                arg_Auth_Certification._mInit_Data();
                App.dbCmdHelper.auth_LiteM8_Certi_Update(arg_Auth_Certification);

                // 로그인 정보'in버전' Select
                Hashtable ht_cert  = App.Get_App_MainFrameWindow().mSystem_DB_User_M8_Certi_CheckUp(ref arg_Auth_Certification);
                // "as bool?" yields null for a missing key or a non-bool value, so only an
                // explicit true counts as an error. A return here still runs finally.
                if ((ht_cert["error"] as bool?)==true) { MessageBox.Show(ht_cert["message"].ToString()+"\n다시 시도하여 주세요.","에러",MessageBoxButton.OK,MessageBoxImage.Hand);return; }

                // 네트워크 정보를 Select.
                Hashtable ht_net   = App.Get_App_MainFrameWindow().mSystem_DB_NetworkConnectInfo_Select();
                                   if ((ht_net["error"] as bool?)==true) { MessageBox.Show(ht_net["message"].ToString()+"\n다시 시도하여 주세요.","에러",MessageBoxButton.OK,MessageBoxImage.Hand);return; }

                // 교회정보 업데이트. ===================================================================================
                App.dbCmdHelper.mCustomer_Master_Update(null,null,null,arg_netcon_pwd.base_id,"","",false,true,true);

                //700버전 인증정보 업데이트.
                App.Get_App_MainFrameWindow().mSystem_DB_User_Check_Udate();
                //==================================================================================


                // 프로그램 버전확인.
                mClassInitialize();


                // 가입완료.
                App.IsMemberJoin = true;
                // Reached only if mClassInitialize did not throw. It reads App.ThisVersion as left
                // by the steps above and re-runs mChange_InputMode with customerID now set, which
                // shows the id read-only and enables login. DCM_N throws there and lands in the
                // catch below, so IsMemberJoin stays false.
                MessageBox.Show("인증에 성공하였습니다.\n 로그인하여 주세요.\n", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            catch (Exception f)
            {
                MessageBox.Show("계정인증에 실패하였습니다.\n접속계정을 확인하여 주세요.\n\n\n" + f.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            finally
            {
                this.IsEnabled = true;

                // 로딩종료.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.
        }

        #region 온라인 로그인 처리.

        // 온라인로그인 처리. (관리자 일반처리)
        bool mf_Admin_Login_Process()
        {
            // Only single quotes are removed before the emptiness test. An id made only of spaces
            // passes here but becomes empty after Trim below.
            if (string.IsNullOrEmpty(textEdit_AdminId.Text.Replace("'","")))
            {
                MessageBox.Show("아이디를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            if(string.IsNullOrEmpty(passwordBox_C_PASSWD.Password))
            {
                MessageBox.Show("비밀번호를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // 관리자 구분.
            bool login_super = false;
            // With neither radio button checked the login counts as sub-admin; if both read as
            // checked, Admin wins.
            if (radioButton_Type_SubAdmin.IsChecked == true) login_super=false;
            if (radioButton_Type_Admin   .IsChecked == true) login_super=true;

            // The global helpers switch to the network Firebird server before any check, and stay
            // switched even when the login then fails.
            App.ThisDataServerType  = DataServerType.FbNetwork;
            App.dbConnectDataHelper = new DbConnectorHelper(App.ThisDataServerType);
            App.dbCmdHelper         = new DbCmdHelper(App.dbConnectDataHelper);

            string p_id = textEdit_AdminId.Text.Trim().Replace("'","");
            // The password goes through CommUtility.fConvertSHA_5, so only its converted form is
            // sent or compared; the local IP is sent along to the service.
            string p_pw = (CommUtility.fConvertSHA_5(passwordBox_C_PASSWD.Password));
            string p_ip = CommUtility.fGet_LocalIP();

            // 최고관리자 확인.
            if (login_super)
            {
                #region 최고관리자 체크.

                // 1. 등록된 아이디 인지 확인.
                if (!App.dbCmdHelper.mCustomer_Master_CheckID(p_id)) 
				{
                    // The super-admin id must first pass mCustomer_Master_CheckID on the
                    // just-created network helper; only then is the remote service asked.
                    MessageBox.Show("연결된 ID가 아닙니다.\nID를 확인하시고 다시 시도하여주세요"); 
					return false;
				}
                // 2. 인증서버를 IP를 확인하여 로그인.
                try
                {
                    // The WCF client is built from the named endpoint configuration, opened if not
                    // already open, called once with id, converted password and IP, and closed
                    // unless already closed.
                    Service_CMS_Auth_M9Client    client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                    if (client.State!= CommunicationState.Opened) client.Open();

                    CMS_Auth_LoginCheck arg = client.getClass_CMS_Auth_LoginCheck();
                                        arg._Auth_p_id = p_id;
                                        arg._Auth_pwd  = p_pw;
                                        arg._Auth_ip   = p_ip;
                        
                    CMS_Auth_LoginCheck get = client.CMS_Auth_LoginCheck(arg);

                    if (client.State!= CommunicationState.Closed) { client.Close(); client=null;}

                    // _Auth_is_Login false means the service rejected the id or password; the
                    // global login flags stay unchanged.
                    if (!get._Auth_is_Login)
                    {
                        MessageBox.Show("로그인에 실패하였습니다.\n아이디 또는 비밀번호를 확인하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Hand);

                        return false;
                    }
                }
#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
                catch (CommunicationException cEx)
                {
                    // A CommunicationException is reported as E:-200 and any other exception as
                    // E:-300; both return false.
                    MessageBox.Show("E:-200 인증서버에 접속할수 없습니다.\n인터넷 연결 상태를 확인하여 주세요.\n"+cEx.Message, "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                catch(Exception E2)
                {
                    MessageBox.Show("E:-300 로그인에 실패하였습니다.\n\n" + E2.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return false;
                }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.

                //부가서비스시 필요한 관리자어이디.
                App.IsMemberLogin          = true;
                // Set only after both checks pass. button_Login_Click later copies
                // IsMemberLogin_S_Admin and MemberLogin_ID into AdminInfo.
                App.IsMemberLogin_S_Admin  = true;

                App.MemberLogin_ID         = p_id;

                return true;
                #endregion
            }
            // 일반 관리자 처리.
            else
            {
                #region 일반관리자 체크.

                // Sub-admins are checked only against the database, through a manager helper on
                // App.dbCmdHelper's connection. The id is looked up first, then id and converted
                // password together, and each failure focuses the field to retype.
                ChurchManager.Library.DbCmdHelper_Manager dm = new Library.DbCmdHelper_Manager(App.dbCmdHelper.DbConDataHelper);
                

                // 아이디 체크.
                if (!dm.fManager_IsID_Select(p_id)) 
                {
                    MessageBox.Show("아이디가 맞지 않습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    textEdit_AdminId.Focus();
                    return false;
                }
                // Same conversion as p_pw above.
                string enc_pw = CommUtility.fConvertSHA_5(passwordBox_C_PASSWD.Password);
                // 패스워드 체크.
                if (!dm.fManager_IsPwd_Select(p_id, enc_pw)) 
                {
                    MessageBox.Show("패스워드가 맞지 않습니다.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    passwordBox_C_PASSWD.Focus();
                    return false;
                }

					// With IsMemberLogin_S_Admin false, button_Login_Click loads permissions and
					// hides the disallowed tabs.
					App.IsMemberLogin         = true;
                    App.IsMemberLogin_S_Admin = false;
                    App.MemberLogin_ID        = p_id;

                return true;
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// Local login validates the two fields, authenticates with the service, then fetches
        /// program info through the main frame window. It then writes the certificate's u_id
        /// through the local helper; the first failing step shows its message and returns false.
        /// </summary>
        bool mUser_Local_Login_Check()
        {
            if (string.IsNullOrEmpty(textEdit_AdminId.Text.Replace("'","")))
            {
                MessageBox.Show("프로그램 아이디를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            if(string.IsNullOrEmpty(passwordBox_C_PASSWD.Password))
            {
                MessageBox.Show("패스워드를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // 인증서버 로그인.
            string login_msg = mUser_Local_Login_Process();
            if (!string.IsNullOrEmpty(login_msg))
            {
                MessageBox.Show(login_msg, "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // 프로그램 정보 받음.
            string info_msg = CommUtility.fGetMainFrameWindow().mUser_Login_Get_Program_Info();
            // Program info is fetched only after the service accepted the login; a non-empty
            // string is the error to show.
            if (!string.IsNullOrEmpty(info_msg))
            {
                MessageBox.Show(info_msg, "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // 프로그램 정보 업데이트.
            Auth_LiteM9_Certification stu = CommUtility.fGetMainFrameWindow()._Lite_Certi_Version;
            CommUtility.fGetMainFrameWindow().mUser_Login_Get_Program_Info_Update(stu);
            // Uses App.dbCmdLocalHelper rather than App.dbCmdHelper, so the update is independent
            // of the global server type.
            App.dbCmdLocalHelper.mCustomer_Master_Update(null,null,null,stu.u_id,"","",false,true,true);

            return true;
        }

        // 로컬 로그인 인증 처리.
        string mUser_Local_Login_Process()
        {
            // Returns "" on success and the message to show otherwise; callers test only whether
            // it is empty.
            string p_id = textEdit_AdminId.Text.Trim().Replace("'","");
            string p_pw = (CommUtility.fConvertSHA_5(passwordBox_C_PASSWD.Password));
            string p_ip =(CommUtility.fGet_LocalIP());

#pragma warning disable CS0168 // 변수가 선언되었지만 사용되지 않습니다.
            try
            {
                Service_CMS_Auth_M9Client    client = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                if (client.State!= CommunicationState.Opened) client.Open();

                CMS_Auth_LoginCheck arg = client.getClass_CMS_Auth_LoginCheck();
                                    arg._Auth_p_id = p_id;
                                    arg._Auth_pwd  = p_pw;
                                    arg._Auth_ip   = p_ip;
                        
                CMS_Auth_LoginCheck get = client.CMS_Auth_LoginCheck(arg);

                if (client.State!= CommunicationState.Closed) { client.Close(); client=null;}
                

                // On success the typed id becomes App.customerID and the login is marked as super
                // admin; on failure the service's _ResultMessage is returned.
                if (get._Auth_is_Login)
                {
                    App.customerID = p_id;

                    App.IsMemberLogin         = true;
                    App.IsMemberLogin_S_Admin = true;

                }
                else
                { 
                    return get.process_Result._ResultMessage;
                }
            }
            catch (CommunicationException cEx)
            {
                // The network-failure message ends with the name of the method that threw, taken
                // from TargetSite.
                return ("E:-200 인증서버에 접속할수 없습니다.\n인터넷 연결 상태를 확인하여 주세요.\n\n" + cEx.TargetSite.Name);
            }
            catch (Exception E2)
            {
                return ("오류: " + E2.Message);
            }
#pragma warning restore CS0168 // 변수가 선언되었지만 사용되지 않습니다.

            // 자동로그인 해제.
            App.IsMemberAutoLogin = false;
            // Reached only after a successful service login, so auto-login is switched off only in
            // that case.
            return "";
        }

        #endregion


    }
}
