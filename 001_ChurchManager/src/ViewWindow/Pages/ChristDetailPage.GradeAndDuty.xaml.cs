/*
 * Code-behind for the member detail page. It switches the page to a family member, applies a grade
 * or duty record to the current member, deletes checked grade or duty rows, and handles panel
 * show/hide, refresh and small field-clearing buttons. The current member row is held in
 * drParentChrist, and its CM_SEQ is the key passed to the App.dbCmdHelper update and delete calls.
 * After each apply or delete, the matching list is reloaded through mUser_Christ_Grade_Select or
 * mUser_Christ_Duty_Select. The check-all buttons write a shared nullable flag into the
 * CGH_GRID_CHECKED or CDH_GRID_CHECKED column, and the delete handlers read that same column.
 * Database calls show the main window's loading overlay in try and hide it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.WindowsUI;
using DevExpress.Xpf.Printing;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// ChristDetailPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristDetailPage : UserControl
    {
        #region 인터페이스
        /// <summary>
        /// Reads the focused family row's CM_SEQ and looks it up in dtParentChrist to set
        /// drParentChrist and lgParentChrist. It then re-initialises the whole page for that
        /// member. The null check uses SelectedItem, but the data comes from GetFocusedRow, so the
        /// two must refer to the same row.
        /// </summary>
        private void mUser_Change_FamilyUser() // 가족이 선택되었을때 화면 전환
        {
            
            if (this.christFamilyList_GridControl.SelectedItem == null)
            {
                return;
            }
            var dr = ((DataRowView)christFamilyList_GridControl.GetFocusedRow()).Row;


            // A DBNull CM_SEQ turns into an empty string here, so a row without a key is stopped
            // by the whitespace check below.
            var parentChristID = dr["CM_SEQ"].ToString();

            if (string.IsNullOrWhiteSpace(parentChristID))
            {
                MessageBox.Show("검색할 필수 정보가 부족합니다.", "[E3060]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Both fields are cleared before the scan, so a member not found in dtParentChrist
            // leaves drParentChrist null. The loop does not stop at a match, so with duplicate
            // CM_SEQ values the last matching row wins.
            this.drParentChrist = null;
            this.lgParentChrist = null;
            foreach (DataRowView drv in dtParentChrist.DefaultView)
            {
                if (drv["CM_SEQ"] != null && drv["CM_SEQ"] != DBNull.Value && drv["CM_SEQ"].ToString() == parentChristID)
                {
                    this.drParentChrist = drv.Row;
                    this.lgParentChrist = long.Parse(drv["CM_SEQ"].ToString());
                }
            }

            // This is the fallback when no row matched. The "as long?" cast gives null unless the
            // column value is boxed as a long, so lgParentChrist can still end up null here.
            if (this.lgParentChrist == null)
            {
                this.lgParentChrist = dr["CM_SEQ"] as long?;
            }

            // View mode is kept as it is; any other mode becomes Mody. Unlike the refresh handler,
            // the family key argument is passed as null.
            if (this.pageActMode != EmPageActMove.View)
            {
                this.pageActMode = EmPageActMove.Mody;
            }
            ChristianDetail_Re_Init(this.pageActMode, this.lgParentChrist, dtParentChrist, this.drParentChrist, null);

        }

        private void christFamilyList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            mUser_Change_FamilyUser();
        }

        /// <summary>
        /// 신급 적용하기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Apply_Grade_Click(object sender, RoutedEventArgs e)
        {
            // Selects the grade tab so the reloaded list is visible. The direct (long) cast needs
            // drParentChrist to be non-null and CM_SEQ to be boxed as a long; otherwise it throws.
            dXTabItem7.IsSelected = true;
            mUser_Apply_Grade((long)drParentChrist["CM_SEQ"]);
        }

        /// <summary>
        /// 리스트에서 신급적용하기
        /// </summary>
        /// <param name="argCmCode"></param>
        private void mUser_Apply_Grade(long argCmCode)
        {
            // No is the default button, and any answer other than Yes returns before touching the
            // database.
            if (MessageBox.Show("신급을 적용 하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }

            // The multi-update takes a list of ids as strings, so the single member is wrapped in
            // a one-element list.
            List<string> lst_uid = new List<string>();
            lst_uid.Add(argCmCode.ToString());

            // With no grade selected, both the code and the text stay empty strings and are still
            // sent to the update.
            DataRowView drIncomeDistrict = ComboBoxEdit_CM_GRADE.SelectedItem as DataRowView;
            string strConGrade = "";
            string strConGradeNa = "";
            if (drIncomeDistrict != null)
            {
                strConGrade = drIncomeDistrict["CD_CODE"].ToString();
                strConGradeNa = drIncomeDistrict["CD_TEXT"].ToString();
            }

            DateTime? dtmDate;
            dtmDate = null;

            // The date is only read when the editor has text, so a cleared editor sends a null
            // date.
            if (!string.IsNullOrEmpty(dateEdit_CM_GRADE_DATE.Text))
            {
                dtmDate = dateEdit_CM_GRADE_DATE.DateTime;
            }

            string strChurch = "";
            if (!string.IsNullOrEmpty(textBox_CM_GRADE_CHURCH.Text))
            {
                // The value is trimmed and then every single quote is removed; for example " a'b "
                // becomes "ab".
                strChurch = textBox_CM_GRADE_CHURCH.Text.Trim().Replace("'","");
            }

            string strDuty = "";
            // Trim is applied before the whitespace test, so whitespace-only input leaves strDuty
            // empty.
            if (!string.IsNullOrWhiteSpace(this.textBox_CM_GRADE_CHRIST.Text.Trim()))
            {
                strDuty = this.textBox_CM_GRADE_CHRIST.Text.Trim().Replace("'", "");
            }

            // bolSuccess becomes true only after the update returns without throwing. So the
            // completion message appears only on success, while the overlay is hidden in every
            // case.
            bool bolSuccess = false;
            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                App.dbCmdHelper.fChristMember_GRADE_Multi_Update(true, lst_uid, dtmDate, strConGrade, strConGradeNa, strDuty, null, strChurch, null);
                bolSuccess = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("신급적용에 실패하였습니다. 새로고침후 다시 시도하여 주세요" + "\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                if (bolSuccess)
                {
                    MessageBox.Show("신급적용이 완료되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK);
                }
            }

            
            // The reload runs whether or not the update succeeded, so the grid always shows the
            // stored state afterwards.
            mUser_Christ_Grade_Select(argCmCode);
        }



        /// <summary>
        /// 직분임명 추가(상세폼용)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Apply_Duty_Click(object sender, RoutedEventArgs e)
        {
            // Selects the duty tab before applying; the same cast precondition on CM_SEQ applies
            // as in the grade handler.
            dXTabItem8.IsSelected = true;
            mUser_Apply_Duty((long)drParentChrist["CM_SEQ"]);
        }

        /// <summary>
        /// 직분임명 추가
        /// </summary>
        /// <param name="argCmCode"></param>
        private void mUser_Apply_Duty(long argCmCode)
        {
            // Same confirmation rule as for grades: only Yes continues.
            if (MessageBox.Show("직분을 적용 하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }

            List<string> lst_uid = new List<string>();
            lst_uid.Add(argCmCode.ToString());


            string strConDuty = "";
            string strConDutyNa = "";

            DataRowView drIncomeDistrict = comboBoxEdit_CM_DUTY.SelectedItem as DataRowView;
            if (drIncomeDistrict != null)
            {
                strConDuty = drIncomeDistrict["CD_CODE"].ToString().Trim();
                strConDutyNa = drIncomeDistrict["CD_TEXT"].ToString().Trim();
            }

            string strConPosition = "";
            string strConPositionNa = "";

            // The position combo is read on its own. Either selection may be missing, and a
            // missing one is sent as empty code and text.
            DataRowView drIncomeDistrict2 = comboBoxEdit_CM_POSITION.SelectedItem as DataRowView;
            if (drIncomeDistrict2 != null)
            {
                strConPosition = drIncomeDistrict2["CD_CODE"].ToString().Trim();
                strConPositionNa = drIncomeDistrict2["CD_TEXT"].ToString().Trim();
            }

            DateTime? dtmDate;
            dtmDate = null;

            // Whitespace-only date text counts as no date, so null is sent.
            if (!string.IsNullOrWhiteSpace(dateEdit_DUTY_DATE.Text))
            {
                dtmDate = dateEdit_DUTY_DATE.DateTime;
            }

            // These fields are read unconditionally. They are trimmed and have single quotes
            // removed, and empty text is passed through as an empty string.
            string strChurch = textBox_CM_DUTY_CHURCH.Text.Trim().Replace("'", "");
            string strDuty = textBox_CM_DUTY_CHRIST.Text.Trim().Replace("'", "");

            bool bolSuccess = false;
            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                // Same call shape as the grade update, with the position code and name added as
                // the last two arguments.
                App.dbCmdHelper.fChristMember_Duty_Multi_Update(true, lst_uid, dtmDate, strConDuty, strConDutyNa, strDuty, null, strChurch, null, strConPosition, strConPositionNa);
                bolSuccess = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("직분임명에 실패하였습니다. 새로고침후 다시 시도하여 주세요" + "\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                if (bolSuccess)
                {
                    MessageBox.Show("직분임명이 완료되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK);
                }
            }

            mUser_Christ_Duty_Select(argCmCode);
        }

        /// <summary>
        /// 신급 사항 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Grade_del_Click(object sender, RoutedEventArgs e)
        {
            // Guards against a direct call with no sender.
            if (sender == null) { return; }

            List<string> lst_uid = new List<string>();

            // Only rows visible in DefaultView are scanned. A row counts as checked only when its
            // flag is a boxed true; DBNull or a non-bool value makes the "as bool?" cast null, so
            // the row is skipped.
            foreach (DataRowView dr in dtChristGrade.DefaultView)
            {
                if (dr.Row["CGH_GRID_CHECKED"] as bool? == true)
                {
                    lst_uid.Add(dr.Row["CGH_UID"].ToString());
                }
            }

            // With nothing checked, an information message is shown and no confirmation is asked.
            // With checked rows, only Yes proceeds.
            if (lst_uid.Count > 0)
            {
                if (MessageBox.Show("정말 삭제하시겠습니까?" + "\n" + "삭제된 데이터는 복구하실수 없습니다.", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
                {
                    return;
                }
            }
            else
            {
                MessageBox.Show("삭제하실 항목을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            
            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                // No success flag is tracked here: errors show the exception text, and the list is
                // reloaded either way.
                App.dbCmdHelper.fChrist_Grade_Pop_Delete(lst_uid);
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
            // The key is reparsed through ToString, so any numeric column type works. It still
            // throws if drParentChrist is null.
            long argCmCode = long.Parse(drParentChrist["CM_SEQ"].ToString());
            mUser_Christ_Grade_Select(argCmCode);
        }



        /// <summary>
        /// 직분임명 사항 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Duty_Del_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) { return; }

            List<string> lst_uid = new List<string>();

            // Mirrors the grade delete, using the CDH_ columns of dtChristDuty.
            foreach (DataRowView dr in dtChristDuty.DefaultView)
            {
                if (dr.Row["CDH_GRID_CHECKED"] as bool? == true)
                {
                    lst_uid.Add(dr.Row["CDH_UID"].ToString());
                }
            }

            if (lst_uid.Count > 0)
            {
                if (MessageBox.Show("정말 삭제하시겠습니까?" + "\n" + "삭제된 데이터는 복구하실수 없습니다.", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
                {
                    return;
                }
            }
            else
            {
                MessageBox.Show("삭제하실 항목을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            
            try
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                App.dbCmdHelper.fChrist_Duty_Pop_Delete(lst_uid);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
            long argCmCode = long.Parse(drParentChrist["CM_SEQ"].ToString());
            mUser_Christ_Duty_Select(argCmCode);
        }


        private void tableView_Grade_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }


        private void tableView_duty_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        #endregion




        #region 컨트롤 이벤트
        /// <summary>
        /// 성도정보 리플래시하기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Disables the page and shows the m_ShowLogin overlay while re-initialising with the
            // current mode, member, table, row and christFamilyKey. The finally block re-enables
            // the page and hides the overlay whether or not re-init throws.
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_ShowLogin(true);
                ChristianDetail_Re_Init(this.pageActMode, this.lgParentChrist, this.dtParentChrist, this.drParentChrist, this.christFamilyKey);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_ShowLogin(false);
            }

        }

        /// <summary>
        /// 닫기 버튼 클릭시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void button_Close(object sender, RoutedEventArgs e)
        {
            // Without a parent frame this is a no-op. The parent must be a NavigationFrame, or the
            // cast throws; the page is re-enabled in finally either way.
            if (this.obj_Parent == null) { return; }

            try
            {
                NavigationFrame m_NavigationFrame_Rgiht = (NavigationFrame)this.obj_Parent;
                m_NavigationFrame_Rgiht.Visibility = Visibility.Collapsed;
            }
            finally
            {
                this.IsEnabled = true;

            }
        }


        /// <summary>
        /// 창닫기 했던거 다시 열기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void button_Show(object sender, RoutedEventArgs e)
        {
            // Counterpart of button_Close: makes the same parent frame visible again under the
            // same preconditions.
            if (this.obj_Parent == null) { return; }

            try
            {
                NavigationFrame m_NavigationFrame_Rgiht = (NavigationFrame)this.obj_Parent;
                m_NavigationFrame_Rgiht.Visibility = Visibility.Visible;
            }
            finally
            {
                this.IsEnabled = true;

            }
        }
        /// <summary>
        /// 나이바 지우기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInfo_Clear_NANABA_Click(object sender, RoutedEventArgs e)
        {
            // An index of -1 clears the lookup's selection.
            this.lookUpEdit_NANABA.SelectedIndex = -1;

        }


        /// <summary>
        /// 인도자 지우기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInfo_Clear_REGSTER_GUIDE_Click(object sender, RoutedEventArgs e)
        {
            // Same clearing pattern for the guide lookup.
            this.lookUpEdit_REGSTER_GUIDE.SelectedIndex = -1;

        }



        /// <summary>
        /// 홀드 지우기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInfo_Clear_ChristHold_Click(object sender, RoutedEventArgs e)
        {
            // Same clearing pattern for the hold lookup.
            this.lookUpEdit_ChristHold.SelectedIndex = -1;

        }

        /// <summary>
        /// 미혼인경우 결혼일시 입력 못하게끔
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_CM_MARRIED_S_Checked(object sender, RoutedEventArgs e)
        {
 
            // The Checked and Unchecked handlers of one radio button together keep the marriage
            // date editor enabled only while that button is unchecked.
            if (sender == null) { return; }

            this.dateEdit_CM_MARRIED_DATE.IsEnabled = false;

            
        }

        /// <summary>
        /// 미혼않인경우 결혼일시 입력 하게끔
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_CM_MARRIED_S_Unchecked(object sender, RoutedEventArgs e)
        {

            if (sender == null) { return; }


            
            this.dateEdit_CM_MARRIED_DATE.IsEnabled = true;
        }
        #endregion


        private void button_Grid_DutyList_Check_Click(object sender, RoutedEventArgs e)
        {
            // The shared flag is set to true when null, forced to true when the table is empty,
            // then negated and written to every visible row. For example, the first click with a
            // null flag writes false, and the next click writes true. The null initialisation
            // happens before the sender check.
            if (bol_grid_Duty_Check_All == null)
            {
                bol_grid_Duty_Check_All = true;
            }

            if (sender == null) { return; }

            if (this.dtChristDuty.Rows.Count < 1)
            {
                bol_grid_Duty_Check_All = true;
            }

            bol_grid_Duty_Check_All = !bol_grid_Duty_Check_All;

            foreach (DataRowView dr in dtChristDuty.DefaultView)
            {
                dr.Row["CDH_GRID_CHECKED"] = bol_grid_Duty_Check_All;
            }
        }

        /// <summary>
        /// Same toggle as the duty list, using bol_grid_Grade_Check_All and the CGH_GRID_CHECKED
        /// column of dtChristGrade that the grade delete reads.
        /// </summary>
        private void button_Grid_Grade_Check_Click(object sender, RoutedEventArgs e)
        {
            if (bol_grid_Grade_Check_All == null)
            {
                bol_grid_Grade_Check_All = true;
            }

            if (sender == null) { return; }

            if (this.dtChristGrade.Rows.Count < 1)
            {
                bol_grid_Grade_Check_All = true;
            }

            bol_grid_Grade_Check_All = !bol_grid_Grade_Check_All;

            foreach (DataRowView dr in dtChristGrade.DefaultView)
            {
                dr.Row["CGH_GRID_CHECKED"] = bol_grid_Grade_Check_All;
            }
        }
    }
}
