/*
 * Hosts a web browser control (wpost) that shows pages of an external portal. The constructor
 * reads the member's site account, opens the board page through fn_Page_Navigate and then sends
 * the browser to the portal's login page. fn_Page_Navigate shows the main window's loading
 * overlay, navigates and hides the overlay again. The postMode field ties btn_login_Click to the
 * load-completed handler: it is set when the login page is requested and cleared when a document
 * finishes loading. The refresh button reloads whatever address fn_Page_Navigate last stored in
 * go_url.
 */
using DevExpress.Xpf.Printing;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.SiteConnect
{
    /// <summary>
    /// SiteBrowserPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SiteBrowserPage : UserControl
    {
        /// <summary>
        /// Set only by fn_Page_Navigate and reused by the refresh button.
        /// </summary>
        string go_url;
        string go_url_2nd;

        /// <summary>
        /// "login" while a login page request is pending; any finished document load resets it to
        /// empty.
        /// </summary>
        string postMode;

        // 사용자 정보
        string login_id;
        string login_pwd;

        public SiteBrowserPage()
        {
            InitializeComponent();
            f_init_Event();

            go_url = "";
            postMode = "";

            // The account values are read from Member_SiteInfo after the select call has been
            // given the object.
            ChurchManager.Library.App_Member_SiteInfo Member_SiteInfo = new ChurchManager.Library.App_Member_SiteInfo();
            App.dbCmdHelper.mCustomer_SiteInfo_Select(Member_SiteInfo);

            login_id = Member_SiteInfo.c_site_id;
            login_pwd = Member_SiteInfo.c_site_pass;

            // The menu code only has to be non-blank. fn_Page_Navigate loads the same board
            // address for every code.
            this.fn_Page_Navate("1101");

            // Passing null is harmless because the handler never reads its sender or event
            // arguments.
            btn_login_Click(null, null); // 로그인 처리...!!
        }

        /// <summary>
        /// Hooks the browser's navigation events to the handlers below: a finished navigation
        /// gives the browser the focus, a loaded document ends the login step.
        /// </summary>
        private void f_init_Event()
        {
            // The Uri is copied into an object local because the handlers take it by ref.
            this.wpost.Navigated += (s, e) => { object url = e.Uri; axBrowser_NavigateComplete2(this.wpost, ref url); };
            this.wpost.LoadCompleted += (s, e) => { object url = e.Uri; axBrowser_DocumentCompleted(this.wpost, ref url); };
        }

        private void UserControl_Initialized(object sender, EventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void radioBtn_Left_Click(object sender, RoutedEventArgs e)
        {
            string StrQr = ((RadioButton)sender).CommandParameter.ToString();

            // An empty or whitespace-only parameter does nothing.
            if (string.IsNullOrWhiteSpace(StrQr.ToString()) == true)
            {
                return;
            }

            fn_Page_Navigate(StrQr.ToString());
        }

        internal void fn_Page_Navate(string arg_Menu)
        {
            fn_Page_Navigate(arg_Menu);
        }

        internal void fn_Page_Navigate(string arg_menu)
        {
            if (string.IsNullOrWhiteSpace(arg_menu) == true)
            {
                return;
            }

            // Dispatcher.Invoke runs synchronously, so the overlay is shown before the navigation
            // below is started.
            this.Dispatcher.Invoke(new ThreadStart(() =>
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
            }), System.Windows.Threading.DispatcherPriority.Render);

            go_url = "https://portal.example/bbs/board.php?bo_table=application";

            // The finally block hides the overlay even when go_url is blank or building the Uri
            // throws. The exception text is shown in a message box.
            this.Dispatcher.Invoke(new ThreadStart(() =>
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(go_url))
                    {
                        return;
                    }

                    f_movieUrl(go_url);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                finally
                {
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                }
            }), System.Windows.Threading.DispatcherPriority.Render);
        }

        private void f_movieUrl(string arg_url)
        {
            this.wpost.Navigate(new Uri(arg_url));
        }

        private void axBrowser_NavigateError(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel)
        {
            // A 404 status gets a message that also mentions a missing page. Any other status gets
            // the connection-only message.
            if (StatusCode.ToString() == "404")
            {
                MessageBox.Show("인터넷 접속이 원활하지 않거나 페이지가 없습니다.\n인터넷 연결을 확인 하신후 다시 시도하여 주세요.");
            }
            else
            {
                MessageBox.Show("인터넷 접속이 원활하지 않습니다.\n인터넷 연결을 확인 하신후 다시 시도하여 주세요.");
            }
        }

        private void axBrowser_NavigateComplete2(object pDisp, ref object URL)
        {
            this.wpost.Focus();
        }

        private void axBrowser_DocumentCompleted(object pDisp, ref object URL)
        {
            // 계정 로그인 화면
            if (postMode == "login")
            {
                postMode = "";
            }
        }

        /// <summary>
        /// 새로고침
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the board address, not the login page, because btn_login_Click keeps its
            // address in a local variable.
            f_movieUrl(go_url);
        }
        private void btn_login_Click(object sender, RoutedEventArgs e)
        {
            // This local shadows the go_url field, so the login address is never stored for
            // refresh.
            string go_url = "https://portal.example/bbs/login.php";
            postMode = "login";
            this.wpost.Navigate(new Uri(go_url));
        }
    }
}
