/*
 * A notice window that shows a remaining-day count in red and offers two choices. One button
 * switches the customer to the free edition through a WCF call and then restarts the application.
 * The other button opens the vendor's website in the default browser.
 */
using ChurchWebServiceOldLibary;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ChurchManager.ViewWindow.WinLite.notice
{
    /// <summary>
    /// _20190821_notice_LiteToFree.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _20190821_notice_LiteToFree : Window
    {

        public _20190821_notice_LiteToFree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A positive count is shown with thousands separators, so 1234 becomes "1,234". Zero or a
        /// negative count shows "0", and both cases colour the text red.
        /// </summary>
        internal void _process_init_notice(int argRemainingDay)
        {
            if (argRemainingDay > 0)
            {
                textBlock_Remaing_Txt.Foreground = Brushes.Red;
                textBlock_Remaing_Day.Foreground = Brushes.Red;
                textBlock_Remaing_Day.Text = argRemainingDay.ToString("#,##0");
            }
            else
            {
                textBlock_Remaing_Txt.Foreground = Brushes.Red;
                textBlock_Remaing_Day.Foreground = Brushes.Red;
                textBlock_Remaing_Day.Text = "0";
            }
        }

        private void button_Select_LiteFree_Click(object sender, RoutedEventArgs e)
        {
            // The default answer is No, and anything but Yes leaves the window as it is.
            if (MessageBox.Show("무료 버전으로 전환 하시겠습니까?\n(무료버전은 교인100명 재정 5000만원 이하 이용가능 합니다.)", "무료버전 전환", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }

            // The window stays disabled during the service call and is enabled again in `finally`.
            this.IsEnabled = false;
            WcfService_CMS_M8 r_wcf = new WcfService_CMS_M8();

            try
            {
                if (r_wcf._proxy.State != System.ServiceModel.CommunicationState.Opened)
                {
                    r_wcf._proxy.Open();
                }

                // This first object is replaced by the service reply below.
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_VersionUpdate_LiteFree_Info r_result = r_wcf._proxy.NewClass_CMS_VersionUpdate_LiteFree_Info();
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_VersionUpdate_LiteFree_Info r_wcf_value = r_wcf._proxy.NewClass_CMS_VersionUpdate_LiteFree_Info();

                // The request identifies the customer by `App.customerID` and
                // `App.ThisVersionUid`.
                r_wcf_value._Auth_Id = App.customerID;
                r_wcf_value._Auth_Uid = App.ThisVersionUid;

                r_result = r_wcf._proxy.CMS_VersionUpdate_LiteFree(r_wcf_value);

                if (r_wcf._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    r_wcf._proxy.Close();
                }

                // A rejected request is turned into an exception, so the catch block shows its
                // code and message.
                if (r_result.process_Result._ResultComplate == false)
                {
                    throw new Exception(r_result.process_Result._ResultCode.ToString() + " " + r_result.process_Result._ResultMessage);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("에러입니다. \n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                // Returning here skips the restart; `finally` still runs and re-enables the
                // window.
                return;
            }
            finally
            {
                // A faulted channel is aborted, because closing a faulted channel throws. Any
                // other channel that is still open is closed.
                if (r_wcf._proxy.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    r_wcf._proxy.Abort();
                }
                else if (r_wcf._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    r_wcf._proxy.Close();
                }
                this.IsEnabled = true;
            }

            // The restart is reached only after a successful switch.
            App.ThisReStart = true;
            App.ThisDeEnd = false;
            Application.Current.Shutdown();
            this.Close();
        }

        /// <summary>
        /// This opens the vendor's website with the system's default handler.
        /// </summary>
        private void button_Select_LiteOne_Click(object sender, RoutedEventArgs e) => System.Diagnostics.Process.Start("https://www.software-vendor.example");
    }
}
