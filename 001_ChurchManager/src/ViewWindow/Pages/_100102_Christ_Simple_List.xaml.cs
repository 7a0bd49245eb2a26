/*
 * Provides a grid window for quick entry of church members. Each new member is typed into the
 * grid's new-item row one column at a time and is written to the database when Enter is pressed in
 * the registration-date column. Window_Initialized loads code tables through App.dbCmdHelper,
 * binds the CHRIST_MEMBER table to the grid and opens a new row, whose defaults
 * tableView_InitNewRow fills in. grid_PreviewKeyDown sets the entry order: it checks the member
 * code and name, maps digit keys to gender and marriage codes, and opens lookup windows for grade,
 * duty and address. Saved rows stay in dtChrist, where the delete button reads their check column
 * to remove members from the database and from the grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

using Microsoft.Win32;

using DevExpress.Xpf.Grid;

using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages
{
    public partial class _100102_Christ_Simple_List : Window
    {
        #region .... DATA MEMBER ....

        /// <summary>
        /// Set to true for the duration of m_Initialize_Class and reset to false in
        /// Window_Initialized's finally block.
        /// </summary>
        bool _IsFireEvent = false;

        /// <summary>
        /// dsUcms holds the member table bound to the grid, and dsUcmsCode holds the code tables
        /// loaded at start-up; m_Init_Data_Control recreates all three data sets.
        /// </summary>
        DsUCMS dsUcms = null;
        DsUCMS dsUcmsCode = null;
        DsUCMS dsUcmsAdd = null;

        /// <summary>
        /// dtCode and dtCodeDefine point at the CHRIST_CODE and CHRIST_CODE_DEFINE tables of
        /// dsUcmsCode, and dtChrist is dsUcms's CHRIST_MEMBER table that the grid displays and
        /// edits.
        /// </summary>
        DataTable dtCode = null;
        DataTable dtCodeDefine = null;
        DataTable dtChrist = null;
        
        DataTable dtChristFamily = null;
        /// <summary>
        /// Lookup tables copied at start-up from the code views for groups 1, 31 and 6. The key
        /// handlers and mUser_InsertDataCheck filter them by CD_CODE and take CD_CODE and CD_TEXT
        /// from the first matching row.
        /// </summary>
        DataTable dtItemGenderType = null;
        DataTable dtItemBirthDayType = null;
        DataTable dtItemMarredType = null;

        /// <summary>
        /// Typed references to the XAML grid and its table view, set in m_Initialize_Class. Every
        /// handler that uses them, apart from tableView_FocusedRowChanged, does so without a null
        /// check, so they must be set before grid events arrive.
        /// </summary>
        private DevExpress.Xpf.Grid.GridControl objGridControl = null;
        private DevExpress.Xpf.Grid.TableView objGridView = null;
        /// <summary>
        /// When true, Enter in the code or name column is swallowed and the cursor does not move
        /// on; tableView_CellValueChanged resets it to false at the start of every cell change.
        /// </summary>
        bool _is_CellValueChanged_Error = false;

        /// <summary>
        /// Columns that tableView_InitNewRow sets to DBNull before it sets the two agreement flags.
        /// Each name must exist in CHRIST_MEMBER, because assigning to an unknown column name
        /// throws.
        /// </summary>
        static readonly string[] newRowNullFieldsBeforeAgree = new string[]
        {
            "CM_CODE", "CM_NAME", "CM_NAME_FAST", "CM_NAME_LAST",
            "CM_PHOTO_ID_NAME", "CM_PHOTO_ID_PATH", "CM_PHOTO_SUB_NAME", "CM_PHOTO_SUB_PATH",
            "CM_GENDER_CODE", "CM_GENDER", "CM_FAMILY_MASTER_CM_SEQ",
            "CM_HP_NO_F", "CM_HP_NO_M", "CM_HP_NO_L", "CM_TEL_NO"
        };

        /// <summary>
        /// Second batch of columns nulled for each new row, after CM_AGREE_SMS and CM_AGREE_EMAIL
        /// are set to false; a column added to this list starts as DBNull in every new row.
        /// </summary>
        static readonly string[] newRowNullFieldsAfterAgree = new string[]
        {
            "CM_CHRIST_FAMILY_RELATION", "CM_CHRIST_FAMILY_RELATION_TXT",
            "CM_BIRTHDAYN", "CM_BIRTHDAY_CODE", "CM_BIRTHDAY_TYPE",
            "CM_POST_ZONECODE", "CM_POST_NO_F", "CM_POST_NO_L", "CM_ADDRESS", "CM_STREET",
            "CM_EMAIL_DOMAIN", "CM_EMAIL_ID", "CM_MEMO",
            "CM_TYPE_TXT", "CM_TYPE", "CM_TYPE_SUB_TXT", "CM_TYPE_SUB",
            "CM_STATUS_TXT", "CM_STATUS",
            "CM_CHRIST_HOLD_CODE", "CM_CHRIST_HOLD_NAME",
            "CM_REGSTER_GUIDE_ID", "CM_REGSTER_GUIDE_NAME",
            "CM_BANABA_CM_ID", "CM_BANABA_NAME",
            "CM_FAMILY_PARTHER_CM_SEQ", "CM_FAMILY_PARTHER_CM_NAME",
            "CM_GIFT_TXT", "CM_GIFT",
            "CM_REGSTER_REASON_ID", "CM_REGSTER_REASON",
            "CM_SOCIALNUMBER",
            "CM_MARRIED", "CM_MARRIED_TXT", "CM_MARRIED_DATE",
            "CM_PREVIOUS_CHURCH_NAME", "CM_PREVIOUS_CHURCH_PASTOR",
            "CM_CHRIST_CAREER", "CM_CHRIST_CAREER_ID",
            "CM_EDU", "CM_EDU_TXT", "CM_EDU_DATE", "CM_EDU_SCHOOL_NAME", "CM_EDU_SPECIALTY",
            "CM_RESIDENCE_HOME_CODE", "CM_RESIDENCE_HOME", "CM_RESIDENCE_TYPE", "CM_RESIDENCE_TYPE_CODE",
            "CM_HAVE_CAR", "CM_HAVE_CAR_NUMBER",
            "CM_JOB_TYPE", "CM_JOB_TYPE_TXT", "CM_JOB_DETAIL", "CM_JOB_DUTY_TXT",
            "CM_CERTIFICATE", "CM_JOB_MEMO", "CM_JOB_COMPANY_NAME", "CM_JOB_TEL_NO",
            "CM_JOB_EMAIL_ID", "CM_JOB_EMAIL_DOMAIN",
            "CM_JOB_POST_NO_F", "CM_JOB_POST_NO_L", "CM_JOB_ADDRESS", "CM_JOB_STREET",
            "CM_DUTY", "CM_DUTY_TXT", "CM_POSITION_TXT", "CM_POSITION",
            "CM_DUTY_DATE", "CM_DUTY_CHURCH", "CM_DUTY_CHRIST",
            "CM_GRADE_TXT", "CM_GRADE", "CM_GRADE_DATE", "CM_GRADE_CHURCH", "CM_GRADE_CHRIST"
        };

        #endregion .... DATA MEMBER ....

        #region .... 화면 관련 이벤트 처리 ....

        public _100102_Christ_Simple_List()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the loading overlay and refreshes the UI before the database work in
        /// m_Initialize_Class runs. The finally block hides the overlay again even when
        /// initialization throws, and the exception is then rethrown to the caller.
        /// </summary>
        private void Window_Initialized(object sender, EventArgs e)
        {
            try
            {
                grid_Loading.Visibility = Visibility.Visible;
                CommUtility.fn_UI_Dispatcher_Reflash();
                _IsFireEvent = true;
                m_Initialize_Class();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                _IsFireEvent = false;
                grid_Loading.Visibility = Visibility.Collapsed;
                CommUtility.fn_UI_Dispatcher_Reflash();
            }
        }

        private void Window_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores today's date from the database in App.appDateTimeNowInit, binds the grid, then
        /// focuses the view on the new-item row so typing can start at once. m_Init_Data_Control
        /// must run before the focus calls because it sets ItemsSource, and AddNewRow(false) starts
        /// the row that tableView_InitNewRow fills with defaults.
        /// </summary>
        private void m_Initialize_Class()
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();

            objGridControl = gridControl_List as DevExpress.Xpf.Grid.GridControl;
            objGridView = tableView_List as DevExpress.Xpf.Grid.TableView;

            m_Init_Data_Control();

            objGridControl.View.Focus();
            objGridControl.View.FocusedRowHandle = DevExpress.Xpf.Grid.GridControl.NewItemRowHandle;
            objGridView.AddNewRow(false);
        }

        /// <summary>
        /// Creates fresh data sets, fills the code and lookup tables, and binds dtChrist's default
        /// view to the grid. A failure while loading codes is shown in a message box and the method
        /// carries on, so any lookup table not yet assigned stays null.
        /// </summary>
        private void m_Init_Data_Control()
        {
            dsUcms = null;
            dsUcms = new DsUCMS();

            dsUcmsCode = null;
            dsUcmsCode = new DsUCMS();

            dsUcmsAdd = null;
            dsUcmsAdd = new DsUCMS();

            dtCode = dsUcmsCode.Tables["CHRIST_CODE"];
            dtCodeDefine = dsUcmsCode.Tables["CHRIST_CODE_DEFINE"];

            try
            {
                // The three lookup views below are built from dsUcmsCode, so it is filled first.
                App.dbCmdHelper.mChristCode_Fill(dsUcmsCode);

                DataView dvItem = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, 1, false);
                // ToTable copies the filtered rows into a standalone table, so the DataView
                // filters applied later in the key handlers work on that copy.
                dtItemGenderType = dvItem.ToTable();

                dvItem = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, 31, false);
                dtItemBirthDayType = dvItem.ToTable();

                dvItem = App.dbCmdHelper.fInitComboCodeNewTable(dsUcmsCode, 6, false);
                dtItemMarredType = dvItem.ToTable();

            }
            catch (Exception ex)
            {
                MessageBox.Show("코드 초기화에 실패하였습니다. 화면을 종료하신 후 \n 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }


            // Three clones of the CHRIST_CODE schema are filled by mChristCode_TreeSelect for
            // groups 10, 11 and 12; they are local to this method.
            DataTable dt_Define_Position = dsUcmsCode.Tables["CHRIST_CODE"].Clone();
            App.dbCmdHelper.mChristCode_TreeSelect(dt_Define_Position, false, true, false, 10);

            DataTable dt_Define_Grade = dsUcmsCode.Tables["CHRIST_CODE"].Clone();
            App.dbCmdHelper.mChristCode_TreeSelect(dt_Define_Grade, false, true, false, 11);

            DataTable dt_Define_ChristHoldPosition = dsUcmsCode.Tables["CHRIST_CODE"].Clone();
            App.dbCmdHelper.mChristCode_TreeSelect(dt_Define_ChristHoldPosition, false, true, false, 12);

            // dtChrist starts empty, so the grid lists only members entered in this window; after
            // each insert, fChristMemberSelect is given dtChrist together with the new row.
            dtChrist = dsUcms.Tables["CHRIST_MEMBER"];
            dtChrist.Clear();

            // dtChristFamily takes the member schema without any rows.
            dtChristFamily = dsUcms.Tables["CHRIST_MEMBER"].Clone();
            dtChristFamily.Clear();

            // The grid edits through dtChrist's DefaultView, so rows the grid adds and changes end
            // up in dtChrist.
            objGridControl.ItemsSource = dtChrist.DefaultView;
        }

        #endregion .... 화면 관련 이벤트 처리 ....

        #region .... Grid Control 이벤트 처리 ....

        /// <summary>
        /// Toggles the check column of every row based on the first row alone: if row 0 is checked,
        /// all rows are cleared; otherwise all are set. For example, rows checked as true, false,
        /// true are all cleared by one click. The focused row's pending edit is cancelled before
        /// the table is read.
        /// </summary>
        private void button_GridList_AllCheck_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (objGridControl.ItemsSource == null)
                return;

            objGridControl.View.CancelRowEdit();
            // ItemsSource is the DataView set in m_Init_Data_Control, so its Table is dtChrist.
            DataTable dt = ((DataView)objGridControl.ItemsSource).Table;

            if (dt.Rows.Count < 1)
                return;

            bool? ischk = ((bool?)dt.Rows[0]["CM_GRID_CHECKED"]);

            if (ischk == true)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dr["CM_GRID_CHECKED"] = false;
                }
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dr["CM_GRID_CHECKED"] = true;
                }
            }
        }

        /// <summary>
        /// Handles keyboard entry in the grid. On the new-item row, Down and Tab are swallowed so
        /// the row cannot be left half typed. On saved rows, Tab moves a whole row. F2 opens a
        /// lookup, digit keys pick gender or marriage, and Enter validates the code and name and
        /// steps to the next cell; Enter in the registration-date column of the new-item row
        /// inserts the member.
        /// </summary>
        private void grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (sender == null) return;

            DevExpress.Xpf.Grid.ColumnBase col = objGridControl.CurrentColumn;

            bool IsAddRow = false;
            if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
            {
                IsAddRow = true;
            }

            if (IsAddRow)
            {
                switch (e.Key)
                {
                    case Key.Down:
                    case Key.Tab:
                        e.Handled = true;
                        return;
                }
            }

            // Tab on a saved row discards the focused row's edit and closes the editor before
            // moving, so no half-typed value is carried to the next row.
            if (e.Key == Key.Tab)
            {
                e.Handled = true;

                objGridControl.View.CancelRowEdit();
                objGridControl.View.CloseEditor();

                if (IsAddRow)
                {
                    return;
                }

                // Shift+Tab moves up one row and plain Tab moves down; either way the cursor
                // returns to the code column.
                if (Keyboard.GetKeyStates(Key.LeftShift) == KeyStates.Down || Keyboard.GetKeyStates(Key.RightShift) == KeyStates.Down)
                {
                    objGridControl.View.MovePrevRow();
                }
                else
                {
                    objGridControl.View.MoveNextRow();

                }
                objGridControl.CurrentColumn = gc_CM_CODE;
                return;
            }
            else if (e.Key == Key.F2)
            {
                // F2 leaves e.Handled false so the grid still receives the key. The editor is
                // closed first so the typed value is committed before a popup writes to the row.
                // F2 in any column not listed below only closes the editor.
                e.Handled = false;

                objGridControl.View.CloseEditor();

                DataRowView currentRowData = objGridControl.GetFocusedRow() as DataRowView;

                if (col.Name == "gc_CM_GRADE_CODE" || col.Name == "gc_CM_GRADE")
                {
                    mPopup_Church_Acc_Search(currentRowData, col.Name, null);
                }
                else if (col.Name == "gc_CM_DUTY_CODE" || col.Name == "gc_CM_DUTY")
                {
                    mPopup_Church_Acc_Search(currentRowData, col.Name, null);
                }
                else if (col.Name == "gc_PREV_CM_DUTY_CODE" || col.Name == "gc_PREV_CM_DUTY")
                {
                    mPopup_Church_Acc_Search(currentRowData, col.Name, null);
                }
                else if (col.Name == "gc_CM_ADDR")
                {
                    mPopup_Address_Search(currentRowData, "", "");
                }
                return;
            }
            else if (col.Name == "gc_CM_GENDER")
            {
                // In the gender column, key 1 or numpad 1 takes the lookup row with code SA101 and
                // key 2 takes SA102, matching the tip text shown for this column. Any other key
                // leaves gdr_code empty and falls through to the checks below, so normal typing
                // and Enter still work.
                DataRowView currentRowData = objGridControl.GetFocusedRow() as DataRowView;

                string gdr_code = "";
                string gdr_Txt = "";

                switch (e.Key)
                {
                    case Key.D1:
                    case Key.NumPad1:
                        DataView dvItem_Gender1 = new DataView(dtItemGenderType, "CD_CODE='SA101'", "", DataViewRowState.CurrentRows);
                        gdr_code = dvItem_Gender1[0]["CD_CODE"].ToString();
                        gdr_Txt = dvItem_Gender1[0]["CD_TEXT"].ToString();
                        break;
                    case Key.D2:
                    case Key.NumPad2:
                        DataView dvItem_Gender2 = new DataView(dtItemGenderType, "CD_CODE='SA102'", "", DataViewRowState.CurrentRows);
                        gdr_code = dvItem_Gender2[0]["CD_CODE"].ToString();
                        gdr_Txt = dvItem_Gender2[0]["CD_TEXT"].ToString();
                        break;
                    case Key.Delete:
                    case Key.Help:
                    case Key.D0:
                        break;
                }

                if (!string.IsNullOrWhiteSpace(gdr_code))
                {
                    // The code goes to CM_GENDER_CODE and its text to CM_GENDER.
                    // SetFocusedRowCellValue also writes the text into the visible cell, and
                    // RefreshData redraws the row before the cursor jumps to the birthday column.
                    objGridView.CloseEditForm();
                    currentRowData.Row["CM_GENDER_CODE"] = gdr_code;
                    currentRowData.Row["CM_GENDER"] = gdr_Txt;

                    objGridControl.SetFocusedRowCellValue(gc_CM_GENDER, gdr_Txt);
                    objGridControl.RefreshData();
                    objGridControl.CurrentColumn = gc_BIRTHDAY;
                    e.Handled = true;
                    return;
                }
            }

            // In the marriage column, key 1 takes the lookup row with code SA202 and key 2 takes
            // SA201, and they are written to CM_MARRIED and CM_MARRIED_TXT before the cursor moves
            // to the grade-code column. Unlike the gender column, every key here is marked
            // handled, so only 1 or 2 moves the cursor on; Enter and typing do nothing.
            if (col.Name == "gc_CM_MARRIED")
            {
                DataRowView currentRowData = objGridControl.GetFocusedRow() as DataRowView;

                string gdr_code = "";
                string gdr_Txt = "";

                switch (e.Key)
                {
                    case Key.D1:
                    case Key.NumPad1:
                        DataView dvItem_Gender1 = new DataView(dtItemMarredType, "CD_CODE='SA202'", "", DataViewRowState.CurrentRows);
                        gdr_code = dvItem_Gender1[0]["CD_CODE"].ToString();
                        gdr_Txt = dvItem_Gender1[0]["CD_TEXT"].ToString();
                        break;
                    case Key.D2:
                    case Key.NumPad2:
                        DataView dvItem_Gender2 = new DataView(dtItemMarredType, "CD_CODE='SA201'", "", DataViewRowState.CurrentRows);
                        gdr_code = dvItem_Gender2[0]["CD_CODE"].ToString();
                        gdr_Txt = dvItem_Gender2[0]["CD_TEXT"].ToString();
                        break;
                    case Key.Delete:
                    case Key.Help:
                    case Key.D0:
                        break;
                }

                if (!string.IsNullOrWhiteSpace(gdr_code))
                {
                    objGridView.CloseEditForm();
                    currentRowData.Row["CM_MARRIED"] = gdr_code;
                    currentRowData.Row["CM_MARRIED_TXT"] = gdr_Txt;

                    objGridControl.RefreshData();
                    objGridControl.CurrentColumn = gc_CM_GRADE_CODE;
                }
                e.Handled = true;
                return;
            }
            else if (e.Key == Key.Enter)
            {
                // A column without a Name has no rules, so Enter simply commits the editor and
                // moves to the next cell.
                if (col.Name == null)
                {
                    objGridControl.View.CloseEditor();
                    objGridControl.View.MoveNextCell();
                    e.Handled = true;
                    return;
                }

                // The value is read again after CloseEditor so that txt_value holds the committed
                // cell value, not the editor text; the first read is overwritten.
                object txt_value = objGridControl.GetFocusedValue();
                objGridControl.View.CloseEditor();
                txt_value = objGridControl.GetFocusedValue();
                DataRowView currentRowData = objGridControl.GetFocusedRow() as DataRowView;

                // Enter in the code column requires a non-empty value and asks the database
                // whether it is taken; an empty or taken code keeps the cursor in place. A
                // database error is only reported and the cursor still moves to the name column;
                // mUsr_Insert_Christian checks the code again at insert time.
                if (col.Name == "gc_CM_CODE")
                {
                    if (_is_CellValueChanged_Error)
                    {
                        e.Handled = true;
                        return;
                    }

                    if (txt_value != null && txt_value != DBNull.Value && !string.IsNullOrEmpty(txt_value.ToString()))
                    {
                        try
                        {
                            #region .... 교번체크 ....

                            if (App.dbCmdHelper.fChristMember_AddedCode(txt_value.ToString()))
                            {
                                MessageBox.Show("확인: 다른 교인이 사용하고 있는 교번입니다.\n다른 교번을 사용하여 주세요. ", "확인"
                                                       , MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                e.Handled = true;
                                return;
                            }

                            #endregion .... 교번체크 ....
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("오류: 교번확인중 오류가 발생하였습니다.\n" + ex.Message, "[ERROR]"
                                                 , MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                    }
                    else
                    {
                        MessageBox.Show("필수: 교번을 입력하여 주세요. ", "확인"
                                              , MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        e.Handled = true;
                        return;
                    }



                    objGridControl.CurrentColumn = gc_CM_NAME;
                    e.Handled = true;
                    return;
                }
                else if (col.Name == "gc_CM_NAME")
                {
                    // The name must be non-empty before Enter moves on to the gender column.
                    if (_is_CellValueChanged_Error)
                    {
                        e.Handled = true;
                        return;
                    }


                    if (txt_value == null || txt_value == DBNull.Value || string.IsNullOrEmpty(txt_value.ToString()))
                    {
                        e.Handled = true;

                        MessageBox.Show("필수: 이름을 입력하여 주세요. ", "확인"
                                                , MessageBoxButton.OK, MessageBoxImage.Exclamation);

                        return;
                    }

                    objGridControl.CurrentColumn = gc_CM_GENDER;
                    e.Handled = true;
                    return;
                }

                else if (col.Name == "gc_CM_GRADE_CODE")
                {
                    // Enter in a code column opens the lookup window, prefilled with the typed
                    // value if there is one. An empty string is turned into null inside
                    // mPopup_Church_Acc_Search, just like a missing value. The duty and
                    // previous-duty code columns below follow the same pattern.
                    if (txt_value != null && txt_value != DBNull.Value)
                    {
                        mPopup_Church_Acc_Search(currentRowData, col.Name, txt_value.ToString());

                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        mPopup_Church_Acc_Search(currentRowData, col.Name, null);
                        e.Handled = true;
                        return;
                    }
                }
                else if (col.Name == "gc_CM_DUTY_CODE")
                {
                    if (txt_value != null && txt_value != DBNull.Value)
                    {
                        mPopup_Church_Acc_Search(currentRowData, col.Name, txt_value.ToString());

                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        mPopup_Church_Acc_Search(currentRowData, col.Name, null);
                        e.Handled = true;
                        return;
                    }
                }
                else if (col.Name == "gc_PREV_CM_DUTY_CODE")
                {
                    if (txt_value != null && txt_value != DBNull.Value)
                    {
                        mPopup_Church_Acc_Search(currentRowData, col.Name, txt_value.ToString());

                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        mPopup_Church_Acc_Search(currentRowData, col.Name, null);
                        e.Handled = true;
                        return;
                    }
                }
                else if (col.Name == "gc_CM_REGISTER_DATE")
                {
                    // Enter in the registration-date column is the commit point. On a saved row it
                    // does nothing. On the new-item row the row is inserted through
                    // mUsr_Insert_Christian, the view jumps to the last row, and if that lands on
                    // the new-item row a fresh blank row is started for the next member. A
                    // validation or database error is shown and the cursor stays in the row.
                    if (IsAddRow == false)
                    {
                        e.Handled = true;
                        return;
                    }

                    try
                    {
                        DataRow drAddNew = currentRowData.Row;
                        mUsr_Insert_Christian(drAddNew);

                        objGridControl.View.MoveLastRow();
                        if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
                        {
                            objGridView.AddNewRow(false);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("입력에 실패하였습니다. [E739]\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                        e.Handled = true;
                        return;
                    }
                }

                // Every other column, and a successful insert, ends here: the editor is committed
                // and the cursor steps to the next cell.
                objGridControl.View.CloseEditor();
                objGridControl.View.MoveNextCell();

                e.Handled = true;
                return;


            }

        }



        private void gc_on_Validate(object sender, GridCellValidationEventArgs e)
        {
            if (sender == null) return;
        }

        private void tableView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Clears the error flag on every change, then marks the event handled only for edits to
        /// saved rows; the check column and the new-item row return earlier. Nothing in this
        /// handler writes the change to the database.
        /// </summary>
        private void tableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            _is_CellValueChanged_Error = false;

            if (sender == null) return;
            if (e.Column == null) return;
            if (e.Column.Name == "gc_Checked") return;

            if ((DataRowView)e.Row == null) return;
            if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
            {
                return;
            }

            e.Handled = true;
        }
        /// <summary>
        /// For rows other than the new-item row, closes the editor and leaves the row valid. The
        /// new-item row gets no extra checks here; its checks run in mUser_InsertDataCheck at
        /// insert time.
        /// </summary>
        private void tableView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {

            if (sender == null || e.Row == null)
                return;

            if (e.RowHandle != DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
            {
                objGridControl.View.CloseEditor();
                return;
            }
        }

        /// <summary>
        /// Turns off the grid's own error handling with NoAction and shows the error text in a
        /// message box queued at Background priority, so the box opens after the grid finishes the
        /// current row operation rather than during it.
        /// </summary>
        private void tableView_InvalidRowException(object sender, DevExpress.Xpf.Grid.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.Xpf.Grid.ExceptionMode.NoAction;

            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background
                            , new Action(delegate ()
                            {

                                MessageBox.Show(e.ErrorText, "확인: .\n",
                                    MessageBoxButton.OK, MessageBoxImage.Exclamation);
                                return;
                            }));
        }

        /// <summary>
        /// Updates the tip line for the newly focused column, then on the new-item row enforces the
        /// entry order: focus goes back to the code column while CM_CODE is empty, and to the name
        /// column while CM_NAME is empty. For example, clicking the phone cell of a fresh row with
        /// no code sends focus back to gc_CM_CODE. The check column is exempt, so it can be ticked
        /// at any time.
        /// </summary>
        private void tableView_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            if (sender == null)
                return;

            if (e.NewColumn == null)
                return;

            switch (e.NewColumn.Name)
            {
                case "gc_CM_CODE":
                    text_tip.Text = "교번 : [필수] 숫자 8자리 까지 입력 가능합니다.";
                    break;
                case "gc_CM_NAME":
                    text_tip.Text = "이름 : [필수] 항목입니다.";
                    break;
                case "gc_CM_GENDER":
                    text_tip.Text = "성별 : 1.남성, 2.여성";
                    break;
                case "gc_BIRTHDAY":
                    text_tip.Text = "생일 : 숫자만 입력 가능합니다. (특수문자 입력 불가)";
                    break;
                case "gc_CM_MARRIED":
                    text_tip.Text = "결혼 : 1.미혼, 2.기혼";
                    break;
                case "gc_CM_GRADE_CODE":
                    text_tip.Text = "신급 : 코드를 모르시면,  Enter를 입력하세요.";
                    break;
                case "gc_CM_DUTY_CODE":
                    text_tip.Text = "직분 : 코드를 모르시면,  Enter를 입력하세요.";
                    break;
                case "gc_PREV_CM_DUTY_CODE":
                    text_tip.Text = "이전교회직분 : 코드를 모르시면,  Enter를 입력하세요.";
                    break;
                case "gc_HP":
                    text_tip.Text = "핸드폰 : 숫자만 입력가능합니다. (특수문자 입력 불가)";
                    break;
                case "gc_CM_ADDR":
                    text_tip.Text = "주소 : 주소값이 없는경우 Enter, 주소값이 있는경우 F2(주소검색창)를 입력하세요.";
                    break;
                case "gc_CM_REGISTER_DATE":
                    text_tip.Text = "등록일 :   등록일이 금일일 경우 Enter를 입력하시면, 간편입력이 완료됩니다.";
                    break;
                default:
                    text_tip.Text = "TIP : ";
                    break;
            }

            if (e.NewColumn.Name == "gc_Checked")
                return;


            if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
            {
                DataRowView drv = objGridControl.GetFocusedRow() as DataRowView;
                if (drv == null)
                    return;

                // ToString on DBNull gives an empty string, so an unset field counts as empty.
                string cm_code = drv["CM_CODE"].ToString();
                string cm_name = drv["CM_NAME"].ToString();

                if (string.IsNullOrEmpty(cm_code))
                {
                    objGridControl.CurrentColumn = gc_CM_CODE;
                    e.Handled = false;
                    return;
                }
                else if (string.IsNullOrEmpty(cm_name))
                {
                    objGridControl.CurrentColumn = gc_CM_NAME;
                    e.Handled = false;
                    return;
                }
            }

        }

        #endregion .... Grid Control 이벤트 처리 ....

        #region .... XTRA GRID 이벤트 핸들러 ....
        private void tableView_List_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {

        }

        /// <summary>
        /// Applies the editRow style while a saved row has focus and the addRow style on the
        /// new-item row; FindResource throws if either key is missing from the window's resources.
        /// </summary>
        private void tableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (objGridView == null)
                return;

            if (objGridView.FocusedRowHandle != DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
            {
                objGridView.RowStyle = this.FindResource("editRow") as System.Windows.Style;
                return;
            }

            objGridView.RowStyle = this.FindResource("addRow") as System.Windows.Style;
            if (!(objGridView.IsFocused))
            {

                e.Handled = true;
                return;
            }
        }


        /// <summary>
        /// Fills defaults for each row started in the new-item row: unchecked, not deleted, level
        /// 2, a password from ChristDetailPage.m_Make_Default_Password, no modify time, both
        /// agreement flags off, and DBNull for every column in the two lists. The BeginEdit and
        /// EndEdit calls make all of these assignments a single edit of the row.
        /// </summary>
        private void tableView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The new row is read from its handle; if that is not a DataRowView, no
            // defaults are set.
            DataRowView newData = objGridControl.GetRow(e.RowHandle) as DataRowView;
            if (newData == null)
            {
                e.Handled = true;
                return;
            }

            DataRow newRow = newData.Row;
            newRow.BeginEdit();

            newRow["CM_GRID_CHECKED"] = false;
            // CM_SEQ is set to -2147483647 here; mUsr_Insert_Christian overwrites it with DBNull
            // before the insert and then with the value fChristMemberInsert returns.
            newRow["CM_SEQ"] = -2147483647;
            newRow["CM_MODY_DATETIME"] = DBNull.Value;
            newRow["CM_PW"] = ChristDetailPage.m_Make_Default_Password();
            newRow["CM_LEVEL"] = 2;
            newRow["CM_IS_DELETED"] = false;

            foreach (string fieldName in newRowNullFieldsBeforeAgree)
            {
                newRow[fieldName] = DBNull.Value;
            }

            newRow["CM_AGREE_SMS"] = false;
            newRow["CM_AGREE_EMAIL"] = false;

            foreach (string fieldName in newRowNullFieldsAfterAgree)
            {
                newRow[fieldName] = DBNull.Value;
            }

            // Moving focus to the code column is queued at Background priority, so pending
            // higher-priority dispatcher work runs first; Invoke returns only after it has run, so
            // EndEdit comes after the focus change.
            this.Dispatcher.Invoke(new ThreadStart(delegate ()
            {
                objGridControl.CurrentColumn = gc_CM_CODE;
            }), System.Windows.Threading.DispatcherPriority.Background);

            newRow.EndEdit();
        }
        #endregion .... XTRA GRID 이벤트 핸들러 ....

        #region .... 버튼 이벤트 함수 ....

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_Select_Delete_Click(object sender, RoutedEventArgs e)
        {
            mUsr_Delete_Christian();
        }  

        private void button_Close(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion .... 버튼 이벤트 함수 ....

        private void button_Add_Family_Click(object sender, RoutedEventArgs e)
        {
         
        }

        private void button_Del_Family_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void christFamilyList_TableView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
          
        }

        private void christFamilyList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }

        #region .... USER 사용자 정의 함수 ....

        /// <summary>
        /// Reads the first eight characters as year, month and day. For example, "19800115" becomes
        /// "1980/01/15" and parses, while "19801315" fails on month 13. Any characters after the
        /// eighth are ignored, and a string shorter than eight characters makes Substring throw.
        /// </summary>
        bool mUser_Check_BirthDay(string arg_birthday)
        {

            string b_day = arg_birthday;
            DateTime dtBirthDayValue = DateTime.Now;
            string fullDay = string.Format("{0}/{1}/{2}", b_day.Substring(0, 4), b_day.Substring(4, 2), b_day.Substring(6, 2));
            return DateTime.TryParse(fullDay, out dtBirthDayValue);
        }

        /// <summary>
        /// The helper's result is passed through unchanged; callers treat true as the code already
        /// being in use.
        /// </summary>
        bool mUser_Check_cm_code(string arg_cm_code)
        {
            return App.dbCmdHelper.fChristMember_AddedCode(arg_cm_code);
        }

        /// <summary>
        /// Prepares a member row for writing and throws with a user-facing message when the row is
        /// invalid; it never returns false. It resets the check and deleted flags, validates or
        /// clears the birthday, requires a code and a name, cleans the name, and rebuilds the three
        /// phone parts from EXT_HP_NO.
        /// </summary>
        bool mUser_InsertDataCheck(DataRow drChrist)
        {
            drChrist["CM_GRID_CHECKED"] = false;
            drChrist["CM_IS_DELETED"] = false;


            // An empty CM_BIRTHDAYN clears all four birthday fields; a filled one must parse as a
            // date and then gets the birthday type whose code is SA4101.
            if (string.IsNullOrEmpty(drChrist["CM_BIRTHDAYN"].ToString()))
            {
                drChrist["CM_BIRTHDAY"] = DBNull.Value;
                drChrist["CM_BIRTHDAYN"] = DBNull.Value;

                drChrist["CM_BIRTHDAY_CODE"] = DBNull.Value;
                drChrist["CM_BIRTHDAY_TYPE"] = DBNull.Value;
            }
            else
            {
                #region .... 생일 필드 체크 ...."
                try
                {
                    if (!(mUser_Check_BirthDay(drChrist["CM_BIRTHDAYN"].ToString())))
                    {
                        throw new Exception("올바른 생일일자를 입력하여 주세요.");
                    }
                }
                catch
                {
                    // The bare catch also covers the Substring exception for input shorter than
                    // eight characters, so a short string and an unparsable date both produce the
                    // same message.
                    throw new Exception("올바른 생일일자를 입력하여 주세요.");
                }

                DataView dvItemBirthDayKind = new DataView(dtItemBirthDayType, "CD_CODE='SA4101'", "", DataViewRowState.CurrentRows);
                string b_daytype_code = dvItemBirthDayKind[0]["CD_CODE"].ToString();
                string b_daytype_txt = dvItemBirthDayKind[0]["CD_TEXT"].ToString();

                drChrist["CM_BIRTHDAY_CODE"] = b_daytype_code;
                drChrist["CM_BIRTHDAY_TYPE"] = b_daytype_txt;
                #endregion

            }

            #region .... 교번체크 ....

            if (string.IsNullOrEmpty(drChrist["CM_CODE"].ToString()))
            {
                throw new Exception("교번을 입력하여 주세요.");
            }

            #endregion .... 교번체크 ....

            #region .... 이름체크 ....

            if (string.IsNullOrEmpty(drChrist["CM_NAME"].ToString()))
            {
                throw new Exception("교인 이름을 입력하여 주세요.");
            }

            // Surrounding spaces and every apostrophe are removed; for example, " a'b " becomes
            // "ab".
            drChrist["CM_NAME"] = drChrist["CM_NAME"].ToString().Trim().Replace("'", "");

            // The phone parts are cleared first, so a number that is not 10 or 11 digits once
            // hyphens are removed leaves all three null. For example, "010-1234-5678" gives 11
            // digits, split 3/4/4 into 010, 1234 and 5678; "0311234567" gives 10 digits, split
            // 3/3/4 into 031, 123 and 4567.
            drChrist["CM_HP_NO_F"] = DBNull.Value;
            drChrist["CM_HP_NO_M"] = DBNull.Value;
            drChrist["CM_HP_NO_L"] = DBNull.Value;

            if (string.IsNullOrEmpty(drChrist["EXT_HP_NO"].ToString()) == false)
            {
                string str_hp = drChrist["EXT_HP_NO"].ToString().Trim().Replace("-", "");
                if (str_hp.Length == 11)
                {
                    drChrist["CM_HP_NO_F"] = str_hp.Substring(0, 3);
                    drChrist["CM_HP_NO_M"] = str_hp.Substring(3, 4);
                    drChrist["CM_HP_NO_L"] = str_hp.Substring(7, 4);
                }
                else if (str_hp.Length == 10)
                {
                    drChrist["CM_HP_NO_F"] = str_hp.Substring(0, 3);
                    drChrist["CM_HP_NO_M"] = str_hp.Substring(3, 3);
                    drChrist["CM_HP_NO_L"] = str_hp.Substring(6, 4);
                }
            }


            #endregion .... 이름체크 ....

            return true;
        }

        /// <summary>
        /// Inserts one new member row. It fills CM_PW, CM_LEVEL and the registration time when they
        /// are empty, requires a code that is not already in use, runs mUser_InsertDataCheck,
        /// writes the row with fChristMemberInsert and stores the returned sequence in CM_SEQ. Then
        /// fChristMemberSelect reads that member back using dtChrist. Each failure is rethrown with
        /// a message that the Enter handler shows, and a null row returns false.
        /// </summary>
        bool mUsr_Insert_Christian(DataRow drChrist)
        {

            if(drChrist == null)
            {
                return false;
            }
            // CM_SEQ is cleared so the row goes into the insert without the value set in
            // tableView_InitNewRow.
            drChrist["CM_SEQ"] = DBNull.Value;


            drChrist["CM_MODY_DATETIME"] = DBNull.Value;

            if (string.IsNullOrEmpty(drChrist["CM_PW"].ToString()))
            {
                drChrist["CM_PW"] = ChristDetailPage.m_Make_Default_Password();
            }

            if (string.IsNullOrEmpty(drChrist["CM_LEVEL"].ToString()))
            {
                drChrist["CM_LEVEL"] = 2;
            }

            if (string.IsNullOrEmpty(drChrist["CM_REGISTER_DATETIME"].ToString()))
            {
                drChrist["CM_REGISTER_DATETIME"] = DateTime.Now;
            }

            #region .... 교번체크 ....
          

           if (string.IsNullOrEmpty(drChrist["CM_CODE"].ToString()))
            {
                throw new Exception("교번을 입력하여 주세요." );
            }
          

           // The code is checked against the database again here because Enter in the code column
           // lets entry continue after a lookup error.
           if(mUser_Check_cm_code(drChrist["CM_CODE"].ToString()))
            {
                throw new Exception("다른 교인이 사용하고 있는 교번입니다. 다른 교번을 사용하여 주세요.");
            }

            drChrist["CM_CODE"] = drChrist["CM_CODE"].ToString().Trim();
            #endregion .... 교번체크 ....

            this.mUser_InsertDataCheck(drChrist);




            long res = -1;

            try
            {
                res = App.dbCmdHelper.fChristMemberInsert(drChrist);
                // A result of -1 is treated as a failed insert; any other value becomes the row's
                // CM_SEQ.
                if (res == -1)
                    throw new Exception("Not Insert DB Christan Member [E0020]");

                drChrist["CM_SEQ"] = res;
            }
            catch (Exception ex)
            {

                throw new Exception("교인 입력에 실패하였습니다.  잠시후 다시 시도하여 주세요\n" + ex.Message);
            }

            try
            {
                ChristListSearchKey key = new ChristListSearchKey();
                // The search key holds only the new sequence, so the select covers just this
                // member. If the select fails, the member is already inserted and CM_SEQ is
                // already set on the row.
                key.ar_CM_SEQ.Add(long.Parse(drChrist["CM_SEQ"].ToString()));
                App.dbCmdHelper.fChristMemberSelect(dtChrist, drChrist, key, true);
            }
            catch (Exception ex)
            {

                throw new Exception("교인 정보조회에 실패하였습니다.  입력화면을 닫으신후 다시 시도하여 주세요\n" + ex.Message);
            }

            return true;
        }

        /// <summary>
        /// Requires a row that has a CM_SEQ, stamps CM_MODY_DATETIME, runs the row through
        /// mUser_InsertDataCheck and writes it with fChristMemberUpdate; failures are rethrown with
        /// a message, and success returns true.
        /// </summary>
        bool mUsr_Update_Christian(DataRow drChrist)
        {

            if (drChrist == null)
            {
                throw new Exception("교인정보를 수정할수 없습니다. 행이 없습니다. 부족합니다.[E3020]");
            }


            if (string.IsNullOrWhiteSpace(drChrist["CM_SEQ"].ToString()))
            {
                throw new Exception("교인정보를 수정할수 없습니다. 교인 시퀀스가 없습니다. [E3030]");
            }

            drChrist["CM_MODY_DATETIME"] = DateTime.Now;

            this.mUser_InsertDataCheck(drChrist);

            try
            {
                App.dbCmdHelper.fChristMemberUpdate(drChrist);
            }
            catch (Exception ex)
            {
                throw new Exception("교인정보 수정 오류 입니다. \n[" + ex.Message + "]");
            }

            return true;
        }

        /// <summary>
        /// Deletes every checked member after one confirmation that defaults to No: each checked
        /// row is deleted in the database by its CM_SEQ and then removed from dtChrist.
        /// </summary>
        void mUsr_Delete_Christian()
        {
            // delView is used only to count the checked rows; the loop below reads the table
            // again.
            DataView delView = new DataView(dtChrist, "CM_GRID_CHECKED=1", "", DataViewRowState.CurrentRows);

            if (delView == null || delView.Count == 0)
            {
                MessageBox.Show("삭제하실 교인을 체크하여 주세요.");
                return;
            }
            else
            {
                MessageBoxResult result = MessageBox.Show("삭제 처리한 자료는 복구할수 없습니다." +
                                               "\n또한 이전 입력하신 데이터에 영향을 미칠수 있습니다.\n\n정말 삭제하시겠습니까?",
                                               "", MessageBoxButton.YesNo, MessageBoxImage.Exclamation, MessageBoxResult.No);

                if (result != MessageBoxResult.Yes)
                {
                    return;
                }

                try
                {
                    long seq = -1;
                    // Select() returns an array of the rows, so removing rows from dtChrist inside
                    // the loop does not disturb the iteration. If a delete throws, rows handled
                    // before it stay deleted and the remaining rows stay in the grid.
                    foreach (DataRow dr in dtChrist.Select())
                    {

                        // A check value of DBNull or false skips the row.
                        if (dr["CM_GRID_CHECKED"] == DBNull.Value)
                        {
                            continue;
                        }

                        if ((dr["CM_GRID_CHECKED"] as System.Nullable<bool>).Value == false)
                        {
                            continue;
                        }
                        seq = (long)dr["CM_SEQ"];

                        App.dbCmdHelper.fChristMemberDelete(seq);
                        dtChrist.Rows.Remove(dr);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("교인삭제중 오류가 발생하였습니다.\n" + ex.Message, "오류", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    MessageBox.Show("삭제 되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }

        /// <summary>
        /// Opens the postal-code search window at Background priority, after the current key
        /// handling has finished. When the script helper reports a result, the row gets the zone
        /// code, both post-code parts and the full road address, CM_STREET is cleared to be typed
        /// next, and the cursor moves to the street column.
        /// </summary>
        private void mPopup_Address_Search(System.Data.DataRowView focusedRowData, string arg_post, string arg_addr)
        {
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background
                                  , new Action(delegate ()
                                  {
                                      ScriptingHelper_DaumPost_Address scriptPost = new ScriptingHelper_DaumPost_Address();
                                      PopZipCodeSearch PopAddrSearch = new PopZipCodeSearch(ref scriptPost);
                                      PopAddrSearch.Owner = Window.GetWindow(this);
                                      // This window is disabled while the dialog is open, and the
                                      // finally block enables it again even if ShowDialog throws.
                                      PopAddrSearch.Owner.IsEnabled = false;
                                      try
                                      {
                                          PopAddrSearch.ShowActivated = true;
                                          PopAddrSearch.ShowDialog();
                                      }
                                      catch (Exception ex)
                                      {
                                          throw ex;
                                      }
                                      finally
                                      {
                                          PopAddrSearch.Owner.IsEnabled = true;
                                      }
                                      // scriptPost was passed to the dialog, which fills it;
                                      // isEmpty being false is taken to mean an address was
                                      // chosen.
                                      if (scriptPost != null && scriptPost.isEmpty == false)
                                      {
                                          objGridControl.View.CloseEditor();
                                          focusedRowData.Row["CM_POST_ZONECODE"] = scriptPost.zonecode;
                                          focusedRowData.Row["CM_POST_NO_F"] = scriptPost.postcode1;
                                          focusedRowData.Row["CM_POST_NO_L"] = scriptPost.postcode2;
                                          focusedRowData.Row["CM_ADDRESS"] = scriptPost.fullRoadAddr;
                                          focusedRowData.Row["CM_STREET"] = DBNull.Value;

                                          objGridControl.SetCellValue(objGridControl.View.FocusedRowHandle, gc_CM_ADDR, scriptPost.fullRoadAddr);

                                          objGridControl.RefreshData();
                                          objGridControl.CurrentColumn = gc_CM_STREET;

                                          objGridControl.View.Focus();
                                      }
                                      return;
                                  }));
        }

        /// <summary>
        /// Maps the column to a code group (grade to A13, both duty columns to A11) and opens
        /// ChristAccountSearchWindow modally with the typed code, if any. The first row of the
        /// first DataTable the window places in result supplies CD_CODE and CD_TEXT for the
        /// matching code and text fields. The cursor then moves along the entry order: grade, duty,
        /// previous duty, phone.
        /// </summary>
        private void mPopup_Church_Acc_Search(System.Data.DataRowView focusedRowData, string arg_column_name, string arg_VertiSearch)
        {
            string col_name = arg_column_name.Trim();
            string search_cd_grp = "";
            string search_Vertical_cd_code = null;

            if (!string.IsNullOrEmpty(arg_VertiSearch))
            {
                search_Vertical_cd_code = arg_VertiSearch.Trim();
            }

            switch (col_name)
            {
                case "gc_CM_GRADE_CODE":
                    search_cd_grp = "A13";
                    break;
                case "gc_CM_DUTY_CODE":
                    search_cd_grp = "A11";
                    break;
                case "gc_PREV_CM_DUTY_CODE":
                    search_cd_grp = "A11";
                    break;
                default:
                    break;
            }

            // The window fills result while ShowDialog is open; an empty list, a first item that
            // is not a table, or a table with no rows means nothing was chosen, and the row is
            // left unchanged.
            System.Collections.ArrayList result = new System.Collections.ArrayList();

            ChristAccountSearchWindow findAccWin = new ChristAccountSearchWindow(search_cd_grp, search_Vertical_cd_code, null, null, result);
            findAccWin.ShowDialog();

            if (result == null)
            {
                return;
            }
            if (result.Count == 0)
            {
                return;
            }
            DataTable dtAssConResult = result[0] as DataTable;
            if (dtAssConResult == null)
                return;
            if (dtAssConResult.Rows.Count < 1)
            {
                return;
            }
            try
            {
                switch (col_name)
                {
                    case "gc_CM_GRADE_CODE":
                        objGridView.CloseEditForm();
                        focusedRowData.Row["CM_GRADE"] = dtAssConResult.Rows[0]["CD_CODE"];
                        focusedRowData.Row["CM_GRADE_TXT"] = dtAssConResult.Rows[0]["CD_TEXT"];

                        objGridControl.SetFocusedRowCellValue(gc_CM_GRADE, dtAssConResult.Rows[0]["CD_TEXT"]);
                        objGridControl.RefreshData();
                        objGridControl.CurrentColumn = gc_CM_DUTY_CODE;
                        break;
                    case "gc_CM_DUTY_CODE":
                        objGridView.CloseEditForm();
                        focusedRowData.Row["CM_DUTY"] = dtAssConResult.Rows[0]["CD_CODE"];
                        focusedRowData.Row["CM_DUTY_TXT"] = dtAssConResult.Rows[0]["CD_TEXT"];
                        objGridControl.SetFocusedRowCellValue(gc_CM_DUTY, dtAssConResult.Rows[0]["CD_TEXT"]);
                        objGridControl.RefreshData();
                        objGridControl.CurrentColumn = gc_PREV_CM_DUTY_CODE;
                        break;
                    case "gc_PREV_CM_DUTY_CODE":
                        objGridView.CloseEditForm();
                        focusedRowData.Row["CM_PREV_DUTY"] = dtAssConResult.Rows[0]["CD_CODE"];
                        focusedRowData.Row["CM_PREV_DUTY_TXT"] = dtAssConResult.Rows[0]["CD_TEXT"];
                        objGridControl.SetFocusedRowCellValue(gc_PREV_CM_DUTY, dtAssConResult.Rows[0]["CD_TEXT"]);
                        objGridControl.RefreshData();
                        objGridControl.CurrentColumn = gc_HP;
                        break;
                }
                if (objGridControl.View.FocusedRowHandle == DevExpress.Xpf.Grid.GridControl.NewItemRowHandle)
                {
                    objGridControl.View.CloseEditor();
                }


            }
            catch (Exception ex)
            {
                // If writing the chosen values fails, the focused row's pending edit is cancelled
                // and the error is shown.
                objGridControl.View.CancelRowEdit();
                MessageBox.Show("수정에 실패하였습니다. 새로고침후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]"
                                         , MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion .... USER 사용자 정의 함수 ....

      
    }
}
