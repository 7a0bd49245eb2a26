/*
 * Holds process-wide application state in static fields behind static properties, and handles the
 * WPF startup, exit and unhandled-exception events. Startup splits a single command-line argument
 * into up to four lowercase parts and fills defaults. It also builds the hour and minute lookup
 * tables and derives the image and document folders from the working directory. Both database
 * helper pairs stay null until other code assigns them through the properties. Exit clears the
 * Firebird connection pools, closes open windows, relaunches the executable when the restart flags
 * ask for it, and then ends the process.
 */
using System;
using System.Collections;
using System.Windows;

using System.IO;
using System.Linq;


using ChurchManager.Library;
using ChurchManager.ViewWindow;
using System.Windows.Threading;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.Xpf.Grid;
using System.Xml.Serialization;
using System.IO.Compression;

namespace ChurchManager
{
    /// <summary>
    /// App.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class App : Application
    {
        static DbCmdHelper dbCmdHelperApp;
        static DbConnectorHelper dbConnectDataHelperApp;
        static DbCmdHelper dbCmdLocalHelperApp;
        static DbConnectorHelper dbConnectLocalDataHelperApp;
        static DsUCMS dsUcmsApp;

        //## Window Param변수는
        //## 외부에서 프로그램을 실행시킬수 있도록 파라미터를 지원한다.

        internal static string _Window_Argment_0 = "";
        internal static string _Window_Argment_1 = "";
        internal static string _Window_Argment_2 = "";
        internal static string _Window_Argment_3 = "";
        /// <summary>
        /// Startup sets this only when the first two argument parts are "1" and "demo".
        /// </summary>
        internal static bool _WIndow_Demo_Go = false;

        /// <summary>
        /// Every unhandled exception on the UI thread is appended to a file when the file can be written, and shown to the user.
        /// Setting Handled keeps the process running instead of letting it terminate, so execution
        /// continues in whatever state the failed handler left behind.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {
                File.AppendAllText(@"c:\ucms-error.txt", "\n\nDispatcher Exception::\n" + e.Exception.ToString());
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // 로그 파일을 쓸 수 없어도 메시지는 표시한다.
            }
            MessageBox.Show("에러가 발생하였습니다.\n\n" + e.Exception.ToString(), "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            e.Handled = true;
        }

        /// <summary>
        /// Read-only outside this class; Startup creates the data set once, along with its hour and
        /// minute rows.
        /// </summary>
        protected internal static DsUCMS dsUcmsSys { get => dsUcmsApp; }
        protected internal static DbCmdHelper dbCmdHelper { get => dbCmdHelperApp; set => dbCmdHelperApp = value; }
        protected internal static DbConnectorHelper dbConnectDataHelper { get => dbConnectDataHelperApp; set => dbConnectDataHelperApp = value; }
        internal static DbCmdHelper dbCmdLocalHelper { get => dbCmdLocalHelperApp; set => dbCmdLocalHelperApp = value; }
        internal static DbConnectorHelper dbConnectLocalDataHelper { get => dbConnectLocalDataHelperApp; set => dbConnectLocalDataHelperApp = value; }

        static bool _thisReStart;
        static bool _thisDeEnd;

        //## 시스템 셧다운.
        static bool _IsSystemShutdown;

        //## 백업 관련
        static bool _thisBackupAutoIs;
        static string _thisBackupUrls;
        static bool _thisBackupFlag;

        /// <summary>
        /// ThisDeEnd and ThisReStart together decide at exit whether the executable is launched
        /// again; see Application_Exit.
        /// </summary>
        protected internal static bool ThisReStart { get => _thisReStart; set => _thisReStart = value; }
        protected internal static bool ThisDeEnd { get => _thisDeEnd; set => _thisDeEnd = value; }

        protected internal static bool IsSystemShutdown { get => _IsSystemShutdown; set => _IsSystemShutdown = value; }

        protected internal static bool ThisBackupAutoIs { get => _thisBackupAutoIs; set => _thisBackupAutoIs = value; }
        protected internal static string ThisBackupUrls { get => _thisBackupUrls; set => _thisBackupUrls = value; }
        protected internal static bool ThisBackupFlag { get => _thisBackupFlag; set => _thisBackupFlag = value; }

        //## 현재 접속중인 DataServer Type 값 -> 데이터 베이스 Infomation 테이블 참조함.
        internal static DataServerType ThisDataServerType { get => _ThisDataServerType; set => _ThisDataServerType = value; }


        protected internal static SystemVersion ThisVersion { get => _thisVersion; set => _thisVersion = value; }
        protected internal static string ThisVersionNo { get => _thisVersionNo; set => _thisVersionNo = value; }
        protected internal static string ThisVersionCode { get => _thisVersionCode; set => _thisVersionCode = value; }
        protected internal static string ThisVersionUid { get => _thisVersionUid; set => _thisVersionUid = value; }
        protected internal static string ThisVersionTitle { get => _thisVersionTitle; set => _thisVersionTitle = value; }
        protected internal static string ThisVersionDataDesign { get => _thisVersionDataDesign; set => _thisVersionDataDesign = value; }


        protected internal static int MaxConnectUserNo { get => _MaxConnectUserNo; set => _MaxConnectUserNo = value; }

        protected internal static bool IsMemberJoin { get => _IsMemberJoin; set => _IsMemberJoin = value; }
        protected internal static bool IsMemberLogin { get => _IsMemberLogin; set => _IsMemberLogin = value; }
        protected internal static bool IsMemberLogin_S_Admin { get => _IsMemberLogin_S_Admin; set => _IsMemberLogin_S_Admin = value; }
        protected internal static string MemberLogin_ID { get => _memberLogin_ID; set => _memberLogin_ID = value; }
        protected internal static bool IsMemberAutoLogin { get => _IsMemberAutoLogin; set => _IsMemberAutoLogin = value; }


        protected internal static string customerID { get => _customerID; set => _customerID = value; }
        protected internal static string customerWebPwd { get => _customerWebPwd; set => _customerWebPwd = value; }
        protected internal static string customerChurch { get => _customerChurch; set => _customerChurch = value; }
        protected internal static bool customerCanUsed { get => _customerCanUsed; set => _customerCanUsed = value; }

        protected internal static string StrImageUrl { get => _StrImageUrl; set => _StrImageUrl = value; }
        protected internal static string StrChristianUrl { get => _StrChristianUrl; set => _StrChristianUrl = value; }

        protected internal static string StrDocumentUrl { get => _StrDocumentUrl; set => _StrDocumentUrl = value; }

        protected internal static DateTime appDateTimeNowInit { get => _appDateTimeNowInit; set => _appDateTimeNowInit = value; }

        /// <summary>
        /// These two have no setter, so their values are the ones Startup writes.
        /// </summary>
        protected internal static string cusTelNo { get => _cusTelNo; }
        protected internal static string cusEmailAddress { get => _cusEmailAddress; }

        protected internal static DateTime _BudgetDefineDateStart { get => _budgetDefineDateStartApp; set => _budgetDefineDateStartApp = value; }
        protected internal static DateTime _BudgetDefineDateEnd { get => _budgetDefineDateEndApp; set => _budgetDefineDateEndApp = value; }
        protected internal static int _BudgetDefineDiffYear { get => _budgetDefineDiffYear; set => _budgetDefineDiffYear = value; }
        protected internal static string _CurrencyPoint { get => _currencyPoint; set => _currencyPoint = value; }

        protected internal static string Post_DaumAddress_URL { get => _Post_DaumAddress_URL; set => _Post_DaumAddress_URL = value; }

        static string _thisVersionNo;
        static string _thisVersionCode;
        static string _thisVersionUid;
        static string _thisVersionTitle;
        static string _thisVersionDataDesign;

        static int _MaxConnectUserNo;

        static bool _IsMemberJoin;
        static bool _IsMemberLogin;
        static bool _IsMemberLogin_S_Admin;
        static bool _IsMemberAutoLogin;
        static string _memberLogin_ID;


        static bool _customerCanUsed;
        static string _customerID;
        static string _customerWebPwd;
        static string _customerChurch;

        //## 기본 이미지가 들어 있는 폴더 위치..
        static string _StrImageUrl;
        static string _StrChristianUrl;
        static string _StrDocumentUrl;

        static DataServerType _ThisDataServerType;
        static SystemVersion _thisVersion;

        //## 시스템 실행 시간...
        static DateTime _appDateTimeNowInit;

        static string _cusTelNo;
        static string _cusEmailAddress;

        // 전역 예산(년)
        static DateTime _budgetDefineDateStartApp;
        static DateTime _budgetDefineDateEndApp;

        //## Difference
        static int _budgetDefineDiffYear;
        static string _currencyPoint;

        static string _Post_DaumAddress_URL;

        // Property를 사용하기 귀찮을때 범용으로 사용하기 위한 하시테이블
        protected internal static Hashtable Contents_ClassCollection;

        /// <summary>
        /// Returns null both when the name is absent and when null was stored under it, so callers
        /// cannot tell the two cases apart. The lookup is case-sensitive under the default
        /// Hashtable comparer, and Startup must have created the table first.
        /// </summary>
        protected internal static object _Contents_Get_ClassCollection(string arg_Class_Name)
        {
            if (Contents_ClassCollection.Contains(arg_Class_Name))
            {
                return Contents_ClassCollection[arg_Class_Name];
            }
            return null;
        }

        [STAThread]
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Only a single argument is parsed; with none, or with two or more, the slots stay
            // empty. For example, the argument '1,Demo' loses its quotes and becomes 1,demo,
            // giving slot 0 = "1" and slot 1 = "demo", which sets the demo flag. Parts after the
            // fourth are ignored.
            if (e.Args.Length == 1)
            {
                // Trim applies only to the ends of the whole string. So "1, demo" gives slot 1 = "
                // demo" with its space, which does not match "demo".
                string[] argTxt = e.Args[0].ToString().Trim().Replace("'", "").ToLower().Split(',');

                if (argTxt.Length >= 1)
                    _Window_Argment_0 = argTxt[0];

                if (argTxt.Length >= 2)
                    _Window_Argment_1 = argTxt[1];

                if (argTxt.Length >= 3)
                    _Window_Argment_2 = argTxt[2];

                if (argTxt.Length >= 4)
                    _Window_Argment_3 = argTxt[3];

                // 회원가입 샘플 윈도우 실행...
                // 0: 현재 화면... 1: Demo OPen 여부... 
                if (!string.IsNullOrEmpty(_Window_Argment_0) &&
                    (_Window_Argment_0 == "1" && _Window_Argment_1 == "demo"))
                {
                    _WIndow_Demo_Go = true;
                }
            }
            // Created here because _Contents_Get_ClassCollection calls Contains on it without a
            // null check.
            Contents_ClassCollection = new Hashtable();

            _thisDeEnd = false;
            // 외부 프로세스 서비스가 아닌, 자신의 시스템을 다시 재시작하는 ..
            _thisReStart = false;

            ThisVersion = SystemVersion.None;
            ThisVersionNo = "1";
            ThisVersionTitle = "";
            ThisVersionUid = "";

            _customerCanUsed = false;

            _cusTelNo = "02-000-0000 (내선 4)";
            _cusEmailAddress = "support@company.example";


            dsUcmsApp = new DsUCMS();
            // The hour and minute lists that the message pages' reserve time combos show.
            for (int hh = 0; hh < 24; hh++)
                dsUcmsApp.Tables["EX_UTIL_HH"].Rows.Add(hh.ToString("00"), hh.ToString());
            // Each row pairs a two-digit text with the unpadded number text, so minute 5 gives
            // "05" and "5"; the hour loop does the same for 0 to 23.
            for (int mm = 0; mm < 60; mm++)
                dsUcmsApp.Tables["EX_UTIL_MM"].Rows.Add(mm.ToString("00"), mm.ToString());

            string curPath;
            // GetCurrentDirectory ends in a separator only at a drive root, so one is added
            // otherwise. D:\App gives D:\App\Images\, while C:\ stays as it is and gives
            // C:\Images\.
            curPath = Directory.GetCurrentDirectory();

            // 드라이버 상태에 따라... 이미지경로는 조금 다르게..
            if (!curPath.EndsWith(@":\"))
            {
                curPath += @"\";
            }

            _StrImageUrl = curPath + @"Images\";
            _StrChristianUrl = curPath + @"ImagesChristian\";
            _StrDocumentUrl = curPath + @"Document\";

            _ThisDataServerType = DataServerType.None;

            // Both database helper pairs start null, and any reader gets null until other code
            // assigns them through the properties.
            dbConnectLocalDataHelperApp = null;
            dbCmdLocalHelperApp = null;
            dbCmdHelperApp = null;
            dbConnectDataHelperApp = null;

            _IsMemberJoin = false;
            _customerID = "";
            _IsMemberLogin = false;
            _memberLogin_ID = "";
            _IsMemberLogin_S_Admin = false;

            ThisBackupAutoIs = false;

            // This overrides the false written above. When Startup finishes, a restart on exit
            // stays off until other code sets ThisDeEnd to false and ThisReStart to true.
            ThisDeEnd = true;

            // Records the launch time once; appDateTimeNowInit exposes it.
            _appDateTimeNowInit = DateTime.Now;

            // URL 주소지가 변경되면 바꾸어 줄 것...
            _Post_DaumAddress_URL = "http://address.example/Korea_DaumPost.htm";

            DefaultRespectDocType dAUi = new DefaultRespectDocType();
            dAUi.SetIE_MaxVersion_RegKey();
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            // Releases pooled Firebird connections before the windows close and the process exits.
            FbConnection.ClearAllPools();

            foreach (Window window in Application.Current.Windows)
            {
                window.Close();
            }

            // A relaunch happens only when ThisDeEnd is false and ThisReStart is true.
            if (_thisDeEnd == false)
            {
                if (_thisReStart == true)
                {
                    // Starts the new instance from this assembly's file path before the current
                    // process ends below.
                    System.Diagnostics.Process.Start(Application.ResourceAssembly.Location);
                }
            }
            ThisDeEnd = true;
            // Ends the process with exit code 0 whatever e.ApplicationExitCode holds.
            Environment.Exit(0);
        }

        /// <summary>
        /// Returns null when there is no main window or it is not a MainFrameWindow, so callers
        /// need a null check.
        /// </summary>
        internal static MainFrameWindow Get_App_MainFrameWindow()
        {
            MainFrameWindow mjfnWin = Application.Current.MainWindow as MainFrameWindow;
            return mjfnWin;
        }
    }
}
