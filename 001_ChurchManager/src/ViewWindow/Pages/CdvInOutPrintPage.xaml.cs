/*
 * Shows income figures for a chosen date range in a grid, with a total and a written-on date, and
 * passes them to a report window for printing. The constructor binds the grid to one DataTable
 * that every search reuses, fills the header fields, then runs a this-week search. Each search,
 * started by a range button or by Enter in a date box, works out the range and title from the
 * start date, then fetches the total and refills the table in place. App.appDateTimeNowInit is
 * shared state: each search refreshes it from the database, and it supplies the default written-on
 * date.
 */
using ChurchManager.ViewWindow.PrintTemplate;
using DevExpress.Xpf.Grid;
using System;
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    public partial class CdvInOutPrintPage : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Created once by the database helper and after that only cleared and refilled, so the
        /// grid's binding to its DefaultView stays valid across searches and refreshes.
        /// </summary>
        private DataTable dataList = null;


        public CdvInOutPrintPage()
        {
            InitializeComponent();
            this.fUserInitControl();
        }
        private void UserControl_Initialized(object sender, EventArgs e)
        {
        }



        #region Init
        private void fUserInitControl()
        {
            this.textEditSettings_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            //DataControl Setting
            if ( dataList == null )
            {
                dataList = App.dbCmdHelper.mFinance_Statics_MonthIn_DataSet();
            }
            else
            {
                // On refresh the table is emptied rather than replaced, which keeps the one
                // instance that the grid and the print window both use.
                dataList.Clear();
            }
            this.finance_Report_GridControl.ItemsSource = dataList.DefaultView;

            // User Setting
            mUser_ViewField_Init();
            // Runs after mUser_ViewField_Init, so the written-on fields were filled from the
            // App.appDateTimeNowInit value held before this call refreshes it.
            mUser_SearchField_Init();



            // flow 08 : Listing
            button_SearchDay_Click(button_toWeek, null);
        }

        #endregion



        #region ◆ SubControl - User

        private void mUser_SearchField_Init()
        {
            //Search
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            this.dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;           
            // Turns today into this week's range: result[0] is the start and result[1] the end,
            // the same pair that m_SearchDay_Run uses.
            var result = CommUtility.fConvert_ToDayTo_XX("ToWeek", this.dateEdit_Search_Year.DateTime);
            this.dateEdit_Search_Start_IN_DATE.EditValue = result[0];
            this.dateEdit_Search_END_IN_DATE.EditValue = result[1];
        }
        private void mUser_ViewField_Init()
        {

            // ViewList
            if ( dataList != null && dataList.Rows.Count > 0 )
            {
                dataList.Clear();
            }
            


            //Field
            this.textBox_yy.Text = App.appDateTimeNowInit.Year.ToString();
            this.textBox_mm.Text = App.appDateTimeNowInit.Month.ToString();
            this.textBox_dd.Text = App.appDateTimeNowInit.Day.ToString();
            // The parts come from int.ToString, so month 3 shows as 3, not 03.
            string strDate = string.Format("{0}년 {1}월 {2}일", textBox_yy.Text, textBox_mm.Text, textBox_dd.Text);
            this.textBlock_WriteDay.Text = strDate;            
            this.textBlock_tot_amt.Text = "";

            

        }
        #endregion



        #region ◆ SubControl - Select Data 
        private void mUser_Select_Summary()
        {
            string strfromdate = this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string strtodate = this.dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            // Dates go to the helper as yyyy-MM-dd strings, and only the first element of the
            // returned array is shown as the total.
            Decimal[] result = App.dbCmdHelper.mFinance_Statics_DateFrom_InOut( strfromdate , strtodate );
            this.textBlock_tot_amt.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(result[0]);
        }
        private void mUser_Select_ImportList()
        {
            string strfromdate = this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string strtodate = this.dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");
            string strdateYear = this.dateEdit_Search_Year.DateTime.Year.ToString();
            // Fills dataList in place for the range, with the year taken from
            // dateEdit_Search_Year; the grid sees the new rows through its bound view.
            App.dbCmdHelper.mFinance_Statics_MonthIn(this.dataList, false , strdateYear ,strfromdate , strtodate );
            this.finance_Report_TableView.MoveFirstRow();
        }
        #endregion




        #region ◆ Main Function 

        #endregion


















        #region ◆ Global Event

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            fUserInitControl();
        }


        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // The kind of range comes from the button's CommandParameter, for example a week
            // command such as pWeek, ToWeek or nWeek; a blank one does nothing.
            string command = (sender as Button).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(command))
                return;
            m_SearchDay_Run(command, true);
        }
        private void dateEdit_Search_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if ( e.Key == System.Windows.Input.Key.Return)
            {
                // Enter keeps the dates as typed, because the fromDate branch of m_SearchDay_Run
                // searches the start and end boxes without recomputing them.
                m_SearchDay_Run("fromDate", true);
            }
        }

        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            // An empty start box sets all three dates to today, so the range work below always has
            // a start date.
            if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text ))
            {
                this.dateEdit_Search_Year.EditValue = App.appDateTimeNowInit;
                this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
                this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
            }
            if (arg_Command == "fromDate")
            {
                // Only the year of this box is used later, so it is set to the first day of the
                // start date's year.
                this.dateEdit_Search_Year.EditValue = new DateTime(this.dateEdit_Search_Start_IN_DATE.DateTime.Year, 1, 1);
                this.textBlock_Title_Date.Text = string.Format("{0}~{1}", this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd"), this.dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd"));
            }
            else
            {
                // Header
                DateTime use_filterDate = this.dateEdit_Search_Start_IN_DATE.DateTime;
                // The range is worked out from the current start date, not from today, and the
                // year box then takes the range start.
                var result = CommUtility.fConvert_ToDayTo_XX(arg_Command, use_filterDate);
                this.dateEdit_Search_Year.EditValue = result[0];
                this.dateEdit_Search_Start_IN_DATE.EditValue = result[0];
                this.dateEdit_Search_END_IN_DATE.EditValue = result[1];

                if ( arg_Command == "pWeek" || arg_Command == "ToWeek" || arg_Command == "nWeek" )
                {
                    // For week commands the title shows the year, month and week of the month,
                    // read from the helper's hashtable under the keys year, month and week.
                    Hashtable ht = CommUtility.fConvert_ToDayTo_MonthInWeeks(null, this.dateEdit_Search_Start_IN_DATE.DateTime.Year, this.dateEdit_Search_Start_IN_DATE.DateTime.Month, this.dateEdit_Search_Start_IN_DATE.DateTime.Day);
                    this.textBlock_Title_Date.Text = string.Format("{0}년 {1}월 {2}주차",
                        ht["year"].ToString(),
                        ht["month"].ToString(),
                        ht["week"].ToString()
                        );
                }
            }            

            // Value
            if (arg_is_Search)
            {
                // The total and the list both read the same start and end boxes, so they match the
                // title.
                mUser_Select_Summary();
                mUser_Select_ImportList();
            }
        }



        private void button_Print(object sender , RoutedEventArgs e)
        {
            var _childWindow = new f20_1312_ExpenseCDV_Report()
            {
                WindowStartupLocation = WindowStartupLocation.CenterScreen
            };
           
            // Hands over the texts as they are shown now and the same dataList instance, so the
            // report reflects the last search; ShowDialog blocks until the report window closes.
            _childWindow.fUser_SetData(this.textBlock_Title_Date.Text, this.textBlock_WriteDay.Text , this.textBlock_tot_amt.Text, this.dataList , false);
            _childWindow.fUserInitControl();
            _childWindow.ShowDialog();
        }

        private void button_Apply_Click(object sender, RoutedEventArgs e)
        {
            // A box left blank takes its part of the date taken at the last search; typed year,
            // month and day values are kept.
            if (string.IsNullOrWhiteSpace(this.textBox_yy.Text))
                this.textBox_yy.Text = App.appDateTimeNowInit.Year.ToString();
            if (string.IsNullOrWhiteSpace(this.textBox_mm.Text))
                this.textBox_mm.Text = App.appDateTimeNowInit.Month.ToString();
            if (string.IsNullOrWhiteSpace(this.textBox_dd.Text))
                this.textBox_dd.Text = App.appDateTimeNowInit.Day.ToString();
            string strDate = string.Format("{0}년 {1}월 {2}일", textBox_yy.Text, textBox_mm.Text, textBox_dd.Text);
            this.textBlock_WriteDay.Text = strDate;
        }
        #endregion



        private void m_DashBoard_Show()
        {
            this.grid_Dash.Visibility = System.Windows.Visibility.Visible;
            this.border_Dash.Height = 20;
        }
        private void m_DashBoard_Hidden()
        {
            // A checked pin keeps the panel open when the mouse leaves.
            if (this.checkBox_Dash_Pin.IsChecked == true)
            {
                return;
            }
            // Hidden keeps the panel's layout space, unlike Collapsed.
            this.grid_Dash.Visibility = System.Windows.Visibility.Hidden;
            this.border_Dash.Height = 20;
        }
       

        private void border_Dash_MouseEnter(object sender, MouseEventArgs e)
        {
            m_DashBoard_Show();
        }

        private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
        {
            m_DashBoard_Hidden();
        }

        #region __ETC Event
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }                  
        #endregion
    }
}
