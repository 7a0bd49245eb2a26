/*
 * Loads the system settings record into a shared data set and shows its auto-backup flag, its
 * backup folder and the auto-login setting in this control. It also saves those settings, runs a
 * manual Firebird backup to a chosen folder, opens the restore window, resets the database and
 * closes the page. Settings flow through the `CUSTOMER_MEMBER_SYSTEM` table in `App.dsUcmsSys`.
 * `mUser_Init_Data` leaves one freshly read row there, and `mUser_AutoBackup_Update` writes
 * through row 0 and then calls `mUser_Init_Data` again. Results are also mirrored into static
 * `App` fields that other code reads.
 */
using ChurchManager.ViewWindow.Pages.A20_Login.WinLite;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;

namespace ChurchManager.ViewWindow.WinLite
{
    /// <summary>
    /// UclSystemSetup.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class UclSystemSetup : System.Windows.Controls.UserControl
    {
        public UclSystemSetup() => InitializeComponent();
        /// <summary>
        /// Loading runs from the Initialized event, so the controls are filled once the XAML has
        /// built them.
        /// </summary>
        private void UserControl_Initialized(object sender, EventArgs e) => fUserInitControl();
        private void fUserInitControl()
        {
            mUser_Init_Data();
        }

        private void mUser_Init_Data()
        {
            // Clearing first leaves exactly one row in the table, and the update path depends on
            // that row being at index 0.
            App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Clear();
            DataRow r_new_grid_data = App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].NewRow();
            // The helper fills the new row from the stored system record before the row is added
            // to the table.
            App.dbCmdHelper.mSystem_Master_Select(r_new_grid_data, 10);
            App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows.Add(r_new_grid_data);
            if (App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows.Count <= 0)
            {
                throw new Exception("[ERROR_X1] 초기화 데이터를 불러올수 없습니다. 프로그램을 중지합니다. ER004");
            }

            // A null, `DBNull` or blank value counts as off; otherwise the stored value is unboxed
            // as `bool`.
            if (r_new_grid_data["CSS_AUTO_BACKUP"] == null || r_new_grid_data["CSS_AUTO_BACKUP"] == DBNull.Value || string.IsNullOrWhiteSpace(r_new_grid_data["CSS_AUTO_BACKUP"].ToString()))
            {
                App.ThisBackupAutoIs = false;
            }
            else if ((bool)r_new_grid_data["CSS_AUTO_BACKUP"] == true)
            {
                App.ThisBackupAutoIs = true;
            }
            else
            {
                App.ThisBackupAutoIs = false;
            }

            // A missing or blank folder becomes an empty string, so the text box is never given
            // null.
            if (r_new_grid_data["CSS_AUTO_BACKUP_URL"] == null || r_new_grid_data["CSS_AUTO_BACKUP_URL"] == DBNull.Value || string.IsNullOrWhiteSpace(r_new_grid_data["CSS_AUTO_BACKUP_URL"].ToString()))
            {
                App.ThisBackupUrls = string.Empty;
            }
            else
            {
                App.ThisBackupUrls = r_new_grid_data["CSS_AUTO_BACKUP_URL"].ToString();
            }

            if (App.ThisBackupAutoIs == true)
            {
                checkBox_Backup_IsAutoBackup.IsChecked = true;
            }
            else
            {
                checkBox_Backup_IsAutoBackup.IsChecked = false;
            }

            textEdit_Bakup_Locate.Text = App.ThisBackupUrls;
            // Auto-login comes from `App.IsMemberAutoLogin`, not from the settings row.
            checkBoxAutoLogin.IsChecked = App.IsMemberAutoLogin;
        }

        private void mUser_AutoBackup_Update()
        {
            // These are object-typed so they can be passed straight to the update. They stay false
            // and empty unless the checks below change them.
            object r_is_auto = false;
            object r_auto_url = string.Empty;

            // The typed folder is saved even when auto backup is unchecked.
            if (string.IsNullOrWhiteSpace(textEdit_Bakup_Locate.Text) == false)
            {
                r_auto_url = textEdit_Bakup_Locate.Text.ToString();
            }

            if (checkBox_Backup_IsAutoBackup.IsChecked.Value == true)
            {
                r_is_auto = true;

                // The folder is required and must exist only when auto backup is switched on.
                if (string.IsNullOrWhiteSpace(textEdit_Bakup_Locate.Text) == true)
                {
                    MessageBox.Show("백업하실 디렉토리를 입력하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                if (Directory.Exists(textEdit_Bakup_Locate.Text) == false)
                {
                    MessageBox.Show("지정하신 디렉토리에 접근할수 없습니다. 다른 디렉토리로 변경하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            try
            {
                // The update writes through the row read by the last load, with null for the
                // remaining setting values.
                App.dbCmdHelper.mSystem_Master_Update(App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows[0], 0, r_is_auto, r_auto_url, null, null, null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("설정변경에 실패하였습니다. 잠시후 다시 시도하여주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            MessageBox.Show("자동백업 설정이 적용되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            // Reloading refreshes `App.ThisBackupAutoIs`, `App.ThisBackupUrls` and the controls
            // from what was stored.
            mUser_Init_Data();
        }

        private void button_Bakup_Locate_Search_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The control is disabled while the folder dialog is open. A cancelled dialog leaves
            // `SelectedPath` empty, so the text box keeps its value.
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            FBD.ShowNewFolderButton = true;
            IsEnabled = false;
            FBD.ShowDialog();

            if (string.IsNullOrWhiteSpace(FBD.SelectedPath) == false)
            {
                textEdit_Bakup_Locate.Text = FBD.SelectedPath;
            }
            IsEnabled = true;
        }

        private void button_Bakup_Locate_Excute_Click(object sender, System.Windows.RoutedEventArgs e) => mUser_AutoBackup_Update();

        /// <summary>
        /// This works like the auto-backup folder picker but fills the manual backup folder box.
        /// </summary>
        private void button_Bakup_User_Search_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            FBD.ShowNewFolderButton = true;
            IsEnabled = false;
            FBD.ShowDialog();

            if (string.IsNullOrWhiteSpace(FBD.SelectedPath) == false)
            {
                textEdit_User_Uri.Text = FBD.SelectedPath;
            }
            IsEnabled = true;
        }

        private void button_Bakup_User_Excute_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A blank or nonexistent folder is rejected before any database work starts.
            if (string.IsNullOrWhiteSpace(textEdit_User_Uri.Text) == true || Directory.Exists(textEdit_User_Uri.Text) == false)
            {
                MessageBox.Show("잘못된 디렉토리 입니다. 디렉토리를 다시 설정하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // Only the connection string is taken from this connection, and the connection is
                // closed and disposed before the backup runs.
                FbConnection r_fb_con = App.dbCmdHelper.fCmsGetFbConnection() as FbConnection;

                FbBackup r_fb_backup = new FbBackup();
                r_fb_backup.ConnectionString = r_fb_con.ConnectionString;

                if (r_fb_con.State != ConnectionState.Closed)
                {
                    r_fb_con.Close();
                }
                r_fb_con.Dispose();
                r_fb_con = null;

                // The file name is "cms3_" plus the year, month and day, an underscore, then the
                // hour, minute and second, so repeated backups land in separate files.
                string r_save_uri = "cms3_" + DateTime.Now.ToString("yyyyMMdd_hhmmss");
                // For folder `D:\Bak`, the target becomes `D:\Bak\cms3_<date>_<time>.fbk`, with
                // 2048 passed as the file's size argument.
                r_fb_backup.BackupFiles.Add(new FbBackupFile(string.Format("{0}\\{1}.fbk", textEdit_User_Uri.Text, r_save_uri), 2048));

                r_fb_backup.Verbose = true;
                // `IgnoreLimbo` tells the Firebird backup to skip limbo transactions.
                r_fb_backup.Options = FbBackupFlags.IgnoreLimbo;
                
                // Clearing every pool closes idle pooled connections before the backup service
                // reads the database.
                FbConnection.ClearAllPools();
                r_fb_backup.Execute();

                MessageBox.Show("DB 백업을 완료하였습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }

            catch (Exception ex)
            {
                MessageBox.Show("DB 백업에 실패하였습니다.\n하드 용량을 확인하신후 다시 진행하여 주세요\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Both restore buttons open the same restore window modally.
        /// </summary>
        private void button_Bakup_Restore_Search_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WinDataRestore r_win_data = new WinDataRestore();
            r_win_data.ShowDialog();
        }

        private void button_Bakup_Restore_Excute_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            WinDataRestore r_win_data = new WinDataRestore();
            r_win_data.ShowDialog();
        }

        private void button_Database_SetInit_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MessageBox.Show("DB초기화를 실행하시면 모든 데이터가 삭제됩니다.\n 또한 DB복구를 통하여 DB복원이 가능합니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            // The default answer is No, and any answer other than Yes cancels the reset.
            if (MessageBox.Show(" DB초기화 전에 현재DB를 백업 하시기 바랍니다.\n\n DB초기화를 진행하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
            {
                return;
            }

            try
            {
                App.dbCmdHelper.mSystem_DB_Initialize();
            }
            catch (Exception ex)
            {
                // A failed reset only shows its error; execution continues to the restart below.
                MessageBox.Show("DB초기화에 실패하였습니다. 프로그램이 다시 실행됩니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // These flags are set whether the reset succeeded or failed, then the whole
            // application shuts down to restart.
            App.ThisDeEnd = false;
            App.ThisReStart = true;
            Application.Current.Shutdown();

        }

        private void buttonAutoLoginSave_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // If the check box is null or not checked, control falls through to the code that
            // switches auto-login off.
            if (checkBoxAutoLogin != null)
            {
                if (checkBoxAutoLogin.IsChecked == true)
                {
                    // The setting is stored through the database helper, then mirrored into
                    // `App.IsMemberAutoLogin`, which `mUser_Init_Data` reads.
                    App.dbCmdHelper.mCustomer_AutoLogin(true);
                    App.IsMemberAutoLogin = true;
                    MessageBox.Show("자동로그인이 설정되었습니다.\n프로그램 종료이후 자동으로 로그된 처리 됩니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            App.dbCmdHelper.mCustomer_AutoLogin(false);
            App.IsMemberAutoLogin = false;
            MessageBox.Show("자동로그인을 해지하였습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
        }
        /// <summary>
        /// Closing goes through `CommUtility` with the setup page's layout entry.
        /// </summary>
        private void button_Default_Close_Click(object sender, RoutedEventArgs e) => CommUtility.fCloseDxPage(OpenLayoutContent.OpenSetup);
    }
}
