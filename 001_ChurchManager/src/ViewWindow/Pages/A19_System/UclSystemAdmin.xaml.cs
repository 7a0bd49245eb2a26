/*
 * Backs a settings page with three panel sets (admin, system, online), one of which
 * m_Init_PageView shows. UserControl_Initialized and the refresh button both run
 * m_Initialize_Control, which checks the DB user and then loads the admin, church and
 * network-password panels. Admin changes (password, auto-login) and church and manager details are
 * written to the local database through App.dbCmdHelper; church details are then also sent to a
 * web service. The system panel saves auto-backup settings, runs a Firebird backup to an .fbk
 * file, opens the restore window, and can reset the database and restart the program.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using ChurchManager.Library;
using ChurchWebServiceOldLibary;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using Application = System.Windows.Application;
using CheckBox = System.Windows.Controls.CheckBox;
using DoubleAnimation = System.Windows.Media.Animation.DoubleAnimation;
using MessageBox = System.Windows.MessageBox;
using Point = System.Windows.Point;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;

namespace ChurchManager.ViewWindow.Pages.A19_System
{
    /// <summary>
    /// UclSystemAdmin.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class UclSystemAdmin
    {
        /// <summary>
        /// Church record that m_Init_Church fills from the local database; it is replaced with a
        /// new instance on every load, and its values go into the church text boxes.
        /// </summary>
        private App_Member_CropInfo cropInfo;
        /// <summary>
        /// Manager record filled by the same select call as cropInfo; it supplies the manager name
        /// and phone boxes.
        /// </summary>
        private App_Member_ManagerInfo managerInfo;
        /// <summary>
        /// Set by m_Init_PageView to the layout entry of the shown panel and passed to
        /// CommUtility.fCloseDxPage on Close. If m_Init_PageView was never called or got an unknown
        /// menu, it keeps its previous or default value.
        /// </summary>
        private OpenLayoutContent pageLayoutContent;

        /// <summary>
        /// Stores the auto-backup flag and folder in the system master row. The folder is checked
        /// only when the box is ticked; when it is unticked, false is saved together with whatever
        /// folder text there is, so a blank box saves false and "". Every failure shows a message
        /// and returns without throwing.
        /// </summary>
        private void mUser_AutoBackup_Update()
        {
            bool isAutoBackupIsTure = false;
            string strBackupLocate = "";

            if (!String.IsNullOrWhiteSpace(textEdit_Bakup_Locate.Text))
            {
                strBackupLocate = textEdit_Bakup_Locate.Text.ToString();
            }

            // IsChecked.Value requires the checkbox to be ticked or unticked; an indeterminate
            // (null) state would throw here.
            if (checkBox_Backup_IsAutoBackup.IsChecked.Value)
            {
                isAutoBackupIsTure = true;

                if (String.IsNullOrWhiteSpace(textEdit_Bakup_Locate.Text))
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

            // An exception from the update is shown and returns early, so the success message
            // appears only after the row update completes.
            try
            {
                // Row 0 of the shared CUSTOMER_MEMBER_SYSTEM table is loaded at the program's start
                // (MainFrameWindow.WindowLoaded_LocalDataBase).
                App.dbCmdHelper.mSystem_Master_Update(App.dsUcmsSys.Tables["CUSTOMER_MEMBER_SYSTEM"].Rows[0], 0, isAutoBackupIsTure, strBackupLocate, null, null, null, null);

            }
            catch (Exception ex)
            {
                MessageBox.Show("설정변경에 실패하였습니다. 잠시후 다시 시도하여주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            MessageBox.Show("자동백업 설정이 적용되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
        }


        /// <summary>
        /// Folder picker for the auto-backup folder. The page is disabled while the modal dialog is
        /// open. Cancelling leaves SelectedPath empty, so the text box keeps its old value.
        /// </summary>
        private void button_Bakup_Locate_Search_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.FolderBrowserDialog();
            dlg.ShowNewFolderButton = true;

            this.IsEnabled = false;

            dlg.ShowDialog();

            if (!String.IsNullOrWhiteSpace(dlg.SelectedPath))
            {
                textEdit_Bakup_Locate.Text = dlg.SelectedPath;
            }

            this.IsEnabled = true;
        }

        private void button_Bakup_Locate_Excute_Click(object sender, RoutedEventArgs e)
        {
            mUser_AutoBackup_Update();
        }

        /// <summary>
        /// Same picker as the auto-backup one, but it fills the manual-backup folder box that
        /// button_Bakup_User_Excute_Click reads.
        /// </summary>
        private void button_Bakup_User_Search_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new System.Windows.Forms.FolderBrowserDialog();
            dlg.ShowNewFolderButton = true;

            this.IsEnabled = false;

            dlg.ShowDialog();

            if (!String.IsNullOrWhiteSpace(dlg.SelectedPath))
            {
                textEdit_User_Uri.Text = dlg.SelectedPath;
            }

            this.IsEnabled = true;
        }

        /// <summary>
        /// Runs an immediate Firebird backup into the chosen folder, which must already exist. All
        /// errors, including a failure to reach the database, end in one error message that asks
        /// the user to check disk space.
        /// </summary>
        private void button_Bakup_User_Excute_Click(object sender, RoutedEventArgs e)
        {
            if (String.IsNullOrWhiteSpace(textEdit_User_Uri.Text) || Directory.Exists(textEdit_User_Uri.Text) == false)
            {
                MessageBox.Show("잘못된 디렉토리 입니다. 디렉토리를 다시 설정하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // The helper's connection is used only for its connection string. It is closed and
                // disposed before the backup, so this page holds no open connection while the
                // service runs.
                var dbC = App.dbCmdHelper.fCmsGetFbConnection() as FbConnection;

                var fbs = new FbBackup();
                fbs.ConnectionString = dbC.ConnectionString;

                if (dbC.State != ConnectionState.Closed) dbC.Close();
                dbC.Dispose();
                dbC = null;

                // The "hh" pattern is the 12-hour clock, so a backup taken at 02:15:30 and one at
                // 14:15:30 on the same day both get "cms3_yyyyMMdd_021530"; the later file would
                // land on the same name as the earlier one.
                var saveFileName = "cms3_" + DateTime.Now.ToString("yyyyMMdd_hhmmss");
                // The 2048 is passed as the backup file's size figure to FbBackupFile; with a
                // single file in the list the whole backup goes to this one .fbk path built as
                // "<folder>\cms3_<stamp>.fbk".
                fbs.BackupFiles.Add(new FbBackupFile(string.Format(@"{0}\{1}.fbk", textEdit_User_Uri.Text, saveFileName), 2048));

                // Verbose asks the service for progress output; no output handler is attached
                // here.
                fbs.Verbose = true;
                // IgnoreLimbo has the backup skip limbo (pending two-phase) transactions instead
                // of failing on them.
                fbs.Options = FbBackupFlags.IgnoreLimbo;

                // Empties the provider's connection pools, so idle pooled connections of this
                // process are closed before the backup starts.
                FbConnection.ClearAllPools();

                // Execute blocks the UI thread until the backup ends. The success message shows
                // only if it returns without throwing.
                fbs.Execute();

                MessageBox.Show("DB 백업을 완료하였습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show("DB 백업에 실패하였습니다.\n하드 용량을 확인하신후 다시 진행하여 주세요\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Both restore buttons open the same restore window modally; the restore itself is handled
        /// there.
        /// </summary>
        private void button_Bakup_Restore_Search_Click(object sender, RoutedEventArgs e)
        {
            var newWin = new ViewWindow.Pages.A20_Login.WinLite.WinDataRestore();
            newWin.ShowDialog();
        }

        private void button_Bakup_Restore_Excute_Click(object sender, RoutedEventArgs e)
        {
            var newWin = new ViewWindow.Pages.A20_Login.WinLite.WinDataRestore();
            newWin.ShowDialog();
        }

        /// <summary>
        /// Resets the database after two prompts; the second prompt defaults to No, and anything
        /// but Yes cancels. Once the reset has been tried, the program shuts down whether it
        /// succeeded or threw.
        /// </summary>
        private void button_Database_SetInit_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("DB초기화를 실행하시면 모든 데이터가 삭제됩니다.\n 또한 DB복구를 통하여 DB복원이 가능합니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);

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
                MessageBox.Show("DB초기화에 실패하였습니다. 프로그램이 다시 실행됩니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // These flags are set on both the success and failure paths just before Shutdown; the
            // failure message itself tells the user the program will run again.
            App.ThisDeEnd = false;
            App.ThisReStart = true;
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Fills the network-connection password box. On any service failure the select method
        /// returns "", so the box is cleared.
        /// </summary>
        private void m_Init_NetConnect_Pwd()
        {
            string rtn_val = m_NetConnect_Pwd_Select(App.customerID, App.ThisVersionUid);
            textEdit_net_con_pwd.Text = rtn_val;
        }

        /// <summary>
        /// Asks the auth service for the stored connection password. The request carries the
        /// trimmed id, an empty password field and the local IP, and the result is the reply's
        /// _rtn_pwd. The client is closed in finally even when the call fails. Any exception,
        /// including one thrown by Close or by a null id at Trim, shows a message and returns "".
        /// </summary>
        private string m_NetConnect_Pwd_Select(string arg_id, string arg_uid)
        {
            string rtn_val = "";

            try
            {
                // The endpoint is looked up by this configuration name, so the application config
                // must define it.
                var client = new ServiceReference_CMS_Auth_M9.Service_CMS_Auth_M9Client("BasicHttpBinding_Service_CMS_Auth_M9");

                try
                {
                    // Opens the client explicitly only when it is not already open.
                    if (client.State != CommunicationState.Opened) { client.Open(); }

                    var auth_info = client.getClass_CMS_Auth_NetCon_Pwd();
                    client.getClass_CMS_Auth_NetCon_Pwd();

                    auth_info._Auth_p_id = arg_id.Trim();
                    auth_info._Auth_netcon_pwd = "";
                    auth_info._Auth_ip = CommUtility.fGet_LocalIP();

                    rtn_val = client.CMS_Auth_NetCon_Pwd_Select(auth_info)._rtn_pwd;
                }
                finally
                {
                    client.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("연결 비밀번호 불러오기에 실폐하였습니다. \n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return "";
            }

            return rtn_val;
        }

        private bool m_NetConnect_Pwd_Update(string arg_id, string arg_uid, string arg_con_passwd)
        {
            return true;
        }

        public UclSystemAdmin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once after InitializeComponent and loads every panel, whichever panel
        /// m_Init_PageView shows later.
        /// </summary>
        private void UserControl_Initialized(object sender, EventArgs e)
        {
            m_Initialize_Control();
        }

        /// <summary>
        /// The DB user check runs before the admin, church and password panels load. Except for the
        /// password fetch, which catches its own errors, exceptions here reach the caller.
        /// mUser_CustomerInfo_Update also calls this after saving, which reloads the whole page.
        /// </summary>
        private void m_Initialize_Control()
        {
            App.Get_App_MainFrameWindow().mSystem_DB_User_Check_Udate();

            m_Init_Admin();
            m_Init_Church();

            m_Init_NetConnect_Pwd();
        }

        /// <summary>
        /// Hides all six title/grid pairs first, then shows the set for the menu: "admin" shows A1
        /// and A2, "system" shows A3, A4 and A6, and "online" shows A5. Any other string leaves
        /// every panel hidden and pageLayoutContent unchanged.
        /// </summary>
        internal void m_Init_PageView(string arg_menu)
        {
            grid_A1_Title.Visibility = Visibility.Hidden;
            grid_A1.Visibility = Visibility.Hidden;

            grid_A2_Title.Visibility = Visibility.Hidden;
            grid_A2.Visibility = Visibility.Hidden;

            grid_A3_Title.Visibility = Visibility.Hidden;
            grid_A3.Visibility = Visibility.Hidden;

            grid_A4_Title.Visibility = Visibility.Hidden;
            grid_A4.Visibility = Visibility.Hidden;

            grid_A5_Title.Visibility = Visibility.Hidden;
            grid_A5.Visibility = Visibility.Hidden;

            grid_A6_Title.Visibility = Visibility.Hidden;
            grid_A6.Visibility = Visibility.Hidden;

            switch (arg_menu)
            {
                case "admin":
                    pageLayoutContent = OpenLayoutContent.OpenSetup_User;
                    grid_A1_Title.Visibility = Visibility.Visible;
                    grid_A1.Visibility = Visibility.Visible;

                    grid_A2_Title.Visibility = Visibility.Visible;
                    grid_A2.Visibility = Visibility.Visible;
                    break;

                case "system":
                    pageLayoutContent = OpenLayoutContent.OpenSetup_System;
                    grid_A3_Title.Visibility = Visibility.Visible;
                    grid_A3.Visibility = Visibility.Visible;

                    grid_A4_Title.Visibility = Visibility.Visible;
                    grid_A4.Visibility = Visibility.Visible;

                    grid_A6_Title.Visibility = Visibility.Visible;
                    grid_A6.Visibility = Visibility.Visible;
                    break;

                case "online":
                    pageLayoutContent = OpenLayoutContent.OpenSetup_Online;
                    grid_A5_Title.Visibility = Visibility.Visible;
                    grid_A5.Visibility = Visibility.Visible;
                    break;
            }
        }

        /// <summary>
        /// Closes this page through the layout entry stored by m_Init_PageView.
        /// </summary>
        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            CommUtility.fCloseDxPage(pageLayoutContent);
        }

        /// <summary>
        /// The page is disabled and the loading overlay is shown during the reload. The finally
        /// block re-enables the page and hides the overlay even when the rethrown exception leaves
        /// this handler.
        /// </summary>
        private void button_Default_Reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                m_Initialize_Control();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// Saves the admin settings and then runs the church-info save as well, so the user can see
        /// the admin result message followed by the church result or its validation warning. A null
        /// auto-login state is set to false before it is read.
        /// </summary>
        private void button_Modify_AdminInfo_Click(object sender, RoutedEventArgs e)
        {
            if (!checkBoxAutoLogin.IsChecked.HasValue)
            {
                checkBoxAutoLogin.IsChecked = false;
            }

            if (!mUser_LoginProc()) return;

            this.IsEnabled = false;

            try
            {
                string gErrmessage = mUser_CustomerInfo_Update();

                if (!String.IsNullOrWhiteSpace(gErrmessage))
                {
                    MessageBox.Show(gErrmessage, "", MessageBoxButton.OK, MessageBoxImage.Information);
                }

                // Passing nulls is fine because the church handler does not use its arguments; it
                // shows its own messages and catches its own errors.
                button_ChristInfo_Update_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("정보 수정중 오류가 발생하였습니다.\n" + ex.Message, "오류", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Reloads church and manager details from the local database into new objects and copies
        /// them into the text boxes.
        /// </summary>
        private void m_Init_Church()
        {
            if (cropInfo != null) { cropInfo = null; }
            if (managerInfo != null) { managerInfo = null; }

            cropInfo = new App_Member_CropInfo();
            managerInfo = new App_Member_ManagerInfo();

            App.dbCmdHelper.mCustomer_Info_Select(cropInfo, managerInfo);

            textEdit_reg_CropName.Text = cropInfo.c_name;

            // A stored business number locks its box as read-only, while a blank or
            // whitespace-only one leaves it editable. For example, a stored "   " trims to empty,
            // so the user can enter a number.
            if (String.IsNullOrWhiteSpace(cropInfo.c_number.Trim()))
            {
                textEdit_reg_CropNumber.Text = "";
                textEdit_reg_CropNumber.IsReadOnly = false;
            }
            else
            {
                textEdit_reg_CropNumber.Text = cropInfo.c_number;
                textEdit_reg_CropNumber.IsReadOnly = true;
            }

            textEdit_reg_CeoName.Text = cropInfo.c_ceo;
            textEdit_reg_BizType.Text = cropInfo.c_bizType;
            textEdit_reg_BizClass.Text = cropInfo.c_bizClass;
            textEdit_reg_Addr.Text = cropInfo.c_address;
            textEdit_reg_Tel.Text = cropInfo.c_tel;
            textEdit_reg_cEmail.Text = cropInfo.c_email;

            textEdit_reg_mTel.Text = managerInfo.m_tel;
            textEdit_reg_mName.Text = managerInfo.m_name;
        }

        /// <summary>
        /// Saves in two stages: local database first, then the web service. A local failure throws
        /// before the service is contacted. A service failure after a local success throws with the
        /// service message, leaving the local record already changed. The method only returns true;
        /// every failure is an exception.
        /// </summary>
        private bool m_ChurchInfo_Update(App_Member_CropInfo arg_cropInfo, App_Member_ManagerInfo arg_managerInfo)
        {
            // A false result from the local update becomes an exception, so callers handle every
            // failure the same way.
            if (!App.dbCmdHelper.mCustomer_Info_Update(arg_cropInfo, arg_managerInfo))
            {
                throw new Exception("\n정보 변경에 실패하였습니다.");
            }

            // 웹서버 동시 갱신
            ChurchWebServiceOldLibary.WcfService_CMS_M8 client = new WcfService_CMS_M8();

            // The proxy is closed in finally unless it is already closed, on both the success and
            // the failure path.
            try
            {
                client.mInit_Proxy();

                if (client._proxy.State != CommunicationState.Opened) { client._proxy.Open(); }

                var auth_info = client._proxy.NewClass_CMS_Auth_CropInfo();

                client._proxy.NewClass_CMS_Auth_CropInfo();

                auth_info._Auth_Id = App.customerID;

                // An empty or whitespace-only version uid is sent as null instead of the raw text.
                if (!String.IsNullOrWhiteSpace(App.ThisVersionUid))
                {
                    auth_info._Auth_Uid = App.ThisVersionUid;
                }
                else
                {
                    auth_info._Auth_Uid = null;
                }

                // 교회정보
                auth_info.crop_info["C_NAME"] = arg_cropInfo.c_name;
                auth_info.crop_info["C_ADDRESS"] = arg_cropInfo.c_address;
                // C_STREET is always sent empty; the full address goes in C_ADDRESS.
                auth_info.crop_info["C_STREET"] = "";
                auth_info.crop_info["C_TEL_NO"] = arg_cropInfo.c_tel;
                auth_info.crop_info["C_TO_EMAIL"] = arg_cropInfo.c_email;
                auth_info.crop_info["C_NUMBER"] = arg_cropInfo.c_number;
                auth_info.crop_info["C_CEO"] = arg_cropInfo.c_ceo;
                auth_info.crop_info["C_BIZ_TYPE"] = arg_cropInfo.c_bizType;
                auth_info.crop_info["C_BIZ_CLASS"] = arg_cropInfo.c_bizClass;

                // 교회담당자 정보
                auth_info.manager_info["C_MANAGER"] = arg_managerInfo.m_name;
                // m_ChristInfo_Update fills only m_tel and m_name, so duty and email are sent as a
                // new App_Member_ManagerInfo leaves them.
                auth_info.manager_info["C_M_DUTY"] = arg_managerInfo.m_duty;
                auth_info.manager_info["C_M_TEL"] = arg_managerInfo.m_tel;
                auth_info.manager_info["C_M_EMAIL"] = arg_managerInfo.m_email;

                client._proxy.CMS_Auth_CropInfo_Update(auth_info);

            }
            catch (Exception ex)
            {
                // Wraps any service error, so the caller shows one combined message.
                throw new Exception("교회정보 변경에 실패하였습니다.\n\n" + ex.Message);
            }
            finally
            {
                if (client._proxy.State != CommunicationState.Closed)
                {
                    client._proxy.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first failure, showing a warning and
        /// focusing that field. Minimum lengths are counted on the raw text, spaces included:
        /// church, CEO, business type and class need 2, email 6, address 8, phone 6, manager name 1
        /// and manager phone 6.
        /// </summary>
        private bool m_ChristInfo_UpdateValide()
        {
            if (textEdit_reg_CropName.Text.Length < 2)
            {
                MessageBox.Show("교회명을 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_CropName.Focus();
                return false;
            }

            // The number must be non-blank once apostrophes are removed, and its EditValue string
            // must have at least 9 characters. For example, "12345678" (8) fails and
            // "123-45-67890" (12) passes.
            if (String.IsNullOrWhiteSpace(textEdit_reg_CropNumber.Text.Replace("'", "")) || textEdit_reg_CropNumber.EditValue.ToString().Length < 9)
            {
                MessageBox.Show("사업자(고유) 번호를 정확히 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_CropNumber.Focus();
                return false;
            }

            if (textEdit_reg_CeoName.Text.Length < 2)
            {
                MessageBox.Show("대표자명을 정확히 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_CeoName.Focus();
                return false;
            }

            if (textEdit_reg_BizType.Text.Length < 2)
            {
                MessageBox.Show("업태를 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_BizType.Focus();
                return false;
            }

            if (textEdit_reg_BizClass.Text.Length < 2)
            {
                MessageBox.Show("종목을 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_BizClass.Focus();
                return false;
            }

            // Only the length is checked here; the email key handler removes outer spaces and
            // apostrophes as the user types.
            if (textEdit_reg_cEmail.Text.Length < 6)
            {
                MessageBox.Show("이메일을 6글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_cEmail.Focus();
                return false;
            }

            if (textEdit_reg_Addr.Text.Length < 8)
            {
                MessageBox.Show("주소를 8글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_Addr.Focus();
                return false;
            }

            if (textEdit_reg_Tel.Text.Length < 6)
            {
                MessageBox.Show("전화번호 6글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_Tel.Focus();
                return false;
            }

            if (textEdit_reg_mName.Text.Length < 1)
            {
                MessageBox.Show("담당자를 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_mName.Focus();
                return false;
            }

            if (textEdit_reg_mTel.Text.Length < 6)
            {
                MessageBox.Show("담당자 연락처를 6글자 이상 입력하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Warning);
                textEdit_reg_mTel.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false when validation fails, so no message beyond the warning is shown.
        /// Otherwise it builds new records from the boxes, trimmed and with apostrophes removed,
        /// and hands them to m_ChurchInfo_Update.
        /// </summary>
        private bool m_ChristInfo_Update()
        {
            if (!m_ChristInfo_UpdateValide()) return false;

            // These locals shadow the fields of the same name; the fields change only when
            // m_Init_Church reloads after a successful save.
            App_Member_CropInfo cropInfo = new App_Member_CropInfo();
            App_Member_ManagerInfo managerInfo = new App_Member_ManagerInfo();

            cropInfo.c_name = textEdit_reg_CropName.Text.Trim().Replace("'", "");
            cropInfo.c_number = textEdit_reg_CropNumber.Text.Trim().Replace("'", "");
            cropInfo.c_ceo = textEdit_reg_CeoName.Text.Trim().Replace("'", "");
            cropInfo.c_bizType = textEdit_reg_BizType.Text.Trim().Replace("'", "");
            cropInfo.c_bizClass = textEdit_reg_BizClass.Text.Trim().Replace("'", "");
            cropInfo.c_address = textEdit_reg_Addr.Text.Trim().Replace("'", "");
            cropInfo.c_tel = textEdit_reg_Tel.Text.Trim().Replace("'", "");
            cropInfo.c_email = textEdit_reg_cEmail.Text.Trim().Replace("'", "");

            // Each save from this page sends the image flag as false and the bitmap as null.
            cropInfo.c_image_bm_update = false;
            cropInfo.c_image_bm = null;

            managerInfo.m_tel = textEdit_reg_mTel.Text.Trim().Replace("'", "");
            managerInfo.m_name = textEdit_reg_mName.Text.Trim().Replace("'", "");

            return m_ChurchInfo_Update(cropInfo, managerInfo);
        }

        private void textEdit_reg_cEmail_KeyUp(object sender, KeyEventArgs e)
        {
            // Text is rewritten only when it holds outer spaces or apostrophes, which are removed.
            string cleanedEmail = textEdit_reg_cEmail.Text.ToString().Trim().Replace("'", "");
            if (textEdit_reg_cEmail.Text != cleanedEmail) textEdit_reg_cEmail.Text = cleanedEmail;

            if (!Regex.IsMatch(textEdit_reg_cEmail.Text, @"^[a-zA-Z0-9,:;<>!@#$%^&*()_+-=]", RegexOptions.IgnoreCase))
            {
                e.Handled = false;
            }
        }

        private void button_reg_CropRegPic_Attach_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Disables the page during the save; the finally block re-enables it even after the early
        /// return. A validation failure returns without a message of its own, because the validator
        /// has already warned.
        /// </summary>
        private void button_ChristInfo_Update_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;

                // A false result means validation stopped the save; a failure in the local or web
                // stage arrives as an exception in the catch.
                if (!m_ChristInfo_Update())
                {
                    return;
                }


                // Reloads from the local database, so the boxes show the stored values and a newly
                // saved business number becomes read-only.
                m_Init_Church();

                MessageBox.Show("정보가 변경되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("정보변경에 실패하였습니다. 다시 시도하여 주세요.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// The manager details are saved by the same path as the church details, which validates
        /// and sends every church and manager field.
        /// </summary>
        private void button_ManagerMody_Click(object sender, RoutedEventArgs e)
        {
            button_ChristInfo_Update_Click(null, null);
        }

        /// <summary>
        /// The boxes are cleared and then refilled from App state, so both password boxes are
        /// always blank after a load.
        /// </summary>
        private void m_Init_Admin()
        {
            textBlock_C_ID.Text = "";
            passwordBox_NEW_PASSWD.Password = "";
            passwordBox_NEWRE_PASSWD.Password = "";
            checkBoxAutoLogin.IsChecked = false;

            mUser_CustomerInfo_Select();
        }

        private void mUser_CustomerInfo_Select()
        {
            textBlock_C_ID.Text = App.customerID;
            passwordBox_NEW_PASSWD.Password = "";
            passwordBox_NEWRE_PASSWD.Password = "";
            checkBoxAutoLogin.IsChecked = App.IsMemberAutoLogin;
        }

        /// <summary>
        /// Returns the text to show the user; an empty string means an error was already shown. A
        /// blank new password keeps the current one, 1 to 5 characters returns a retry message, and
        /// 6 or more is hashed with fConvertSHA_5 and saved. For example, "abc12" (5 characters)
        /// returns the retry message, and neither the password nor auto-login is written.
        /// </summary>
        private string mUser_CustomerInfo_Update()
        {
            if (String.IsNullOrWhiteSpace(App.customerID.Trim()))
            {
                textBlock_C_ID.Focus();
                return "잘못된 접근입니다. 프로그램(ID)가 없습니다.\n프로그램을 재실행후 시도하여 주세요.";
            }

            // Stays null unless a valid new password was entered, and null skips the password
            // update below.
            string _memberPasswd = null;

            // The re-entry box passwordBox_NEWRE_PASSWD is not read here; only the first box
            // decides the new password.
            if (!String.IsNullOrWhiteSpace(passwordBox_NEW_PASSWD.Password))
            {
                if (!String.IsNullOrWhiteSpace(passwordBox_NEW_PASSWD.Password) && passwordBox_NEW_PASSWD.Password.Length > 5)
                {
                    _memberPasswd = CommUtility.fConvertSHA_5(passwordBox_NEW_PASSWD.Password);
                }
                else
                {
                    passwordBox_NEW_PASSWD.Focus();
                    return "신규 비밀번호를 확인하여 주세요.\n 비밀번호는 6글자 이상 입력하여 주세요.";
                }
            }

            try
            {
                if (!String.IsNullOrWhiteSpace(_memberPasswd))
                {
                    App.dbCmdHelper.mCustomer_Master_PWD_Update(_memberPasswd);
                }

                // Auto-login is written to the database and to App on every save, even when it has
                // not changed.
                if (checkBoxAutoLogin.IsChecked == true)
                {
                    App.dbCmdHelper.mCustomer_AutoLogin(true);
                    App.IsMemberAutoLogin = true;
                }
                else
                {
                    App.dbCmdHelper.mCustomer_AutoLogin(false);
                    App.IsMemberAutoLogin = false;
                }

                // Reloads the page, which also clears both password boxes after a successful save.
                m_Initialize_Control();
            }
            catch (Exception ex)
            {
                // The error is shown here and "" is returned, so the caller shows no second
                // message.
                MessageBox.Show(ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                return "";
            }

            return "변경되었습니다.";
        }

        /// <summary>
        /// Always returns true, so callers never stop at this check.
        /// </summary>
        private bool mUser_LoginProc()
        {
            return true;
        }

        /// <summary>
        /// Saves only the admin settings, without the church save. It has no catch, so an exception
        /// leaves the handler after finally has re-enabled the page.
        /// </summary>
        private void button_AdminMody_Click(object sender, RoutedEventArgs e)
        {
            if (!checkBoxAutoLogin.IsChecked.HasValue)
            {
                checkBoxAutoLogin.IsChecked = false;
            }

            // Because mUser_LoginProc returns true, the handler always continues to the save.
            if (!mUser_LoginProc()) return;

            this.IsEnabled = false;

            try
            {
                string gErrmessage = mUser_CustomerInfo_Update();

                if (!String.IsNullOrWhiteSpace(gErrmessage))
                {
                    MessageBox.Show(gErrmessage, "", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            finally
            {
                this.IsEnabled = true;
            }
        }
    }
}
