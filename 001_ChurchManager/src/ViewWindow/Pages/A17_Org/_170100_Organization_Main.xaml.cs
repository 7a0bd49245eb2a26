/*
 * Builds a read-only dashboard of one year's organization counts and finance totals. The
 * constructor queues m_Initialize_Class_GO, and the refresh button calls m_Initialize_Class
 * directly; both wrap it in a disabled page and a loading overlay. m_Initialize_Class resets the
 * code table, creates the SimpleBook dataset and helper once, and takes the budget year from the
 * database's current date. It then calls mUser_FinanceDate_Init, which checks the year's tables,
 * fills the counts, totals, rates and remaining amounts, and binds the two charts.
 */
using DevExpress.Xpf.Docking.Base;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;


using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.WindowsUI;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class OrganizationMainPage : System.Windows.Controls.UserControl
    {

        ChurchManager.Library.DsUCMS dsCmsSys;
        /// <summary>
        /// Holds the A21 code rows plus their EXT_GROUP_CNT values; it is rebuilt empty on every
        /// initialization.
        /// </summary>
        System.Data.DataTable dtOrgGroupType;

        /// <summary>
        /// Created on the first initialization and reused by later refreshes, like dsSimpleBook; it
        /// serves the finance summaries and the chart queries.
        /// </summary>
        ChurchManager.Library.SimpleBook.DbCmdHelper_SimpleBook dbCmdHelper;
        ChurchManager.Library.SimpleBook.Ds_SimpleBook dsSimpleBook;

        DateTime datetimeBudgetStart = new DateTime();
        DateTime datetimeBudgetEnd = new DateTime();
        DateTime budgetYear = new DateTime(); //예산 년도

        public OrganizationMainPage()
        {
            InitializeComponent();
            // Queued rather than called, so the constructor returns before the database loading
            // and the overlay run.
            this.Dispatcher.BeginInvoke(new System.Threading.ThreadStart(() =>
            {
                m_Initialize_Class_GO();
            }), System.Windows.Threading.DispatcherPriority.Normal);
        }

        void userControl_Loaded_Event(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        public void m_Initialize_Class_GO()
        {
            try
            {
                // The finally block re-enables the page and hides the overlay even when
                // initialization throws; the exception still reaches the caller.
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                m_Initialize_Class();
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
        }
        
        internal void m_Initialize_Class()
        {

            dsCmsSys = new ChurchManager.Library.DsUCMS();
            // DataTable.Clone copies the columns but no rows, so the table starts with only the
            // CHRIST_CODE schema.
            dtOrgGroupType = dsCmsSys.Tables["CHRIST_CODE"].Clone();
            dtOrgGroupType.Clear();

            if (dsSimpleBook == null)
            {
                dsSimpleBook = new Ds_SimpleBook();
            }
            if (dbCmdHelper == null)
            {
                dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
            }

            // Reloads the shared app date from the database, so a refresh after the year changes
            // moves budgetYear to the new year.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            budgetYear = App.appDateTimeNowInit;

            datetimeBudgetStart = new DateTime();
            datetimeBudgetEnd = new DateTime();

            mUser_FinanceDate_Init();

        }

        internal void mUser_FinanceDate_Init()
        {

            DateTime dt_YEAR = this.budgetYear;



            // Uses the configured start month and day in budgetYear's year, shifted by the
            // configured year offset; the end is one day before the date twelve months later.
            // Example: month 3, day 1, offset 0 gives an end on the last day of February of the
            // next year. A day the target year lacks, such as 29 February, makes the DateTime
            // constructor throw.
            datetimeBudgetStart = new DateTime(dt_YEAR.Year, App._BudgetDefineDateStart.Month, App._BudgetDefineDateStart.Day).AddYears(App._BudgetDefineDiffYear);
            this.datetimeBudgetEnd = datetimeBudgetStart.AddMonths(12).AddDays(-1);

            // Table names are per year; the ledger name is the "sbook" entry of the returned map,
            // and the two department tables are looked up with codes 3 and 5.
            string sBookDbName = CommUtility.fn_get_sBook_TableName(budgetYear.Year.ToString())["sbook"];


            string classDepartDbName = App.dbCmdHelper.mOrg_Get_DbName("3", budgetYear.Year.ToString());
            string groupDepartDbName = App.dbCmdHelper.mOrg_Get_DbName("5", budgetYear.Year.ToString());


            bool ischeck_sBook = App.dbCmdHelper.mCodeYear_isCreateTable(sBookDbName);


            //부서정보 생성여부 확인
            bool ischeck_depart = App.dbCmdHelper.mCodeYear_isCreateTable(classDepartDbName);
            bool ischeck_depart_group = App.dbCmdHelper.mCodeYear_isCreateTable(groupDepartDbName);
            // All three year tables must exist; otherwise a message is shown and the method
            // returns before any count, total or chart is updated, so those keep their previous
            // values.
            if (ischeck_sBook == false || ischeck_depart == false || ischeck_depart_group == false)
            {
                //조직도정보를 먼저 생성하여 주세요.
                MessageBox.Show("조직을 생성하여 주세요.");
                return;
            }

            int departCount = App.dbCmdHelper.mCodeYear_Item_Count(classDepartDbName);
            int groupCount = App.dbCmdHelper.mCodeYear_Item_Count(groupDepartDbName);


            textBlock_org_depart.Text = departCount.ToString("#,##0");
            textBlock_org_Local.Text = groupCount.ToString("#,##0");


            dtOrgGroupType.Clear();
            App.dbCmdHelper.mChristCode_Select(dtOrgGroupType, true, "A21"); //A21:교적 조직그룹  
            // Once the code rows are loaded, the per-group counts are read from EXT_GROUP_CNT;
            // only A2101 and A2102 are displayed, and any other code is skipped.
            App.dbCmdHelper.mCodeYearInfo_DepartGroup1_Count(classDepartDbName, dtOrgGroupType);
            foreach (DataRow dr in dtOrgGroupType.Rows)
            {
                if (dr["CD_CODE"].ToString() == "A2101")
                {
                    // A group with no organizations has no EXT_GROUP_CNT and shows 0.
                    textBlock_Group1_Txt.Text = (dr["EXT_GROUP_CNT"] as int? ?? 0).ToString("#,##0");
                }
                else if (dr["CD_CODE"].ToString() == "A2102")
                {
                    textBlock_Group2_Txt.Text = (dr["EXT_GROUP_CNT"] as int? ?? 0).ToString("#,##0");
                }
            }


            // Both summaries must contain the keys sum_in and sum_out; a missing key throws
            // KeyNotFoundException.
            Dictionary<string, decimal> d = dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear(budgetYear.Year, true);

            textBlock_budget_depart_amt_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(d["sum_in"]);
            textBlock_budget_depart_amt_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(d["sum_out"]);



            //재정 부서예산 정보
            Dictionary<string, decimal> dDepart = dbCmdHelper.f_SimpleBook_Summary_SumBudget_Depart_ToYear(budgetYear.Year, classDepartDbName);

            textblock_to_budget_depart_income.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(dDepart["sum_in"]);
            textblock_to_budget_depart_expend.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(dDepart["sum_out"]);


            decimal sumIn_left = 0;
            decimal sumOut_left = 0;
            // Remaining is budget minus actual: a budget of 2,000,000 against 1,500,000 leaves
            // 500,000, while 2,000,000 against 2,300,000 gives -300,000.
            sumIn_left = dDepart["sum_in"] - d["sum_in"];
            sumOut_left = dDepart["sum_out"] - d["sum_out"];


            decimal sum_in_rate = 0;
            decimal sum_out_rate = 0;

            // A zero budget would make the decimal division throw, so the rate falls back to 0.
            // Otherwise the rate is actual over budget times 100, e.g. 1,500,000 / 2,000,000 * 100
            // = 75.
            if (dDepart["sum_in"] == 0 || d["sum_in"] == 0)
            {
                sum_in_rate = 0;
            }
            else
            {
                sum_in_rate = d["sum_in"] / dDepart["sum_in"] * 100;
            }

            if (dDepart["sum_out"] == 0 || d["sum_out"] == 0)
            {
                sum_out_rate = 0;

            }
            else
            {
                sum_out_rate = d["sum_out"] / dDepart["sum_out"] * 100;
            }


            // Truncation drops the fraction without rounding, so 99.9 shows as 99.
            textblock_to_budget_depart_income_rate.Text = System.Math.Truncate(sum_in_rate).ToString();
            textblock_to_budget_depart_expend_rate.Text = System.Math.Truncate(sum_out_rate).ToString();


            // A non-negative remainder shows 미만 with the amount; a negative one shows 초과 with its
            // absolute value, so -300,000 displays as 300,000.
            if (sumIn_left >= 0)
            {
                textblock_to_budget_depart_income_left_Over.Text = "미만";
                textblock_to_budget_depart_income_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumIn_left);
            }
            else
            {
                textblock_to_budget_depart_income_left_Over.Text = "초과";
                textblock_to_budget_depart_income_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((sumIn_left * -1));
            }

            if (sumOut_left >= 0)
            {
                textblock_to_budget_depart_expend_left_Over.Text = "미만";
                textblock_to_budget_depart_expend_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(sumOut_left);
            }
            else
            {
                textblock_to_budget_depart_expend_left_Over.Text = "초과";
                textblock_to_budget_depart_expend_left.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString((sumOut_left * -1));
            }





            // The two queries differ only in the fifth argument, 1 versus 2. Each chart is bound
            // to the second table of its list, so each list must hold at least two tables.
            List<DataTable> dtList1 = dbCmdHelper.f_SimpleBook_Summary_Sum_Income_Depart_By_Years(budgetYear.Year, sBookDbName, classDepartDbName, "月", "1", null, null, "A2101");
            List<DataTable> dtList2 = dbCmdHelper.f_SimpleBook_Summary_Sum_Income_Depart_By_Years(budgetYear.Year, sBookDbName, classDepartDbName, "月", "2", null, null, "A2101");


            ChartFirst.DataSource = dtList1[1];
            ChartSecond.DataSource = dtList2[1];
        }

        #region "주 업무 Method_11"

        /// <summary>
        /// Runs the same initialization as startup, but reports a failure in a message box instead
        /// of rethrowing, so the page stays usable.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("초기화중 오류가 발생하였습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }

        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenMain200);
        }

        private void button_move_page_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;

            // The sender must be a Button. Its trimmed CommandParameter names the menu item passed
            // to the main window's menu dispatcher, and a missing or empty parameter does nothing.
            object objCommandParameter = (sender as System.Windows.Controls.Button).CommandParameter;

            if (objCommandParameter == null || string.IsNullOrEmpty(objCommandParameter.ToString()))
            {
                return;
            }

            string ssMenuItm = objCommandParameter.ToString().Trim();
            CommUtility.fGetMainFrameWindow().fMenuProcess_Go(ssMenuItm);

        }


        private void button_depart_Click(object sender, RoutedEventArgs e)
        {
        }



        #endregion


    }
}
