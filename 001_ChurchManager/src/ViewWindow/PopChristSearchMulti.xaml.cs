/*
 * Runs a modal member picker: it loads code tables into a fresh typed DataSet, binds the year,
 * organization type, duty and group filters, and fills the member grid from a search key built
 * from those filters. Data_GridTree_init rebuilds the group list whenever the year or type
 * changes, and it clears the group selection, so code that presets a group must set it after that
 * call. Selection writes into the caller's ArrayList, which is cleared first. Index 0 receives a
 * DataTable of the chosen member rows. In CellGroupService mode, index 1 receives an ArrayList of
 * per-member organization history tables, and then the window closes.
 */
using ChurchManager.Library;
using DevExpress.Xpf.NavBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow
{
    public partial class PopChristSearchMulti : Window
    {

        #region 변수
        /// <summary>
        /// Created anew in m_Initialize_Class_GO; dtOrgDepart and dtChrist below are this DataSet's
        /// own tables, while dtOrgType, dtOrgYear and dtOrgYearInfo are detached schema clones.
        /// </summary>
        private DsUCMS dsCmsSys;                                        // DataSet 변수
        /// <summary>
        /// Set from App.dbCmdHelper during initialization; several methods call App.dbCmdHelper
        /// directly instead, so both refer to the same helper.
        /// </summary>
        DbCmdHelper dbCmdHelper;
        private DataTable dtOrgType;                                    // 조직분류 DataTable
        private DataTable dtOrgYear;                                    // 조직년도 DataTable
        /// <summary>
        /// Filled from a separate query; Data_GridTree_init filters its view to confirm that a year
        /// and type pair exists before loading groups.
        /// </summary>
        private DataTable dtOrgYearInfo;                                // 조직년도 DataTable
        /// <summary>
        /// Cleared and refilled for each year and type pair, and bound to lookup_OrgLocal.
        /// </summary>
        private DataTable dtOrgDepart;                                  // 조직섬김 DataTable
        /// <summary>
        /// Grid source, cleared before each search; its CM_GRID_CHECKED column holds the per-row
        /// check state that multi-select reads.
        /// </summary>
        private DataTable dtChrist;                                     // 성도 DataTable
        /// <summary>
        /// Owned by the caller and shared by reference; mUser_Select_Christ clears it and then
        /// appends the results.
        /// </summary>
        private ArrayList listResult;
        /// <summary>
        /// Copied into the search key only when it is not null.
        /// </summary>
        List<String> listOrgnizedMember;                                // 조직된 멤버 성도의 seq
        /// <summary>
        /// Decides whether selection takes the focused row or the checked rows, and whether a
        /// double-click selects or toggles a check.
        /// </summary>
        bool is_MultiSelected = false;                                  // 다중선택 여부
        /// <summary>
        /// Only CellGroupService changes behavior: the constructor presets and locks the filters,
        /// and selection appends organization history.
        /// </summary>
        PopChristSearchMulti_Mode SearchPageMode = PopChristSearchMulti_Mode.Christian;
        #endregion

        #region 생성자



        /// <summary>
        /// Multi-select picker in Christian mode; it runs a first search straight after
        /// initialization so the grid is filled on open.
        /// </summary>
        public PopChristSearchMulti(ArrayList arg_Rtn_Christ, List<String> arg_OrgnizedMember)
        {
            InitializeComponent();
            this.is_MultiSelected = true;
            this.listResult = arg_Rtn_Christ;
            this.listOrgnizedMember = arg_OrgnizedMember;

            m_Initialize_Class();

            // The click handler ignores its arguments, so passing nulls is enough to trigger a
            // search.
            button_Search_Christian_Click(null, null);                  // 최초 데이터 셋팅후 입력항목 포커스
            TextEdit_Search_Christian.Focus();                          // 최초 텍스트박스로 포커스 이동
        }

        /// <summary>
        /// Same as the constructor above, with no organized-member list, so the search key carries
        /// no member list.
        /// </summary>
        public PopChristSearchMulti(ArrayList arg_Rtn_Christ)
        {
            InitializeComponent();
            this.is_MultiSelected = true;
            this.listResult = arg_Rtn_Christ;
            this.listOrgnizedMember = null;

            m_Initialize_Class();

            button_Search_Christian_Click(null, null);                  // 최초 데이터 셋팅후 입력항목 포커스
            TextEdit_Search_Christian.Focus();                          // 최초 텍스트박스로 포커스 이동
        }



        /// <summary>
        /// General form: the mode and the multi-select flag come from the caller, and the year,
        /// type, group code and name are used only in CellGroupService mode.
        /// </summary>
        public PopChristSearchMulti(PopChristSearchMulti_Mode arg_SearchPageMode, bool isMultiSelect, int? arg_OrgYear, string arg_OrgType, string arg_OrgCode, string argCmName, List<String> arg_OrgnizedMember, ArrayList arg_Rtn_Christ)
        {
            InitializeComponent();
            this.SearchPageMode = arg_SearchPageMode;
            this.is_MultiSelected = isMultiSelect;
            this.listOrgnizedMember = arg_OrgnizedMember;
            this.listResult = arg_Rtn_Christ;

            m_Initialize_Class();

            #region 셀그룹 출석체크에서 팝업창 호출
            // The preset values must be applied in this order: type, then year, then the group
            // list rebuild, then the group code, then the search.
            if (this.SearchPageMode == PopChristSearchMulti_Mode.CellGroupService)
            {
                combobox_Search_OrgType.EditValue = arg_OrgType;           // 조직구분
                // A type code that matches no row leaves SelectedIndex at -1, so the second row of
                // the type list is used instead.
                if (combobox_Search_OrgType.SelectedIndex < 0)
                {
                    combobox_Search_OrgType.SelectedIndex = 1;
                }

                // Year combo values have the form "year_type", for example "Y_T" for year Y and
                // type code T, so the current type must already be set.
                if (arg_OrgYear == null)
                {
                    // A null year falls back to the local clock's current year.
                    combobox_Search_YearOrg.EditValue = String.Format("{0}_{1}", DateTime.Now.Year.ToString(), combobox_Search_OrgType.EditValue.ToString());             // 조직년도
                }
                else
                {
                    combobox_Search_YearOrg.EditValue = combobox_Search_YearOrg.EditValue = String.Format("{0}_{1}", arg_OrgYear.ToString(), combobox_Search_OrgType.EditValue.ToString());             // 조직년도
                }
                // Runs before the group code is assigned, because it resets
                // lookup_OrgLocal.EditValue to null.
                Data_GridTree_init();

                if (arg_OrgCode == null)
                {
                    lookup_OrgLocal.EditValue = null;           // 조직섬김
                }
                else
                {
                    lookup_OrgLocal.EditValue = arg_OrgCode;           // 조직섬김
                };

                // Prefills the name box so that the search below is already narrowed.
                TextEdit_Search_Christian.Text = argCmName.ToString();      // 성도명
                button_Search_Christian_Click(null, null);                  // 최초 데이터 셋팅후 입력항목 포커스

                // The year, type and duty filters are locked so the search stays on the caller's
                // organization; type and duty are also hidden.
                combobox_Search_YearOrg.IsEnabled = false;              // 조직년도
                combobox_Search_OrgType.IsEnabled = false;              // 조직분류
                combobox_Search_OrgType.Visibility = Visibility.Hidden;
                combobox_Search_CM_DUTY.IsEnabled = false;              // 직분
                combobox_Search_CM_DUTY.Visibility = Visibility.Hidden;
            }
            #endregion

            TextEdit_Search_Christian.Focus();
        }

        #endregion

        #region [메소드]..................................................................................
        
        // 로딩처리
        private void _PopChristSearchMulti_Loaded(object sender, RoutedEventArgs e)
        {
            // 로딩처리가 끝난후 다시 표시
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(() =>
            {
                // Dispatched at Background priority so that higher-priority queued work, such as
                // layout, runs first; the window ends up enabled.
                _PopChristSearchMulti.IsEnabled = false;
                _PopChristSearchMulti.IsEnabled = true;
            }), System.Windows.Threading.DispatcherPriority.Background);

        }


        // 조회모드 변경
        public void mUser_SelectMode_Single_Go()
        {
            // Hides the check and organized columns because single mode ignores check state.
            this.is_MultiSelected = false;
            this.grdColumn_Checked.Visible = false;
            this.grdColumn_IS_ORGNIZE.Visible = false;
        }

        // 현황입력에서 조회모드 변경
        public void mUser_SelectMode_Single_RowInput_Go()
        {
            // Single mode for row input: it also hides the multi-select confirm button.
            this.is_MultiSelected = false;
            this.button_Select_Address.Visibility = Visibility.Hidden;
            this.grdColumn_Checked.Visible = false;
            this.grdColumn_IS_ORGNIZE.Visible = false;
            // Tab order runs through the filters, then the name box, the search button and the
            // grid.
            this.combobox_Search_YearOrg.TabIndex = 100;
            this.combobox_Search_OrgType.TabIndex = 101;
            this.lookup_OrgLocal.TabIndex = 102;
            this.combobox_Search_CM_DUTY.TabIndex = 103;
            this.TextEdit_Search_Christian.TabIndex = 104;
            this.button_Search_Christian.TabIndex = 105;
            this.christList_GridControl.TabIndex = 107;
            this.christList_TableView.TabIndex = 108;

        }

        // 조회모드 변경
        public void mUser_SelectMode_Multi_Go()
        {
            // Restores the multi-select columns and the confirm button hidden by the single-mode
            // methods.
            this.is_MultiSelected = true;
            this.button_Select_Address.Visibility = Visibility.Visible;
            this.grdColumn_Checked.Visible = true;
            this.grdColumn_IS_ORGNIZE.Visible = true;
        }


        // 초기화 설정
        private void m_Initialize_Class()
        {
            try
            {
                // Shows the loading overlay and disables the window; the finally block undoes both
                // even when initialization throws.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;
                // Blocks the UI thread for 200 ms before loading begins.
                System.Threading.Thread.Sleep(200);
                m_Initialize_Class_GO();
                TextEdit_Search_Christian.Focus();
            }
            catch (Exception ex)
            {
                // Any exception reaches the constructor after the finally block has run.
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }


        // 초기화 설정
        private void m_Initialize_Class_GO()
        {
            this.dsCmsSys = new DsUCMS();                           // 데이터셋 생성
            this.dbCmdHelper = App.dbCmdHelper;

            // Both code tables are emptied before mChristCode_Fill loads them again.
            this.dsCmsSys.Tables["CHRIST_CODE"].Clear();            // 조직분류
            this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();     // 조직분류 정의테이블

            // Clone copies only the schema, so each cloned table is filled by its own query and
            // stays separate from the DataSet.
            dtOrgType = this.dsCmsSys.Tables["CHRIST_CODE"].Clone();        // 조직분류
            dtOrgType.Clear();

            dtOrgYear = this.dsCmsSys.Tables["ORG_YEAR"].Clone();           // 조직년도
            dtOrgYear.Clear();

            dtOrgYearInfo = this.dsCmsSys.Tables["ORG_YEAR"].Clone();       // 조직년도
            dtOrgYearInfo.Clear();

            // Not clones: the DataSet's own tables are bound directly, so refilling them updates
            // the lookup and the grid.
            dtOrgDepart = this.dsCmsSys.Tables["ORG_DEPART"];               // 조직섬김
            dtChrist = this.dsCmsSys.Tables["CHRIST_MEMBER"];               // 성도


            // 서버시간 가져오기
            App.appDateTimeNowInit = dbCmdHelper.get_ToDay();

            // 코드 불러오기
            try
            {
                // On failure the message is shown and the method returns with the combos unbound;
                // the constructor still goes on to run a search.
                dbCmdHelper.mChristCode_Fill(dsCmsSys, false);
                dbCmdHelper.mChristCode_Select(dtOrgType, false, null, null, 1716);
                App.dbCmdHelper.mCodeYear_List_Select(dtOrgYear);
                App.dbCmdHelper.mCodeYearInfoYear_Select(dtOrgYearInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + ex.Message
                    , "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Row 0 is the " (직분선택)" placeholder, which is why the search applies a duty filter
            // only when SelectedIndex is greater than 0.
            combobox_Search_CM_DUTY.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsCmsSys, 11, true, " (직분선택)");
            combobox_Search_CM_DUTY.SelectedIndex = 0;

            #region [조회영역 데이터로드]..........................................................

            // Bound to the DefaultView, so Clear and refill of dtChrist appear in the grid without
            // rebinding.
            christList_GridControl.ItemsSource = this.dtChrist.DefaultView;
            combobox_Search_YearOrg.ItemsSource = this.dtOrgYear;
            lookup_OrgLocal.ItemsSource = this.dtOrgDepart;
            combobox_Search_OrgType.ItemsSource = this.dtOrgType.DefaultView;
            // Setting these values can raise the change handlers; each handler first checks
            // CommUtility.fn_is_Init_Class_Process.
            combobox_Search_OrgType.SelectedIndex = 0;                  // 조직분류
           
            lookup_OrgLocal.EditValue = null;           // 조직섬김
            TextEdit_Search_Christian.Text = "";        // 성도명

            #endregion

            // Builds the group list for the default year and type selected above.
            Data_GridTree_init();
        }

        // 조회그리드
        private void Data_GridTree_init()
        {
            // 그리드 클리어
            this.dtOrgDepart.Clear();

            #region [검색 조건으로 데이터 가져오기]........................................................

            // 조직년도
            var drv_YearOrg = (System.Data.DataRowView)this.combobox_Search_YearOrg.SelectedItem;
            // A year value that matches no row leaves the group list empty.
            if (drv_YearOrg == null
                && this.combobox_Search_YearOrg.EditValue != null
                && !String.IsNullOrEmpty(this.combobox_Search_YearOrg.EditValue.ToString()))
            {
                return;
            }
            // With no year chosen, the first year is selected and the method returns; groups load
            // only if that selection change runs this method again through the year handler.
            if (this.combobox_Search_YearOrg.EditValue == null
                || String.IsNullOrEmpty(this.combobox_Search_YearOrg.EditValue.ToString()))
            {
                if (this.combobox_Search_YearOrg.Items.Count > 0)
                {
                    this.combobox_Search_YearOrg.SelectedIndex = 0;
                    return;
                }
                else
                {
                    MessageBox.Show("조회년도를 선택하여 주세요.",
                        "", MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK);
                    return;
                }
            }


            // 조직분류
            var drv_Org_Type = (System.Data.DataRowView)this.combobox_Search_OrgType.SelectedItem;
            // The year is checked first; a missing type then stops the build with a prompt.
            if (drv_Org_Type == null)
            {
                MessageBox.Show("조직분류를 선택하여 주세요.",
                    "", MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK);
                return;
            }


            // The year goes in unquoted and the type code goes in quoted, so year 5 with type code
            // "C" gives " OY_YEAR=5 AND OY_TYPE='C' ".
            this.dtOrgYearInfo.DefaultView.RowFilter = String.Format(" OY_YEAR={0} AND OY_TYPE='{1}' ",
                drv_YearOrg["OY_YEAR"].ToString(),
                drv_Org_Type["CD_VALUE"].ToString()
            );

            // When no info row matches, the method returns and dtOrgDepart stays empty from the
            // Clear at the top.
            if (this.dtOrgYearInfo.DefaultView.Count == 0)
            {
                return;
            }

            // 조직단 코드 가져오기
            String org_Year = drv_YearOrg["OY_YEAR"].ToString();
            String org_Type = drv_Org_Type["CD_VALUE"].ToString();
            // The group codes come from a table whose name is resolved from the type and year
            // pair.
            string db_Name = App.dbCmdHelper.mOrg_Get_DbName(org_Type.ToString(), org_Year.ToString());

            try
            {
                App.dbCmdHelper.mCodeYear_Select(db_Name, this.dtOrgDepart, null, null, true);           // 조직섬김
            }
            catch (Exception ex)
            {
                MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + ex.Message
                    , "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Rebinding and clearing EditValue drops any earlier group choice each time the year
            // or type changes.
            this.lookup_OrgLocal.ItemsSource = this.dtOrgDepart.DefaultView;
            this.lookup_OrgLocal.EditValue = null;
            #endregion
        }

        // 리스트 조회
        private void mUser_ChristanList_Select()
        {
            try
            {
                // A new key for each search, so filters from an earlier search never carry over.
                ChristListSearchKey presentKey = new ChristListSearchKey();

                if (this.listOrgnizedMember != null)
                {
                    // ToList copies the caller's list, so the key does not share it.
                    presentKey.list_OrgnizedMember = this.listOrgnizedMember.ToList<String>();           // 조직된 성도 아이디
                }

                // Trims the text and strips single quotes, so " O'Neil " is sent as "ONeil"; blank
                // text adds no text filter.
                if (!String.IsNullOrWhiteSpace(this.TextEdit_Search_Christian.Text.Trim().Replace("'", "")))
                {
                    // One box matches either field (name or code, as in the other member pickers).
                    presentKey.ar_VarietySearch = this.TextEdit_Search_Christian.Text.Trim().Replace("'", "");      // 성도명, 성도교유코드
                }

                // Index 0 is the placeholder row, so only a real duty adds a filter.
                if (this.combobox_Search_CM_DUTY.SelectedIndex > 0)
                {
                    presentKey.str_CM_DUTY_CODE = this.combobox_Search_CM_DUTY.EditValue.ToString();      // 직분
                }

                // 조직섬김
                if (this.lookup_OrgLocal.SelectedIndex >= 0)
                {
                    // The group filter needs the selected year row's table name and UID as well as
                    // the group code, because groups are stored per year.
                    var drv_YearOrg = (System.Data.DataRowView)this.combobox_Search_YearOrg.SelectedItem;

                    presentKey.is_OrgDepart_Search = true;
                    presentKey.str_OrgTableName = drv_YearOrg["OY_TABLE"].ToString();                 // 조직테이블명
                    presentKey.str_OrgYearCode = drv_YearOrg["OY_UID"].ToString();                    // 조직년도 UID
                    presentKey.str_OrgCode = this.lookup_OrgLocal.EditValue.ToString();               // 조직섬김코드
                }


                // Cleared before the fill; if the fill throws, the grid stays empty and the
                // message below is shown.
                this.dtChrist.Clear();
                App.dbCmdHelper.fChristMemberSelect(this.dtChrist, null, presentKey);
            }
            catch (Exception ex)
            {
                MessageBox.Show("목록 조회가 실패혀였습니다. 확인후 다시 시도하여 주세요" + "\n\n" + ex.Message
                    , "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // Runs whether or not the search succeeded.
                this.christList_GridControl.View.MoveFirstRow();
            }
        }


        // 전체 체크 변경
        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // Commits an open checkbox edit so the row values read below include it.
            this.christList_TableView.CommitEditing();

            // Nothing happens when the grid is empty or when the first row's check is DBNull,
            // whose ToString is empty.
            if (dtChrist.Rows.Count < 1 || String.IsNullOrWhiteSpace(dtChrist.Rows[0]["CM_GRID_CHECKED"].ToString()))
            {
                return;
            }

            // The first row decides the toggle for every row: [false, true, true] becomes all
            // true, and [true, false] becomes all false.
            bool newValue = false;
            if ((bool)dtChrist.Rows[0]["CM_GRID_CHECKED"] == false)
            {
                newValue = true;
            }

            // Unlike the double-click handler, this loop also checks rows marked IS_ORGNIZE.
            foreach (DataRowView pDrv in dtChrist.DefaultView)
            {
                pDrv.Row["CM_GRID_CHECKED"] = newValue;
            }
        }

        // 목록에서 Enter 키 입력
        private void christList_TableView_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // Enter selects only when the grid has a selected row.
                if (this.christList_GridControl.SelectedItem == null)
                {
                    return;
                }

                mUser_Select_Christ();
            }
        }


        // 그리드 셀값 변경
        private void christList_TableView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // 체크값에 따라 선택항목 클리어
            if (e.Column.Name == "grdColumn_Checked")
            {
                // Only a change to true on the check column sets Handled; false and null values
                // pass through unchanged.
                bool? newValue = e.Value as bool?;
                if (newValue == true)
                {
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// In single mode, a double-click selects the row and closes the window; in multi mode, it
        /// toggles the selected row's check.
        /// </summary>
        private void christList_TableView_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            if (this.is_MultiSelected == false)
            {
                mUser_Select_Christ();
                return;
            }
            var View = (DevExpress.Xpf.Grid.TableView)sender;
            var rowHandle = View.GetRowHandleByMouseEventArgs(e);
            var column = View.GetColumnByMouseEventArgs(e);
            // A double-click that is not over a column leaves the checks unchanged.
            if (column == null)
            {
                return;
            }

            DataRowView drv = this.christList_GridControl.SelectedItem as DataRowView;
            if (drv == null)
            {
                return;
            }

            // A DBNull value cast with "as bool?" gives null, so only an explicit true blocks the
            // toggle and forces the check off.
            if (drv["IS_ORGNIZE"] as bool? == true)        // 구역 조직성도인경우 변경 불가
            {
                drv["CM_GRID_CHECKED"] = false;
                return;
            }
            // An unset check counts as unchecked, so the first double-click checks the row.
            if (drv["CM_GRID_CHECKED"] == null || drv["CM_GRID_CHECKED"] == DBNull.Value)
            {
                drv["CM_GRID_CHECKED"] = true;
            }
            else if ((bool)drv["CM_GRID_CHECKED"] == true)
            {
                drv["CM_GRID_CHECKED"] = false;
            }
            else
            {
                drv["CM_GRID_CHECKED"] = true;
            }
        }


        /// <summary>
        /// 리스트에 선택된 항목 : 선택된값이 없어도 리스트 종료
        /// </summary>
        private void mUser_Select_Christ()
        {
            if (this.listResult == null)
            {
                this.listResult = new ArrayList();
            }
            // Cleared so that results from an earlier use of the same list do not remain.
            this.listResult.Clear();

            ArrayList list = new ArrayList();
            list.Clear();

            // 선택된 사용자 데이터 추가
            DataTable dtChristChekced = this.dtChrist.Clone();
            dtChristChekced.Clear();

            // 단일선택
            if (this.is_MultiSelected == false)
            {
                // Uses the focused row; with no focused row, the method returns and the window
                // stays open.
                var drv = this.christList_GridControl.GetFocusedRow() as DataRowView;
                if (drv == null)
                {
                    return;
                }
                dtChristChekced.ImportRow(drv.Row);
                this.listResult.Add(dtChristChekced);
            }

            // 다중 선택
            else                                                                        
            {
                // The filter matches only rows whose check is true, so unchecked and DBNull rows
                // are left out.
                foreach (DataRowView drv in new DataView(this.dtChrist, "CM_GRID_CHECKED=True", "", DataViewRowState.CurrentRows))
                {
                    dtChristChekced.ImportRow(drv.Row);
                }

                // The table is added even when no row is checked, so the caller receives an empty
                // table and the window closes.
                this.listResult.Add(dtChristChekced);

                // 미선택시 종료
                if (this.listResult.Count < 1)
                {
                    return;
                }
            }

            // 조직정보 가져오기
            if (this.SearchPageMode == PopChristSearchMulti_Mode.CellGroupService)
            {
                // History is looked up for each chosen member, in the same order as
                // dtChristChekced, so list entry i belongs to row i.
                DataTable dt_Org_Member = this.dsCmsSys.Tables["ORG_MEMBER"].Clone();
                mOrgMemberHistorySearchKey so = new mOrgMemberHistorySearchKey();

                foreach (DataRowView dr in dtChristChekced.DefaultView)
                {
                    // A fresh clone for each member, so each list entry is its own table and not a
                    // shared one.
                    dt_Org_Member = this.dsCmsSys.Tables["ORG_MEMBER"].Clone();
                    so.Data_Clear_ALL();

                    so.cm_Seq = dr["CM_SEQ"].ToString();
                    // The year comes from the server time read at initialization, and the type
                    // comes from the current type combo.
                    so.orgYear = App.appDateTimeNowInit.Year.ToString();
                    so.orgType = this.combobox_Search_OrgType.EditValue.ToString();

                    try
                    {
                        App.dbCmdHelper.mOrgMember_Select_History(dt_Org_Member, so);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + ex.Message
                            , "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Error);
                        // On failure, listResult already holds the chosen rows but not the history
                        // list, and the window stays open.
                        return;
                    }
                    list.Add(dt_Org_Member);
                }
                // Appended as the second entry of listResult.
                this.listResult.Add(list);
            }


            // 창닫기
            this.Close();
        }


        // 조회버튼
        private void button_Search_Christian_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Disables the window for the search; the finally block re-enables it.
                this.IsEnabled = false;
                mUser_ChristanList_Select();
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


        // textbox move or Enter
        private void TextEdit_Search_Christian_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The Down key moves focus into the grid at its first row without running a search.
            if (e.Key == System.Windows.Input.Key.Down)
            {
                this.christList_GridControl.View.Focus();

                if (this.christList_GridControl.VisibleRowCount > 0)
                {
                    this.christList_GridControl.View.MoveFirstRow();
                }

                // Setting Handled on PreviewKeyDown also marks the paired KeyDown as handled in
                // WPF, so normally registered KeyDown handlers do not see this key.
                e.Handled = true;
                return;
            }

            if (e.Key == System.Windows.Input.Key.Return || e.Key == System.Windows.Input.Key.Return)
            {
                this.christList_GridControl.View.Focus();                                     // 그리드로 포커스 이동
                // Selects from the rows already in the grid; in single mode that is the focused
                // row.
                mUser_Select_Christ();                                                      // 선택
                e.Handled = true;
                return;
            }
        }

        // textbox keydown
        private void TextEdit_Search_Christian_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Enter reruns the search and keeps focus in the name box for further typing.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                mUser_ChristanList_Select();
                TextEdit_Search_Christian.Focus();
                return;
            }
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                // Escape only clears the text; this method runs no search.
                TextEdit_Search_Christian.Text = "";
                return;
            }
        }

        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            // Confirms the current checks; when dtChrist is null, nothing happens.
            if (dtChrist == null)
            {
                return;
            }

            mUser_Select_Christ();
        }
        private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // This method and the change handlers below return while either the global or this
            // window's initialization check is active, so programmatic value changes during setup
            // do not search.
            if (CommUtility.fn_is_Init_Class_Process())
            {
                return;
            }
            if (CommUtility.fn_is_Init_Class_Process("PopChristSearchMulti"))
            {
                return;
            }

            if (sender == null)
            {
                return;
            }

            button_Search_Christian_Click(null, null);
        }

        private void combobox_Search_OrgType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (CommUtility.fn_is_Init_Class_Process())
            {
                return;
            }
            if (CommUtility.fn_is_Init_Class_Process("PopChristSearchMulti"))
            {
                return;
            }

            // 초기화중 에러처리
            if (sender == null)
            {
                return;
            }

            // The group list is rebuilt only when year rows exist, because the build reads the
            // selected year.
            if (this.dtOrgYear == null || dtOrgYear.Rows.Count < 1)
            {
                return;
            }

            Data_GridTree_init();
            button_Search_Christian_Click(null, null);
        }

        private void combobox_Search_YearOrg_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (CommUtility.fn_is_Init_Class_Process())
            {
                return;
            }
            if (CommUtility.fn_is_Init_Class_Process("PopChristSearchMulti"))
            {
                return;
            }

            // 초기화중 에러처리
            if (sender == null)
                return;

            // A year change rebuilds the group list, which also clears any group selection, before
            // searching again.
            Data_GridTree_init();
            button_Search_Christian_Click(null, null);
        }

        // 조직섬김 지역
        private void lookup_OrgLocal_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (CommUtility.fn_is_Init_Class_Process())
            {
                return;
            }
            if (CommUtility.fn_is_Init_Class_Process("PopChristSearchMulti"))
            {
                return;
            }

            // No search runs for a cleared lookup (index -1) or a collapsed one;
            // buttonInfo_Clear_Local_Click runs that search itself.
            if (sender == null || lookup_OrgLocal.SelectedIndex < 0)
                return;
            if (lookup_OrgLocal.Visibility == Visibility.Collapsed)
            {
                return;
            }

            button_Search_Christian_Click(null, null);
        }

        // 조직섬김 내용 클리어
        private void buttonInfo_Clear_Local_Click(object sender, RoutedEventArgs e)
        {
            // Clearing gives index -1, which the lookup handler ignores, so the search is started
            // here explicitly.
            lookup_OrgLocal.EditValue = null;
            button_Search_Christian_Click(null, null);
        }


        private void christList_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
        }



        private void textEdit_Search_Account_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Every edit value change runs a full search with the window disabled.
            button_Search_Christian_Click(null, null);
        }

        #endregion

    }
}
