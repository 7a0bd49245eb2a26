/*
 * Provides a department home page: a grid of menu buttons whose menu numbers route to sub-pages
 * shown in nav_frame, such as members, attendance, worship, offering, income, expense and business
 * customers. The selected department's details live in orgInfo, which callers fill before
 * navigating. Every navigation passes through fn_Page_Navigate. It highlights the chosen button
 * through _activeMenu and blocks the page behind the loading indicator. It then builds each
 * sub-page lazily into a cached field so later visits reuse it. A first-call flag or the
 * three-argument click handler forces cached pages to be rebuilt.
 */
using ChurchManager.ViewWindow.Pages.A22_Accounting;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// _171001_Home_Organization.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OrganizationHomePage : UserControl
    {
        /// <summary>
        /// Holds the department's year, type, code and name. In this file it is created once in the
        /// constructor and afterwards only cleared, never replaced.
        /// </summary>
        public Organization_HomeInfo_Data orgInfo;

        /// <summary>
        /// Backing values for _visibleMenu and _activeMenu; null means no menu group is shown and
        /// no button is highlighted.
        /// </summary>
        string visibleMenu { get; set; }
        string activeMenu { get; set; }

        /// <summary>
        /// Cached sub-pages. Each is created on the first navigation to its menu number and reused
        /// until a first-call navigation or the three-argument click handler sets it back to null.
        /// </summary>
        internal OrganizationMemberControl MemberPage;
        internal AttendancePage AttendPage;
        internal ChristWorshipPage WorshipPage;
        internal OfferingManager OfferingPage;
        internal SimpleBookManager DepartIncomePage;
        internal SimpleBookManager DepartExpensePage;
        internal BizCustomerManager BizCustomerPage;


        /// <summary>
        /// 미션스쿨의 경우, 출석 화면에 출력해보는 예배 페이지를 변수로 넘겨주어서, 출석부에서도 바로가기 메뉴 출력할 시 이전화면 출력.
        /// </summary>
        internal string setpage_attend = "";

        public OrganizationHomePage()
        {
            InitializeComponent();

            // 부서상세 데이터 초기화
            this.orgInfo = null;
            // The null assignment above is replaced immediately, so orgInfo is never null once
            // construction finishes.
            this.orgInfo = new Organization_HomeInfo_Data();

            // 현재 단위부서 메뉴 메뉴구조 초기화 
            this.visibleMenu = null;
            this.activeMenu = null;

        }

        internal void m_Initialize_Class()
        {
            // Empties the existing orgInfo in place instead of allocating a new object.
            orgInfo._OrgDataClear();
        }


        /// <summary>
        /// Read-only access to the same instance as the public orgInfo field.
        /// </summary>
        public Organization_HomeInfo_Data _orgInfo
        {
            get
            {
                return orgInfo;
            }
        }

        /// <summary>
        /// 지정한 단위부서 메뉴구조 화면만 출력한다. ("" 또는 Null 값 입력시 : 현재 단위부서 메뉴화면 Collapsed 처리)
        /// </summary>
        public string _visibleMenu
        {
            set
            {
                visibleMenu = value;

                // The grid is collapsed first, so null, blank or any unrecognized value leaves it
                // hidden. Only "111" makes GroupMenuGrid visible again.
                this.GroupMenuGrid.Visibility = Visibility.Collapsed;


                if (null != visibleMenu && false == string.IsNullOrWhiteSpace(visibleMenu))
                {
                    switch (visibleMenu)
                    {
                        case "111":
                            this.GroupMenuGrid.Visibility = Visibility.Visible;
                            break;
                    }
                }
            }
            get
            {
                return visibleMenu;
            }
        }


        /// <summary>
        /// 지정한 메뉴 메뉴구조 화면만 선택상태로 활성화한다. ("" 또는 Null 값 입력시 : 전체 화면 비활성화)
        /// </summary>
        public string _activeMenu
        {
            set
            {
                // 계정과목 관련 버튼 출력 유무 설정하기
                btn_111102.Tag = "";
                btn_111102101.Tag = "";
                btn_111102102.Tag = "";
                btn_111102103.Tag = "";

                btn_111103.Tag = "";
                btn_111103101.Tag = "";
                btn_111103102.Tag = "";
                btn_111103103.Tag = "";

                btn_111104.Tag = "";
                btn_111104101.Tag = "";



                activeMenu = value;

                // A null or blank value stops here with all buttons already reset, which is how
                // the highlight is removed entirely.
                if (null == activeMenu || true == string.IsNullOrWhiteSpace(activeMenu))
                {
                    return;     // 비정상 실행으로, 메소드 강제 종료.
                }


                // The button is found by name: menu number "111103102" resolves to btn_111103102.
                // A number with no matching element returns null and leaves every button
                // unhighlighted.
                Object objCtl = gridRoot.FindName("btn_" + activeMenu);

                if (null == objCtl)
                {
                    return; // 비정상 실행으로, 메소드 강제 종료.
                }


                ((Button)objCtl).Tag = "1";
            }
            get
            {
                return activeMenu;
            }
        }



        /// <summary>
        /// Click handler for menu buttons. It reads the menu number from the sender's
        /// CommandParameter and navigates with the cached sub-pages reused.
        /// </summary>
        internal void btn_MvoePage_Click(object sender, RoutedEventArgs e)
        {
            // Command 파라미터로 이동할 페이지 메뉴번호를 입력받는다.
            string parameter = ((Button)sender).CommandParameter.ToString();

            if (true == string.IsNullOrWhiteSpace(parameter))
            {
                return; // 비정상 실행으로, 메소드 강제 종료.
            }



            fn_Page_Navigate(parameter, false);
        }

        /// <summary>
        /// Overload called from code. It drops the member, attendance, worship, offering and income
        /// pages before navigating. DepartExpensePage and BizCustomerPage are not cleared here;
        /// they are rebuilt only when arg_IsFistCall is true for their own menu number.
        /// </summary>
        internal void btn_MvoePage_Click(object sender, RoutedEventArgs e, bool arg_IsFistCall)
        {
            // Command 파라미터로 이동할 페이지 메뉴번호를 입력받는다.
            string parameter = ((Button)sender).CommandParameter.ToString();

            if (true == string.IsNullOrWhiteSpace(parameter))
            {
                return; // 비정상 실행으로, 메소드 강제 종료.
            }


            // 예배페이지를 초기화시키고, 다른 페이지로 이동시킨다. (부서장에게만 예배설정 권한부여 목적)
            MemberPage = null; 
            AttendPage = null;
            WorshipPage = null;
            OfferingPage = null;
            DepartIncomePage = null;


            fn_Page_Navigate(parameter, arg_IsFistCall);
        }


        /// <summary>
        /// Central router. It validates the menu number, highlights its button, then builds or
        /// reuses the matching sub-page and shows it in nav_frame. arg_IsFirstCall discards the
        /// cached page for the chosen menu only.
        /// </summary>
        internal void fn_Page_Navigate(string arg_menu, bool arg_IsFirstCall)
        {
            if (true == string.IsNullOrWhiteSpace(arg_menu))
            {
                return; // 비정상 실행으로, 메소드 강제 종료.
            }



            // Highlighting happens before the switch, so an unsupported number that reaches the
            // default warning still becomes the activeMenu.
            this._activeMenu = arg_menu;



            // The page is disabled and the loading indicator shown before any work. The finally
            // block inside the delegate restores both, whether the switch completes or throws.
            this.IsEnabled = false;

            CommUtility.fGetMainFrameWindow().m_LoadingShow();

            Thread.Sleep(300);

            // Invoke waits for the delegate to finish, so the sub-page is built and navigated to
            // before fn_Page_Navigate returns.
            this.Dispatcher.Invoke(new ThreadStart(delegate
            {
                try
                {
                    switch (arg_menu)
                    {
                        case "111102101":
                            // 부서출석원 등록
                            if (true == arg_IsFirstCall)
                            {
                                MemberPage = null;
                            }
                            // orgInfo is passed to the member page only when the page is created;
                            // a reused MemberPage is not re-initialized here.
                            if (null == MemberPage)
                            {
                                MemberPage = new OrganizationMemberControl();
                                MemberPage.mUser_Go_Classinit(orgInfo);
                            }
                            this.nav_frame.Navigate(MemberPage);
                            break;


                        case "111102102":
                            // 부서출석 출석부
                            if (true == arg_IsFirstCall)
                            {
                                AttendPage = null;
                            }
                            if (null == AttendPage)
                            {
                                AttendPage = new AttendancePage();
                                // When embedded here, the attendance, worship and customer pages
                                // have their commonLeftMenu collapsed at creation.
                                AttendPage.commonLeftMenu.Visibility = Visibility.Collapsed;
                            }

                            this.nav_frame.Navigate(AttendPage);


                            break;



                        case "111102103":
                            // 부서출석 예배
                            if (true == arg_IsFirstCall)
                            {
                                WorshipPage = null;
                            }
                            if (null == WorshipPage)
                            {
                                WorshipPage = new ChristWorshipPage();
                                WorshipPage.commonLeftMenu.Visibility = Visibility.Collapsed;
                            }
                            this.nav_frame.Navigate(WorshipPage);
                            break;


                        case "111103101":
                            // 부서헌금 등록
                            if (true == arg_IsFirstCall)
                            {
                                OfferingPage = null;
                            }
                            if (null == OfferingPage)
                            {
                                OfferingPage = new OfferingManager();
                                // The title and IsUsed_Depart are set before m_Initialize_Class so
                                // both are already in place when initialization runs.
                                OfferingPage.text_Ucl_Title.Text = "부서헌금";
                                OfferingPage.IsUsed_Depart = true;
                                OfferingPage.m_Initialize_Class();
                            }
                            this.nav_frame.Navigate(OfferingPage);
                            break;


                        case "111103102":
                            // 부서수입 등록
                            if (true == arg_IsFirstCall)
                            {
                                DepartIncomePage = null;
                            }
                            if (null == DepartIncomePage)
                            {
                                DepartIncomePage = new SimpleBookManager();
                                DepartIncomePage.text_Ucl_Title.Text = "부서수입";
                                // Income and expense use the same SimpleBookManager setup and
                                // differ only in title and IsUsed_InOut_Type: "1" here, "2" for
                                // expenses.
                                DepartIncomePage.IsUsed_InOut_Type = "1";
                                DepartIncomePage.IsUsed_Depart = true;

                                DepartIncomePage.border_Show_Org.Visibility = Visibility.Visible;
                                DepartIncomePage.check_Show_Org_Acc.IsChecked = false;
                                // The organization-account panel is made visible with its checkbox
                                // cleared before initialization, the same order used for the
                                // expense page below.
                                DepartIncomePage.m_Initialize_Class();
                            }
                            this.nav_frame.Navigate(DepartIncomePage);
                            break;

                        case "111103103":
                            // 부서지출 등록
                            if (true == arg_IsFirstCall)
                            {
                                DepartExpensePage = null;
                            }
                            if (null == DepartExpensePage)
                            {
                                DepartExpensePage = new SimpleBookManager();
                                DepartExpensePage.text_Ucl_Title.Text = "부서지출";
                                DepartExpensePage.IsUsed_InOut_Type = "2";
                                DepartExpensePage.IsUsed_Depart = true;

                                DepartExpensePage.border_Show_Org.Visibility = Visibility.Visible;
                                DepartExpensePage.check_Show_Org_Acc.IsChecked = false;
                                DepartExpensePage.m_Initialize_Class();
                            }
                            this.nav_frame.Navigate(DepartExpensePage);
                            break;


                        case "111104101":
                            // 거래처 관리
                            if (true == arg_IsFirstCall)
                            {
                                BizCustomerPage = null;
                            }
                            if (null == BizCustomerPage)
                            {
                                BizCustomerPage = new BizCustomerManager();
                                BizCustomerPage.commonLeftMenu.Visibility = Visibility.Collapsed;
                            }
                            this.nav_frame.Navigate(BizCustomerPage);
                            break;


                        default:
                            // Any menu number without a case ends here with a warning dialog, and
                            // nav_frame keeps showing its current page.
                            MessageBox.Show("지원하지 않는 기능입니다.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    this.IsEnabled = true;

                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                }
            }), System.Windows.Threading.DispatcherPriority.Render);
        }



        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// The refresh handler follows fn_Page_Navigate's pattern: disable, show loading,
        /// synchronous Invoke, then restore in finally. It switches on the current activeMenu.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;

            CommUtility.fGetMainFrameWindow().m_LoadingShow();

            Thread.Sleep(300);

            this.Dispatcher.Invoke(new ThreadStart(delegate
            {
                try
                {
                    // A null activeMenu becomes an empty string, so the switch never receives
                    // null.
                    String mbtnTag = (null != activeMenu) ? this.activeMenu : "";

                    switch (mbtnTag)
                    {
                        case "m21001":
                            // 부서정보 조회 및 수정
                            break;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    this.IsEnabled = true;

                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                }
            }), System.Windows.Threading.DispatcherPriority.Render);
        }
    }

}
