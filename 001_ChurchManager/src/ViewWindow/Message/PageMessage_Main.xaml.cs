/*
 * Hosts the messaging area as a page with a navigation bar on the left and seven docked panels,
 * each loading its own sub-page the first time it is shown. Construction registers the page in a
 * shared collection, runs Page_Initialized and then selects the "m1" item. Page_Initialized reads
 * the linked account from the local database, builds msg_popBill from it, queries balance, unit
 * cost and sender numbers, and writes the account back. Whether the account is registered decides
 * which navigation items, panels and the charge button are enabled. The refresh button repeats
 * this whole sequence.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.NavBar;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PageMessage_Main.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PageMessage_Main : Page
    {
        /// <summary>
        /// Linked account read from the local database in f_fill_Get_LDB_LinkUser_Info and written
        /// back unchanged by reference in f_fill_Set_LDB_LinkUser_Info; Is_Registed on it gates
        /// most of the UI.
        /// </summary>
        internal ChurchManager.Message.Message_Popbill_LinkUser msg_LinkUser;
        /// <summary>
        /// Rebuilt from msg_LinkUser on every initialization, so it always reflects the account
        /// read last.
        /// </summary>
        internal ChurchManager.Message.Message_Popbill msg_popBill;
        /// <summary>
        /// Sender numbers table, shared with sub-pages that reach this page through
        /// App.Contents_ClassCollection.
        /// </summary>
        internal DataTable msg_sendNum_DT;
        public PageMessage_Main()
        {
            InitializeComponent();
            // 하위 문자 페이지들이 찾을수 있도록 등록
            App.Contents_ClassCollection["PageMessage_Main"] = this;
            // Must run before the version check below, so the check can disable the UI that
            // initialization just enabled.
            Page_Initialized();
            f_select_NavBarItem_select("m1");

            SystemVersion this_version = App.ThisVersion;
            // For these two versions the root UI is disabled whatever the user answers; Yes only
            // opens the sign-up page in the browser first.
            if (this_version == SystemVersion.SCM_F || this_version == SystemVersion.DCM_F)
            {
                if (MessageBoxResult.Yes == MessageBox.Show("유료버전만 이용하실수 있습니다.\n이용 신청 하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No))
                {
                    System.Diagnostics.Process.Start("https://www.software-vendor.example");
                }
                PageRootUI.IsEnabled = false;
            }
        }

        /// <summary>
        /// Called from the constructor and from the refresh button, so every step here must
        /// tolerate running again on already filled fields.
        /// </summary>
        internal void Page_Initialized()
        {
            /*
            finally에서 this.IsEnabled = true; <- 초기화가 끝나야 페이지UI를 사용할수 있다.
            */
            this.IsEnabled = false;
            // Waits for an empty delegate at Normal priority, so work already queued ahead of it
            // runs before the blocking database and network calls start.
            this.Dispatcher.Invoke(new ThreadStart(delegate { }), DispatcherPriority.Normal);

            try
            {
                // Order matters: fUserInitData reads msg_LinkUser and msg_popBill, so both must
                // exist before it runs.
                f_fill_Get_LDB_LinkUser_Info();

                fUserInitControl();
                fUserInitData();

                f_fill_Set_LDB_LinkUser_Info();

                // An unregistered account keeps the registration item (set2) usable but blocks the
                // history, point and caller-ID items and the charge button. The m1 and m2 nav
                // items stay clickable while their panels are disabled.
                if (msg_LinkUser.Is_Registed == false)
                {
                    navBarGroup_C1.IsEnabled = true;
                    navBarGroup_C2.IsEnabled = false;
                    navBarGroup_C3.IsEnabled = true;

                    NavBarItem_m1.IsEnabled = true;
                    NavBarItem_m2.IsEnabled = true;
                    NavBarItem_s1.IsEnabled = false;

                    NavBarItem_p1.IsEnabled = false;
                    NavBarItem_p2.IsEnabled = false;

                    NavBarItem_set2.IsEnabled = true;
                    NavBarItem_set1.IsEnabled = false;

                    button_Default_Charge.IsEnabled = false;

                    docPanel_msg_m1.IsEnabled = false;
                    docPanel_msg_m2.IsEnabled = false;
                }
                else
                {
                    navBarGroup_C1.IsEnabled = true;
                    navBarGroup_C2.IsEnabled = true;
                    navBarGroup_C3.IsEnabled = true;

                    NavBarItem_m1.IsEnabled = true;
                    NavBarItem_m2.IsEnabled = true;
                    NavBarItem_s1.IsEnabled = true;

                    NavBarItem_p1.IsEnabled = true;
                    NavBarItem_p2.IsEnabled = true;

                    NavBarItem_set2.IsEnabled = true;
                    NavBarItem_set1.IsEnabled = true;

                    button_Default_Charge.IsEnabled = true;

                    docPanel_msg_m1.IsEnabled = true;
                    docPanel_msg_m2.IsEnabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above lands here, and the finally block still
                // re-enables the page.
                MessageBox.Show("초기화중 에러가 발생하였습니다.\n인터넷을 확인하여 주세요.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                this.Dispatcher.Invoke(new ThreadStart(delegate { }), DispatcherPriority.Normal);
            }
        }

        internal void f_fill_Get_LDB_LinkUser_Info()
        {
            //연동계정 가져오기
            msg_LinkUser = App.dbCmdHelper.auth_LinkUser_Certi_Select();

            //포트빌 초기화
            msg_popBill = new ChurchManager.Message.Message_Popbill(msg_LinkUser);
        }

        internal void f_fill_Set_LDB_LinkUser_Info()
        {
            App.dbCmdHelper.auth_LinkUser_Certi_Update(msg_LinkUser);
        }

        private void Page_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        internal void fUserInitControl()
        {
        }

        /// <summary>
        /// Prepares the sender table and the balance display. A fresh template table is made only
        /// on the first call; later calls clear the existing one.
        /// </summary>
        private void fUserInitData()
        {
            /*
                초기 시작 실행
                */

            if (msg_sendNum_DT == null)
            {
                msg_sendNum_DT = App.dbCmdHelper.message_list_DataTable_Template();  //발신번호를 DataTable에 저장해놓는다.
            }
            else
            {
                msg_sendNum_DT.Clear();
            }

            // Cleared first so a failed query below leaves the labels empty rather than showing
            // the previous account's values.
            textBlock_p_point.Text = "";
            textBlock_popBill_id.Text = "";

            // An unregistered account skips every remote query and shows a zero balance and a
            // placeholder ID.
            if (msg_LinkUser.Is_Registed == false)
            {
                textBlock_p_point.Text = "0";
                textBlock_popBill_id.Text = "_________";
                return;
            }


            try
            {
                //보유포인트 조회
                msg_popBill.Set_User_GetBalance();
                //단가 조회
                msg_popBill.Set_User_GetUnitCost();
                //발신자 번호 조회
                msg_sendNum_DT.Clear();
                // Replaces the table object rather than filling it, so the Clear on the line above
                // only empties the old instance.
                msg_sendNum_DT = msg_popBill.GetSenderNumberList_DataTable();

                // Thousands separators with no decimals, e.g. 1234567 becomes "1,234,567" and 0
                // stays "0".
                textBlock_p_point.Text = msg_popBill.u_info.p_point.ToString("#,##0");
                textBlock_popBill_id.Text = msg_popBill.u_info.ID;
            }
            catch (Exception ex)
            {
                MessageBox.Show("보유 포인트를 확인할수 없습니다. 페이지를 다시 열어주세요.\n\n" + ex.Message, "[에러]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            f_close_Main_Message();
        }

        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            // Full reinitialization: the account is re-read, msg_popBill is recreated and the
            // enabled states are reapplied.
            Page_Initialized();
        }

        //창고기 메소드
        internal void f_close_Main_Message()
        {
            // Closing asks the main frame to remove the layout content this page lives in, instead
            // of closing a window directly.
            MainFrameWindow mainframe = CommUtility.fGetMainFrameWindow();
            mainframe.fCloseLayoutContent(OpenLayoutContent.OpenSmsSender);
        }

        private void NavBarItem_Select(object sender, EventArgs e)
        {
            // The item's CommandParameter holds the panel id that f_move_documentPanel switches
            // on.
            string str_commander = ((NavBarItem)sender).CommandParameter.ToString();
            this.Dispatcher.Invoke(new ThreadStart(delegate
            {
                f_move_documentPanel(str_commander);
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Only changes the nav bar selection; an unknown id leaves the current selection as it is.
        /// </summary>
        internal void f_select_NavBarItem_select(string arg_panel_id)
        {
            switch (arg_panel_id)
            {
                case "p1": navBar_msg.SelectedItem = NavBarItem_p1; break;
                case "p2": navBar_msg.SelectedItem = NavBarItem_p2; break;
                case "s1": navBar_msg.SelectedItem = NavBarItem_s1; break;
                case "m1": navBar_msg.SelectedItem = NavBarItem_m1; break;
                case "m2": navBar_msg.SelectedItem = NavBarItem_m2; break;

                case "set1": navBar_msg.SelectedItem = NavBarItem_set1; break;
                case "set2": navBar_msg.SelectedItem = NavBarItem_set2; break;
                default: break;
            }
            return;
        }

        /// <summary>
        /// Hides all seven panels and then shows only the one matching the id, so at most one is
        /// visible. An unknown id leaves all of them hidden.
        /// </summary>
        internal void f_move_documentPanel(string arg_panel_id)
        {
            try
            {
                docPanel_msg_m1.Visibility = Visibility.Hidden;
                docPanel_msg_m2.Visibility = Visibility.Hidden;
                docPanel_msg_s1.Visibility = Visibility.Hidden;
                docPanel_msg_p1.Visibility = Visibility.Hidden;
                docPanel_msg_p2.Visibility = Visibility.Hidden;
                docPanel_msg_set1.Visibility = Visibility.Hidden;
                docPanel_msg_set2.Visibility = Visibility.Hidden;


                switch (arg_panel_id)
                {
                    case "m1":
                        docPanel_msg_m1.Visibility = Visibility.Visible;
                        // The sub-page is loaded only on the first visit; later visits show the
                        // existing page, so whatever state it holds is kept.
                        if (docPanel_msg_m1.Content == null)
                        { ((ContentItem)docPanel_msg_m1).Content = new Uri(@"ViewWindow\Message\PageMessage_Sender.xaml", UriKind.Relative); }

                        break;

                    case "m2":
                        docPanel_msg_m2.Visibility = Visibility.Visible;
                        if (docPanel_msg_m2.Content == null)
                        { ((ContentItem)docPanel_msg_m2).Content = new Uri(@"ViewWindow\Message\PageMessage_Sender_Reserve.xaml", UriKind.Relative); }
                        break;

                    case "s1":
                        docPanel_msg_s1.Visibility = Visibility.Visible;
                        if (docPanel_msg_s1.Content == null)
                        { ((ContentItem)docPanel_msg_s1).Content = new Uri(@"ViewWindow\Message\PageMessage_Web_Sending_History.xaml", UriKind.Relative); }
                        break;

                    case "p1":
                        docPanel_msg_p1.Visibility = Visibility.Visible;
                        if (docPanel_msg_p1.Content == null)
                        { ((ContentItem)docPanel_msg_p1).Content = new Uri(@"ViewWindow\Message\PageMessage_Web_PaymentHistory.xaml", UriKind.Relative); }
                        break;

                    case "p2":
                        docPanel_msg_p2.Visibility = Visibility.Visible;
                        if (docPanel_msg_p2.Content == null)
                        { ((ContentItem)docPanel_msg_p2).Content = new Uri(@"ViewWindow\Message\PageMessage_Web_PointHistory.xaml", UriKind.Relative); }
                        break;

                    case "set1":
                        docPanel_msg_set1.Visibility = Visibility.Visible;
                        if (docPanel_msg_set1.Content == null)
                        { ((ContentItem)docPanel_msg_set1).Content = new Uri(@"ViewWindow\Message\PageMessage_Web_CallerID_Number.xaml", UriKind.Relative); }
                        break;

                    case "set2":
                        docPanel_msg_set2.Visibility = Visibility.Visible;
                        if (docPanel_msg_set2.Content == null)
                        { ((ContentItem)docPanel_msg_set2).Content = new Uri(@"ViewWindow\Message\PageMessage_RegisterSetup.xaml", UriKind.Relative); }
                        break;

                    default: break;
                }
            }
            finally
            {
                // Runs even if a panel fails to load, so the page is never left disabled by a
                // navigation.
                this.IsEnabled = true; //문서패널 로드 완료시 페이지UI 다시 개방.
            }
        }

        private void button_Default_Charge_Click(object sender, RoutedEventArgs e)
        {
            // Opens the URL returned by msg_popBill in the default handler. The button is enabled
            // only for a registered account.
            System.Diagnostics.Process.Start(msg_popBill.GetChargeURL());
        }
    }
}
