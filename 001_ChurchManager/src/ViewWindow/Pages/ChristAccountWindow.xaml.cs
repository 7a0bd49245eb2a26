/*
 * Hosts one of several configuration pages in nav_frame, chosen by a menu key. The constructors
 * record whether the menu bar is shown and which key to open first. Loaded clears the four cached
 * page fields and navigates to that key. fn_Page_Navigate queues the page switch on the
 * dispatcher; it builds each page on first use and reuses it on later visits until the next reset.
 * The menu buttons pass their CommandParameter as the key.
 */
using ChurchManager.Library;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data.Odbc;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Threading;
using DevExpress.Xpf.Editors;

namespace ChurchManager.ViewWindow.Pages
{
    /// <summary>
    /// ChristAccountWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ChristAccountWindow : Window
    {
        /// <summary>
        /// Key of the page to open, lowercased and trimmed by the constructors; the parameterless
        /// constructor opens "c1".
        /// </summary>
        private string menu_go_num = string.Empty;
        private bool menu_is_show = false;

        internal CodeConfigPage pageC1;
        internal CodeConfigPage pageC2;
        internal ConfigWorshipPage pageC3;
        internal CodeConfigPage pageC4;

        public ChristAccountWindow()
        {
            this.menu_is_show = false;
            this.menu_go_num = "c1";

            if (string.IsNullOrEmpty(this.menu_go_num) == false)
            {
                this.menu_go_num = this.menu_go_num.ToLower().Trim();
            }

            InitializeComponent();
        }

        public ChristAccountWindow(bool arg_is_show_menu, string arg_go_menu)
        {
            this.menu_is_show = arg_is_show_menu;
            this.menu_go_num = arg_go_menu;

            if (string.IsNullOrEmpty(this.menu_go_num) == false)
            {
                this.menu_go_num = this.menu_go_num.ToLower().Trim();
            }

            InitializeComponent();

            // The "a21" page opens at a narrower width of 460.
            if (this.menu_go_num == "a21")
            {
                this.Width = 460;
            }
        }

        private void Win_Loaded(object sender, RoutedEventArgs e)
        {
            this.m_Initialize_Class();
        }

        private void m_Initialize_Class()
        {
            try
            {
                this.IsEnabled = false;

                if (this.menu_is_show == true)
                {
                    this.grid_menu_go.Visibility = Visibility.Visible;
                }
                else
                {
                    this.grid_menu_go.Visibility = Visibility.Collapsed;
                }

                // Emptying the cache makes the next navigation build fresh pages, so a reload
                // discards earlier page state.
                this.pageC1 = null;
                this.pageC2 = null;
                this.pageC3 = null;
                this.pageC4 = null;

                this.fn_Page_Navigate(menu_go_num);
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

        private void m_Initialize_Class_GO()
        {
           
        }

        internal void fn_Page_Navigate(string arg_GoeMenu)
        {
            CommUtility.fGetMainFrameWindow().m_LoadingShow();

            this.IsEnabled = false;
            // BeginInvoke at ContextIdle returns at once, and the switch runs later. As a result,
            // m_Initialize_Class's finally block re-enables the window before this delegate runs,
            // and the delegate's own finally block re-enables it again.
            this.Dispatcher.BeginInvoke(new ThreadStart(delegate
            {
                try
                {
                    switch (arg_GoeMenu)
                    {
                        case "a21":
                            this.textBlock_Main_Title.Text = "교회조직그룹";
                            if (this.pageC4 == null)
                            {
                                this.pageC4 = new CodeConfigPage();
                                this.pageC4.mUser_SelectAccType("a21");
                            }
                            this.nav_frame.Navigate(this.pageC4);
                            break;
                        // Key "c2" shows pageC2, whose account type is set to "c3"; the "c3" key
                        // instead shows the worship page.
                        case "c2":
                            this.textBlock_Main_Title.Text = "심방계정";
                            if (this.pageC2 == null)
                            {
                                this.pageC2 = new CodeConfigPage();
                                this.pageC2.mUser_SelectAccType("c3");
                            }
                            this.nav_frame.Navigate(this.pageC2);
                            break;
                        case "c3":
                            this.textBlock_Main_Title.Text = "예배계정";
                            if (this.pageC3 == null)
                            {
                                this.pageC3 = new ConfigWorshipPage();
                            }
                            this.nav_frame.Navigate(this.pageC3);
                            break;
                        // Handles "c1" and any key not matched above, including null or
                        // differently cased text.
                        default:
                            this.textBlock_Main_Title.Text = "교적계정";
                            if (this.pageC1 == null)
                            {
                                this.pageC1 = new CodeConfigPage();
                                this.pageC1.mUser_SelectAccType("c1");
                            }
                            this.nav_frame.Navigate(this.pageC1);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Errors are reported here because this delegate runs on the dispatcher,
                    // outside any caller's try block.
                    MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                    this.IsEnabled = true;
                }

            }), System.Windows.Threading.DispatcherPriority.ContextIdle, null);
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Runs the full reset, so the cached pages are rebuilt and the start key is opened
            // again.
            this.m_Initialize_Class();
        }

        private void buttno_go_menu_Click(object sender, RoutedEventArgs e)
        {
            if(sender == null) { return; }

            // The parameter is trimmed but not lowercased, so it must match a case-sensitive key
            // to reach a specific page; otherwise the default page opens.
            string RtnGo = ((Button)sender).CommandParameter.ToString().Trim();

            this.fn_Page_Navigate(RtnGo);
        }
    }
}
