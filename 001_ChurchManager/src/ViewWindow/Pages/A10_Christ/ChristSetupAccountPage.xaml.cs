/*
 * Hosts three settings screens inside one navigation frame and switches between them with radio
 * buttons. Each screen is created the first time its key ("1101", "1102" or "1103") is navigated
 * to. It is then kept in a field, so returning to that key shows the same instance, and the
 * refresh button drops all three cached instances so the checked screen is rebuilt. Navigation is
 * queued on the dispatcher at ContextIdle priority. While it waits, the main window's loading
 * indicator is shown and this control is disabled, and a finally block restores both whether page
 * creation succeeds or fails.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Runtime.CompilerServices;

namespace ChurchManager.ViewWindow.Pages.A10_Christ
{
    /// <summary>
    /// ChristSetupAccountPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristSetupAccountPage : UserControl
    {
        /// <summary>
        /// Cached child pages for keys "1101", "1102" and "1103"; a null field means that page is
        /// built anew on the next navigation to its key.
        /// </summary>
        private CodeConfigPage pageC1;
        private CodeConfigPage pageC2;
        private ConfigWorshipPage pageC3;

        /// <summary>
        /// 클래스 생성자
        /// </summary>
        public ChristSetupAccountPage()
        {
            InitializeComponent();

            // The fields are cleared before the first navigation, so "1101" builds its page fresh
            // and opens as the starting screen.
            m_Initialize_Class();
            fn_Page_Navigate("1101");
        }

        private void m_Initialize_Class()
        {
            pageC1 = null;
            pageC2 = null;
            pageC3 = null;
        }
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // 페이지 초기화 
            pageC1 = null;
            pageC2 = null;
            pageC3 = null;

            // Only the checked button's screen is rebuilt at once; the other two stay null and are
            // recreated when next selected.
            if (radio_1101.IsChecked == true)
            {
                fn_Page_Navigate("1101");
            }
            if (radio_1102.IsChecked == true)
            {
                fn_Page_Navigate("1102");
            }
            if (radio_1103.IsChecked == true)
            {
                fn_Page_Navigate("1103");
            }
        }


        /// <summary>
        /// 라디오 버튼 클릭 이벤트
        /// </summary>
        private void radioBtn_Left_Click(object sender, RoutedEventArgs e)
        {
            RadioButton rd = (RadioButton)sender;

            // The radio button's CommandParameter carries the screen key for fn_Page_Navigate; a
            // blank key leaves the current screen unchanged.
            string key = rd.CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(key.ToString()))
            {
                return;
            }

            rd.IsChecked = true;

            fn_Page_Navigate(key.ToString());
        }

        /// <summary>
        /// A blank key returns before anything is shown. Any other key not in the switch still
        /// shows and hides the loading indicator but leaves the frame as it is.
        /// </summary>
        internal void fn_Page_Navigate(string arg_menu)
        {
            if (string.IsNullOrWhiteSpace(arg_menu))
            {
                return;
            }

            // The indicator and disabled state are set at once, before the queued work runs, so
            // the user cannot trigger another navigation while a page is being built.
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            this.IsEnabled = false;

            // At ContextIdle priority, work queued at higher priorities, including rendering the
            // loading indicator, runs first. The delegate is async but contains no await, so it
            // runs to completion on the UI thread.
            this.Dispatcher.BeginInvoke((ThreadStart)async delegate
            {
                try
                {
                    switch (arg_menu)
                    {
                        case "1101":
                            // Checking the button here keeps the left menu in step when navigation
                            // comes from the constructor or the refresh button rather than a
                            // click.
                            radio_1101.IsChecked = true;
                            if (pageC1 == null)
                            {
                                pageC1 = new CodeConfigPage();
                                // "c1" and "c3" select which code list a CodeConfigPage instance
                                // shows.
                                pageC1.mUser_SelectAccType("c1");
                            }
                            nav_frame.Navigate(pageC1);
                            break;

                        case "1102":
                            radio_1102.IsChecked = true;
                            if (pageC2 == null)
                            {
                                pageC2 = new CodeConfigPage();
                                pageC2.mUser_SelectAccType("c3");
                            }
                            nav_frame.Navigate(pageC2);
                            break;

                        case "1103":
                            radio_1103.IsChecked = true;
                            if (pageC3 == null)
                            {
                                pageC3 = new ConfigWorshipPage();
                            }
                            nav_frame.Navigate(pageC3);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from page creation or navigation is shown to the user and not
                    // rethrown, and the finally block still hides the indicator and re-enables the
                    // control.
                    MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                    this.IsEnabled = true;
                }
            }, DispatcherPriority.ContextIdle, null);
        }
    }
}
