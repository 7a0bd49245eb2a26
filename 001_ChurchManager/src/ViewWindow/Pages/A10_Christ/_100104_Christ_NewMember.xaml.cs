/*
 * Shows new-member statistics, either by day for one month or by month for one or more years. Each
 * view has a chart and a grid. Clicking a grid cell or a chart point sets a registration-date
 * range and reloads the member list below it. On first load, m_Initialize_Class binds the data and
 * sets default search controls while _IsFireEvent is raised, so the change handlers skip their
 * queries. It then calls m_Search_OptionYearList_Select once, which computes the date range and
 * runs the statistics query and then the member query. Member rows live in dtChrist, bound to the
 * list grid, with CM_GRID_CHECKED as a per-row check flag. Double-click opens a reused detail page
 * in navFrame; other buttons export to xlsx, rebuild the statistics log or close the page.
 */
using ChurchManager.Library;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages
{
    #region 교인관리_새신자관리
    public partial class _100104_Christ_NewMember : UserControl
    {
        ///-----------------------------------------------------------
        #region Class 변수 선언부
        // -------------------------------------------------------------
        private bool win_is_class_Initialized_Proc = false;  // 화면 win-Class 초기화 완료 체크
        /// <summary>
        /// While true, every selection and click handler that tests it returns without querying.
        /// m_Initialize_Class raises it while setting the year, radio and combo defaults, and
        /// lowers it in its finally block.
        /// </summary>
        private Boolean _IsFireEvent = false;
        /// <summary>
        /// Recreated on every initialize. Its CHRIST_MEMBER table becomes dtChrist.
        /// </summary>
        private DsUCMS ds_ucms = null;
        /// <summary>
        /// Member rows shown in christList_GridControl through its DefaultView.
        /// mUsr_Select_Christian clears and refills them. The detail page receives this table
        /// reference together with the selected row.
        /// </summary>
        DataTable dtChrist = null;
        /// <summary>
        /// Search key cleared by Data_Clear_ALL before each member query. Only the registration
        /// start and end dates are set on it in this class.
        /// </summary>
        private ChristListSearchKey cm_List_Filter = null;
        /// <summary>
        /// Aliases for the member grid and its view, assigned in m_Init_Data_Control. The all-check
        /// button reads the bound table through objGridControl, so it is null until initialization
        /// has run.
        /// </summary>
        DevExpress.Xpf.Grid.GridControl objGridControl = null;
        DevExpress.Xpf.Grid.GridViewBase objGridViewBase = null;
        /// <summary>
        /// Holds CM_GRID_CHECKED once m_Init_Data_Control runs; before that it is empty.
        /// </summary>
        string str_Grid_Checked_FieldName = "";
        /// <summary>
        /// Created on the first edit request and reused by later ones, each time re-initialized
        /// with the newly selected row.
        /// </summary>
        ChristDetailPage pageChristDetail = null;
        #endregion
        #region Class 이벤트

        /// <summary>
        /// 생성자
        /// </summary>
        public _100104_Christ_NewMember()
        {
            // Must run before the flag is set, because it creates the named controls that
            // initialization touches.
            this.InitializeComponent();
            // Marks that the Loaded handler still has to run initialization; the first Loaded
            // event consumes it.
            win_is_class_Initialized_Proc = true;
        }

        #endregion

        #region 화면 OnLoad / Method

        /// <summary>
        /// 셋팅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // Only the first Loaded after construction proceeds. WPF can raise Loaded again when
            // the control is re-added to the visual tree, and those later events return here
            // without reloading data.
            if (win_is_class_Initialized_Proc)
            {
                win_is_class_Initialized_Proc = false;
            }
            else
            {
                return;
            }
            _IsFireEvent = false;

            m_Initialize_Class();
        }

        /// <summary>
        /// 클래스 초기화
        /// </summary>
        private void m_Initialize_Class()
        {
            // Order matters: data and grid binding first, then control defaults with _IsFireEvent
            // raised, so setting the combos and radios fires no queries. The single query for the
            // chosen defaults runs at the end, after the flag is lowered.
            try
            {
                _IsFireEvent = true;
                m_Init_Data_Control();
                m_Init_Control();
                m_Init_Search_Default();

                // 검색 조건
                combobox_Search_OptionYearList.EditValue = App.appDateTimeNowInit.Year;
                // Default mode is the yearly view (radio 02). The month combo is still preset to
                // the current server month, as index month - 1 (March gives 2), ready for a switch
                // to month mode.
                radioButton_Date_01.IsChecked = false;
                comboBox_Date_01.IsEnabled = false;
                comboBox_Date_01.SelectedIndex = (App.appDateTimeNowInit.Month - 1);
                radioButton_Date_02.IsChecked = true;
                comboBox_Date_02.IsEnabled = true;
                // Index 1 in yearly mode selects a two-year comparison.
                // mUser_lv1_CM_NewMember_Select then sends {year-1, year}, and the shown range
                // label starts one year earlier.
                comboBox_Date_02.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Cleared even when a step throws, so later user changes are not silently ignored.
                _IsFireEvent = false;
            }
            // Called after the finally block so the handlers it triggers see _IsFireEvent false.
            // It does not run if any step above threw.
            m_Search_OptionYearList_Select();
        }

        /// <summary>
        /// 변수 초기화
        /// </summary>
        private void m_Init_Data_Control()
        {
            // Refreshes the shared server date App.appDateTimeNowInit. Both the year list and the
            // month default read it.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            this.cm_List_Filter = new ChristListSearchKey();
            this.cm_List_Filter.Data_Clear_ALL();

            // A fresh dataset on each initialize. The grid is rebound to its table further down,
            // so a reset drops rows and check flags from the old set.
            this.ds_ucms = null;
            this.ds_ucms = new DsUCMS();
            dtChrist = this.ds_ucms.Tables["CHRIST_MEMBER"];        // 교인정보
            dtChrist.Clear();
            this.ds_ucms.Tables["CHRIST_CODE"].Clear();
            this.ds_ucms.Tables["CHRIST_CODE_DEFINE"].Clear();

            // Each of the two blocks reports its own failure in a message box and continues. A
            // broken year list therefore does not stop the grid from being bound.
            try
            {
                // Year list built from the current year. Its rows carry the YEAR column that the
                // selection methods parse with int.Parse.
                System.Data.DataTable dtYear = CommUtility.mGet_Option_YearList(App.appDateTimeNowInit.Year, 10, "년도");
                combobox_Search_OptionYearList.ItemsSource = dtYear.DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show("초기화중 에러가 발생하였습니다.\n\n E:180 " + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            try
            {
                // Fills codes into ds_ucms before the grid is bound to its member table.
                App.dbCmdHelper.mChristCode_Fill(this.ds_ucms);
                str_Grid_Checked_FieldName = "CM_GRID_CHECKED";
                objGridControl = christList_GridControl;
                objGridViewBase = christList_TableView;
                // Binding to DefaultView lets each later Clear and refill of dtChrist show in the
                // grid without rebinding.
                objGridControl.ItemsSource = dtChrist.DefaultView;

                // Clone copies the CHRIST_CODE columns of App.dsUcmsSys without rows, giving
                // mChristCode_TreeSelect a separate table to fill.
                DataTable dtChristCode = App.dsUcmsSys.Tables["CHRIST_CODE"].Clone();
                App.dbCmdHelper.mChristCode_TreeSelect(dtChristCode, false, true, false, 18);
            }
            catch (Exception ex)
            {
                MessageBox.Show("초기화중 에러가 발생하였습니다.\n\n E:180 " + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        /// <summary>
        /// Control 초기화
        /// </summary>
        private void m_Init_Control()
        {
            // Count label starts at zero until the first member query sets it.
            textBlock_Search_List_Cnt.Text = "0";
        }
        /// <summary>
        /// 검색조건 초기화
        /// </summary>
        private void m_Init_Search_Default()
        {
        }

        #endregion

        #region 사용자 함수

        /// <summary>
        /// 교인목록 조회
        /// </summary>
        private void mUsr_Select_Christian()
        {
            // Resets the check-all toggle to false. The next check-all click negates it to true
            // and checks every row of the new result.
            bol_grid_Check_All = false;
            try
            {
                // The filter starts empty for each query. A registration-date range is added only
                // when both date edits have text; if either is empty, the query runs with no date
                // limit.
                cm_List_Filter.Data_Clear_ALL();
                App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
                if (string.IsNullOrEmpty(dateEdit_SearchOption_S.Text) == false && string.IsNullOrWhiteSpace(dateEdit_SearchOption_E.Text) == false)
                {   // 등록일자 검색
                    cm_List_Filter.date_Regist_Date_Start = dateEdit_SearchOption_S.DateTime;
                    cm_List_Filter.date_Regist_Date_End = dateEdit_SearchOption_E.DateTime;
                }
                // Emptied first so rows from the previous range do not stay beside the new result
                // in the bound grid.
                dtChrist.Clear();
                App.dbCmdHelper.fChristMemberSelect(dtChrist, null, cm_List_Filter);
            }
            catch (Exception ex)
            {
                // Errors are shown here and not rethrown, so callers' try blocks still restore the
                // UI and the count below still runs.
                MessageBox.Show(ex.Message + "\n" + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }

            if (dtChrist != null)
            {
                // The format adds thousands separators and shows 0 for an empty table, e.g. 1234
                // rows gives "1,234".
                textBlock_Search_List_Cnt.Text = dtChrist.Rows.Count.ToString("###,##0");
            }
        }

        /// <summary>
        /// Opens the selected member in edit mode inside navFrame. It does nothing while navFrame2
        /// is visible, when no row is selected, or when the row's CM_SEQ is blank.
        /// </summary>
        private void mUser_OpenPop_Christ_Mody()
        {
            // 교인정보 수정
            if (this.navFrame2.Visibility == Visibility.Visible) return;  // Frame2가 보여지는 경우는 작업없이 return
            if (this.christList_GridControl.SelectedItem == null)
            {   //2013-10-19 리스트 선택 없는 상태에서 수정 할 경우 null인 상태로 작업함.
                return;
            }
            // SelectedItem is a DataRowView because the grid is bound to dtChrist.DefaultView.
            DataRow selectRow = (this.christList_GridControl.SelectedItem as DataRowView).Row as DataRow;
            if (string.IsNullOrWhiteSpace(selectRow["CM_SEQ"].ToString()))
            {
                return;
            }
            // Disabled while the page is prepared; the finally block re-enables it even if init or
            // navigation throws.
            this.IsEnabled = false;
            try
            {
                if(pageChristDetail == null)
                {
                    pageChristDetail = new ChristDetailPage();
                }
                // CM_SEQ is unboxed straight to long, so the column must hold a long. The live
                // table and row references are passed, not copies.
                pageChristDetail.ChristianDetail_Init(EmPageActMove.Mody, (long)selectRow["CM_SEQ"], this.dtChrist, selectRow);
                this.navFrame.Navigate(pageChristDetail);
                // obj_Parent is set after Navigate, before button_Show is called.
                pageChristDetail.obj_Parent = navFrame;
                pageChristDetail.button_Show(null, null);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
        #endregion

        #region 새신자 리스트

        /// <summary>
        /// 새신자 신청 현황 
        /// </summary>
        private void mUser_lv1_CM_NewMember_Select()
        {
            // Parses the selected year from the YEAR column and returns, leaving both panels
            // unchanged, when no year is selected.
            if (this.combobox_Search_OptionYearList.SelectedIndex < 0) return;
            DataRowView dataRowV = this.combobox_Search_OptionYearList.SelectedItem as DataRowView;
            if (dataRowV == null) return;
            int intYear = int.Parse(dataRowV["YEAR"].ToString());

            // Month mode: shows panel c1 and loads one month by day. The call returns a list; item
            // 0 feeds the grid and must have a DAYS column, item 1 feeds the chart.
            if (radioButton_Date_01.IsChecked == true)
            {
                grid_info_c1.Visibility = Visibility.Visible;
                grid_info_c2.Visibility = Visibility.Collapsed;

                // The range combo is also checked here, so a month view needs both combos to have
                // a selection.
                if (this.comboBox_Date_02.SelectedIndex < 0) return;
                if (this.comboBox_Date_01.SelectedIndex < 0) return;

                int intSelYear = intYear;
                // Converts the zero-based combo index to a month number, e.g. index 2 gives March.
                int intSelMonth = this.comboBox_Date_01.SelectedIndex + 1;
                List<DataTable> tb_chart = App.dbCmdHelper.FCM_NewMember_Log_MonthData_Select(intSelYear, intSelMonth);
                DataTable tb_chart1 = tb_chart[0];
                DataTable tb_chart2 = tb_chart[1];

                // Setting null before the new table makes the chart rebind even when the same
                // table object returns.
                this.chart_c1.DataSource = null;
                this.chart_c1.DataSource = tb_chart2;

                this.chart_c1_GridControl.ItemsSource = null;
                // Columns are rebuilt on every call because the number of day columns follows the
                // month's length.
                this.chart_c1_GridControl.Columns.Clear();

                // DAYS from the first row of the first table sets the day-column count. For
                // example, 30 gives a total column plus M1..M30. An empty table fails here at
                // Rows[0].
                int intDay = int.Parse(tb_chart1.Rows[0]["DAYS"].ToString());
                // Total column, bound to the TT field of the grid table.
                DevExpress.Xpf.Grid.GridColumn gridColumnName1 = new DevExpress.Xpf.Grid.GridColumn();
                gridColumnName1.MinWidth = 70;
                gridColumnName1.Width = 70;
                gridColumnName1.AllowEditing = DevExpress.Utils.DefaultBoolean.False;       //열 편집여부
                gridColumnName1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;    //열 데이타 유형
                gridColumnName1.Header = "합계";
                gridColumnName1.Name = "gc1_tt";
                gridColumnName1.FieldName = "TT";                                             //열 필드값 DataTable 필드명 같아야함.
                DevExpress.Xpf.Editors.Settings.TextEditSettings textEditName1 = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                textEditName1.HorizontalContentAlignment = DevExpress.Xpf.Editors.Settings.EditSettingsHorizontalAlignment.Left;
                gridColumnName1.EditSettings = textEditName1;                                                   //열 텍스트 정렬
                chart_c1_GridControl.Columns.Add(gridColumnName1);

                // Day columns get field names M1..M{DAYS}, headers 1..DAYS and names gc1_1...;
                // chart_c1_TableView_MouseUp parses the day back out of the field name after the
                // M.
                for (int i = 1; i < intDay + 1; i++)
                {
                    DevExpress.Xpf.Grid.GridColumn gridColumnName = new DevExpress.Xpf.Grid.GridColumn();
                    gridColumnName.AllowEditing = DevExpress.Utils.DefaultBoolean.False;       //열 편집여부
                    gridColumnName.UnboundType = DevExpress.Data.UnboundColumnType.Integer;    //열 데이타 유형
                    gridColumnName.Header = i.ToString();
                    gridColumnName.Name = "gc1_" + i.ToString();
                    gridColumnName.FieldName = "M" + i.ToString();                                             //열 필드값 DataTable 필드명 같아야함.
                    DevExpress.Xpf.Editors.Settings.TextEditSettings textEditName = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    textEditName.HorizontalContentAlignment = DevExpress.Xpf.Editors.Settings.EditSettingsHorizontalAlignment.Left;
                    gridColumnName.EditSettings = textEditName;                                                   //열 텍스트 정렬
                    chart_c1_GridControl.Columns.Add(gridColumnName);
                }

                // Bound only after all columns exist, so the grid uses this explicit column set.
                this.chart_c1_GridControl.ItemsSource = tb_chart1.DefaultView;

            }
            else if (radioButton_Date_02.IsChecked == true)
            {
                // Yearly mode: shows panel c2 and loads data by month. Item 0 of the result feeds
                // the grid, item 1 the chart.
                grid_info_c1.Visibility = Visibility.Collapsed;
                grid_info_c2.Visibility = Visibility.Visible;

                if (this.comboBox_Date_02.SelectedIndex < 0) return;

                int? intSelYear = null;
                List<int> selYear = null;
                // Index 0 passes the single year in intSelYear and leaves selYear null. Index n >
                // 0 passes the list {year-n, year} with intSelYear null, e.g. 2024 and index 2
                // gives {2022, 2024}.
                if (this.comboBox_Date_02.SelectedIndex == 0)
                {
                    intSelYear = intYear;
                }
                else
                {
                    // The two Add calls only size the list to two slots; both values are
                    // overwritten just below.
                    selYear = new List<int>(2);
                    selYear.Add(0);
                    selYear.Add(1);
                    selYear[1] = intYear;
                    selYear[0] = intYear - this.comboBox_Date_02.SelectedIndex;
                }


                // The first argument is passed as the literal string shown. Exactly one of
                // intSelYear and selYear is non-null, depending on the range index.
                List<DataTable> tb_chart = App.dbCmdHelper.fCM_NewMember_Log_YearData_Select("月", intSelYear, selYear);
                DataTable tb_chart1 = tb_chart[0];
                DataTable tb_chart2 = tb_chart[1];

                // Both bindings are cleared before the new tables are assigned.
                this.chart_c2_GridControl.ItemsSource = null;
                this.chart_c2.DataSource = null;

                this.chart_c2_GridControl.ItemsSource = tb_chart1.DefaultView;
                this.chart_c2.DataSource = tb_chart2;



            }
        }

        /// <summary>
        /// 새신자 신청 현황 월+
        /// </summary>
        private void mUser_lv1_CM_NewMember_Update()
        {
            // Rebuilds the new-member statistics log on the server. The page is disabled and the
            // main window's loading overlay is shown for the duration; the finally block restores
            // both even when the update fails.
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                App.dbCmdHelper.fCM_NewMember_Log_YearData_Update();
            }
            catch (Exception ex)
            {
                MessageBox.Show("새신자 현황 적용중 오류가 발생하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }
        }

        #endregion

        #region window UI Event

        /// <summary>
        /// Toggles every row of the table bound to objGridControl based on the first row. If the
        /// first row is checked, all rows are cleared; otherwise all rows are checked.
        /// </summary>
        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // grid에 모두 선택
            if (this.objGridControl.ItemsSource == null) return;
            DataTable dataUser_Grid = (this.objGridControl.ItemsSource as DataView).Table;
            if (dataUser_Grid.Rows.Count < 1) return;
            // as bool? turns DBNull into null, so an unset first row counts as unchecked and the
            // click checks all rows.
            if (dataUser_Grid.Rows[0][str_Grid_Checked_FieldName] as bool? == true)
            {
                foreach (DataRow dr in dataUser_Grid.Rows) dr[str_Grid_Checked_FieldName] = false;
            }
            else
            {
                foreach (DataRow dr in dataUser_Grid.Rows) dr[str_Grid_Checked_FieldName] = true;
            }
        }

        #endregion

        #region Control Event

        /// <summary>
        /// Exports the member list view to an .xlsx file at the path the user picks. The default
        /// file name and extension are preset, and a cancelled dialog or blank path ends it with no
        /// export.
        /// </summary>
        internal void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog();
            sfd.FileName = "교인목록";
            sfd.DefaultExt = ".xlsx";

            string strFileName = "";

            if (sfd.ShowDialog() == true)
            {
                strFileName = sfd.FileName;
            }
            else
            {
                return;
            }
            if (String.IsNullOrWhiteSpace(strFileName))
            {
                return;
            }

            // Export options: grid lines off, text export mode set to Text, raw data mode on.
            DevExpress.XtraPrinting.XlsxExportOptions options = new DevExpress.XtraPrinting.XlsxExportOptions();
            options.ShowGridLines = false;
            options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
            options.RawDataMode = true;
            christList_TableView.ExportToXlsx(strFileName, options);
        }

        /// <summary>
        /// Shared search entry for Enter keys, filter combos and date buttons. It disables the page
        /// and shows the overlay, and the finally block restores both even if the query throws.
        /// </summary>
        private void button_Christinfo_Search_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                mUsr_Select_Christian();
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        // 키입력 체크
        // 키입력시 EnterKeyDown 대신 KeyUp으로 처리

        private void textEdit_ChristSearch_Filter_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter runs the search; Escape clears this editor's text and puts focus back on it.
            DevExpress.Xpf.Editors.TextEdit textedit = sender as DevExpress.Xpf.Editors.TextEdit;
            if (e.Key == Key.Return)
            {
                button_Christinfo_Search_Click(null, null);    //조회버튼 Event
            }
            else if (e.Key == Key.Escape)
            {
                textedit.Text = "";
                textedit.Focus();
            }
        }

        private void comboBox_christList_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                button_Christinfo_Search_Click(null, null);
                // Handled stays false so the Enter key still reaches the combo box after the
                // search.
                e.Handled = false;
            }
        }

        private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
        {
            // The CommandParameter is only tested for null and its value is not read. Any non-null
            // value reruns the search with the current date edits.
            object comAttr = (sender as Button).CommandParameter;
            if (comAttr == null) return;
            button_Christinfo_Search_Click(null, null);
        }
        /// <summary>
        /// Double-click opens the edit page unless it lands outside any column or on the check
        /// column, whose clicks belong to the MouseUp toggle.
        /// </summary>
        private void christList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (this.objGridControl.SelectedItem == null) return;
            DevExpress.Xpf.Grid.TableView view = (DevExpress.Xpf.Grid.TableView)sender;
            // The row handle returned here is discarded; only the column decides what happens.
            view.GetRowHandleByMouseEventArgs(e);
            DevExpress.Xpf.Grid.ColumnBase column = view.GetColumnByMouseEventArgs(e);
            if (column == null || column.Name == "grdColumn_Checked") return;
            else
            {
                e.Handled = false;
                mUser_OpenPop_Christ_Mody();
            }
        }
        /// <summary>
        /// A mouse-up on the check column flips CM_GRID_CHECKED of the focused row. A null, DBNull
        /// or blank value is set to false rather than flipped, so an unset row needs two clicks to
        /// become checked.
        /// </summary>
        private void christList_TableView_MouseUp(object sender, MouseButtonEventArgs e)
        {
            DevExpress.Xpf.Grid.TableView view = (DevExpress.Xpf.Grid.TableView)sender;
            view.GetRowHandleByMouseEventArgs(e);
            DevExpress.Xpf.Grid.ColumnBase column = view.GetColumnByMouseEventArgs(e);
            if (column != null)
            {
                if (column.Name == "grdColumn_Checked")
                {
                    // Works on the focused row and returns when nothing is focused or the list is
                    // empty.
                    if (this.christList_GridControl.GetFocusedRow() == null || dtChrist.Rows.Count == 0) return;
                    DataRow row = (this.christList_GridControl.GetFocusedRow() as DataRowView).Row;
                    if (row["CM_GRID_CHECKED"] != null && row["CM_GRID_CHECKED"] != DBNull.Value && !string.IsNullOrWhiteSpace(row["CM_GRID_CHECKED"].ToString()))
                    {
                        if ((bool)row["CM_GRID_CHECKED"] == true) row["CM_GRID_CHECKED"] = false;
                        else row["CM_GRID_CHECKED"] = true;
                    }
                    else
                    {
                        row["CM_GRID_CHECKED"] = false;
                    }
                }
            }
        }
        /// <summary>
        /// Tri-state check-all toggle: null before any query, reset to false by each member query,
        /// then flipped on every click.
        /// </summary>
        bool? bol_grid_Check_All = null;
        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {
            // A null value is treated as true, so the negation below makes that click clear all
            // rows.
            if (bol_grid_Check_All == null) bol_grid_Check_All = true;
            if (sender == null) return;
            // With no rows it is forced to true so it ends false; the loops then find nothing to
            // change.
            if (dtChrist.Rows.Count < 1) bol_grid_Check_All = true;
            this.bol_grid_Check_All = !this.bol_grid_Check_All;
            if (this.bol_grid_Check_All == true)
            {
                // Walks the DefaultView, so only rows the view currently exposes are changed.
                foreach (DataRowView row in dtChrist.DefaultView)
                {
                    row.Row["CM_GRID_CHECKED"] = true;
                }
            }
            else
            {
                foreach (DataRowView row in dtChrist.DefaultView)
                {
                    row.Row["CM_GRID_CHECKED"] = false;
                }
            }
        }
        /// <summary>
        /// Turns the year combo and mode into a registration-date range, written to the date edits
        /// and the shown labels. It then reloads statistics and members under the loading overlay.
        /// With no year selected, the previous range stays and both queries still run.
        /// </summary>
        private void m_Search_OptionYearList_Select()
        {
            DataRowView dataRowV = this.combobox_Search_OptionYearList.SelectedItem as System.Data.DataRowView;
            if (dataRowV != null)
            {
                int selYear = int.Parse(dataRowV["YEAR"].ToString());
                if (this.radioButton_Date_01.IsChecked == true)
                {
                    // A missing month selection (index -1) falls back to the local machine's
                    // current month; a selected index is made one-based.
                    int selMonth = 0;
                    selMonth = this.comboBox_Date_01.SelectedIndex;
                    if (selMonth >= 0)
                    {
                        selMonth++;
                    }
                    else
                    {
                        selMonth = DateTime.Now.Month;
                    }

                    // End date is the month's last day via AddMonths(1).AddDays(-1), e.g. February
                    // 2024 gives 2024.02.01 to 2024.02.29.
                    DateTime dateStart = new DateTime(selYear, selMonth, 1);
                    DateTime dateEnd = dateStart.AddMonths(1).AddDays(-1);

                    this.dateEdit_SearchOption_S.DateTime = dateStart;
                    this.dateEdit_SearchOption_E.DateTime = dateEnd;

                    this.textBlock_Option_ViewDate_S.Text = dateStart.ToString("yyyy.MM.dd");
                    this.textBlock_Option_ViewDate_E.Text = dateEnd.ToString("yyyy.MM.dd");
                }
                else if (this.radioButton_Date_02.IsChecked == true)
                {
                    // Yearly mode covers January 1 to December 31 of the selected year.
                    DateTime dateStart = new DateTime(selYear, 1, 1);
                    DateTime dateEnd = dateStart.AddYears(1).AddDays(-1);

                    this.dateEdit_SearchOption_S.DateTime = dateStart;
                    this.dateEdit_SearchOption_E.DateTime = dateEnd;

                    this.textBlock_Option_ViewDate_S.Text = dateStart.ToString("yyyy.MM.dd");
                    this.textBlock_Option_ViewDate_E.Text = dateEnd.ToString("yyyy.MM.dd");

                    // For a range index n > 0, only the labels widen to start at January 1 of
                    // year-n. The date edits, and so the member query, keep only the selected
                    // year. For example, 2024 with index 1 shows 2023.01.01–2024.12.31 but queries
                    // 2024 only.
                    int selYearRang = this.comboBox_Date_02.SelectedIndex;

                    if (selYearRang > 0)
                    {
                        int viewStartYear = dateStart.Year - selYearRang;
                        DateTime dateStressAddStart = new DateTime(viewStartYear, 1, 1);
                        DateTime dateStressAddEnd = dateStressAddStart.AddYears(1).AddDays(-1);
                        DateTime dateAddStart = new DateTime(dateStart.Year, 1, 1);
                        DateTime dateAddEnd = dateAddStart.AddYears(1).AddDays(-1);

                        this.textBlock_Option_ViewDate_S.Text = dateStressAddStart.ToString("yyyy.MM.dd");
                        this.textBlock_Option_ViewDate_E.Text = dateAddEnd.ToString("yyyy.MM.dd");

                    }

                }


            }


            // Statistics are loaded before the member list; the finally block restores the page
            // and hides the overlay even if either throws.
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                this.mUser_lv1_CM_NewMember_Select();
                this.mUsr_Select_Christian();
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        /// <summary>
        /// Ignored while m_Initialize_Class sets defaults; otherwise recomputes the range and
        /// reloads everything.
        /// </summary>
        private void combobox_Search_OptionYearList_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (_IsFireEvent) return;
            m_Search_OptionYearList_Select();
        }

        /// <summary>
        /// CommandParameter "w" enables the month combo and "y" enables the range combo. The range
        /// is then recomputed through the year handler, which also honours _IsFireEvent.
        /// </summary>
        private void radioButton_Date_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (_IsFireEvent) return;
            object comAttr = (sender as RadioButton).CommandParameter;
            if (comAttr.ToString() == "w")
            {
                this.comboBox_Date_01.IsEnabled = true;
                this.comboBox_Date_02.IsEnabled = false;
            }
            else if (comAttr.ToString() == "y")
            {
                this.comboBox_Date_01.IsEnabled = false;
                this.comboBox_Date_02.IsEnabled = true;
            }

            combobox_Search_OptionYearList_SelectedIndexChanged(this.combobox_Search_OptionYearList, null);
        }

        /// <summary>
        /// A month or range change reuses the year handler, passing the year combo as sender so its
        /// null-sender guard passes.
        /// </summary>
        private void comboBox_Date_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (_IsFireEvent) return;
            combobox_Search_OptionYearList_SelectedIndexChanged(this.combobox_Search_OptionYearList, null);
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Full reset of the page: a new dataset, default search controls and a fresh query.
            try
            {
                this.IsEnabled = false;
                // Queues an empty action at Normal priority and returns at once; the
                // initialization below runs synchronously.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(delegate { }));
                this.m_Initialize_Class();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
        #endregion
        private void button_Print_Click(object sender, RoutedEventArgs e)
        {
            // Stops with an information message when the member list is empty.
            if (dtChrist.Rows.Count < 1)
            {
                MessageBox.Show("출력할 교인이 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
        }
        #region TabPage - 기타-검색

        /// <summary>
        /// 년도별조회 검색
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_Search_Local_YEAR_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// 년도별조회 None체크박스 체크일때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Search_Local_None_Checked(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        ///  년도별조회 None체크박스 체크제외일때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Search_Local_None_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 년도별 검색
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_Search_Teaching_Year_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
        }


        /// <summary>
        /// 년도별검색 조회버튼 클릭됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_BtnInfo_Reflash_Local_YEAR_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 년도별검색 조회버튼 클릭됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_BtnInfo_Reflash_Teaching_Year_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 조회조건 엔터버튼 입력됏을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_ChristDeatil_Filter_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in this text box runs the same search as the search button.
            if (e.Key == Key.Return)
            {
                button_Christinfo_Search_Click(null, null);    //조회버튼 Event
            }
        }

        /// <summary>
        /// 조회조건 엔터버튼 입력됏을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a search combo runs the member search.
            if (e.Key == Key.Return)
            {
                button_Christinfo_Search_Click(null, null);
            }
        }
        /// <summary>
        /// 조회조건 엔터버튼 입력됏을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_ChristDeatil_Filter_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a search date editor runs the member search.
            if (e.Key == Key.Return)
            {
                button_Christinfo_Search_Click(null, null);
            }
        }
        /// <summary>
        /// 조회조건 초기화
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_Clear_Click(object sender, RoutedEventArgs e)
        {
            this.m_Init_Search_Default();
        }

        /// <summary>
        /// 달력에서 입력시 바로 치환
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_Search_OM_YEAR_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            // Validates a date edit's new value: null or blank, non-DateTime values, and dates
            // before year 1200 set e.Handled and return; valid dates pass unchanged.
            if (sender == null) return;
            if (e.NewValue == null || string.IsNullOrWhiteSpace(e.NewValue.ToString()))
            {
                e.Handled = true;
                return;
            }
            if (!(e.NewValue is DateTime) || ((DateTime)e.NewValue).Year < 1200)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// 년도별검색 조회버튼 클릭됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dateEdit_BtnInfo_Reflash_OM_YEAR_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 조회조건 엔터버튼 입력됏을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_HP_NO_F_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// 성별 combo 선택됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_GENDER_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Each filter combo handler reruns the member search on change, except during
            // initialization or when called with a null sender.
            if (sender == null) return;
            if (this._IsFireEvent) return;  // 초기화 중이면 Return
            this.button_Christinfo_Search_Click(null, null);
        }

        /// <summary>
        /// 교인상태 combo 선택됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_STATUS_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same guard and search as the gender combo.
            if (sender == null) return;
            if (this._IsFireEvent) return;  // 초기화 중이면 Return
            this.button_Christinfo_Search_Click(null, null);
        }

        /// <summary>
        /// 교인등급 combo 선택됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_GRADE_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same guard and search as the gender combo.
            if (sender == null) return;
            if (this._IsFireEvent) return;  // 초기화 중이면 Return
            this.button_Christinfo_Search_Click(null, null);
        }
        /// <summary>
        /// 1,2,3 부서 combo 선택됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_CM_TYPE_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Department combo changes rerun the search under the same guard.
            if (sender == null) return;
            if (this._IsFireEvent) return;  // 초기화 중이면 Return
            this.button_Christinfo_Search_Click(null, null);
        }
        /// <summary>
        /// 1,2,3 부서 combo 선택됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Search_CM_TYPE_SUB_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Sub-department combo changes rerun the search under the same guard.
            if (sender == null) return;
            if (this._IsFireEvent) return;  // 초기화 중이면 Return
            this.button_Christinfo_Search_Click(null, null);
        }
        /// <summary>
        /// 직업 combo 선택됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same guard and search as the other filter combos.
            if (sender == null) return;
            if (this._IsFireEvent) return;  // 초기화 중이면 Return
            this.button_Christinfo_Search_Click(null, null);
        }

        /// <summary>
        /// 직분 combo 선택됐을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void combobox_Search_CM_POSITION_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Same guard and search as the other filter combos.
            if (sender == null) return;
            if (this._IsFireEvent) return;  // 초기화 중이면 Return
            this.button_Christinfo_Search_Click(null, null);
        }
        #endregion

        #region 대쉬보드
        /// <summary>
        /// 대쉬보드 오픈
        /// </summary>
        private void m_DashBoard_Show()
        {
            // Opening expands the dashboard border to 350 and shows its grid; closing shrinks it
            // back to 20.
            this.grid_Dash.Visibility = Visibility.Visible; 
            this.border_Dash.Height = 350;
        }
        /// <summary>
        /// 대쉬보드 닫기
        /// </summary>
        private void m_DashBoard_Hidden()
        {
            bool? b = this.checkBox_Dash_Pin.IsChecked;
            // While the pin box is checked, mouse-leave keeps the dashboard open.
            if (b == true) return;

            this.grid_Dash.Visibility = Visibility.Hidden;
            this.border_Dash.Height = 20;
        }
        /// <summary>
        /// 대쉬보드 MouseEnter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void border_Dash_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering over the border opens the dashboard.
            this.m_DashBoard_Show();
        }
        /// <summary>
        /// 대쉬보드 MouseLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the border closes it unless pinned.
            this.m_DashBoard_Hidden();
        }
        #endregion


        private void radioButton_Date_01_Click(object sender, RoutedEventArgs e)
        {

        }

        private void comboBox_Date_01_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 불러오기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_getData_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilds the statistics log only; the charts reload on the next year, mode or range
            // change.
            mUser_lv1_CM_NewMember_Update();
        }
        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes this page through the shared layout helper.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenChristianNewMember);
        }

        /// <summary>
        /// Cell click in the daily grid: a TT or MM column selects the row's whole month (YY, MM),
        /// and a day column M{d} selects that single day. For example, M15 on row YY 2024, MM 3
        /// gives 2024-03-15. Clicks outside a data row or column return early.
        /// </summary>
        private void chart_c1_TableView_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (sender == null) return;
            e.Handled = false;
            DevExpress.Xpf.Grid.TableView view = (DevExpress.Xpf.Grid.TableView)sender;

            int rowHandle = view.GetRowHandleByMouseEventArgs(e);
            DevExpress.Xpf.Grid.ColumnBase column = view.GetColumnByMouseEventArgs(e);
            if (rowHandle < 0) return;
            if (column == null) return;

            DataRowView dataRowV = this.chart_c1_GridControl.GetRow(rowHandle) as DataRowView;
            if (dataRowV == null) return;
            string strFieldName = column.FieldName;
            if (string.IsNullOrWhiteSpace(strFieldName)) return;

            // TT and MM are tested before the generic M prefix, because "MM" also starts with M
            // and would send "M" to int.Parse.
            if (strFieldName == "TT" || strFieldName == "MM")
            {
                DateTime date = new DateTime(
                    int.Parse(dataRowV["YY"].ToString()),
                    int.Parse(dataRowV["MM"].ToString()),
                    1
                );

                this.dateEdit_SearchOption_S.DateTime = date;
                this.dateEdit_SearchOption_E.DateTime = date.AddMonths(1).AddDays(-1);
            }
            else if (strFieldName.Substring(0, 1) == "M")
            {
                // The day number is the field name after its first letter, matching the M{day}
                // columns built in month mode.
                DateTime date = new DateTime(
                    int.Parse(dataRowV["YY"].ToString()),
                    int.Parse(dataRowV["MM"].ToString()),
                    int.Parse(strFieldName.Substring(1, strFieldName.Length - 1))
                );
                this.dateEdit_SearchOption_S.DateTime = date;
                this.dateEdit_SearchOption_E.DateTime = date;
            }

            // Labels show the new range. A column matching neither test leaves the dates unchanged
            // but still re-queries.
            this.textBlock_Option_ViewDate_S.Text = this.dateEdit_SearchOption_S.DateTime.ToString("yyyy.MM.dd");
            this.textBlock_Option_ViewDate_E.Text = this.dateEdit_SearchOption_E.DateTime.ToString("yyyy.MM.dd");

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                // Reloads the member list for the new dates under the same disable-and-overlay
                // pattern as the search button.
                this.mUsr_Select_Christian();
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

        /// <summary>
        /// Cell click in the yearly grid: a TT or YY column selects the row's whole year, and a
        /// month column M{n} selects month n of that year. For example, M7 on row YY 2023 gives
        /// 2023-07-01 to 2023-07-31.
        /// </summary>
        private void chart_c2_TableView_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (sender == null) return;
            e.Handled = false;
            DevExpress.Xpf.Grid.TableView view = (DevExpress.Xpf.Grid.TableView)sender;

            int rowHandle = view.GetRowHandleByMouseEventArgs(e);
            DevExpress.Xpf.Grid.ColumnBase column = view.GetColumnByMouseEventArgs(e);
            if (rowHandle < 0) return;
            if (column == null) return;

            DataRowView dataRowV = this.chart_c2_GridControl.GetRow(rowHandle) as DataRowView;
            if (dataRowV == null) return;
            string strFieldName = column.FieldName;
            if (string.IsNullOrWhiteSpace(strFieldName)) return;

            // TT and YY are tested first, so only other columns starting with M are parsed as
            // month numbers.
            if (strFieldName == "TT" || strFieldName == "YY")
            {
                DateTime date = new DateTime(
                    int.Parse(dataRowV["YY"].ToString()),
                    1,
                    1
                );

                this.dateEdit_SearchOption_S.DateTime = date;
                this.dateEdit_SearchOption_E.DateTime = date.AddYears(1).AddDays(-1);
            }
            else if (strFieldName.Substring(0, 1) == "M")
            {
                // The month number comes from the field name after the M and must be 1–12 for the
                // DateTime constructor.
                DateTime date = new DateTime(
                    int.Parse(dataRowV["YY"].ToString()),
                    int.Parse(strFieldName.Substring(1, strFieldName.Length - 1)),
                    1
                );
                this.dateEdit_SearchOption_S.DateTime = date;
                this.dateEdit_SearchOption_E.DateTime = date.AddMonths(1).AddDays(-1);
            }

            // Labels show the new range before the member list is reloaded.
            this.textBlock_Option_ViewDate_S.Text = this.dateEdit_SearchOption_S.DateTime.ToString("yyyy.MM.dd");
            this.textBlock_Option_ViewDate_E.Text = this.dateEdit_SearchOption_E.DateTime.ToString("yyyy.MM.dd");

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                this.mUsr_Select_Christian();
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

        /// <summary>
        /// Click on a point of the daily chart: the point's Tag must be a DataRowView with YY, MM
        /// and DD, and that single day becomes the range. Clicks that hit no series point do
        /// nothing.
        /// </summary>
        private void Chart_Diagram_1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            DevExpress.Xpf.Charts.ChartHitInfo hit = chart_c1.CalcHitInfo(e.GetPosition(chart_c1));

            if ((DevExpress.Xpf.Charts.SeriesPoint)hit.SeriesPoint != null)
            {
                // Points without a DataRowView tag are ignored.
                if (hit.SeriesPoint.Tag == null) return;
                DataRowView dataRow = hit.SeriesPoint.Tag as DataRowView;
                if (dataRow == null) return;
                DateTime date = new DateTime(
                    int.Parse(dataRow["YY"].ToString()),
                    int.Parse(dataRow["MM"].ToString()),
                    int.Parse(dataRow["DD"].ToString())
                );

                // Start and end are the same day, so the query covers one registration date.
                this.dateEdit_SearchOption_S.DateTime = date;
                this.dateEdit_SearchOption_E.DateTime = date;

                this.textBlock_Option_ViewDate_S.Text = this.dateEdit_SearchOption_S.DateTime.ToString("yyyy.MM.dd");
                this.textBlock_Option_ViewDate_E.Text = this.dateEdit_SearchOption_E.DateTime.ToString("yyyy.MM.dd");

                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                try
                {
                    this.mUsr_Select_Christian();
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
        }

        /// <summary>
        /// Click on a point of the monthly chart: YY and MM from the point's DataRowView tag select
        /// that whole month, e.g. 2023 and 4 give 2023-04-01 to 2023-04-30.
        /// </summary>
        private void Chart_Diagram_2_MouseUp(object sender, MouseButtonEventArgs e)
        {
            DevExpress.Xpf.Charts.ChartHitInfo hit = chart_c2.CalcHitInfo(e.GetPosition(chart_c2));

            if ((DevExpress.Xpf.Charts.SeriesPoint)hit.SeriesPoint != null)
            {
                // Points without a DataRowView tag are ignored.
                if (hit.SeriesPoint.Tag == null) return;
                DataRowView dataRow = hit.SeriesPoint.Tag as DataRowView;
                if (dataRow == null) return;

                DateTime date = new DateTime(
                    int.Parse(dataRow["YY"].ToString()),
                    int.Parse(dataRow["MM"].ToString()),
                    1
                );

                this.dateEdit_SearchOption_S.DateTime = date;
                // The end date is the month's last day via AddMonths(1).AddDays(-1).
                this.dateEdit_SearchOption_E.DateTime = date.AddMonths(1).AddDays(-1);

                this.textBlock_Option_ViewDate_S.Text = this.dateEdit_SearchOption_S.DateTime.ToString("yyyy.MM.dd");
                this.textBlock_Option_ViewDate_E.Text = this.dateEdit_SearchOption_E.DateTime.ToString("yyyy.MM.dd");

                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                try
                {
                    // Reloads the member list for the chosen month, restoring the page and hiding
                    // the overlay in finally.
                    this.mUsr_Select_Christian();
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
        }
    }
    #endregion
}
