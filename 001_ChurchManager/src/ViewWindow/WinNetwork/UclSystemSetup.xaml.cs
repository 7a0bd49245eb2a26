/*
 * Runs a settings panel that loads the automatic backup settings into shared App fields and the
 * on-screen controls, saves changes through App.dbCmdHelper, and performs on-demand Firebird
 * backup, restore and database initialization. Loading starts from the Initialized event and goes
 * through fUserInitControl to mUser_Init_Data. That method refills the CUSTOMER_MEMBER_SYSTEM
 * table so that row 0 holds the current settings, and mUser_AutoBackup_Update later passes that
 * row to the update call. A successful restore, and any initialization attempt, set App.ThisDeEnd
 * false and App.ThisReStart true and then shut the application down.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking.Base;
using System.Data;
using System.Data.OleDb;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;

namespace ChurchManager.ViewWindow.WinNetwork
{
    /// <summary>
    /// UclSystemSetup.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class UclSystemSetup : UserControl
    {
        public UclSystemSetup()
        {
            InitializeComponent();
        }




        /// <summary>
        /// Raised once the control is initialized, so the settings are loaded before the user can
        /// use any button.
        /// </summary>
        private void UserControl_Initialized(object sender, EventArgs e)
        {
            fUserInitControl();
        }

        private void fUserInitControl()
        {
            mUser_Init_Data();
        }

        private void mUser_Init_Data()
        {
            // Clearing first keeps the table at a single row, so Rows[0] in
            // mUser_AutoBackup_Update is always the row loaded here.
            App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Clear();
            DataRow ThisDataRow02 = App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].NewRow();
            // The new row is still detached when the helper gets it, and its columns are read
            // below, so this call is what fills them before the row is added.
            App.dbCmdHelper.mSystem_Master_Select(ThisDataRow02, 10);

            App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows.Add(ThisDataRow02);

            if (App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows.Count == 0)
            {
                throw new Exception("[ERROR_X1] 초기화 데이터를 불러올수 없습니다. 프로그램을 중지합니다. ER004");
            }

            // Null, DBNull and blank values all map to false; any other value is unboxed as bool,
            // so a non-bool value would throw InvalidCastException here.
            if (ThisDataRow02["CSS_AUTO_BACKUP"] == null || ThisDataRow02["CSS_AUTO_BACKUP"] == DBNull.Value || string.IsNullOrWhiteSpace(ThisDataRow02["CSS_AUTO_BACKUP"].ToString()) == true)
            {
                App.ThisBackupAutoIs = false;
            }
            else if ((bool)ThisDataRow02["CSS_AUTO_BACKUP"])
            {
                App.ThisBackupAutoIs = true;
            }
            else
            {
                App.ThisBackupAutoIs = false;
            }

            // A missing folder becomes an empty string, so App.ThisBackupUrls and the text box
            // never receive null.
            if (ThisDataRow02["CSS_AUTO_BACKUP_URL"] == null || ThisDataRow02["CSS_AUTO_BACKUP_URL"] == DBNull.Value || string.IsNullOrWhiteSpace(ThisDataRow02["CSS_AUTO_BACKUP_URL"].ToString()) == true)
            {
                App.ThisBackupUrls = "";
            }
            else
            {
                App.ThisBackupUrls = ThisDataRow02["CSS_AUTO_BACKUP_URL"].ToString();
            }


            // The controls are set from the App fields just assigned, so the screen and the shared
            // state show the same values.
            if (App.ThisBackupAutoIs == true)
            {
                this.checkBox_Backup_IsAutoBackup.IsChecked = true;
            }
            else
            {
                this.checkBox_Backup_IsAutoBackup.IsChecked = false;
            }

            this.textEdit_Bakup_Locate.Text = App.ThisBackupUrls;
        }

        /// <summary>
        /// Saves the auto backup flag and folder, stored as objects so they pass straight into the
        /// update call. The folder is checked only when the box is ticked. For example, with the
        /// box unticked and the text "D:\x" for a folder that does not exist, the call saves false
        /// with "D:\x".
        /// </summary>
        private void mUser_AutoBackup_Update()
        {
            object BackupIs = false;
            object BackupUrl = "";
            if (string.IsNullOrWhiteSpace(this.textEdit_Bakup_Locate.Text) == false)
            {
                BackupUrl = this.textEdit_Bakup_Locate.Text.ToString();
            }

            if (this.checkBox_Backup_IsAutoBackup.IsChecked.Value == true)
            {
                BackupIs = true;

                // Both checks return before any database write, so a ticked box with a blank or
                // unreachable folder saves nothing.
                if (string.IsNullOrWhiteSpace(this.textEdit_Bakup_Locate.Text) == true)
                {
                    MessageBox.Show("백업하실 디렉토리를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else if (System.IO.Directory.Exists(this.textEdit_Bakup_Locate.Text) == false)
                {
                    MessageBox.Show("지정하신 디렉토리에 접근할수 없습니다. 다른 디렉토리로 변경하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            try
            {
                App.dbCmdHelper.mSystem_Master_Update(App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows[0], 0, BackupIs, BackupUrl, null, null, null, null);
            }
            catch (Exception ex)
            {
                // On failure it returns without reloading, so the controls keep the user's unsaved
                // input.
                MessageBox.Show("설정변경에 실패하였습니다. 잠시후 다시 시도하여주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            

            MessageBox.Show("자동백업 설정이 적용되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);


            // Reloading re-reads the stored row, so the App fields and the controls reflect what
            // the database now holds, not just what was typed.
            mUser_Init_Data();
        }

        private void button_Bakup_Locate_Search_Click(object sender, RoutedEventArgs e)
        {
            // The control is disabled while the modal WinForms dialog is open and enabled again
            // afterwards. The dialog result is ignored: a cancelled fresh dialog leaves
            // SelectedPath empty, so the text box is not changed.
            System.Windows.Forms.FolderBrowserDialog dg = new System.Windows.Forms.FolderBrowserDialog();
            dg.ShowNewFolderButton = true;
            this.IsEnabled = false;
            dg.ShowDialog();
            

            if (string.IsNullOrWhiteSpace(dg.SelectedPath) == false)
            {
                this.textEdit_Bakup_Locate.Text = dg.SelectedPath;
            }

            this.IsEnabled = true;
        }

        private void button_Bakup_Locate_Excute_Click(object sender, RoutedEventArgs e)
        {
            mUser_AutoBackup_Update();
        }

        private void button_Bakup_User_Search_Click(object sender, RoutedEventArgs e)
        {
            // Same picker flow as the auto backup folder, but it fills the folder used for a
            // one-off manual backup.
            System.Windows.Forms.FolderBrowserDialog dg = new System.Windows.Forms.FolderBrowserDialog();
            dg.ShowNewFolderButton = true;
            this.IsEnabled = false;
            dg.ShowDialog();


            if (string.IsNullOrWhiteSpace(dg.SelectedPath) == false)
            {
                this.textEdit_User_Uri.Text = dg.SelectedPath;
            }

            this.IsEnabled = true;
        }

        private void button_Bakup_User_Excute_Click(object sender, RoutedEventArgs e)
        {
            // A manual backup needs a folder that exists now; a blank path fails the first test
            // before Directory.Exists is called.
            if (string.IsNullOrWhiteSpace(this.textEdit_User_Uri.Text) == true || System.IO.Directory.Exists(this.textEdit_User_Uri.Text) == false)
            {
                MessageBox.Show("잘못된 디렉토리 입니다. 디렉토리를 다시 설정하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // The connection is used only for its connection string. It is closed and
                // disposed, and pools are cleared before Execute, so this process holds no open
                // connection while the service runs.
                FirebirdSql.Data.FirebirdClient.FbConnection DbCon = App.dbCmdHelper.fCmsGetFbConnection() as FirebirdSql.Data.FirebirdClient.FbConnection;


                FirebirdSql.Data.Services.FbBackup backupSvc = new FirebirdSql.Data.Services.FbBackup();
                backupSvc.ConnectionString = DbCon.ConnectionString;

                if (DbCon.State != ConnectionState.Closed)
                {
                    DbCon.Close();
                }

                DbCon.Dispose();
                DbCon = null;

                //타 폴더의 백업본
                string ChurchDbName = "cms3_" + DateTime.Now.ToString("yyyyMMdd_hhmmss");

                // The file goes into the chosen folder under the name cms3_ plus the timestamp and
                // .fbk, so each run writes a separate file.
                backupSvc.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(string.Format("{0}\\{1}.fbk", this.textEdit_User_Uri.Text, ChurchDbName), 2048));
                backupSvc.Verbose = true;

                // IgnoreLimbo tells the Firebird backup to skip limbo transactions rather than
                // stop on them.
                backupSvc.Options = FirebirdSql.Data.Services.FbBackupFlags.IgnoreLimbo;

                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();

                // Any exception from the connection, the file list or the service lands in the
                // catch below, and no file is reported as written.
                backupSvc.Execute();

                //--------------------------------------------------------------------------------
                //  원본백업은 따로  하지 않는다. 
                //--------------------------------------------------------------------------------


                MessageBox.Show("DB 백업을 완료하였습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception x2)
            {
                MessageBox.Show("DB 백업에 실패하였습니다.\n하드 용량을 확인하신후 다시 진행하여 주세요\n\n" + x2.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void button_Bakup_Restore_Search_Click(object sender, RoutedEventArgs e)
        {
            // Limits the picker to one existing .fbk file. A cancelled fresh dialog leaves
            // FileName empty, so the text box keeps its previous value.
            System.Windows.Forms.OpenFileDialog oFile = new System.Windows.Forms.OpenFileDialog();

            oFile.AutoUpgradeEnabled = true;
            oFile.AddExtension = true;
            oFile.CheckFileExists = true;
            oFile.CheckPathExists = true;
            oFile.DefaultExt = "fbk";
            oFile.Title = "fbk 백업파일 불러오기";
            oFile.Filter = "DB백업화일 | *.fbk";
            oFile.SupportMultiDottedExtensions = false;
            oFile.Multiselect = false;
            this.IsEnabled = false;
            oFile.ShowDialog();

            if (string.IsNullOrWhiteSpace(oFile.FileName) == false)
            {
                this.textEdit_Restore_Uri.Text = oFile.FileName;
            }

            this.IsEnabled = true;
        }





        /// <summary>
        /// Restores the database from the chosen .fbk only after the file exists and the user
        /// answers Yes; the default button is No, so a plain Enter cancels.
        /// </summary>
        private void button_Bakup_Restore_Excute_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.textEdit_Restore_Uri.Text) == true || System.IO.File.Exists(this.textEdit_Restore_Uri.Text) == false)
            {
                MessageBox.Show("복원할 파일이 없습니다. 복원할 파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            switch (MessageBox.Show(" DB복원전에 현재DB를 백업 하시기 바랍니다.\n 실행시 데이터는 백업시점으로 복원됩니다.\n 또한 복원이후 프로그램이 재시작 됩니다. 진행하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No))
            {
                case MessageBoxResult.Yes:
                    break;
                default:
                    return;
            }

            try
            {
                FirebirdSql.Data.FirebirdClient.FbConnection DbCon = App.dbCmdHelper.fCmsGetFbConnection() as FirebirdSql.Data.FirebirdClient.FbConnection;

                FirebirdSql.Data.Services.FbRestore backupSvc = new FirebirdSql.Data.Services.FbRestore();
                backupSvc.ConnectionString = DbCon.ConnectionString;

                // The restore reads the selected file and writes into the database named by the
                // current connection string.
                backupSvc.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(this.textEdit_Restore_Uri.Text, 2048));

                backupSvc.Verbose = true;

                backupSvc.PageSize = 8192;

                // Create together with Replace lets the restore overwrite the existing database at
                // that location instead of failing because it already exists.
                backupSvc.Options = FirebirdSql.Data.Services.FbRestoreFlags.Create | FirebirdSql.Data.Services.FbRestoreFlags.Replace;

                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();

                backupSvc.Execute();

                // After the data is restored, mSystemDb_Active_Index runs on a new
                // DbCmdHelper_DB_INIT built from the shared helper's DbConDataHelper.
                DbCmdHelper_DB_INIT ThisDbInit = new DbCmdHelper_DB_INIT(App.dbCmdHelper.DbConDataHelper);
                ThisDbInit.mSystemDb_Active_Index();

                try
                {
                    // Auto login is turned off both in memory and through the helper; any error
                    // here is swallowed so the restore is still reported as successful.
                    App.IsMemberAutoLogin = false;
                    App.dbCmdHelper.mCustomer_AutoLogin(false);
                }
                catch
                {
                }
                

                MessageBox.Show("DB복구에 성공하였습니다. 자동으로 프로그램이 재시작 됩니다.");
            }
            catch (Exception x2)
            {
                MessageBox.Show("DB복원에 실패하였습니다.\n DB를 이용중인 사용자가 있을시 복원이 중지 됩니다. \n\n잠시후 다시 시도하여 주세요.\n\n" + x2.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                // Returning here skips the restart, so after a failed restore the program keeps
                // running on the existing database.
                return;
            }

            // Both flags are set before Shutdown, as in database initialization, so the shutdown
            // is marked as a restart.
            App.ThisDeEnd = false;
            App.ThisReStart = true;
            Application.Current.Shutdown();
        }

        private void button_Database_SetInit_Click(object sender, RoutedEventArgs e)
        {
            // Two dialogs come first, and only an explicit Yes on the second proceeds; the default
            // answer is No.
            MessageBox.Show("DB초기화를 실행하시면 모든 데이터가 삭제됩니다.\n 또한 DB복구를 통하여 DB복원이 가능합니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            switch (MessageBox.Show(" DB초기화 전에 현재DB를 백업 하시기 바랍니다.\n\n DB초기화를 진행하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No))
            {
                case MessageBoxResult.Yes:
                    break;
                default:
                    return;
            }

            try
            {
                App.dbCmdHelper.mSystem_DB_Initialize();
            }
            catch (Exception x2)
            {
                // The restart below runs even after a failure, as this message tells the user.
                MessageBox.Show("DB초기화에 실패하였습니다. 프로그램이 다시 실행됩니다.\n" + x2.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            App.ThisDeEnd = false;
            App.ThisReStart = true;
            Application.Current.Shutdown();
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes this page through the shared helper, identifying it as
            // OpenLayoutContent.OpenSetup.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenSetup);
        }

        private void button_ChangePassword_Click(object sender, RoutedEventArgs e)
        {
        }

    }
}
