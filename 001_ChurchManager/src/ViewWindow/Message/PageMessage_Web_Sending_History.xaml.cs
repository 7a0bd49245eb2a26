/*
 * Shows the sent-message list from the web console in an embedded WebBrowser with a single
 * navigation. web_url_go asks msg_popbill for the list URL, disables the page and navigates.
 * webBrowser_LoadCompleted then enables the page again. The refresh button repeats the same call.
 * The messaging objects and the close action come from the shared PageMessage_Main.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using ChurchManager.ViewWindow.Message;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PageMessage_Web_Sending_History.xaml에 대한 상호 작용 논리
    /// 
    /// https://www.popbill.com/help/SMS_Notification/     // 문자 도움말
    /// https://developers.popbill.com/reference/sms/dotnet/sender    // 문자 개발자 API
    /// https://www.popbill.com/help/Fax_Notification/     // 팩스 도움말
    /// https://developers.popbill.com/reference/fax/dotnet/sender    // 팩스 개발자 API
    /// </summary>
    public partial class PageMessage_Web_Sending_History : Page
    {
        #region 페이지 선언 ===================================================================================================================================
        private ChurchManager.Message.Message_Popbill msg_popbill;
        private ChurchManager.Message.Message_Popbill_LinkUser msg_linkUser;
        private PageMessage_Main pageMain;
        #endregion

        #region 페이지 로드 =================================================================================================================================
        public PageMessage_Web_Sending_History()
        {
            InitializeComponent();
            // PageMessage_Main must already be registered under this key, or pageMain is null and
            // reading msg_popBill throws.
            pageMain = App._Contents_Get_ClassCollection("PageMessage_Main") as PageMessage_Main;
            msg_popbill = pageMain.msg_popBill;
            msg_linkUser = pageMain.msg_LinkUser;

            // Called after the fields are set, since web_url_go uses msg_popbill.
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
            // 페이지 표시
            this.web_url_go();
        }

        /// <summary>
        /// 페이지 이동
        /// </summary>
        internal void web_url_go()
        {
            // GetSentListURL is called on each refresh instead of being stored, so every
            // navigation uses a newly fetched URL. If that call or new Uri throws, the catch
            // re-enables the page and shows the error text.
            try
            {
                // 시작 못하도록
                this.IsEnabled = false;
                // URL속성에 문자열을 할당합니다.
                string u = msg_popbill.GetSentListURL();
                // WebBrowser 네비게이트
                webBrowser.Navigate(new Uri(u));
            }
            catch (Exception ex)
            {
                // 시작 리셋
                this.IsEnabled = true;
                MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            this.web_url_go();
        }

        private void webBrowser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // Any completed load re-enables the page, including pages reached by following links
            // inside the browser.
            this.IsEnabled = true;
        }

        /// <summary>
        /// Closing is delegated to the main message page.
        /// </summary>
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // 페이지 닫기
            pageMain.f_close_Main_Message();
        }
        #endregion

    }
}
