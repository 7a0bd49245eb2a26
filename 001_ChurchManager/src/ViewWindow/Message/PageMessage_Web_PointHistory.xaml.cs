/*
 * Shows the point and payment history page from the web console in an embedded WebBrowser, using
 * two navigations in a row. It first loads the URL from msg_popbill.GetAccessURL. When that load
 * completes, it moves on to a fixed history page whose host depends on is_test_api.
 * bol_is_fastopen links web_url_go to webBrowser_LoadCompleted: the first method arms it, and the
 * handler consumes it. The page is disabled while both loads run. The messaging objects come from
 * the shared PageMessage_Main.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using ChurchManager.ViewWindow.Message;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PageMessage_Web_PointHistory.xaml에 대한 상호 작용 논리
    /// 
    /// https://www.popbill.com/help/SMS_Notification/     // 문자 도움말
    /// https://developers.popbill.com/reference/sms/dotnet/sender    // 문자 개발자 API
    /// https://www.popbill.com/help/Fax_Notification/     // 팩스 도움말
    /// https://developers.popbill.com/reference/fax/dotnet/sender    // 팩스 개발자 API
    /// </summary>
    public partial class PageMessage_Web_PointHistory : Page
    {
        #region 페이지 선언 ===================================================================================================================================
        private ChurchManager.Message.Message_Popbill msg_popbill;
        private ChurchManager.Message.Message_Popbill_LinkUser msg_linkUser;
        private PageMessage_Main pageMain;
        /// <summary>
        /// Marks that the first load is still pending, so the next completion must trigger the
        /// history page.
        /// </summary>
        private bool bol_is_fastopen = false; // 첫 load 여부
        private string str_url_fast;
        private string str_url_second;
        #endregion

        #region 페이지 로드 =================================================================================================================================
        public PageMessage_Web_PointHistory()
        {
            InitializeComponent();
            // Depends on PageMessage_Main being registered first; a missing or differently typed
            // entry makes pageMain null and the following line throws.
            pageMain = App._Contents_Get_ClassCollection("PageMessage_Main") as PageMessage_Main;
            msg_popbill = pageMain.msg_popBill;
            msg_linkUser = pageMain.msg_LinkUser;

            // Runs after the fields are assigned because it reads msg_popbill.
            this.Page_Initialized();
        }
        private void Page_Unloaded(object sender, RoutedEventArgs e) 
        {
        }
        #endregion

        #region 데이터 입력 ================================================================================================================================================================
        /// <summary>
        /// 페이지 시작 초기화
        /// </summary>
        private void Page_Initialized()
        {
            str_url_fast = msg_popbill.GetAccessURL();
            // The test or live history host is chosen here; GetAccessURL supplies the first URL
            // either way.
            if (msg_popbill.is_test_api)
            {
                str_url_second = "https://test.popbill.com/Payment/History";
            }
            else
            {
                str_url_second = "https://popbill.com/Payment/History";
            }

            // 페이지 표시
            this.web_url_go();
        }

        /// <summary>
        /// 페이지 이동
        /// </summary>
        internal void web_url_go()
        {
            // A malformed or null URL makes new Uri throw; the catch undoes the disabling and
            // reports the message.
            try
            {
                // 시작 못하도록
                this.IsEnabled = false;
                // Reset on each call, so a refresh goes through the access URL and then the
                // history page again.
                this.bol_is_fastopen = true;
                // WebBrowser 네비게이트
                this.webBrowser.Navigate(new Uri(this.str_url_fast));
            }
            catch(Exception ex)
            {
                // 시작 리셋
                this.IsEnabled = true;
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void webBrowser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // Trace: after web_url_go the flag is true, so this branch runs once, clears it and
            // loads the history page; the next completion sees false and re-enables the page.
            // str_url_second is always assigned in Page_Initialized, so the blank test does not
            // block the second hop.
            if (this.bol_is_fastopen == true && string.IsNullOrWhiteSpace(this.str_url_second) == false)
            {
                try
                {
                    // Must be cleared before Navigate, or each completed load would start the same
                    // navigation again and the page would stay disabled.
                    this.bol_is_fastopen = false;
                    // WebBrowser 네비게이트
                    this.webBrowser.Navigate(new Uri(this.str_url_second));
                }
                catch (Exception ex)
                {
                    // 시작 리셋
                    this.IsEnabled = true;
                    MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                // Reached when the history page itself has loaded, ending the disabled state.
                this.IsEnabled = true;
            }
        }

        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            this.web_url_go();
        }

        /// <summary>
        /// The main message page performs the close.
        /// </summary>
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // 페이지 닫기
            pageMain.f_close_Main_Message();
        }
        #endregion
    }
}
