/*
 * Provides a budget-planning page for one budget year, showing either the income or the expense
 * side depending on Is_sbook_Type. m_Initialize_Class sets up the data set and helper, then reads
 * the budget start day from a code table, then loads the accounts for the year into the grid.
 * Editing an amount cell writes that row back, recalculates the year, and reloads the grid. The
 * year buttons shift budgetYear by one and reload. The excel button exports the grid as shown.
 */
using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;
using DevExpress.Xpf.Grid;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
public partial class A22B0401_SimpleBook_Budget : UserControl, IComponentConnector
{
/// <summary>
/// Holds "2" for expense or any other value for income, and is mirrored into _is_sbook_sbType,
/// which the load query receives.
/// </summary>
private string _Is_sbook_Type = "1";
private string _is_sbook_sbType = "1";
/// <summary>
/// Account depth passed to the load query; both branches of the Is_sbook_Type setter reset it to 3.
/// </summary>
private int _is_sbook_depth = 3;
private DbCmdHelper_SimpleBook dbCmdHelper;
private Ds_SimpleBook dsSimpleBook;
private DataTable dtChartSummaryIncome;
private DataTable dtChartSummaryExpose;
private DateTime datetimeBudgetStart;
private DateTime datetimeBudgetEnd;
/// <summary>
/// Only the Year part of this value is used for loading, saving and display; month and day come
/// from the budget start definition.
/// </summary>
private DateTime budgetYear;
public A22B0401_SimpleBook_Budget()
{
InitializeComponent();
}
private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
{
}
public string Is_sbook_Type
{
get
{
return _Is_sbook_Type;
}
// Any value other than "2" selects the income layout. Setting the value does not reload data, so
// the next mUser_FinanceDate_Init call is what applies the new side to the grid.
set
{
_Is_sbook_Type = value;
if (_Is_sbook_Type == "2")
{
text_Ucl_Title.Text = "지출예산편성";
tbl_Title_Top.Text = "지출예산";
_is_sbook_sbType = "2";
_is_sbook_depth = 3;
gridColumn_EXT_INCOME_Amount.Visible = false;
gridColumn_EXT_INCOME_Balance.Visible = false;
gridColumn_EXT_INCOME_RateMax.Visible = false;
gridColumn_EXT_INCOME_Rate.Visible = false;
gridColumn_EXT_EXPENSE_Amount.Visible = true;
gridColumn_EXT_EXPENSE_Balance.Visible = true;
gridColumn_EXT_EXPENSE_RateMax.Visible = true;
gridColumn_EXT_EXPENSE_Rate.Visible = true;
}
else
{
text_Ucl_Title.Text = "수입예산편성";
tbl_Title_Top.Text = "수입예산";
_is_sbook_sbType = "1";
_is_sbook_depth = 3;
gridColumn_EXT_INCOME_Amount.Visible = true;
gridColumn_EXT_INCOME_Balance.Visible = true;
gridColumn_EXT_INCOME_RateMax.Visible = true;
gridColumn_EXT_INCOME_Rate.Visible = true;
gridColumn_EXT_EXPENSE_Amount.Visible = false;
gridColumn_EXT_EXPENSE_Balance.Visible = false;
gridColumn_EXT_EXPENSE_RateMax.Visible = false;
gridColumn_EXT_EXPENSE_Rate.Visible = false;
}
}
}
/// <summary>
/// Reading today's date from the database resets budgetYear to the current year on every call.
/// mUser_Collection_Init must run before mUser_FinanceDate_Init because it sets
/// App._BudgetDefineDateStart, which the load reads.
/// </summary>
internal void m_Initialize_Class()
{
// The data set and the helper are created only once, so a refresh reuses them.
if (dsSimpleBook == null)
{
dsSimpleBook = new Ds_SimpleBook();
}
if (dbCmdHelper == null)
{
dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
}
textEditSettings_BA_AMOUNT_InCome.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
textEditSettings_EXT_INCOME_Amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
textEditSettings_EXT_INCOME_Balance.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
textEditSettings_EXT_EXPENSE_Balance.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
textEditSettings_EXT_EXPENSE_Amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
if (dtChartSummaryExpose == null)
{
// Both chart tables are built with Clone, which copies only the schema of
// FinanceExpose_AccountOfYear and no rows.
dtChartSummaryExpose = dsSimpleBook.FinanceExpose_AccountOfYear.Clone();
}
dtChartSummaryExpose.Clone();
if (dtChartSummaryIncome == null)
{
dtChartSummaryIncome = dsSimpleBook.FinanceExpose_AccountOfYear.Clone();
}
dtChartSummaryIncome.Clear();
App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
budgetYear = App.appDateTimeNowInit;
text_Search_Year.Text = budgetYear.Year.ToString();
datetimeBudgetStart = default(DateTime);
datetimeBudgetEnd = default(DateTime);
mUser_InputData_Init();
mUser_Collection_Init();
mUser_FinanceDate_Init();
}
private void mUser_InputData_Init()
{
textBlock_Sum_Total_Top.Text = "";
textBlock_Sum_Total_Using_Top.Text = "";
textBlock_Sum_Total_Available_Top.Text = "";
textBlock_Sum_Total_Available_Top_Over.Text = "";
textBlock_Sum_In_Top.Text = "";
textBlock_Sum_In_Using_Top.Text = "";
textBlock_Sum_In_Available_Top.Text = "";
textBlock_Sum_In_Available_Top_Over.Text = "";
textBlock_Sum_Out_Top.Text = "";
textBlock_Sum_Out_Using_Top.Text = "";
textBlock_Sum_Out_Available_Top.Text = "";
textBlock_Sum_Out_Available_Top_Over.Text = "";
textBlock_rate_total.Text = "";
textBlock_rate_imcome.Text = "";
textBlock_rate_expose.Text = "";
textBlock_BudgetDefYear_Day.Text = "";
textBlock_BudgetDefYear_Month.Text = "";
}
/// <summary>
/// Reads the BGDAYMONTH code and needs at least one row; with none, Rows[0] throws. Only the month
/// and day of CD_DATE are used, placed in the current year.
/// </summary>
private void mUser_Collection_Init()
{
DsUCMS.CODE_DEFINEDataTable tableCommCode = new DsUCMS.CODE_DEFINEDataTable();
tableCommCode.Clear();
App.dbCmdHelper.mCodeDefine_Select(tableCommCode, null, "BGDAYMONTH", null, null);
DateTime budgetDefineDate = DateTime.Parse(tableCommCode.Rows[0]["CD_DATE"].ToString());
App._BudgetDefineDateStart = new DateTime(App.appDateTimeNowInit.Year, budgetDefineDate.Month, budgetDefineDate.Day);
// Adding twelve months and then subtracting one day gives a one-year span ending the day before
// the same month and day next year, such as 1 March to the last day of February.
App._BudgetDefineDateEnd = App._BudgetDefineDateStart.AddMonths(12).AddDays(-1);
dsSimpleBook.CODE_DATA.Clear();
dsSimpleBook.BUDGET_MASTER.Clear();
dsSimpleBook.BUDGET_ACCOUNT.Clear();
// The grid is bound to the table's DefaultView here, so later refills of BUDGET_ACCOUNT show in
// the grid without binding it again.
CodegridControl_InCome.ItemsSource = dsSimpleBook.BUDGET_ACCOUNT.DefaultView;
}
internal void mUser_FinanceDate_Init()
{
// Returns before anything is loaded, leaving the grid with its previous contents.
if (budgetYear.Year < 1800)
{
MessageBox.Show("예산년도를 1800이상 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
return;
}
textBlock_BudgetDefYear_Day.Text = App._BudgetDefineDateStart.ToString("MM");
textBlock_BudgetDefYear_Month.Text = App._BudgetDefineDateStart.ToString("dd");
// Takes the month and day from the defined start, puts them in the selected year, and then shifts
// the result by App._BudgetDefineDiffYear whole years.
datetimeBudgetStart = new DateTime(budgetYear.Year, App._BudgetDefineDateStart.Month, App._BudgetDefineDateStart.Day).AddYears(App._BudgetDefineDiffYear);
datetimeBudgetEnd = datetimeBudgetStart.AddMonths(12).AddDays(-1);
// Refills BUDGET_ACCOUNT, the grid's source, for the chosen side and depth.
dbCmdHelper.mBudget_AccountDataSet_Cooke(dsSimpleBook.BUDGET_ACCOUNT, budgetYear.Year, datetimeBudgetStart, datetimeBudgetEnd, _is_sbook_sbType, _is_sbook_depth, true, null);
}
private void mUser_FinanceDate_Init_Statistics()
{
}
private void mUser_Finance_Budget_Year_Update(int arg_year)
{
dbCmdHelper.mBudget_Update(arg_year);
}
private bool mUser_Finace_Budget_ClearYear(int arg_year)
{
// Any non-negative count from mBudget_Clear counts as success, so zero affected rows also returns
// true.
if (dbCmdHelper.mBudget_Clear(arg_year) >= 0)
{
return true;
}
return false;
}
private void CodeList_TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
{
if (e.Row == null)
{
CodegridControl_InCome.View.CommitEditing();
MessageBox.Show("수정하실수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
return;
}
DataRow dataRow = null;
// The focused row handle is saved before saving and reloading, because the reload rebuilds the
// rows.
int rowhandle_num = CodegridControl_InCome.View.FocusedRowHandle;
try
{
dataRow = ((DataRowView)e.Row).Row;
string columnName = e.Column.Name;
// Only the two amount columns are editable. An edit to any other column is reverted to its old
// value.
if (columnName == "gridColumn_BA_AMOUNT" || columnName == "gridColumn_BA_AMOUNT_InCome")
{
// Null, DBNull and text that does not parse as a decimal are rejected, and the old amount is put
// back.
if (e.Value == null || e.Value == DBNull.Value || !decimal.TryParse(e.Value.ToString(), out decimal amount))
{
MessageBox.Show("금액을 입력하여 주세요");
dataRow["BA_AMOUNT"] = e.OldValue;
}
else
{
// The order of steps matters. The row is saved, usage is processed, the edit is committed, the
// year totals are updated, and then the grid is reloaded with mUser_FinanceDate_Init.
dbCmdHelper.mBudget_Account_Update(dataRow);
dbCmdHelper.mBudget_Used_Process(dataRow);
CodegridControl_InCome.View.CommitEditing();
// Runs at ContextIdle so that focus is restored after the grid has finished its current edit and
// layout work.
base.Dispatcher.BeginInvoke(DispatcherPriority.ContextIdle, new Action(delegate
{
CodegridControl_InCome.View.FocusedRowHandle = rowhandle_num;
}));
mUser_Finance_Budget_Year_Update(budgetYear.Year);
mUser_FinanceDate_Init();
mUser_FinanceDate_Init_Statistics();
}
}
else
{
dataRow["BA_AMOUNT"] = e.OldValue;
MessageBox.Show("예산금액 항목만 수정가능합니다.");
}
}
catch (Exception ex)
{
if (e.Column.Name == "gridColumn_BA_AMOUNT")
{
dataRow["BA_AMOUNT"] = e.OldValue;
}
// Cancels the pending edit so the grid does not keep the failed value.
CodegridControl_InCome.View.CancelRowEdit();
MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 \n\n" + ex.Message);
}
}
private void button_Default_ExcelOut_Click(object sender, RoutedEventArgs e)
{
string year = budgetYear.Year.ToString();
Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
// The default file name joins the current title with the year, so income and expense exports get
// different names.
saveFileDialog.FileName = tbl_Title_Top.Text + "_" + year;
saveFileDialog.DefaultExt = ".xlsx";
if (saveFileDialog.ShowDialog() == true)
{
string fileName = saveFileDialog.FileName;
if (string.IsNullOrWhiteSpace(fileName))
{
return;
}
try
{
DevExpress.XtraPrinting.XlsxExportOptions options = new DevExpress.XtraPrinting.XlsxExportOptions
{
ShowGridLines = false,
TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text,
RawDataMode = true
};
CodeList_TableView_InCome.ExportToXlsx(fileName, options);
}
catch (Exception ex)
{
MessageBox.Show("엑셀 출력중 오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
}
}
}
private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
{
Button button = sender as Button;
object commandParameter = button.CommandParameter;
if (commandParameter != null)
{
string command = commandParameter.ToString();
// "pYear" moves back one year and "nYear" moves forward one. Any other parameter returns without
// changing the year or reloading.
if (command != "pYear")
{
if (command == "nYear")
{
budgetYear = budgetYear.AddYears(1);
}
else
{
return;
}
}
else
{
budgetYear = budgetYear.AddYears(-1);
}
text_Search_Year.Text = budgetYear.Year.ToString();
try
{
// The control stays disabled while loading, and finally re-enables it and hides the loading
// overlay even when loading fails.
base.IsEnabled = false;
CommUtility.fGetMainFrameWindow().m_LoadingShow();
mUser_FinanceDate_Init();
}
catch (Exception ex)
{
MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
}
finally
{
CommUtility.fGetMainFrameWindow().m_LoadingHidden();
base.IsEnabled = true;
}
}
}
private void button_c_reflash_Click(object sender, RoutedEventArgs e)
{
try
{
base.IsEnabled = false;
CommUtility.fGetMainFrameWindow().m_LoadingShow();
// A full re-initialise, which also resets the year to today's year.
m_Initialize_Class();
}
catch (Exception ex)
{
throw ex;
}
finally
{
base.IsEnabled = true;
CommUtility.fGetMainFrameWindow().m_LoadingHidden();
}
}
private void button_Default_Close_Click(object sender, RoutedEventArgs e)
{
}
private void button_Show_BudgetPeriodDefine_Click(object sender, RoutedEventArgs e)
{
}
}
}
