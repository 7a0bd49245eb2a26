/*
 * This page queries worship records for a date range and status into a grid, and draws a chart of
 * counts for a chosen year or month. The first Loaded event runs one setup pass: it creates the
 * data tables and binds the grid, sets the default year and date controls, draws the chart and
 * loads the list. While that pass runs, _IsFireEvent makes the selection-change handlers return
 * early. Search buttons, the Enter key, date shortcut buttons and clicks on chart points all
 * rewrite the start and end date editors and then rerun the same list query. Ticked rows can be
 * deleted from the database and the table, a double-click opens a row in the update panel, and the
 * grid can be exported to an Excel file.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    public partial class ChristWorshipPage : UserControl
    {
        /// <summary>
        /// True only between the constructor and the first Loaded event. Loaded can fire again when
        /// the page re-enters the visual tree, and this flag makes sure setup runs once.
        /// </summary>
        private bool win_is_class_Initialized_Proc = false;
        /// <summary>
        /// Set to true while m_Initialize_Class runs. The combo, checkbox and chart handlers return
        /// early while it is true, so values set in code during setup do not start extra queries.
        /// </summary>
        private bool _IsFireEvent = false;
        /// <summary>
        /// Aliases for the grid and its table view, assigned in m_Init_Data_Control. They stay null
        /// until then, and tableView_FocusedRowChanged checks for that.
        /// </summary>
        private GridControl objGridControl;
        private TableView objGridView;

        /// <summary>
        /// Name of the boolean check column, assigned in m_Init_Data_Control. The handlers below
        /// write the same column name as a literal.
        /// </summary>
        string str_Grid_Checked_FieldName = null;
        /// <summary>
        /// Two separate DsUCMS instances. The list query fills the LOCALWORSHIP table of
        /// dsUcms_LocalWorship, and button_Data_Update_Click clones its ORG_DEPART schema.
        /// </summary>
        private DsUCMS dsUcms_Code;
        private DsUCMS dsUcms_LocalWorship;

        private DataTable dtCode;
        private DataTable dtCodeDefine;
        private DataTable dtLocalWorShip;


        /// <summary>
        /// Set to true just before mUser_GirdView_DataCommit commits the grid's pending edit.
        /// </summary>
        private bool is_grid_key_commit = false;
        #region ----- Variable -----

        public ChristWorshipPage()
        {
            // 초기화시 반드시 한번  실행
            this.win_is_class_Initialized_Proc = true;
            // 컨트롤 위치 및 개체 초기화
            InitializeComponent();
        }

        /// <summary>
        /// Runs setup on the first Loaded event only; later Loaded events return at once.
        /// </summary>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (this.win_is_class_Initialized_Proc)
            {
                this.win_is_class_Initialized_Proc = false;
            }
            else
            {
                return;
            }

            _IsFireEvent = false;
            m_Initialize_Class();
        }

        #endregion  ----- Variable -----


        /// <summary>
        /// Header check-all toggle state. Null means it has never been toggled. Each list reload
        /// resets it to false, so the next header click checks every row.
        /// </summary>
        private Nullable<bool> bol_grid_Check_All = null;

        #region ----- Private Function -----

        /// <summary>
        /// The order of these calls matters. m_Init_Data_Control creates the tables, binds the grid
        /// and fills the year combo. m_Init_Control then sets the year and the date editors, which
        /// the chart and list queries read next. Any exception is rethrown only after finally has
        /// re-enabled the page and hidden the loading overlay.
        /// </summary>
        private void m_Initialize_Class()
        {
            this.IsEnabled = false;

            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                _IsFireEvent = true;
                m_Init_Data_Control();
                m_Init_Control();
                m_Search_OptionYearList_Select();
                mUser_LocalWorship_Select();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                _IsFireEvent = false;
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            // Reached only when setup did not throw, because the catch block rethrows.
            this.textEdit_Search_LW_ReqName.Focus();
        }

        /// <summary>
        /// 사용자 활성화 컨트롤 초기화
        /// </summary>
        private void m_Init_Control()
        {
            // The register panel gets the live table so it can add rows to it. The update panel
            // gets no row until a grid row is double-clicked in WorshipList_Show_InfoWin.
            this.ucl_Regist_Detail.m_Set_DataLink(null, dtLocalWorShip);
            this.ucl_Regist_Detail.m_Initialize_Class();
            this.ucl_Regist_Detail.m_Initialize_Re_Class();
            this.ucl_Regist_Detail.Visibility = Visibility.Collapsed;

            this.ucl_Update_Detail.m_Set_DataLink(null, null);
            this.ucl_Update_Detail.m_Initialize_Class();
            this.ucl_Update_Detail.Visibility = Visibility.Collapsed;


            // Refreshes the shared "today" value from the database. It is the base for the default
            // year, month and date range below.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            this.combobox_Search_OptionYearList.EditValue = App.appDateTimeNowInit.Year;
            // Year mode is the default: the month combo is disabled but still preselected to the
            // current month (Month - 1, so March gives index 2).
            this.radioButton_Date_02.IsChecked = true;
            this.radioButton_Date_01.IsChecked = false;
            this.comboBox_Date_01.IsEnabled = false;
            this.comboBox_Date_01.SelectedIndex = App.appDateTimeNowInit.Month - 1;

            this.radioButton_LW_STATUS_Approch.IsChecked = true;
            // Radio 02 was just checked, so the year branch runs. For year Y the start is Jan 1 of
            // Y, and AddYears(1).AddDays(-1) gives Dec 31 of Y. The month branch would instead use
            // day 1 plus one month minus one day, which is the last day of the month (29 for a
            // leap February).
            if (this.radioButton_Date_01.IsChecked == true)
            {
                this.dateEdit_Search_Start_LW_DATE.DateTime = new DateTime(App.appDateTimeNowInit.Year, App.appDateTimeNowInit.Month, 1);
                this.dateEdit_Search_End_LW_DATE.DateTime = this.dateEdit_Search_Start_LW_DATE.DateTime.AddMonths(1).AddDays(-1);
            }
            else if (this.radioButton_Date_02.IsChecked == true)
            {
                this.dateEdit_Search_Start_LW_DATE.DateTime = new DateTime(App.appDateTimeNowInit.Year, 1, 1);
                this.dateEdit_Search_End_LW_DATE.DateTime = this.dateEdit_Search_Start_LW_DATE.DateTime.AddYears(1).AddDays(-1);
            }

            this.textEdit_Search_LW_ReqName.Text = "";
        }

        /// <summary>
        /// 사용자 활성화 데이타 초기화
        /// </summary>
        private void m_Init_Data_Control()
        {
            // Must run before m_Init_Control, which hands dtLocalWorShip to the register panel.
            str_Grid_Checked_FieldName = "LW_GRID_CHECKED";
            objGridControl = this.grid;
            objGridView = this.tableView;

            dsUcms_Code = new DsUCMS();
            dsUcms_LocalWorship = new DsUCMS();

            dtCode = dsUcms_Code.Tables["CHRIST_CODE"];
            dtCodeDefine = dsUcms_Code.Tables["CHRIST_CODE_DEFINE"];
            dtLocalWorShip = dsUcms_LocalWorship.Tables["LOCALWORSHIP"];

            // Clears any schema-provided rows so each setup starts from empty tables.
            dtCode.Clear();
            dtCodeDefine.Clear();
            dtLocalWorShip.Clear();

            // Bound to the DefaultView, so rows the query fills, check edits and row removals on
            // dtLocalWorShip appear in the grid directly.
            objGridControl.ItemsSource = dtLocalWorShip.DefaultView;
            // 포커스를 해제한다.
            objGridControl.CurrentItem = null;


            try
            {
                // Each row of the year list has a YEAR column, which
                // m_Search_OptionYearList_Select and the chart method parse. If this fails, only a
                // message is shown and setup continues with an empty year combo.
                DataTable dtYearList = CommUtility.mGet_Option_YearList(App.appDateTimeNowInit.Year, 10, "년도");
                combobox_Search_OptionYearList.ItemsSource = dtYearList.DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show("초기화중 에러가 발생하였습니다.\n\n E:180 " + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Page mode "2" hides the left menu. A blank or any other value leaves the page unchanged.
        /// </summary>
        public void mUser_SetPageMode(string arg_PageMode)
        {
            if (string.IsNullOrWhiteSpace(arg_PageMode))
            {
                return;
            }
            if (arg_PageMode == "2")
            { // .선택 페이지
                this.commonLeftMenu.Visibility = Visibility.Collapsed;
                return;
            }
        }

        /// <summary>
        /// Maps a status code to a two-item list: [0] is the numeric code and [1] is its display
        /// label. For example, "4" gives [4, label]. Any code other than 7, 4 or 1 falls to [0]
        /// with the same label as "1"; tableView_InitNewRow asks for "0".
        /// </summary>
        private ArrayList m_LocalWorship_Status(string getCode)
        {
            ArrayList returnArray = new ArrayList();
            switch (getCode)
            {
                case "7":
                    returnArray.Add(7);
                    returnArray.Add("완료");
                    break;
                case "4":
                    returnArray.Add(4);
                    returnArray.Add("준비");
                    break;
                case "1":
                    returnArray.Add(1);
                    returnArray.Add("요청");
                    break;
                default:
                    returnArray.Add(0);
                    returnArray.Add("요청");
                    break;
            }
            return returnArray;
        }

        /// <summary>
        /// Reloads the grid. It resets the check-all toggle, clears the table, and falls back to
        /// the current month when a date editor is empty. It then builds the status filter from the
        /// radio buttons and fills dsUcms_LocalWorship. The same yyyy-MM-dd range is passed both as
        /// the worship date range and as the request date range.
        /// </summary>
        private void mUser_LocalWorship_Select()
        {
            //  데이터를 읽어들인다.
            try
            {
                // False here means the next header check click checks every row.
                this.bol_grid_Check_All = false;
                this.dtLocalWorShip.Clear();

                // Tests the editors' Text, not their DateTime, so a cleared editor is replaced by
                // the current month range before the dates are formatted.
                if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_LW_DATE.Text) || string.IsNullOrWhiteSpace(this.dateEdit_Search_End_LW_DATE.Text))
                {
                    this.dateEdit_Search_Start_LW_DATE.EditValue = new DateTime(App.appDateTimeNowInit.Year, App.appDateTimeNowInit.Month, 1);
                    this.dateEdit_Search_End_LW_DATE.EditValue = this.dateEdit_Search_Start_LW_DATE.DateTime.AddMonths(1).AddDays(-1);
                }

                // Filters left null are passed as null to the query.
                ArrayList Search_orgCode = null;
                ArrayList Search_Inchoice_Code = null;
                ArrayList Search_Inchoice_Code_Define = null;
                ArrayList Search_Worship_TypeList = null;
                ArrayList Search_Worship_State = null;
                ArrayList Search_Group = null;
                ArrayList Search_AttendState = null;
                string StartDate = dateEdit_Search_Start_LW_DATE.DateTime.ToString("yyyy-MM-dd");
                string EndDate = dateEdit_Search_End_LW_DATE.DateTime.ToString("yyyy-MM-dd");
                string strReq_StartDate = dateEdit_Search_Start_LW_DATE.DateTime.ToString("yyyy-MM-dd");
                string strReq_EndDate = dateEdit_Search_End_LW_DATE.DateTime.ToString("yyyy-MM-dd");

                // Each checked radio overwrites the list, so only one status code is sent. If no
                // status radio is checked, the filter stays null.
                if (this.radioButton_LW_STATUS_Approch.IsChecked == true)
                {
                    Search_Worship_State = new ArrayList();
                    Search_Worship_State.Add("1");
                }

                if (this.radioButton_LW_STATUS_Reday.IsChecked == true)
                {
                    Search_Worship_State = new ArrayList();
                    Search_Worship_State.Add("4");
                }

                if (this.radioButton_LW_STATUS_Complate.IsChecked == true)
                {
                    Search_Worship_State = new ArrayList();
                    Search_Worship_State.Add("7");
                }

                App.dbCmdHelper.mLocalWorShip_Select(dsUcms_LocalWorship
                                                , false
                                                , null
                                                , null
                                                , StartDate, EndDate
                                                , Search_orgCode
                                                , Search_Inchoice_Code
                                                , Search_Worship_State
                                                , Search_Worship_TypeList
                                                , Search_Inchoice_Code_Define
                                                , Search_Group
                                                , Search_AttendState
                                                , strReq_StartDate, strReq_EndDate);
                // Clears the selection and resets the focused row after the reload.
                this.objGridControl.UnselectAll();
                this.objGridView.MoveFocusedRow(-1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("심방 내역 불러오는중 에러가 발생하였습니다.\n화면을 닫으신후 다시 시도하여주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Runs after the catch block too, so after a failed query it shows however many rows
            // are left. The "#,##0" format prints 1234 as "1,234".
            this.textBlock_Search_List_Cnt.Text = this.dtLocalWorShip.Rows.Count.ToString("#,##0");
        }

        private void mUser_Summary_Select()
        {
            // Same empty-date fallback as the list query: day 1 through the last day of the
            // current month.
            if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_LW_DATE.Text) || string.IsNullOrWhiteSpace(this.dateEdit_Search_End_LW_DATE.Text))
            {
                this.dateEdit_Search_Start_LW_DATE.EditValue = new DateTime(App.appDateTimeNowInit.Year, App.appDateTimeNowInit.Month, 1);
                this.dateEdit_Search_End_LW_DATE.EditValue = this.dateEdit_Search_Start_LW_DATE.DateTime.AddMonths(1).AddDays(-1);
            }

            string StartDate = dateEdit_Search_Start_LW_DATE.DateTime.ToString("yyyy-MM-dd");
            string EndDate = dateEdit_Search_End_LW_DATE.DateTime.ToString("yyyy-MM-dd");

            // Only items 1 to 3 of the returned list are displayed; item 0 is not shown.
            List<long> sumSearchSummary = App.dbCmdHelper.mLocalWorship_Statics_FromDate_TotalSum(StartDate, EndDate);
            this.textBlock_ToWeek_Worship_R.Text = sumSearchSummary[1].ToString("#,##0");
            this.textBlock_ToWeek_Worship_Re.Text = sumSearchSummary[2].ToString("#,##0");
            this.textBlock_ToWeek_Worship_C.Text = sumSearchSummary[3].ToString("#,##0");
        }

        /// <summary>
        /// 그래프 출력
        /// </summary>
        private void mUser_Summary_lv1_Attend_Select()
        {
            // Returns without drawing when no year is selected or the selected item is not a row
            // from the year list.
            if (this.combobox_Search_OptionYearList.SelectedIndex < 0)
            {
                return;
            }
            DataRowView dvRow = this.combobox_Search_OptionYearList.SelectedItem as DataRowView;
            if (dvRow == null)
            {
                return;
            }

            int intSelectedYear = int.Parse(dvRow["YEAR"].ToString());

            // Month mode draws daily data for the selected year and for month SelectedIndex + 1
            // (index 0 is month 1). Year mode draws monthly data for the year. Both use table [1]
            // of the result and map series to MM, argument to DD and value to TT.
            if (this.radioButton_Date_01.IsChecked == true)
            {
                int intSelectedYear2 = intSelectedYear;
                int intSelectedMonth = this.comboBox_Date_01.SelectedIndex + 1;
                DataTable dt = App.dbCmdHelper.fCM_LocalWorship_DaysData_Select(intSelectedYear2, intSelectedMonth)[1];

                // Detaches the old data before the member names are reassigned, then binds the new
                // table.
                this.chart_c1.DataSource = null;
                this.Chart_Diagram_1.SeriesDataMember = "MM";
                this.Chart_Templage_1.ArgumentDataMember = "DD";
                this.Chart_Templage_1.ValueDataMember = "TT";
                this.chart_c1.DataSource = dt;
            }
            else if (this.radioButton_Date_02.IsChecked == true)
            {
                DataTable dt = App.dbCmdHelper.fCM_LocalWorship_MonthData_Select(intSelectedYear)[1];

                this.chart_c1.DataSource = null;
                this.Chart_Diagram_1.SeriesDataMember = "MM";
                this.Chart_Templage_1.ArgumentDataMember = "DD";
                this.Chart_Templage_1.ValueDataMember = "TT";
                this.chart_c1.DataSource = dt;
            }
        }

        /// <summary>
        /// 격자보기 데이타 커밋
        /// </summary>
        private void mUser_GirdView_DataCommit()
        {
            // 포커스 이동 로직
            Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                // Posted at Background priority, so it runs after the current input and layout
                // work. If the view accepts the commit, the current item is cleared and focus
                // moves to the last row. Errors only show a message.
                try
                {
                    this.is_grid_key_commit = true;
                    if (this.objGridControl.View.CommitEditing() == true)
                    {
                        this.objGridControl.CurrentItem = null;
                        this.objGridControl.View.MoveLastRow();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }));
        }

        #endregion ----- Private Function -----

        #region Object Events ---

        private void grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
        }


        private void tableView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The new row is read from its handle. If it is not a data row, the event is
            // marked handled and the row stays empty.
            DataRowView drvRow = this.objGridControl.GetRow(e.RowHandle) as DataRowView;
            if (drvRow == null)
            {
                e.Handled = true;
                return;
            }

            // New rows get a temporary negative LW_NO of -(Rows.Count + 1): with 5 rows in the
            // table's Rows collection the key becomes -6.
            DataRow drNew = drvRow.Row;
            long intMaxNum = (drvRow.Row.Table.Rows.Count + 1) * -1;

            // BeginEdit and EndEdit group all the default values into one edit of the new row.
            drNew.BeginEdit();

            drNew["LW_GRID_CHECKED"] = false;
            drNew["LW_NO"] = intMaxNum.ToString();

            // Every data field starts as DBNull, so no value is carried over into the new row.
            drNew["LW_DATE"] = System.DBNull.Value;
            drNew["LW_DATE_END"] = System.DBNull.Value;
            drNew["LW_REQ_DATE"] = System.DBNull.Value;
            drNew["LW_CM"] = System.DBNull.Value;
            drNew["LW_CM_NAME"] = System.DBNull.Value;
            drNew["LW_ORG_YEAR"] = System.DBNull.Value;
            drNew["LW_ORG_TYPE"] = System.DBNull.Value;
            drNew["LW_ORG_CODE"] = System.DBNull.Value;
            drNew["LW_ORG_NAME_TREE"] = System.DBNull.Value;
            drNew["LW_ORG_NAME"] = System.DBNull.Value;

            drNew["LW_REQ_TEL"] = System.DBNull.Value;
            drNew["LW_REQ_ADDRESS"] = System.DBNull.Value;
            drNew["LW_REQ_TITLE"] = System.DBNull.Value;
            drNew["LW_LEADER"] = System.DBNull.Value;

            drNew["LW_TYPE"] = System.DBNull.Value;
            drNew["LW_TYPE_TXT"] = System.DBNull.Value;
            drNew["LW_MEMBER"] = System.DBNull.Value;

            drNew["LW_BIBLE1"] = System.DBNull.Value;
            drNew["LW_BIBLE1_TXT"] = System.DBNull.Value;
            drNew["LW_BIBLE2"] = System.DBNull.Value;
            drNew["LW_BIBLE2_TXT"] = System.DBNull.Value;
            drNew["LW_BIBLE_JANG"] = System.DBNull.Value;
            drNew["LW_BIBLE_JUL_S"] = System.DBNull.Value;
            drNew["LW_BIBLE_JUL_E"] = System.DBNull.Value;
            drNew["LW_BIBLE_F_TXT"] = System.DBNull.Value;

            drNew["LW_CCM"] = System.DBNull.Value;
            drNew["LW_TITLE"] = System.DBNull.Value;
            drNew["LW_DETAIL"] = System.DBNull.Value;
            drNew["LW_COMMENT"] = System.DBNull.Value;
            // Status "0" falls to the default case and yields code 0 with its label.
            ArrayList getstatus = m_LocalWorship_Status("0");
            drNew["LW_STATUS"] = getstatus[0];
            drNew["LW_STATUS_TXT"] = getstatus[1];
            drNew.EndEdit();

            // Places the cursor on the request date column so entry starts there.
            this.objGridControl.CurrentColumn = this.gc_req_date;
        }

        private void cOnValidate(object sender, GridCellValidationEventArgs e)
        {
        }

        private void tableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        private void tableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        private void tableView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
        }

        private void tableView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
        }

        private void tableView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
        }

        private void tableView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
        }

        /// <summary>
        /// 포커스된 로우에 따른 데이타 수정 및 추가 행위
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Returns if the sender is null or the view alias is not yet assigned.
            if (sender == null)
            {
                return;
            }

            if (this.objGridView == null)
            {
                return;
            }

            // When the new-item row gets focus, the add style is applied. If no data row exists
            // behind it yet, AddNewRow creates one, and tableView_InitNewRow then fills it. Every
            // other row gets the edit style. FindResource throws if either style key is missing.
            if (this.objGridView.FocusedRowHandle == DataControlBase.NewItemRowHandle)
            {
                this.objGridView.RowStyle = FindResource("addRow") as Style;

                if (this.objGridControl.GetFocusedRow() is DataRowView == false)
                {
                    objGridView.AddNewRow(false);
                }
                return;
            }

            this.objGridView.RowStyle = FindResource("editRow") as Style;
            return;
        }

        /// <summary>
        /// 그리드 뷰어 더블 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The double-click opens details only when it lands on a column. A miss returns, and
            // so does a click on the check column, so ticking a box does not open the panel.
            if (this.grid == null)
            {
                return;
            }

            TableView view = (TableView)sender;

            int HitRowHandle = view.GetRowHandleByMouseEventArgs(e);
            ColumnBase ColumnInfo = view.GetColumnByMouseEventArgs(e);

            if (ColumnInfo == null)
            {
                return;
            }

            if (ColumnInfo.Name == "grdColumn_Checked")
            {
                return;
            }
            WorshipList_Show_InfoWin();
        }


        #region Util

        /// <summary>
        /// 예배 심방 상세 정보 보기
        /// </summary>
        private void WorshipList_Show_InfoWin()
        {
            // With no focused row, the update panel is cleared and hidden.
            GridControl gridcontrol = (GridControl)this.grid;

            if (this.grid.GetFocusedRow() == null)
            {
                this.ucl_Update_Detail.m_Set_DataLink(null, null);
                this.ucl_Update_Detail.Visibility = Visibility.Collapsed;
                return;
            }

            // Links the focused row and its table to the update panel and reloads it. The register
            // panel is then hidden, so at most one of the two panels is shown.
            DataRow currentRow = ((System.Data.DataRowView)gridcontrol.GetFocusedRow()).Row;
            this.ucl_Update_Detail.m_Set_DataLink(currentRow, dtLocalWorShip);
            this.ucl_Update_Detail.m_Initialize_Re_Class();
            this.ucl_Update_Detail.Visibility = Visibility.Visible;
            if (this.ucl_Regist_Detail.Visibility != Visibility.Collapsed)
            {
                this.ucl_Regist_Detail.Visibility = Visibility.Collapsed;
            }
        }

        #endregion Util



        #endregion Object Events ---

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            // Needs a bound DataView with at least one row. The cast relies on the DefaultView
            // binding set in m_Init_Data_Control.
            if (this.objGridControl.ItemsSource == null)
            {
                MessageBox.Show("출력할 데이터가 없습니다.", "");
                return;
            }

            if (((DataView)this.objGridControl.ItemsSource).Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.", "");
                return;
            }

            SaveFileDialog sfDialog = new SaveFileDialog();
            // The default file name is a fixed prefix plus today's short date in the current
            // culture's format.
            sfDialog.FileName = "심방목록_" + DateTime.Now.ToShortDateString();
            sfDialog.DefaultExt = ".xls";
            bool? Is_savechk = sfDialog.ShowDialog();

            string wfFileName = "";
            if (Is_savechk == true) // ok
            {
                wfFileName = sfDialog.FileName;
            }
            // Cancelling the dialog leaves the name empty, which ends the export.
            if (string.IsNullOrWhiteSpace(wfFileName))
            {
                return;
            }
            wfFileName = sfDialog.FileName;

            // TextExportMode.Text writes the cells as their displayed text.
            this.objGridView.ExportToXls(wfFileName, new DevExpress.XtraPrinting.XlsExportOptions() { TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text });
        }


        private void button_Worship_Delete_Click(object sender, RoutedEventArgs e)
        {
            // First pass only checks whether any row is ticked. The column is tested for null and
            // DBNull before the bool cast, because new rows or query rows may hold no value there.
            bool IsSelected = false;
            foreach (DataRowView dvRow1 in this.dtLocalWorShip.DefaultView)
            {
                if (dvRow1["LW_GRID_CHECKED"] != null && dvRow1["LW_GRID_CHECKED"] != System.DBNull.Value && (bool)dvRow1["LW_GRID_CHECKED"] == true)
                {
                    IsSelected = true;
                    break;
                }
            }

            if (IsSelected == false)
            {
                MessageBox.Show("삭대할 항목이 선택되지 않았습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // The confirmation dialog defaults to No; anything other than Yes cancels the delete.
            if (MessageBox.Show("삭제 처리한 자료는 복구할수 없습니다.\n또한 이전 입력하신 데이터에 영향을 미칠수 있습니다.\n\n정말 삭제하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }

            try
            {
                // Each ticked row is deleted in the database first and removed from the table only
                // when at least one row was affected. A failure stops the loop: rows already
                // deleted stay deleted, and the rest stay in the grid.
                foreach (DataRowView dvRow in this.dtLocalWorShip.DefaultView)
                {
                    if (dvRow["LW_GRID_CHECKED"] != null && dvRow["LW_GRID_CHECKED"] != System.DBNull.Value && (bool)dvRow["LW_GRID_CHECKED"] == true)
                    {
                        if (App.dbCmdHelper.mLocalWorShip_Delete(dvRow["LW_NO"].ToString(), true) < 1)
                        {
                            throw new Exception(string.Format("심방번호 {0} 데이터를 삭제하지 못하였습니다.", dvRow["LW_NO"].ToString()));
                        }
                        this.dtLocalWorShip.Rows.Remove(dvRow.Row);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("심방 삭제에 실패하였습니다. 화면을 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void button_Search_LW_Click(object sender, RoutedEventArgs e)
        {
            // Both dates are required. If the start date is empty, it gets focus; otherwise the
            // end date does.
            if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_LW_DATE.Text) || string.IsNullOrWhiteSpace(this.dateEdit_Search_End_LW_DATE.Text))
            {
                MessageBox.Show("조회 일자를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_LW_DATE.Text))
                {
                    this.dateEdit_Search_Start_LW_DATE.Focus();
                    return;
                }
                else
                {
                    this.dateEdit_Search_End_LW_DATE.Focus();
                }
                return;
            }
            mUser_LocalWorship_Select();
        }

        private void dateEdit_Search_Start_LW_DATE_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the date editor reruns the list query with the dates as they are now.
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                this.mUser_LocalWorship_Select();
            }
        }

        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        { // 헤드에 있는 체크 버튼
            // Trace: from null it becomes true and is then flipped to false, so the first click
            // after setup unchecks all rows. After a list reload the value is false, it flips to
            // true, and all rows are checked. An empty table forces true, which flips to false.
            if (bol_grid_Check_All == null)
            {
                bol_grid_Check_All = true;
            }

            if (sender == null)
            {
                return;
            }

            if (this.dtLocalWorShip.Rows.Count < 1)
            {
                this.bol_grid_Check_All = true;
            }

            this.bol_grid_Check_All = !this.bol_grid_Check_All;
            if (this.bol_grid_Check_All == true)
            {
                // Writes directly to the rows, and the grid shows the change through its
                // DefaultView binding.
                foreach (DataRowView dvRow in this.dtLocalWorShip.DefaultView)
                {
                    dvRow.Row["LW_GRID_CHECKED"] = true;
                }
            }
            else
            {
                foreach (DataRowView dvRow in this.dtLocalWorShip.DefaultView)
                {
                    dvRow.Row["LW_GRID_CHECKED"] = false;
                }
            }
        }

        private void button_Insert_Worship_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_InputClear_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_SearchDay_Click(object sender, RoutedEventArgs e)
        {
            // The shortcut button's CommandParameter is the command code passed to
            // CommUtility.fConvert_ToDayTo_XX.
            string pCommand = (sender as Button).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(pCommand))
            {
                return;
            }
            m_SearchDay_Run(pCommand, true);
        }

        private void m_SearchDay_Run(string arg_Command, bool arg_is_Search)
        {
            // If the start date is empty, both editors are set to today first. The returned
            // start/end pair is then computed from the end date and written as EditValue. A search
            // runs only when arg_is_Search is true.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            if (string.IsNullOrWhiteSpace(this.dateEdit_Search_Start_LW_DATE.Text))
            {
                App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
                this.dateEdit_Search_Start_LW_DATE.EditValue = App.appDateTimeNowInit;
                this.dateEdit_Search_End_LW_DATE.EditValue = App.appDateTimeNowInit;
            }

            string[] define_search_date = CommUtility.fConvert_ToDayTo_XX(arg_Command, this.dateEdit_Search_End_LW_DATE.DateTime);

            this.dateEdit_Search_Start_LW_DATE.EditValue = define_search_date[0];
            this.dateEdit_Search_End_LW_DATE.EditValue = define_search_date[1];
            if (arg_is_Search)
            {
                this.mUser_LocalWorship_Select();
            }
        }

        /// <summary>
        /// 새로고침 버튼
        ///</summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Shows the overlay, pauses 300 ms on the UI thread, then reruns the full setup with
            // new data tables. Exceptions rethrown by m_Initialize_Class surface here as a
            // message.
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;
                Thread.Sleep(300);
                this.m_Initialize_Class();
            }
            catch (Exception ex)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            return;
        }

        private void button_Data_Update_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;
                // A structure-only copy of ORG_DEPART receives the department codes for each year.
                DataTable pDepartData = dsUcms_LocalWorship.Tables["ORG_DEPART"].Clone();
                List<string> findOrgYear = new List<string>();
                // The start year is always included, and the end year only when it differs. A
                // range crossing the year end therefore updates both years, while a range within
                // one year updates one.
                findOrgYear.Add(dateEdit_Search_Start_LW_DATE.DateTime.Year.ToString());
                if (dateEdit_Search_Start_LW_DATE.DateTime.Year != dateEdit_Search_End_LW_DATE.DateTime.Year)
                {
                    findOrgYear.Add(dateEdit_Search_End_LW_DATE.DateTime.Year.ToString());
                }
                foreach (string pyear in findOrgYear)
                {
                    // For each year, the code looks up the organization database name for type
                    // "5", loads its codes into pDepartData, and updates the stored organization
                    // names. The same table object is passed for every year.
                    string OrgDbName = App.dbCmdHelper.mOrg_Get_DbName("5", pyear);
                    App.dbCmdHelper.mCodeYear_Select(OrgDbName, pDepartData, null, null, null);
                    App.dbCmdHelper.mLocalWorship_OrgName_Update(pDepartData, pyear, "5");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                // On error, return skips the reload and the success message, but finally still
                // re-enables the page.
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
            mUser_LocalWorship_Select();
            MessageBox.Show("최신정보 업데이트가 완료되었습니다", "", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void button_Insert_Click(object sender, RoutedEventArgs e)
        {
            // Traced end state: the register panel is always visible and the update panel
            // collapsed. The register panel is reinitialized only if it was collapsed when the
            // button was clicked.
            if (this.ucl_Regist_Detail.Visibility == Visibility.Collapsed)
            {
                this.ucl_Regist_Detail.m_Initialize_Re_Class();
                this.ucl_Regist_Detail.Visibility = Visibility.Visible;
            }

            // 저장 활성화          
            if (this.ucl_Update_Detail.Visibility != Visibility.Collapsed)
            {
                this.ucl_Regist_Detail.Visibility = Visibility.Collapsed;
            }

            if (this.ucl_Regist_Detail.Visibility != Visibility.Visible)
            {
                this.ucl_Regist_Detail.Visibility = Visibility.Visible;
            }

            if (this.ucl_Update_Detail.Visibility != Visibility.Collapsed)
            {
                this.ucl_Update_Detail.Visibility = Visibility.Collapsed;
            }
        }


        private void textEdit_Search_LW_CM_NAME_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter reruns the list query and keeps focus in the name box. Escape only clears the
            // text and does not query.
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                mUser_LocalWorship_Select();
                this.textEdit_Search_LW_ReqName.Focus();
            }
            else if (e.Key == Key.Escape)
            {
                this.textEdit_Search_LW_ReqName.Text = "";
            }
        }

        private void radioButton_Search_Click(object sender, RoutedEventArgs e)
        {
            // A status change redraws the chart before reloading the list.
            mUser_Summary_lv1_Attend_Select();
            mUser_LocalWorship_Select();
        }

        private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
        {
            object Evnet_Index = ((Button)sender).CommandParameter;
            if (Evnet_Index == null)
            {
                return;
            }

            // Same conversion as m_SearchDay_Run, but based on the current start date instead of
            // the end date.
            string[] getSearchDate = CommUtility.fConvert_ToDayTo_XX(Evnet_Index.ToString(), this.dateEdit_Search_Start_LW_DATE.DateTime);
            this.dateEdit_Search_Start_LW_DATE.EditValue = getSearchDate[0];
            this.dateEdit_Search_End_LW_DATE.EditValue = getSearchDate[1];
            mUser_LocalWorship_Select();
        }

        private void button_Worship_List_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog blocks until the setup window closes.
            Window Layer_Popup_Win = new ChristWorshipMemberSetupWindow();
            Layer_Popup_Win.ShowDialog();
            Layer_Popup_Win.ShowActivated = true;
        }

        private void button_Select_Delete_Click(object sender, RoutedEventArgs e)
        {
            // Shares the delete flow, including the check for ticked rows and the confirmation
            // dialog.
            button_Worship_Delete_Click(sender, e);
        }

        private void checkBox_Chk_Attend_Checked(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            if (this._IsFireEvent == true)
            {
                return;
            }
        }

        private void checkBox_Chk_Attend_Unchecked(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            if (this._IsFireEvent == true)
            {
                return;
            }
        }


        private void button_Excel_Upload_Click(object sender, RoutedEventArgs e)
        {
        }

        #region 대시보드

        /// <summary>
        /// Expands the dashboard strip to 350 and shows its content on mouse-over.
        /// </summary>
        private void m_DashBoard_Show()
        {
            this.grid_Dash.Visibility = Visibility.Visible;
            this.border_Dash.Height = 350;
        }

        private void m_DashBoard_Hidden()
        {
            // While the pin is checked, the dashboard stays open. Otherwise it shrinks to a
            // 20-high strip that still receives mouse-enter.
            if (this.checkBox_Dash_Pin.IsChecked == true)
            {
                return;
            }
            this.grid_Dash.Visibility = Visibility.Hidden;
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
        #endregion

        private void buttonInfo_Req_Cm_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Chart_Diagram_1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Ignores clicks during setup and clicks that miss a series point.
            if (sender == null)
            {
                return;
            }
            if (this._IsFireEvent == true)
            {
                return;
            }

            SeriesPoint SelectedChartPoint = this.chart_c1.CalcHitInfo(e.GetPosition(this.chart_c1)).SeriesPoint;
            if (SelectedChartPoint == null)
            {
                return;
            }
            if (SelectedChartPoint.Tag == null)
            {
                return;
            }
            // The point's Tag holds the source DataRowView, which carries the YY, MM and DD
            // columns of the clicked point.
            DataRowView drv = SelectedChartPoint.Tag as DataRowView;
            if (drv == null) { return; }

            // In year mode a click selects the whole clicked month: day 1 through
            // AddMonths(1).AddDays(-1). In month mode it selects the single clicked day as both
            // start and end.
            if (this.radioButton_Date_02.IsChecked == true)
            {
                DateTime clickDateTime = new DateTime(int.Parse(drv["YY"].ToString()), int.Parse(drv["MM"].ToString()), 1);
                this.dateEdit_Search_Start_LW_DATE.DateTime = clickDateTime;
                this.dateEdit_Search_End_LW_DATE.DateTime = clickDateTime.AddMonths(1).AddDays(-1);
            }
            else if (this.radioButton_Date_01.IsChecked == true)
            {
                DateTime clickDateTime = new DateTime(int.Parse(drv["YY"].ToString()), int.Parse(drv["MM"].ToString()), int.Parse(drv["DD"].ToString()));
                this.dateEdit_Search_Start_LW_DATE.DateTime = clickDateTime;
                this.dateEdit_Search_End_LW_DATE.DateTime = clickDateTime;
            }

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();

            try
            {
                this.mUser_LocalWorship_Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void m_Search_OptionYearList_Select()
        {
            // Returns if no year is selected, and clears the year label if the selected item is
            // not a list row.
            if (this.combobox_Search_OptionYearList.SelectedIndex < 0)
            {
                return;
            }
            DataRowView dvRow = this.combobox_Search_OptionYearList.SelectedItem as DataRowView;
            if (dvRow == null)
            {
                this.textBlock_OptionYear.Text = "";
                return;
            }

            int selectedYear = int.Parse(dvRow["YEAR"].ToString());
            this.textBlock_OptionYear.Text = selectedYear.ToString() + "년도";
            // Year mode sets the option date editors to Jan 1 through Dec 31 of the selected year.
            // Month mode leaves them as they are. The search date editors used by the list query
            // are not changed here.
            if (this.radioButton_Date_01.IsChecked == true)
            {
            }
            else if (this.radioButton_Date_02.IsChecked == true)
            {
                this.dateEdit_SearchOption_S.DateTime = new DateTime(selectedYear, 1, 1);
                this.dateEdit_SearchOption_E.DateTime = this.dateEdit_SearchOption_S.DateTime.AddYears(1).AddDays(-1);
            }
            this.mUser_Summary_lv1_Attend_Select();
        }

        private void combobox_Search_OptionYearList_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            // Suppressed during setup, because m_Init_Control sets the year value
            // programmatically.
            if (this._IsFireEvent == true)
            {
                return;
            }

            try
            {
                // Updates the year label and option dates, redraws the chart, then reloads the
                // list behind the overlay.
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                m_Search_OptionYearList_Select();
                mUser_LocalWorship_Select();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void radioButton_Date_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            // Parameter "w" enables the month combo and "y" disables it. The year-change handler
            // then runs with the combo as sender, so its null check passes.
            Object EventObject = (sender as RadioButton).CommandParameter;
            if (EventObject.ToString() == "w")
            {
                this.comboBox_Date_01.IsEnabled = true;
            }
            else if (EventObject.ToString() == "y")
            {
                this.comboBox_Date_01.IsEnabled = false;
            }
            combobox_Search_OptionYearList_SelectedIndexChanged(combobox_Search_OptionYearList, null);
        }

        private void comboBox_Date_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }
            // Suppressed during setup, because m_Init_Control sets the month index while
            // _IsFireEvent is true.
            if (this._IsFireEvent == true)
            {
                return;
            }
            combobox_Search_OptionYearList_SelectedIndexChanged(combobox_Search_OptionYearList, null);
        }

        /// <summary>
        /// 닫기버튼
        ///</summary>
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // Asks CommUtility to close the page registered under this layout content value.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenAdminLocalWorship);
        }
    }
}
