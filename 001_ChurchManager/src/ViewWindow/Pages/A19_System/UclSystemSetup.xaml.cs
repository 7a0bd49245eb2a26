/*
 * Handles the system settings page: automatic backup options, a manual Firebird backup, restore
 * from a .fbk file, database initialization and refresh. On Initialized, mUser_Init_Data reloads
 * the single CUSTOMER_MEMBER_SYSTEM row into the shared App.dsUcmsSys table and copies its backup
 * flag and folder into App.ThisBackupAutoIs and App.ThisBackupUrls, then into the check box and
 * text box. mUser_AutoBackup_Update writes the edited values back through App.dbCmdHelper and
 * reloads. Restore and initialization end by setting App.ThisDeEnd to false and App.ThisReStart to
 * true before shutting the application down.
 */
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace ChurchManager.ViewWindow.Pages.A19_System.Network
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
        /// Runs after InitializeComponent, so the named controls exist by the time mUser_Init_Data
        /// fills them.
        /// </summary>
        private void UserControl_Initialized(object sender, EventArgs e)
        {
            fUserInitControl();
        }

        #region "자동생성함수"

        private void fUserInitControl()
        {
            mUser_Init_Data();
        }

        #endregion "자동생성함수"

        private void mUser_Init_Data()
        {
            // The shared table is cleared and refilled with exactly one row, so later code such as
            // mUser_AutoBackup_Update reads Rows[0] as the current system settings.
            App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Clear();
            DataRow drMlist;
            drMlist = App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].NewRow();
            // The helper is given the detached row to fill before the row is attached to the
            // table.
            App.dbCmdHelper.mSystem_Master_Select(drMlist, 10);
            App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows.Add(drMlist);

            if (App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows.Count == 0)
            {
                throw new Exception("[ERROR_X1] 초기화 데이터를 불러올수 없습니다. 프로그램을 중지합니다. ER004");
            }

            // Null, DBNull and blank values all count as off; any other value is cast to bool,
            // which throws InvalidCastException if the column holds another type.
            if (drMlist["CSS_AUTO_BACKUP"] == null || drMlist["CSS_AUTO_BACKUP"] == DBNull.Value || string.IsNullOrWhiteSpace(drMlist["CSS_AUTO_BACKUP"].ToString()))
            {
                App.ThisBackupAutoIs = false;
            }
            else if ((bool)drMlist["CSS_AUTO_BACKUP"])
            {
                App.ThisBackupAutoIs = true;
            }
            else
            {
                App.ThisBackupAutoIs = false;
            }

            // A missing or blank folder becomes an empty string, so the text box below never
            // receives null.
            if (drMlist["CSS_AUTO_BACKUP_URL"] == null || drMlist["CSS_AUTO_BACKUP_URL"] == DBNull.Value || string.IsNullOrWhiteSpace(drMlist["CSS_AUTO_BACKUP_URL"].ToString()))
            {
                App.ThisBackupUrls = "";
            }
            else
            {
                App.ThisBackupUrls = drMlist["CSS_AUTO_BACKUP_URL"].ToString();
            }

            if (App.ThisBackupAutoIs) { checkBox_Backup_IsAutoBackup.IsChecked = true; } else { checkBox_Backup_IsAutoBackup.IsChecked = false; };
            textEdit_Bakup_Locate.Text = App.ThisBackupUrls;
        }

        private void mUser_AutoBackup_Update()
        {
            // Both are declared as object because they go straight to the update call as column
            // values; the defaults false and empty string are sent when the box is unchecked and
            // the folder text is blank.
            object vIsBackup = false;
            object vThisBakup = "";

            // The folder text is kept even when auto backup is off, so a path can be stored
            // without enabling it.
            if (!string.IsNullOrWhiteSpace(textEdit_Bakup_Locate.Text)) { vThisBakup = textEdit_Bakup_Locate.Text.ToString(); }
            if (checkBox_Backup_IsAutoBackup.IsChecked.Value == true)
            {
                vIsBackup = true;
                // The folder is checked only when auto backup is being turned on; with the box
                // unchecked, both checks are skipped.
                if (string.IsNullOrWhiteSpace(textEdit_Bakup_Locate.Text))
                {
                    MessageBox.Show("백업하실 디렉토리를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                else if (!Directory.Exists(textEdit_Bakup_Locate.Text))
                {
                    MessageBox.Show("지정하신 디렉토리에 접근할수 없습니다. 다른 디렉토리로 변경하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            try
            {
                // Updates the row that mUser_Init_Data loaded; on failure the method returns
                // before the confirmation and the reload.
                App.dbCmdHelper.mSystem_Master_Update(App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows[0], 0, vIsBackup, vThisBakup, null, null, null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("설정변경에 실패하였습니다. 잠시후 다시 시도하여주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            };

            MessageBox.Show("자동백업 설정이 적용되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            // Reloading refreshes App.ThisBackupAutoIs, App.ThisBackupUrls and both controls from
            // the values that were actually stored.
            mUser_Init_Data();
        }

        private void button_Bakup_Locate_Search_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fldbrow = new System.Windows.Forms.FolderBrowserDialog();
            fldbrow.ShowNewFolderButton = true;
            // The page is disabled while the modal folder dialog is open; a cancelled dialog
            // leaves SelectedPath empty, so the text stays unchanged.
            IsEnabled = false;
            fldbrow.ShowDialog();
            if (!string.IsNullOrWhiteSpace(fldbrow.SelectedPath)) { textEdit_Bakup_Locate.Text = fldbrow.SelectedPath; }
            IsEnabled = true;
        }

        private void button_Bakup_Locate_Excute_Click(object sender, RoutedEventArgs e)
        {
            mUser_AutoBackup_Update();
        }

        private void button_Bakup_User_Search_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog fldbrow = new System.Windows.Forms.FolderBrowserDialog();
            fldbrow.ShowNewFolderButton = true;
            IsEnabled = false;
            fldbrow.ShowDialog();
            if (!string.IsNullOrWhiteSpace(fldbrow.SelectedPath)) { textEdit_User_Uri.Text = fldbrow.SelectedPath; }
            IsEnabled = true;
        }

        private void button_Bakup_User_Excute_Click(object sender, RoutedEventArgs e)
        {
            // The target folder must exist at click time, and a path typed by hand is checked here
            // the same way as a browsed one.
            if (string.IsNullOrWhiteSpace(textEdit_User_Uri.Text) || !Directory.Exists(textEdit_User_Uri.Text))
            {
                MessageBox.Show("잘못된 디렉토리 입니다. 디렉토리를 다시 설정하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // The helper's connection supplies only the connection string; it is closed and
                // disposed before the backup, so this page holds no open connection while the
                // service runs.
                var fCon = App.dbCmdHelper.fCmsGetFbConnection() as FbConnection;
                FbBackup backupSvc = new FbBackup();
                backupSvc.ConnectionString = fCon.ConnectionString;
                if (fCon.State != ConnectionState.Closed)
                {
                    fCon.Close();
                }
                fCon.Dispose();
                fCon = null;

                string vFileName = "cms3_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
                // The file name carries a timestamp down to the second, e.g.
                // cms3_20240101_093005.fbk, so repeated manual backups into the same folder do not
                // overwrite each other.
                backupSvc.BackupFiles.Add(new FbBackupFile(string.Format(@"{0}\{1}.fbk", textEdit_User_Uri.Text, vFileName), 2048));
                backupSvc.Verbose = true;
                // IgnoreLimbo makes the backup skip transactions left in limbo instead of stopping
                // on them.
                backupSvc.Options = FbBackupFlags.IgnoreLimbo;
                // Clearing all pools closes this process's pooled connections before the service
                // runs against the database.
                FbConnection.ClearAllPools();
                backupSvc.Execute();

                MessageBox.Show("DB 백업을 완료하였습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB 백업에 실패하였습니다.\n하드 용량을 확인하신후 다시 진행하여 주세요\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void button_Bakup_Restore_Search_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog opfildig = new System.Windows.Forms.OpenFileDialog();
            opfildig.AutoUpgradeEnabled = true;
            opfildig.AddExtension = true;
            opfildig.CheckFileExists = true;
            opfildig.CheckPathExists = true;
            opfildig.DefaultExt = "fbk";
            opfildig.Title = "fbk 백업파일 불러오기";
            opfildig.Filter = "DB백업화일 | *.fbk";
            opfildig.SupportMultiDottedExtensions = false;
            opfildig.Multiselect = false;
            IsEnabled = false;
            opfildig.ShowDialog();
            if (!string.IsNullOrWhiteSpace(opfildig.FileName)) { textEdit_Restore_Uri.Text = opfildig.FileName; }
            IsEnabled = true;
        }

        private void button_Bakup_Restore_Excute_Click(object sender, RoutedEventArgs e)
        {
            // An existing file is required, and the confirmation below defaults to No, so pressing
            // Enter cancels the restore.
            if (string.IsNullOrWhiteSpace(textEdit_Restore_Uri.Text) || !File.Exists(textEdit_Restore_Uri.Text))
            {
                MessageBox.Show("복원할 파일이 없습니다. 복원할 파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            if (MessageBox.Show(" DB복원전에 현재DB를 백업 하시기 바랍니다.\n 실행시 데이터는 백업시점으로 복원됩니다.\n 또한 복원이후 프로그램이 재시작 됩니다. 진행하시겠습니까?", ""
                , MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            };

            try
            {
                FbConnection fCon = App.dbCmdHelper.fCmsGetFbConnection() as FbConnection;
                FbRestore restoreSvc = new FbRestore();
                restoreSvc.ConnectionString = fCon.ConnectionString;
                restoreSvc.BackupFiles.Add(new FbBackupFile(textEdit_Restore_Uri.Text, 2048));
                restoreSvc.Verbose = true;
                // Sets the page size of the restored database file.
                restoreSvc.PageSize = 8192;
                // Replace lets the restore overwrite the database that is currently configured;
                // with Create alone the restore would fail because the target file already
                // exists.
                restoreSvc.Options = FbRestoreFlags.Create | FbRestoreFlags.Replace;
                // Pooled connections from this process are dropped first; as the failure message
                // says, the restore stops while other users still hold the database.
                FbConnection.ClearAllPools();
                restoreSvc.Execute();

                // mSystemDb_Active_Index runs on the freshly restored database through a new
                // DbCmdHelper_DB_INIT built on the same data helper, before auto-login is cleared.
                DbCmdHelper_DB_INIT CmdInit = new DbCmdHelper_DB_INIT(App.dbCmdHelper.DbConDataHelper);
                CmdInit.mSystemDb_Active_Index();

                // Clearing auto-login is best effort: any exception is swallowed so that a
                // successful restore still leads to the restart below.
                try
                {
                    App.IsMemberAutoLogin = false;
                    App.dbCmdHelper.mCustomer_AutoLogin(false);
                }
                catch
                {
                }

                MessageBox.Show("DB복구에 성공하였습니다. 자동으로 프로그램이 재시작 됩니다.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB복원에 실패하였습니다.\n DB를 이용중인 사용자가 있을시 복원이 중지 됩니다. \n\n잠시후 다시 시도하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Reached only after a successful restore, because the failure path returns earlier
            // and leaves the application running.
            App.ThisDeEnd = false;
            App.ThisReStart = true;
            Application.Current.Shutdown();
        }

        private void button_Database_SetInit_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("DB초기화를 실행하시면 모든 데이터가 삭제됩니다.\n 또한 DB복구를 통하여 DB복원이 가능합니다.", ""
                , MessageBoxButton.OK, MessageBoxImage.Information);

            if (MessageBox.Show(" DB초기화 전에 현재DB를 백업 하시기 바랍니다.\n\n DB초기화를 진행하시겠습니까?", ""
                , MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }
            ;

            try
            {
                App.dbCmdHelper.mSystem_DB_Initialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show("DB초기화에 실패하였습니다. 프로그램이 다시 실행됩니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Unlike restore, the restart flags are set and the application shuts down whether
            // initialization succeeded or threw.
            App.ThisDeEnd = false;
            App.ThisReStart = true;
            Application.Current.Shutdown();
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            // Closes this page through the shared layout helper using the OpenSetup entry.
            CommUtility.fCloseDxPage(OpenLayoutContent.OpenSetup);
        }

        private void button_ChangePassword_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The page is disabled and the loading overlay is shown during the reload; the
                // finally block reverses both, even when mUser_Init_Data throws its ER004
                // exception.
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                fUserInitControl();
            }
            catch (Exception ex)
            {
                MessageBox.Show("새로고침중 오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                this.IsEnabled = true;
            }
        }
    }
}
