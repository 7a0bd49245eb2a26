/*
 * Lets the user pick a Firebird .fbk backup and restore it over the application's current
 * database, then re-registers this PC with the certification web service. The browse handler fills
 * the path box, then clears it again if the file is missing or its name is wrong. The execute
 * handler re-checks that path and runs process_Restore_Excute. On success it sets the App restart
 * flags and shuts the application down. The restore sequence runs in this order: test the service
 * connection, ask for confirmation, restore, rebuild indexes, turn off auto login, refresh the
 * user check and post the certification update. The PC number read in the constructor identifies
 * this PC in that update.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace ChurchManager.ViewWindow.Pages.A20_Login.WinLite
{
    /// <summary>
    /// WinDataRestore.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WinDataRestore : Window
    {
        /// <summary>
        /// Read once at construction and sent later as the PC identifier in the certification
        /// update. The text block shows only the machine name, not this value.
        /// </summary>
        string str_Unique_PC_SerialNo;
        public WinDataRestore()
        {
            InitializeComponent();
            str_Unique_PC_SerialNo = CommUtility.UNIQUE_PC_NUMBER();
            textBlock_PC_UNI.Text = System.Environment.MachineName;
        }

        private void button_Bakup_Restore_Search_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openLogFileDialog = new System.Windows.Forms.OpenFileDialog();
            openLogFileDialog.AutoUpgradeEnabled = true;
            openLogFileDialog.AddExtension = true;
            openLogFileDialog.CheckFileExists = true;
            openLogFileDialog.CheckPathExists = true;
            openLogFileDialog.DefaultExt = "fbk";
            openLogFileDialog.Title = "fbk 백업파일 불러오기";
            openLogFileDialog.Filter = "DB백업화일 | *.fbk";
            openLogFileDialog.SupportMultiDottedExtensions = false;
            openLogFileDialog.Multiselect = false;
            // The window is disabled while the modal dialog is open and re-enabled once it
            // returns.
            this.IsEnabled = false;
            openLogFileDialog.ShowDialog();
            if (!string.IsNullOrWhiteSpace(openLogFileDialog.FileName))
            {
                textEdit_Restore_Uri.Text = openLogFileDialog.FileName;
            }
            this.IsEnabled = true;

            // If the dialog is cancelled, FileName stays empty, File.Exists is false, and this
            // branch clears the box and asks for a file.
            if (!System.IO.File.Exists(openLogFileDialog.FileName))
            {
                textEdit_Restore_Uri.Text = "";
                MessageBox.Show("복원할 DB파일 없습니다. " + "복원할 파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            string str_fileName = System.IO.Path.GetFileName(openLogFileDialog.FileName);
            // A name must have at least six characters, so "cms3_" alone (five characters) is
            // rejected and the five-character Substring below cannot overrun. For example,
            // "cms3_a.fbk" passes and "a.fbk" fails.
            if (str_fileName.Length < 6)
            {
                textEdit_Restore_Uri.Text = "";
                MessageBox.Show("올바른 복구 DB파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (str_fileName.Substring(0, 5) != "cms3_")
            {
                textEdit_Restore_Uri.Text = "";
                MessageBox.Show("백업 DB형식이 맞지 않습니다. 확인 부탁드립니다.\nCMS3 DB 복구파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
        }

        private void button_Bakup_Restore_Excute_Click(object sender, RoutedEventArgs e)
        {
            // The path box is checked again here because it is only cleared on the browse paths
            // that fail. An empty or missing path stops before any network or database work.
            if (string.IsNullOrWhiteSpace(textEdit_Restore_Uri.Text) || !System.IO.File.Exists(textEdit_Restore_Uri.Text))
            {
                MessageBox.Show("복원할 DB파일이 없습니다. " + "복원할 파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (process_Restore_Excute() == false)
            {
                return;
            }
            MessageBox.Show("DB복구에 성공하였습니다. 프로그램이 재시작 됩니다.", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            // The two flags are set before Shutdown so that they are in place while the
            // application exits.
            App.ThisDeEnd = false;
            App.ThisReStart = true;

            System.Windows.Application.Current.Shutdown();
            this.Close();
        }

        /// <summary>
        /// Returns true only if the restore and the certification update both succeed. A failed
        /// index rebuild or auto-login reset does not stop it. If certification fails, the database
        /// has already been replaced and stays restored.
        /// </summary>
        bool process_Restore_Excute()
        {
            ChurchWebServiceOldLibary.WcfService_CMS_M8 _WcfService_CMS_M8 = new ChurchWebServiceOldLibary.WcfService_CMS_M8();
            // This first proxy open is only a connectivity probe. Running it before the
            // confirmation means no restore starts while the service is unreachable.
            try
            {
                _WcfService_CMS_M8.mInit_Proxy();
                if (_WcfService_CMS_M8._proxy.State != System.ServiceModel.CommunicationState.Opened)
                {
                    _WcfService_CMS_M8._proxy.Open();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("인터넷 연결을 확인후 다시 시도하여 주세요.\nDB복원은 인터넷 연결이 필요합니다." + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            finally
            {
                // A faulted channel can only be aborted, while any other open state is closed
                // normally. This releases the probe connection whether or not it succeeded.
                if (_WcfService_CMS_M8._proxy.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    _WcfService_CMS_M8._proxy.Abort();
                }
                else if (_WcfService_CMS_M8._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    _WcfService_CMS_M8._proxy.Close();
                }
            }


            // The default button is No, and any answer other than Yes cancels without touching the
            // database.
            if (MessageBox.Show("-DB복원 전에 현재 DB를 백업 하시기 바랍니다.\n" +
                "-현재 PC에서 인증(DB복구) 받으시면\n  다른 PC에 인증 사용이 중지 됩니다.\n" +
                "-복구완료시 데이터는 백업시점으로 복원됩니다.\n  진행하시겠습니까?",
                "", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return false;
            }

            try
            {
                FirebirdSql.Data.FirebirdClient.FbConnection _FbConnection = App.dbCmdHelper.fCmsGetFbConnection() as FirebirdSql.Data.FirebirdClient.FbConnection;
                FirebirdSql.Data.Services.FbRestore _fbRestore = new FirebirdSql.Data.Services.FbRestore();
                _fbRestore.ConnectionString = _FbConnection.ConnectionString;
                // The backup file entry is given a length of 2048 along with its path.
                _fbRestore.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(textEdit_Restore_Uri.Text, 2048));
                _fbRestore.Verbose = true;
                _fbRestore.PageSize = 8192;
                // Create together with Replace lets the restore overwrite the existing database
                // file named by the application's connection string.
                _fbRestore.Options = FirebirdSql.Data.Services.FbRestoreFlags.Create | FirebirdSql.Data.Services.FbRestoreFlags.Replace;
                // Pooled connections are cleared so that no idle connection to the database being
                // replaced is kept open during the restore.
                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
                _fbRestore.Execute();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB복원에 실패하였습니다.\n디스크용량을 확인후 다시 시도하여 주세요." + ex.Message);
                return false;
            }


            try
            {
                DbCmdHelper_DB_INIT _DbCmdHelper_DB_INIT = new DbCmdHelper_DB_INIT(App.dbCmdHelper.DbConDataHelper);
                // A failure here only warns that processing will be slower; the restore still
                // counts as done and the method continues.
                _DbCmdHelper_DB_INIT.mSystemDb_Active_Index();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB 인덱스 생성에 실폐하였습니다. 처리 속도가 느려집니다.\nDB복원을 다시 시도하여 주세요.\n" + ex.Message);
            }

            try
            {
                App.IsMemberAutoLogin = false;
                // Auto login is switched off in both the App flag and the restored database, and
                // any error is ignored.
                App.dbCmdHelper.mCustomer_AutoLogin(false);
            }
            catch
            {
            }

            CommUtility.fGetMainFrameWindow().mSystem_DB_User_Check_Udate();

            try
            {
                // A fresh proxy is set up because the probe proxy above was closed or aborted in
                // its finally block.
                _WcfService_CMS_M8.mInit_Proxy();
                if (_WcfService_CMS_M8._proxy.State != System.ServiceModel.CommunicationState.Opened)
                {
                    _WcfService_CMS_M8._proxy.Open();
                }
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info _CMS_Certified_Update_Info = _WcfService_CMS_M8._proxy.NewClass_CMS_Certified_Update_Info();
                ChurchWebServiceOldLibary.ServiceReference_CMS_Auth_M8.CMS_Certified_Update_Info _CMS_Certified_Update_Info_Prm = _WcfService_CMS_M8._proxy.NewClass_CMS_Certified_Update_Info();
                _CMS_Certified_Update_Info_Prm._Auth_Id = App.customerID;
                _CMS_Certified_Update_Info_Prm._user_pc = str_Unique_PC_SerialNo;
                _CMS_Certified_Update_Info = _WcfService_CMS_M8._proxy.CMS_CertifiedUpdate_Lite(_CMS_Certified_Update_Info_Prm);
                if (_WcfService_CMS_M8._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    _WcfService_CMS_M8._proxy.Close();
                }

                if (_CMS_Certified_Update_Info.process_Result._ResultComplate == false)
                {
                    // An unsuccessful service result is turned into an exception so that it
                    // reaches the catch below, which shows the result code and message and returns
                    // false.
                    throw new Exception(_CMS_Certified_Update_Info.process_Result._ResultCode.ToString() + " " + _CMS_Certified_Update_Info.process_Result._ResultMessage);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("PC인증이 실패하였습니다.\nDB복원은 인터넷 연결이 필요합니다.\n\nDB복원을 다시 시도하여 주세요."
                    + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            finally
            {
                if (_WcfService_CMS_M8._proxy.State == System.ServiceModel.CommunicationState.Faulted)
                {
                    _WcfService_CMS_M8._proxy.Abort();
                }
                else if (_WcfService_CMS_M8._proxy.State != System.ServiceModel.CommunicationState.Closed)
                {
                    _WcfService_CMS_M8._proxy.Close();
                }
            }

            return true;
        }
    }
}
