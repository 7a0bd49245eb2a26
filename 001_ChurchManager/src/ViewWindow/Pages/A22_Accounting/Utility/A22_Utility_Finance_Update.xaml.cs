/*
 * Window that creates year data, one year at a time, from 1800 through the current year plus 200,
 * using DbCmdHelper_SimpleBook_YearInit. While it runs, the main frame's loading overlay is shown
 * and the window is disabled, and a status line shows the year being made. The helper is built in
 * the constructor on App.dbConnectDataHelper and must exist before the button runs the loop.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting.Utility
{
    /// <summary>
    /// A22_Utility_Finance_Update.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class A22_Utility_Finance_Update : Window
    {
        public A22_Utility_Finance_Update( )
        {
            this.InitializeComponent( );
            m_Initialize_Class( );
        }


        #region [ * 초기값 설정 클래스 * ]

        /// <summary>초기값 설정</summary>
        private void m_Initialize_Class( )
        {
            try
            {
                // The overlay and the disabled state are always undone in the finally block, even
                // when creating the helper throws.
                CommUtility.fGetMainFrameWindow( ).m_LoadingShow( );
                this.IsEnabled = false;


                dbCmdHelper_Year = new DbCmdHelper_SimpleBook_YearInit( App.dbConnectDataHelper );
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow( ).m_LoadingHidden( );
            }
        }

        #endregion



        private DbCmdHelper_SimpleBook_YearInit dbCmdHelper_Year;
        private int bookOfYear = 1800 ;


        private void Button_Click( object sender, RoutedEventArgs e )
        {
            int nYear = 1800;
            int mYear = 9999;

            DateTime dt = DateTime.Now;
            // The upper bound follows the clock. With a current year of Y, the loop covers 1800
            // through Y+200, which is Y−1599 years in all.
            dt = dt.AddYears( 200 );
            mYear = dt.Year;

            try
            {
                CommUtility.fGetMainFrameWindow( ).m_LoadingShow( );
                this.IsEnabled = false;

                for ( int y = nYear; y <= mYear; y++ )
                {
                    dbCmdHelper_Year.f_SimpleBook_init_Year( y , false);

                    // The status line shows the year being made and the upper bound.
                    textBlock_status.Text = y.ToString( ) + "년도 생성중 최대:" + mYear.ToString( ) ;


                    // Invoking an empty delegate at Background priority lets queued
                    // higher-priority dispatcher work, such as rendering the new status text, run
                    // before the next year starts. Without it the text would not update until the
                    // whole loop ends.
                    Dispatcher.CurrentDispatcher.Invoke( System.Windows.Threading.DispatcherPriority.Background , ( ThreadStart )( ( ) => { } ) );

                }
            }
            catch ( Exception ex )
            {
                throw ex;
            }
            finally
            {
                // The window is re-enabled and the overlay hidden even if one year fails partway
                // through.
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow( ).m_LoadingHidden( );
            }
        }
    }
}
