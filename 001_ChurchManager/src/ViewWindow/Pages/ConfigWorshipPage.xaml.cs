/*
 * The page lists worship type codes in gridControl_define and, whenever the focused type changes,
 * refills a second grid with that type's worship configuration rows. The codes are read into the
 * shared App dataset and shown through a filtered view. The rows live in one DataTable, dtList,
 * which is cleared and refilled in place. Two WorshipConfigDetail pages are created at load: one
 * in navFrame_c for inserting and one in navFrame_u for modifying. fn_Registhow and fn_UpdateShow
 * reveal one of the two frames and bind its page to dtList, the chosen row and the focused type
 * row.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.WindowsUI;
using DevExpress.Xpf.Grid;

using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// ConfigWorshipPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ConfigWorshipPage : UserControl
    {
        /// <summary>
        /// cDetail runs in Insert mode inside navFrame_c and uDetail in Mody mode inside
        /// navFrame_u; both are reused across selections and are only rebuilt by fn_Registhow or
        /// fn_UpdateShow when null.
        /// </summary>
        WorshipConfigDetail cDetail;
        WorshipConfigDetail uDetail;

        /// <summary>
        /// The worship grid is bound to this table's DefaultView, and cDetail receives this same
        /// table, so it is refilled rather than replaced to keep those references valid.
        /// </summary>
        DataTable dtList;

        /// <summary>
        /// These alias the App-wide dataset and helper, so clearing tables through dsCmsSys clears
        /// them for the whole application.
        /// </summary>
        DsUCMS dsCmsSys;
        DbCmdHelper dbCmdHelper;
        DataView dvGrid;
        /// <summary>
        /// Holds the code rows whose CD_CDD_FK is 34, ordered by CD_SORT_NO; it feeds the type
        /// grid.
        /// </summary>
        DataView dvCodeDfFinance;
        public ConfigWorshipPage()
        {
            InitializeComponent();
            m_Initialize_Class();
            // This needs m_Initialize_Class to have bound the type grid first;
            // mf_WorshipSys_Select then reads the row focused here.
            tableView_define.MoveFirstRow();
            tableView_define.Focus();
            mf_WorshipSys_Select();
        }
        private void m_Initialize_Class()
        {
            m_Init_Data_Control();
        }
        private void m_Init_Data_Control()
        {
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            dsCmsSys = App.dsUcmsSys; dbCmdHelper = App.dbCmdHelper;
            // Both tables are emptied so mChristCode_Fill starts from empty tables rather than
            // adding to rows from an earlier load, such as the one before the refresh button.
            dsCmsSys.Tables["CHRIST_CODE"].Clear();
            dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            try
            {
                dbCmdHelper.mChristCode_Fill(dsCmsSys, false);
                dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE"], "CD_CDD_FK = 34 ", "CD_SORT_NO ASC", DataViewRowState.CurrentRows);
                gridControl_define.ItemsSource = dvCodeDfFinance;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Concat("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n", ex.Message), "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
                // An early return here leaves dtList and both detail pages unset for this
                // initialization.
                return;
            }
            //그리드 Default 설정
            try
            {
                // On the first call dtList is null, so its shape comes from fWorship_Sys_Tbl and
                // it is emptied. On later calls, such as a refresh, the same instance is only
                // cleared.
                if (dtList != null) dtList.Clear();
                else { dtList = App.dbCmdHelper.fWorship_Sys_Tbl(); dtList.Clear(); }
                worship_GridControl.ItemsSource = dtList.DefaultView;
            }
            catch (Exception ex)
            {
                MessageBox.Show("코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            DataRowView drView = gridControl_define.GetFocusedRow() as DataRowView;

            //등록
            navFrame_c.Visibility = Visibility.Collapsed;
            cDetail = new WorshipConfigDetail(navFrame_c);
            cDetail.m_Init_Control_Mode_Proc(EmPageActMove.Insert);
            // drView comes from the first row of the type list. With no code row focused, the
            // binding is skipped here and done later by fn_Registhow.
            if (drView != null) cDetail.m_Init_Control_Mode_Binding(dtList, null, drView.Row);
            navFrame_c.Navigate(cDetail);

            navFrame_u.Visibility = Visibility.Collapsed;
            uDetail = new WorshipConfigDetail(navFrame_u);
            // uDetail is left unbound until fn_UpdateShow supplies a focused worship row.
            uDetail.m_Init_Control_Mode_Proc(EmPageActMove.Mody);
            navFrame_u.Navigate(uDetail);
        }
        private void m_Init_Search_Default()
        {

        }

        private void mf_WorshipSys_Select()
        {
            // The page stays disabled while loading. The finally block re-enables it even on an
            // error or on the early return for a missing type row.
            this.IsEnabled = false;

            // Invoke from the UI thread runs the delegate synchronously, so the grid is filled
            // before this method returns.
            this.Dispatcher.Invoke(
                new ThreadStart(delegate
                {
                    try
                    {
                        DataRowView drView = gridControl_define.GetFocusedRow() as DataRowView;
                        if (drView == null) { MessageBox.Show("예배구분을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk); return; }
                        // CD_CODE drives both the column layout below and the query filter.
                        string tmp_cd = drView["CD_CODE"].ToString();
                        textBlock_Title_Worship.Text = drView["CD_TEXT"].ToString();

                        // A type whose CD_CODE is "C01" shows the seven WM columns and hides the
                        // date column. Any other code, for example "C02", hides the WM columns and
                        // shows the date column.
                        if (tmp_cd == "C01")
                        {
                            gridColumn_CWS_WM0.Visible = true;
                            gridColumn_CWS_WM1.Visible = true;
                            gridColumn_CWS_WM2.Visible = true;
                            gridColumn_CWS_WM3.Visible = true;
                            gridColumn_CWS_WM4.Visible = true;
                            gridColumn_CWS_WM5.Visible = true;
                            gridColumn_CWS_WM6.Visible = true;
                            gridColumn_CWS_DATE.Visible = false;
                        }
                        else
                        {
                            gridColumn_CWS_WM0.Visible = false;
                            gridColumn_CWS_WM1.Visible = false;
                            gridColumn_CWS_WM2.Visible = false;
                            gridColumn_CWS_WM3.Visible = false;
                            gridColumn_CWS_WM4.Visible = false;
                            gridColumn_CWS_WM5.Visible = false;
                            gridColumn_CWS_WM6.Visible = false;
                            gridColumn_CWS_DATE.Visible = true;
                        }

                        fWorship_Sys_Search option = new fWorship_Sys_Search();
                        // With paging off, every row for the type is loaded into dtList in one
                        // call.
                        option.page_IsPageing = false;
                        option.cws_wtype = tmp_cd;
                        App.dbCmdHelper.fWorship_Sys_Select(dtList, null, true, option);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("예배를 불러오는중 오류가 발생하였습니다." + "\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                    finally
                    {
                        this.IsEnabled = true;
                    }
                }), DispatcherPriority.Normal);
        }

        private void tableView_define_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (sender == null) return;
            // Returns early while CommUtility reports initialization in progress; otherwise
            // reloads the worship list for the newly focused type.
            if (CommUtility.fn_is_Init_Class_Process()) return;

            mf_WorshipSys_Select();
            return;

        }

        private void worship_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click and a change of focused row both open the modify panel for the
            // focused worship row.
            fn_UpdateShow();
        }

        private void worship_TableView_PreviewKeyUp(object sender, KeyEventArgs e)
        {

        }

        private void worship_TableView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            fn_UpdateShow();
        }

        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {
            if (worship_GridControl.ItemsSource == null) return;
            DataTable dt = (worship_GridControl.ItemsSource as DataView).Table;
            if (dt.Rows.Count < 1) return;

            // The first row decides the direction. If its GRID_CHECKED is true, every row is
            // cleared; otherwise every row is set. So a mixed grid becomes uniform in one click.
            if ((bool?)dt.Rows[0]["GRID_CHECKED"] == true)
            {
                foreach (DataRow row in dt.Rows) { row["GRID_CHECKED"] = false; }
            }
            else
            {
                foreach (DataRow row in dt.Rows) { row["GRID_CHECKED"] = true; }
            }
        }

        #region[UDDATE FUNCTION]

        /// <summary>
        /// Both frames are hidden first. With no focused worship row the method stops there,
        /// leaving both hidden; otherwise navFrame_u is shown and uDetail is bound.
        /// </summary>
        internal void fn_UpdateShow()
        {
            object ObjRetItem = worship_GridControl.GetFocusedRow();

            navFrame_c.Visibility = Visibility.Collapsed;
            navFrame_u.Visibility = Visibility.Collapsed;

            if (ObjRetItem == null) return;
            if (navFrame_u.Visibility != Visibility.Visible) { navFrame_u.Visibility = Visibility.Visible; }
            DataTable dt = null; DataRow dr = null;
            DataView dtItemSource = (worship_GridControl.ItemsSource as DataView);
            DataRowView drX = (worship_GridControl.GetFocusedRow() as DataRowView);

            if (dtItemSource != null) { dt = dtItemSource.Table; }
            if (drX != null) { dr = drX.Row; }
            // uDetail is only recreated here if it is null, and it is navigated into navFrame_u so
            // the frame has content to show.
            if (uDetail == null) { uDetail = new WorshipConfigDetail(navFrame_u); navFrame_u.Navigate(uDetail); }

            DataRowView drView = gridControl_define.GetFocusedRow() as DataRowView;
            // The detail page receives the grid's table, the focused worship row to edit, and the
            // focused type row.
            uDetail.m_Init_Control_Mode_Binding(dt, dr, drView.Row);
        }

        internal void fn_Registhow()
        {
            // Stops before any frame visibility changes when no type row is focused.
            if (gridControl_define.GetFocusedRow() == null) { MessageBox.Show("예배구분을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk); return; }
            navFrame_c.Visibility = Visibility.Collapsed;
            navFrame_u.Visibility = Visibility.Collapsed;
            if (navFrame_c.Visibility != Visibility.Visible) { navFrame_c.Visibility = Visibility.Visible; }
            if (cDetail == null)
            {
                cDetail = new WorshipConfigDetail(navFrame_c);
                cDetail.m_Init_Control_Mode_Proc(EmPageActMove.Insert);
                navFrame_c.Navigate(cDetail);
            }
            
            DataRowView drView = gridControl_define.GetFocusedRow() as DataRowView;
            // The row argument is null because this binding prepares a new record; the type row
            // tells the insert page which worship type it belongs to.
            cDetail.m_Init_Control_Mode_Binding(dtList, null, drView.Row);
        }

        #endregion

        private void rbt_wt_Click(object sender, RoutedEventArgs e)
        {
            // Each click reloads the list for whichever type row is focused.
            mf_WorshipSys_Select();
        }

        private void button_InsertPanel_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;

                this.Dispatcher.BeginInvoke(
                    new ThreadStart(delegate
                    {
                        return;
                    }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);

                // Re-running the full initialization clears and refills the code tables, clears
                // dtList, and replaces both detail pages with new instances before the list is
                // reloaded.
                this.InitializeComponent();
                m_Initialize_Class();
                mf_WorshipSys_Select();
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
        private void button_FAccountF_Click(object sender, RoutedEventArgs e)
        {
            // Opens the insert panel for the focused worship type.
            fn_Registhow();
        }

        private void button_Account_Del_Click(object sender, RoutedEventArgs e)
        {

        }

        private void buttonModyMovUp_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
