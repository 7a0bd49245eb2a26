/*
 * Asks for exit confirmation and, for a total administrator, offers a Firebird database backup
 * first. The caller's ArrayList is reset to one element, and index 0 carries the decision back:
 * true to exit, false to keep running. The backup path picks a folder, releases the app's
 * connection, writes a timestamped .fbk file and then asks whether to exit.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using ChurchManager.Library;


namespace ChurchManager.ViewWindow.WinNetwork
{
    public partial class PopUcmsExit : Window
    {
        private ArrayList IsExitApp;

        #region "초기화"
        /// <summary>
        /// Clearing the list and adding false guarantees that index 0 exists and reads as "stay
        /// open" if the window is closed without a button.
        /// </summary>
        public PopUcmsExit(ArrayList argIsExitApp)
        {
            InitializeComponent();
            argIsExitApp.Clear();
            IsExitApp = argIsExitApp;
            IsExitApp.Add(false);
        }
        #endregion

        #region "창 닫기 이벤트에 대한 처리"
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Only a total administrator gets the backup button; other users see a note on why it
            // is hidden.
            if (App.IsMemberLogin_S_Admin)  //관리자이면
            {
                textBlock_AutoSave_Info1.Text = @" * ""백업후 종료"" 버튼으로 백업을 하실수 있습니다.";
                textBlock_AutoSave_Info2.Text = "";

                textBlock_TopTitle_2.Text = @"  프로그램을 종료하기 전 데이터를 백업 하실수 있습니다.";
                textBlock_TopTitle_3.Text = @"데이터 백업 후 종료 하시겠습니까?";

                button_Backup_Close.Visibility = Visibility.Visible;
            }
            else
            {
                textBlock_AutoSave_Info1.Text = "";
                textBlock_AutoSave_Info2.Text = "";
                textBlock_TopTitle_2.Text = @"프로그램을 종료 하시겠습니까?";
                textBlock_TopTitle_3.Text = @"* 총관리자 권한으로 로그인시 백업이 가능합니다.";

                button_Backup_Close.Visibility = Visibility.Hidden;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
        }
        #endregion

        #region "버튼 클릭 이벤트"

        private void button_Close_Cancel(object sender, RoutedEventArgs e)
        {
            IsExitApp[0] = false;
            Close();
        }

        private void button_Close_Process(object sender, RoutedEventArgs e)
        {
            IsExitApp[0] = true;
            Close();
        }

        private void button_Close_Backup(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog1 = new System.Windows.Forms.FolderBrowserDialog();

            dialog1.ShowNewFolderButton = true;
            String selectPath = "";

            // The window stays disabled while the folder dialog is open. The finally block
            // re-enables it on every path, including cancel and exceptions.
            this.IsEnabled = false;

            try
            {
                if (dialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    this.IsEnabled = true;
                    return;
                }

                if (!String.IsNullOrWhiteSpace(dialog1.SelectedPath))
                {
                    selectPath = dialog1.SelectedPath;
                }
            }
            finally
            {
                this.IsEnabled = true;
            }

            // Covers both an empty selection and a folder that does not exist.
            if ((String.IsNullOrWhiteSpace(selectPath)) || (!Directory.Exists(selectPath)))
            {
                MessageBox.Show("잘못된 디렉토리 입니다. 디렉토리를 다시 설정하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // Only the connection string is borrowed. The connection is closed and disposed,
                // and all pools are cleared before Execute, so no pooled connection from this app
                // holds the database during the backup.
                FbConnection fbConn = App.dbCmdHelper.fCmsGetFbConnection() as FbConnection;
                FbBackup fbBack = new FbBackup();
                fbBack.ConnectionString = fbConn.ConnectionString;
                if (fbConn.State != System.Data.ConnectionState.Closed)
                    fbConn.Close();
                fbConn.Dispose();
                fbConn = null;

                // The file name is cms3_ plus the current date and time, saved as a .fbk file in
                // the chosen folder.
                string backFileName = "cms3_" + DateTime.Now.ToString("yyyyMMdd_hhmmss");

                // backFileName uses hh, a 12-hour hour, so 14:05:09 and 02:05:09 both give the
                // suffix _020509.
                fbBack.BackupFiles.Add(new FbBackupFile(string.Format(@"{0}\{1}.fbk", selectPath, backFileName), 2048));
                fbBack.Verbose = true;
                // IgnoreLimbo lets the backup skip transactions left in limbo instead of failing
                // on them.
                fbBack.Options = FbBackupFlags.IgnoreLimbo;
                FbConnection.ClearAllPools();
                fbBack.Execute();

                // Yes is the default answer. No leaves the dialog open with IsExitApp[0]
                // unchanged.
                if (MessageBox.Show("DB 백업을 완료하였습니다.\n프로그램을 종료 하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Information, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                {
                    IsExitApp[0] = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the exit flag stays as it was, so the user can retry or close
                // normally.
                MessageBox.Show("DB 백업에 실패하였습니다.\n하드 용량및 백업 위치(폴더)를 확인하신후 다시 진행하여 주세요\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Stop);
            }
        }

        #endregion
    }
}
