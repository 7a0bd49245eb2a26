/*
 * Shows an income/expense report for a chosen date range in a grid, with summary figures and a
 * dashboard of yearly budget against actual amounts. The constructor calls fUserInitControl, which
 * creates the shared dataset and database helper once, sets the search dates to the current month
 * and runs both queries. mUser_Statics_Select reads the two date editors, refills the shared
 * in/out tables through the helper and totals the rows on screen. mUser_Summary_Select is driven
 * by the server's date rather than the editors and fills the budget, week, month and year figures.
 * Every navigation handler first rewrites the two date editors and then re-runs one or both
 * queries, and many handlers overwrite the global App.appDateTimeNowInit along the way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using Microsoft.Win32;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
	public partial class IncomeExpenseReportPage : UserControl
	{
		public IncomeExpenseReportPage()
		{
			// InitializeComponent must run first, because fUserInitControl below writes to the
			// named editors and text blocks it creates.
			this.InitializeComponent();
			// The hosting report frame is expected to assign obj_Parent_Frame after construction.
			// Until it does, butten_select_type returns without navigating.
			this.obj_Parent_Frame = null;
			// Both report queries run inside the constructor. mUser_Statics_Select catches its own
			// errors, but an exception from mUser_Summary_Select passes out of the constructor.
			this.fUserInitControl();
		}

		private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
		{
		}

		/// <summary>
		/// Also used by both refresh buttons. The null checks mean a refresh reuses the existing
		/// dataset and helper, so the grid stays bound to the same table, which is cleared and
		/// refilled in place.
		/// </summary>
		private void fUserInitControl()
		{
			if (this.dsSimpleBook == null)
			{
				this.dsSimpleBook = new Ds_SimpleBook();
			}
			if (this.dbCmdHelper == null)
			{
				this.dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
			}
			// Both amount columns use the application's currency mask, so grid amounts are
			// formatted the same way as the summary text blocks.
			this.textEditSettings_IN_AMOUNT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
			this.textEditSettings_OUT_AMOUNT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
			this.dsInOutReport = this.dsSimpleBook.Finance_InOut_Static;
			// The dates must be set before mUser_Statics_Select runs, because that method reads
			// its range from these editors and shows a warning if either one is blank.
			this.mUser_SearchField_Init();
			this.finance_Report_GridControl.ItemsSource = this.dsSimpleBook.Finance_InOut_Static.DefaultView;
			// The over/under labels are blanked here and set again by mUser_Summary_Select two
			// lines down.
			this.textBlock_a021_over.Text = "";
			this.textBlock_b021_over.Text = "";
			this.mUser_Statics_Select();
			this.mUser_Summary_Select();
		}

		/// <summary>
		/// Uses the local clock, not the server date, and sets the editors to the start and end of
		/// the current month. fConvert_ToDayTo_XX returns those two dates as strings in elements 0
		/// and 1.
		/// </summary>
		private void mUser_SearchField_Init()
		{
			App.appDateTimeNowInit = DateTime.Now;
			string[] monthRange = CommUtility.fConvert_ToDayTo_XX("ToMonth", App.appDateTimeNowInit);
			this.dateEdit_Search_Start_IN_DATE.EditValue = monthRange[0];
			this.dateEdit_Search_END_IN_DATE.EditValue = monthRange[1];
		}

		/// <summary>
		/// Returns false and shows a message when a date is blank or the query or a parse fails,
		/// and true otherwise. Callers ignore the result.
		/// </summary>
		private bool mUser_Statics_Select()
		{
			if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text) || string.IsNullOrWhiteSpace(this.dateEdit_Search_END_IN_DATE.Text))
			{
				MessageBox.Show("검색일자를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return false;
			}
			try
			{
				// All three tables are cleared and the five totals reset before querying. If the
				// helper call throws, the grid is left empty and the totals show the reset value.
				this.dsSimpleBook.Finance_In_Static.Clear();
				this.dsSimpleBook.Finance_Out_Static.Clear();
				this.dsSimpleBook.Finance_InOut_Static.Clear();
				this.textBlock_Summary_Total_IN.Text = App._CurrencyPoint.ToString();
				this.textBlock_Summary_Total_Out.Text = App._CurrencyPoint.ToString();
				this.textBlock_Summary_Total_Sum.Text = App._CurrencyPoint.ToString();
				this.textBlock_Total_Offering_IN.Text = App._CurrencyPoint.ToString();
				this.textBlock_Total_Income_IN.Text = App._CurrencyPoint.ToString();
				// Only the start date's year is passed to the helper as the year. The range itself
				// goes as yyyy-MM-dd strings.
				int year = this.dateEdit_Search_Start_IN_DATE.DateTime.Year;
				string book_sdate = this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyy-MM-dd");
				string book_edate = this.dateEdit_Search_END_IN_DATE.DateTime.ToString("yyyy-MM-dd");
				this.dbCmdHelper.f_SimpleBook_Summary_Acc_InOut(this.dsSimpleBook, year, book_sdate, book_edate);
				// Rows whose in_c2_code is '101' are summed as the offering total. The next view
				// sums the rows with other codes as the income total.
				DataView offeringView = new DataView(this.dsSimpleBook.Finance_InOut_Static, " in_c2_code = '101'", "", DataViewRowState.CurrentRows);
				// The literal 0.00m is a zero with scale 2, so sums keep two decimal places.
				decimal offeringTotal = 0.00m;
				foreach (DataRowView offeringRow in offeringView)
				{
					decimal amount;
					// A failed TryParse leaves amount at zero, so a blank or non-numeric amount adds
					// nothing instead of throwing.
					decimal.TryParse(offeringRow["in_ex_Amount"].ToString(), out amount);
					offeringTotal += amount;
				}
				this.textBlock_Total_Offering_IN.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(offeringTotal);
				DataView incomeView = new DataView(this.dsSimpleBook.Finance_InOut_Static, " in_c2_code <> '101' ", "", DataViewRowState.CurrentRows);
				decimal incomeTotal = 0.00m;
				foreach (DataRowView incomeRow in incomeView)
				{
					decimal amount;
					decimal.TryParse(incomeRow["in_ex_Amount"].ToString(), out amount);
					incomeTotal += amount;
				}
				this.textBlock_Total_Income_IN.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(incomeTotal);
				// The row marked column_type 'SUM' carries the range totals. Only its first match
				// is read, and if no such row exists the three summary blocks keep their reset
				// values.
				DataView sumView = new DataView(this.dsSimpleBook.Finance_InOut_Static, " column_type='SUM'", "", DataViewRowState.CurrentRows);
				if (sumView.Count > 0)
				{
					decimal totalIn = 0.00m;
					decimal totalOut = 0.00m;
					// A null, DBNull or blank amount stays at zero. A non-blank value that is not
					// a number makes decimal.Parse throw, and the catch below reports it.
					if (sumView[0]["in_ex_Amount"] != null && sumView[0]["in_ex_Amount"] != DBNull.Value && !string.IsNullOrWhiteSpace(sumView[0]["in_ex_Amount"].ToString()))
					{
						totalIn = decimal.Parse(sumView[0]["in_ex_Amount"].ToString());
					}
					if (sumView[0]["out_ex_Amount"] != null && sumView[0]["out_ex_Amount"] != DBNull.Value && !string.IsNullOrWhiteSpace(sumView[0]["out_ex_Amount"].ToString()))
					{
						totalOut = decimal.Parse(sumView[0]["out_ex_Amount"].ToString());
					}
					// For example, an income of 1,500,000 and an expense of 1,200,000 give a
					// balance of 300,000. A negative balance is shown with its sign.
					decimal balance = totalIn - totalOut;
					this.textBlock_Summary_Total_IN.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(totalIn);
					this.textBlock_Summary_Total_Out.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(totalOut);
					this.textBlock_Summary_Total_Sum.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(balance);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("데이터 조회에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
				return false;
			}
			return true;
		}

		private decimal mUser_Summary_Date_Import_Select(string inout, DataTable dt, string dayStart, string dayEnd)
		{
			dt.Clear();
			decimal totalAmount = 0.00m;
			if (dt.Rows.Count > 0 && !string.IsNullOrWhiteSpace(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString()))
			{
				totalAmount = decimal.Parse(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString());
			}
			return totalAmount;
		}

		/// <summary>
		/// Anchored on the server's date from App.dbCmdHelper, not on the search editors, so the
		/// figures always describe the current year, month and week. The budget and actual
		/// dictionaries are read by the keys "sum_in" and "sum_out", and a missing key throws.
		/// </summary>
		private void mUser_Summary_Select()
		{
			App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
			int year = App.appDateTimeNowInit.Year;
			Dictionary<string, decimal> actualTotals = this.dbCmdHelper.f_SimpleBook_Summary_Sum_TotalToYear(year);
			Dictionary<string, decimal> budgetTotals = this.dbCmdHelper.f_SimpleBook_Summary_SumBudget_TotalToYear(year);
			this.textBlock_a011.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(budgetTotals["sum_in"]);
			this.textBlock_b011.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(budgetTotals["sum_out"]);
			// A positive or zero remainder sets the label to "미만" (under) and shows the remainder.
			// A negative one sets it to "초과" (over) and shows the excess as a positive number. For
			// example, a budget of 1,000,000 with actual 1,200,000 shows 200,000 over.
			decimal remainingIn = budgetTotals["sum_in"] - actualTotals["sum_in"];
			if (remainingIn >= 0m)
			{
				this.textBlock_a021_over.Text = "미만";
				this.textBlock_a021.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(remainingIn);
			}
			else
			{
				this.textBlock_a021_over.Text = "초과";
				this.textBlock_a021.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(remainingIn * -1m);
			}
			decimal rateIn = 0m;
			// A zero budget or zero actual gives 0% instead of dividing by zero.
			if (budgetTotals["sum_in"] == 0m || actualTotals["sum_in"] == 0m)
			{
				rateIn = 0m;
			}
			else
			{
				rateIn = actualTotals["sum_in"] / budgetTotals["sum_in"] * 100m;
			}
			// Truncation drops the fraction without rounding. For example, actual 1,499,000
			// against budget 2,000,000 gives 74.95, shown as 74%. The income rate goes to
			// textBlock_b031 and the expense rate to textBlock_a031.
			this.textBlock_b031.Text = Math.Truncate(rateIn).ToString() + "%";
			decimal remainingOut = budgetTotals["sum_out"] - actualTotals["sum_out"];
			if (remainingOut >= 0m)
			{
				this.textBlock_b021_over.Text = "미만";
				this.textBlock_b021.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(remainingOut);
			}
			else
			{
				this.textBlock_b021_over.Text = "초과";
				this.textBlock_b021.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(remainingOut * -1m);
			}
			decimal rateOut = 0m;
			if (budgetTotals["sum_out"] == 0m || actualTotals["sum_out"] == 0m)
			{
				rateOut = 0m;
			}
			else
			{
				rateOut = actualTotals["sum_out"] / budgetTotals["sum_out"] * 100m;
			}
			this.textBlock_a031.Text = Math.Truncate(rateOut).ToString() + "%";
			// The week range comes from CommUtility for the server date. Each totals array is read
			// only at index 0, shown in the a-row, and index 3, shown in the b-row.
			DateTime[] weekRange = CommUtility.fConvert_ToDayTo_XX_DateTime("ToWeek", App.appDateTimeNowInit);
			decimal[] weekTotals = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(weekRange[0], weekRange[1]);
			DateTime periodStart = new DateTime(App.appDateTimeNowInit.Year, App.appDateTimeNowInit.Month, 1);
			// Subtracting one day from the first day of the next month gives the last day of this
			// month. For example, February 2024 runs from Feb 1 to Feb 29.
			DateTime periodEnd = periodStart.AddMonths(1).AddDays(-1);
			decimal[] monthTotals = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(periodStart, periodEnd);
			periodStart = new DateTime(App.appDateTimeNowInit.Year, 1, 1);
			// For the current year this gives 1 January to 31 December of that year.
			periodEnd = periodStart.AddYears(1).AddDays(-1);
			if (periodEnd.Year > periodStart.Year)
			{
				periodStart = new DateTime(periodEnd.Year, 1, 1);
			}
			decimal[] yearTotals = this.dbCmdHelper.f_SimpleBook_Statics_DateFrom_InOut(periodStart, periodEnd);
			this.textBlock_a010.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(yearTotals[0]);
			this.textBlock_a020.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(monthTotals[0]);
			this.textBlock_a030.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(weekTotals[0]);
			this.textBlock_b010.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(yearTotals[3]);
			this.textBlock_b020.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(monthTotals[3]);
			this.textBlock_b030.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(weekTotals[3]);
		}

		/// <summary>
		/// Handles all the week buttons by their Image name. "ToDay" searches a single day, today.
		/// "Now" sets today and then goes through the week calculation, so it selects the current
		/// week. "Next" and "Last" shift the week containing the start date by one. Every path that
		/// gets this far ends with a full search.
		/// </summary>
		private void button_Search_MoveWeek_MouseUp(object sender, MouseButtonEventArgs e)
		{
			App.appDateTimeNowInit = DateTime.Now;
			string name = ((Image)sender).Name;
			if (name == "button_Search_MoveWeek_ToDay")
			{
				this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
				this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
			}
			else
			{
				if (name == "button_Search_MoveWeek_Now")
				{
					this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
					this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
				}
				else
				{
					// A blank start date resets both editors to today, so a week move from an
					// empty form is based on the current week.
					if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text))
					{
						this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
						this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
					}
					if (string.IsNullOrWhiteSpace(this.dateEdit_Search_END_IN_DATE.Text))
					{
						this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
					}
				}
				if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.DateTime.ToShortDateString()))
				{
					MessageBox.Show("검색일자가 잘못되었습니다. 일자를 확인하신후\n다시 시도하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					return;
				}
				DayOfMoveWeekInfo dayOfMoveWeekInfo;
				if (name == "button_Search_MoveWeek_Next")
				{
					dayOfMoveWeekInfo = new DayOfMoveWeekInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyyMMdd"), 1, true);
				}
				else if (name == "button_Search_MoveWeek_Last")
				{
					dayOfMoveWeekInfo = new DayOfMoveWeekInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyyMMdd"), -1, true);
				}
				else
				{
					dayOfMoveWeekInfo = new DayOfMoveWeekInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.ToString("yyyyMMdd"), 0, true);
				}
				// DayOfMoveWeekInfo is built from the start date as yyyyMMdd with an offset of -1,
				// 0 or 1. The two results are written back as dash-separated dates.
				this.dateEdit_Search_Start_IN_DATE.EditValue = dayOfMoveWeekInfo.getWeekStartDate("-");
				this.dateEdit_Search_END_IN_DATE.EditValue = dayOfMoveWeekInfo.getWeekEndDate("-");
			}
			this.button_Search_Expense_List_Click(null, null);
		}

		/// <summary>
		/// The month buttons work like the week ones. "Now" selects the current month, and "Next"
		/// or "Last" move from the start date's month. This handler re-runs only
		/// mUser_Statics_Select, so the dashboard keeps its values.
		/// </summary>
		private void button_Search_MoveMonth_MouseUp(object sender, MouseButtonEventArgs e)
		{
			App.appDateTimeNowInit = DateTime.Now;
			string buttonName = ((Image)sender).Name.ToString();
			if (buttonName == "button_Search_MoveMonth_Now")
			{
				MonthOfMoveMonthInfo monthOfMoveMonthInfo = new MonthOfMoveMonthInfo(App.appDateTimeNowInit.Year, App.appDateTimeNowInit.Month, 0, true);
				this.dateEdit_Search_Start_IN_DATE.EditValue = monthOfMoveMonthInfo.getMonthStartDate("-");
				this.dateEdit_Search_END_IN_DATE.EditValue = monthOfMoveMonthInfo.getMonthEndDate("-");
			}
			else
			{
				if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text) || string.IsNullOrWhiteSpace(this.dateEdit_Search_END_IN_DATE.Text))
				{
					this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
					this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
				}
				if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.DateTime.ToShortDateString()))
				{
					MessageBox.Show("검색일자가 잘못되었습니다. 일자를 확인하신후\n다시 시도하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					return;
				}
				MonthOfMoveMonthInfo monthOfMoveMonthInfo;
				if (buttonName == "button_Search_MoveMonth_Next")
				{
					monthOfMoveMonthInfo = new MonthOfMoveMonthInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.Year, this.dateEdit_Search_Start_IN_DATE.DateTime.Month, 1, true);
				}
				else if (buttonName == "button_Search_MoveMonth_Last")
				{
					monthOfMoveMonthInfo = new MonthOfMoveMonthInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.Year, this.dateEdit_Search_Start_IN_DATE.DateTime.Month, -1, true);
				}
				else
				{
					monthOfMoveMonthInfo = new MonthOfMoveMonthInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.Year, this.dateEdit_Search_Start_IN_DATE.DateTime.Month, 0, true);
				}
				this.dateEdit_Search_Start_IN_DATE.EditValue = monthOfMoveMonthInfo.getMonthStartDate("-");
				this.dateEdit_Search_END_IN_DATE.EditValue = monthOfMoveMonthInfo.getMonthEndDate("-");
			}
			try
			{
				this.IsEnabled = false;
				// The page stays disabled while the synchronous query runs, and finally re-enables
				// it even if the query throws.
				this.Dispatcher.BeginInvoke(new ThreadStart(delegate()
				{
				}), DispatcherPriority.ApplicationIdle, new object[0]);
				this.mUser_Statics_Select();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				this.IsEnabled = true;
				this.Dispatcher.BeginInvoke(new ThreadStart(delegate()
				{
				}), DispatcherPriority.ApplicationIdle, new object[0]);
			}
		}

		/// <summary>
		/// The year buttons select the current year or move one year from the start date's year.
		/// Like the month handler, this refreshes only the range statistics, and it does not
		/// disable the page while querying.
		/// </summary>
		private void button_Search_MoveYear_MouseUp(object sender, MouseButtonEventArgs e)
		{
			App.appDateTimeNowInit = DateTime.Now;
			string buttonName = ((Image)sender).Name.ToString();
			if (buttonName == "button_Search_MoveYear_Now")
			{
				YearOfMoveYearInfo yearOfMoveYearInfo = new YearOfMoveYearInfo(App.appDateTimeNowInit.Year, 0);
				this.dateEdit_Search_Start_IN_DATE.EditValue = yearOfMoveYearInfo.getYearStartDate("-");
				this.dateEdit_Search_END_IN_DATE.EditValue = yearOfMoveYearInfo.getYearEndDate("-");
			}
			else
			{
				if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text) || string.IsNullOrWhiteSpace(this.dateEdit_Search_END_IN_DATE.Text))
				{
					this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
					this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit.ToShortDateString();
				}
				if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.DateTime.ToShortDateString()))
				{
					MessageBox.Show("검색일자가 잘못되었습니다. 일자를 확인하신후\n다시 시도하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
					return;
				}
				YearOfMoveYearInfo yearOfMoveYearInfo;
				if (buttonName == "button_Search_MoveYear_Next")
				{
					yearOfMoveYearInfo = new YearOfMoveYearInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.Year, 1);
				}
				else if (buttonName == "button_Search_MoveYear_Last")
				{
					yearOfMoveYearInfo = new YearOfMoveYearInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.Year, -1);
				}
				else
				{
					yearOfMoveYearInfo = new YearOfMoveYearInfo(this.dateEdit_Search_Start_IN_DATE.DateTime.Year, 0);
				}
				this.dateEdit_Search_Start_IN_DATE.EditValue = yearOfMoveYearInfo.getYearStartDate("-");
				this.dateEdit_Search_END_IN_DATE.EditValue = yearOfMoveYearInfo.getYearEndDate("-");
			}
			this.mUser_Statics_Select();
		}

		private void button_DefaultTop_Christ_ReSelect_Click(object sender, RoutedEventArgs e)
		{
			this.mUser_SearchField_Init();
			this.button_Search_Expense_List_Click(null, null);
		}

		/// <summary>
		/// Runs the range query and then the dashboard query on the UI thread. An exception from
		/// either one is shown in a message box instead of leaving the page disabled.
		/// </summary>
		private void button_Search_Expense_List_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.IsEnabled = false;
				this.Dispatcher.BeginInvoke(new ThreadStart(delegate()
				{
				}), DispatcherPriority.ApplicationIdle, new object[0]);
				this.mUser_Statics_Select();
				this.mUser_Summary_Select();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				this.IsEnabled = true;
				this.Dispatcher.BeginInvoke(new ThreadStart(delegate()
				{
				}), DispatcherPriority.ApplicationIdle, new object[0]);
			}
		}

		/// <summary>
		/// The export writes the grid's current view. If the dialog is cancelled, nothing is
		/// exported.
		/// </summary>
		private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.FileName = "NewReport_" + DateTime.Now.ToShortDateString();
			saveFileDialog.DefaultExt = ".xls";
			bool? dialogResult = saveFileDialog.ShowDialog();
			if (dialogResult != true)
			{
				return;
			}
			string filePath = saveFileDialog.FileName;
			// TextExportMode.Text writes cells as their formatted display text, so amounts appear
			// with the grid's currency mask rather than as raw numbers.
			this.finance_Report_TableView.ExportToXls(filePath, new XlsExportOptions
			{
				TextExportMode = TextExportMode.Text
			});
		}

		private void button_Default_Close_Click(object sender, RoutedEventArgs e)
		{
		}

		/// <summary>
		/// Re-initialises without the disable/error wrapper used by button_c_reflash_Click, so an
		/// exception from the dashboard query is not caught here.
		/// </summary>
		private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
		{
			this.fUserInitControl();
		}

		/// <summary>
		/// The button's CommandParameter names the range preset passed to fConvert_ToDayTo_XX, and
		/// a blank parameter does nothing.
		/// </summary>
		private void button_SearchDay_Click(object sender, RoutedEventArgs e)
		{
			string arg_Command = (sender as Button).CommandParameter.ToString();
			if (string.IsNullOrWhiteSpace(arg_Command))
			{
				return;
			}
			this.m_SearchDay_Run(arg_Command, true);
		}

		/// <summary>
		/// The preset is applied relative to the end date, not the start date. If the start date is
		/// blank, both editors are first set to the server's date. When arg_is_Search is false,
		/// only the editors change.
		/// </summary>
		private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
		{
			App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
			if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_IN_DATE.Text))
			{
				App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
				this.dateEdit_Search_Start_IN_DATE.EditValue = App.appDateTimeNowInit;
				this.dateEdit_Search_END_IN_DATE.EditValue = App.appDateTimeNowInit;
			}
			DateTime dateTime = this.dateEdit_Search_END_IN_DATE.DateTime;
			string[] array = CommUtility.fConvert_ToDayTo_XX(arg_Command, dateTime);
			this.dateEdit_Search_Start_IN_DATE.EditValue = array[0];
			this.dateEdit_Search_END_IN_DATE.EditValue = array[1];
			if (arg_is_Search)
			{
				this.button_Search_Expense_List_Click(null, null);
			}
		}

		/// <summary>
		/// Does the same as button_DefaultTop_Christ_ReSelect_Click: it resets to the current month
		/// and runs a full search.
		/// </summary>
		private void button_Search_Clear_Click(object sender, RoutedEventArgs e)
		{
			this.mUser_SearchField_Init();
			this.button_Search_Expense_List_Click(null, null);
		}

		private void button_c_reflash_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				this.IsEnabled = false;
				this.Dispatcher.BeginInvoke(new ThreadStart(delegate()
				{
				}), DispatcherPriority.ApplicationIdle, new object[0]);
				this.fUserInitControl();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				this.IsEnabled = true;
				this.Dispatcher.BeginInvoke(new ThreadStart(delegate()
				{
				}), DispatcherPriority.ApplicationIdle, new object[0]);
			}
		}

		/// <summary>
		/// Enter in either date editor runs the same full search as the search button.
		/// </summary>
		private void dateEdit_Search_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				this.button_Search_Expense_List_Click(null, null);
			}
		}

		/// <summary>
		/// Hovering over the dash strip expands it to 50 and shows its grid. Leaving collapses it
		/// to 20 unless the pin checkbox is checked, in which case it stays expanded.
		/// </summary>
		private void border_Dash_MouseEnter(object sender, MouseEventArgs e)
		{
			this.grid_Dash.Visibility = Visibility.Visible;
			this.border_Dash.Height = 50.0;
		}

		private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
		{
			if (this.checkBox_Dash_Pin.IsChecked == true)
			{
				return;
			}
			this.grid_Dash.Visibility = Visibility.Hidden;
			this.border_Dash.Height = 20.0;
		}

		/// <summary>
		/// Switches the parent report frame to another page. It returns without doing anything when
		/// there is no sender or parent frame, or when the parent is not a _22B0301_Report_Main.
		/// Substring(7) throws if the CommandParameter is shorter than seven characters.
		/// </summary>
		private void butten_select_type(object sender, RoutedEventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			if (this.obj_Parent_Frame == null)
			{
				return;
			}
			_22B0301_Report_Main report_Main = this.obj_Parent_Frame as _22B0301_Report_Main;
			if (report_Main == null)
			{
				return;
			}
			string arg_command = ((Button)sender).CommandParameter.ToString();
			// The buttons carry the report's page number (22B0301NN); the report frame opens page NN as "aNN".
			report_Main.fn_Page_Navigate("a" + arg_command.Substring(7));
		}

		/// <summary>
		/// Public so that the hosting frame can set itself here. It is read only by
		/// butten_select_type.
		/// </summary>
		public object obj_Parent_Frame;

		/// <summary>
		/// The single dataset shared by the grid and both queries. It is cleared and refilled in
		/// place rather than replaced.
		/// </summary>
		private Ds_SimpleBook dsSimpleBook;

		private DbCmdHelper_SimpleBook dbCmdHelper;

		/// <summary>
		/// Refers to the same Finance_InOut_Static table that the grid displays.
		/// </summary>
		private DataTable dsInOutReport;

		private DsUCMS dsUcms;

		private DbCmdHelper_Budget dbCmdBudget;

		private DsChartControl dsChartSummary;

		private DataTable dtChartSummary_Expose;

		private DataTable dtChartSummary_Incom;
	}
}
