/*
 * Dialog that starts a new financial year in the simple book. The constructor takes the year, and
 * the Loaded handler shows it in textEdit_Year or closes the window when it is missing. The start
 * button reads the year back from that box and calls DbCmdHelper_SimpleBook_YearInit to set up
 * that year and copy codes into it. It then reports success and closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library.SimpleBook;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// _22B09201_Win_Year_SimpleBook_Init.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _22B09201_Win_Year_SimpleBook_Init : Window
    {

        DbCmdHelper_SimpleBook_YearInit dbCmdHelper_Year;
        /// <summary>
        /// Zero when the constructor got null or a value below 1000; otherwise the caller's year,
        /// used as a gate and in the success message.
        /// </summary>
        int bookOfYear;


        public _22B09201_Win_Year_SimpleBook_Init(int? argYear)
        {
            InitializeComponent();
            if (argYear == null || argYear < 1000)
            {
                bookOfYear = 0;
                return;
            }
            bookOfYear = argYear.Value;
        }
        private void Win_Loaded(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
        }

        private void m_Initialize_Class()
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;

                m_Initialize_Class_GO();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }


        private void m_Initialize_Class_GO()
        {
            // Years of 1000 or less show an error and close the window; the command helper is
            // still created afterwards.
            if (bookOfYear > 1000)
            {
                textEdit_Year.Text = bookOfYear.ToString();
            }
            else
            {
                textEdit_Year.Text = "";
                MessageBox.Show("시작할 재정년도가 필요합니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                this.Close();
            }

            dbCmdHelper_Year = new DbCmdHelper_SimpleBook_YearInit(App.dbConnectDataHelper);
        }


        private void btn_StartInit_Click(object sender, RoutedEventArgs e)
        {
            // isReturn stays false if either year check fails; no message is then shown and the
            // window stays open.
            bool isReturn = false;

            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;
                isReturn = mUser_FinanceYear_Setting_Go();

            }
            catch (Exception ex)
            {
                // Errors are shown here, including an entry that int.Parse cannot read; the early
                // return still passes through finally, so the window is re-enabled.
                MessageBox.Show("재정시작중 오류가 발생하였습니다.\n" + ex.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            if (isReturn)
            {
                MessageBox.Show(bookOfYear.ToString() + "년도 재정시작이 완료되었습니다.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                this.Close();
            }

        }



        /// <summary>
        /// Creates the entered year's ledger and account tables, then copies the account codes from
        /// the year before, for example entering 2025 copies the codes from 2024 into 2025.
        /// </summary>
        private bool mUser_FinanceYear_Setting_Go()
        {
            if (bookOfYear < 1000)
            {
                return false;
            }

            // The year that is set up comes from the text box and may differ from bookOfYear;
            // bookOfYear only has to pass the check above.
            int get_setting_year = int.Parse(textEdit_Year.EditValue.ToString());
            if (get_setting_year < 1000)
            {
                return false;
            }

            dbCmdHelper_Year.f_SimpleBook_init_Year(get_setting_year);
            dbCmdHelper_Year.f_SimpleBook_init_Year_CodeCopy(get_setting_year, get_setting_year - 1);
            return true;
        }

    }

}
