/*
 * A WPF detail panel for creating, editing and deleting one worship schedule record, and for
 * showing it. The host first calls m_Init_Control_Mode_Proc to pick insert or modify mode, then
 * m_Init_Control_Mode_Binding to pass in the list table, the row being edited and the worship-type
 * code row. Saving runs fm_CheckValide_Update, then mf_WorshipSys_Update, which builds sndRow from
 * the controls and sends it through App.dbCmdHelper. It then refreshes the row from the database
 * and rebinds the form. Deleting checks through App.dbCmdHelper whether offerings use the record
 * before it removes the row from the database and from dtList.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Core;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// WorshipConfigDetail.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WorshipConfigDetail : UserControl
    {
        /// <summary>
        /// Host that owns this panel; when set, closing hides it instead of this control, so it
        /// must then be a DevExpress NavigationFrame.
        /// </summary>
        private Object obj_Parent;

        /// <summary>
        /// Current mode set by m_Init_Control_Mode_Proc; binding, validation, saving and the
        /// post-save refresh all branch on it, so it must be set before
        /// m_Init_Control_Mode_Binding.
        /// </summary>
        private EmPageActMove pageActMode;

        /// <summary>
        /// Table shown by the host list; a newly inserted row is added to it and a deleted row is
        /// removed from it, so the host sees changes without reloading.
        /// </summary>
        private DataTable dtList;
        /// <summary>
        /// Row being edited in modify mode; it is not written to directly by saving, which works on
        /// a copy, but it is refreshed from the database afterward and used for delete.
        /// </summary>
        private DataRow dtRow;
        /// <summary>
        /// Code row whose CD_CODE ("C01" or "C02") selects which field group is shown, validated
        /// and saved, and whose CD_TEXT is displayed as the title.
        /// </summary>
        private DataRow dtWorshipType; //예배구분

        /// <summary>
        /// Row last built by mf_WorshipSys_Update; button_Update_Click reads its CWS_SEQ afterward
        /// to decide whether the save really produced a record.
        /// </summary>
        private DataRow sndRow; //작업된 행 데이터


        /// <summary>
        /// Loads the combo box sources at construction, so they are ready before any mode or row
        /// binding happens.
        /// </summary>
        public WorshipConfigDetail(Object argParent)
        {
            InitializeComponent();

            if (argParent != null)
            { obj_Parent = argParent; }
            else
            { argParent = null; }

            //공통데이터 초기화
            m_Init_Data();
        }


        /// <summary>
        /// Sets the mode and switches the visual state: insert mode shows the register title with
        /// one border and background colour pair and hides Delete, while any other mode shows the
        /// modify title, another colour pair and the Delete button.
        /// </summary>
        internal void m_Init_Control_Mode_Proc(EmPageActMove argActMod)
        {
            pageActMode = argActMod;
            if (pageActMode == EmPageActMove.Insert)
            {
                border_Root.BorderBrush = (Brush)new BrushConverter().ConvertFrom("#AEAEAE");
                border_Root.Background = (Brush)new BrushConverter().ConvertFrom("#FFFFFF");

                textBlock_Regist.Visibility = System.Windows.Visibility.Visible;
                textBlock_Mody.Visibility = System.Windows.Visibility.Collapsed;
                button_Mody_Close.Visibility = System.Windows.Visibility.Visible;
                button_Delete.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                border_Root.BorderBrush = (Brush)new BrushConverter().ConvertFrom("#FFCCCC");
                border_Root.Background = (Brush)new BrushConverter().ConvertFrom("#F9F9F9");

                textBlock_Regist.Visibility = System.Windows.Visibility.Collapsed;
                textBlock_Mody.Visibility = System.Windows.Visibility.Visible;
                button_Mody_Close.Visibility = System.Windows.Visibility.Visible;
                button_Delete.Visibility = System.Windows.Visibility.Visible;
            }
        }

        /// <summary>
        /// Stores the passed data and resets every control to defaults, and in any non-insert mode
        /// then fills them from argRow. argTypeRow must be non-null because its CD_TEXT and CD_CODE
        /// are read unconditionally.
        /// </summary>
        internal void m_Init_Control_Mode_Binding(DataTable argTable, DataRow argRow, DataRow argTypeRow)
        {
            dtList = argTable;
            dtRow = argRow;
            dtWorshipType = argTypeRow;

            m_Init_Control();

            if (pageActMode != EmPageActMove.Insert)
            {
                m_Init_ControlValue();
            }

            textBlock_WT.Text = dtWorshipType["CD_TEXT"].ToString();

            // "C01" shows the weekly day-of-week grid and "C02" the date-range grid; any other
            // code leaves both grids as they were.
            switch (dtWorshipType["CD_CODE"].ToString())
            {
                //매주일 예배
                case "C01":
                    grid_worship_n.Visibility = Visibility.Visible;
                    grid_worship_s.Visibility = Visibility.Collapsed;
                    break;
                //특별 예배
                case "C02":
                    grid_worship_n.Visibility = Visibility.Collapsed;
                    grid_worship_s.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Binds the time combo boxes to lists built by CommUtility. The three hour boxes share one
        /// DefaultView, so sorting or filtering it through one box affects all three.
        /// </summary>
        internal void m_Init_Data()
        {
            DsUCMS ucmsSys = new DsUCMS();
            App.dbCmdHelper.mChristCode_Fill(ucmsSys);


            //직분
            DataTable dtTitle = new DataTable();
            dtTitle = App.dsUcmsSys.Tables["CHRIST_CODE"].Clone();
            App.dbCmdHelper.mChristCode_TreeSelect(dtTitle, false, true, false, 18);

            DataTable dtTWorshipTime = CommUtility.fGet_Worship_Dt_Times();
            // The minute lists are built with different arguments: the start and end minute boxes
            // use one list, and the ready minute box uses the other.
            DataTable dtTWorshipMin05 = CommUtility.fGet_Worship_Dt_Minits(5);
            DataTable dtTWorshipMin10 = CommUtility.fGet_Worship_Dt_Minits(10);

            comboBoxEdit_Reday_tt.ItemsSource = dtTWorshipTime.DefaultView;
            comboBoxEdit_Reday_mm.ItemsSource = dtTWorshipMin10.DefaultView;

            comboBoxEdit_Worship_s_tt.ItemsSource = dtTWorshipTime.DefaultView;
            comboBoxEdit_Worship_s_mm.ItemsSource = dtTWorshipMin05.DefaultView;

            comboBoxEdit_Worship_e_tt.ItemsSource = dtTWorshipTime.DefaultView;
            comboBoxEdit_Worship_e_mm.ItemsSource = dtTWorshipMin05.DefaultView;

            textBlock_WT.Text = "";
        }

        /// <summary>
        /// Resets the form to insert defaults. The time boxes are set by index, so the times shown
        /// by default depend on the row order of the CommUtility lists; usage defaults to enabled.
        /// </summary>
        internal void m_Init_Control()
        {
            textBox_w_code.Text = "";
            textBox_w_name.Text = "";
            textBox_w_place.Text = "";

            checkbox_m1.IsChecked = false;
            checkbox_m2.IsChecked = false;
            checkbox_m3.IsChecked = false;
            checkbox_m4.IsChecked = false;
            checkbox_m5.IsChecked = false;
            checkbox_m6.IsChecked = false;
            checkbox_m0.IsChecked = false;

            dateEdit_WS_DATE.EditValue = null;
            dateEdit_WE_DATE.EditValue = null;

            comboBoxEdit_Reday_tt.SelectedIndex = 0;
            comboBoxEdit_Reday_mm.SelectedIndex = 3;

            comboBoxEdit_Worship_s_tt.SelectedIndex = 11;
            comboBoxEdit_Worship_s_mm.SelectedIndex = 0;

            comboBoxEdit_Worship_e_tt.SelectedIndex = 12;
            comboBoxEdit_Worship_e_mm.SelectedIndex = 0;

            rbt_enable.IsChecked = true;
            rbt_disable.IsChecked = false;

        }

        /// <summary>
        /// Copies dtRow into the controls. A null dtRow only shows a message and leaves the
        /// defaults from m_Init_Control in place.
        /// </summary>
        private void m_Init_ControlValue()
        {
            if (dtRow == null)
            {
                MessageBox.Show("수정할 데이터가 없습니다.", "안내", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            textBox_w_code.Text = dtRow["CWS_CODE"].ToString();
            textBox_w_name.Text = dtRow["CWS_NAME"].ToString();
            textBox_w_place.Text = dtRow["CWS_PLACE"].ToString();

            // A DBNull column gives null through "as bool?", which leaves that checkbox neither
            // checked nor unchecked.
            checkbox_m1.IsChecked = dtRow["CWS_WM1"] as bool?;
            checkbox_m2.IsChecked = dtRow["CWS_WM2"] as bool?;
            checkbox_m3.IsChecked = dtRow["CWS_WM3"] as bool?;
            checkbox_m4.IsChecked = dtRow["CWS_WM4"] as bool?;
            checkbox_m5.IsChecked = dtRow["CWS_WM5"] as bool?;
            checkbox_m6.IsChecked = dtRow["CWS_WM6"] as bool?;
            checkbox_m0.IsChecked = dtRow["CWS_WM0"] as bool?;

            dateEdit_WS_DATE.EditValue = dtRow["CWS_DATE_FROM"];
            dateEdit_WE_DATE.EditValue = dtRow["CWS_DATE_TO"];

            // Times are split into hour and minute and written as EditValue. For example, a ready
            // time of 09:30:00 sets the hour box to 9 and the minute box to 30, and this matches
            // only if those numbers are values in the combo lists.
            var dttimeReday = dtRow["CWS_TIME_READY"] as TimeSpan?;
            if (dttimeReday.HasValue)
            {
                comboBoxEdit_Reday_tt.EditValue = dttimeReday.Value.Hours;
                comboBoxEdit_Reday_mm.EditValue = dttimeReday.Value.Minutes;
            }

            var dttimeWorshipS = dtRow["CWS_TIME_FROM"] as TimeSpan?;
            if (dttimeWorshipS.HasValue)
            {
                comboBoxEdit_Worship_s_tt.EditValue = dttimeWorshipS.Value.Hours;
                comboBoxEdit_Worship_s_mm.EditValue = dttimeWorshipS.Value.Minutes;
            }

            var dttimeWorshipE = dtRow["CWS_TIME_TO"] as TimeSpan?;
            if (dttimeWorshipE.HasValue)
            {
                comboBoxEdit_Worship_e_tt.EditValue = dttimeWorshipE.Value.Hours;
                comboBoxEdit_Worship_e_mm.EditValue = dttimeWorshipE.Value.Minutes;
            }

            // Only a stored true selects "enabled"; false and DBNull both select "disabled".
            switch (dtRow["CWS_USED"] as bool?)
            {
                case true:
                    rbt_enable.IsChecked = true;
                    rbt_disable.IsChecked = false;
                    break;
                default:
                    rbt_enable.IsChecked = false;
                    rbt_disable.IsChecked = true;
                    break;
            }
        }

        /// <summary>
        /// Checks the form in order and stops at the first problem, showing a warning and, for most
        /// checks, focusing the offending control. The worship type decides whether at least one
        /// weekday (C01) or both dates (C02) are required, and any other type fails at once.
        /// </summary>
        private bool fm_CheckValide_Update()
        {
            //예배요일 ~ 예배 시작일,종료일 체크
            switch (dtWorshipType["CD_CODE"].ToString())
            {
                //매주일 예배
                case "C01":
                    if (checkbox_m1.IsChecked == false && checkbox_m2.IsChecked == false && checkbox_m3.IsChecked == false &&
                        checkbox_m4.IsChecked == false && checkbox_m5.IsChecked == false && checkbox_m6.IsChecked == false && checkbox_m0.IsChecked == false)
                    {
                        MessageBox.Show("예배 요일을 선택하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                    break;
                //특별 예배
                case "C02":
                    if (string.IsNullOrWhiteSpace(dateEdit_WS_DATE.EditValue?.ToString()))
                    {
                        MessageBox.Show("예배 시작일을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        dateEdit_WS_DATE.Focus();
                        return false;
                    }
                    if (string.IsNullOrWhiteSpace(dateEdit_WE_DATE.EditValue?.ToString()))
                    {
                        MessageBox.Show("예배 종료일을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        dateEdit_WE_DATE.Focus();
                        return false;
                    }
                    break;
                default:
                    MessageBox.Show("예배를 선택하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
            }


            // The code may be left empty, and then no duplicate lookup is made. In insert mode a
            // non-empty code must not already exist; a lookup error also blocks saving.
            string sCode = textBox_w_code.Text.ToString().Trim();
            if (pageActMode == EmPageActMove.Insert)
            {
                try
                {
                    if (!string.IsNullOrEmpty(sCode)
                        && App.dbCmdHelper.fWorshop_Sys_IsExist_CW_Code(sCode) == true)
                    {
                        MessageBox.Show("등록된 코드입니다. 다른 코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        textBox_w_code.Focus();
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("코드 체크중 오류가 발생하였습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    textBox_w_code.Focus();
                    return false;
                }

            }
            else
            {
                // In modify mode the duplicate lookup runs only when the code was changed from the
                // stored CWS_CODE, so keeping the record's own code does not count as a clash.
                if (!string.IsNullOrEmpty(sCode)
                    && sCode != dtRow["CWS_CODE"].ToString())
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(sCode)
                            && App.dbCmdHelper.fWorshop_Sys_IsExist_CW_Code(sCode) == true)
                        {
                            MessageBox.Show("등록된 코드입니다. 다른 코드를 입력하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                            textBox_w_code.Focus();
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("코드 체크중 오류가 발생하였습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                        textBox_w_code.Focus();
                        return false;
                    }
                }
            }

            //예배 이름
            if (string.IsNullOrWhiteSpace(textBox_w_name.Text.ToString()))
            {
                MessageBox.Show("예배이름을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textBox_w_name.Focus();
                return false;
            }

            // 예배 준비 시간
            if (comboBoxEdit_Reday_tt.SelectedIndex < 0)
            {
                MessageBox.Show("예배 준비 시간을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                comboBoxEdit_Reday_tt.Focus();
                return false;
            }
            if (comboBoxEdit_Reday_mm.SelectedIndex < 0)
            {
                MessageBox.Show("예배 준비 분을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                comboBoxEdit_Reday_mm.Focus();
                return false;
            }

            //시작시간
            if (comboBoxEdit_Worship_s_tt.SelectedIndex < 0)
            {
                MessageBox.Show("예배 시작 시간을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                comboBoxEdit_Worship_s_tt.Focus();
                return false;
            }
            if (comboBoxEdit_Worship_s_mm.SelectedIndex < 0)
            {
                MessageBox.Show("예배 시작 분을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                comboBoxEdit_Worship_s_mm.Focus();
                return false;
            }


            //종료 시간
            if (comboBoxEdit_Worship_e_tt.SelectedIndex < 0)
            {
                MessageBox.Show("예배 종료 시간을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                comboBoxEdit_Worship_e_tt.Focus();
                return false;
            }
            if (comboBoxEdit_Worship_e_mm.SelectedIndex < 0)
            {
                MessageBox.Show("예배 종료 분을 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                comboBoxEdit_Worship_e_mm.Focus();
                return false;
            }



            if (rbt_enable.IsChecked != true && rbt_disable.IsChecked != true)
            {
                MessageBox.Show("사용여부를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                rbt_enable.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the row to save and sends it to fWorship_Sys_Update, returning true only if at
        /// least one row was affected. Errors in missing mode data or type are thrown and handled
        /// by the caller.
        /// </summary>
        private bool mf_WorshipSys_Update()
        {
            // The table from fWorship_Sys_Tbl serves as a schema holder and is cleared, so in
            // modify mode the imported row ends up at index 0.
            DataTable dtWorship = App.dbCmdHelper.fWorship_Sys_Tbl();
            dtWorship.Clear();

            // For insert, a new detached row is created from dtList when available, so it can
            // later be added to that same table, or from the schema table otherwise.
            if (pageActMode == EmPageActMove.Insert)
            {
                if (dtList == null)
                {
                    sndRow = dtWorship.NewRow();
                }
                else
                {
                    sndRow = dtList.NewRow();
                }
            }
            else if (pageActMode == EmPageActMove.Mody)
            {
                if (dtRow == null)
                { throw new Exception("동작이 잘못되었습니다."); }

                // ImportRow copies dtRow into the schema table, so the edits go to the copy and
                // dtRow keeps its values until it is refreshed after the save.
                dtWorship.ImportRow(dtRow);
                sndRow = dtWorship.Rows[0];
            }
            sndRow["CWS_WT"] = dtWorshipType["CD_CODE"].ToString();

            if (sndRow["CWS_WT"] == DBNull.Value || string.IsNullOrWhiteSpace(sndRow["CWS_WT"].ToString()))
            { throw new Exception("예배 구분이 없습니다."); }

            // Weekly worship stores the seven day flags and clears both dates; special worship
            // clears all day flags and stores the date range. Only one of the two groups is ever
            // populated.
            if (sndRow["CWS_WT"].ToString() == "C01")
            {
                //매주 예배 요일 선택
                if (checkbox_m0.IsChecked == true)
                { sndRow["CWS_WM0"] = true; }
                else
                { sndRow["CWS_WM0"] = false; }


                if (checkbox_m1.IsChecked == true)
                { sndRow["CWS_WM1"] = true; }
                else
                { sndRow["CWS_WM1"] = false; }


                if (checkbox_m2.IsChecked == true)
                { sndRow["CWS_WM2"] = true; }
                else
                { sndRow["CWS_WM2"] = false; }


                if (checkbox_m3.IsChecked == true)
                { sndRow["CWS_WM3"] = true; }
                else
                { sndRow["CWS_WM3"] = false; }


                if (checkbox_m4.IsChecked == true)
                { sndRow["CWS_WM4"] = true; }
                else
                { sndRow["CWS_WM4"] = false; }


                if (checkbox_m5.IsChecked == true)
                { sndRow["CWS_WM5"] = true; }
                else
                { sndRow["CWS_WM5"] = false; }


                if (checkbox_m6.IsChecked == true)
                { sndRow["CWS_WM6"] = true; }
                else
                { sndRow["CWS_WM6"] = false; }

                //키값 요일 데이터가 유니크키이므로 nulls를 넣어준다.
                sndRow["CWS_DATE_FROM"] = DBNull.Value;
                sndRow["CWS_DATE_TO"] = DBNull.Value;
            }
            else
            {
                //매주 예배 요일 선택
                sndRow["CWS_WM0"] = false;
                sndRow["CWS_WM1"] = false;
                sndRow["CWS_WM2"] = false;
                sndRow["CWS_WM3"] = false;
                sndRow["CWS_WM4"] = false;
                sndRow["CWS_WM5"] = false;
                sndRow["CWS_WM6"] = false;

                //예배 시작일
                if (string.IsNullOrWhiteSpace(dateEdit_WS_DATE.EditValue.ToString()))
                { throw new Exception("예배 시작일 없습니다."); }
                sndRow["CWS_DATE_FROM"] = dateEdit_WS_DATE.DateTime;

                //예배 종료일
                if (string.IsNullOrWhiteSpace(dateEdit_WE_DATE.EditValue.ToString()))
                { throw new Exception("예배 종료일 없습니다."); }
                sndRow["CWS_DATE_TO"] = dateEdit_WE_DATE.DateTime;
            }
            sndRow["CWS_CODE"] = textBox_w_code.Text.Trim();
            sndRow["CWS_NAME"] = textBox_w_name.Text.Trim();
            sndRow["CWS_PLACE"] = textBox_w_place.Text.Trim();

            // Hours and minutes are parsed from the combo EditValue text; for example, 10 and 30
            // give 10:30:00. A missing or non-numeric value throws here.
            var timesReday = new TimeSpan(int.Parse(comboBoxEdit_Reday_tt.EditValue.ToString()), int.Parse(comboBoxEdit_Reday_mm.EditValue.ToString()), 0);
            sndRow["CWS_TIME_READY"] = timesReday;

            var timesS = new TimeSpan(int.Parse(comboBoxEdit_Worship_s_tt.EditValue.ToString()), int.Parse(comboBoxEdit_Worship_s_mm.EditValue.ToString()), 0);
            sndRow["CWS_TIME_FROM"] = timesS;

            var timesE = new TimeSpan(int.Parse(comboBoxEdit_Worship_e_tt.EditValue.ToString()), int.Parse(comboBoxEdit_Worship_e_mm.EditValue.ToString()), 0);
            sndRow["CWS_TIME_TO"] = timesE;

            // CWS_TYPE is always cleared on save.
            sndRow["CWS_TYPE"] = DBNull.Value;

            if (rbt_enable.IsChecked == true)
            { sndRow["CWS_USED"] = true; }
            else
            { sndRow["CWS_USED"] = false; }


            if (App.dbCmdHelper.fWorship_Sys_Update(sndRow) < 1)
            { return false; }

            return true;
        }

        /// <summary>
        /// Deletes the record in dtRow after both CWS_SEQ and FO_SEQ are present and the usage
        /// count from fWorship_Sys_Count is zero. A count above zero shows a warning and returns
        /// false, and a negative delete result also returns false.
        /// </summary>
        private bool mf_WorshipSys_Delete()
        {
            if (string.IsNullOrWhiteSpace(dtRow["CWS_SEQ"].ToString()))
            { throw new Exception("[고유 번호를 확인할수 없습니다.]\n 삭제할수 없는 데이터입니다.\n재 조회후 다시 시도하여 주세요.\n"); }

            if (string.IsNullOrWhiteSpace(dtRow["FO_SEQ"].ToString()))
            { throw new Exception("[번호를 확인할수 없습니다.]\n 삭제할수 없는 데이터입니다.\n재 조회후 다시 시도하여 주세요.\n"); }

            Int32 intTemp = -1;
            // If parsing fails, intTemp ends as 0 and that value is used for the count and delete
            // calls.
            Int32.TryParse(dtRow["CWS_SEQ"].ToString(), out intTemp);

            if ((int)App.dbCmdHelper.fWorship_Sys_Count(intTemp).Rows[0][0] > 0)
            {
                MessageBox.Show("헌금에서 사용중인 예배 항목입니다.\n헌금내용 수정후 삭제하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            if (App.dbCmdHelper.fWorship_Sys_Delete(intTemp) < 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes the panel through the same path as the modify-close button.
        /// </summary>
        private void button_Close(object sender, RoutedEventArgs e)
        {
            button_Modify_Close_Click(null, null);
        }

        /// <summary>
        /// Hides the host frame when one was given, otherwise this control itself; nothing is
        /// reset, so the next opening must bind again.
        /// </summary>
        private void button_Modify_Close_Click(object sender, RoutedEventArgs e)
        {
            if (obj_Parent == null)
            {
                this.Visibility = Visibility.Collapsed;
            }
            else
            {
                ((DevExpress.Xpf.WindowsUI.NavigationFrame)obj_Parent).Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Validates first and then saves. Dispatcher.Invoke, called from the UI thread here, runs
        /// the action at once, so message boxes and control updates happen in order.
        /// </summary>
        private void button_Update_Click(object sender, RoutedEventArgs e)
        {
            if (!fm_CheckValide_Update()) { return; }

            this.Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    if (!mf_WorshipSys_Update())
                    {
                        throw new Exception("등록/수정에 실패하였습니다.\n내용을 확인후 다시 시도하여 주세요.  [OX:310]");
                    }

                    // A save counts as successful only if sndRow holds a CWS_SEQ afterward, which
                    // the update call is expected to write back; an empty value is reported as a
                    // failure.
                    if (string.IsNullOrWhiteSpace(sndRow["CWS_SEQ"].ToString()))
                    {
                        throw new Exception("등록/수정에 실패하였습니다.\n내용을 확인후 다시 시도하여 주세요. [OX:312]");
                    }
                    else
                    {
                        //성공이면...
                        //없는면 sndRow를 dtList에 새로운 Row 등록한다.
                        var searchParam = new fWorship_Sys_Search();
                        searchParam.page_IsPageing = false;
                        searchParam.page_SetRow = 1;
                        // The lookup is narrowed to this one record by its sequence number without
                        // paging; a CWS_SEQ that is not an int gives null here.
                        searchParam.cws_seq = sndRow["CWS_SEQ"] as int?;

                        // On insert, sndRow (created from dtList) is added to the list table and
                        // then refreshed. On modify, the original dtRow is refreshed so the list
                        // shows the saved values.
                        if (pageActMode == EmPageActMove.Insert)
                        {
                            if (dtList != null)
                                dtList.Rows.Add(sndRow);

                            App.dbCmdHelper.fWorship_Sys_Select(null, sndRow, false, searchParam);
                        }
                        else
                        {
                            App.dbCmdHelper.fWorship_Sys_Select(null, dtRow, false, searchParam);
                        }
                        // Rebinding after save resets the form: in insert mode it clears the
                        // fields for the next entry, and in modify mode it reloads them from the
                        // refreshed dtRow.
                        m_Init_Control_Mode_Binding(dtList, dtRow, dtWorshipType);

                        MessageBox.Show("저장 되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.None);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("실패하였습니다.\n에러를 확인 하신후 다시 시도하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Asks for confirmation, with No as the default, and refuses deletion when the sequence
        /// number does not parse or the record is in use. After a successful delete it removes
        /// dtRow from dtList and closes the panel.
        /// </summary>
        private void button_Delete_Click(object sender, RoutedEventArgs e)
        {
            if (dtRow == null)
            {
                MessageBox.Show("잘못된 명령입니다. [WSE:602]", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            //삭제
            MessageBoxResult result = MessageBox.Show("삭제하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
            if (result != MessageBoxResult.Yes)
            { return; }

            int cdCode = 0;
            if (!int.TryParse(dtRow["CWS_SEQ"].ToString(), out cdCode))
            {
                MessageBox.Show("삭제할수 없습니다. [WSE:605]", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            try
            {
                // The usage count is read from the "cnt" column as a long; any error in this
                // lookup stops the deletion.
                if ((long)App.dbCmdHelper.fWorship_Sys_Count(cdCode).Rows[0]["cnt"] > 0)
                {
                    MessageBox.Show("헌금에서 이용중인 항목입니다.\n헌금내역에서 수정후 삭제 가능합니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("삭제할수 없습니다. [WSE:605]\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            this.Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    // Any result of zero or more counts as success here, including zero affected
                    // rows.
                    if (App.dbCmdHelper.fWorship_Sys_Delete(cdCode) > -1)
                    {
                        MessageBox.Show("삭제되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.None);

                        if (dtList != null && dtList.Rows.Count > 0 && dtRow != null)
                        {
                            dtList.Rows.Remove(dtRow);
                        }
                        button_Modify_Close_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show("실패하였습니다.\n내용을 확인후 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.None);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("실패하였습니다.\n에러를 확인 하신후 다시 시도하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                }


            }), DispatcherPriority.Normal);
        }


        /// <summary>
        /// Reloads the form from the stored list, row and type, discarding unsaved edits. The
        /// finally block re-enables the control even if rebinding throws.
        /// </summary>
        private void button_c_reflash_In_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                m_Init_Control_Mode_Binding(dtList, dtRow, dtWorshipType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (this.IsEnabled == false)
                    this.IsEnabled = true;
            }
        }
    }
}
