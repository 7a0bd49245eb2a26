/*
 * An exit confirmation window that reports the user's choice through a caller-supplied ArrayList
 * and can back up the Firebird database first. The constructor empties the list and puts false at
 * index 0. The close and cancel buttons overwrite index 0 before calling Close. Window_Closing
 * then runs an automatic backup to App.ThisBackupUrls when index 0 is true and
 * App.ThisBackupAutoIs is set. The backup button asks for a folder, backs up there, uploads the
 * file through the setup service and then closes with index 0 true. Both backup paths share these
 * steps: disable the window, let it repaint, close the connection, clear the pools, then run
 * FbBackup.
 */
using System;
using System.Data;
using System.Collections;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;

namespace ChurchManager.ViewWindow.WinLite
{
    /// <summary>
    /// PopUcmsExit.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopUcmsExit : Window
    {
        /// <summary>
        /// Shared with the caller, which reads index 0 after the dialog closes: true means exit the
        /// application, false means stay open.
        /// </summary>
        ArrayList IsExitApp;

        public PopUcmsExit(ArrayList argIsExitApp)
        {
            InitializeComponent();
            // Emptying the list before adding makes the caller's answer sit at index 0 even if the
            // list is reused from an earlier prompt.
            argIsExitApp.Clear();
            IsExitApp = argIsExitApp;
            IsExitApp.Add(false);
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Index 0 holds a bool, so ToString gives "True" or "False", which bool.Parse accepts;
            // the automatic backup runs only when the user chose to exit and automatic backup is
            // switched on.
            if (bool.Parse(IsExitApp[0].ToString()) == true && App.ThisBackupAutoIs == true)
            {
                if (string.IsNullOrWhiteSpace(App.ThisBackupUrls) || Directory.Exists(App.ThisBackupUrls) == false)
                {
                    // Yes lets the window close without a backup. No cancels the close and keeps
                    // the dialog open, so the user can fix the folder in settings.
                    if (MessageBox.Show("백업할 디렉토리가 잘못되었습니다!\n'시스템설정'에서 백업위치를 확인하여 주세요!\n\n프로그램을 종료하시겠습니까? 종료시 백업이 되지 않습니다.\n\n[Not Found BackupUrl]", "", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                    {
                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                try
                {
                    this.IsEnabled = false;
                    // Invoking an empty delegate at ApplicationIdle waits until the dispatcher has
                    // finished pending work, including rendering, so the disabled state is drawn
                    // before the blocking backup starts.
                    this.Dispatcher.Invoke(new ThreadStart(delegate { }), System.Windows.Threading.DispatcherPriority.ApplicationIdle, new object[0]);

                    FbConnection fbConnection = App.dbCmdHelper.fCmsGetFbConnection() as FirebirdSql.Data.FirebirdClient.FbConnection;
                    FbBackup fbBackup = new FbBackup();
                    // Only the connection string is taken from the application connection; the
                    // backup opens its own service connection with it.
                    fbBackup.ConnectionString = fbConnection.ConnectionString;

                    // The application's open connection is closed and disposed, and the pools are
                    // cleared below, so this process holds no database connections while gbak
                    // reads the file.
                    if (fbConnection.State != ConnectionState.Closed)
                    {
                        fbConnection.Close();
                    }
                    fbConnection.Dispose();
                    fbConnection = null;
                    // The hh specifier is the 12-hour clock, so a backup at 14:05:09 and one at
                    // 02:05:09 both end in _020509.
                    string backupDataName = "cms3_" + DateTime.Now.ToString("yyyyMMdd_hhmmss");
                    fbBackup.BackupFiles.Add(new FbBackupFile(string.Format(@"{0}\{1}.fbk", App.ThisBackupUrls, backupDataName), 2048));
                    fbBackup.Verbose = true;
                    // IgnoreLimbo tells the backup to skip transactions left in limbo instead of
                    // failing on them.
                    fbBackup.Options = FbBackupFlags.IgnoreLimbo;
                    FbConnection.ClearAllPools();
                    fbBackup.Execute();
                }
                catch (Exception ex)
                {
                    // A failed automatic backup only shows a message; e.Cancel is not set, so the
                    // window still closes and the caller still sees index 0 as true.
                    MessageBox.Show("DB 백업에 실패하였습니다.\n하드 용량을 및 설정을 확인하신후\n다시 시도하여 주세요.\n\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                finally
                {
                    // Re-enabled in finally, so the dialog is usable again after a failure and
                    // also after a success.
                    this.IsEnabled = true;
                    this.Dispatcher.Invoke(new ThreadStart(delegate { }), System.Windows.Threading.DispatcherPriority.ApplicationIdle, new object[0]);
                }
            }
        }

        /// <summary>
        /// Sets index 0 to true, then Close raises Window_Closing, which is where the automatic
        /// backup, if enabled, takes place.
        /// </summary>
        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
            IsExitApp[0] = true;
            this.Close();
        }

        private void button_Close_Backup_Click(object sender, RoutedEventArgs e)
        {
            // The WinForms folder dialog is used because WPF has no folder picker; cancelling it,
            // or picking a path that is blank or missing, returns without touching index 0.
            System.Windows.Forms.FolderBrowserDialog fb = new System.Windows.Forms.FolderBrowserDialog();
            fb.ShowNewFolderButton = true;
            string f_Backup_Url = "";
            if (fb.ShowDialog() != System.Windows.Forms.DialogResult.OK) { return; }
            if (!string.IsNullOrWhiteSpace(fb.SelectedPath)) { f_Backup_Url = fb.SelectedPath; }
            if (string.IsNullOrWhiteSpace(f_Backup_Url) || Directory.Exists(f_Backup_Url) == false)
            {
                MessageBox.Show("잘못된 디렉토리 입니다. 디렉토리를 다시 설정하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            try
            {
                string backupDataName = "cms3_" + DateTime.Now.ToString("yyyyMMdd_hhmmss");
                string fileName = String.Format(@"{0}\{1}.fbk", f_Backup_Url, backupDataName);
                this.IsEnabled = false;
                this.Dispatcher.Invoke(new ThreadStart(delegate { }), System.Windows.Threading.DispatcherPriority.ApplicationIdle, new object[0]);
                FbConnection fbConnection = App.dbCmdHelper.fCmsGetFbConnection() as FirebirdSql.Data.FirebirdClient.FbConnection;
                FbBackup fbBackup = new FbBackup();
                fbBackup.ConnectionString = fbConnection.ConnectionString;

                if (fbConnection.State != ConnectionState.Closed)
                {
                    fbConnection.Close();
                }
                fbConnection.Dispose();
                fbConnection = null;

                // Same backup settings as the automatic path, but the file goes into the folder
                // the user chose.
                fbBackup.BackupFiles.Add(new FbBackupFile(fileName, 2048));
                fbBackup.Verbose = true;
                fbBackup.Options = FbBackupFlags.IgnoreLimbo;
                FbConnection.ClearAllPools();
                fbBackup.Execute();
                // Upload errors are caught and shown inside m_User_DbBackup_Upload, so a failed
                // upload still leads to the completion message and the exit below.
                m_User_DbBackup_Upload(fileName);
                MessageBox.Show("DB 백업을 완료하였습니다.\n프로그램이 종료됩니다.", "", System.Windows.MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.Yes);
                IsExitApp[0] = true;
                // Close raises Window_Closing with index 0 true, so when automatic backup is on, a
                // second backup is also written to App.ThisBackupUrls.
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure index 0 stays false and the dialog stays open; the return skips the
                // closing statements after finally.
                MessageBox.Show("DB 백업에 실패하였습니다.\n하드 용량및 백업 위치(폴더)를 확인하신후 다시 진행하여 주세요\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                this.IsEnabled = true;
                this.Dispatcher.Invoke(new ThreadStart(delegate { }), System.Windows.Threading.DispatcherPriority.ApplicationIdle, new object[0]);
            }
            // This runs only after a successful backup, so the dialog closes with index 0 true,
            // meaning exit.
            IsExitApp[0] = true;
            this.Close();
            return;
        }

        /// <summary>
        /// Streams a finished backup file to the setup web service. It does nothing if the name is
        /// empty or the file is missing, and it shows any service or IO error instead of throwing
        /// it.
        /// </summary>
        private void m_User_DbBackup_Upload(string fbBackupFileName)
        {
            if (string.IsNullOrEmpty(fbBackupFileName)) { return; }
            FileInfo fInfo = new FileInfo(fbBackupFileName);
            try
            {
                if (fInfo.Exists)
                {
                    // The client is built from the endpoint configuration named
                    // BasicHttpBinding_IService_CMS_Setup in the application config and opened
                    // explicitly if it is not already open.
                    ChurchManager.ServiceReference_CMS_Setup.Service_CMS_SetupClient cmsclient = new ChurchManager.ServiceReference_CMS_Setup.Service_CMS_SetupClient("BasicHttpBinding_IService_CMS_Setup");
                    if (cmsclient.State != System.ServiceModel.CommunicationState.Opened)
                    {
                        cmsclient.Open();
                    }

                    using (System.IO.FileStream fsd1 = new System.IO.FileStream(fInfo.FullName, FileMode.Open, FileAccess.Read))
                    {
                        string v_customerID = App.customerID;
                        string v_custMachine_Ip = CommUtility.fGet_LocalIP();
                        string v_Customer_MachineFileName = Path.GetFileName(fInfo.FullName);
                        string v_Customer_MachineDirctoryName = Path.GetFileName(fInfo.DirectoryName);
                        // Sends the customer ID, an empty second argument, the file length, the
                        // full local path and this machine's IP, with the open read stream as the
                        // file body.
                        cmsclient.Db_Upload(v_customerID, "", fInfo.Length, fInfo.FullName, v_custMachine_Ip, fsd1);
                    }
                    cmsclient.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB백업파일 업로드에 실폐하였습니다.\n" + ex.Message, "", System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Index 0 false tells the caller to keep running, and it also makes Window_Closing skip
        /// the backup.
        /// </summary>
        private void button_Cancel_Click(object sender, RoutedEventArgs e)
        {
            IsExitApp[0] = false;
            this.Close();
        }
    }
}
