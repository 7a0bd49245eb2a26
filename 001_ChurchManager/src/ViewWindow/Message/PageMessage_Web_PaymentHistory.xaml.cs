/*
 * Shows a payment history web page in an embedded browser in two steps. It first navigates to an
 * access URL obtained from msg_popbill, then, when that load completes, moves on to a payment-list
 * address chosen by msg_popbill.is_test_api. The bol_is_fastopen flag tells the first load apart
 * from the second. The page stays disabled from the start of navigation until the final load
 * completes or a navigation error occurs. Refresh reruns the same sequence, and close is handed to
 * the shared main message page.
 */
using ChurchManager.Message;
using ChurchManager.ViewWindow.Pages;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PageMessage_Web_PaymentHistory.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PageMessage_Web_PaymentHistory : Page
    {
        PageMessage_Main pageMain;
        Message_Popbill msg_popbill;
        Message_Popbill_LinkUser msg_linkUser;

        /// <summary>
        /// True only between starting the first navigation and its LoadCompleted; it tells
        /// webBrowser_LoadCompleted whether to chain on to the second address.
        /// </summary>
        bool bol_is_fastopen = false;

        string str_url_fast;
        string str_url_second;

        public PageMessage_Web_PaymentHistory()
        {
            InitializeComponent();
            // Needs the main message page to be registered; otherwise the as cast gives null and
            // reading its members on the next line throws.
            pageMain = App._Contents_Get_ClassCollection("PageMessage_Main") as PageMessage_Main;
            msg_popbill = pageMain.msg_popBill;
            msg_linkUser = pageMain.msg_LinkUser;
            Page_Initialized();
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        private void Page_Initialized()
        {
            // 팝빌 URL 조회
            str_url_fast = msg_popbill.GetAccessURL();
            // The access URL is fetched once here and reused by every refresh; only the second
            // address depends on test mode.
            if(msg_popbill.is_test_api)
            {
                str_url_second = "https://test.popbill.com/Payment/List";
            }
            else
            {
                str_url_second = "https://popbill.com/Payment/List";
            }
            web_url_go();
        }
        internal void web_url_go()
        {
            try
            {
                this.IsEnabled = false;
                // Set before Navigate so that the first LoadCompleted chains to the list page.
                bol_is_fastopen = true;
                webBrowser.Navigate(new Uri(str_url_fast));
            }
            catch (Exception e1)
            {
                this.IsEnabled = true;
                MessageBox.Show(e1.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        private void webBrowser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // On the second LoadCompleted the flag is already false, so the else branch re-enables
            // the page and ends the sequence.
            if (bol_is_fastopen && !string.IsNullOrWhiteSpace(str_url_second))
            {
                try
                {
                    bol_is_fastopen = false;
                    webBrowser.Navigate(new Uri(str_url_second));
                }
                catch (Exception e1)
                {
                    this.IsEnabled = true;
                    MessageBox.Show(e1.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                this.IsEnabled = true;
            }
        }

        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            web_url_go();
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            pageMain.f_close_Main_Message();
        }
    }
}
