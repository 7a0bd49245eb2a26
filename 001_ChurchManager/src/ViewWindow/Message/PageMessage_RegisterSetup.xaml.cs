/*
 * Lets the user enter the text-message service link credentials, confirms with the service that
 * the member is registered, and stores them in the local database. The page reads and writes
 * through the shared main message page: its fields come from that page's msg_LinkUser, and a
 * successful save re-initializes the main page before this page redisplays. Nothing is saved when
 * a field is blank, when the service answers with a non-member code, or when the check or save
 * throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Message
{
    /// <summary>
    /// PageMessage_RegisterSetup.xaml에 대한 상호 작용 논리
    /// 문자 서비스 연동회원 설정 : 입력한 연동회원의 가입 여부를 서비스에서 확인하고 로컬 DB에 저장한다.
    /// </summary>
    public partial class PageMessage_RegisterSetup : Page
    {
        private PageMessage_Main pageMain;

        public PageMessage_RegisterSetup()
        {
            InitializeComponent();
            // The main message page is looked up by name in the app's shared collection, and every
            // handler here reads or drives it, so it must already be registered there when this
            // page is built.
            pageMain = App._Contents_Get_ClassCollection("PageMessage_Main") as PageMessage_Main;

            this.Page_Initialized();
        }

        /// <summary>
        /// 저장된 연동회원 표시
        /// </summary>
        private void Page_Initialized()
        {
            // Null link-user fields show as empty text, and the status line reflects Is_Registed
            // as last stored.
            ChurchManager.Message.Message_Popbill_LinkUser msg_linkUser = pageMain.msg_LinkUser;

            textBox_LinkID.Text = msg_linkUser.LinkID ?? "";
            passwordBox_SecretKey.Password = msg_linkUser.SecretKey ?? "";
            textBox_CorpNum.Text = msg_linkUser.CorpNum ?? "";
            textBox_UserID.Text = msg_linkUser.UserID ?? "";
            checkBox_IsTest.IsChecked = msg_linkUser.IsTest;
            textBlock_Registed.Text = msg_linkUser.Is_Registed ? "서비스 가입 상태입니다." : "서비스 가입 전입니다.";
        }

        /// <summary>
        /// 가입 여부 확인 후 저장
        /// </summary>
        private void button_Regist_Click(object sender, RoutedEventArgs e)
        {
            ChurchManager.Message.Message_Popbill_LinkUser linkUser = new ChurchManager.Message.Message_Popbill_LinkUser();
            linkUser.LinkID = textBox_LinkID.Text.Trim();
            linkUser.SecretKey = passwordBox_SecretKey.Password.Trim();
            // Only digits of the business number are kept, so "123-45-67890" becomes "1234567890";
            // input with no digits becomes empty and is refused by the check below.
            linkUser.CorpNum = System.Text.RegularExpressions.Regex.Replace(textBox_CorpNum.Text.Trim(), @"\D", "");
            linkUser.UserID = textBox_UserID.Text.Trim();
            // IsChecked is a nullable bool, so an indeterminate box counts as not using the test
            // server.
            linkUser.IsTest = checkBox_IsTest.IsChecked == true;

            if (string.IsNullOrWhiteSpace(linkUser.LinkID) || string.IsNullOrWhiteSpace(linkUser.SecretKey) || string.IsNullOrWhiteSpace(linkUser.CorpNum) || string.IsNullOrWhiteSpace(linkUser.UserID))
            {
                MessageBox.Show("연동 정보를 모두 입력하여 주세요.", "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                // The temporary client is built from the entered values rather than the stored
                // ones, so the check covers exactly what is about to be saved.
                Popbill.Response response = new ChurchManager.Message.Message_Popbill(linkUser).CheckIsMember();
                if (response.code != 1)
                {
                    MessageBox.Show("서비스에 가입된 회원이 아닙니다.\n\n" + response.message, "[경고]", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // Is_Registed is set only after code 1, so a record saved from this page is always
                // marked registered.
                linkUser.Is_Registed = true;
                App.dbCmdHelper.auth_LinkUser_Certi_Update(linkUser);
            }
            catch (Exception ex)
            {
                MessageBox.Show("연동 확인중 에러가 발생하였습니다.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 저장된 연동회원으로 문자 화면 다시 초기화
            pageMain.Page_Initialized();
            // This page's fields are read from the main page's msg_LinkUser, which is why the main
            // page is re-initialized first.
            this.Page_Initialized();
            MessageBox.Show("연동 설정이 저장되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            // Discards unsaved edits by reloading the fields from the main page's link user.
            this.Page_Initialized();
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // 페이지 닫기
            pageMain.f_close_Main_Message();
        }
    }
}
