/*
 * Runs the application's main window. The constructor shows a splash screen and registers the
 * window in App.Contents_ClassCollection. The Loaded handler then closes the splash, exits if
 * umcs_IsRuning reports a running copy, warns about updates, opens the local embedded database,
 * loads the stored customer and system rows into App and shows the login content. Navigation goes
 * through fMenuProcess_Go: it turns a menu number into an OpenLayoutContent value, opens that
 * value with fShowLayoutContent, and then sets the opened page's left menu to the number's group.
 * Loading and login overlays, external web pages, restart and a confirm-on-close dialog complete
 * the window, and most shared state sits in static App members.
 */
using System;
using System.Data;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using TabControl = System.Windows.Controls.TabControl;
using TabItem = System.Windows.Controls.TabItem;
using DevExpress.Xpf.LayoutControl;
using System.Windows.Controls;
using ChurchManager.ViewWindow.WinLite;
using ChurchManager.ViewWindow.Pages;
using ChurchManager.ViewWindow.Pages.A20_Login;
using System.Windows.Controls.Primitives;
using System.Collections;
using System.ComponentModel;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// MainFrameWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainFrameWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        #region 프레임 초기화
        // 인증정보 ( 로그인, 버전업, 복원화면에서 함께 사용 )
        internal Auth_LiteM9_Certification _Lite_Certi_Version;
        // 로그인 화면
        A20_Ucl_Login ucl_a20_Login;
        // 열려 있는 문서패널의 컨텐츠 ( 패널이름 : 컨텐츠 )
        Hashtable _dxPanelContentCollection;

        public MainFrameWindow()
        {
            // 시작화면
            DXSplashScreen.Show<SplashScreenWindow>();

            // The splash screen is shown before InitializeComponent, so it stays visible while the
            // XAML tree is built; DxMainFrameWindow_Loaded closes it.
            InitializeComponent();

            // Created here in the constructor, so the certification object already exists before
            // the Loaded handler reaches the login and version checks.
            _Lite_Certi_Version = new Auth_LiteM9_Certification();
            // Keyed by "doc_" plus the integer value of an OpenLayoutContent member;
            // fMenuProcess_LeftMenu reads entries from it with that key.
            _dxPanelContentCollection = new Hashtable();

            // 다른 화면에서 App._Contents_Get_ClassCollection("MainFrameWindow")로 찾는다.
            App.Contents_ClassCollection["MainFrameWindow"] = this;
        }

        /// <summary>
        /// The steps run in a fixed order: splash close, duplicate-run check, update notice, local
        /// database load, login content, then the optional demo. Each fatal step returns at once,
        /// so nothing after it runs.
        /// </summary>
        private void DxMainFrameWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 시작화면 닫기
            if (DXSplashScreen.IsActive)
            {
                // The splash is closed first, so the message boxes below do not appear while it is
                // still on screen.
                DXSplashScreen.Close();
            }

            // 프로그램 중복실행 확인
            if (umcs_IsRuning())
            {
                // A second running instance sets App.ThisDeEnd to true and requests shutdown. The
                // return keeps this handler from opening the database or showing login.
                MessageBox.Show("프로그램이 이미 실행중입니다.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                App.ThisDeEnd = true;
                CommUtility.f_App_Terminate_Shutdown();
                return;
            }

            // 업데이트 확인
            if (ucms_isUpdate())
            {
                // This notice is informational only; loading continues after the user dismisses
                // it.
                MessageBox.Show("새 버전이 있습니다. 업데이트후 이용하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }

            // 로컬 DB 연결, 저장된 고객정보 / 버전
            try
            {
                // Any exception, from the table checks or from reading the customer and system
                // rows, ends the program and shows the exception message after the fixed text.
                WindowLoaded_LocalDataBase();
            }
            catch (Exception ex)
            {
                // This matches the duplicate-run path: ThisDeEnd is set to true before the
                // shutdown request. Button_Restart_Click sets the same flag to false.
                MessageBox.Show("데이터베이스에 연결할수 없습니다.\n프로그램이 종료 됩니다.\n\n" + ex.Message, "에러", MessageBoxButton.OK, MessageBoxImage.Error);
                App.ThisDeEnd = true;
                CommUtility.f_App_Terminate_Shutdown();
                return;
            }

            // 로그인 화면
            fShowLayoutContent(OpenLayoutContent.OpenMainLogin);

            // 데모 실행
            if (App._WIndow_Demo_Go)
            {
                // The demo runs only after the login content has been requested, so it starts from
                // the login screen's state.
                mUser_Demo_Process();
            }
        }

        /// <summary>
        /// Asks for confirmation only after a member has logged in and when no restart or system
        /// shutdown is in progress. In those other cases the window closes with no dialog.
        /// </summary>
        private void DXRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // 로그인 전이거나 재시작/종료 처리중이면 묻지 않고 닫는다.
            if (App.IsMemberLogin == false || App.ThisReStart || App.IsSystemShutdown)
            {
                return;
            }

            // The dialog receives this list and reports its answer through it. The window closes
            // only when the first element is the boolean true.
            ArrayList isExitApp = new ArrayList();
            Window popExit;
            // The DCM_N version uses the dialog from the WinNetwork namespace; every other version
            // uses the local PopUcmsExit.
            if (App.ThisVersion == SystemVersion.DCM_N)
            {
                popExit = new WinNetwork.PopUcmsExit(isExitApp);
            }
            else
            {
                popExit = new PopUcmsExit(isExitApp);
            }
            // Setting Owner keeps the modal dialog centred over, and in front of, this window.
            // ShowDialog blocks until it closes.
            popExit.Owner = this;
            popExit.ShowDialog();

            // An empty list, for example when the dialog adds nothing, counts the same as a false
            // answer: the close is cancelled and the window stays open.
            if (isExitApp.Count < 1 || (bool)isExitApp[0] == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// DB 접속후 시스템 테이블(인덱스), 교적코드, 예산기준일, 화폐단위, 교인번호 시퀀스를 확인한다.
        /// </summary>
        private void WindowLoaded_FirebirdSql()
        {
            // These checks run in sequence against the database that App.dbCmdHelper currently
            // points to. WindowLoaded_LocalDataBase calls them only after pointing that helper at
            // the local connection.
            mSystem_DB_Table_Check_Update();
            mSystem_DB_SysteCode_Check_Update();
            mSystem_DB_Budget_CHeck_Update();
            mSystem_DB_CurrencyPoint_CHeck_Update();
            mSystem_LocalDB_ChristMemberSEQ_Check_Udate();
        }

        /// <summary>
        /// 로컬 DB를 열고, 저장된 고객정보(CUSTOMER_MEMBER SEQ 0), 시스템설정(CUSTOMER_MEMBER_SYSTEM), 버전(인증정보)을 불러온다.
        /// 로그인 화면과 로그인 처리가 이 값들을 읽는다. 온라인 버전은 로그인때 온라인 DB로 바꾼다.
        /// </summary>
        private void WindowLoaded_LocalDataBase()
        {
            // The local helpers and the active helpers are set to the same instances. Every later
            // call through App.dbCmdHelper therefore hits the local embedded database until
            // something replaces them.
            App.ThisDataServerType = DataServerType.FbEmbed;
            App.dbConnectLocalDataHelper = new DbConnectorHelper(App.ThisDataServerType);
            App.dbCmdLocalHelper = new DbCmdHelper(App.dbConnectLocalDataHelper);
            App.dbConnectDataHelper = App.dbConnectLocalDataHelper;
            App.dbCmdHelper = App.dbCmdLocalHelper;

            // The table and code checks run before the reads below, which select from
            // CUSTOMER_MEMBER and CUSTOMER_MEMBER_SYSTEM.
            WindowLoaded_FirebirdSql();

            // NewRow builds the row from the DataSet table's columns, so the select can fill it by
            // column name. Only after filling is it added to the table for the login screen to
            // read.
            DataRow drCustomer = App.dsUcmsSys.Tables["CUSTOMER_MEMBER"].NewRow();
            App.dbCmdHelper.mCustomer_Master_Select(drCustomer);
            App.dsUcmsSys.Tables["CUSTOMER_MEMBER"].Rows.Add(drCustomer);
            App.customerID = drCustomer["C_EMAIL_ID"].ToString();
            App.customerChurch = drCustomer["C_NAME"].ToString();
            // The pattern "as bool? == true" turns DBNull, or any non-boolean value, into false.
            // An empty or unset flag therefore means auto-login is off.
            App.IsMemberAutoLogin = drCustomer["C_ADDON_BOL1"] as bool? == true;
            App.IsMemberJoin = drCustomer["C_IS_REGSTED"] as bool? == true;

            DataRow drSystem = App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].NewRow();
            // The 0 argument selects the system settings record. Like the customer row, it is
            // stored in App.dsUcmsSys and its backup fields are copied into App.
            App.dbCmdHelper.mSystem_Master_Select(drSystem, 0);
            App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows.Add(drSystem);
            App.ThisBackupAutoIs = drSystem["CSS_AUTO_BACKUP"] as bool? == true;
            App.ThisBackupUrls = drSystem["CSS_AUTO_BACKUP_URL"].ToString();

            // 저장된 버전, 사용여부
            mSystem_DB_User_Check_Udate();
        }
        #endregion

        #region 로딩 / 로그인 화면
        internal void m_LoadingShow()
        {
            // The overlay is made visible and then the dispatcher is pumped below, so the
            // indicator is drawn before the caller starts long work on the UI thread.
            grid_Loading.Visibility = Visibility.Visible;
            // Invoking an empty delegate at Background priority returns only after the dispatcher
            // has processed queued work of higher priority, including layout and rendering. This
            // lets the visibility change reach the screen immediately.
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new System.Threading.ThreadStart(delegate { }));
        }

        internal void m_LoadingHidden()
        {
            // The overlay is hidden the same way, with a pump right after, so the screen updates
            // even if the caller keeps the UI thread busy.
            grid_Loading.Visibility = Visibility.Collapsed;
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new System.Threading.ThreadStart(delegate { }));
        }

        internal void m_LoadingReflash()
        {
            // The same pump with no visibility change, for callers that only need pending UI
            // updates drawn during a long operation.
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new System.Threading.ThreadStart(delegate { }));
        }

        internal void m_ShowLogin(bool argIsShow)
        {
            // Only toggles the login grid's visibility; it does not reset or load any login data.
            if (argIsShow)
            {
                grid_login.Visibility = Visibility.Visible;
            }
            else
            {
                grid_login.Visibility = Visibility.Collapsed;
            }
        }

        internal string ucms_dxTheme_Get_name()
        {
            // Returns the DevExpress theme name applied to this window, not a value stored in App.
            return ThemeManager.GetThemeName(this);
        }
        #endregion

        #region 메뉴 이동
        private void btn_Menu_Click(object sender, RoutedEventArgs e)
        {
            // Navigation buttons carry their menu number in CommandParameter. A button without one
            // does nothing.
            if (sender == null) return;
            object menuNo = ((Button)sender).CommandParameter;
            if (menuNo == null) return;

            // The number is trimmed here, so surrounding spaces in XAML parameters do not make the
            // lookup below fail.
            fMenuProcess_Go(menuNo.ToString().Trim());
        }

        /// <summary>
        /// 메뉴번호(모듈3자리 + 메뉴3자리 + 서브메뉴3자리)로 화면을 연다.
        /// 열린 화면에 좌측메뉴(commonLeftMenu)가 있으면 메뉴그룹과 선택메뉴를 표시한다.
        /// </summary>
        internal void fMenuProcess_Go(string argMenuNo)
        {
            // Null, empty or whitespace-only input returns before the lookup, so no "unsupported"
            // warning is shown.
            if (string.IsNullOrWhiteSpace(argMenuNo)) return;

            OpenLayoutContent openContent;
            // Each number maps to one OpenLayoutContent value, and several numbers can share one.
            // For example, "118101" and "118101101" both open OpenA22SimpleBook_c_in. Any unlisted
            // number shows a warning and returns.
            switch (argMenuNo)
            {
                case "101000000": openContent = OpenLayoutContent.OpenMainHome; break;
                case "100000000": openContent = OpenLayoutContent.OpenMain100; break;
                case "200000000": openContent = OpenLayoutContent.OpenMain200; break;
                case "300000000": openContent = OpenLayoutContent.OpenMain300; break;
                case "400000000": openContent = OpenLayoutContent.OpenMain400; break;
                case "500000000": openContent = OpenLayoutContent.OpenMain500; break;
                case "119000000": openContent = OpenLayoutContent.OpenCsHmoe; break;
                case "900000000": openContent = OpenLayoutContent.OpenSetup_User; break;
                // Three-digit group numbers open the same top-level screens as the nine-digit
                // "x00000000" numbers. Their group is the number itself.
                case "111": openContent = OpenLayoutContent.OpenMain100; break;
                case "113": openContent = OpenLayoutContent.OpenMain200; break;
                case "117": openContent = OpenLayoutContent.OpenSetup_User; break;

                // 교인
                case "111101101": openContent = OpenLayoutContent.OpenChristianManage; break;
                case "111101102": openContent = OpenLayoutContent.OpenChristianBirthday; break;
                case "111101103": openContent = OpenLayoutContent.OpenChristianNewMember; break;
                // 출석
                case "111102101": openContent = OpenLayoutContent.OpenAdminAttendance; break;
                case "111102102": openContent = OpenLayoutContent.OpenAdminAttendance_Static; break;
                case "111102103": openContent = OpenLayoutContent.OpenAdminSchedule; break;
                case "111102104": openContent = OpenLayoutContent.OpenChurchAttend; break;
                // 심방
                case "111103101": openContent = OpenLayoutContent.OpenAdminLocalWorship; break;
                case "111103102": openContent = OpenLayoutContent.OpenAdminLocalWorshipMemberSetup; break;
                case "111103103": openContent = OpenLayoutContent.OpenAdminLocalWorshipSchedule; break;
                // 헌금자
                case "112101101": openContent = OpenLayoutContent.OpenFinanceChristianList; break;
                case "112101102": openContent = OpenLayoutContent.OpenFinanceOfferingReceipt; break;
                // 교육
                case "112102101": openContent = OpenLayoutContent.OpenAdminEducation1; break;
                case "112102102": openContent = OpenLayoutContent.OpenAdminEducation2; break;
                case "112102103": openContent = OpenLayoutContent.OpenAdminEducation3; break;
                // 조직 ( 6자리 상위메뉴는 첫 하위메뉴를 연다 )
                case "113102": openContent = OpenLayoutContent.OpenOrgHome; break;
                case "113102101": openContent = OpenLayoutContent.OpenOrgHome; break;
                case "113102102": openContent = OpenLayoutContent.OpenOrgCradle; break;
                case "113102103": openContent = OpenLayoutContent.OpenOrgMemberOrganize; break;
                case "113102104": openContent = OpenLayoutContent.OpenOrgOrganize; break;
                case "113102105": openContent = OpenLayoutContent.btnSubOrgOrganizeCopy; break;
                case "113102106": openContent = OpenLayoutContent.OpenOrgSetup; break;
                // 조직 관리 ( 열거형의 묶음 순서: 교회조직, 조직분류, 요람, 인원이동편성, 인원편성, 조직유형 )
                case "113103": openContent = OpenLayoutContent.OpenOrgAccountHome; break;
                case "113104": openContent = OpenLayoutContent.OpenOrgAccountSetup; break;
                case "113104101": openContent = OpenLayoutContent.OpenOrgAccountSetup_Depart; break;
                case "113104102": openContent = OpenLayoutContent.OpenOrgAccountSetup_Local; break;
                case "113105": openContent = OpenLayoutContent.OpenOrgCandle_Depart; break;
                case "113105101": openContent = OpenLayoutContent.OpenOrgCandle_Local; break;
                case "113105102": openContent = OpenLayoutContent.OpenOrgCandle_Mission; break;
                case "113106": openContent = OpenLayoutContent.OpenOrgOrganize; break;
                case "113106101": openContent = OpenLayoutContent.OpenOrgOrganize_Depart; break;
                case "113106102": openContent = OpenLayoutContent.OpenOrgOrganize_Local; break;
                case "113106103": openContent = OpenLayoutContent.OpenOrgOrganize_Mission; break;
                case "113107": openContent = OpenLayoutContent.OpenOrgDepartOpen_Depart; break;
                case "113107101": openContent = OpenLayoutContent.OpenOrgDepartOpen_Local; break;
                case "113107102": openContent = OpenLayoutContent.OpenOrgDepartOpen_Mission; break;
                case "113108": openContent = OpenLayoutContent.OpenOrgTypeLocal; break;
                case "113108101": openContent = OpenLayoutContent.OpenOrgTypeDepart; break;
                // 직분 / 신급
                case "116101": openContent = OpenLayoutContent.OpenAdminDuty; break;
                case "116102": openContent = OpenLayoutContent.OpenAdminDuty2; break;
                case "116103": openContent = OpenLayoutContent.OpenAdminGrade; break;
                case "116104": openContent = OpenLayoutContent.OpenAdminGrade2; break;
                // 설정
                case "117101101": openContent = OpenLayoutContent.OpenSetup_User; break;
                case "117101102": openContent = OpenLayoutContent.OpenSetup_System; break;
                case "117101103": openContent = OpenLayoutContent.OpenSetup_Online; break;
                case "117102101": openContent = OpenLayoutContent.OpenSystemUserManager; break;
                case "117102102": openContent = OpenLayoutContent.OpenSystem_DepartUserManager; break;
                case "117104101": openContent = OpenLayoutContent.OpenSetupAccount_C1; break;
                case "117104102": openContent = OpenLayoutContent.OpenSetupAccount_C2; break;
                case "117104103": openContent = OpenLayoutContent.OpenSetupAccount_C3; break;
                case "117104104": openContent = OpenLayoutContent.OpenSetupAccount_C6; break;
                case "117106": openContent = OpenLayoutContent.OpenSetupImportC1; break;
                // 장부 / 예산 / 재정 / 계정
                case "118": openContent = OpenLayoutContent.OpenMain400; break;
                case "118101": openContent = OpenLayoutContent.OpenA22SimpleBook_c_in; break;
                case "118101101": openContent = OpenLayoutContent.OpenA22SimpleBook_c_in; break;
                case "118101102": openContent = OpenLayoutContent.OpenA22SimpleBook_c_ex; break;
                case "118101104": openContent = OpenLayoutContent.OpenA22Accounting_07; break;
                case "118102": openContent = OpenLayoutContent.OpenBudget_In; break;
                case "118102101": openContent = OpenLayoutContent.OpenBudget_In; break;
                case "118102102": openContent = OpenLayoutContent.OpenBudget_Expense; break;
                case "118102103": openContent = OpenLayoutContent.OpenFinanceReport01; break;
                case "118104": openContent = OpenLayoutContent.OpenFinanceReport02; break;
                case "118104101": openContent = OpenLayoutContent.OpenFinanceReport02; break;
                case "118104102": openContent = OpenLayoutContent.OpenFinanceReport03; break;
                case "118105": openContent = OpenLayoutContent.OpenA22Accounting_09; break;
                case "118105101": openContent = OpenLayoutContent.OpenA22Accounting_09; break;
                case "118105102": openContent = OpenLayoutContent.OpenA22Accounting_10; break;
                // Returning here means every number that reaches the code below is a listed case,
                // and each is at least three characters long. The three-character group prefix
                // taken below therefore never fails.
                default:
                    MessageBox.Show("지원하지 않는 기능입니다.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
            }

            // If the screen could not be shown, the left menu is left untouched.
            if (!fShowLayoutContent(openContent)) return;

            // 좌측메뉴 그룹 ( 상단메뉴 "xxx000000"는 그 메뉴의 그룹 )
            string strMenuGroup = argMenuNo.Substring(0, 3);
            // Top-level numbers have no meaningful prefix, so each is mapped to its own group. For
            // example, "400000000" becomes group "118", while "111101102" keeps its prefix "111".
            // The numbers "101000000" and "119000000" are not listed, so they keep "101" and
            // "119".
            switch (argMenuNo)
            {
                case "100000000": strMenuGroup = "111"; break;
                case "200000000": strMenuGroup = "113"; break;
                case "300000000": strMenuGroup = "111"; break;
                case "400000000": strMenuGroup = "118"; break;
                case "500000000": strMenuGroup = "112"; break;
                case "900000000": strMenuGroup = "117"; break;
            }

            // The full menu number is passed as the active item. Numbers that share a screen still
            // highlight different entries, for example "118101" versus "118101101".
            fMenuProcess_LeftMenu(openContent, strMenuGroup, argMenuNo);
        }

        /// <summary>
        /// 열린 화면에 좌측메뉴(commonLeftMenu)가 있으면 메뉴그룹과 선택메뉴를 표시한다.
        /// </summary>
        private void fMenuProcess_LeftMenu(OpenLayoutContent openContent, string strMenuGroup, string argMenuNo)
        {
            // The key must match how _dxPanelContentCollection is filled: "doc_" followed by the
            // enum's integer value.
            string strPanelName = "doc_" + ((int)openContent).ToString();
            // With no stored content for the screen, the method returns silently. Screens without
            // a tracked panel therefore simply get no left-menu update.
            if (_dxPanelContentCollection == null || !_dxPanelContentCollection.ContainsKey(strPanelName)) return;

            FrameworkElement pageContent = _dxPanelContentCollection[strPanelName] as FrameworkElement;
            if (pageContent == null) return;

            // FindName searches the page's XAML name scope for an element named commonLeftMenu.
            // Only the three left-menu control types below are updated; any other type, or no
            // match, is ignored.
            object leftMenu = pageContent.FindName("commonLeftMenu");
            if (leftMenu is Ucl_Left_Menu)
            {
                ((Ucl_Left_Menu)leftMenu)._visibleMenu = strMenuGroup;
                ((Ucl_Left_Menu)leftMenu)._activeMenu = argMenuNo;
            }
            else if (leftMenu is Pages.A22_Accounting.LeftMenuControl)
            {
                ((Pages.A22_Accounting.LeftMenuControl)leftMenu)._visibleMenu = strMenuGroup;
                ((Pages.A22_Accounting.LeftMenuControl)leftMenu)._activeMenu = argMenuNo;
            }
            else if (leftMenu is Pages.A17_Org.LeftMenuControl)
            {
                ((Pages.A17_Org.LeftMenuControl)leftMenu)._visibleMenu = strMenuGroup;
                ((Pages.A17_Org.LeftMenuControl)leftMenu)._activeMenu = argMenuNo;
            }
        }
        #endregion
        #region 클라우드 홈페이지로 이동
        /// <summary>
        /// Dispatcher.Invoke runs the shell launch on this window's UI thread, so callers on other
        /// threads can use it. Process.Start opens the address with the system's default handler,
        /// and any launch error is shown in a message box instead of being thrown.
        /// </summary>
        public void fn_App_HomePage_Open()
        {
            //홈페이지
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(() => { try { System.Diagnostics.Process.Start("https://software-vendor.example"); } catch (Exception ex) { MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error); } }), System.Windows.Threading.DispatcherPriority.Normal);
        }
        /// <summary>
        /// Same pattern as fn_App_HomePage_Open: a shell launch on the UI thread with errors shown,
        /// pointing at the member registration page.
        /// </summary>
        public void fn_App_HomePage_Regist()
        {
            //회원가입이동
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(() => { try { System.Diagnostics.Process.Start("https://software-vendor.example/bbs/register.php"); } catch (Exception ex) { MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error); } }), System.Windows.Threading.DispatcherPriority.Normal);
        }
        /// <summary>
        /// Same pattern again, pointing at the service page used for password recovery.
        /// </summary>
        public void fn_App_HomePage_Password()
        {
            //패스워드찾기
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(() => { try { System.Diagnostics.Process.Start("https://software-vendor.example/theme/vendor/html/service_list.php"); } catch (Exception ex) { MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);} }), System.Windows.Threading.DispatcherPriority.Normal);
        }
        /// <summary>
        /// Same pattern, pointing at the one-to-one inquiry board, despite the method's name.
        /// </summary>
        public void fn_App_HomePage_oneToOne_Password()
        {
            //1:1문의
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(() => { try { System.Diagnostics.Process.Start("https://software-vendor.example/bbs/board.php?bo_table=application"); } catch (Exception ex) { MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);} }), System.Windows.Threading.DispatcherPriority.Normal);
        }
        #endregion
        #region 기타

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if(sender == null) return;
            // Parameters "01", "02" and "03" open the home page, the inquiry board and the
            // password page. Any other value does nothing.
            switch (((Button)sender).CommandParameter.ToString())
            {
                case "01":
                    fn_App_HomePage_Open();
                    break;
                case "02":
                    fn_App_HomePage_oneToOne_Password();
                    break;
                case "03":
                    fn_App_HomePage_Password();
                    break;
            }
        }
        private void Button_Restart_Click(object sender, RoutedEventArgs e)
        {
            // ThisReStart makes DXRibbonWindow_Closing skip the exit confirmation. ThisDeEnd is
            // cleared, in contrast to the true value set on the startup failure paths.
            App.ThisReStart = true;
            App.ThisDeEnd = false;
            System.Windows.Application.Current.Shutdown();
        }
        private void text_Bottom_Free_Info_Click(object sender, RoutedEventArgs e)
        {
            // The footer link opens the same home page as button parameter "01".
            fn_App_HomePage_Open();
        }
        #endregion
    }
}
