/*
 * Offering entry and lookup screen for one fiscal year's ledger. It loads code lists and
 * organization data, queries offering rows into dtImport through DbCmdHelper_SimpleBook, and binds
 * that table to an editable DevExpress grid whose bottom new-item row is used for keyboard entry.
 * grid_PreviewKeyDown walks the user through the columns, popups fill worship, account, member and
 * organization fields, and Enter on the amount column inserts the row; edits to existing rows go
 * to the database at once through m_Import_Update. The flags is_grid_key_commit and
 * is_grid_Cancel_commit tie the key handler, ValidateRow and FocusedRowChanged together so a new
 * row is kept only when it was inserted by key. After queries and changes, m_GridList_Summary_Go
 * recomputes the count, the total and the per-account sums from dtImport.
 */
using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;
using DevExpress.XtraPrinting;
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

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// 화면명 : OfferingManager 
    /// 설    명 : 헌금관리 및 출력 화면
    /// 최종수정 :  @MOD-001[2018-10-10] 엑셀업로드 수정 및 레이아웃 수정
    /// 최종수정 :  @FIX[2019-10-12] 요약항목 수정은 교인과 계좌선택 가능하도록 수정
    ///             @MOD-009[2019-07-14] 메세지수정
    ///             @MOD-010[2019-11-18] 입력된 항목의 번호는 고유번호를 사용하여 수정시 오류사항있으면 수정불가하도록 수정
    /// 최종수정   : @MOD-2021-11-03 회계사용상 줄눈문제 수정 : DB자동 업데이트
    ///              @MOD-2021-11-03 드래그 하여 음수로 만들시 오류 수정
    ///              @MOD-2021-11-04 계정별 출력 목록에서 익명 구분 표시되도록 수정 : SBO_DEBTOR_TYPE
    ///              @MOD-2021-11-15_02 Grid 수정대 값 상관없이 수정시 업데이트
    ///              @FIX-2021-11-16 전체기간에서 헌금수정이 있는 경우 날짜를 입력 월만 들어가는 문제 수정
    /// </summary>
    public partial class OfferingManager : UserControl
    {
        /// <summary>
        /// Set just before the Enter-on-amount insert so the next ValidateRow for the new-item row
        /// accepts the commit and clears the flag; while it is false, ValidateRow cancels the new
        /// row instead of keeping it.
        /// </summary>
        private bool is_grid_key_commit = false;
        /// <summary>
        /// Set by ValidateRow when it cancels an uncommitted new row; FocusedRowChanged consumes it
        /// once to skip its automatic AddNewRow, so the cancel is not undone straight away by a
        /// fresh row.
        /// </summary>
        private bool is_grid_Cancel_commit = false;

        /// <summary>
        /// True from the constructor until the first m_Initialize_Class finishes, and again during
        /// each re-initialization; while true, the selection and value-changed handlers return
        /// without querying, so setting controls from code does not fire searches.
        /// </summary>
        private bool _IsFireEvent = false;
        /// <summary>
        /// Created once in m_Initialize_Class_Go from the application connection helper and reused
        /// for every ledger read, insert, update and delete on this screen.
        /// </summary>
        private Library.SimpleBook.DbCmdHelper_SimpleBook dbCmdHelper;

        #region "화면공통 사용변수 "
        /// <summary>
        /// Typed dataset used as a source of table schemas; the sum, organization type, year and
        /// department tables are cloned from it.
        /// </summary>
        private DsUCMS ds_ucms = null;
        /// <summary>
        /// Holds the queried offering rows; created once, then cleared and refilled, and its
        /// DefaultView is the grid's items source, so refills show without rebinding.
        /// </summary>
        private DataTable dtImport = null;

        private DsChartControl dxr = null;
        private DataTable dt2DChart = null;

        private DevExpress.Xpf.Grid.GridControl objGridControl;
        private DevExpress.Xpf.Grid.TableView objGridView;

        /// <summary>
        /// Per-account totals rebuilt by m_GridList_Summary_Go from dtImport and bound to
        /// grid_List_Summary_R2.
        /// </summary>
        private DataTable dtListSum = null;

        // @MOD-2021-10-31
        private DataTable dtOrgType = null;
        /// <summary>
        /// Year lists loaded by m_Init_Data_Organization; m_Init_OrgDepart filters dtOrgYearInfo to
        /// check that an organization set exists for the fiscal year and the chosen type.
        /// </summary>
        private DataTable dtOrgYear = null;
        private DataTable dtOrgYearInfo = null;
        /// <summary>
        /// Departments for the selected organization type and fiscal year, bound to
        /// lookup_OrgDepart; the selected row's CD_CODE becomes the organization filter of a query.
        /// </summary>
        private DataTable dtOrgDepart = null;

        /// <summary>
        /// Excel bulk-upload page, created on first use and reused on later openings.
        /// </summary>
        private OfferingExcelBulkUpdate pageSBook_ExcelBulk = null;

        #endregion

        /// <summary>
        /// Start and end of the query period, recomputed by m_init_Search_Date; they keep their
        /// last values when no month is selected.
        /// </summary>
        DateTime date_Search_S = System.DateTime.Now;
        DateTime date_Search_E = System.DateTime.Now;
        /// <summary>
        /// Records the date search mode: m_User_SearchDate_Mode sets "110" for single-date mode and
        /// "210" for range mode.
        /// </summary>
        string dste_Search_Mode = "100";
        /// <summary>
        /// Holds 1800 until m_init_Control_Date reads the fiscal year from the database; the year
        /// then drives the date period, new-row defaults and the year argument of the update,
        /// insert and delete calls.
        /// </summary>
        private int date_FiscalYear = 1800; // 회계연도

        /// <summary>
        /// Backing value for IsUsed_Depart; FocusedColumnChanged also checks it before opening the
        /// organization popup.
        /// </summary>
        bool _IsUsed_Depart = true;

        #region "사용자 내장 함수"

        public OfferingManager()
        {
            // Set before InitializeComponent so handlers raised while the XAML controls are
            // created and given their first values return early.
            _IsFireEvent = true;

            InitializeComponent();
        }

        /// <summary>
        /// 화면이 Loaded 된 다음 수행될 사항은...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Switches the organization (department) features on or off: the selector panel, the type
        /// and department inputs and the grid's organization column follow the value, and the close
        /// button picks its layout key from it.
        /// </summary>
        internal bool IsUsed_Depart
        {
            get { return _IsUsed_Depart; }
            set
            {
                _IsUsed_Depart = value;
                if (_IsUsed_Depart)
                {
                    grid_Select_Org.Visibility = Visibility.Visible;
                    combobox_Search_OrgType.IsEnabled = true;
                    lookup_OrgDepart.IsEnabled = true;
                    gc_org_acc.Visible = true;
                }
                else
                {
                    grid_Select_Org.Visibility = Visibility.Collapsed;
                    combobox_Search_OrgType.IsEnabled = false;
                    lookup_OrgDepart.IsEnabled = false;
                    gc_org_acc.Visible = false;
                }

            }
        }


        /// <summary>
        /// 콘트롤 초기화
        /// </summary>
        internal void m_Initialize_Class()
        {
            // Full reset: disables the control behind the loading indicator, rebuilds data, code
            // lists, date controls and organization lists, selects the current month, then runs
            // the first query and totals; the finally block re-enables handlers and the control
            // even when a step throws.
            try
            {

                _IsFireEvent = true;
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                grid_Search_Detail.Visibility = Visibility.Collapsed;
                grid_Search_Detail_Line.Visibility = Visibility.Collapsed;

                m_Initialize_Class_Go();
                comboBox_FiscalMonth.Focus();
                if (comboBox_FiscalMonth.Items.Count >= 0)
                {
                    // Selects the current month by list position, for example month 11 selects
                    // index 10; _IsFireEvent is still true, so this does not start a search by
                    // itself.
                    comboBox_FiscalMonth.SelectedIndex = App.appDateTimeNowInit.Month - 1;
                }

                // The query and totals run here explicitly because the month change above was
                // suppressed.
                m_SimpleBook_Select_GO();
                m_GridList_Summary_Reload();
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

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
               new Action(() =>
               {

               }));

        }

        private void m_Initialize_Class_Go()
        {
            // The helper must exist before m_Init_Data_Control, which uses it for the ledger type
            // setup and to create the first table.
            if (dbCmdHelper == null) dbCmdHelper = new Library.SimpleBook.DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
            // Every amount editor gets the same currency mask from CommUtility, so grid amounts,
            // summary amounts and the monthly fields display alike.
            TextEditSettings_FI_AMOUNT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSettiongs_Summary_Amount_R2.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            textEditSetting_m1.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m2.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m3.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m4.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m5.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m6.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m7.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m8.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m9.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m10.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m11.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m12.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_tot.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            // Order matters: m_init_Control_Date sets date_FiscalYear, and m_Init_OrgDepart needs
            // that year as well as the type combo that m_Init_Data_Organization fills.
            m_Init_Data_Control();
            m_User_SearchDate_Mode(false);
            m_init_Control_Date(false);
            m_Init_Control_Search();
            m_Init_Data_Organization();
            m_Init_OrgDepart();
        }

        private void m_Init_Data_Control()
        {
            // SimpleBook 구분 설정
            dbCmdHelper.f_Tbl_Data_Get_SimpleBook_Type();

            // @MOD-2021-10-18
            textEditSetting_tot.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m1.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m2.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m3.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m4.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m5.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m6.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m7.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m8.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m9.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m10.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m11.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
            textEditSetting_m12.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

            // The table is created once by the helper so its schema matches the query results; on
            // re-initialization it is only emptied, which keeps the grid binding intact.
            if (this.dtImport == null)
            {
                this.dtImport = this.dbCmdHelper.f_Tbl_Get_SimpleBook();
            }
            else { this.dtImport.Clear(); }

            // 회계기간
            comboBox_FiscalMonth.ItemsSource = App.dbCmdHelper.get_Months().DefaultView;
            // The start and end month combos each get their own view of a separate month list, so
            // selecting in one does not move the other.
            comboBox_FiscalMonth_B.ItemsSource = App.dbCmdHelper.get_Months().DefaultView;

            #region "공용화면 컨트롤 초기화 "
            ds_ucms = null;
            ds_ucms = new DsUCMS();

            // Clone copies only the FINANCE_ACC_SUM schema, giving an empty table for the
            // per-account totals.
            dtListSum = ds_ucms.Tables["FINANCE_ACC_SUM"].Clone();
            dxr = new DsChartControl();
            dt2DChart = dxr.Tables["FinanceIncome_AccountOfYear"];

            #endregion

            // The grid and its view are kept in fields; the rest of the class works through these
            // two references.
            objGridControl = finance_Offering_GridControl;
            objGridView = finance_Offering_TableView;
            ((DevExpress.Xpf.Grid.DataControlBase)objGridControl).ItemsSource = dtImport.DefaultView;
            grid_List_Summary_R2.ItemsSource = dtListSum.DefaultView;

            // 헌금자 정보
            try
            {
                // The account search lookup is filled into a schema clone of the shared
                // CHRIST_CODE table by mChristCode_TreeSelect with fixed arguments.
                DataTable dtTmp = App.dsUcmsSys.Tables["CHRIST_CODE"].Clone();
                App.dbCmdHelper.mChristCode_TreeSelect(dtTmp, false, true, false, 28, true);
                lookUpEdit_Search.ItemsSource = dtTmp.DefaultView;

                // 검색대상 코드 ( 헌금자 유형 검색)
                DataTable dtSearchDebtorType = new DataTable();
                // Local table for the debtor-type search combo; its CD_CODE is the value
                // m_SimpleBook_Select_GO switches on.
                dtSearchDebtorType.Columns.Add("CD_CODE", typeof(string)).DefaultValue = DBNull.Value;
                dtSearchDebtorType.Columns.Add("CD_TEXT", typeof(string)).DefaultValue = DBNull.Value;
                dtSearchDebtorType.Columns.Add("CD_VALUE", typeof(string)).DefaultValue = DBNull.Value;

                DataRow dr = dtSearchDebtorType.NewRow();
                dr["CD_CODE"] = "all"; dr["CD_TEXT"] = " 전체 "; dr["CD_VALUE"] = "";
                // "all" is inserted at position 0, so SelectedIndex 0 here and in
                // m_Init_Search_Default means no debtor-type restriction.
                dtSearchDebtorType.Rows.InsertAt(dr, 0);

                dr = dtSearchDebtorType.NewRow(); dr["CD_CODE"] = "chirst"; dr["CD_TEXT"] = " 헌금자"; dr["CD_VALUE"] = "0";
                dtSearchDebtorType.Rows.Add(dr);

                dr = dtSearchDebtorType.NewRow(); dr["CD_CODE"] = "nomal"; dr["CD_TEXT"] = " 미등록"; dr["CD_VALUE"] = "1";
                dtSearchDebtorType.Rows.Add(dr);

                dr = dtSearchDebtorType.NewRow(); dr["CD_CODE"] = "none"; dr["CD_TEXT"] = " 무기명"; dr["CD_VALUE"] = "2";
                dtSearchDebtorType.Rows.Add(dr);

                comboBoxEdit_Search_Debtor_Type.ItemsSource = dtSearchDebtorType.DefaultView;
                comboBoxEdit_Search_Debtor_Type.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // On failure the method returns at once, so the worship lookup below is not
                // initialized.
                MessageBox.Show("코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message
                            , "ERROR" , MessageBoxButton.OK , MessageBoxImage.Error);
                return;
            }

            // 예배선택
            try
            {
                // Two worship tables are filled with the same search settings; dtTmp1 is the one
                // bound to the worship search lookup.
                DataTable dtTmp1 = App.dbCmdHelper.fWorship_Sys_Tbl();
                DataTable dtTmp2 = App.dbCmdHelper.fWorship_Sys_Tbl();
                dtTmp1.Clear();
                dtTmp2.Clear();
                fWorship_Sys_Search pSearch = new fWorship_Sys_Search();
                pSearch.page_IsPageing = false;
                pSearch.cws_used = true;
                App.dbCmdHelper.fWorship_Sys_Select(dtTmp2, null, pSearch);
                App.dbCmdHelper.fWorship_Sys_Select(dtTmp1, null, pSearch); 
                lookUpEdit_Search_Worship.ItemsSource = dtTmp1.DefaultView; 
            }
            catch (Exception ex)
            {
                MessageBox.Show("예배 코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message
                            , "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// 조직초기화 - 등록대상 : 등록부서, 등록소그룹, 등록소속조직 
        /// + @MOD-2021-10-31
        /// </summary>
        private void m_Init_Data_Organization()
        {
            // The dataset is created here when this runs before m_Init_Data_Control has made it.
            if (ds_ucms == null) { ds_ucms = new DsUCMS(); }

            #region 조직코드

            // Each table is cloned once and emptied on every call, so the bindings to the combo
            // and lookup stay valid across re-initializations.
            if (this.dtOrgType == null)
            {
                this.dtOrgType = ds_ucms.Tables["CHRIST_CODE"].Clone();
            }
            this.dtOrgType.Clear();

            if (this.dtOrgYear == null) this.dtOrgYear = ds_ucms.Tables["ORG_YEAR"].Clone();
            this.dtOrgYear.Clear();

            if (this.dtOrgYearInfo == null) this.dtOrgYearInfo = ds_ucms.Tables["ORG_YEAR"].Clone();
            this.dtOrgYearInfo.Clear();

            if (this.dtOrgDepart == null)
            {
                this.dtOrgDepart =
                       this.dtOrgDepart = ds_ucms.Tables["ORG_DEPART"].Clone();
            }
            this.dtOrgDepart.Clear();

            // Loads organization type codes with a fixed code-group argument and selects the first
            // type; _IsFireEvent keeps that selection from reloading departments during
            // initialization.
            App.dbCmdHelper.mChristCode_Select(this.dtOrgType, false, null, null, 1716); //AP_COMM_ORG_CHE
            combobox_Search_OrgType.ItemsSource = dtOrgType.DefaultView;
            combobox_Search_OrgType.SelectedIndex = 0;

            App.dbCmdHelper.mCodeYear_List_Select(this.dtOrgYear);
            App.dbCmdHelper.mCodeYearInfoYear_Select(this.dtOrgYearInfo);
            // Bound empty here; m_Init_OrgDepart fills it for the selected type and year.
            lookup_OrgDepart.ItemsSource = dtOrgDepart.DefaultView;
            #endregion
        }

        /// <summary>
        /// @MOD-2021-10-31
        /// </summary>
        private void m_Init_OrgDepart()
        {
            // The department list depends on fiscal year and organization type, so it is emptied
            // first and stays empty whenever a step below returns.
            string pYear = this.date_FiscalYear.ToString();
            dtOrgDepart.Clear();

            // 조직분류 (교적), 년도(교적), 부서(교적), 
            DataRowView drTypeSelect = combobox_Search_OrgType.SelectedItem as DataRowView;
            if (drTypeSelect == null)
            {
                MessageBox.Show("조직분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            // For example fiscal year 2021 and a selected type value T give the filter
            // OY_YEAR=2021 AND OY_TYPE='T'; no matching row means no organization set for that
            // pair, and the list stays empty.
            dtOrgYearInfo.DefaultView.RowFilter = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' "
                                            , pYear, drTypeSelect["CD_VALUE"].ToString());

            if (dtOrgYearInfo.DefaultView.Count == 0)
            {
                return;
            }

            string pOrgYear = pYear;
            string pOrgType = drTypeSelect["CD_VALUE"].ToString();
            // The year and type select which organization store to read: mOrg_Get_DbName returns
            // its name and mCodeYear_Select loads its departments into dtOrgDepart.
            string pDbName = App.dbCmdHelper.mOrg_Get_DbName(pOrgType.ToString(), pOrgYear.ToString());
            try
            {
                App.dbCmdHelper.mCodeYear_Select(pDbName, this.dtOrgDepart, null, null, true);
            }
            catch (Exception err)
            {
                MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + err.Message
                             , "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Clears the selection so no department filter applies until the user picks one.
            lookup_OrgDepart.SelectedIndex = -1;
        }

        /// <summary>
        /// 콘트음 검색값들을 초기화
        /// </summary>
        private void m_Init_Control_Search()
        {
            // Clears the name, debtor type, account and worship filters and resets the shown row
            // count.
            m_Init_Search_Default(true);
            textBlock_Search_Cnt.Text = "0";
        }

        /// <summary>
        /// Wraps m_SimpleBook_Select_GO with the loading indicator and a disabled control;
        /// exceptions pass on to the caller.
        /// </summary>
        private void m_SimpleBook_Select()
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                m_SimpleBook_Select_GO();
            }
            catch (Exception ex) { throw ex; }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 회계장부의 내역을 조회한다.
        /// </summary>
        private void m_SimpleBook_Select_GO()
        {
            // * 처리기준 기간은 (주간 주간종료일을 기준으로 해야 한다.)
            objGridControl.View.CancelRowEdit();
            // Pending grid edits are cancelled and the selection cleared before the table is
            // emptied, so the grid does not hold a row that is about to be removed.
            objGridControl.SelectedItem = null;
            dtImport.Clear();

            #region "Validating"

            // sb_acc stays null when no account is chosen, which leaves the account filter unset.
            string sb_acc = null;
            if (lookUpEdit_Search.SelectedItem != null)
            {
                DataRowView drSelect = (DataRowView)lookUpEdit_Search.SelectedItem;
                sb_acc = drSelect["CD_CODE"].ToString();
            }

            int? sbo_worship_seq = null;
            if (lookUpEdit_Search_Worship.SelectedItem != null)
            {
                DataRowView drSelect = (DataRowView)lookUpEdit_Search_Worship.SelectedItem;
                // The worship filter is the selected CWS_SEQ parsed as an int; no selection leaves
                // it null.
                sbo_worship_seq = int.Parse(drSelect["CWS_SEQ"].ToString());
            }

            List<string> sbo_debtor_name = null;
            if (!string.IsNullOrWhiteSpace(textEdit_Search_DEBTOR_CM_NAME.Text))
            {
                // Single quotes are removed and the text split on commas, for example "A,B" gives
                // the names A and B; a space after a comma stays part of the next name.
                var arr = textEdit_Search_DEBTOR_CM_NAME.Text.Trim().Replace("'", "").Split(',');
                sbo_debtor_name = new List<string>();
                foreach (string item in arr)
                {
                    sbo_debtor_name.Add(item);
                }
            }

            // @MOD-2019-10-12 요약항목 수정은 교인과 계좌선택 가능하도록 수정
            #region "@MOD-2019-10-12 헌금자계정검색"
            EmSearchOfferingChristMode emSearchType = EmSearchOfferingChristMode.allDebtor;
            // The debtor-type combo's CD_CODE picks the mode; an unknown code falls back to
            // allDebtor.
            switch (comboBoxEdit_Search_Debtor_Type.EditValue.ToString())
            {
                case "chirst":
                    emSearchType = EmSearchOfferingChristMode.Debtor_Christ;
                    break;
                case "nomal":
                    emSearchType = EmSearchOfferingChristMode.Debtor_NotChrist;
                    break;
                case "none":
                    emSearchType = EmSearchOfferingChristMode.Debtor_Anonymous;
                    break;
                case "all":
                default:
                    emSearchType = EmSearchOfferingChristMode.allDebtor;
                    break;
            }
            #endregion

            #endregion

            try
            {
                dtImport.Clear();
                var pFilter = new Library.SimpleBook.Db_SimpleBook_Select_Filter();
                pFilter.sb_FiscalYear = this.date_FiscalYear;
                pFilter.sb_is_Offering = true;

                // @MOD-001[2018-10-10] 검색일자 조건 추가{
                this.m_init_Search_Date();
                // m_init_Search_Date re-reads the date inputs just before, so the period always
                // follows the current month and day controls.
                pFilter.sb_sDateA = this.date_Search_S;
                pFilter.sb_sDateB = this.date_Search_E;

                // @}
                pFilter.sb_cm_acc = sb_acc;

                // @MOD-2019-10-12 요약항목 수정은 교인과 계좌선택 가능하도록 수정
                #region "헌금자계정검색"
                switch (emSearchType)
                {
                    // The mode decides which filter field receives the name list: all debtors,
                    // registered members or unregistered names; anonymous mode sends no names and
                    // sets sbo_debtor_type to the enum's integer value instead.
                    case EmSearchOfferingChristMode.allDebtor:
                        pFilter.list_debtor_name = sbo_debtor_name;
                        break;

                    case EmSearchOfferingChristMode.Debtor_Christ:
                        pFilter.list_sbo_debtor_cm_name = sbo_debtor_name;
                        break;

                    case EmSearchOfferingChristMode.Debtor_NotChrist:
                        pFilter.list_sbo_debtor_n_name = sbo_debtor_name;
                        break;

                    case EmSearchOfferingChristMode.Debtor_Anonymous:
                        pFilter.sbo_debtor_type = (int)emSearchType;
                        break;
                }
                #endregion
                pFilter.sbo_worship_seq = sbo_worship_seq;

                // A selected department limits the query to its organization code.
                DataRowView dr = (DataRowView)(lookup_OrgDepart.SelectedItem as DataRowView);
                if (dr != null)
                {
                    pFilter.sbo_org_code = dr["CD_CODE"].ToString();
                }

                // With the organization panel visible and its checkbox unchecked,
                // sbo_org_Is_Depart is set true; with the box checked the filter keeps its
                // default; with the panel hidden it is set false.
                if (border_Show_Org.Visibility == Visibility.Visible)
                {
                    // 조직체크 옵션 추가일시 포함....
                    if (this.check_Show_Org_Acc.IsChecked == false)
                    {
                        pFilter.sbo_org_Is_Depart = true;
                    }
                }
                else
                {
                    pFilter.sbo_org_Is_Depart = false;
                }

                // Fills dtImport, which the grid already shows through its DefaultView.
                this.dbCmdHelper.f_SimpleBook_Select(this.dtImport, null, true, pFilter);
                
                // After loading, focus goes to the month column of the last row and a new row is
                // opened, so typing starts on the append row.
                objGridControl.CurrentColumn = gc_in_date_month;
                objGridControl.View.MoveLastRow();
                objGridView.AddNewRow();
            }
            catch (Exception ex)
            {
                // Query failures are shown here and not rethrown, so callers go on to recompute
                // the totals from whatever dtImport now holds.
                MessageBox.Show("내역 불로오기가 실패하였습니다. 잠시후 다시 시도하여 주세요 \n" + ex.Message);
            }
        }
        #endregion

        #region "사용자 함수"

        /// <summary>
        /// Derives SBO_DEBTOR_TYPE from which debtor fields are filled: a member sequence gives 1,
        /// otherwise an unregistered name gives 2, otherwise 3; for example a row with only
        /// SBO_DEBTOR_N_NAME becomes 2. It runs before inserts and updates so the stored type
        /// matches the fields.
        /// </summary>
        private void mUser_Set_DebuterType(DataRow argRow)
        {
            DataRow drRow = argRow;
            if (drRow == null) return;

            if (!string.IsNullOrWhiteSpace(drRow["SBO_DEBTOR_CM_SEQ"].ToString()))
            {
                drRow["SBO_DEBTOR_TYPE"] = 1;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(drRow["SBO_DEBTOR_N_NAME"].ToString()))
                {
                    drRow["SBO_DEBTOR_TYPE"] = 2;
                }
                else
                {
                    drRow["SBO_DEBTOR_TYPE"] = 3;
                }
            }
        }

        /// <summary>
        /// 회계장부내역 1줄의 자료를 수정
        /// </summary>
        /// <param name="drCurrentImport"></param>
        private void m_Import_Update(DataRow drCurrentImport)
        {
            // Sets the debtor type and modification time, writes the row for the current fiscal
            // year and refreshes the totals; a negative affected-row count becomes an exception,
            // which goes to the caller to report.
            try
            {
                mUser_Set_DebuterType(drCurrentImport);
                drCurrentImport["SB_MODY_DATETIME"] = DateTime.Now;
                var affRowCnt = dbCmdHelper.f_SimpleBook_Update(this.date_FiscalYear.ToString(), drCurrentImport);
                if (affRowCnt < 0) throw new Exception("데이터를 수정하지 못하였습니다. [NE001]");
                m_GridList_Summary_Reload();
            }
            catch (Exception err) { throw err; }
        }

        /// <summary>
        /// 데이터 삭제
        /// </summary>
        private void m_Import_Delete()
        {
            // 선택된 항목들의 고유번호 가져오기
            var dt = dtImport;
            // Rows are chosen by the GRID_CHECKED column and deleted by their SB_UID.
            var colNameOfChecked = "GRID_CHECKED";
            var colNameOfUID = "SB_UID";

            bool isChecked = false;
            // The first pass only checks whether any visible row is ticked, so the user is not
            // asked to confirm when nothing is selected; null and DBNull count as unticked.
            foreach (DataRowView item in dt.DefaultView)
            {
                if (item[colNameOfChecked] != null && item[colNameOfChecked] != DBNull.Value)
                {
                    if ((bool)item[colNameOfChecked])
                    {
                        isChecked = true; break;
                    }
                }
            }

            if (isChecked == false)
            {
                MessageBox.Show("삭대할 항목이 선택되지 않았습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            if (MessageBox.Show("정말 삭제하시겠습니까? 삭제된 데이터는 복구 하실수 없습니다."
                           , "삭제", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                try
                {
                    // Each ticked row is deleted in the database first and then removed from
                    // dtImport; if a delete throws, rows already handled stay deleted and the rest
                    // stay in the table.
                    foreach (DataRowView dr in dt.DefaultView)
                    {
                        if (dr[colNameOfChecked] != null && dr[colNameOfChecked] != DBNull.Value && (bool)dr[colNameOfChecked] == true)
                        {
                            dbCmdHelper.f_SimpleBook_Delete(date_FiscalYear.ToString(), dr[colNameOfUID].ToString().Trim().Replace("'", ""));
                            dt.Rows.Remove(dr.Row);// 삭제처리
                        }
                    }
                }
                catch (Exception eb)
                {
                    MessageBox.Show("삭제에 실패하였습니다. 잠시후 다시 시도하여 주세요 \n" + eb.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            // Totals are recomputed whether the user confirmed, declined or a delete failed.
            m_GridList_Summary_Reload();
        }

        // 자료의 합계를 가져오기
        internal void m_GridList_Summary_Reload()
        {
            m_GridList_Summary_Go();
        }
        /// <summary>
        /// Recomputes the row count, the grand total and the per-account totals from every row in
        /// dtImport, regardless of any grid filter.
        /// </summary>
        private void m_GridList_Summary_Go()
        {
            textBlock_Search_Cnt.Text = dtImport.Rows.Count.ToString("#,##0");
            // Sum over nullable decimals skips nulls and gives 0 when there are no values, so g1
            // always has a number to parse; for example amounts 10000, null and 5000 total 15000.
            var g1 = (from r1 in dtImport.AsEnumerable()
                      select r1.Field<decimal?>("SB_IN_AMT")).Sum();

            textBlock_Summary_Amount.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(decimal.Parse(g1.ToString()));

            // Groups by account code and display text together; rows with the same code but a
            // different text end up in separate groups.
            var q1 = from r1 in dtImport.AsEnumerable()
                     group r1 by new
                     {
                         Code = r1.Field<string>("SB_CM_ACC"),
                         CodeText = r1.Field<string>("SB_CM_ACC_VIEW"),
                     }
                     into g
                     select new
                     {
                         CD_CODE = g.Key.Code
                         ,
                         CD_TEXT = g.Key.CodeText
                               ,
                         AMT_TOT = g.Sum(x => x.Field<decimal?>("SB_IN_AMT"))
                     };
            dtListSum.Clear();
            foreach (var item in q1)
            {
                DataRow dr = dtListSum.NewRow();
                // A null code is stored as DBNull, a null text as an empty string and a null total
                // as zero.
                if (item.CD_CODE == null)
                    dr["CD_CODE"] = DBNull.Value;
                else
                    dr["CD_CODE"] = item.CD_CODE;

                if (item.CD_TEXT == null)
                    dr["CD_TEXT"] = "";
                else
                    dr["CD_TEXT"] = item.CD_TEXT;

                if (item.AMT_TOT == null)
                    dr["AMT_TOT"] = 0.00m;
                else
                    dr["AMT_TOT"] = item.AMT_TOT;

                dtListSum.Rows.Add(dr);
            }
        }


        /// <summary>
        /// Loads yearly income sums for the fiscal year and the year before with fixed arguments
        /// and shows the first returned table in gridControl_Income_Year.
        /// </summary>
        private void mUser_Summary_Select()
        {
            // 대시보드 정보수집
            var resultSumf = dbCmdHelper.f_SimpleBook_Summary_Sum_Income_By_Years(this.date_FiscalYear, (this.date_FiscalYear - 1)
                                                                                , "月", "1", true);
            gridControl_Income_Year.ItemsSource = resultSumf[0].DefaultView;
        }
        #endregion

        #region "Event Area "


        private void button_Delete_Click(object sender, RoutedEventArgs e)
        {
            m_Import_Delete();
        }

        #region "Xamxpr Events:"
        // Key Up 이벤트 뷰어
        private void dateEdit_IN_DATE_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the date editor runs a search.
            if (e.Key == Key.Return)
            {
                button_Search_List_Click();
            }
        }

        private void dateEdit_IN_DATE_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (sender == null) return;
            // Value changes made during initialization do not trigger a search.
            if (this._IsFireEvent) return;

            button_Search_List_Click();
        }
        #endregion

        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // Toggles all rows from the first row's state: if it is ticked every row is unticked,
            // otherwise every row is ticked, so a list whose first row is unticked becomes fully
            // ticked.
            if (objGridControl.ItemsSource == null) return;
            DataTable dtSource = (objGridControl.ItemsSource as DataView).Table;
            if (dtSource.Rows.Count < 1) return;
            bool? chkValue = (bool?)dtSource.Rows[0]["GRID_CHECKED"];

            if (chkValue == true)
            {
                foreach (DataRow item in dtSource.Rows)
                {
                    item["GRID_CHECKED"] = false;
                }
            }
            else
            {
                foreach (DataRow item in dtSource.Rows)
                {
                    item["GRID_CHECKED"] = true;
                }
            }
        }

        #region grid_PreviewKeyDown : 키처리
        /// <summary>
        /// Drives keyboard entry before the grid sees the keys: Tab moves between rows, F2 opens
        /// lookup popups, and Enter walks the columns, copying or prompting values and inserting
        /// the row at the amount column. Each branch sets e.Handled to decide whether the grid's
        /// own handling still runs.
        /// </summary>
        private void grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;
            DevExpress.Xpf.Grid.ColumnBase column = objGridControl.CurrentColumn;

            bool isAddNewCell = false;
            // The fixed handle compared here is what the code treats as the grid's new-item
            // (append) row; isAddNewCell enables the copy-from-latest-entry behaviour further
            // down.
            if (objGridControl.View.FocusedRowHandle == -2147483647)
            {
                isAddNewCell = true;
            }

            if (isAddNewCell)
            {
                // On the append row Tab and Down are swallowed, and Right is swallowed on the
                // amount column, so focus cannot leave the row before it is inserted.
                switch (e.Key)
                {
                    case Key.Tab: e.Handled = true; return;
                    case Key.Right:
                        if (column.Name == "gridColumn_AMOUNT") { e.Handled = true; return; }
                        break;
                    case Key.Down: e.Handled = true; return;
                    default:
                        break;
                }
            }

            // Tab drops the current row's edit, moves one row down (up with Shift) and lands on
            // the month column when it is visible or editable, otherwise on the day column.
            if (e.Key == Key.Tab)
            {
                e.Handled = true;
                objGridControl.View.CancelRowEdit();
                objGridControl.View.CloseEditor();

                if (Keyboard.GetKeyStates(Key.LeftShift) == KeyStates.Down || Keyboard.GetKeyStates(Key.RightShift) == KeyStates.Down)
                    objGridControl.View.MovePrevRow();
                else
                    objGridControl.View.MoveNextRow();

                if (gc_in_date_month.Visible || gc_in_date_month.AllowEditing == DevExpress.Utils.DefaultBoolean.True)
                {
                    objGridControl.CurrentColumn = gc_in_date_month;
                }
                else
                {
                    objGridControl.CurrentColumn = gc_in_date_day;
                }

                return;
            }

            // F2 on the worship, account or member columns opens the matching popup for the
            // focused row; on other named columns the key is swallowed; with no focused column it
            // is left to the grid.
            if (e.Key == Key.F2)
            {
                e.Handled = false;
                if (column == null || string.IsNullOrEmpty(column.Name)) return;

                object objView = objGridControl.GetFocusedValue();
                DataRowView dr = objGridControl.GetFocusedRow() as DataRowView;

                if (column.Name == "gridColumn_WORSHIP_SEQ" || column.Name == "gridColumn_WORSHIP_CODE" || column.Name == "gridColumn_WORSHIP_NAME")
                {
                    mPopup_ChristWorship_CM_CW(dr, null, null);
                    return;
                }
                else if (column.Name == "gridColumn_ACCOUNT" || column.Name == "gridColumn_ACCOUNT_VIEW")
                {
                    mPopup_SimpleBook_Account_D3(dr, null, null);
                    return;
                }
                else if (column.Name == "gridColumn_DEBTOR_CM_CODE" || column.Name == "gridColumn_DEBTOR_CM_NAME")
                {
                    mPopup_SimpleBook_CM_DEBTOR_CM(dr, null, null);
                    return;
                }
                else
                {
                    e.Handled = true;
                }
                return;
            }

            if (e.Key == Key.Return || e.Key == Key.Return) // 엔터키는 뛰어넘기
            {
                // A column with no name is moved past without any value handling.
                if (column.Name == null) // 추가된 최하단의 
                {
                    objGridControl.View.CloseEditor();
                    objGridControl.View.MoveNextCell();
                    e.Handled = true;
                    return;
                }

                // CloseEditor commits the typed text to the cell, so the focused value is read
                // again afterwards to get what was just entered.
                object objView = objGridControl.GetFocusedValue();
                objGridControl.View.CloseEditor();
                objView = objGridControl.GetFocusedValue();

                DataRowView dr = objGridControl.GetFocusedRow() as DataRowView;
                // Rows sorted by registration time, newest first; dv[0] is the source whenever a
                // value is copied from the latest entry.
                DataView dv = new DataView(dtImport, "", " sb_reg_datetime desc ", DataViewRowState.CurrentRows);


                if (column.Name == "gc_in_date_year")
                {
                    objGridControl.CurrentColumn = gc_in_date_month;
                    e.Handled = true;
                    return;
                }
                else if (column.Name == "gc_in_date_month")
                {
                    // 자동이동 입력이 아닌경우  ....
                    if (objView == null || (objView == DBNull.Value || string.IsNullOrEmpty(objView.ToString())))
                    {
                        // 전의 값을 가져와서 자동 매핑하면 조회속도가 저하된다....
                        // 전체기간을 조회한 경우는 행을 선택한 데이터 값을 넣어도 될듯....
                        // 2021-11-16
                        if (isAddNewCell)
                        {
                            // An empty month on the append row takes year, month and day from the
                            // latest entry; on other rows it takes the selected fiscal month.
                            // Either way focus then moves to the day column.
                            if (dv.Count > 0)
                            {
                                objGridControl.SetFocusedRowCellValue(gc_in_date_year, dv[0]["SB_IN_YEAR"]);
                                objGridControl.SetFocusedRowCellValue(gc_in_date_month, dv[0]["SB_IN_MONTH"]);
                                objGridControl.SetFocusedRowCellValue(gc_in_date_day , dv[0]["SB_IN_DAY"]);
                            }
                        }
                        else
                        {
                            // 회계월 선택 항목을 넣음...
                            objGridControl.SetFocusedRowCellValue(gc_in_date_month, comboBox_FiscalMonth.EditValue);
                        }

                    }
                    objGridControl.CurrentColumn = gc_in_date_day;
                    e.Handled = true;
                    return;
                }
                else if (column.Name == "gc_in_date_day") //
                {
                    // 자동이동 입력이 아닌경우  ....
                    if (objView == null || (objView == DBNull.Value || string.IsNullOrEmpty(objView.ToString())))
                    {
                        // 전의 값을 가져와서 자동 매핑하면 조회속도가 저하된다....
                        // 전체기간을 조회한 경우는 행을 선택한 데이터 값을 넣어도 될듯....
                        if (dv.Count > 0)
                        {
                            // An empty day copies the latest entry's date only on the append row;
                            // when no entries exist at all, the user is asked for a day and focus
                            // stays.
                            if (isAddNewCell)
                            {
                                objGridControl.SetFocusedRowCellValue(gc_in_date_year, dv[0]["SB_IN_YEAR"]);
                                objGridControl.SetFocusedRowCellValue(gc_in_date_month, dv[0]["SB_IN_MONTH"]);
                                objGridControl.SetFocusedRowCellValue(gc_in_date_day, dv[0]["SB_IN_DAY"]);
                            }
                        }
                        else // 가져올 값이 없다면
                        {
                            MessageBox.Show("일자를 입력하여 주세요.", "확인", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            e.Handled = true;
                            return;
                        }
                    }

                    // The next stop is the organization column when it is shown, otherwise the
                    // worship column.
                    if (gc_org_acc.Visible)
                    {
                        objGridControl.CurrentColumn = gc_org_acc;
                    }
                    else
                    {
                        objGridControl.CurrentColumn = gridColumn_WORSHIP_NAME;
                    }
                    e.Handled = true;
                    return;


                }
                else if (column.Name == "gridColumn_WORSHIP_NAME") //
                {
                    // Typed worship text becomes the search text of the worship popup; the Enter
                    // key is consumed in every case of this branch.
                    if (objView != null && (objView != DBNull.Value) && !string.IsNullOrEmpty(objView.ToString()))
                    {
                        mPopup_ChristWorship_CM_CW(dr, objView.ToString(), "");
                    }
                    else
                    {
                        // With the copy option off, an empty worship cell opens the popup
                        // unfiltered; with it on, the append row takes the latest entry's worship
                        // and focus jumps to the account column.
                        if (check_EnterToCopy_Value.IsChecked == false)
                        {
                            mPopup_ChristWorship_CM_CW(dr, "", "");
                            e.Handled = true;
                            return;
                        }

                        // 복사기능을 누른 경우
                        if (isAddNewCell == true && dv.Count > 0)
                        {
                            dr["SBO_WORSHIP_SEQ"] = dv[0]["SBO_WORSHIP_SEQ"];
                            dr["SBO_WORSHIP_CODE"] = dv[0]["SBO_WORSHIP_CODE"];
                            dr["SBO_WORSHIP_NAME"] = dv[0]["SBO_WORSHIP_NAME"];
                            objGridControl.SetFocusedRowCellValue(gridColumn_WORSHIP_NAME, dv[0]["SBO_WORSHIP_NAME"]);

                            objGridControl.CurrentColumn = gridColumn_ACCOUNT_VIEW;
                        }
                    }
                    e.Handled = true;
                    return;
                }
                else if (column.Name == "gridColumn_ACCOUNT_VIEW")
                {
                    // Same pattern for the account: typed text searches, and an empty cell either
                    // opens the popup or, with copying on, takes the latest entry's account and
                    // moves to the member column.
                    if (objView != null && (objView != DBNull.Value) && !string.IsNullOrEmpty(objView.ToString()))
                    {
                        mPopup_SimpleBook_Account_D3(dr, objView.ToString(), "");
                    }
                    else
                    {
                        if (check_EnterToCopy_Value.IsChecked == false)
                        {
                            mPopup_SimpleBook_Account_D3(dr, "", "");
                            e.Handled = true;
                            return;
                        }

                        // 복사기능을 누른 경우
                        if (isAddNewCell == true && dv.Count > 0)
                        {
                            dr["SB_CM_ACC"] = dv[0]["SB_CM_ACC"];
                            dr["SB_CM_ACC_VIEW"] = dv[0]["SB_CM_ACC_VIEW"];
                            objGridControl.SetFocusedRowCellValue(gridColumn_ACCOUNT_VIEW, dv[0]["SB_CM_ACC_VIEW"]);
                            objGridControl.CurrentColumn = gridColumn_DEBTOR_CM_NAME;
                        }
                    }
                    e.Handled = true;
                    return;
                }
                else if (column.Name == "gridColumn_DEBTOR_CM_NAME")
                {
                    // Same pattern for the registered member; a copied member moves focus to the
                    // joint-giver column.
                    if (objView != null && (objView != DBNull.Value) && !string.IsNullOrEmpty(objView.ToString()))
                    {
                        mPopup_SimpleBook_CM_DEBTOR_CM(dr, objView.ToString(), "");
                    }
                    else
                    {
                        if (check_EnterToCopy_Value.IsChecked == false)
                        {
                            mPopup_SimpleBook_CM_DEBTOR_CM(dr, "", "");
                            e.Handled = true;
                            return;
                        }

                        // 복사기능을 누른 경우
                        if (isAddNewCell == true && dv.Count > 0)
                        {
                            dr["SBO_DEBTOR_CM_SEQ"] = dv[0]["SBO_DEBTOR_CM_SEQ"];
                            dr["SBO_DEBTOR_CM_CODE"] = dv[0]["SBO_DEBTOR_CM_CODE"];
                            dr["SBO_DEBTOR_CM_NAME"] = dv[0]["SBO_DEBTOR_CM_NAME"];
                            objGridControl.SetFocusedRowCellValue(gridColumn_DEBTOR_CM_NAME, dv[0]["SBO_DEBTOR_CM_NAME"]);
                            objGridControl.CurrentColumn = gridColumn_COMM_GIFTER;
                        }
                    }
                    e.Handled = true;
                    return;
                }
                else if (column.Name == "gridColumn_AMOUNT")
                {
                    // With copying on, the append row takes the latest entry's amount, replacing
                    // any typed amount, and objView is updated so the checks below see that value.
                    if (check_EnterToCopy_Value.IsChecked == true && isAddNewCell == true && dv.Count > 0)
                    {
                        dr["SB_IN_AMT"] = dv[0]["SB_IN_AMT"];
                        objGridControl.SetFocusedRowCellValue(gridColumn_AMOUNT, dv[0]["SB_IN_AMT"]);
                        objView = dr["SB_IN_AMT"];
                    }

                    // 금액을 입력되지 않았다면
                    if (objView == null || (objView == DBNull.Value || string.IsNullOrEmpty(objView.ToString())))
                    {
                        // Messages are posted at ContextIdle so the key handling finishes before
                        // the box appears; the row stays in edit for correction.
                        this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ContextIdle,
                        new Action(() =>
                        {
                            MessageBox.Show("헌금금액을 입력하여 주세요.");
                        }));
                        e.Handled = true;
                        return;
                    }
                    // A failed parse leaves amt at 0, so non-numeric text as well as zero or
                    // negative amounts such as "0" or "-500" are refused.
                    decimal amt = 0;
                    // decimal.TryParse accepts a decimal text such as "1000.5"; non-numeric text
                    // leaves amt at 0 and is reported as missing.
                    decimal.TryParse(objView.ToString(), out amt);
                    if (amt <= 0)
                    {
                        this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ContextIdle,
                        new Action(() =>
                        {
                            MessageBox.Show("헌금금액을 입력하여 주세요.");
                        }));

                        e.Handled = true;
                        return;
                    }

                    try
                    {

                        // SB_DATE is built from the year, month and day cells before inserting; an
                        // invalid combination such as month 2 day 30 throws and the catch below
                        // reports it without inserting.
                        var dr_year = dr["SB_IN_YEAR"].ToString();
                        var dr_month = dr["SB_IN_MONTH"].ToString();
                        var dr_day = dr["SB_IN_DAY"].ToString();
                        DateTime dr_e_date = new DateTime(int.Parse(dr_year), int.Parse(dr_month), int.Parse(dr_day));
                        dr.Row["SB_DATE"] = dr_e_date;
                        mUser_Set_DebuterType(dr.Row);
                        // Set before the insert so the commit further down passes ValidateRow for
                        // the new-item row.
                        is_grid_key_commit = true;

                        // Inserts the focused row for the fiscal year; the returned key replaces
                        // the negative SB_UID that InitNewRow gave the row.
                        var resultKey = dbCmdHelper.f_SimpleBook_Insert(this.date_FiscalYear.ToString(), dr.Row);
                        dr.Row["SB_UID"] = resultKey;
                    }
                    catch (Exception err)
                    {
                        this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ContextIdle,
                        new Action(() =>
                        {
                            MessageBox.Show("헌금 입력이 실패하였습니다. 새로고침후 다시 시도하여 주세요.\n [E1201] " + err.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                        }));
                        e.Handled = true;
                        return;
                    }

                    // Commits the row into the grid; the totals are refreshed later at Background
                    // priority, after the commit and row changes have settled.
                    is_grid_key_commit = true;
                    objGridControl.View.CommitEditing();
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
                        new Action(() =>
                        {
                            m_GridList_Summary_Reload();
                        }));
                }

                // Columns without special handling: an empty joint-giver, unregistered-name or
                // memo cell copies the latest entry's value when copying is on, then focus moves
                // to the next cell.
                if (objView == null || (objView == DBNull.Value || string.IsNullOrEmpty(objView.ToString())))
                {
                    if (check_EnterToCopy_Value.IsChecked == true && dv.Count > 0)
                    {
                        switch (column.Name)
                        {
                            case "gridColumn_COMM_GIFTER": // 공동헌금자
                                objGridControl.SetFocusedRowCellValue(gridColumn_COMM_GIFTER, dv[0]["SBO_COMM_GIFTER"]);
                                break;
                            case "gridColumn_DEBTOR_N_NAME":
                                objGridControl.SetFocusedRowCellValue(gridColumn_DEBTOR_N_NAME, dv[0]["SBO_DEBTOR_N_NAME"]);
                                break;
                            case "gridColumn_COMMENT":
                                objGridControl.SetFocusedRowCellValue(gridColumn_COMMENT, dv[0]["SB_MEMO"]);
                                break;
                        }
                    }
                    objGridControl.View.CloseEditor();
                    objGridControl.View.MoveNextCell();
                    e.Handled = true;
                    return;
                }

                // Any remaining case, including the amount column after its insert, closes the
                // editor and moves to the next cell.
                e.Handled = true;
                objGridControl.View.CloseEditor();
                objGridControl.View.MoveNextCell();
            }
        }
        #endregion

        private void finance_Offering_GridControl_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;
            // Enter and F2 are already processed in grid_PreviewKeyDown; marking them handled here
            // keeps the grid from acting on them a second time.
            if (e.Key == Key.Return || e.Key == Key.Return) /* 엔터키는 뛰어넘기 */
            {
                e.Handled = true;
                return;
            }
            else if (e.Key == Key.F2)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// 셀 입력값 확인
        /// </summary>
        private void OnValidate(object sender, DevExpress.Xpf.Grid.GridCellValidationEventArgs e)
        {
            // Cell-level checks: the input date, account and amount must not be empty and the
            // amount must not be negative; zero passes here and is refused only on the Enter path.
            switch (e.Column.Name)
            {
                case "gc_in_date_day":
                    break;

                case "gridColumn_IN_DATE":
                    if (e.Value == null || e.Value == DBNull.Value || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        e.IsValid = false;
                        e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                        e.ErrorContent = "입금일자를 입력하여 주세요.";
                    }
                    break;

                case "gridColumn_ACCOUNT":
                    if (e.Value == null || e.Value == DBNull.Value || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        e.IsValid = false;
                        e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                        e.ErrorContent = "계정을 입력하여 주세요.";
                    }
                    break;

                case "gridColumn_AMOUNT":
                    if (e.Value == null || e.Value == DBNull.Value || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        e.IsValid = false;
                        e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                        e.ErrorContent = "금익을 입력하여 주세요.";
                        return;
                    }
                    if (decimal.Parse(e.Value.ToString()) < 0.00m)
                    {
                        e.IsValid = false;
                        e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                        e.ErrorContent = "음수는 입력하실수 없습니다.";
                    }
                    break;
            }
        }

        private void finance_Offering_TableView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Only returns early when there is no named column; it changes nothing.
            if (e != null)
            {
                var cell_Column = e.Column;

                if (cell_Column == null) return;
                if (string.IsNullOrEmpty(cell_Column.Name)) return;
            }
        }
        /// <summary>
        /// 수정된 행 완료를 하면
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void finance_Offering_TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // For existing rows only, changes to the joint-giver, unregistered-name, memo or
            // amount columns are written to the database at once; the append row is saved by Enter
            // on amount, and popup-filled columns are saved by their popups.
            if (e == null) return;
            if (e.Column == null) return;
            if (string.IsNullOrEmpty(e.Column.Name)) return;

            if ((System.Data.DataRowView)e.Row == null)
            {
                return;
            }

            if (objGridControl.View.FocusedRowHandle == -2147483647)
            {
                return;
            }
            string tClumnName = e.Column.Name;

            switch (tClumnName)
            {
                case "gridColumn_COMM_GIFTER"   : break;
                case "gridColumn_DEBTOR_N_NAME" : break;
                case "gridColumn_COMMENT"       : break;
                case "gridColumn_AMOUNT"        : break;
                default: return;
            }

            try
            {
                // 수정처리
                m_Import_Update((e.Row as DataRowView).Row);
                // Commits after the database update so the grid leaves edit mode with the saved
                // values.
                objGridControl.View.CommitEditing();

            }
            catch (Exception ex)
            {
                e.Handled = true;
                MessageBox.Show("수정에 실패하였습니다. 화면을 닫으신후 다시 시도하여 주세요.\n\n" + ex.Message);
            }
            return;
        }
        private void finance_Offering_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
            // The append row gets the addRow style and other rows the editRow style; entering the
            // append row without a data row opens a new one unless ValidateRow has just cancelled
            // one.
            if (objGridView.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
            {
                objGridView.RowStyle = FindResource("addRow") as Style;
                if (!(objGridControl.GetFocusedRow() is DataRowView)) // 새로운행 추가
                {
                    if (this.is_grid_Cancel_commit == true)
                    {
                        this.is_grid_Cancel_commit = false;
                        return;
                    }
                    objGridView.AddNewRow();
                }
            }
            else // 내용수정
            {
                objGridView.RowStyle = FindResource("editRow") as Style;
            }
        }

        /// <summary>
        /// Shows a key hint for the focused column and keeps entry in order: the append row is
        /// opened when needed, a row without month or day sends focus back there, and an empty
        /// organization cell opens its popup when departments are in use.
        /// </summary>
        private void finance_Offering_TableView_FocusedColumnChanged(object sender, DevExpress.Xpf.Grid.FocusedColumnChangedEventArgs e)
        {
            if (sender == null) return;

            if (objGridControl == null) return;
            if (objGridView == null) return;
            if (e.NewColumn == null) return;

            DataRowView row;

            switch (e.NewColumn.Name)
            {
                case "gc_in_date_month": text_tip.Text = ""; break;
                case "gc_in_date_day": text_tip.Text = ""; break;
                case "gridColumn_SB_WR_NAME": text_tip.Text = ""; break;
                case "gridColumn_WORSHIP_NAME": text_tip.Text = ""; break;
                case "gridColumn_ACCOUNT": text_tip.Text = "F2, 엔터 헌금계정검색"; break;
                case "gridColumn_DEBTOR_CM_NAME": text_tip.Text = "F2, 엔터 교인검색"; break;
                case "gridColumn_COMM_GIFTER": text_tip.Text = "공동헌금자 등록"; break;
                case "gridColumn_DEBTOR_N_NAME": text_tip.Text = ""; break;
                case "gridColumn_COMMENT": text_tip.Text = ""; break;
                case "gridColumn_AMOUNT": text_tip.Text = "엔터 헌금등록"; break;
                default: text_tip.Text = ""; break;
            }
            row = null;
            if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
            {
                row = objGridControl.GetFocusedRow() as DataRowView;
                // Moving into the append row before it has data starts a new row and stops here;
                // InitNewRow then sets its defaults.
                if (row == null)
                {
                    objGridView.AddNewRow();
                    return;
                }
            }

            row = objGridControl.GetFocusedRow() as DataRowView;
            if (row == null) return;


            var dr_Month = row["SB_IN_MONTH"].ToString();
            var dr_Day = row["SB_IN_DAY"].ToString();
            // For example a row with a month but no day sends focus back to the day column,
            // whichever column was clicked.
            if (string.IsNullOrEmpty(dr_Month))
            {
                objGridControl.CurrentColumn = gc_in_date_month;
                e.Handled = true;
                return;
            }
            if (string.IsNullOrEmpty(dr_Day))
            {
                objGridControl.CurrentColumn = gc_in_date_day;
                e.Handled = true;
                return;
            }

            if (_IsUsed_Depart == true)
            {
                if (e.NewColumn != null && e.NewColumn.Name == "gc_org_acc")
                {
                    if (string.IsNullOrEmpty(row["SBO_ORG_CODE"].ToString()))
                    {
                        mPopup_SimpleBook_Org_Select(row, null, null);
                    }
                    return;
                }

            }
        }

        private void finance_Offering_TableView_InitNewRow(object sender, DevExpress.Xpf.Grid.InitNewRowEventArgs e)
        {
            // Defaults for a fresh row: fiscal year, the selected month and typed day, a fixed
            // writer type and name, fixed type, account and receipt codes, and empty values for
            // everything the user enters.
            string year = this.date_FiscalYear.ToString();
            // Reads the row being created from its handle. If it is not a data row, it gets none
            // of these defaults.
            DataRowView rowView = objGridControl.GetRow(e.RowHandle) as DataRowView;
            if (rowView == null)
            {
                e.Handled = true;
                return;
            }
            DataRow row = rowView.Row;
            // Key for an unsaved row: the row count plus one, negated, for example -6 with five
            // rows; the insert in grid_PreviewKeyDown replaces it with the database key.
            long seq = (rowView.Row.Table.Rows.Count + 1) * -1;

            // BeginEdit and EndEdit group the assignments into a single edit of the row.
            row.BeginEdit();
            row["GRID_CHECKED"] = false;
            row["SB_UID"] = seq;
            row["SB_COUNT"] = DBNull.Value;

            row["SB_DATE"] = DBNull.Value;

            row["SB_IN_YEAR"] = int.Parse(year);
            row["SB_IN_YEAR"] = int.Parse(year);
            if (comboBox_FiscalMonth.SelectedIndex >= 0)
                row["SB_IN_MONTH"] = comboBox_FiscalMonth.EditValue;
            if (!string.IsNullOrEmpty(textEdit_FiscalDay.Text))
                row["SB_IN_DAY"] = textEdit_FiscalDay.EditValue;

            row["SB_REG_DATETIME"] = DBNull.Value;
            row["SB_MODY_DATETIME"] = DBNull.Value;

            row["SB_WR_TYPE"] = DBNull.Value;
            row["SB_WR_ID"] = DBNull.Value;
            row["SB_WR_ORG"] = DBNull.Value;
            row["SB_WR_SEQ"] = DBNull.Value;
            row["SB_WR_NAME"] = DBNull.Value;

            row["SB_WR_TYPE"] = 10; // org type : 등록자 구분 값
            row["SB_WR_NAME"] = "관리자";

            row["SBO_ORG_UID"] = DBNull.Value;
            row["SBO_ORG_YEAR"] = DBNull.Value;
            row["SBO_ORG_TYPE"] = DBNull.Value;
            row["SBO_ORG_CODE"] = DBNull.Value;

            row["SB_TYPE"] = "1";
            // SB_ACC gets a value here, and mPopup_SimpleBook_Account_D3 refuses rows with an
            // empty SB_ACC, so the account popup works on new rows.
            row["SB_ACC"] = "101";
            row["SB_RECEIPT"] = "806";
            row["SB_RECEIPT_VIEW"] = "기타";
            row["SB_IMPORT_TYPE"] = 102;

            row["SB_IN_AMT"] = DBNull.Value;
            row["SB_IN_AMT_VAT"] = DBNull.Value;
            row["SBO_DEBTOR_CM_SEQ"] = DBNull.Value;
            row["SBO_DEBTOR_N_NAME"] = DBNull.Value;
            row["SBO_COMM_GIFTER"] = DBNull.Value;
            row["SB_CM_ACC"] = DBNull.Value;
            row["SBO_WORSHIP_SEQ"] = DBNull.Value;
            row["SBO_WORSHIP_NAME"] = DBNull.Value;
            row["SB_MEMO"] = DBNull.Value;
            row.EndEdit();

            // Focus ends on the day column when it is visible, otherwise the month column; the
            // editor is opened at ContextIdle, after layout, so typing goes straight into the
            // cell.
            objGridControl.CurrentColumn = gridColumn_SB_WR_NAME;
            if (gc_in_date_day.Visible == true)
            { objGridControl.CurrentColumn = gc_in_date_day; }
            else
            { objGridControl.CurrentColumn = gc_in_date_month; }

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.ContextIdle,
                        new Action(() =>
                        {
                            objGridControl.View.Focus();
                            objGridControl.View.ShowEditor();
                        }));

        }

        private void finance_Offering_TableView_ValidateRow(object sender, DevExpress.Xpf.Grid.GridRowValidationEventArgs e)
        {
            if (sender == null) return;
            if (e.Row == null) return;

            // The append row is kept only when Enter on amount set is_grid_key_commit; any other
            // commit, such as moving away, cancels the row and tells FocusedRowChanged not to
            // reopen one at once.
            if (e.RowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
            {
                if (is_grid_key_commit == true)
                {
                    is_grid_key_commit = false;
                    return;
                }

                is_grid_key_commit = false;
                is_grid_Cancel_commit = true;

                objGridControl.View.CancelRowEdit();
                return;
            }

            // For existing rows the date parts and amount are required; each failure names the
            // problem, moves focus to the column to fix and opens its editor.
            DataRowView rowView = e.Row as DataRowView;
            if (rowView == null)
            {
                objGridControl.View.CancelRowEdit();
                e.IsValid = false;
                return;
            }
            DataRow dr = (e.Row as DataRowView).Row;

            // 일자 입력시 체크
            var dr_year = dr["SB_IN_YEAR"].ToString();
            var dr_month = dr["SB_IN_MONTH"].ToString();
            var dr_day = dr["SB_IN_DAY"].ToString();
            int irun_year = 0;
            int irun_month = 0;
            int irun_day = 0;
            // Unparsable parts stay 0, and the month range check or the DateTime constructor below
            // rejects them; for example day "x" becomes 0 and fails as an invalid date.
            int.TryParse(dr_year, out irun_year);
            int.TryParse(dr_month, out irun_month);
            int.TryParse(dr_day, out irun_day);

            if (string.IsNullOrEmpty(dr_year))
            {
                e.ErrorContent = "필수: 일자를 확인하여 주세요..";
                e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                objGridControl.CurrentColumn = gc_in_date_month;
                objGridControl.View.ShowEditor();
                e.IsValid = false;
                return;
            }

            if (string.IsNullOrEmpty(dr_month))
            {
                e.ErrorContent = "필수: 입력 월을 확인하여 주세요..";
                e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                objGridControl.CurrentColumn = gc_in_date_month;
                objGridControl.View.ShowEditor();
                e.IsValid = false;
                return;
            }

            if (irun_month < 1 || irun_month > 12)
            {
                e.ErrorContent = "확인:  월은 1~12 까지 입력하여 주세요.";
                e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                objGridControl.CurrentColumn = gc_in_date_month;
                objGridControl.View.ShowEditor();
                e.IsValid = false;
                return;
            }

            if (string.IsNullOrEmpty(dr_day))
            {
                e.ErrorContent = "필수: 일을 입력하여 주세요.";
                e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                objGridControl.CurrentColumn = gc_in_date_day;
                objGridControl.View.ShowEditor();
                e.IsValid = false;
                return;
            }

            // SB_DATE is cleared first and set again only from a valid date; for example
            // 2021-02-30 leaves it empty and marks the row invalid.
            dr["SB_DATE"] = System.DBNull.Value;
            try
            {
                DateTime? dr_e_date = null;
                dr_e_date = new DateTime(irun_year, irun_month, irun_day);
                dr["SB_DATE"] = dr_e_date.Value;
            }
            catch
            {
                e.ErrorContent = "확인:  올바른 일자를 입력하여 주세요.";
                e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                objGridControl.CurrentColumn = gc_in_date_month;
                objGridControl.View.ShowEditor();
                e.IsValid = false;
                return;
            }


            if (string.IsNullOrWhiteSpace(dr["SB_IN_AMT"].ToString()))
            {
                e.ErrorContent = " 금액을 입력하여 주세요.";
                e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                objGridControl.CurrentColumn = gridColumn_AMOUNT;
                objGridControl.View.ShowEditor();
                e.IsValid = false;
                return;
            }

            return;
        }
        #region 수정, menu command
        private void finance_Offering_TableView_InvalidRowException(object sender, DevExpress.Xpf.Grid.InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid's own error handling; the row's error text is shown in a
            // message box posted at Background priority instead.
            e.ExceptionMode = DevExpress.Xpf.Grid.ExceptionMode.NoAction;
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
                new Action(() =>
                {

                    MessageBox.Show(e.ErrorText, "필수정보 확인", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                }));
        }


        /// <summary>
        /// BaseUserForm ... 사용자화면 명령
        /// </summary>
        private void mUser_GirdView_DataCommit()
        {
            // Commits the pending edit after current work completes, then jumps to the first and
            // last rows and selects the column at index 2.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
                new Action(() =>
                {

                    try
                    {
                        if (objGridControl.View.CommitEditing() == true)
                        {
                            objGridControl.View.MoveFirstRow();
                            objGridControl.View.MoveLastRow();
                            mUser_GridView_AutoMove();
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }));
        }

        /// <summary>
        /// 자동으로 입력한 마지막 순번을 선택한다.
        /// </summary>
        private void mUser_GridView_AutoMove()
        {
            objGridControl.CurrentColumn = objGridControl.Columns[2];
        }
        #endregion




        /// <summary> 새로이동할 행으로 적용 : 예배검색
        /// </summary>
        /// <param name="focusedRowData"></param>
        /// <param name="arg_code"></param>
        /// <param name="arg_name"></param>
        private void mPopup_ChristWorship_CM_CW(DataRowView focusedRowData, string arg_code, string arg_name)
        {
            // Opens the worship search synchronously on the UI thread; the first row of the
            // returned table fills the worship sequence, code and name.
            this.Dispatcher.Invoke(new ThreadStart(delegate
            {
                string search_text = null;
                // A name, when given, replaces the code as the search text.
                if (!string.IsNullOrEmpty(arg_code)) search_text = arg_code.Trim();
                if (!string.IsNullOrEmpty(arg_name)) search_text = arg_name.Trim();

                ArrayList returnValues = new ArrayList();
                ChurchWorshipWindow popChrsitWorship = new ChurchWorshipWindow(returnValues
                                                                                              , false
                                                                                              , search_text
                                                                                              , null
                                                                                              , null);
                popChrsitWorship.Owner = Window.GetWindow(this);
                popChrsitWorship.ShowActivated = true;

                bool? resultof = popChrsitWorship.ShowDialog();

                if (returnValues.Count < 1) return;
                DataTable dt = (DataTable)returnValues[0];
                if (dt.Rows.Count < 1) return;

                #region "#### Save Sequence ####"
                try
                {
                    focusedRowData.Row["SBO_WORSHIP_SEQ"] = dt.Rows[0]["CWS_SEQ"].ToString();
                    focusedRowData.Row["SBO_WORSHIP_CODE"] = dt.Rows[0]["CWS_CODE"].ToString();
                    focusedRowData.Row["SBO_WORSHIP_NAME"] = dt.Rows[0]["CWS_NAME"].ToString();

                    // 입력항목이면 마지막 칸으로 이동해 줌 ...
                    if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
                    {
                        // On the append row only the grid cell is set, and it is saved later with
                        // the insert; an existing row is written to the database right away.
                        objGridControl.SetCellValue(
                          objGridControl.View.FocusedRowHandle,
                          this.gridColumn_WORSHIP_NAME,
                          dt.Rows[0]["CWS_NAME"]);
                        objGridControl.View.CloseEditor();
                    }
                    else
                    {
                        m_Import_Update(focusedRowData.Row);
                        objGridControl.View.CommitEditing();
                    }
                }
                catch (Exception ex)
                {
                    // On failure the grid edit is cancelled; focus still moves on to the account
                    // column below.
                    objGridControl.View.CancelRowEdit();
                    MessageBox.Show("수정에 실패하였습니다. 새로고침후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                objGridControl.CurrentColumn = gridColumn_ACCOUNT_VIEW;
                #endregion

            }), System.Windows.Threading.DispatcherPriority.Normal, new object[0]);
        }

        /// <summary> 새로이동할 행으로 적용 : 교인검색
        /// 
        /// </summary>
        /// <param name="focusedRowData"></param>
        /// <param name="arg_code"></param>
        /// <param name="arg_name"></param>
        private void mPopup_SimpleBook_CM_DEBTOR_CM(DataRowView focusedRowData, string arg_code, string arg_name)
        {
            this.Dispatcher.Invoke(new ThreadStart(delegate
            {
                ArrayList returnValues = new ArrayList();
                // Code and name are trimmed, quotes turned into spaces and joined as one search
                // text; the chosen member's sequence, code and name fill the row, and focus moves
                // to the joint-giver column unless saving failed.
                if (!string.IsNullOrEmpty(arg_code))
                {
                    arg_code = arg_code.Trim().Replace("'", " ");
                }
                if (!string.IsNullOrEmpty(arg_name))
                {
                    arg_name = arg_name.Trim().Replace("'", " ");
                }
                WinChristMultiSearch popChurchCmMulti = new WinChristMultiSearch(returnValues,false, arg_code + arg_name, null, null);
                popChurchCmMulti.ShowActivated = true;
                popChurchCmMulti.Owner = Window.GetWindow(this);
                bool? resultof = popChurchCmMulti.ShowDialog();

                if (returnValues.Count < 1) return;
                DataTable dt = (DataTable)returnValues[0];
                if (dt.Rows.Count < 1) return;

                #region "#### Save Sequence ####"
                try
                {
                    focusedRowData.Row["SBO_DEBTOR_CM_SEQ"] = dt.Rows[0]["CM_SEQ"].ToString();
                    focusedRowData.Row["SBO_DEBTOR_CM_CODE"] = dt.Rows[0]["CM_CODE"].ToString();
                    focusedRowData.Row["SBO_DEBTOR_CM_NAME"] = dt.Rows[0]["CM_NAME"].ToString();

                    if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
                    {
                        objGridControl.SetCellValue(
                          objGridControl.View.FocusedRowHandle,
                          this.gridColumn_DEBTOR_CM_NAME,
                          dt.Rows[0]["CM_NAME"]);
                        objGridControl.View.CloseEditor();
                    }
                    else
                    {
                        m_Import_Update(focusedRowData.Row);
                        objGridControl.View.CommitEditing();
                    }
                }
                catch (Exception ex)
                {
                    objGridControl.View.CancelRowEdit();
                    MessageBox.Show("수정에 실패하였습니다. 새로고침후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                objGridControl.CurrentColumn = gridColumn_COMM_GIFTER;
                #endregion

            }), System.Windows.Threading.DispatcherPriority.Normal, new object[0]);
        }

        /// <summary>
        /// 계정 검색
        /// </summary>
        /// <param name="focusedRowData"></param>
        /// <param name="arg_code"></param>
        /// <param name="arg_text"></param>
        private void mPopup_SimpleBook_Account_D3(DataRowView focusedRowData, string arg_code, string arg_text)
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
                new Action(() =>
            {
                // The account search needs the row's SB_ACC; without it the user is told to
                // refresh and focus returns to the account column.
                if (focusedRowData["SB_ACC"] == null || focusedRowData["SB_ACC"] == DBNull.Value || string.IsNullOrWhiteSpace(focusedRowData["SB_ACC"].ToString()))
                {
                    MessageBox.Show("새로고침후 다시 시도하여 주세요.\n  분류를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    objGridControl.CurrentColumn = gridColumn_ACCOUNT_VIEW;
                    return;
                }

                // 보여지는 검색과 실제검색 방식을 석어서 처리함.
                string acc_code = null;
                if (!string.IsNullOrEmpty(arg_code)) acc_code = arg_code.Trim();
                if (!string.IsNullOrEmpty(arg_text)) arg_text.Trim();

                string search_text = "";
                // Only the last segment after '>' is used as search text, for example a path A>B>C
                // searches for C, while the full code is passed too.
                if (!string.IsNullOrEmpty(acc_code))
                {
                    string[] search_acc_code = acc_code.Split(new char[] { '>' });
                    if (search_acc_code.Length != 0)
                    {
                        search_text = search_acc_code[search_acc_code.Length - 1];
                    }
                }

                string ss1 = focusedRowData["SB_ACC"].ToString();
                ArrayList _list = new ArrayList();
                WinSimpleAccount wndMulti = new WinSimpleAccount(ss1, "4",acc_code, search_text, _list);
                wndMulti.ShowDialog();
                if (_list == null || _list.Count == 0) return;

                DataTable dt = _list[0] as DataTable;
                if (dt == null || dt.Rows.Count < 1) return;

                #region "#### Save Sequence ####"
                try
                {
                    // CD_CODE becomes the stored account and EXT_CD_TEXT_D3 its display text, the
                    // same pair m_GridList_Summary_Go groups by.
                    focusedRowData.Row["SB_CM_ACC"] = dt.Rows[0]["CD_CODE"];
                    focusedRowData.Row["SB_CM_ACC_VIEW"] = dt.Rows[0]["EXT_CD_TEXT_D3"];

                    if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
                    {
                        objGridControl.SetCellValue(
                          objGridControl.View.FocusedRowHandle,
                          gridColumn_ACCOUNT_VIEW,
                          dt.Rows[0]["EXT_CD_TEXT_D3"]);
                        objGridControl.View.CloseEditor();
                    }
                    else
                    {
                        m_Import_Update(focusedRowData.Row);
                        objGridControl.View.CommitEditing();
                    }


                }
                catch (Exception ex)
                {
                    objGridControl.View.CancelRowEdit();
                    MessageBox.Show("수정에 실패하였습니다. 새로고침후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                objGridControl.CurrentColumn = gridColumn_DEBTOR_CM_NAME;
                #endregion
            }));
        }

        #region "옵션탭"
        private void mPopup_SimpleBook_Org_Select(DataRowView focusedRowData, string arg_code, string arg_text)
        {
            // Opens the organization search for the row's year and organization type; the returned
            // list carries the chosen table first, then the type and year, which are written to
            // the row with code and name. Only existing rows are saved at once; focus then goes to
            // the worship column.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background,
               new Action(() =>
               {
                   string search_code = null;
                   string search_text = null;
                   if (!string.IsNullOrEmpty(arg_code)) search_code = arg_code.Trim();
                   if (!string.IsNullOrEmpty(arg_text)) search_text = arg_text.Trim();
                   ArrayList _list = new ArrayList();
                   string yearCode = focusedRowData.Row["SB_IN_YEAR"].ToString();
                   var OrgTypeCode = focusedRowData.Row["SBO_ORG_TYPE"].ToString();
                   OrgSearchWindow popOrg = new OrgSearchWindow(_list
                                                       , false
                                                       , yearCode
                                                       , OrgTypeCode
                                                       , null
                                                       , null
                                                       , "0"
                                                       , search_code + search_text);
                   popOrg.ShowDialog();

                   if (_list == null || _list.Count == 0) return;
                   DataTable dt = _list[0] as DataTable;
                   if (dt == null || dt.Rows.Count < 1) return;

                   #region "#### Save Sequence ####"
                   try
                   {
                       focusedRowData.Row["SBO_ORG_YEAR"] = _list[2];
                       focusedRowData.Row["SBO_ORG_TYPE"] = _list[1];
                       focusedRowData.Row["SBO_ORG_CODE"] = dt.Rows[0]["CD_CODE"];
                       focusedRowData.Row["SBO_ORG_NAME"] = dt.Rows[0]["CD_TEXT"];
                       objGridControl.SetCellValue(objGridControl.View.FocusedRowHandle, gc_org_acc, dt.Rows[0]["CD_TEXT"]);


                       if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
                       {
                           objGridControl.View.CloseEditor();
                       }
                       else
                       {
                           m_Import_Update(focusedRowData.Row);
                           objGridControl.View.CommitEditing();
                       }

                   }
                   catch (Exception ex)
                   {
                       objGridControl.View.CancelRowEdit();
                       MessageBox.Show("수정에 실패하였습니다. 새로고침후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                       return;
                   }

                   objGridControl.CurrentColumn = gridColumn_WORSHIP_NAME;
                   #endregion
               }));
        }
        #endregion

        #region "화면 닫기"
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
        }

        // 화면 닫기
        private void button_c_Close_Click(object sender, RoutedEventArgs e)
        {
            // The layout key depends on IsUsed_Depart, so the page closes the instance it was
            // opened as.
            CommUtility.fCloseDxPage(IsUsed_Depart ? OpenLayoutContent.OpenOffering_Manage_d : OpenLayoutContent.OpenOffering_Manage_c);
        }
        #endregion

        #region "엑셀 업로드 : "
        private void button_Excel_Upload_Click(object sender, RoutedEventArgs e)
        {
            mUser_OpenPop_ExcelBulkPage();
        }

        private void mUser_OpenPop_ExcelBulkPage()
        {
            // Reuses one bulk page, points it at navFrame2 and shows it; the loading indicator is
            // cleared even if navigation throws.
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                if (this.pageSBook_ExcelBulk == null)
                {
                    this.pageSBook_ExcelBulk = new OfferingExcelBulkUpdate();
                }

                this.navFrame2.Navigate(pageSBook_ExcelBulk);
                pageSBook_ExcelBulk.obj_Parent = this.navFrame2;
                pageSBook_ExcelBulk.button_Show(null, null);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        #endregion
        #region "엑셀 다운로드 : "
        /// <summary>
        /// 헌금관리자의 표준 엑셀포맷으로 저장처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            // Export needs at least one row in the grid's view.
            if (objGridControl.ItemsSource == null || (objGridControl.ItemsSource as DataView).Count == 0)
            {
                MessageBox.Show("출력할 데이터가 없습니다.", "");
                return;
            }

            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            // The default file name joins a fixed prefix with today's short date.
            dlg.FileName = "헌금내역_" + DateTime.Now.ToShortDateString();
            dlg.DefaultExt = ".xls";

            if (dlg.ShowDialog() == true)
            {
                // Save document
                string filename = dlg.FileName;

                if (string.IsNullOrWhiteSpace(filename)) return;
                // Exports the grid view, writing cell values rather than their display text.
                finance_Offering_TableView.ExportToXls(filename
                            , new XlsExportOptions() { TextExportMode = TextExportMode.Value });
            }
        }
        #endregion
        #region "초기화"
        private void button_Search_Clear(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
        }

        // **수정
        private void button_c_reflash_In_Click(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
        }
        #endregion

        // **버튼전체 상단 이벤트
        private void btn_Click(object sender, RoutedEventArgs e)
        {
            var pParm = (sender as Button).CommandParameter.ToString();
        }

        private void button_Search_List_Click()
        {
            // Central search: re-runs the query and recomputes the totals, showing any error and
            // re-enabling the control at the end.
            this.IsEnabled = false;
            
            try
            {
                m_SimpleBook_Select();
                m_GridList_Summary_Reload();
            }
            catch (Exception err)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + err.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
        {
            // The button's CommandParameter names the date move, such as ToDay or pMonth.
            var pParm = (sender as Button).CommandParameter;
            if (pParm == null) return;
            m_User_MoveSearchDate(pParm.ToString());

        }
        private void lookUpEdit_Search_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape clears the selection and Enter searches, each only while the dropdown is
            // closed so keys used inside the popup are left to it.
            if (e.Key == Key.Escape)
            {
                if (lookUpEdit_Search.IsPopupOpen == false) lookUpEdit_Search.EditValue = null;
            }
            else if (e.Key == Key.Return)
            {
                if (lookUpEdit_Search.IsPopupOpen == false) button_Search_List_Click();
            }
        }

        private void buttonInfo_Clear_SearchEdit_Click(object sender, RoutedEventArgs e)
        {
            lookUpEdit_Search.EditValue = null;
        }

        private void lookUpEdit_Search_Worship_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                if (lookUpEdit_Search_Worship.IsPopupOpen == false) lookUpEdit_Search_Worship.EditValue = null;
            }
            else if (e.Key == Key.Return)
            {
                if (lookUpEdit_Search_Worship.IsPopupOpen == false) button_Search_List_Click();
            }
        }

        private void buttonInfo_Clear_Search_Worship_Click(object sender, RoutedEventArgs e)
        {
            lookUpEdit_Search_Worship.EditValue = null;
        }

        private void textEdit_Search_DEBTOR_CM_NAME_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter searches; the key stays unhandled so the editor still receives it.
                if (lookUpEdit_Search_Worship.IsPopupOpen == false) button_Search_List_Click(); ;
                e.Handled = false;
            }
        }
        private void button_Search_Clear_Click(object sender, RoutedEventArgs e)
        {
            // Clears the search filters and re-runs the query.
            m_Init_Search_Default(false);
            button_Search_List_Click();
        }

        private void m_Init_Search_Default(bool argIsFireEvent)
        {
            textEdit_Search_DEBTOR_CM_NAME.Text = "";
            comboBoxEdit_Search_Debtor_Type.SelectedIndex = 0;

            lookUpEdit_Search.SelectedIndex = -1;
            lookUpEdit_Search_Worship.SelectedIndex = -1;
        }

        private void lookUpEdit_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                if (lookUpEdit_Search.IsPopupOpen == false) lookUpEdit_Search.EditValue = null;
            }
            else if (e.Key == Key.Return)
            {
                if (lookUpEdit_Search.IsPopupOpen == false) button_Search_List_Click();
            }
        }

        private void border_Dash_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Hovering expands the dashboard; leaving collapses it to a 20-high strip unless it is
            // pinned.
            grid_Dash.Visibility = Visibility.Visible;
            border_Dash.Height = 160;
        }

        private void border_Dash_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (checkBox_Dash_Pin.IsChecked == true) return;
            grid_Dash.Visibility = Visibility.Hidden;
            border_Dash.Height = 20;
        }

        private void button_s_search_Click(object sender, RoutedEventArgs e)
        {
            // Toggles the detailed search panel and its separator line together.
            if (grid_Search_Detail.Visibility == Visibility.Visible)
            {
                grid_Search_Detail.Visibility = Visibility.Collapsed;
                grid_Search_Detail_Line.Visibility = Visibility.Collapsed;
            }
            else
            {
                grid_Search_Detail.Visibility = Visibility.Visible;
                grid_Search_Detail_Line.Visibility = Visibility.Visible;
            }
        }

        private void combobox_Search_YearOrg_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {

        }

        // @MOD-2021-10-31
        private void combobox_Search_OrgType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            // Changing the organization type reloads the departments for the fiscal year; it is
            // skipped during initialization.
            if (this._IsFireEvent) return;
            m_Init_OrgDepart();
        }

        private void lookup_OrgDepart_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            // Picking a department re-runs the query with it as a filter; the clear button below
            // re-runs without one.
            if (this._IsFireEvent) return;
            m_SimpleBook_Select();
        }

        private void buttonInfo_Clear_OrgDepart_Click(object sender, RoutedEventArgs e)
        {
            lookup_OrgDepart.SelectedIndex = -1;
            m_SimpleBook_Select();
        }

        private void check_Show_Org_Acc_Checked(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            // Ticking or unticking changes how sbo_org_Is_Depart is set, so the query is re-run.
            if (this._IsFireEvent) return;
            m_SimpleBook_Select();
        }


        private void check_Show_Org_Acc_Unchecked(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (this._IsFireEvent) return;
            m_SimpleBook_Select();
        }
        #endregion

        #region "컨트롤 제어"


        private void m_init_Control_Date(bool is_TodaySelect)
        {
            // Reads the fiscal year and the server date from the database, clears month and day,
            // optionally fills today's day, and recomputes the period.
            this.date_FiscalYear = App.dbCmdHelper.get_FiscalYear();
            textEdit_FiscalYear.EditValue = this.date_FiscalYear.ToString();

            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            comboBox_FiscalMonth.EditValue = null;
            comboBox_FiscalMonth.EditValue = null;
            textEdit_FiscalDay.EditValue = null;

            if (is_TodaySelect == true)
            {
                textEdit_FiscalDay.EditValue = App.appDateTimeNowInit.Day;
            }

            m_init_Search_Date();

        }

        /// <summary>
        /// Computes date_Search_S and date_Search_E from fiscal year, month and optional day. For
        /// example year 2021, month 2 and no day gives 2021-02-01 to 2021-02-28; day 15 gives
        /// 2021-02-01 to 2021-02-15.
        /// </summary>
        private void m_init_Search_Date()
        {
            // 각각의 콘트롤 정보 수집
            int iFY = this.date_FiscalYear;

            int iMonth = 0;
            if (comboBox_FiscalMonth.SelectedIndex >= 0)
            {
                iMonth = int.Parse(comboBox_FiscalMonth.EditValue.ToString());
            }

            int iMonthDay = 1;
            int iDay = 0;
            if (textEdit_FiscalDay.EditValue != null && !string.IsNullOrEmpty(textEdit_FiscalDay.EditValue.ToString()))
            {
                iDay = int.Parse(textEdit_FiscalDay.EditValue.ToString());
                // A zero or negative day clears the box and means no day limit.
                if (iDay == 0)
                {
                    textEdit_FiscalDay.EditValue = null;
                }
            }
            if (iDay < 0)
            {
                textEdit_FiscalDay.EditValue = null;
            }

            // iMonthDay is fixed at 1, so only a missing month returns early, leaving the previous
            // period in place.
            if (iMonth < 1 || iMonthDay < 1) return;

            // 기간설정
            DateTime dteMonth_S = new DateTime(iFY, iMonth, iMonthDay);
            DateTime dteMonth_E = dteMonth_S.AddMonths(1).AddDays(-1);

            if (iDay > 0)
            {
                // A day past the month end is clamped and written back, for example day 31 in
                // February 2021 becomes 28, and the end stays the month end.
                if (iDay > dteMonth_E.Day)
                {
                    textEdit_FiscalDay.EditValue = dteMonth_E.Day.ToString();
                    iDay = dteMonth_E.Day;
                }

                else
                {
                    dteMonth_E = new DateTime(dteMonth_E.Year, dteMonth_E.Month, iDay);
                }
            }

            this.date_Search_S = dteMonth_S;
            this.date_Search_E = dteMonth_E;

            // 검색 종료일자
            if (this.stack_search_date_B.Visibility == Visibility.Visible)
            {
                // 연도 강제 고정
                int to = this.date_FiscalYear;
                // 검색 월을 기준
                int iMonthTo = int.Parse((comboBox_FiscalMonth_B.EditValue == null ?
                    iMonth.ToString() : comboBox_FiscalMonth_B.EditValue.ToString()).ToString().Trim());
                // Range mode ignores the day and ends on the last day of the end month, which
                // falls back to the start month when none is chosen; for example end month 3 in
                // 2021 gives 2021-03-31.
                dteMonth_E = new DateTime(to, iMonthTo, 1);
                dteMonth_E = dteMonth_E.AddMonths(1).AddDays(-1);
                this.date_Search_E = dteMonth_E;
            }
        }


        /// <summary>
        /// 일자에 의한 검색
        /// </summary>
        private void m_User_MoveSearchDate(string arg_action)
        {
            // 최종 기준일자 조회
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            // Moves the month and day inputs by the named action within the fiscal year and then
            // searches; a move that would leave the year returns without searching, for example
            // pDay from January 1.
            string FY = date_FiscalYear.ToString();
            string M =  comboBox_FiscalMonth.EditValue ==null  ?"": comboBox_FiscalMonth.EditValue.ToString(); 
            string D =  textEdit_FiscalDay.EditValue == null   ? "": textEdit_FiscalDay.EditValue.ToString();
              

            DateTime runTime = App.appDateTimeNowInit;
            if (string.IsNullOrEmpty(FY))
                return;

            switch (arg_action)
            {
                case "ToDay": // 오늘
                    // Today takes month and day from the server date read above.
                    comboBox_FiscalMonth.EditValue = runTime.Month.ToString();
                    textEdit_FiscalDay.EditValue = runTime.Day.ToString();
                    break;
                case "pDay": // 이전날
                    #region "검색일자 하루 기준"
                    if (string.IsNullOrEmpty(M) || string.IsNullOrEmpty(D))
                        return;
                    try
                    {
                        // When M and D are not a real date, such as April 31, the fallback takes
                        // the month's last day and steps back one month, giving March 30.
                        runTime = new DateTime(int.Parse(FY), int.Parse(M), int.Parse(D));
                        runTime = runTime.AddDays(-1);
                    }
                    catch
                    {
                        runTime = new DateTime(int.Parse(FY), int.Parse(M), 1);
                        runTime = runTime.AddMonths(1).AddDays(-1);
                        runTime = runTime.AddMonths(-1);
                    }

                    if (runTime.Year.ToString() != FY)
                        return;

                    comboBox_FiscalMonth.EditValue = runTime.Month.ToString();
                    textEdit_FiscalDay.EditValue = runTime.Day.ToString();
                    #endregion
                    break;
                case "nDay": // 다음날
                    #region "검색일자 하루 기준"
                    if (string.IsNullOrEmpty(M) || string.IsNullOrEmpty(D))
                        return;
                    try
                    {
                        // When M and D are not a real date, the fallback stays on the month's last
                        // day, for example February 30 in 2021 gives February 28.
                        runTime = new DateTime(int.Parse(FY), int.Parse(M), int.Parse(D));
                        runTime = runTime.AddDays(1);
                    }
                    catch
                    {
                        runTime = new DateTime(int.Parse(FY), int.Parse(M), 1);
                        runTime = runTime.AddMonths(1);
                        runTime = runTime.AddDays(-1);
                    }

                    if (runTime.Year.ToString() != FY)
                        return;

                    comboBox_FiscalMonth.EditValue = runTime.Month.ToString();
                    textEdit_FiscalDay.EditValue = runTime.Day.ToString();
                    #endregion
                    break;
                case "ToMonth": // 이번달
                    comboBox_FiscalMonth.EditValue = runTime.Month.ToString();
                    // This month clears the day so the whole month is searched.
                    textEdit_FiscalDay.EditValue = null;
                    break;
                case "pMonth": // 이전달
                    #region "검색월 전으로 기준"
                    if (string.IsNullOrEmpty(M))
                        return;
                    // Month moves keep the day box as it is; pMonth from month 1 would leave the
                    // year and is ignored.
                    runTime = new DateTime(int.Parse(FY), int.Parse(M), 1);
                    runTime = runTime.AddMonths(-1);

                    if (runTime.Year.ToString() != FY)
                        return;
                    comboBox_FiscalMonth.EditValue = runTime.Month.ToString();
                    #endregion
                    break;
                case "nMonth": // 다음달
                    #region "검색월 후를 기준"
                    if (string.IsNullOrEmpty(M))
                        return;

                    runTime = new DateTime(int.Parse(FY), int.Parse(M), 1);
                    runTime = runTime.AddMonths(1);
                    if (runTime.Year.ToString() != FY)
                        return;

                    comboBox_FiscalMonth.EditValue = runTime.Month.ToString();
                    #endregion
                    break;
                default:
                    return;
            }

            this.button_Search_List_Click();
        }

        /// <summary>
        /// 일자 검색 : 단일개체 검색모드, 다중개체 검색 모드
        /// </summary>
        private void m_User_SearchDate_Mode(bool arg_Is_FromDate)
        {
            // Single mode shows one day box, hides the range panel and locks the month column;
            // range mode shows the end-month panel, seeds it from the start month and makes the
            // month column editable.
            dste_Search_Mode = @"110";
            if (arg_Is_FromDate == false) // 단일개체 검색, 일자 하나로만 검색
            {
                dste_Search_Mode = @"110";

                textEdit_FiscalDay.Visibility = Visibility.Visible;
                textEdit_FiscalDay_B.Visibility = Visibility.Collapsed;

                stack_search_date_B.Visibility = Visibility.Collapsed;
                stack_search_date_Move.Visibility = Visibility.Visible;

                textEdit_FiscalDay.EditValue = null;

                // 범위 검색 해제
                textEdit_FiscalYear_B.EditValue = null;
                comboBox_FiscalMonth_B.EditValue = null;
                textEdit_FiscalDay_B.EditValue = null;

                // 리스트 컬럼 설정(일자관련)

                gc_in_date_year.Visible = false;
                gc_in_date_month.Visible = true;
                gc_in_date_month.AllowEditing = DevExpress.Utils.DefaultBoolean.False;

                gc_in_date_day.Visible = true;
                gc_in_date_day.AllowEditing = DevExpress.Utils.DefaultBoolean.True;

                return;
            }
            // 다중 검색 검색
            dste_Search_Mode = @"210";

            textEdit_FiscalDay.Visibility = Visibility.Collapsed;
            textEdit_FiscalDay_B.Visibility = Visibility.Collapsed;

            stack_search_date_B.Visibility = Visibility.Visible;
            stack_search_date_Move.Visibility = Visibility.Collapsed;

            // 현재 위치값은 검색 시작으로 옮긴다.
            textEdit_FiscalDay.EditValue = null;
            // 시용자가 수정했을수 있으므로 ...
            textEdit_FiscalYear_B.EditValue = textEdit_FiscalYear.EditValue;
            comboBox_FiscalMonth_B.EditValue = comboBox_FiscalMonth.EditValue;
            textEdit_FiscalDay_B.EditValue = null;

            gc_in_date_year.Visible = false;
            gc_in_date_month.Visible = true;
            gc_in_date_month.AllowEditing = DevExpress.Utils.DefaultBoolean.True;

            gc_in_date_day.Visible = true;
            gc_in_date_day.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
        }

        // 검색 구간 체크시에
        private void button_Change_SearchDate_Click(object sender, RoutedEventArgs e)
        {
            // Switches to the other date mode, judged by the range panel's visibility, and puts
            // focus on the grid's last row.
            if (this.stack_search_date_B.Visibility == Visibility.Visible)
            {
                m_User_SearchDate_Mode(false);
            }
            else
            {
                m_User_SearchDate_Mode(true);
            }
            objGridControl.Focus();
            objGridControl.View.MoveLastRow();

        }

        // 헌금년수
        private void textEdit_FiscalYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                int iFiscalYear;
                // Enter applies a typed year; text that is not a number is ignored. The current
                // month is then selected and the query run for the new year.
                if (!int.TryParse(textEdit_FiscalYear.Text.Trim(), out iFiscalYear)) return;
                this.date_FiscalYear = iFiscalYear;

                // 검색종료년도
                textEdit_FiscalYear_B.Text = this.date_FiscalYear.ToString();

                m_init_Search_Date();

                comboBox_FiscalMonth.Focus();
                if (comboBox_FiscalMonth.Items.Count >= 0)
                {
                    comboBox_FiscalMonth.SelectedIndex = App.appDateTimeNowInit.Month - 1;
                    textEdit_FiscalDay.Focus();
                }

                // 검색 실행
                m_SimpleBook_Select_GO();
            }
        }

        private void comboBox_FiscalMonth_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (this._IsFireEvent) return;
            // A month selection searches only after initialization and only when a month is
            // selected.
            if (comboBox_FiscalMonth.SelectedIndex >= 0)
            {
                button_Search_List_Click();
            }

        }

        private void comboBox_FiscalMonth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (comboBox_FiscalMonth.EditValue == null || string.IsNullOrEmpty(comboBox_FiscalMonth.EditValue.ToString()))
                    return;

                // Enter in the start month moves to the day box in single mode or to the end month
                // in range mode.
                if (textEdit_FiscalDay.Visibility == Visibility.Visible)
                {
                    textEdit_FiscalDay.Focus();
                }
                if (stack_search_date_B.Visibility == Visibility.Visible)
                {
                    comboBox_FiscalMonth_B.Focus();
                }
            }
        }

        private void textEdit_FiscalDay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The search is posted at Normal priority so the day editor finishes taking its
                // value before the query reads it.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                  new Action(() => button_Search_List_Click()));
            }
        }

        private void comboBox_FiscalMonth_B_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (this._IsFireEvent) return;

            string sM = comboBox_FiscalMonth.EditValue == null ? "" : comboBox_FiscalMonth.EditValue.ToString().Trim();
            string sM_B = comboBox_FiscalMonth_B.EditValue == null ? "" : comboBox_FiscalMonth_B.EditValue.ToString().Trim();

            if (string.IsNullOrEmpty(sM))
                return;

            if (string.IsNullOrEmpty(sM_B))
            {
                sM_B = sM;
            }

            // Keeps the end month from falling before the start month, for example start 5 and end
            // 3 sets the end to 5.
            if (int.Parse(sM) > int.Parse(sM_B))
            {
                comboBox_FiscalMonth_B.EditValue = sM;
            }
            if (textEdit_FiscalDay_B.Visibility == Visibility.Visible)
            {
                textEdit_FiscalDay_B.Focus();
            }
        }
        private void comboBox_FiscalMonth_B_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;
            if (this._IsFireEvent) return;

            // Enter in the end month searches once a month is chosen, or moves to the end day box
            // when that box is shown.
            if (comboBox_FiscalMonth_B.EditValue == null || string.IsNullOrEmpty(comboBox_FiscalMonth_B.EditValue.ToString()))
                return;

            if (e.Key == Key.Return)
            {
                if (textEdit_FiscalDay_B.Visibility == Visibility.Visible)
                {
                    textEdit_FiscalDay_B.Focus();
                }
                else
                {
                    this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                    new Action(() => button_Search_List_Click()));
                }

            }
        }
        private void textEdit_FiscalDay_B_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Same deferred search as for the start day box.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal,
                    new Action(() => button_Search_List_Click()));
            }
        }

        #endregion
    }



}
