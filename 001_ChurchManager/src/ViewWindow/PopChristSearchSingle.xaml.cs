/*
 * A modal picker that lists church members matching typed text and hands one chosen member's
 * fields back to the caller through the ArrayList given to the constructor. Each constructor sets
 * a mode, and fUserInitControl binds the grid to the member table and loads the code tables and
 * the gender combo. A search clears and refills that table, and focus changes keep drCurrentChrist
 * on the focused row. Enter, double-click or the select button call mUser_Select_Christ, which
 * picks a fill method by mode. That method clears the list, appends fields in a fixed order and
 * closes the window.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// PopChristSearchSingle.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopChristSearchSingle : Window
    {
        /// <summary>
        /// The dataset that owns every table below; dtlChrist is bound to the grid, so clearing or
        /// refilling it changes the grid without rebinding.
        /// </summary>
        DsUCMS dsUcms;
        DataTable dtCode;
        DataTable dtCodeDefine;
        DataTable dtlChrist;
        /// <summary>
        /// The row under grid focus, or null when there is none; every select path checks it before
        /// a fill method reads its columns.
        /// </summary>
        DataRow drCurrentChrist;
        /// <summary>
        /// Toggle state for the check-all button, flipped before it is written to every row.
        /// </summary>
        bool isGridAllChecked;

        /// <summary>
        /// The caller's own list instance: results are written into it in place, so the caller
        /// reads them from the reference it passed in once the window closes.
        /// </summary>
        public ArrayList arrayListSinglePutData;

        /// <summary>
        /// Chooses the fill method; a mode with no case in mUser_Select_Christ leaves the window
        /// open when a row is picked.
        /// </summary>
        SelectedChristMode thisPageSearchMode;

        object parentUserControl;
        
        public PopChristSearchSingle(System.Collections.ArrayList argArrayListInputData, SelectedChristMode argPutDataType)
        {
            InitializeComponent();
            thisPageSearchMode = SelectedChristMode.None;
            thisPageSearchMode = argPutDataType;
            arrayListSinglePutData = argArrayListInputData;
            this.grdColumn_Checked.Visible = false;
            fUserInitControl();
        }

        /// <summary>
        /// FamilyListFast is handled like SimpleChristianData, so this constructor yields the
        /// three-item result.
        /// </summary>
        public PopChristSearchSingle(ArrayList argArrayListInputData, string argFamilyMasterKey)
        {
            InitializeComponent();
            thisPageSearchMode = SelectedChristMode.FamilyListFast;
            arrayListSinglePutData = argArrayListInputData;
            this.grdColumn_Checked.Visible = false;
            fUserInitControl();
        }

        /// <summary>
        /// Always runs in LocalWorship mode, which yields the seven-item result.
        /// </summary>
        public PopChristSearchSingle(object argpParentObject, System.Collections.ArrayList argArrayListInputData)
        {
            InitializeComponent();
            parentUserControl = argpParentObject;
            thisPageSearchMode = SelectedChristMode.None;
            thisPageSearchMode = SelectedChristMode.LocalWorship;
            arrayListSinglePutData = argArrayListInputData;
            this.grdColumn_Checked.Visible = false;
            fUserInitControl();
        }

        private void Window_Initialized(object sender, EventArgs e)
        {

        }

        #region "사용자 함수"
        /// <summary>
        /// 사용자 컨트롤 이니셜라이즈 함수.
        /// </summary>
        private void fUserInitControl()
        {
            isGridAllChecked = false;

            /// 재사용 클레스 선언 및 초기화
            dsUcms = new DsUCMS();
            dtCode = dsUcms.Tables["CHRIST_CODE"];
            dtCodeDefine = dsUcms.Tables["CHRIST_CODE_DEFINE"];
            dtlChrist = dsUcms.Tables["CHRIST_MEMBER"];

            /// 테이블 초기화
            dtCode.Clear();
            dtCodeDefine.Clear();
            dtlChrist.Clear();

            // Binding the DefaultView lets later Clear and fill calls show in the grid directly.
            this.christList_GridControl.ItemsSource = dtlChrist.DefaultView;

            mUser_Collection_Init();
            mUser_Search_InputData_Init();

            textBox_Search_Christian.Focus();
        }

        /// <summary>
        /// 컬렉션용 데이터테이블 Fill
        /// </summary>
        private void mUser_Collection_Init()
        {
            try
            {
                dtCode.Clear();
                dtCodeDefine.Clear();

                App.dbCmdHelper.mChristCode_Fill(dsUcms);
                // The combo's ItemsSource is later enumerated as a DataView in
                // mFill_LocalWorShip_Member, so this call must return one for that cast to work.
                comboBoxEdit_Gender.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(dsUcms, (int)EmCodeType.Christ_Gender, false);
            }
            catch (Exception ex)
            {
                // On failure the window closes during construction, before any search can run.
                MessageBox.Show("코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
                this.Close();
            }
        }

        /// <summary>
        /// 출력값 초기화
        /// </summary>
        private void mUser_Search_InputData_Init()
        {
            this.textBox_Search_Christian.Text = "";
        }

        /// <summary>
        /// 리스트 조회 함수
        /// </summary>
        private void mUser_ChristanList_Select()
        {
            try
            {
                // The window stays disabled during the query; finally re-enables it even on the
                // error path that returns early.
                this.IsEnabled = false;
                dtlChrist.Clear();

                // Text is trimmed and single quotes removed, e.g. " ab'c " becomes "abc".
                string _vSearchData = textBox_Search_Christian.Text.Trim().Replace("'", "");
                ChristListSearchKey searchKey = new ChristListSearchKey();
                // Blank text leaves ar_VarietySearch unset, so the key carries no search term.
                if (!string.IsNullOrWhiteSpace(_vSearchData))
                {
                    searchKey.ar_VarietySearch = _vSearchData;
                }

                App.dbCmdHelper.fChristMemberSelect(dtlChrist, null, searchKey);

            }
            catch (Exception ex)
            {
                MessageBox.Show("목록 조회가 실패혀였습니다. 확인후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        private void mUser_Select_Christ()
        {
            // Each case's fill method also closes the window; for example LocalWorship writes
            // seven items and closes.
            switch (thisPageSearchMode)
            {
                case SelectedChristMode.FamilyListFast:
                case SelectedChristMode.SimpleChristianData:
                    mFill_impleChristianData();
                    break;

                case SelectedChristMode.LocalWorship:
                    mFill_LocalWorShip_Member();
                    break;

                case SelectedChristMode.SimpleOrganization:
                    mFill_OrganizationMember_Member();
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region "이벤트_모음"
        private void christList_TableView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter with no focused row does nothing.
                if (drCurrentChrist == null)
                {
                    return;
                }

                mUser_Select_Christ();
            }
        }

        private void christList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (drCurrentChrist == null)
            {
                MessageBox.Show("사용할 목록을 선택하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            TableView tableView = sender as TableView;

            DataViewBase owner = (DataViewBase)tableView;
            owner.GetRowHandleByMouseEventArgs(e);

            // A double-click only selects when the mouse is over a column; clicks elsewhere in the
            // view are ignored.
            if (owner.GetColumnByMouseEventArgs(e) == null)
            {
                return;
            }

            mUser_Select_Christ();
        }

        private void christList_TableView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            // GetFocusedRow is null when the grid is empty or nothing is focused.
            if (christList_GridControl.GetFocusedRow() == null)
            {
                drCurrentChrist = null;
            }
            else
            {
                // The cast holds because the grid is bound to a DataView, whose items are
                // DataRowView.
                drCurrentChrist = ((DataRowView)christList_GridControl.GetFocusedRow()).Row;
            }
        }

        private void button_Search_Christian_Click(object sender, RoutedEventArgs e)
        {
            mUser_ChristanList_Select();
            textBox_Search_Christian.Focus();
        }

        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // First click checks all rows, the next unchecks them; the loop needs a
            // CM_GRID_CHECKED column in the table.
            if (isGridAllChecked)
            {
                isGridAllChecked = false;
            }
            else
            {
                isGridAllChecked = true;
            }

            foreach (var itm in dtlChrist.DefaultView)
            {
                ((DataRowView)itm).Row["CM_GRID_CHECKED"] = isGridAllChecked;
            }
        }

        private void textBox_Search_Christian_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                mUser_ChristanList_Select();
                textBox_Search_Christian.Focus();
            }
            else if (e.Key == Key.Escape)
            {
                textBox_Search_Christian.Text = "";
            }

            textBox_Search_Christian.Focus();
        }
        #endregion

        private void mFill_impleChristianData()
        {
            // Writes three strings at indices 0 to 2: member number, name, family head number.
            this.arrayListSinglePutData.Clear();

            arrayListSinglePutData.Add(drCurrentChrist["CM_SEQ"].ToString());
            arrayListSinglePutData.Add(drCurrentChrist["CM_NAME"].ToString());
            arrayListSinglePutData.Add(drCurrentChrist["CM_FAMILY_MASTER_CM_SEQ"].ToString());

            this.Close();
        }

        private void mFill_LocalWorShip_Member()
        {
            this.arrayListSinglePutData.Clear();

            arrayListSinglePutData.Add(drCurrentChrist["CM_SEQ"].ToString());
            arrayListSinglePutData.Add(drCurrentChrist["CM_NAME"].ToString());
            // Placeholder so index 2 exists; it is then replaced by the duty value as the raw
            // column object, not a string.
            arrayListSinglePutData.Add("");
            // 직분
            arrayListSinglePutData[2] = drCurrentChrist["CM_DUTY_TXT"];
            // Index 3 gets the gender text from the code list and stays "" if no code value
            // matches.
            arrayListSinglePutData.Add("");
            // 성별
            foreach (DataRowView _dtvRow in (DataView)comboBoxEdit_Gender.ItemsSource)
            {
                if (_dtvRow["CD_VALUE"].ToString() == drCurrentChrist["CM_GENDER"].ToString())
                {
                    arrayListSinglePutData[3] = _dtvRow["CD_TEXT"];
                    break;
                }
            }
            // 전화번호
            string telNo = "";
            // Mobile wins only when all three parts are non-blank, e.g. "010","1234","5678" gives
            // "010-1234-5678"; otherwise CM_TEL_NO is used if it holds more than dashes and
            // spaces, else "".
            if (!string.IsNullOrWhiteSpace(drCurrentChrist["CM_HP_NO_F"].ToString()) && !string.IsNullOrWhiteSpace(drCurrentChrist["CM_HP_NO_M"].ToString()) && !string.IsNullOrWhiteSpace(drCurrentChrist["CM_HP_NO_L"].ToString()))
            {
                telNo = drCurrentChrist["CM_HP_NO_F"].ToString() + "-" + drCurrentChrist["CM_HP_NO_M"].ToString() + "-" + drCurrentChrist["CM_HP_NO_L"].ToString();
            }
            else if (!string.IsNullOrWhiteSpace(drCurrentChrist["CM_TEL_NO"].ToString().Replace("-", "").Trim()))
            {
                telNo = drCurrentChrist["CM_TEL_NO"].ToString();
            }
            arrayListSinglePutData.Add(telNo);

            // 주소
            arrayListSinglePutData.Add(drCurrentChrist["CM_ADDRESS"].ToString());
            arrayListSinglePutData.Add(drCurrentChrist["CM_STREET"].ToString());
            this.Close();
        }

        private void mFill_OrganizationMember_Member()
        {
            this.arrayListSinglePutData.Clear();

            arrayListSinglePutData.Add(drCurrentChrist["CM_SEQ"].ToString());   // 성도 관리번호
            arrayListSinglePutData.Add(drCurrentChrist["CM_NAME"].ToString());  // 성도 이름
            // Unlike the LocalWorship result, gender here is the raw code, not its display text.
            arrayListSinglePutData.Add(drCurrentChrist["CM_GENDER"].ToString());// 성도 성별
            //  성도 생년월일
            if (string.IsNullOrWhiteSpace(drCurrentChrist["CM_BIRTHDAY"].ToString()))
            {
                arrayListSinglePutData.Add("");
            }
            else
            {
                arrayListSinglePutData.Add(drCurrentChrist["CM_BIRTHDAY"]);
            }
            // 성도 전화번호
            if (string.IsNullOrWhiteSpace(drCurrentChrist["CM_HP_NO_F"].ToString()) && string.IsNullOrWhiteSpace(drCurrentChrist["CM_HP_NO_M"].ToString()) && string.IsNullOrWhiteSpace(drCurrentChrist["CM_HP_NO_L"].ToString()))
            {
                arrayListSinglePutData.Add("");
            }
            else
            {
                arrayListSinglePutData.Add(drCurrentChrist["CM_HP_NO_F"].ToString() + "-" + drCurrentChrist["CM_HP_NO_M"].ToString() + "-" + drCurrentChrist["CM_HP_NO_L"].ToString());
            }
            arrayListSinglePutData.Add(drCurrentChrist["CM_GRADE_TXT"].ToString());         // 성도 직급
            arrayListSinglePutData.Add(drCurrentChrist["CM_DUTY_TXT"].ToString());          // 성도 직분
            arrayListSinglePutData.Add(drCurrentChrist["CM_POSITION_TXT"].ToString());      // 성도 직위
            arrayListSinglePutData.Add(drCurrentChrist["CM_CHRIST_HOLD_CODE"].ToString());  // 성도 구역코드
            arrayListSinglePutData.Add(drCurrentChrist["CM_CHRIST_HOLD_NAME"].ToString());  // 성도 구역명
            arrayListSinglePutData.Add(drCurrentChrist["CM_JOB_ADDRESS"].ToString());       // 성도 직장주소
            // Last of twelve items; the caller's indices depend on this order.
            arrayListSinglePutData.Add(drCurrentChrist["CM_JOB_STREET"].ToString());
            this.Close();
        }

        private void button_Close_This_Click(object sender, RoutedEventArgs e)
        {
            // Closes without touching the caller's list.
            this.Close();
        }

        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            if (drCurrentChrist == null)
            {
                return;
            }

            // Same path as Enter on the grid: nothing happens without a focused row.
            mUser_Select_Christ();
        }
    }
}
