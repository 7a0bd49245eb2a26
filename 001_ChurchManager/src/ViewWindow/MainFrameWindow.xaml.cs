using System;
using System.Windows;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using TabControl = System.Windows.Controls.TabControl;
using TabItem = System.Windows.Controls.TabItem;
using DevExpress.Xpf.LayoutControl;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.DragDrop.Native;
using ChurchManager.ViewWindow.WinLite;
using ChurchManager.ViewWindow.Pages;
using ChurchManager.ViewWindow.Pages.A20_Login;
using ChurchManager.ViewWindow.Pages.P20_Christ;
using ChurchManager.ViewWindow.Pages.P30_Offering;
using ChurchManager.ViewWindow.Pages.P40_Goods;
using ChurchManager.ViewWindow.Pages.P50_Nursing;
using ChurchManager.ViewWindow.Pages.P60_Note;
using ChurchManager.ViewWindow.Pages.P70_Finance;
using ChurchManager.ViewWindow.Pages.P80_Report;
using ChurchManager.ViewWindow.Pages.P90_Sale;
using ChurchManager.ViewWindow.Pages.P91_Sms;
using ChurchManager.ViewWindow.Pages.P91_Smtp;
using ChurchManager.ViewWindow.Pages.P92_Print;
using ChurchManager.ViewWindow.Pages.P93_Mail;
using ChurchManager.ViewWindow.Pages.P94_Phone;
using ChurchManager.ViewWindow.Pages.P99_AddressBook;
using ChurchManager.ViewWindow.WinCustomerPleaseHistory;
using ChurchManager.ViewWindow.Pages.P40_Goods.Sub;
using ChurchManager.ViewWindow.Pages.P60_Note.Sub.Register;
using System.Windows.Controls.Primitives;
using ChurchManager.ViewWindow.Pages.P20_Christ.Sub;
using ChurchManager.ViewWindow.Pages.P60_Note.Sub.Operate;
using CustomerManager.CustomerService;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// MainFrameWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainFrameWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        #region 클라우드 홈페이지로 이동
        public void fn_App_HomePage_Regist()
        {
            //회원가입이동
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(() => { try { System.Diagnostics.Process.Start("https://software-vendor.example/bbs/register.php"); } catch (Exception ex) { MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error); } }), System.Windows.Threading.DispatcherPriority.Normal);
        }
        public void fn_App_HomePage_Password()
        {
            //패스워드찾기
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(() => { try { System.Diagnostics.Process.Start("https://software-vendor.example/theme/vendor/html/service_list.php"); } catch (Exception ex) { MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);} }), System.Windows.Threading.DispatcherPriority.Normal);
        }
        public void fn_App_HomePage_oneToOne_Password()
        {
            //1:1문의
            this.Dispatcher.Invoke(new System.Threading.ThreadStart(() => { try { System.Diagnostics.Process.Start("https://software-vendor.example/bbs/board.php?bo_table=application"); } catch (Exception ex) { MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);} }), System.Windows.Threading.DispatcherPriority.Normal);
        }
        #endregion
        #region 기타

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if(sender == null) return;
            switch (((Button)sender).CommandParameter.ToString())
            {
                case "01":
                    fn_App_HomePage_Open();
                    break;
                case "02":
                    fn_App_HomePage_oneToOne_Password();
                    break;
                case "03":
                    fn_App_HomePage_Password();
                    break;
            }
        }
        private void Button_Restart_Click(object sender, RoutedEventArgs e)
        {
            App.ThisReStart = true;
            App.ThisDeEnd = false;
            System.Windows.Application.Current.Shutdown();
        }
        private void text_Bottom_Free_Info_Click(object sender, RoutedEventArgs e)
        {
            fn_App_HomePage_Open();
        }
        #endregion
    }
}
