/*
 * Code-behind for a schedule management page; the constructor and the refresh button both run
 * m_Initialize_Class, which hands off to m_Load_Class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;


namespace ChurchManager.ViewWindow.Pages.A21_Schedule
{
    /// <summary>
    /// ScheduleManagePage에 대한 상호 작용 논리
    /// </summary>
    public partial class ScheduleManagePage : UserControl
    {
        public ScheduleManagePage()
        {
            InitializeComponent();
            m_Initialize_Class();
        }

        private void m_Initialize_Class()
        {
            m_Load_Class();
        }

        private void m_Load_Class()
        {
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
           
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The page stays disabled while it reloads. The finally block re-enables it
                // whether initialization succeeds or throws, and after that any exception still
                // passes on to the caller.
                this.IsEnabled = false;
                
                this.Dispatcher.BeginInvoke((Action)delegate
                {
                }, DispatcherPriority.ApplicationIdle, null);
                
                m_Initialize_Class();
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

    }
}
