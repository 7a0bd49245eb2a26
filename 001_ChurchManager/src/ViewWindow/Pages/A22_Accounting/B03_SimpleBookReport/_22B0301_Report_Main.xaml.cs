/*
 * Hosts the accounting report screen: a navigation frame that shows one of six report pages (keys
 * a01 to a06) or one of four simple-book print pages (keys b01 to b04). The left radio buttons and
 * the type buttons pick the page through their CommandParameter. Every choice goes through
 * fn_Page_Navigate, which builds each page once on first use and gives it this control as its
 * parent. It then keeps the page in a field, so later visits reuse the same instance and its
 * state. The refresh button drops all cached pages, so the next visit to each key builds a new
 * one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Threading;
using ChurchManager.ViewWindow.Pages.A22_Accounting;
using ChurchManager;
using ChurchManager.Library.SimpleBook;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class _22B0301_Report_Main : UserControl
    {

        /// <summary>
        /// Cached report pages, one per menu key a01 to a06; null means the page has not been built
        /// yet or was dropped by m_Initialize_Class.
        /// </summary>
        internal IncomeExpenseReportPage pageC1;
        internal IncomeReportPage pageC2;
        internal ExpensesReportPage pageC3;
        internal ReportOutConditions pageC4;
        internal OutInCdvReportPage pageC5;
        internal ExposeReportPage pageC6;

        /// <summary>
        /// Four separate print-page instances for keys b01 to b04; each loads a different document
        /// when it is created, so they are never shared.
        /// </summary>
        internal SimpleBookPrintPage pageB01;
        internal SimpleBookPrintPage pageB02;
        internal SimpleBookPrintPage pageB03;
        internal SimpleBookPrintPage pageB04;


        public _22B0301_Report_Main()
        {
            InitializeComponent();
            // The cache is reset before the first navigation, so the screen opens on a freshly
            // built a01 page.
            m_Initialize_Class();

            fn_Page_Navigate("a01");
        }

        /// <summary>
        /// Sets every cached page to null without touching the frame, so the page on screen stays
        /// visible until the next navigation replaces it with a newly built instance.
        /// </summary>
        private void m_Initialize_Class()
        {
            // Page Class 초기화
            pageC1 = null;
            pageC2 = null;
            pageC3 = null;
            pageC4 = null;
            pageC5 = null;
            pageC6 = null;

            pageB01 = null;
            pageB02 = null;
            pageB03 = null;
            pageB04 = null;
        }

        //==================================================================
        // MainControl 최상단 메뉴버튼 Reflash 클릭
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
        }


        private void radioBtn_Left_Click(object sender, RoutedEventArgs e)
        {
            var uiControl = (System.Windows.Controls.RadioButton)sender;
            // The menu key comes from the button's CommandParameter, for example "a03"; a blank
            // key leaves both the current page and the check state untouched.
            var pg = uiControl.CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(pg.ToString()))
            {
                return;
            }


            // The clicked button is checked explicitly before navigating.
            uiControl.IsChecked = true;
            fn_Page_Navigate(pg.ToString());
        }

        internal void fn_Page_Navigate(string arg_menu)
        {
            // The loading overlay is shown and this control disabled before the work is queued;
            // the finally block below undoes both in every case, including a key that matches no
            // case and so navigates nowhere.
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            this.IsEnabled = false;

            // Page building runs later through the dispatcher at ContextIdle priority, after
            // higher-priority work such as rendering, so the overlay can appear before the slow
            // build starts; this method itself returns at once.
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {
                try
                {
                    switch (arg_menu)
                    {
                        case "a01":
                            if (pageC1 == null)
                            {
                                pageC1 = new IncomeExpenseReportPage();
                                pageC1.obj_Parent_Frame = this;
                            }
                            nav_frame.Navigate(pageC1);
                            break;
                        case "a02":
                            if (pageC2 == null)
                            {
                                pageC2 = new IncomeReportPage();
                                pageC2.obj_Parent_Frame = this;
                            }
                            nav_frame.Navigate(pageC2);
                            break;
                        case "a03":
                            if (pageC3 == null)
                            {
                                pageC3 = new ExpensesReportPage();
                                pageC3.obj_Parent_Frame = this;
                            }
                            nav_frame.Navigate(pageC3);
                            break;
                        case "a04":
                            if (pageC4 == null)
                            {
                                pageC4 = new ReportOutConditions();
                                pageC4.obj_Parent_Frame = this;
                            }
                            nav_frame.Navigate(pageC4);
                            break;
                        case "a05":
                            if (pageC5 == null)
                            {
                                pageC5 = new OutInCdvReportPage();
                                pageC5.obj_Parent_Frame = this;
                            }
                            nav_frame.Navigate(pageC5);
                            break;
                        case "a06":
                            if (pageC6 == null)
                            {
                                pageC6 = new ExposeReportPage();
                                pageC6.obj_Parent_Frame = this;
                            }
                            nav_frame.Navigate(pageC6);
                            break;


                        case "b01":
                            if (pageB01 == null)
                            {
                                pageB01 = new SimpleBookPrintPage();
                                pageB01.obj_Parent_Frame = this;
                                // The year is read from the start date only when the page is first
                                // built; if the date reads 2024 on the first b01 visit, pageB01
                                // keeps "2024" on later visits even after the date changes, until
                                // a refresh drops the cache.
                                pageB01.string_SelectYear = dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString();
                                // Each print page gets its own document key, from b01 loading
                                // "a01" through b04 loading "a04".
                                pageB01.getExcelDocument("a01");
                            }
                            nav_frame.Navigate(pageB01);
                            break;
                        case "b02":
                            if (pageB02 == null)
                            {
                                pageB02 = new SimpleBookPrintPage();
                                pageB02.obj_Parent_Frame = this;
                                pageB02.string_SelectYear = dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString();
                                pageB02.getExcelDocument("a02");
                            }
                            nav_frame.Navigate(pageB02);
                            break;
                        case "b03":
                            if (pageB03 == null)
                            {
                                pageB03 = new SimpleBookPrintPage();
                                pageB03.obj_Parent_Frame = this;
                                pageB03.string_SelectYear = dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString();
                                pageB03.getExcelDocument("a03");
                            }
                            nav_frame.Navigate(pageB03);
                            break;

                        case "b04":
                            if (pageB04 == null)
                            {
                                pageB04 = new SimpleBookPrintPage();
                                pageB04.obj_Parent_Frame = this;
                                pageB04.string_SelectYear = dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString();
                                pageB04.getExcelDocument("a04");
                            }
                            nav_frame.Navigate(pageB04);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors from building or navigating are shown to the user instead of being
                    // rethrown, and the finally block still re-enables the control.
                    MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message
                        , "ERROR"
                        , MessageBoxButton.OK
                        , MessageBoxImage.Error
                        );
                }
                finally
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                    this.IsEnabled = true;
                }

            }), DispatcherPriority.ContextIdle);
        }


        private void butten_select_type(object sender, RoutedEventArgs e)
        {
            // Ignored when there is no sender; otherwise the button's CommandParameter is used
            // directly as the menu key, without the blank check that radioBtn_Left_Click makes.
            if (sender == null)
            {
                return;
            }

            string get_type = ((Button)sender).CommandParameter.ToString();
            fn_Page_Navigate(get_type);
        }
        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            
        }

    }
}
