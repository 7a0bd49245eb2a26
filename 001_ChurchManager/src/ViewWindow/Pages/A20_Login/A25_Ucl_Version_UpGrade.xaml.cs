/*
 * Changes the program's service version by moving the local Firebird database to the online server
 * and then restarting. First it backs up the local database to a .fbk file and uploads it through
 * the setup web service. Then it asks the auth service to restore that file online and to mark the
 * version change complete. After that it checks the online connection, switches the data helper to
 * the network server, updates the program info and restarts. The field strBackupFile_Name carries
 * the backup file name from the backup step to the restore and completion calls, so m_db_backup
 * must succeed before either of them. A failed step shows a message box, resets the step display
 * to "0" and stops.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using ChurchManager.ServiceReference_CMS_Auth_M9;
using ChurchManager.ServiceReference_CMS_Setup;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ChurchWebServiceOldLibary;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages.A20_Login
{
    /// <summary> 라이트 버전 선택 </summary>
    public partial class A25_Ucl_Version_UpGrade : UserControl
    {
        /// <summary>
        /// Holds only the file name of the latest backup, "dcm1_" plus a timestamp plus ".fbk",
        /// with no folder. m_db_backup sets it and clears it again when the backup fails.
        /// m_db_Restore and m_db_Version_Complate refuse to run while it is empty.
        /// </summary>
        private string strBackupFile_Name = "";

        public A25_Ucl_Version_UpGrade()
        {
            InitializeComponent();

            // Step "0" shows the same text as step "1", so the control opens on the first stage;
            // this call also pauses the constructor for one second.
            m_Version_Step_Display("0");
        }

        #region 로그인 서비스 중지

        /// <summary>
        /// 로그인 서비스 중지
        /// </summary>
        internal void m_Service_Change()
        {
            // Neither argument is read by btn_change_Click, so passing nulls runs the same update
            // as a button press.
            btn_change_Click(null, null);
        }



        #endregion 로그인 서비스 중지

        #region -->버튼 이벤트 - button_Id_Change_Check()
        /// <summary>
        /// The update is queued on the dispatcher, not run inline. The control stays disabled for
        /// the whole run, and the finally re-enables it even when m_Version_Update returns early or
        /// throws.
        /// </summary>
        private void btn_change_Click(object sender, RoutedEventArgs e)
        {
            //--> UI 스레드에서 실행되도록 처리
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                            new Action(() =>
                            {
                                try
                                {
                                    this.IsEnabled = false;
                                    m_Version_Update();
                                }
                                finally
                                {
                                    this.IsEnabled = true;
                                }
                            }));

        }


        #endregion 서비스 변경 체크 - button_Id_Change_Check()

        #region -->라이트, 프로, 일시정지 서비스 변경 처리 - m_Version_Update(argItemIndex)
        /// <summary>
        /// 진행 단계 표시
        /// </summary>
        /// <param name="argStep">string</param>
        private void m_Version_Step_Display(string argStep)
        {
            // All three texts are hidden first, so any step value outside "0" to "3" leaves none
            // of them visible.
            this.text_s1.Visibility = Visibility.Collapsed;
            this.text_s2.Visibility = Visibility.Collapsed;
            this.text_s3_1.Visibility = Visibility.Collapsed;

            switch (argStep)
            {
                case "0":
                case "1":
                    this.text_s1.Visibility = Visibility.Visible;
                    this.text_s2.Visibility = Visibility.Collapsed;
                    this.text_s3_1.Visibility = Visibility.Collapsed;

                    // Each shown step blocks the calling thread for one second, so every display
                    // call adds about a second to the update.
                    Thread.Sleep(1000);
                    break;
                case "2":
                    this.text_s1.Visibility = Visibility.Collapsed;
                    this.text_s2.Visibility = Visibility.Visible;
                    this.text_s3_1.Visibility = Visibility.Collapsed;

                    Thread.Sleep(1000);
                    break;
                case "3":
                    this.text_s1.Visibility = Visibility.Collapsed;
                    this.text_s2.Visibility = Visibility.Collapsed;
                    this.text_s3_1.Visibility = Visibility.Visible;

                    Thread.Sleep(1000);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Runs backup, online restore, completion mark, connection checks and program-info update
        /// in this fixed order, and each step runs only if the previous one succeeded. The helper
        /// methods show their own error messages and return false, so this method only resets the
        /// display when they fail.
        /// </summary>
        private void m_Version_Update()
        {
            try
            {
                m_Version_Step_Display("1");
                // The loading view is refreshed after each step change so the new step text can be
                // seen.
                CommUtility.fGetMainFrameWindow().m_LoadingReflash();


                //--> db 백업
                if (m_db_backup() == false)
                {
                    m_Version_Step_Display("0");
                    return;
                }
                m_Version_Step_Display("2");
                CommUtility.fGetMainFrameWindow().m_LoadingReflash();

                //--> db 백업 데이터 복사
                var blnError_Restore = m_db_Restore();
                if (blnError_Restore == false)
                {
                    m_Version_Step_Display("0");
                    return;
                }


                var blnError_Complate = m_db_Version_Complate();

                if (blnError_Complate == false)
                {
                    m_Version_Step_Display("0");
                    return;
                }
                
                try
                {   
                    //--> 온라인 접속 성공시
                    Hashtable resultHashtable = (Hashtable)CommUtility.fGetMainFrameWindow().mSystem_DB_NetworkConnectInfo_Select();

                    // The "is bool" test keeps a missing or non-boolean "error" entry from being
                    // treated as a failure.
                    if (resultHashtable["error"] is bool &&
                        (bool)resultHashtable["error"] == true)
                    {
                        MessageBox.Show($"{resultHashtable["message"].ToString()}\n다시 시도하여 주세요.", "에러", MessageBoxButton.OK, MessageBoxImage.Error);
                        m_Version_Step_Display("0");
                        return;

                    }
                }
                catch (Exception er)
                {
                    MessageBox.Show("온라인 서버에 연결할수 없습니다. 다시 시도하여 주세요." + "\n\n" + er.Message, "에러", MessageBoxButton.OK, MessageBoxImage.Error);
                    m_Version_Step_Display("0");
                    return;
                }


                try
                {
                    // Points the connection helper at the network Firebird server, then checks
                    // that a connection really opens before the program info is written.
                    App.dbConnectDataHelper.fbConnectInfoCheck(DataServerType.FbNetwork);

                    if (App.dbCmdHelper.mSystem_Db_IsConnection().isConnected == false)
                    {
                        MessageBox.Show("온라인 서버에 연결할수 없습니다. 다시 시도하여 주세요.", "접속오류", MessageBoxButton.OK, MessageBoxImage.Error);
                        m_Version_Step_Display("0");
                        return;
                    }

                }
                catch (Exception er)
                {
                    MessageBox.Show("온라인 서버에 연결할수 없습니다. 다시 시도하여 주세요." + "\n\n" + er.Message, "에러", MessageBoxButton.OK, MessageBoxImage.Error);
                    m_Version_Step_Display("0");
                    return;
                }

                try
                {
                    //--> 버전 체인지 내용으로 변경                    
                    var fbVersionInfo = CommUtility.fGetMainFrameWindow()._Lite_Certi_Version;

                    //--> 제품정보 수정
                    CommUtility.fGetMainFrameWindow().mUser_Login_Get_Program_Info();
                    CommUtility.fGetMainFrameWindow().mUser_Login_Get_Program_Info_Update(fbVersionInfo);

                }
                catch (Exception ex)
                {
                    MessageBox.Show($"프로그램 정보를 변경할수 없습니다. 다시 시도하여 주세요.\n\n{ex.Message}", "에러", MessageBoxButton.OK, MessageBoxImage.Error);
                    m_Version_Step_Display("0");
                    return;
                }

                // Step "3" is reached only when every server and connection step above has
                // succeeded.
                m_Version_Step_Display("3");
                CommUtility.fGetMainFrameWindow().m_LoadingReflash();

                MessageBox.Show("서비스 변경이 완료되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                //--> 프로그램 종료
                System.Windows.Application.Current.Shutdown();
                System.Windows.Forms.Application.Restart();


            }
            catch (Exception ex)
            {
                MessageBox.Show("서비스 변경중 오류가 발생하였습니다.\n" + ex.Message, "오류", MessageBoxButton.OK, MessageBoxImage.Error);
                m_Version_Step_Display("0");
                return;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the loading view is
                // always hidden.
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// Builds the backup path under the current working directory in the folder "fdbback". It
        /// runs a Firebird service backup of the local database and uploads the file. It returns
        /// false after showing its own message when either part fails.
        /// </summary>
        private bool m_db_backup()
        {
            strBackupFile_Name = "";

            //--> 로컬 디스크 경로 확인
            var sLocalDiskFolder = System.IO.Directory.GetCurrentDirectory() + "\\" + "fdbback";
            // "hh" is a 12-hour hour, so a run at 21:30 gives a name ending "_0930".
            var sLocalDiskName = "dcm1_" + System.DateTime.Now.ToString("yyyyMMdd_hhmm");
            var sLocalFileName = string.Format("{0}\\{1}.fbk",
                                                    sLocalDiskFolder,
                                                    sLocalDiskName);

            strBackupFile_Name = (sLocalDiskName + ".fbk");

            //--> 로컬 디스크 폴더 확인
            if (System.IO.Directory.Exists(sLocalDiskFolder) == false)
            {
                System.IO.Directory.CreateDirectory(sLocalDiskFolder);
            }
            else
            {
                System.IO.DirectoryInfo diLocalDiskFolder = new System.IO.DirectoryInfo(sLocalDiskFolder);

                // Deletes earlier backups so the folder holds the new file; read-only files are
                // skipped and kept.
                foreach (System.IO.FileInfo file in diLocalDiskFolder.EnumerateFiles())
                {
                    //--> 읽기전용  
                    if (!file.IsReadOnly)
                    {
                        file.Delete();
                    }
                }
            }


            //--> 로컬 데이터파일 백업
            try
            {

                //--> 백업
                var localFbConnection = App.dbCmdHelper.fCmsGetFbConnection() as FbConnection;

                var sqlBackUp = new FirebirdSql.Data.Services.FbBackup();
                // Only the connection string is reused. The app's connection is then closed and
                // disposed, and all pools are cleared, so no pooled connection keeps the database
                // open while the backup runs.
                sqlBackUp.ConnectionString = localFbConnection.ConnectionString;

                if (localFbConnection.State != System.Data.ConnectionState.Closed)
                {
                    localFbConnection.Close();

                }

                localFbConnection.Dispose();
                localFbConnection = null;

                sqlBackUp.BackupFiles.Add(new FirebirdSql.Data.Services.FbBackupFile(sLocalFileName, 2048));
                sqlBackUp.Verbose = true;

                // IgnoreLimbo makes the Firebird backup skip limbo transactions instead of
                // stopping on them.
                sqlBackUp.Options = FirebirdSql.Data.Services.FbBackupFlags.IgnoreLimbo;

                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();


                sqlBackUp.Execute();

            }
            catch (Exception ex)
            {
                // Clearing the name makes the later restore and completion steps refuse to run.
                strBackupFile_Name = "";
                MessageBox.Show("데이터 백업에 실패하였습니다.\n남은 하드 용량 확인하신후 다시 진행하여 주세요\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;

            }




            //--> 웹서비스 업로드
            var localFile = new FileInfo(sLocalFileName);
            try
            {
                // Backup failures that raise no exception still leave no file; this check stops
                // the upload in that case.
                if (localFile.Exists == false)
                {
                    MessageBox.Show("데이터파일이 생성되지 않았습니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }


                // The client is created from the named endpoint configuration and opened only if
                // it is not already open.
                var service_CMS_AuthClient = new Service_CMS_SetupClient("BasicHttpBinding_IService_CMS_Setup");



                //--> Db_Upload
                if (service_CMS_AuthClient.State != CommunicationState.Opened)
                {
                    service_CMS_AuthClient.Open();
                }


                // Streams the backup read-only to Db_Upload along with the customer ID, an empty
                // string, the file length, the full local path and the local IP. The stream is
                // disposed before the client is closed.
                using (System.IO.FileStream fileStream = new System.IO.FileStream(localFile.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    var strId = App.customerID;
                    var strLocalIp = CommUtility.fGet_LocalIP();
                    var strSiteFileName = System.IO.Path.GetFileName(localFile.FullName);
                    var strSiteFileDisk = System.IO.Path.GetFileName(localFile.DirectoryName);

                    service_CMS_AuthClient.Db_Upload(strId,
                        "", localFile.Length,
                        localFile.FullName,
                        strLocalIp,
                        fileStream);


                }

                service_CMS_AuthClient.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show("데이터 파일 업로드에 실폐하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Asks the auth service to restore the uploaded backup online. The file is named by
        /// strBackupFile_Name, and the request also carries the customer ID and the version uid as
        /// key. A result with _ResultComplate false is turned into an exception carrying the result
        /// code and message, so it ends in the same message box and false return.
        /// </summary>
        private bool m_db_Restore()
        {
            if (string.IsNullOrEmpty(strBackupFile_Name))
            {
                MessageBox.Show("DB데이터 이름이 없습니다. 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            //--> 웹서비스 변경
            try
            {
                //--> 현재버전 확인
                var  service = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                try
                {   
                    //--> 버전정보 가져오기
                    if (service.State != CommunicationState.Opened)
                    {
                        service.Open();
                    }
                    
                    // The request object comes from the service itself and only the three auth and
                    // file fields are filled in before it is sent.
                    Db_Restore wcfDb_Restore = service.getClass_CMS_Db_Online_Restore();
                    Db_Restore wcfDb_Restore_Result = null;

                    wcfDb_Restore._Auth_Id = App.customerID;
                    wcfDb_Restore._Auth_key = App.ThisVersionUid;
                    wcfDb_Restore._RestoreFile_Name = strBackupFile_Name;

                    wcfDb_Restore_Result = service.Db_Online_Restore(wcfDb_Restore);

                    if (wcfDb_Restore_Result.process_Result._ResultComplate == false)
                    {
                        throw new System.Exception(string.Format("{0} {1}", wcfDb_Restore_Result.process_Result._ResultCode, wcfDb_Restore_Result.process_Result._ResultMessage));

                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // The client is closed whether the call succeeded or threw, unless it is
                    // already closed.
                    if (service.State != CommunicationState.Closed)
                    {
                        service.Close();
                    }
                }

            }
            catch (System.Exception ex)
            {

                MessageBox.Show("DB 데이터 복구에 실패하였습니다. 다시 시도하여 주세요." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Tells the auth service, by customer ID and version uid, that the version change is
        /// complete. It runs only after a successful restore and reports server failure the same
        /// way as m_db_Restore.
        /// </summary>
        private bool m_db_Version_Complate()
        {
            if (string.IsNullOrEmpty(strBackupFile_Name))
            {
                MessageBox.Show("DB데이터 이름이 없습니다. 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            //--> 웹서비스 변경
            try
            {
                //--> 현재버전 확인
                var service = new Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");
                try
                {
                    //--> 버전정보 가져오기
                    if (service.State != CommunicationState.Opened)
                    {
                        service.Open();
                    }

                    CMS_Version_Change_Complete wcfVersionComplate = service.get_Version_Change_Complete();
                    CMS_Version_Change_Complete wcfVersionComplate_Result = null;

                    wcfVersionComplate._Auth_Id = App.customerID;
                    wcfVersionComplate._Auth_key = App.ThisVersionUid;

                    wcfVersionComplate_Result = service.Version_Change_Complete(wcfVersionComplate);

                    // A failed server result is raised as an exception with its code and message
                    // so the outer catch shows it and returns false.
                    if (wcfVersionComplate_Result.process_Result._ResultComplate == false)
                    {
                        throw new System.Exception(string.Format("{0} {1}", wcfVersionComplate_Result.process_Result._ResultCode, wcfVersionComplate_Result.process_Result._ResultMessage));

                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (service.State != CommunicationState.Closed)
                    {
                        service.Close();
                    }
                }

            }
            catch (System.Exception ex)
            {

                MessageBox.Show("서비스 변경이 실폐하였습니다.  다시 시도하여 주세요." + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }
        #endregion 버전 변경, 체인지

        /// <summary>
        /// Manual restart: the WPF application shuts down and the Windows Forms restart starts a
        /// new instance.
        /// </summary>
        private void btn_Restart_Click(object sender, RoutedEventArgs e)
        {
            //--> 프로그램 종료
            System.Windows.Application.Current.Shutdown();

            System.Windows.Forms.Application.Restart();
        }
    }
}
