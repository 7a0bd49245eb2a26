/*
 * Hosts a navigation frame whose content is switched by menu codes. "a01" to "a06" open six report
 * pages, and "b01" to "b04" open four SimpleBookPrintPage instances, each loaded with its matching
 * document code. Each page is created on first request, given this control as its parent, cached
 * in a field and reused on later visits. fn_Page_Navigate does the switching on the dispatcher at
 * context-idle priority, with the control disabled and a loading indicator shown. The constructor
 * uses it to open "a04" first.
 */
using ChurchManager.ViewWindow.Pages.A22_Accounting;
using DevExpress.Xpf.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Data.SqlClient;
using System.Threading;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class ReportMainPage : UserControl
    {
        /// <summary>
        /// Cached pages, null until first opened. The refresh button clears only the six report
        /// pages, so the b-code pages keep their loaded documents and year.
        /// </summary>
        internal IncomeExpenseReportPage pageC1;
        internal IncomeReportPage pageC2;
        internal ExpensesReportPage pageC3;
        internal ReportOutConditions pageC4;
        internal OutInCdvReportPage pageC5;
        internal ExposeReportPage pageC6;
        internal SimpleBookPrintPage pageB01;
        internal SimpleBookPrintPage pageB02;
        internal SimpleBookPrintPage pageB03;
        internal SimpleBookPrintPage pageB04;

        public ReportMainPage()
        {
            InitializeComponent();

            this.m_Initialize_Class();

            // The call is queued rather than run at once, so the first page appears only after
            // construction finishes and the dispatcher reaches context-idle.
            this.fn_Page_Navigate("a04");
        }
        private void m_Initialize_Class()
        {
            pageC1 = null;
            pageC2 = null;
            pageC3 = null;
            pageC4 = null;
            pageC5 = null;
            pageC6 = null;  
        }

        /// <summary>
        /// Drops the cached report pages so the next visit builds fresh instances. The frame keeps
        /// showing the current page until the user navigates again.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            this.m_Initialize_Class();
        }

        /// <summary>
        /// Reads the menu code from the radio button's CommandParameter and returns on a blank one.
        /// The button is marked checked explicitly, so the selection matches the page being opened.
        /// </summary>
        private void radioBtn_Left_Click(object sender, RoutedEventArgs e)
        {
            RadioButton _btn = (RadioButton)sender;
            string str_menu = _btn.CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(str_menu.ToString())) { return; }
            _btn.IsChecked = true;
            this.fn_Page_Navigate(str_menu.ToString());
        }
        /// <summary>
        /// Shows the indicator and disables the control right away, then defers the page work to
        /// context-idle priority so the indicator can render first. Any exception while creating or
        /// loading a page becomes an error message box, and the finally block restores the control
        /// either way. An unknown code navigates nowhere but still clears the indicator.
        /// </summary>
        internal void fn_Page_Navigate(string arg_menu)
        {
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            this.IsEnabled = false;
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ContextIdle,
                new System.Threading.ThreadStart(delegate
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
                                    // The year comes from the start-date editor only when the page
                                    // is first created; later date changes do not reach the cached
                                    // page.
                                    pageB01.string_SelectYear = this.dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString();
                                    // The document is loaded once, on creation; later visits only
                                    // show the cached page.
                                    pageB01.getExcelDocument("a01");
                                }
                                nav_frame.Navigate(pageB01);
                                break;
                            case "b02":
                                if (pageB02 == null)
                                {
                                    pageB02 = new SimpleBookPrintPage();
                                    pageB02.obj_Parent_Frame = this;
                                    pageB02.string_SelectYear = this.dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString();
                                    pageB02.getExcelDocument("a02");
                                }
                                nav_frame.Navigate(pageB02);
                                break;
                            case "b03":
                                if (pageB03 == null)
                                {
                                    pageB03 = new SimpleBookPrintPage();
                                    pageB03.obj_Parent_Frame = this;
                                    pageB03.string_SelectYear = this.dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString();
                                    pageB03.getExcelDocument("a03");
                                }
                                nav_frame.Navigate(pageB03);
                                break;
                            case "b04":
                                if (pageB04 == null)
                                {
                                    pageB04 = new SimpleBookPrintPage();
                                    pageB04.obj_Parent_Frame = this;
                                    pageB04.string_SelectYear = this.dateEdit_Search_Start_IN_DATE.DateTime.Year.ToString();
                                    pageB04.getExcelDocument("a04");
                                }
                                nav_frame.Navigate(pageB04);
                                break;
                            default: break;
                        }
                    }
                    catch (Exception ex) { MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error); }
                    finally
                    {
                        CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                        this.IsEnabled = true;
                    }
                }
                )
            );



        }


        /// <summary>
        /// Same navigation as the radio buttons, for plain buttons and with no blank-code check;
        /// unknown codes fall to the default case.
        /// </summary>
        private void butten_select_type(object sender, RoutedEventArgs e)
        {
            if (sender == null) { return; }
            string str_btn_name = ((Button)sender).CommandParameter.ToString();
            this.fn_Page_Navigate(str_btn_name);
        }


        /// <summary>
        /// Empty: the day search button does nothing here.
        /// </summary>
        private void button_SearchDay_Click(object sender, RoutedEventArgs e) { }
    }
}
