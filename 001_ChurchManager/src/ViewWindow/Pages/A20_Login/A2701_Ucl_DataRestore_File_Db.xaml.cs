/*
 * Restores the church database from a Firebird .fbk backup and then re-certifies the current PC
 * with a WCF service. The user picks a file with the search button, which checks that its name
 * starts with "cms3_". The execute button runs process_Restore_Excute, and the program exits for
 * restart only when that returns true. The restore first checks that the service can be reached
 * and asks the user to confirm. It then replaces the database, rebuilds indexes, turns off
 * auto-login and registers this PC's serial with the service.
 */
#pragma warning disable CA1416

using ChurchWebServiceOldLibary;
using System;
using System.IO;
using System.ServiceModel;
#pragma warning restore CA1416
using System.Windows;
using System.Windows.Controls;


namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary>
    /// Interaction logic for A2701_Ucl_DataRestore_File_Db.xaml
    /// </summary>
    public partial class A2701_Ucl_DataRestore_File_Db : UserControl
    {
        /// <summary>
        /// PC identifier filled once at construction and sent as _user_pc during certification.
        /// </summary>
        private string str_Unique_PC_SerialNo = "";
        public A2701_Ucl_DataRestore_File_Db()
        {
            InitializeComponent();

            m_Initialize_Class();

        }

        internal void m_Initialize_Class()
        {
            str_Unique_PC_SerialNo = CommUtility.UNIQUE_PC_NUMBER();
        }

        private void button_Bakup_Restore_Search_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofg = new System.Windows.Forms.OpenFileDialog();
            ofg.AutoUpgradeEnabled = true;
            ofg.AddExtension = true;
            ofg.CheckFileExists = true;
            ofg.CheckPathExists = true;
            ofg.DefaultExt = "fbk";
            ofg.Title = "fbk 백업파일 불러오기";
            ofg.Filter = "DB백업화일 | *.fbk";
            ofg.SupportMultiDottedExtensions = false;
            ofg.Multiselect = false;
            // The control stays disabled while the modal dialog is open and is enabled again
            // afterwards.
            this.IsEnabled = false;
            ofg.ShowDialog();
            if (!string.IsNullOrWhiteSpace(ofg.FileName))
            {
                textEdit_Restore_Uri.Text = ofg.FileName;
            }
            this.IsEnabled = true;


            // A cancelled dialog leaves FileName empty, so File.Exists fails here and any earlier
            // selection in the text box is cleared too.
            if (!File.Exists(ofg.FileName))
            {
                textEdit_Restore_Uri.Text = "";
                MessageBox.Show("복원할 DB파일 없습니다. 복원할 파일을 선택하여 주세요.","", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            string NuclearDB = System.IO.Path.GetFileName(ofg.FileName);
            // Names shorter than 6 characters are rejected, so "cms3_" alone fails. Longer names
            // must start with "cms3_" in any case: "CMS3_2020.fbk" passes and "data.fbk" fails at
            // the prefix test.
            if(NuclearDB.Length < 6 )
            {
                textEdit_Restore_Uri.Text = "";
                MessageBox.Show("올바른 복구 DB파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            if (NuclearDB.Substring(0, 5).ToLower() != "cms3_")
            {
                textEdit_Restore_Uri.Text = "";
                MessageBox.Show("백업 DB형식이 맞지 않습니다. 확인 부탁드립니다.\nCMS3 DB 복구파일을 선택하여 주세요.","", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
        }

        private void button_Bakup_Restore_Excute_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textEdit_Restore_Uri.Text) || !File.Exists(textEdit_Restore_Uri.Text))
            {
                MessageBox.Show("복원할 DB파일이 없습니다. 복원할 파일을 선택하여 주세요.","", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            // process_Restore_Excute shows its own error or returns false when the user declines,
            // so this method just stops.
            if (!process_Restore_Excute())
                return;

            MessageBox.Show("DB복구에 성공하였습니다. 프로그램이 재시작 됩니다.","", MessageBoxButton.OK, MessageBoxImage.Asterisk);

            // The App restart flags are set before Environment.Exit(0) ends the process at once.
            App.ThisDeEnd = false;
            App.ThisReStart = true;
            Environment.Exit(0);
        }

        private bool process_Restore_Excute()
        {
            // The same service wrapper is used twice: once for a reachability check and once for
            // certification after the restore.
            WcfService_CMS_M8 WcfService_CMS_Auth_M8 = new WcfService_CMS_M8();
            try
            {
                // The proxy is opened only to prove the service can be reached. Any failure
                // returns false before the database is touched, and the finally block closes the
                // proxy.
                WcfService_CMS_Auth_M8.mInit_Proxy();
                if (WcfService_CMS_Auth_M8._proxy.State != CommunicationState.Opened)
                    WcfService_CMS_Auth_M8._proxy.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show("인터넷 연결을 확인후 다시 시도하여 주세요.\nDB복원은 인터넷 연결이 필요합니다." + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            finally
            {
                if (WcfService_CMS_Auth_M8._proxy.State != CommunicationState.Closed)
                    WcfService_CMS_Auth_M8._proxy.Close();
            }
            // The dialog defaults to No, and any answer other than Yes aborts without changing the
            // database.
            if (MessageBox.Show("-DB복원 전에 현재 DB를 백업 하시기 바랍니다.\n-현재 PC에서 인증(DB복구) 받으시면" +
                                "\n  다른 PC에 인증 사용이 중지 됩니다." +
                                "\n-복구완료시 데이터는 백업시점으로 복원됩니다.\n  진행하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Warning,
                                 MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return false;
            }


            try
            {
                // The restore targets the database of the app's current connection, reusing its
                // connection string.
                FirebirdSql.Data.FirebirdClient.FbConnection fbConnection = App.dbCmdHelper.fCmsGetFbConnection() as FirebirdSql.Data.FirebirdClient.FbConnection;

                FirebirdSql.Data.Services.FbRestore fbRestore = new FirebirdSql.Data.Services.FbRestore();

                fbRestore.ConnectionString = fbConnection.ConnectionString;
                fbRestore.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(textEdit_Restore_Uri.Text, 2048));

                fbRestore.Verbose = true;
                fbRestore.PageSize = 8192;
                // Create together with Replace builds the database from the backup and overwrites
                // an existing one.
                fbRestore.Options = FirebirdSql.Data.Services.FbRestoreFlags.Create | FirebirdSql.Data.Services.FbRestoreFlags.Replace;

                // Pooled connections are cleared first so this process holds no open connections
                // to the database being replaced.
                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
                fbRestore.Execute();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB복원에 실패하였습니다.\n디스크용량을 확인후 다시 시도하여 주세요." + ex.Message);
                return false;
            }

            try
            {
                // An index rebuild failure only warns. The restore still counts as successful and
                // the method continues.
                DbCmdHelper_DB_INIT dbCmdHelper_DB_INIT = new DbCmdHelper_DB_INIT(App.dbCmdHelper.DbConDataHelper);
                dbCmdHelper_DB_INIT.mSystemDb_Active_Index();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB 인덱스 생성에 실폐하였습니다. 처리 속도가 느려집니다.\nDB복원을 다시 시도하여 주세요.\n" + ex.Message);
            }


            // Auto-login is turned off after the restore, and any error from this step is ignored.
            try
            {
                App.IsMemberAutoLogin = false;
                App.dbCmdHelper.mCustomer_AutoLogin(false);
            }
            catch
            {
            }
            // The main window re-checks database users against the restored data.
            CommUtility.fGetMainFrameWindow().mSystem_DB_User_Check_Udate();


            try
            {
                // The proxy was closed after the first check, so it is initialised and opened
                // again here.
                WcfService_CMS_Auth_M8.mInit_Proxy();
                if (WcfService_CMS_Auth_M8._proxy.State != CommunicationState.Opened)
                    WcfService_CMS_Auth_M8._proxy.Open();


                //인증 DB약관 설정처리 - Start
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info ret_Certified_Update_Info =
                                                                              WcfService_CMS_Auth_M8._proxy.NewClass_CMS_Certified_Update_Info();

                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info _Certified_Update_Info =
                                                                              WcfService_CMS_Auth_M8._proxy.NewClass_CMS_Certified_Update_Info();

                // Certification binds the customer ID to this PC's serial. The confirmation dialog
                // warns that other PCs then lose certification.
                _Certified_Update_Info._Auth_Id = App.customerID;
                _Certified_Update_Info._user_pc = str_Unique_PC_SerialNo;

                ret_Certified_Update_Info = WcfService_CMS_Auth_M8._proxy.CMS_CertifiedUpdate_Lite(_Certified_Update_Info);

                if (WcfService_CMS_Auth_M8._proxy.State != CommunicationState.Closed)
                    WcfService_CMS_Auth_M8._proxy.Close();

                // A failed result is turned into an exception carrying its code and message, so
                // the catch below reports it and returns false.
                if (!ret_Certified_Update_Info.process_Result._ResultComplate)
                    throw new Exception($"{ret_Certified_Update_Info.process_Result._ResultCode.ToString()} {ret_Certified_Update_Info.process_Result._ResultMessage}");
                //인증 DB약관 설정처리 - End
            }
            catch (Exception ex)
            {
                MessageBox.Show("PC인증이 실패하였습니다.\nDB복원은 인터넷 연결이 필요합니다.\n\nDB복원을 다시 시도하여 주세요." + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            finally
            {
                // The proxy is closed on both success and failure paths.
                if (WcfService_CMS_Auth_M8._proxy.State != CommunicationState.Closed)
                    WcfService_CMS_Auth_M8._proxy.Close();
            }
            // True is returned only after the restore and certification have both succeeded.
            return true;
        }

        private void button_Move_Canel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel only hides the control and leaves the chosen path in the text box.
            this.Visibility = Visibility.Hidden;
        }
    }
}
