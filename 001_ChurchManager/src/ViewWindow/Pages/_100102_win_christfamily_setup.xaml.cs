/*
 * Lets the user edit the family group of one church member and, in a second mode, pick a single
 * member to hand back to the caller. The constructor only stores its arguments. The first Loaded
 * event loads the relation codes, the central member, that member's saved family rows and the
 * searchable member list, in that order. In the member list the user checks rows and adds them to
 * the in-memory family table or removes them from it. Registering fills the CM_FR_ link columns of
 * every family row from its relation code and saves the whole table. Pressing Enter in the list
 * instead returns the focused row through the caller's list and closes the window.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Editors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
//
namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _100102_Win_ChristFamily_Setup.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _100102_Win_ChristFamily_Setup : Window
    {
        /// <summary>
        /// Set only by the constructor and cleared on the first Loaded event, so the loading work
        /// runs once even if Loaded fires again.
        /// </summary>
        private bool win_is_class_Initialized_Proc = false;
        /// <summary>
        /// True while initialization or saving runs. textEdit_Search_Account_EditValueChanged
        /// checks it and skips the re-query, so text set from code during loading does not start an
        /// extra search.
        /// </summary>
        private bool _IsFireEvent = false;
        /// <summary>
        /// Caller-supplied list that receives the selection. If the caller passed null,
        /// mUser_Select_Christ creates a new list here, and the caller's own reference stays null.
        /// </summary>
        private ArrayList listResult = null; // 함수처리결과
        /// <summary>
        /// Trimmed initial search text, or null when the argument is null or empty. It is copied
        /// into the search box during loading.
        /// </summary>
        private string get_acc_Search = null;
        /// <summary>
        /// Trimmed CM_SEQ of the member whose family is edited. mUser_Christan_Me_Select looks this
        /// member up by it.
        /// </summary>
        private string get_cm_seq = null;
        //
        private ChurchManager.Library.DsUCMS dsCmsSys = null;      //공용
        private DbCmdHelper dbCmdHelper = null;      //공용
        //
        private DataTable dtChrist = null;
        /// <summary>
        /// Working family set bound to christFamilyList_GridControl. Add and Del change it only in
        /// memory; Regist fills its link columns and saves it.
        /// </summary>
        private DataTable dtChristFamily = null;
        /// <summary>
        /// Holds the lookup result for get_cm_seq. drChristMe is its first row, and the family
        /// query, the title and the protection against deleting that member all read it.
        /// </summary>
        private DataTable dtChristMe = null;
        private DataRow drChristMe = null;
        /// <summary>
        /// Code rows for the relation column editor gce_family_relation. Family rows store the
        /// chosen code in CM_CHRIST_FAMILY_RELATION.
        /// </summary>
        private DataTable dtChristFamily_Relation = null;  //관계
        //
        public _100102_Win_ChristFamily_Setup(ArrayList arg_Rtn_List, string arg_cm_seq, string arg_vertiSearch)
        {
            // Only the arguments are stored here. All database work waits for the Loaded event.
            InitializeComponent();
            /////////////////////////////
            get_cm_seq = null;
            if (string.IsNullOrEmpty(arg_cm_seq) == false) { get_cm_seq = arg_cm_seq.Trim(); }
            get_acc_Search = null;
            if (string.IsNullOrEmpty(arg_vertiSearch) == false) { get_acc_Search = arg_vertiSearch.Trim(); }
            listResult = arg_Rtn_List;
            win_is_class_Initialized_Proc = true;
        }
        //
        #region =================================== 윈도우 이벤트 연결 ===================================
        //윈도우로드
        private void window_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs the setup only when the constructor has armed the flag, then disarms it. A
            // later Loaded event returns at once.
            if (win_is_class_Initialized_Proc == true)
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
        
        #endregion

        #region =================================== 클래스 환경변수  ===================================
        //
        private void m_Initialize_Class()
        {
            try
            {
                // Raised before the search box text is set, so the edit-value handler does not
                // query while loading.
                _IsFireEvent = true;
                grid_Loading.Visibility = Visibility.Visible;
                // Lets the dispatcher draw the loading overlay before the blocking database calls
                // start.
                ChurchManager.CommUtility.fn_UI_Dispatcher_Reflash();
                // On false the finally block still resets the flag and hides the overlay. The
                // window may already be closed at that point.
                if (m_Initialize_Class_GO() == false)
                {
                    return;
                }
            }
            catch (Exception ee)
            {
                // Any exception is passed on, after the finally block has hidden the overlay.
                throw ee;
            }
            finally
            {
                _IsFireEvent = false;
                grid_Loading.Visibility = Visibility.Hidden;
            }
        }
        //
        private bool m_Initialize_Class_GO()
        {
            this.dbCmdHelper = App.dbCmdHelper;
            //
            /////////////////////////////
            App.appDateTimeNowInit = dbCmdHelper.get_ToDay();
            /////////////////////////////
            //  App.dbCmdHelper 생성 되어있다고 가정함.
            //
            this.dsCmsSys = new ChurchManager.Library.DsUCMS();
            // The tables are emptied before their schemas are cloned, so the clones start with no
            // rows.
            dsCmsSys.Tables["CHRIST_CODE"].Clear();
            dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            //
            dtChrist = dsCmsSys.Tables["CHRIST_MEMBER"].Clone(); dtChrist.Clear();
            dtChristMe = dsCmsSys.Tables["CHRIST_MEMBER"].Clone(); dtChristMe.Clear();
            dtChristFamily = dsCmsSys.Tables["CHRIST_MEMBER"].Clone(); dtChristFamily.Clear();
            dtChristFamily_Relation = dsCmsSys.Tables["CHRIST_CODE"].Clone(); dtChristFamily_Relation.Clear();
            //
            //바인딩

            //관계 목록
            try
            {
                dtChristFamily_Relation.Clear();
                // Loads the codes of the P06_FAMILY_STATE category into the relation table. A
                // failure shows a message and returns false before any grid is bound.
                dbCmdHelper.mChristCode_Select(dtChristFamily_Relation, false, true, null, (int)_CM_CODE_DEFINE_CODE_.P06_FAMILY_STATE
                    , null, null, "");
            }
            catch (Exception ee)
            {
                System.Windows.MessageBox.Show("관계코드 불러오기가 실패하였습니다. 화면을 닫으신후 다시 시도하여 주세요"
                    + "\n\n" + ee.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // The grids are bound to the DefaultView of each table, so later Clear and refill
            // calls show up without rebinding.
            gce_family_relation.ItemsSource = dtChristFamily_Relation.DefaultView;
            //
            christList_GridControl.ItemsSource = dtChrist.DefaultView;
            christFamilyList_GridControl.ItemsSource = dtChristFamily.DefaultView;
           
            //
            /////////////////////////////
            //교인정보 조회
            if (mUser_Christan_Me_Select() == false)
            {
                System.Windows.MessageBox.Show("교인정보가 없습니다. 화면을 닫으신후 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                Close();
                return false;
            }
            //
            mUser_Christan_Family_Select();
            text_title_f.Text = drChristMe["CM_NAME"].ToString();
            //
            TextEdit_Search_Christian.Text = "";
            // This text is set while _IsFireEvent is true, so no handler search runs. The list is
            // queried once, explicitly, below.
            if(string.IsNullOrEmpty(this.get_acc_Search) == false)
            {
                TextEdit_Search_Christian.Text = this.get_acc_Search;
            }
            //
            this.mUser_ChristanList_Select();
            //
            TextEdit_Search_Christian.Focus();
            // Puts the caret after the prefilled text so typing continues it.
            TextEdit_Search_Christian.SelectionStart = TextEdit_Search_Christian.Text.Length;
            TextEdit_Search_Christian.SelectionLength = 0;
            return true;
        }
        //교인조회
        private void mUser_ChristanList_Select()
        {
            try
            {
                ChristListSearchKey _ChristListSearchKey = new ChristListSearchKey();
                // Single quotes are removed and the text is trimmed; for example "  a'b  " becomes
                // "ab". When nothing is left, the key has no VarietySearch value and the query
                // runs with an empty key.
                if (string.IsNullOrWhiteSpace(TextEdit_Search_Christian.Text.Trim().Replace("'","")) == false)
                {
                    _ChristListSearchKey.ar_VarietySearch = TextEdit_Search_Christian.Text.Trim().Replace("'", "");
                }
                //
                dtChrist.Clear();
                this.dbCmdHelper.fChristMemberSelect(dtChrist, null, _ChristListSearchKey);
                //
            }
            catch (Exception ee)
            {
                System.Windows.MessageBox.Show("목록 조회가 실패혀였습니다. 확인후 다시 시도하여 주세요"
                    + "\n\n" + ee.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                // In finally so the focus moves back to the first row even after a failed query.
                christList_GridControl.View.MoveFirstRow();
            }
        }
        //교인정보
        private bool mUser_Christan_Me_Select()
        {
            try
            {
                ChristListSearchKey _ChristListSearchKey = new ChristListSearchKey();
                // The key holds only this member's CM_SEQ, so at most the rows matching that value
                // come back.
                _ChristListSearchKey.ar_CM_SEQ.Add(get_cm_seq);
                //
                this.dtChristMe.Clear();
                this.dbCmdHelper.fChristMemberSelect(dtChristMe, null, _ChristListSearchKey, true);
                //
                if(this.dtChristMe.Rows.Count < 1)
                {
                    return false;
                }
                //
                this.drChristMe = this.dtChristMe.Rows[0];
            }
            catch (Exception ee)
            {
                System.Windows.MessageBox.Show("정보 조회가 실패혀였습니다. 확인후 다시 시도하여 주세요"
                    + "\n\n" + ee.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }
        private void mUser_Christan_Family_Select()
        {
            try
            {
                this.dtChristFamily.Clear();
                // Queried by drChristMe's CM_SEQ, so this must run after mUser_Christan_Me_Select
                // has succeeded.
                this.dbCmdHelper.fChristFamily_Select(dtChristFamily, drChristMe["CM_SEQ"].ToString(), "");
                //
            }
            catch (Exception ee)
            {
                System.Windows.MessageBox.Show("가족 정보 조회가 실패혀였습니다. 확인후 다시 시도하여 주세요"
                    + "\n\n" + ee.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        //
        //
        //
        #endregion
        //
        #region =================================== 핸들러 - 교인리스트관련 ===================================
        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
            // Commits any checkbox still being edited, so the row value read below is current.
            christList_TableView.CommitEditing();
            // Toggles all rows based on the first row. If the first row is false, every row
            // becomes true; otherwise every row becomes false. The method returns when the table
            // is empty or the first value is DBNull, whose ToString is empty.
            if (this.dtChrist.Rows.Count < 1 || string.IsNullOrWhiteSpace(this.dtChrist.Rows[0]["CM_GRID_CHECKED"].ToString()) == true) { return; }
            bool _IsChecked = false;
            if ((bool)this.dtChrist.Rows[0]["CM_GRID_CHECKED"] == false) { _IsChecked = true; }
            //
            foreach (DataRowView item in this.dtChrist.DefaultView)
            {
                item.Row["CM_GRID_CHECKED"] = _IsChecked;
            }
        }
        //
        private void christList_TableView_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter with a selected row returns the focused row to the caller and closes the
            // window.
            if (e.Key == Key.Enter)
            {
                if (christList_GridControl.SelectedItem == null)
                {
                    return;
                }
                //
                mUser_Select_Christ();
            }
        }
        //
        private void christList_TableView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            // Only the grdColumn_Checked column is affected, and only changes to true are marked
            // handled. False values and other columns pass through.
            if (e.Column.Name == "grdColumn_Checked")
            {
                if (e.Value as bool? == true)
                {
                    e.Handled = true;
                }
            }
        }
        //
        private void christList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DevExpress.Xpf.Grid.TableView tv = (DevExpress.Xpf.Grid.TableView)sender;
            int baseHitInfoRowHandle = tv.GetRowHandleByMouseEventArgs(e);
            //
            if (tv.GetColumnByMouseEventArgs(e) == null)
            {
                return;
            }
            DataRowView dataRowView = (DataRowView)christList_GridControl.SelectedItem;
            if (dataRowView == null) { return; }
            //
            if (dataRowView["IS_ORGNIZE"] as bool? == true)
            {
                dataRowView["CM_GRID_CHECKED"] = false;
            }
            else if (dataRowView["CM_GRID_CHECKED"] == null || dataRowView["CM_GRID_CHECKED"] == System.DBNull.Value)
            {
                dataRowView["CM_GRID_CHECKED"] = true;
            }
            else if ((bool)dataRowView["CM_GRID_CHECKED"])
            {
                dataRowView["CM_GRID_CHECKED"] = false;
            }
            else
            {
                dataRowView["CM_GRID_CHECKED"] = true;
            }
        }
        //
        private void mUser_Select_Christ()
        {
            if (listResult == null)
            {
                listResult = new ArrayList();
            }
            // Cleared first, so the caller never sees a selection from an earlier call.
            listResult.Clear();
            //
            ArrayList arCHRIST_MEMBER_EX_AND_DATATABLE = null;
            arCHRIST_MEMBER_EX_AND_DATATABLE = new ArrayList();
            arCHRIST_MEMBER_EX_AND_DATATABLE.Clear();
            //
            DataTable rDT = dtChrist.Clone();
            rDT.Clear();
            System.Data.DataRowView _dr = christList_GridControl.GetFocusedRow() as System.Data.DataRowView;
            // With no focused row, listResult stays empty and the window stays open.
            if (_dr == null)
            {
                return;
            }
            rDT.ImportRow(_dr.Row);
            //
            listResult.Add(rDT);
            // Closing hands control back to the caller, which reads listResult.
            Close();
        }
        #endregion
        //
        #region =================================== 핸들러 - 기타컨트롤 ===================================
        private void button_Search_Christian_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Disables the window while querying so no second search can start. The finally
                // block re-enables it and collapses the overlay.
                this.IsEnabled = false;
                grid_Loading.Visibility = Visibility.Visible;
                ChurchManager.CommUtility.fn_UI_Dispatcher_Reflash();
                //
                mUser_ChristanList_Select();
            }
            catch (Exception ee)
            {
                throw ee;
            }
            finally
            {
                this.IsEnabled = true;
                grid_Loading.Visibility = Visibility.Collapsed;
            }

        }
        //
        private void TextEdit_Search_Christian_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Down moves focus into the list only when the list has rows. The key is swallowed
            // either way, so the text box never acts on it.
            if (e.Key == Key.Down)
            {
                if (christList_GridControl.VisibleRowCount > 0)
                {
                    christList_GridControl.View.Focus();
                }
                e.Handled = true;
                return;
            }
            // Enter only moves focus into the list and starts no search itself.
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                christList_GridControl.View.Focus();
                e.Handled = true;
                return;
            }
        }
        //
        private void TextEdit_Search_Christian_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape empties the search text.
                TextEdit_Search_Christian.Text = "";
            }
        }
        //
        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            if (dtChrist == null)
            {
                return;
            }
        }

        private void textEdit_Search_Account_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Re-queries the list on every change of the edit value, except while loading or
            // saving holds _IsFireEvent.
            if (sender == null) { return; }
            if (_IsFireEvent == true) { return; }
            this.mUser_ChristanList_Select();
        }

        private void onValidate_family_relation(object sender, DevExpress.Xpf.Grid.GridCellValidationEventArgs e)
        {
            if (e.Value != null && string.IsNullOrEmpty(e.Value.ToString()) == false)
            {

            }
        }

        private void christList_TableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {
        }

        private void christFamilyList_TableView_FocusedRowHandleChanged(object sender, DevExpress.Xpf.Grid.FocusedRowHandleChangedEventArgs e)
        {
        }

        private void christFamilyList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        #endregion

        private void button_Add_Click(object sender, RoutedEventArgs e)
        {
            // Only rows whose CM_GRID_CHECKED is true in the current row versions are added. With
            // none checked, a notice is shown and nothing changes.
            DataRow[] _rows = this.dtChrist.Select(" CM_GRID_CHECKED=true ", "" , DataViewRowState.CurrentRows);
            if(_rows.Length < 1)
            {
                MessageBox.Show("가족으로 추가하실 교인을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // Each checked row is passed, with a key holding only its CM_SEQ and a null table,
                // to fChristMemberSelect. Any exception stops the method before any row reaches
                // the family table.
                foreach (DataRow item in _rows)
                {
                    ChristListSearchKey _key = new ChristListSearchKey();
                    _key.ar_CM_SEQ.Add(item["CM_SEQ"].ToString());

                    App.dbCmdHelper.fChristMemberSelect(null, item, _key, true); 
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("대상 추가중 오류가 발생하였습니다." + "\n\n" + ee.Message, "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Duplicate check by CM_SEQ. A row already in the family table is skipped. A new row
            // has its relation code and text cleared on the search row itself, then a copy is
            // imported, so a new member needs a relation chosen before Regist can link it.
            foreach (DataRow item in _rows)
            {
                DataView _dv = new DataView(this.dtChristFamily, " CM_SEQ = " + item["CM_SEQ"].ToString(), "", DataViewRowState.CurrentRows);
                if(_dv.Count <= 0)
                {
                    item["CM_CHRIST_FAMILY_RELATION"] = DBNull.Value;
                    item["CM_CHRIST_FAMILY_RELATION_TXT"] = DBNull.Value;
                    this.dtChristFamily.ImportRow(item);
                }
            }
        }

        private void button_Del_Click(object sender, RoutedEventArgs e)
        {
            // Removes the checked family rows from the table. A row with an empty CM_SEQ is always
            // removed. A row whose CM_SEQ equals drChristMe's is kept, so the central member stays
            // in the family.
            DataRow[] _rows = this.dtChristFamily.Select(" CM_GRID_CHECKED=true ", "", DataViewRowState.CurrentRows);
            if (_rows.Length < 1)
            {
                MessageBox.Show("삭제하실 가족을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            foreach (DataRow item in _rows)
            {
                if(item["CM_SEQ"] == null || string.IsNullOrEmpty(item["CM_SEQ"].ToString()) || drChristMe["CM_SEQ"].ToString() != item["CM_SEQ"].ToString()) {
                    this.dtChristFamily.Rows.Remove(item);
                }

            }
        }

        private void button_Regist_Click(object sender, RoutedEventArgs e)
        {
            #region 성별 값확인
            // Saving is blocked while any family row has a null or empty CM_GENDER. The message
            // lists each such CM_NAME on its own line.
            DataView _dvGenderNull = new DataView(this.dtChristFamily, "CM_GENDER is null or CM_GENDER ='' ", "", DataViewRowState.CurrentRows);
            if (_dvGenderNull.Count > 0)
            {
                string _names = "";
                foreach (DataRowView item in _dvGenderNull)
                {
                    _names = _names + "\n" + item["CM_NAME"].ToString();
                }
                MessageBox.Show("성별이 없는 교인이 있습니다. 성별을 입력후 진행하여 주세요."
                    + "\n" + _names, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            #endregion

            #region 본인 가족코드(first) 변경
            // Every family row gets its own CM_SEQ in CM_FR_101 before the relation links are
            // filled.
            foreach (DataRowView item in dtChristFamily.DefaultView)
            {
                item.Row["CM_FR_101"] = item.Row["CM_SEQ"];
            }
            #endregion

            #region 가족사항 변경 CM_FR_101~CM_FR_416
            // Rows are grouped by relation code. Only the first A0301, A0302, A0303 and A0304 row
            // is used. The A0305 and A0306 rows are sorted by CM_BIRTHDAYN descending, and this
            // order sets their slot numbers below.
            DataRow[] dr_HusName = this.dtChristFamily.Select("CM_CHRIST_FAMILY_RELATION='A0301'", "", DataViewRowState.CurrentRows);   // 남편가족코드
            DataRow[] dr_WifeName = this.dtChristFamily.Select("CM_CHRIST_FAMILY_RELATION='A0302'", "", DataViewRowState.CurrentRows);  // 부인 가족코드
            DataRow[] dr_childrens = this.dtChristFamily.Select("CM_CHRIST_FAMILY_RELATION='A0305'", "CM_BIRTHDAYN DESC", DataViewRowState.CurrentRows);    //자녀가족코드
            //
            DataRow[] dr_GSoName = this.dtChristFamily.Select("CM_CHRIST_FAMILY_RELATION='A0303'", "", DataViewRowState.CurrentRows);    //조부
            DataRow[] dr_GRName = this.dtChristFamily.Select("CM_CHRIST_FAMILY_RELATION='A0304'", "", DataViewRowState.CurrentRows);    //조모
            DataRow[] dr_SoRName = this.dtChristFamily.Select("CM_CHRIST_FAMILY_RELATION='A0306'", "CM_BIRTHDAYN DESC", DataViewRowState.CurrentRows);    //손자
            //

            //배우자
            if (dr_WifeName.Length != 0 && dr_HusName.Length != 0)
            {
                dr_HusName[0]["CM_FR_102"] = dr_WifeName[0]["CM_SEQ"];
                dr_WifeName[0]["CM_FR_102"] = dr_HusName[0]["CM_SEQ"];
               //
                if (dr_childrens.Length != 0)
                {
                    object _obj_sonSEQ = DBNull.Value;
                    object _obj_doneSEQ = DBNull.Value;
                    // When the A0301 row's CM_GENDER_CODE is SA101, its CM_SEQ goes to CM_FR_301
                    // and the A0302 row's to CM_FR_302; otherwise the two are swapped.
                    if (dr_HusName[0]["CM_GENDER_CODE"].ToString() == "SA101")
                    {
                        _obj_sonSEQ = dr_HusName[0]["CM_SEQ"];
                        _obj_doneSEQ = dr_WifeName[0]["CM_SEQ"];
                    }
                    else
                    {
                        _obj_sonSEQ = dr_WifeName[0]["CM_SEQ"];
                        _obj_doneSEQ = dr_HusName[0]["CM_SEQ"];
                    }
                    foreach (DataRow item in dr_childrens)
                    {
                        item["CM_FR_301"] = _obj_sonSEQ;
                        item["CM_FR_302"] = _obj_doneSEQ;
                    }
                }
            }

            //자녀
            if (dr_childrens.Length != 0 && dr_HusName.Length != 0)
            {
                // Slots CM_FR_201 to CM_FR_215 of the A0301 row hold the A0305 rows in sorted
                // order, and unused slots become DBNull. For example, with 3 such rows, slots 201
                // to 203 are filled and 204 to 215 are cleared. Rows past the fifteenth get no
                // slot.
                for (int i = 0; i < 15; i++)
                {
                    if (dr_childrens.Length - 1 >= i)
                    {
                        // The column name is built by padding the slot number. For example, i=0
                        // gives "CM_FR_201" and i=9 gives "CM_FR_210".
                        dr_HusName[0]["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')] = dr_childrens[i]["CM_SEQ"];
                    }
                    else
                    {
                        dr_HusName[0]["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                    }
                }
                //
                if (dr_WifeName.Length != 0)
                {
                    for (int i = 0; i < 15; i++)
                    {
                        if (dr_childrens.Length - 1 >= i)
                        {
                            dr_WifeName[0]["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')] = dr_childrens[i]["CM_SEQ"];
                        }
                        else
                        {
                            dr_WifeName[0]["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                        }
                    }
                }
                //
                object _obj_fatherSEQ = DBNull.Value;
                object _obj_motherSEQ = DBNull.Value;
                if (dr_HusName[0]["CM_GENDER_CODE"].ToString() == "SA101")
                {
                    _obj_fatherSEQ = dr_HusName[0]["CM_SEQ"];
                    _obj_motherSEQ = dr_HusName[0]["CM_FR_102"];
                }
                else
                {
                    _obj_fatherSEQ = dr_HusName[0]["CM_FR_102"];
                    _obj_motherSEQ = dr_HusName[0]["CM_SEQ"];
                }
                foreach (DataRow item in dr_childrens)
                {
                    item["CM_FR_301"] = _obj_fatherSEQ;
                    item["CM_FR_302"] = _obj_motherSEQ;
                }

                //부모 자녀입력
                foreach (DataRow item in dr_childrens)
                {
                    for (int i = 0; i < 15; i++)
                    {
                        if (dr_childrens.Length - 1 >= i)
                        {
                            if (item["CM_SEQ"].ToString() == dr_childrens[i]["CM_SEQ"].ToString())
                            {
                                item["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                            }
                            else
                            {
                                item["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')] = dr_childrens[i]["CM_SEQ"];
                            }
                        }
                        else
                        {
                            item["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                        }
                    }
                }
            }


            //조부
            if (dr_GSoName.Length != 0 && dr_HusName.Length != 0)
            {
                dr_HusName[0]["CM_FR_301"] = dr_GSoName[0]["CM_SEQ"];
                //
                for (int i = 0; i < 15; i++)
                {
                    //자녀

                    if (dr_SoRName.Length - 1 >= i)
                    {
                        dr_GSoName[0]["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')] = dr_SoRName[i]["CM_SEQ"];
                    }
                    else
                    {
                        dr_GSoName[0]["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                    }
                }
                //
                int _k = (dr_SoRName.Length != 0) ? dr_SoRName.Length + 1 : 1;
                dr_GSoName[0]["CM_FR_2" + _k.ToString().PadLeft(2, '0')] = dr_HusName[0]["CM_SEQ"];

                //손자
                foreach (DataRow item in dr_SoRName)
                {
                    item["CM_FR_301"] = dr_GSoName[0]["CM_SEQ"];
                }

                //손자관계 조부모입력
                if (dr_GRName.Length != 0)
                {
                    dr_GSoName[0]["CM_FR_102"] = dr_GRName[0]["CM_SEQ"];
                    dr_GRName[0]["CM_FR_102"] = dr_GSoName[0]["CM_SEQ"];
                }
                else
                {
                    dr_GSoName[0]["CM_FR_102"] = DBNull.Value;
                }

            }

            //조모
            if (dr_GRName.Length != 0 && dr_HusName.Length != 0)
            {
                dr_HusName[0]["CM_FR_302"] = dr_GRName[0]["CM_SEQ"];
                //


                for (int i = 0; i < 15; i++)
                {
                    //자녀
                    if (dr_SoRName.Length - 1 >= i)
                    {
                        dr_GRName[0]["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')] = dr_SoRName[i]["CM_SEQ"];
                    }
                    else
                    {
                        dr_GRName[0]["CM_FR_2" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                    }
                }
                //
                int _j = (dr_SoRName.Length != 0) ? dr_SoRName.Length + 1 : 1;
                dr_GRName[0]["CM_FR_2" + _j.ToString().PadLeft(2, '0')] = dr_HusName[0]["CM_SEQ"];

                //손자
                foreach (DataRow item in dr_SoRName)
                {
                    item["CM_FR_302"] = dr_GRName[0]["CM_SEQ"];
                }
                //손자관계 조부모입력
                if (dr_GSoName.Length != 0)
                {
                    dr_GSoName[0]["CM_FR_102"] = dr_GRName[0]["CM_SEQ"];
                    dr_GRName[0]["CM_FR_102"] = dr_GSoName[0]["CM_SEQ"];
                }
                else
                {
                    dr_GRName[0]["CM_FR_102"] = DBNull.Value;
                }
            }

            //손자
            if (dr_SoRName.Length != 0 && dr_HusName.Length != 0)
            {
                // The A0301 row's CM_FR_401 to CM_FR_415 list the A0306 rows in sorted order, and
                // unused slots are cleared.
                for (int i = 0; i < 15; i++)
                {
                    if (dr_SoRName.Length - 1 >= i)
                    {
                        dr_HusName[0]["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')] = dr_SoRName[i]["CM_SEQ"];
                    }
                    else
                    {
                        dr_HusName[0]["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                    }
                }

                foreach (DataRow item in dr_SoRName)
                {

                    for (int i = 0; i < 15; i++)
                    {
                        if (dr_SoRName.Length - 1 >= i)
                        {
                            if (item["CM_SEQ"].ToString() == dr_SoRName[i]["CM_SEQ"].ToString())
                            {
                                item["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                            }
                            else
                            {
                                item["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')] = dr_SoRName[i]["CM_SEQ"];
                            }
                        }
                        else
                        {
                            item["CM_FR_4" + (i + 1).ToString().PadLeft(2, '0')] = DBNull.Value;
                        }
                    }
                    //
                    int _j = (dr_SoRName.Length != 0) ? dr_SoRName.Length + 1 : 1;
                    item["CM_FR_4" + _j.ToString().PadLeft(2, '0')] = dr_HusName[0]["CM_SEQ"];
                    //
                }
                //
                foreach (DataRow item in dr_SoRName)
                {
                    item["CM_FR_301"] = dr_HusName[0]["CM_FR_301"];
                    item["CM_FR_302"] = dr_HusName[0]["CM_FR_302"];

                }
            }
            #endregion
            // The whole family table is saved at once, with _IsFireEvent raised during the save.
            // On failure the window stays open, and the link values computed above remain in the
            // table.
            try
            {
                _IsFireEvent = true;
                grid_Loading.Visibility = Visibility.Visible;
                ChurchManager.CommUtility.fn_UI_Dispatcher_Reflash();
                App.dbCmdHelper.fChristFamily_Update(dtChristFamily);
            }
            catch (Exception ee)
            {
                MessageBox.Show("오류가 발생하였습니다." + "\n" + ee.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                _IsFireEvent = false;
                grid_Loading.Visibility = Visibility.Hidden;
            }
            // This is reached only after a successful save. The window then closes.
            MessageBox.Show("가족등록이 완료되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            Close();
            //////////////////////////////
        }

        private void win_100102_Win_ChristFamily_Setup_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
