/*
 * Shows yearly attendance statistics per worship service, both as a grid and as a month-by-month
 * chart. Initialization runs once on first Loaded and again on the refresh button or F5, each time
 * going through m_Initialize_Class, which wraps the data load with a loading indicator and error
 * handling. The data load takes the year from the database date, queries monthly attendance rates,
 * binds the raw table to the grid and reshapes it into chart points. The remaining handlers close
 * the page or export the list to an Excel file.
 */
using DevExpress.Xpf.Core;
using Microsoft.Win32;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DV = DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// _100202_Christ_Attend_Static.xaml에 대한 상호 작용 논리
    ///   교인 출석관리 
    /// </summary>
    public partial class _100202_Christ_Attend_Static : UserControl
    {
        public _100202_Christ_Attend_Static()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Loaded can fire again when the control re-enters the visual tree, so this flag limits
        /// the automatic load to the first time.
        /// </summary>
        private bool win_is_class_Initialized_Proc = true;
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (win_is_class_Initialized_Proc == false) return; else win_is_class_Initialized_Proc = false;

            m_Initialize_Class();
        }

        /// <summary>
        /// The control stays disabled and the loading indicator stays visible during the load;
        /// finally restores both even when an error is reported.
        /// </summary>
        private void m_Initialize_Class()
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                m_Initialize_Class_Go();
            }
            catch (Exception ex)
            {
                MessageBox.Show("초기화중 오류가 발생하였습니다." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        #region [= 월별 출석 통계 =]

        DateTime budgetYear;
        private void m_Initialize_Class_Go()
        {
            
            // The year comes from the database's current date, and that date is also stored in the
            // shared App field.
            App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
            budgetYear = App.appDateTimeNowInit;

            this.text_Ucl_Title_Year.Text = budgetYear.Year.ToString();


            // Each result row is one worship service, carrying CWS_NAME plus AT_M1_RATE through
            // AT_M12_RATE, as read below.
            DataTable resultDt = App.dbCmdHelper.fAttend_StaticDataTo_Worship_Month_Select(budgetYear.Year, null);

            if (dtChart == null)
            {
                dtChart = new DataTable();
                dtChart.Columns.Add(new DataColumn("display", typeof(string)));
                dtChart.Columns.Add(new DataColumn("argument", typeof(string)));
                dtChart.Columns.Add(new DataColumn("Value", typeof(int)));
            }
            // The chart table is created once and reused, so clearing it keeps a refresh from
            // stacking duplicate points.
            dtChart.Clear();

            // Each service row becomes 12 chart rows, so 3 services yield 36 points, grouped by
            // display with arguments "1月" to "12月".
            foreach (DataRow row in resultDt.Rows)
            {
                for (int month = 1; month < 13; month++)
                {
                    DataRow chartRow = dtChart.NewRow();
                    chartRow["display"] = row["CWS_NAME"];
                    chartRow["argument"] = month.ToString() + "月";
                    chartRow["Value"] = row[string.Format("AT_M{0}_RATE", month.ToString())];
                    dtChart.Rows.Add(chartRow);
                }
            }

            AttendList_GridControl.ItemsSource = resultDt.DefaultView;

            xchart_c2.DataSource = dtChart;
        }

        private DataTable dtChart;
        #endregion


        #region [= 닫기 / 새로고침 / 엑셀 다운로드 =]



        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // The page is closed through the main window by its layout content key.
            CommUtility.fGetMainFrameWindow().fCloseLayoutContent(OpenLayoutContent.OpenAdminAttendance_Static);
           
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
        }

        private void userControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F5)
            {
                // The reload is invoked through the dispatcher at Background priority, and marking
                // the key handled stops F5 from travelling further.
                Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new System.Threading.ThreadStart(delegate
                {
                    m_Initialize_Class();
                }));
                e.Handled = true;
            }
        }

        private void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();

            dialog.FileName = "출석정보_" + DateTime.Now.ToString("yyy-MM-dd hhmm");
            dialog.DefaultExt = ".xls";

            Nullable<bool> result = dialog.ShowDialog();
            string fileName = "";

            if (result == true)
            {
                fileName = dialog.FileName;
            }

            // If the dialog is cancelled, fileName stays empty and nothing is exported.
            if (string.IsNullOrWhiteSpace(fileName)) return;
            // TextExportMode.Text writes cells as their displayed text.
            AttendList_TreeView.ExportToXls(fileName, new DevExpress.XtraPrinting.XlsExportOptions() { TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text });
        }
        #endregion

    }
}
