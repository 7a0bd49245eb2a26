/*
 * Checks the stored database connection settings and a live connection in a loop, reopening a
 * setup dialog until both pass or shutdown is requested. It also checks the logged-in user's
 * permission record and restarts the application when the connection is lost. Docked panel
 * contents are kept in a dictionary keyed by layout value, and the dock-close handler removes
 * entries from it. At startup it can detect a second running instance and compare the local
 * version with a remote update descriptor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using System.Data;
using System.Linq;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using System.ServiceModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.Xpf.LayoutControl;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// MainFrameWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainFrameWindow : ThemedWindow
    {
        #region 접속관련  ----------------------------------------------------------------
        #region 시스템 DB접속체크

        /// <summary>
        /// Looks up cached content for a layout value, using "doc_" plus the enum's integer as the
        /// key, so value 5 maps to "doc_5". An unknown key returns null and does not throw.
        /// </summary>
        internal object fDxPanel_GetContent(OpenLayoutContent arg_doc_LayoutContnetName)
        {
            string _fgTDxPanel_CollectionName = "doc_" + ((int)arg_doc_LayoutContnetName).ToString();

            if (_dxPanelContentCollection.ContainsKey(_fgTDxPanel_CollectionName))
            {
                return _dxPanelContentCollection[_fgTDxPanel_CollectionName];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The closed item's Name is used directly as the key, so an entry is removed only when the
        /// panel was named in the same "doc_N" form. Unnamed items are ignored.
        /// </summary>
        private void DockContainerChristian_DockItemClosed(object sender, DevExpress.Xpf.Docking.Base.DockItemClosedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Item.Name))
            {
                if (_dxPanelContentCollection.ContainsKey(e.Item.Name))
                {
                    _dxPanelContentCollection.Remove(e.Item.Name);
                }
            }
        }

        private void mSystem_Connect_Check()
        {
            PopSystemConnectSetup mDbConnSetup = null;
            // Starts true so the loop body runs at least once. Only a fully successful recheck at
            // the end sets it to false and ends the loop.
            bool umcs_NeetConnSetup = true;

            do
            {
                SystemDbConnectionDataCheck sqlCheckInfo = App.dbConnectDataHelper.fbConnectInfoCheck(DataServerType.FbIpNetwork);

                // When the stored settings are incomplete, the loop repeats with the new settings
                // after the setup dialog closes, unless shutdown was requested.
                if (!(sqlCheckInfo.isComplate))
                {
                    MessageBox.Show("\n" + sqlCheckInfo.errorString, "", MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    mDbConnSetup = new PopSystemConnectSetup(EmOptionEditMode.useInitMode, 0, false);
                    mDbConnSetup.ShowDialog();

                    if (App.IsSystemShutdown == true)
                    {
                        return;
                    }
                }
                else
                {
                    SystemDbConnectionTestInfo sqlTestInfo = App.dbCmdHelper.mSystem_Db_IsConnection();

                    // A failed live connection always leaves the method after the dialog. If the
                    // dialog requested shutdown, the restart flags are set first so the
                    // application terminates for a restart.
                    if (!(sqlTestInfo.isConnected))
                    {
                        MessageBox.Show("관리자에 문의하여 주세요.\n" + sqlTestInfo.strConnectedError, "", MessageBoxButton.OK, MessageBoxImage.Exclamation);

                        mDbConnSetup = new PopSystemConnectSetup(EmOptionEditMode.useInitMode, sqlTestInfo.errorCode, false);
                        mDbConnSetup.ShowDialog();

                        if (App.IsSystemShutdown == true)
                        {
                            App.ThisDeEnd = false;
                            App.ThisReStart = true;
                            CommUtility.f_App_Terminate_Shutdown();
                        }

                        return;
                    }
                    else
                    {
                        umcs_NeetConnSetup = false;
                    }
                }

                // Both checks run again after a success, so a setting or connection that changed
                // in between sends the loop back for another round.
                if (umcs_NeetConnSetup == false)
                {
                    sqlCheckInfo = App.dbConnectDataHelper.fbConnectInfoCheck(DataServerType.FbIpNetwork);

                    if (!(sqlCheckInfo.isComplate))
                    {
                        umcs_NeetConnSetup = true;
                    }
                    else if (!(App.dbCmdHelper.mSystem_Db_IsConnection().isConnected))
                    {
                        umcs_NeetConnSetup = true;
                    }
                }
            } while (umcs_NeetConnSetup);
        }
        #endregion  --------------------------------------------------------------------------

        #region System 접속관련

        public bool mSystem_Permission_Status(string argID)
        {
            // Returns true only for an admin login; any other caller gets false, whatever the ID.
            if (App.IsMemberLogin_S_Admin == true)
            {
                return true;
            }

            if (string.IsNullOrWhiteSpace(argID) == true)
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Checks run in order: admin bypass, then the login and usage flags, then a non-blank ID,
        /// then the admin member lookup. strErrorMsg stays empty on success and carries the message
        /// text on any false result.
        /// </summary>
        protected internal bool mSystem_Permission_Init(out string strErrorMsg)
        {
            strErrorMsg = "";

            //개발자 로그인전용 프로그램
            if (App.IsMemberLogin_S_Admin == true)
            {
                return true;
            }

            if (App.IsMemberLogin == false || App.customerCanUsed == false)
            {
                strErrorMsg = "로그인한 사용자가 없습니다.";
                return false;
            }

            if (App.customerCanUsed == false)
            {
                strErrorMsg = "사용하실수 없는 사용자입니다.\n샘플웨어 고객 센터에 연락하여 주세요. Tel:" + App.cusTelNo;
                return false;
            }

            // Quotes are stripped before the blank test, so an ID made only of quotes and spaces
            // counts as missing.
            if (App.MemberLogin_ID == null || string.IsNullOrWhiteSpace(App.MemberLogin_ID.Trim().Replace("'", "")))
            {
                strErrorMsg = "로그인 ID 정보가 없습니다.\n샘플웨어 고객 센터에 연락하여 주세요. Tel:" + App.cusTelNo;
                return false;
            }

            DbCmdHelper_Manager mdbManagerCmdHelper = new DbCmdHelper_Manager(App.dbCmdHelper.DbConDataHelper);
            DsManager ds = new DsManager();

            // A blank row is added to the table so the select can fill it in place. A result below
            // 1 means no matching permission record was found.
            DataRow dr = ds.ADMIN_MEMBER.NewRow();
            ds.ADMIN_MEMBER.Rows.Add(dr);

            try
            {
                if (mdbManagerCmdHelper.fManager_Select(dr, App.MemberLogin_ID) < 1)
                {
                    strErrorMsg = "권한정보가 없습니다. 프로그램이 종료 됩니다.";
                    return false;

                }
            }
            catch (Exception ex)
            {
                // Database errors are not rethrown; their message is returned through strErrorMsg.
                strErrorMsg = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows a message chosen by the error code, starts a fresh copy of the running executable,
        /// then ends this process with exit code 0, so the method never returns.
        /// </summary>
        protected internal void mSystem_Connect_Shutdown(int argErrorCode)
        {
            App.ThisDeEnd = false;
            App.ThisReStart = true;

            if (argErrorCode == 335544472)
            {
                MessageBox.Show("DB서버 접속 정보가 맞지 않습니다. \n네트워크 재설정을 하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else if (argErrorCode == 335544721)
            {
                MessageBox.Show("DB와의 접속이 끊어저 프로그램이 종료됩니다.\n네트워크 재설정을 하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            else
            {
                MessageBox.Show("DB와의 접속이 끊어저 프로그램이 종료됩니다.\n네트워크 재설정을 하여주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            System.Diagnostics.Process.Start(Application.ResourceAssembly.Location);
            Environment.Exit(0);
        }

        #endregion  --------------------------------------------------------------------------

        #endregion  -------------------------------------------------------------------------------------------------------------

        #region App 시작시 체크 ------------------------------------------------------------------------------------------------
        private bool umcs_IsRuning()   //프로그램 중복확인
        {
            // Waits one second before scanning the process list.
            System.Threading.Thread.Sleep(1000);

            try
            {
                var processName = (System.Diagnostics.Process.GetCurrentProcess()).ProcessName;
                var processId = (System.Diagnostics.Process.GetCurrentProcess()).Id;

                // Any other process with the same name but a different ID counts as a running
                // duplicate. Errors while reading processes are swallowed, and the method then
                // reports false.
                foreach (System.Diagnostics.Process p in System.Diagnostics.Process.GetProcesses())
                {
                    if (p.ProcessName == processName)
                    {
                        if (p.Id != processId)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }

            return false;
        }

        private bool ucms_isUpdate()//업데이트 파일 확인
        {
            try
            {
                // Reads the descriptor from the location in the UpdateInfoUrl app setting. It is
                // written as ApplicationInfo.xml in the current directory only when an update is
                // found.
                var XmlUrl = System.Configuration.ConfigurationManager.AppSettings["UpdateInfoUrl"];
                string curPator = Directory.GetCurrentDirectory();
                string saveFilePath = curPator + "\\ApplicationInfo.xml";

                string ucmsVersion = "";

                //XML 다운로드        
                XDocument doc = XDocument.Load(XmlUrl);
                // Takes the first child of ApplicationInfo/AppInfo named version. If there is
                // none, the string stays empty and no update is reported.
                var q_info = from x1 in doc.Element("ApplicationInfo").Element("AppInfo").Elements()
                             select x1;

                foreach (XElement eleInfo in q_info)
                {
                    if (eleInfo.Name.ToString().Trim() == "version")
                    {
                        ucmsVersion = eleInfo.Value.ToString().Trim();
                        break;
                    }
                }

                if (string.IsNullOrWhiteSpace(ucmsVersion) == false)
                {
                    decimal ucmsVersionNum = 0;

                    // Both versions are parsed as decimals, and a value that fails to parse
                    // becomes 0. For example, remote 1.25 against local 1.2 reports an update,
                    // while a remote value that cannot be parsed never does.
                    decimal.TryParse(ucmsVersion.ToString(), out ucmsVersionNum);

                    decimal curVersionNum = 0;
                    decimal.TryParse(App.ThisVersionNo.ToString(), out curVersionNum);

                    // 최신버전이 아니라면 업데이트 체크를 한다.
                    if (curVersionNum < ucmsVersionNum)
                    {
                        //업데이트 정보 저장
                        doc.Save(saveFilePath, SaveOptions.None);
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreachable location or a missing ApplicationInfo
                // element, shows a message and returns false.
                MessageBox.Show("업데이트 정보를 불러올수 없습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            return false;
        }

        #endregion --------------------------------------------------------------------------------------------------
    }
}
