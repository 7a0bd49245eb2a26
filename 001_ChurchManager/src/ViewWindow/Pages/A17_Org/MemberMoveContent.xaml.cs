/*
 * Provides a two-pane WPF panel for placing church members into organization units, with each side
 * holding its own year, organization type, unit tree and member list. m_Initialize_Class must run
 * first: it queues a load on the dispatcher that clones empty DataTables from DsUCMS, fills code
 * and year lists through dbCmdHelper, binds them to the combos and grids, and then loads both
 * trees. Picking a year or type reloads that side's tree. Focusing a tree row sets the side's
 * lookup, and the lookup handler fetches the unit's members into dtMembers_L or dtMembers_R. Copy,
 * move, delete, add and position-change buttons act on rows whose GRID_CHECKED is true, write
 * through dbCmdHelper, and then re-run the lookup handlers to refresh. Both sides share dsCmsSys
 * and dtOrgYearInfo, whose RowFilter each loader overwrites.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// 부서 인원 등록 적용
    /// </summary>
    public partial class MemberMoveContent : UserControl
    {
        /// <summary>
        /// The control is empty until m_Initialize_Class is called, because every DataTable field
        /// stays null until m_Init_Data_Control clones it.
        /// </summary>
        public MemberMoveContent()
        {
            InitializeComponent();
        }

        #region --> 팝업 속성

        /// <summary>
        /// Reads straight from tb_title; a null or whitespace value is stored as an empty string,
        /// so the getter returns "" after such a set.
        /// </summary>
        public string _v_Title
        {
            get => tb_title.Text;
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    this.tb_title.Text = "";
                    return;
                }
                this.tb_title.Text = value;
            }
        }

        /// <summary>
        /// Backing store for _v_OrgType; null until the setter first runs.
        /// </summary>
        string _vv_OrgType;
        /// <summary>
        /// A null or whitespace value is replaced with "3", so after any set the getter is
        /// non-empty. Before any set the getter returns null, and m_Initialize_Class then leaves
        /// both type combos as they are.
        /// </summary>
        public string _v_OrgType
        {
            get => _vv_OrgType;
            set
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    this._vv_OrgType = "3";
                    return;
                }
                this._vv_OrgType = value;
            }

        }

        /// <summary>
        /// The getter reports only the left combo's visibility. The setter applies one value to
        /// both combos, and null means Visible.
        /// </summary>
        public Visibility? _v_OrgType_Visible
        {
            get => this.comboBoxEdit_SelectOrgType_L.Visibility;
            set
            {
                if (value == null)
                {
                    this.comboBoxEdit_SelectOrgType_L.Visibility = Visibility.Visible;
                    this.comboBoxEdit_SelectOrgType_R.Visibility = Visibility.Visible;
                    return;
                }
                this.comboBoxEdit_SelectOrgType_L.Visibility = value.Value;
                this.comboBoxEdit_SelectOrgType_R.Visibility = value.Value;
            }
        }


        #endregion

        #region --> 변수
        /// <summary>
        /// Copied from App.dbCmdHelper inside the queued part of m_Initialize_Class; every database
        /// call in this control goes through it.
        /// </summary>
        DbCmdHelper dbCmdHelper;
        /// <summary>
        /// Recreated on each initialization; the working tables below take their schema from it
        /// through Clone.
        /// </summary>
        DsUCMS dsCmsSys;

        /// <summary>
        /// The left and right sides each get a separate table, so each combo keeps its own rows and
        /// current position.
        /// </summary>
        DataTable dtOrgType;
        DataTable dtOrgType_R;

        DataTable dtOrgYear;
        DataTable dtOrgYear_R;
        /// <summary>
        /// Both sides use this one table; each loader replaces its DefaultView.RowFilter, so the
        /// filter always reflects the side that loaded last.
        /// </summary>
        DataTable dtOrgYearInfo;
        /// <summary>
        /// Hold the unit codes shown in each side's tree grid and lookup; they are cleared and
        /// refilled on every tree load.
        /// </summary>
        DataTable dtOrg_L;
        DataTable dtOrg_R;
        /// <summary>
        /// Hold the members of the unit selected on each side; the copy, move and delete handlers
        /// read their GRID_CHECKED column.
        /// </summary>
        DataTable dtMembers_L;
        DataTable dtMembers_R;
        #endregion

        #region --> 초기화

        public void m_Initialize_Class()
        {
            #region ==> UI 쓰레드

            try
            {
                // The control is disabled and the loading indicator shown before the work is
                // queued. The work runs through BeginInvoke, so the finally block below runs as
                // soon as it is queued, not after it ends. For the same reason, exceptions thrown
                // inside the queued delegate do not reach this catch.
                this.IsEnabled = false;

                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Queued at Normal priority on this control's dispatcher, so the delegate runs
                // only after the current call returns to the message loop.
                this.Dispatcher.BeginInvoke(new ThreadStart(() =>
                {
                    this.dbCmdHelper = App.dbCmdHelper;


                    // Must come before the tree loads, because Data_GridTree_L_init and
                    // Data_GridTree_R_init call Clear on dtOrg_L, dtOrg_R and the member tables,
                    // which are null until this call clones them.
                    this.m_Init_Data_Control();

                    if (!string.IsNullOrEmpty(this._v_OrgType))
                    {
                        // Both type combos get the same preset code before the trees load, because
                        // the loaders read the combos' SelectedItem and return early when it is
                        // null.
                        comboBoxEdit_SelectOrgType_L.EditValue = this._v_OrgType;
                        comboBoxEdit_SelectOrgType_R.EditValue = this._v_OrgType;
                    }
                    // 트리 리스트 초기화
                    this.Data_GridTree_L_init();
                    this.Data_GridTree_R_init();

                    // With null FocusedRowChangedEventArgs both handlers return at their e == null
                    // check, so these two calls change no selection.
                    tableView_Org_L_FocusedRowChanged(tableView_Org_L, null);
                    tableView_Org_R_FocusedRowChanged(tableView_Org_R, null);
                }), System.Windows.Threading.DispatcherPriority.Normal);

            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller after the finally block runs.
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
            #endregion

        }
        #endregion

        #region --> Private 메소드
        /// <summary>
        /// 초기 데이터를 로드 합니다.
        /// </summary>
        private void m_Init_Data_Control()
        {
            // Stores the database's current date in App.appDateTimeNowInit; Data_GridTree_L_init
            // uses its Year as the default left year.
            App.appDateTimeNowInit = this.dbCmdHelper.get_ToDay();
            this.dsCmsSys = null;
            this.dsCmsSys = new DsUCMS();

            // 조회 년도
            dtOrgType = this.dsCmsSys.Tables["CHRIST_CODE"].Clone();
            // Clone copies only the columns and constraints of the DsUCMS table, so each working
            // table starts with no rows and is separate from dsCmsSys.
            dtOrgType.Clear();

            dtOrgType_R = this.dsCmsSys.Tables["CHRIST_CODE"].Clone();
            dtOrgType_R.Clear();

            // ORG_YEAR
            dtOrgYear = this.dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYear.Clear();

            dtOrgYear_R = this.dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYear.Clear();

            dtOrgYearInfo = this.dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYearInfo.Clear();

            this.dtOrg_L = null;
            this.dtOrg_R = null;
            // The two sides use separate unit tables so they can show different years or types at
            // the same time.
            this.dtOrg_L = this.dsCmsSys.Tables["ORG_DEPART"].Clone();
            this.dtOrg_R = this.dsCmsSys.Tables["ORG_DEPART"].Clone();

            this.dtMembers_L = null;
            // The member tables also come from the ORG_MEMBER schema; mUser_Member_CopyToMove
            // relies on this when it imports rows from one side into a clone of the other.
            this.dtMembers_L = this.dsCmsSys.Tables["ORG_MEMBER"].Clone();
            this.dtMembers_R = null;
            this.dtMembers_R = this.dsCmsSys.Tables["ORG_MEMBER"].Clone();

            #region ==> UI 초기화
            try
            {
                // Fills the code tables of dsCmsSys before the selects below; 1716 is passed
                // unchanged as the code argument for both type lists.
                this.dbCmdHelper.mChristCode_Fill(this.dsCmsSys);
                this.dbCmdHelper.mChristCode_Select(this.dtOrgType, false, null, null, 1716);
                this.dbCmdHelper.mChristCode_Select(this.dtOrgType_R, false, null, null, 1716);
                this.dbCmdHelper.mCodeYear_List_Select(this.dtOrgYear);
                this.dbCmdHelper.mCodeYear_List_Select(this.dtOrgYear_R);
                this.dbCmdHelper.mCodeYearInfoYear_Select(this.dtOrgYearInfo);
            }
            catch (Exception ex)
            {
                // A load failure is shown but not rethrown, so the bindings below still run, and
                // the combos may be empty.
                MessageBox.Show("초기화중 에러가 발생하였습니다.\n\n E2:180 " + ex.Message,
                    "",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
            }

            this.comboBoxEdit_SelectOrgType_L.ItemsSource = dtOrgType.DefaultView;
            this.comboBoxEdit_SelectOrgType_R.ItemsSource = dtOrgType_R.DefaultView;

            this.comboEdit_YearOrg_L.ItemsSource = dtOrgYear.DefaultView;
            this.comboEdit_YearOrg_R.ItemsSource = dtOrgYear_R.DefaultView;

            // The grid and the lookup of each side each get their own DataView over the same
            // table. Row changes appear in both, while sorting or filtering one view does not
            // affect the other.
            this.gridControl_Org_L.ItemsSource = new DataView(dtOrg_L);
            this.gridControl_Org_R.ItemsSource = new DataView(dtOrg_R);

            this.lookup_Org_L.ItemsSource = new DataView(dtOrg_L);
            this.lookup_Org_R.ItemsSource = new DataView(dtOrg_R);

            this.gridControl_Member_L.ItemsSource = new DataView(this.dtMembers_L);
            this.gridControl_Member_R.ItemsSource = new DataView(this.dtMembers_R);
            #endregion

        }

        /// <summary>
        /// 트리뷰GRID_L 데이터 조회
        /// </summary>
        private void Data_GridTree_L_init()
        {
            // Empties the left tree and member list first, so any early return below leaves both
            // lists empty instead of stale.
            this.dtOrg_L.Clear();
            this.dtMembers_L.Clear();

            #region ==>기준년도 콤보박스 및 조직분류 콤보박스 설정
            if (this.comboEdit_YearOrg_L.SelectedItem == null)
            {
                // If no year is selected, tries to select the current year by value. If that year
                // is not in the list, SelectedItem stays null and the method returns on the next
                // line.
                this.comboEdit_YearOrg_L.EditValue = App.appDateTimeNowInit.Year.ToString();
            }
            DataRowView drvReportInfoSearchYear = this.comboEdit_YearOrg_L.SelectedItem as DataRowView;
            if (drvReportInfoSearchYear == null) return; // 검색년도 미설정시 리턴

            DataRowView drvOrgType = this.comboBoxEdit_SelectOrgType_L.SelectedItem as DataRowView;
            if (drvOrgType == null) return; // 조직분류 미설정시 리턴

            // 해당 년도 데이터 조정
            string filterExp = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' ",
                drvReportInfoSearchYear["OY_YEAR"].ToString(),
                drvOrgType["CD_VALUE"].ToString());
            // OY_YEAR is compared unquoted, as a number, and OY_TYPE as a string. For example, a
            // selected year Y and type code 3 give the filter OY_YEAR=Y AND OY_TYPE='3'.
            this.dtOrgYearInfo.DefaultView.RowFilter = filterExp;

            // When no year-info row exists for this year and type, the tree stays empty and no
            // database name is looked up.
            if (this.dtOrgYearInfo.DefaultView.Count == 0)
            {
                return; // 미지정시 확인
            }

            // 데이터 설정
            string rY = drvReportInfoSearchYear["OY_YEAR"].ToString();
            string rC = drvOrgType["CD_VALUE"].ToString();
            // The type code is passed before the year; the returned name selects the source that
            // mCodeYear_Select reads the unit codes from.
            string rDB = this.dbCmdHelper.mOrg_Get_DbName(rC.ToString(), rY.ToString());

            #endregion

            try
            {
                // Cleared again just before the fill, so the tree only ever holds rows from this
                // one query.
                this.dtOrg_L.Clear();
                this.dtMembers_L.Clear();
                this.dbCmdHelper.mCodeYear_Select(rDB, this.dtOrg_L);
            }
            catch (Exception ex)
            {
                // On failure the method returns before expanding or selecting, so the tree and
                // lookup stay empty.
                MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + ex.Message,
                    "[에러:151]",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
                return;
            }

            // Expands every node and focuses the first row, so the whole hierarchy is visible
            // right after loading.
            this.tableView_Org_L.AutoExpandAllNodes = true; // 초기 확장 여부 설정               
            this.tableView_Org_L.MoveFirstRow(); // 조회 최상위 ROW 이동 

            this.tableView_Org_L.ExpandAllNodes();
            // Selects the first unit in the lookup; lookup_Org_L_SelectedIndexChanged is the
            // handler that loads members for the lookup's selection.
            this.lookup_Org_L.SelectedIndex = 0;
        }
        private void Data_GridTree_R_init()
        {
            dtOrg_R.Clear();
            this.dtMembers_R.Clear();

            #region ==>기준년도 콤보박스 및 조직분류 콤보박스 설정
            // Unlike the left side, which defaults to the current year, the right side falls back
            // to the first entry in the year list.
            if (this.comboEdit_YearOrg_R.SelectedItem == null)
            {
                this.comboEdit_YearOrg_R.SelectedIndex = 0;
            }
            DataRowView drvReportInfoSearchYear = this.comboEdit_YearOrg_R.SelectedItem as DataRowView;
            if (drvReportInfoSearchYear == null) return; // 검색년도 미설정시 리턴

            DataRowView drvOrgType = this.comboBoxEdit_SelectOrgType_R.SelectedItem as DataRowView;
            if (drvOrgType == null) return; // 조직분류 미설정시 리턴

            // 해당 년도 데이터 조정
            string filterExp = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' ",
                drvReportInfoSearchYear["OY_YEAR"].ToString(),
                drvOrgType["CD_VALUE"].ToString());
            this.dtOrgYearInfo.DefaultView.RowFilter = filterExp;

            if (this.dtOrgYearInfo.DefaultView.Count == 0)
            {
                return; // 미지정시 확인
            }

            // 데이터 설정
            string rY = drvReportInfoSearchYear["OY_YEAR"].ToString();
            string rC = drvOrgType["CD_VALUE"].ToString();
            string rDB = this.dbCmdHelper.mOrg_Get_DbName(rC.ToString(), rY.ToString());

            #endregion

            try
            {
                // No second Clear is needed here because the tables were emptied at the top of
                // this method and nothing has filled them since.
                this.dbCmdHelper.mCodeYear_Select(rDB, this.dtOrg_R);
            }
            catch (Exception ex)
            {
                MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + ex.Message,
                    "[에러:151]",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);

                return;
            }

            this.tableView_Org_R.AutoExpandAllNodes = true; // 초기 확장 여부 설정               
            this.tableView_Org_R.MoveFirstRow(); // 조회 최상위 ROW 이동 

            this.tableView_Org_R.ExpandAllNodes();
            // Selects the first unit in the right lookup, which lookup_Org_R_SelectedIndexChanged
            // uses to load that unit's members.
            this.lookup_Org_R.SelectedIndex = 0;
        }



        #endregion

        #region --> 컨트롤 이벤트
        #region ==> 부서분류 콤보박스 Check 이벤트
        private void comboBoxEdit_SelectOrgType_L_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            // Both guards return without reloading: when there is no sender, or when
            // CommUtility.fn_is_Init_Class_Process returns true.
            if (CommUtility.fn_is_Init_Class_Process()) return;

            try
            {
                this.Data_GridTree_L_init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "ERROR",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
            }
            finally
            {
                // Re-enables the control and hides the loading indicator whether or not the reload
                // failed, even though this handler never showed the indicator.
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        private void comboBoxEdit_SelectOrgType_R_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            // Same guards as the left handler. In addition, this side rebuilds the position combo
            // before reloading its tree.
            if (CommUtility.fn_is_Init_Class_Process()) return;

            DataRowView drvOrgType = this.comboBoxEdit_SelectOrgType_R.SelectedItem as DataRowView;
            if (drvOrgType == null) return; // 조직분류 미설정시 리턴

            string rC = drvOrgType["CD_VALUE"].ToString();

            DataView dvCode = null;
            // Type codes 5 and 4 take code group 47; code 3 and every other code take code group
            // 46. The groups are passed unchanged to fInitComboCodeNewTable with " " as the last
            // argument.
            switch (rC)
            {
                case "5": // 구역분류
                    dvCode = App.dbCmdHelper.fInitComboCodeNewTable(this.dsCmsSys, 47, false, " ");
                    break;
                case "4": // 속 분류
                    dvCode = App.dbCmdHelper.fInitComboCodeNewTable(this.dsCmsSys, 47, false, " ");
                    break;
                case "3": // 목장 분류
                    dvCode = App.dbCmdHelper.fInitComboCodeNewTable(this.dsCmsSys, 46, false, " ");
                    break; ;
                default:
                    dvCode = App.dbCmdHelper.fInitComboCodeNewTable(this.dsCmsSys, 46, false, " ");
                    break;
            }

            this.combobox_Insert_Position.ItemsSource = dvCode;
            // Preselects the last entry; with four entries this is index 3. With no entries Count
            // - 1 is -1, which leaves nothing selected.
            this.combobox_Insert_Position.SelectedIndex = dvCode.Count - 1;

            try
            {

                // The tree reload runs after the position list is rebuilt, so both reflect the
                // newly chosen type.
                this.Data_GridTree_R_init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "ERROR",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        #endregion
        #region ==> 기준년도 콤보박스 Check 이벤트
        private void comboEdit_YearOrg_L_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (CommUtility.fn_is_Init_Class_Process()) return;

            // Empties both left tables right away, so the old unit's members disappear even if the
            // reload below returns early.
            this.dtMembers_L.Clear();
            this.dtOrg_L.Clear();

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            // Blocks the UI thread for 500 ms after disabling the control and before the reload
            // starts.
            System.Threading.Thread.Sleep(500);
            try
            {
                this.Data_GridTree_L_init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "ERROR",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
            // Runs after the finally block, so the copy and move buttons are reset on every year
            // change, including after a failed reload.
            this.mUser_YearOrg_Changed_Init();
        }
        private void comboEdit_YearOrg_R_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (CommUtility.fn_is_Init_Class_Process()) return;

            // Mirrors the left handler for the right side's tables and tree.
            this.dtMembers_R.Clear();
            this.dtOrg_R.Clear();

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            System.Threading.Thread.Sleep(500);
            try
            {
                this.Data_GridTree_R_init();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "ERROR",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
            this.mUser_YearOrg_Changed_Init();
        }

        /// <summary>
        /// 사용자 기준년도 및 소속 변경시
        /// </summary>
        private void mUser_YearOrg_Changed_Init()
        {
            // Starts by hiding the left copy and move buttons and disabling right move. They are
            // turned back on only when both sides have a selected year; with either year missing
            // they stay off.
            this.button_Member_Copy_L.Visibility = Visibility.Collapsed;
            this.button_Member_Move_L.Visibility = Visibility.Collapsed;
            this.button_Member_Move_R.IsEnabled = false;

            DataRowView lDrv = (comboEdit_YearOrg_L.SelectedItem as DataRowView);
            DataRowView rDrv = (comboEdit_YearOrg_R.SelectedItem as DataRowView);

            if (lDrv == null || rDrv == null) { return; }

            string lyear = lDrv["OY_YEAR"].ToString();
            string ryear = rDrv["OY_YEAR"].ToString();

            // Both branches set the same states, so once both years are selected the outcome does
            // not depend on whether the years match.
            if (lyear == ryear)
            {
                this.button_Member_Move_L.Visibility = Visibility.Visible;
                this.button_Member_Move_R.IsEnabled = true;
                this.button_Member_Copy_L.Visibility = Visibility.Visible;
            }
            else
            {
                this.button_Member_Move_L.Visibility = Visibility.Visible;
                this.button_Member_Move_R.IsEnabled = true;
                this.button_Member_Copy_L.Visibility = Visibility.Visible;
            }
        }

        #region ==> 년도 변경 버튼 - 좌측
        private void buttonInfo_comboEdit_YearOrg_L_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            // The button's CommandParameter picks the direction: "p" steps forward and "n" steps
            // back through the year list.
            string cmd = (sender as Button).CommandParameter.ToString();
            this.mUser_ComboEdit_Year_Chagne(this.comboEdit_YearOrg_L, cmd);
        }
        #endregion
        #region ==> 년도 변경 버튼 - 우측
        private void buttonInfo_comboEdit_YearOrg_R_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            string cmd = (sender as Button).CommandParameter.ToString();
            this.mUser_ComboEdit_Year_Chagne(this.comboEdit_YearOrg_R, cmd);
        }

        private void mUser_ComboEdit_Year_Chagne(DevExpress.Xpf.Editors.ComboBoxEdit argComboEdit, string argCmd)
        {
            DevExpress.Xpf.Editors.ComboBoxEdit ec = argComboEdit;

            // A non-DataView ItemsSource leaves total_count at 0, so "p" does not advance.
            DataView dv = ec.ItemsSource as DataView;
            int total_count = 0;
            int current_index = ec.SelectedIndex;

            if (dv != null)
            {
                total_count = dv.Count;
            }
            switch (argCmd)
            {
                // "p" advances one entry and "n" goes back one unless already at index 0. The new
                // index is applied only when dv.Count > current_index + 1. For example, with 5
                // years at index 2, "p" gives 3, and since 5 > 4 the selection moves to 3. At
                // index 0, "n" leaves the index at 0.
                case "p": // pluse              
                    if (current_index < total_count)
                    {
                        current_index = ec.SelectedIndex + 1;
                    }
                    break;
                case "n": // minus
                    if (current_index > 0)
                    {
                        current_index = ec.SelectedIndex - 1;
                    }
                    break;
                default:
                    break;
            }

            if ((dv.Count) > current_index + 1)
            {
                ec.SelectedIndex = current_index;
            }

        }



        #endregion

        void mUer_Member_Select(DataTable argDtMember, string argYear, string argOrgType, string argOrgCode, string argOrgName)
        {
            // Returns without touching the table if it is null or if the year, type or code is
            // blank; the unit name may be blank.
            if (argDtMember == null) { return; }
            if (string.IsNullOrWhiteSpace(argYear)
                || string.IsNullOrWhiteSpace(argOrgType)
                || string.IsNullOrWhiteSpace(argOrgCode))
            {
                return;
            }

            #region ==> 조회 인원
            // The list is cleared before the query, so a failed query leaves it empty rather than
            // showing the previous unit.
            argDtMember.Clear();
            mOrgMemberSearchKey orgMemberSearchKey = new mOrgMemberSearchKey();
            // The year and type join with an underscore; year Y and type 3 give the key Y_3.
            orgMemberSearchKey.yearCode = string.Format("{0}_{1}", argYear, argOrgType);
            orgMemberSearchKey.orgCode = argOrgCode;

            try
            {
                this.dbCmdHelper.mOrgMember_Select(argDtMember, null, orgMemberSearchKey);
                // Copies the unit's display name into OM_ORG_NAME of each loaded row through the
                // table's DefaultView.
                foreach (DataRowView item in argDtMember.DefaultView)
                {
                    item["OM_ORG_NAME"] = argOrgName;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요" + "\n\n" + ex.Message,
                    "[에러:151]",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
                return;
            }
            #endregion

        }

        #endregion

        #region ==> 부서 콤보 박스 이벤트
        private void lookup_Org_L_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            // When this handler is called directly with a null RoutedEventArgs, as the copy, move,
            // delete and add handlers do, it still runs in full, because only the sender is
            // checked.
            if (CommUtility.fn_is_Init_Class_Process()) return;

            DataRowView drv = this.lookup_Org_L.SelectedItem as DataRowView;
            if (drv == null) return;
            string codeCode = drv["CD_CODE"].ToString();
            if (string.IsNullOrWhiteSpace(codeCode)) return;

            // With an empty tree the handler stops before loading members, so the member list
            // keeps whatever it held.
            if (this.gridControl_Org_L.VisibleRowCount == 0) return;

            // 그리드 및 로우핸들러 탐색
            int findRowHandle;
            // Scans row handles from 0 upward until IsValidRowHandle fails, comparing CD_CODE as
            // strings. If the code sits at handle 2 the loop stops there; if no row matches, the
            // loop ends on an invalid handle and focus is left unchanged.
            for (findRowHandle = 0; this.gridControl_Org_L.IsValidRowHandle(findRowHandle); findRowHandle++)
            {
                if (Convert.ToString(this.gridControl_Org_L.GetCellValue(findRowHandle, "CD_CODE")) == codeCode)
                {
                    break;
                }
            }
            if (this.gridControl_Org_L.IsValidRowHandle(findRowHandle))
            {
                // Moves the tree focus to the matching unit, so the tree and the lookup show the
                // same unit.
                this.gridControl_Org_L.View.FocusedRowHandle = findRowHandle;
            }


            // 인원 리스트 설정   
            DataRowView lDrv = (comboEdit_YearOrg_L.SelectedItem as DataRowView);
            if (lDrv == null) { return; }

            DataRowView lDrvType = (this.comboBoxEdit_SelectOrgType_L.SelectedItem as DataRowView);
            if (lDrvType == null) { return; }

            DataRowView lDrvOrg = (this.lookup_Org_L.SelectedItem as DataRowView);
            if (lDrvOrg == null) { return; }

            // Year, type and unit code are the three keys mUer_Member_Select needs; the unit's
            // display text is passed along for OM_ORG_NAME.
            string lyear = lDrv["OY_YEAR"].ToString();
            string ltype = lDrvType["CD_VALUE"].ToString();
            string lorg = lDrvOrg["CD_CODE"].ToString();
            string lorgName = lDrvOrg["CD_TEXT"].ToString();


            mUer_Member_Select(this.dtMembers_L, lyear, ltype, lorg, lorgName);

        }

        #endregion
        private void lookup_Org_R_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (CommUtility.fn_is_Init_Class_Process()) return;

            // Mirrors lookup_Org_L_SelectedIndexChanged for the right tree and fills dtMembers_R.
            DataRowView drv = this.lookup_Org_R.SelectedItem as DataRowView;
            if (drv == null) return;
            string codeCode = drv["CD_CODE"].ToString();
            if (string.IsNullOrWhiteSpace(codeCode)) return;

            if (this.gridControl_Org_R.VisibleRowCount == 0) return;

            // 그리드 및 로우핸들러 탐색
            int findRowHandle;
            // Same linear search by CD_CODE as the left side; a miss leaves the right tree's focus
            // unchanged.
            for (findRowHandle = 0; this.gridControl_Org_R.IsValidRowHandle(findRowHandle); findRowHandle++)
            {
                if (Convert.ToString(this.gridControl_Org_R.GetCellValue(findRowHandle, "CD_CODE")) == codeCode)
                {
                    break;
                }
            }
            if (this.gridControl_Org_R.IsValidRowHandle(findRowHandle))
            {
                this.gridControl_Org_R.View.FocusedRowHandle = findRowHandle;
            }

            // 인원 리스트 설정   
            DataRowView lDrv = (comboEdit_YearOrg_R.SelectedItem as DataRowView);
            if (lDrv == null) { return; }

            DataRowView lDrvType = (this.comboBoxEdit_SelectOrgType_R.SelectedItem as DataRowView);
            if (lDrvType == null) { return; }

            DataRowView lDrvOrg = (this.lookup_Org_R.SelectedItem as DataRowView);
            if (lDrvOrg == null) { return; }

            string lyear = lDrv["OY_YEAR"].ToString();
            string ltype = lDrvType["CD_VALUE"].ToString();
            string lorg = lDrvOrg["CD_CODE"].ToString();
            string lorgName = lDrvOrg["CD_TEXT"].ToString();

            mUer_Member_Select(this.dtMembers_R, lyear, ltype, lorg, lorgName);
        }

        #region ==> 부서 콤보박스 클리어 이벤트
        private void buttonInfo_Clear_L_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Selects the first unit again instead of clearing the lookup. If that assignment
                // throws, the message is shown and the selection is set to -1.
                this.lookup_Org_L.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("부서를 선택후 진행하여 주세요." +
                    "\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                this.lookup_Org_L.SelectedIndex = -1;
            }
        }
        private void buttonInfo_Clear_R_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.lookup_Org_R.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("부서를 선택후 진행하여 주세요." +
                    "\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                this.lookup_Org_R.SelectedIndex = -1;
            }
        }

        #endregion
        #region ==> GRID_TREE TreeListeView_L 이벤트 설정
        private void tableView_Org_L_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (sender == null) return;
            if (CommUtility.fn_is_Init_Class_Process()) return;

            // Returns when the event arguments are null, which is the case in the direct calls
            // from m_Initialize_Class.
            if (e == null) { return; }

            DataRowView drvF = e.NewRow as DataRowView;

            // Losing the focused row clears the lookup; otherwise the lookup takes the focused
            // unit's CD_CODE, which keeps it in step with the tree.
            if (drvF == null)
            {
                this.lookup_Org_L.SelectedIndex = -1;
                return;
            }

            // Assigning EditValue selects the lookup row with this CD_CODE;
            // lookup_Org_L_SelectedIndexChanged is the handler that then reloads the member list.
            this.lookup_Org_L.EditValue = drvF["CD_CODE"].ToString();

        }

        private void tableView_Org_R_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (sender == null) return;
            if (CommUtility.fn_is_Init_Class_Process()) return;

            if (e == null) { return; }

            DataRowView drvF = e.NewRow as DataRowView;

            if (drvF == null)
            {
                this.lookup_Org_R.SelectedIndex = -1;
                return;
            }

            // Same tree-to-lookup sync for the right side.
            this.lookup_Org_R.EditValue = drvF["CD_CODE"].ToString();
        }

        #endregion




        private void mUser_Member_Regist()
        {

        }

        /// <summary>
        /// 교인 부서 정보 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Member_Save_L_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxButton btn = MessageBoxButton.YesNo;

            // The dialog defaults to Yes.
            MessageBoxResult messageBoxResult = MessageBox.Show("인원편성을 저장하시겠습니까?", "", btn, MessageBoxImage.Question, MessageBoxResult.Yes);


            // Any answer other than Yes returns before the second message box.
            if (!(messageBoxResult == MessageBoxResult.Yes))
            {
                return;
            }
            MessageBox.Show("기능없음 저장되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void button_Member_Save_R_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxButton btn = MessageBoxButton.YesNo;

            MessageBoxResult messageBoxResult = MessageBox.Show("인원편성을 저장하시겠습니까?", "", btn, MessageBoxImage.Question, MessageBoxResult.Yes);


            if (!(messageBoxResult == MessageBoxResult.Yes))
            {
                return;
            }
            MessageBox.Show("기능없음 저장되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Repeats the full initialization, which replaces dsCmsSys and every working table and
            // rebinds all combos and grids.
            this.m_Initialize_Class();
        }

        private void tableView_Member_L_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        private void tableView_Member_R_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }
        #endregion

        #region ==> 교인 전체 체크박스 선택
        private void button_gridCheck_Member_L_Click(object sender, RoutedEventArgs e)
        {
            // Checks nothing when the grid shows no rows or its ItemsSource is not a DataView.
            if (this.gridControl_Member_L.VisibleRowCount < 1)
            {
                return;
            }

            DataView dv = this.gridControl_Member_L.ItemsSource as DataView;
            if (dv == null || dv.Count == 0)
                return;

            // The first row decides the toggle. If it is checked, every row is unchecked;
            // otherwise every row is checked. For example, first row checked with others mixed
            // gives all false, and a first row holding DBNull gives all true.
            if (dv[0]["GRID_CHECKED"] as bool? == true)
            {
                foreach (DataRowView item in dv)
                {
                    // Writes through item.Row, so the change lands in the underlying DataTable
                    // shared by every view over it.
                    item.Row["GRID_CHECKED"] = false;
                }

            }
            else
            {
                foreach (DataRowView item in dv)
                {
                    item.Row["GRID_CHECKED"] = true;
                }
            }
        }
        private void button_gridCheck_Member_R_Click(object sender, RoutedEventArgs e)
        {
            if (this.gridControl_Member_R.VisibleRowCount < 1)
            {
                return;
            }

            DataView dv = this.gridControl_Member_R.ItemsSource as DataView;
            if (dv == null || dv.Count == 0)
                return;

            // Same first-row toggle as the left button, applied to the right member list.
            if (dv[0]["GRID_CHECKED"] as bool? == true)
            {
                foreach (DataRowView item in dv)
                {
                    item.Row["GRID_CHECKED"] = false;
                }

            }
            else
            {
                foreach (DataRowView item in dv)
                {
                    item.Row["GRID_CHECKED"] = true;
                }
            }
        }
        #endregion

        #region ==> 부서원 이동/복사/삭제/추가 이벤트 처리

        /// <summary>
        /// 좌측에서 우측 이동 / 부서에서 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Member_Move_L_Click(object sender, RoutedEventArgs e)
        {
            // 미리 탐색
            DataView rDv = this.gridControl_Member_L.ItemsSource as DataView;
            // Selects from the underlying table, not the view, so rows hidden by a view filter
            // still count as checked.
            DataRow[] rArr = rDv.Table.Select(string.Format("GRID_CHECKED = true"));
            if (rArr.Length < 1)
            {
                MessageBox.Show("이동할 인원을 선택하여 주세요.", "인원이동", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Disables the control and shows the loading indicator, then waits 500 ms on the UI
            // thread before the move starts.
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            System.Threading.Thread.Sleep(500);
            try
            {
                // argIsTarget true makes the left list the source and the right side's year, type
                // and unit the destination; argIsMove true deletes the source assignments after
                // inserting.
                this.mUser_Member_CopyToMove(argIsMove: true, argIsTarget: true);

                // Both lists are refreshed, because moved members leave the left unit and appear
                // in the right one.
                this.lookup_Org_L_SelectedIndexChanged(lookup_Org_L, null);
                this.lookup_Org_R_SelectedIndexChanged(lookup_Org_R, null);
            }
            catch (Exception ex)
            {
                // Shows a message and then rethrows the original exception; the finally block
                // still re-enables the control and hides the indicator.
                MessageBox.Show("복사/이동중 오류가 발생하였습니다.\n새로고침후 다시 시도하여 주세요."
                    , "인원 이동/복사", MessageBoxButton.OK, MessageBoxImage.Hand);
                throw;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        /// <summary>
        /// 좌측에서 우측 이동 / 부서에서 복사
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Member_Copy_L_Click(object sender, RoutedEventArgs e)
        {
            // 미리 탐색
            DataView rDv = this.gridControl_Member_L.ItemsSource as DataView;
            // The same checked-row precheck as the move button, with a copy message.
            DataRow[] rArr = rDv.Table.Select(string.Format("GRID_CHECKED = true"));
            if (rArr.Length < 1)
            {
                MessageBox.Show("복사할 인원을 선택하여 주세요.", "인원복사", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }


            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            System.Threading.Thread.Sleep(500);
            try
            {
                // argIsMove false inserts copies without deleting, so only the right list, which
                // gains rows, is refreshed.
                this.mUser_Member_CopyToMove(argIsMove: false, argIsTarget: true);
                this.lookup_Org_R_SelectedIndexChanged(lookup_Org_R, null);
            }
            catch (Exception ex)
            {
                // 복사 할수 없습니다.
                throw;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }
        /// <summary>
        /// 우측에서 좌측 이동 / 부서에서 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Member_Move_R_Click(object sender, RoutedEventArgs e)
        {

            // 미리 탐색
            DataView rDv = this.gridControl_Member_R.ItemsSource as DataView;
            // Checked rows in the right list are the source here.
            DataRow[] rArr = rDv.Table.Select(string.Format("GRID_CHECKED = true"));
            if (rArr.Length < 1)
            {
                MessageBox.Show("이동할 인원을 선택하여 주세요.", "인원이동", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            System.Threading.Thread.Sleep(500);
            try
            {
                // argIsTarget false reverses the sides: the right list is the source and the left
                // side's year, type and unit are the destination.
                this.mUser_Member_CopyToMove(argIsMove: true, argIsTarget: false);
                this.lookup_Org_L_SelectedIndexChanged(lookup_Org_L, null);
                this.lookup_Org_R_SelectedIndexChanged(lookup_Org_R, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("복사/이동중 오류가 발생하였습니다.\n새로고침후 다시 시도하여 주세요."
                    , "인원 이동/복사", MessageBoxButton.OK, MessageBoxImage.Hand);
                throw;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private bool mUser_Member_CopyToMove(bool argIsMove, bool argIsTarget)
        {
            DataView t_dv_target_memberlist;
            DataView t_dv_char_memberlist;

            DataRowView t_drv_selectedYear;
            DataRowView t_drv_selectedType;
            DataRowView t_drv_selectedItem;

            // t_dv_target_memberlist holds the source rows, the checked members to copy, and
            // t_dv_char_memberlist is the destination list used for duplicate checks. The year,
            // type and unit always come from the destination side.
            if (argIsTarget) // 대상이 우측일 경우
            {
                t_dv_target_memberlist = this.gridControl_Member_L.ItemsSource as DataView;
                t_dv_char_memberlist = this.gridControl_Member_R.ItemsSource as DataView;

                t_drv_selectedYear = this.comboEdit_YearOrg_R.SelectedItem as DataRowView;
                t_drv_selectedType = this.comboBoxEdit_SelectOrgType_R.SelectedItem as DataRowView;
                t_drv_selectedItem = this.lookup_Org_R.SelectedItem as DataRowView;
            }
            else
            {
                t_dv_target_memberlist = this.gridControl_Member_R.ItemsSource as DataView;
                t_dv_char_memberlist = this.gridControl_Member_L.ItemsSource as DataView;

                t_drv_selectedYear = this.comboEdit_YearOrg_L.SelectedItem as DataRowView;
                t_drv_selectedType = this.comboBoxEdit_SelectOrgType_L.SelectedItem as DataRowView;
                t_drv_selectedItem = this.lookup_Org_L.SelectedItem as DataRowView;
            }

            // Each missing destination selection shows a message and returns false before anything
            // is written.
            if (t_drv_selectedYear == null)
            {
                MessageBox.Show("대상 년도를 선택하여 주세요");
                return false;
            }
            if (t_drv_selectedType == null)
            {
                MessageBox.Show("대상 분류를 선택하여 주세요");
                return false;
            }

            if (t_drv_selectedItem == null)
            {
                MessageBox.Show("대상 부서를 선택하여 주세요");
                return false;
            }

            string year = t_drv_selectedYear["OY_YEAR"].ToString(); // 년도  
            string type = t_drv_selectedType["CD_VALUE"].ToString(); // 조직구분
            string code = t_drv_selectedItem["CD_CODE"].ToString(); // 조직코드
            string name = t_drv_selectedItem["CD_TEXT"].ToString(); // 이름
            // For year Y and type 3 the destination key is Y_3, the same format mUer_Member_Select
            // queries with.
            string target_yearOrg = string.Format("{0}_{1}", year, type);


            // An empty or missing source list returns false without a message.
            if (t_dv_target_memberlist == null)
            {
                return false;
            }

            if (t_dv_target_memberlist.Count == 0)
            {
                return false;
            }


            List<string> chkKeyList = new List<string>();
            foreach (DataRowView item in t_dv_target_memberlist)
            {
                if (item["GRID_CHECKED"] as bool? == true)
                {
                    // OM_CM_SEQ is placed unquoted in the filter, so it is matched as a number
                    // against the destination table.
                    DataRow[] rfi = t_dv_char_memberlist.Table.Select(string.Format("OM_CM_SEQ = {0}", item["OM_CM_SEQ"].ToString()));
                    if (rfi != null && rfi.Length > 0)
                    {
                        chkKeyList.Add(rfi[0]["CM_NAME"].ToString());
                    }
                }
            }
            // A single checked member already in the destination aborts the whole operation. The
            // message lists each such member's CM_NAME on its own line, and nothing is inserted.
            if (chkKeyList.Count > 0)
            {
                string t = "";
                foreach (string item in chkKeyList)
                {
                    t = t + "\n" + item;
                }
                t = "이미 등록된 인원이 있습니다." + "\n" + t;
                MessageBox.Show(t, "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // The clone carries the destination schema. Because the duplicate check above has
            // already returned on any match, every checked source row is imported here.
            DataTable rDt = t_dv_char_memberlist.Table.Clone();
            bool chk = false;
            foreach (DataRowView item in t_dv_target_memberlist)
            {
                if (item["GRID_CHECKED"] as bool? == true)
                {
                    DataRow[] rfi = t_dv_char_memberlist.Table.Select(string.Format("OM_CM_SEQ = {0}", item["OM_CM_SEQ"].ToString()));
                    if (rfi == null || rfi.Length == 0)
                    {
                        // ImportRow copies the source row's values, including OM_UID, into the
                        // clone.
                        rDt.ImportRow(item.Row);
                    }
                }
            }
            if (rDt.Rows.Count > 0)
            {
                foreach (DataRow item in rDt.Rows)
                {
                    // Destination fields are overwritten, and the check flag is reset so the
                    // inserted rows do not arrive checked.
                    item["GRID_CHECKED"] = false; // 이동후 체크해제처리
                    // 수정
                    item["OM_YEAR_CODE"] = target_yearOrg;
                    // OY_YEAR text is parsed to int here; a value that is not numeric throws
                    // FormatException before anything is inserted.
                    item["OM_ORG_YEAR"] = int.Parse(year);
                    item["OM_ORG_TYPE"] = type;
                    item["OM_ORG_CODE"] = code;
                    item["OM_ORG_NAME"] = name;
                }

                // 인원 편성 시작
                this.dbCmdHelper.mOrgMember_Insert(rDt);
                chk = true;
            }

            if (argIsMove)
            {
                #region ==> 연속 편성시 처리

                // With nothing imported there is nothing to delete, and a move reports true.
                if (rDt.Rows.Count == 0)
                {
                    return true;
                }

                // 삭제 처리
                List<string> rDelKeyCode = new List<string>();
                // Each imported row still holds the OM_UID it had in the source list, so this list
                // names the source assignments that were just copied.
                foreach (object item in rDt.Rows)
                {
                    string rDelKey = ((DataRow)item)["OM_UID"].ToString();
                    rDelKeyCode.Add(rDelKey);
                }

                if (rDelKeyCode.Count > 0)
                {
                    // The delete runs only after the insert returns, so if the insert throws, the
                    // source assignments stay in place.
                    this.dbCmdHelper.mOrgMember_Delete(rDelKeyCode);
                }
                #endregion
            }
            // Copies return true only when rows were inserted. None of the callers in this control
            // read the result.
            return chk;

        }
        private void button_Member_Del_L_Click(object sender, RoutedEventArgs e)
        {

            #region ==> 0.기본 체크

            // Deletes the checked assignments in the left list by OM_UID.
            DataView dv_target_memberlist = this.gridControl_Member_L.ItemsSource as DataView;

            if (dv_target_memberlist == null || dv_target_memberlist.Count == 0)
            {
                return;
            }

            List<string> chkKey = new List<string>();
            foreach (DataRowView item in dv_target_memberlist)
            {
                if (item["GRID_CHECKED"] as bool? == true)
                {
                    string chkKeyCode = item["OM_UID"].ToString();
                    chkKey.Add(chkKeyCode);
                }
            }
            // Asks for a selection and returns without touching the database when no row is
            // checked.
            if (chkKey.Count == 0)
            {
                MessageBox.Show("삭제할 인원을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            #endregion

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            // Waits 500 ms on the UI thread after showing the loading indicator, before the delete
            // runs.
            System.Threading.Thread.Sleep(500);
            try
            {
                this.dbCmdHelper.mOrgMember_Delete(chkKey);
            }
            catch (Exception ex)
            {
                // On failure the full exception text is shown and the method returns. The finally
                // block still restores the control, but the refresh below is skipped.
                MessageBox.Show($"인원편성 삭제에 실패하였습니다.\n{ex}", "", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            // Reloads the left member list so the deleted assignments disappear.
            this.lookup_Org_L_SelectedIndexChanged(lookup_Org_L, null);

        }
        private void button_Member_Del_R_Click(object sender, RoutedEventArgs e)
        {

            #region ==> 0.기본 체크

            // Same delete flow as the left button, on the right list.
            DataView dv_target_memberlist = this.gridControl_Member_R.ItemsSource as DataView;

            if (dv_target_memberlist == null || dv_target_memberlist.Count == 0)
            {
                return;
            }

            List<string> chkKey = new List<string>();
            foreach (DataRowView item in dv_target_memberlist)
            {
                if (item["GRID_CHECKED"] as bool? == true)
                {
                    string chkKeyCode = item["OM_UID"].ToString();
                    chkKey.Add(chkKeyCode);
                }
            }
            if (chkKey.Count == 0)
            {
                MessageBox.Show("삭제할 인원을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            #endregion

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            System.Threading.Thread.Sleep(500);
            try
            {
                this.IsEnabled = false;
                this.dbCmdHelper.mOrgMember_Delete(chkKey);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"인원편성 삭제에 실패하였습니다.\n{ex}", "", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            // Reloads the right member list after a successful delete.
            this.lookup_Org_R_SelectedIndexChanged(lookup_Org_R, null);
        }
        private void button_Member_Add_R_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;
            if (this.dtMembers_R == null) { return; }


            // Members already in the right list are collected by OM_CM_SEQ and passed to the
            // search window as its fourth argument.
            List<string> chkKeyList = new List<string>();
            foreach (DataRowView item in this.dtMembers_R.DefaultView)
            {
                chkKeyList.Add(item["OM_CM_SEQ"].ToString());
            }

            ArrayList rArr = new ArrayList();

            Win_ChristMultiSearch mTreasureMemberSearchEntity = new Win_ChristMultiSearch(rArr, false, chkKeyList, null, null, null); // 팝업
            mTreasureMemberSearchEntity.ShowActivated = true;
            mTreasureMemberSearchEntity.Owner = Window.GetWindow(this);
            // ShowDialog blocks until the window closes; rArr is read afterwards, and its first
            // element is used as the table of picked members.
            mTreasureMemberSearchEntity.ShowDialog();

            // An empty result list, or a picked table with no rows, ends the add without a
            // message.
            if (rArr.Count < 1)
            {
                return;
            }

            DataTable rDt = rArr[0] as DataTable;
            if (rDt.Rows.Count < 1)
            {
                return;
            }

            DataRowView drvReportInfoSearchYear = this.comboEdit_YearOrg_R.SelectedItem as DataRowView;
            if (drvReportInfoSearchYear == null) return; // 검색년도 미설정시 리턴

            DataRowView drvOrgType = this.comboBoxEdit_SelectOrgType_R.SelectedItem as DataRowView;
            if (drvOrgType == null) return; // 조직분류 미설정시 리턴

            // 해당 년도 데이터 조정
            string filterExp = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' ",
                drvReportInfoSearchYear["OY_YEAR"].ToString(),
                drvOrgType["CD_VALUE"].ToString());
            // Uses the same year-and-type filter as the tree loaders, and so also replaces the
            // shared RowFilter on dtOrgYearInfo.
            this.dtOrgYearInfo.DefaultView.RowFilter = filterExp;

            if (this.dtOrgYearInfo.DefaultView.Count == 0)
            {
                return;
            }


            string rY = drvReportInfoSearchYear["OY_YEAR"].ToString();
            string rC = drvOrgType["CD_VALUE"].ToString();
            string rDB = this.dbCmdHelper.mOrg_Get_DbName(rC.ToString(), rY.ToString());
            // OY_UID of the first matching year-info row is what this handler stores in
            // OM_YEAR_CODE for new assignments.
            string rKey = this.dtOrgYearInfo.DefaultView[0]["OY_UID"].ToString();

            // 우측 목록 선택한 내역 처리 조건
            // Grid
            DataRowView drvArg = this.gridControl_Org_R.CurrentItem as DataRowView;
            if (drvArg == null)
            {
                MessageBox.Show("조직을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            string rOrgCode = drvArg["CD_CODE"].ToString();
            string rOrgName = drvArg["CD_TEXT"].ToString();

            string rOrg_Position_Key = "";
            DataRowView drvPosition = this.combobox_Insert_Position.SelectedItem as DataRowView;
            if (drvPosition != null)
            {
                rOrg_Position_Key = drvPosition["CD_CODE"].ToString();
            }
            // A position is required; without one nothing is inserted.
            if (string.IsNullOrWhiteSpace(rOrg_Position_Key))
            {
                MessageBox.Show("등록할 직책을 선택하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // 테이블 생성
            DataTable dt = this.dtMembers_R.Clone();
            bool duplicateChk = false;
            foreach (DataRowView drv in rDt.DefaultView)
            {
                // Each picked member is compared by CM_SEQ against the members already in the
                // right list, both read as Int64; matches are skipped and flagged.
                if
                (this.dtMembers_R.AsEnumerable().Count(row => row.Field<Int64>("OM_CM_SEQ") == (Int64)drv["CM_SEQ"]) > 0)
                {
                    if (duplicateChk == false) { duplicateChk = true; }
                    continue;
                }
                DataRow dr = dt.NewRow();
                dr["OM_CM_SEQ"] = drv["CM_SEQ"];
                dr["OM_YEAR_CODE"] = rKey;
                dr["OM_ORG_YEAR"] = int.Parse(rY);
                dr["OM_ORG_TYPE"] = rC;
                dr["OM_ORG_CODE"] = rOrgCode;
                // OM_ORG_NAME is not set on new rows; the refresh below fills it in when the list
                // is reloaded.
                dr["OM_POSITION_CODE"] = rOrg_Position_Key;

                dt.Rows.Add(dr);
            }
            // An empty result picks the message: with 3 picked and all 3 already present the
            // duplicate message appears, while with 3 picked and 1 present the other 2 are
            // inserted and the skip is not reported.
            if (dt.Rows.Count < 1)
            {
                if (duplicateChk == false)
                {
                    MessageBox.Show("입력할 교인이 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                else
                {
                    MessageBox.Show("이미 편성된 교인입니다. ", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }
            #region ==> 등록 등록
            try
            {
                // The assignments are inserted first, then mOrgMember_Cnt_Update is called for
                // this unit. If that second call throws, the inserted rows remain and only the
                // failure message is shown.
                this.dbCmdHelper.mOrgMember_Insert(dt);
                this.dbCmdHelper.mOrgMember_Cnt_Update(rDB, rY.ToString(), rC.ToString(), rOrgCode);

                // Reloads the right member list inside the try, so a failed reload shows the same
                // registration-failure message.
                this.lookup_Org_R_SelectedIndexChanged(lookup_Org_R, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("등록에 실패하였습니다."
                 + "\n새로고침후 다시 시도하여 주세요."
                 + "\n\n" + ex.Message,
                    "",
                    MessageBoxButton.OK,
                    MessageBoxImage.Hand);
            }
            #endregion

        }

        #endregion

        #region --> 테스트
        /// <summary>
        /// Gives the checked members of the right-hand list the position chosen in the position
        /// combo, then reloads that list.
        /// </summary>
        private void button_Change_Click(object sender, RoutedEventArgs e)
        {
            // Returns when there is no sender. It also returns when no position is selected or the
            // position's CD_CODE is blank.
            if (sender == null) return;
            DataRowView drvPosition = this.combobox_Insert_Position.SelectedItem as DataRowView;
            if (drvPosition == null || string.IsNullOrWhiteSpace(drvPosition["CD_CODE"].ToString()))
            {
                MessageBox.Show("변경할 직분을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Each checked member becomes a pair of its OM_UID and the one chosen position code;
            // two checked rows give two pairs that share the same code.
            List<string[]> chkKey = new List<string[]>();
            foreach (DataRowView item in this.dtMembers_R.DefaultView)
            {
                if (item["GRID_CHECKED"] as bool? == true)
                {
                    chkKey.Add(new string[] { item["OM_UID"].ToString(), drvPosition["CD_CODE"].ToString() });
                }
            }
            // Nothing is sent when no row in dtMembers_R is checked.
            if (chkKey.Count == 0)
            {
                MessageBox.Show("변경할 교인을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // Unlike the other write handlers, this one does not wait 500 ms before the database
            // call.
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                this.dbCmdHelper.mOrgMember_PositionUpdate(chkKey);
            }
            catch (Exception ex)
            {
                // On failure the full exception is shown and the method returns; the finally block
                // restores the control, but the list is not reloaded.
                MessageBox.Show($"변경에 실패하였습니다.\n{ex}", "", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            // Reloads the right list so the new positions show, with every row unchecked again.
            this.lookup_Org_R_SelectedIndexChanged(lookup_Org_R, null);
        }
        #endregion
    }
}
