/*
 * Turns a menu choice, given as an OpenLayoutContent value, into something shown in the main
 * window. The login value fills content_login and one value opens the default browser. Another
 * shows a modal connection dialog, and the rest become document tabs in the DockContainerChristian
 * layout manager. A switch first sets a caption, an icon, a group name, a container, a page path
 * and a panel name. The shared code after it either brings forward an open DocumentPanel with the
 * same Name, or creates the group and a new panel and loads the page from its relative XAML path
 * into it. Each new panel's loaded control is kept in _dxPanelContentCollection under the panel
 * name, a table this method shares with the rest of the window, and a hidden container is finally
 * shown through fShowLayoutManager.
 */
using DevExpress.Spreadsheet;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media.Imaging;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// MainFrameWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainFrameWindow : DevExpress.Xpf.Core.ThemedWindow
    {
        /// <summary>
        /// Opens the screen for the given menu entry and returns true when it was shown or brought
        /// to the front. It returns false when a licence flag blocks the entry, when the entry
        /// opens no tab, or when the container cannot be made visible.
        /// </summary>
        protected internal bool fShowLayoutContent(OpenLayoutContent arg)
        {
            #region 로그인
            // The login screen is not a docked tab. It is hosted in content_login and always
            // returns true, even when setting it up throws.
            if (arg == OpenLayoutContent.OpenMainLogin)
            {
                // Every step in this try is covered, including the loading overlay call. A failure
                // at any step skips the steps after it and goes straight to the message box.
                try
                {
                    /* [1]로딩처리 *******************************/
                    m_LoadingShow();

                    /* [2]Usercondrol 초기화 *******************************/
                    if (this.ucl_a20_Login == null)
                    {
                        // The login control is created once and reused, so any state it keeps
                        // carries over between logins.
                        this.ucl_a20_Login = new Pages.A20_Login.A20_Ucl_Login();
                    }
                    // The control is put into content_login before mClassInitialize runs, so
                    // initialisation works on a control that is already the host's content. On
                    // later calls the same instance is assigned again, and the host keeps showing
                    // that one control.
                    this.content_login.Content = this.ucl_a20_Login;
                    // Re-initialised on every call, including when the control is reused.
                    this.ucl_a20_Login.mClassInitialize();
                }
                catch (Exception ex)
                {
                    // The error is shown to the user and then swallowed. Nothing is rethrown, and
                    // the exception text is added after a line break to the fixed message.
                    System.Windows.MessageBox.Show("페이지여는중에 오류가 발생하였습니다.\n" + ex.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                }
                finally
                {
                    // These run in finally so the login view is shown and the loading overlay
                    // hidden even after an error.
                    this.m_ShowLogin(true);
                    // The overlay is hidden only after m_ShowLogin(true) has run, so it stays up
                    // while the login view is switched in.
                    m_LoadingHidden();
                }
                // True is returned for every login call, so callers cannot tell a failed setup
                // from a successful one by this result.
                return true;
            }
            #endregion

            #region 리본 상단 메뉴

            // The About entry does nothing here and falls through to the final return true.
            if (arg == OpenLayoutContent.OpenMainAbout)
            {
            }
            else
            {
                // Starts empty. A case that leaves it empty ends at the guard after the switch,
                // which returns false without adding a tab.
                string strPanelName = string.Empty;
                // Used twice: to look up an existing DocumentGroup inside each case and, when none
                // is found, as the Name given to the group created later.
                string strGroupName = string.Empty;
                // Relative XAML path of the page for a new tab. It is read only when a new panel
                // is created, never when an open tab is brought forward.
                string fPageName = string.Empty;
                // The tab caption is not part of the tab's identity, so different entries may
                // share a caption and still open separate tabs.
                string caption = string.Empty;
                // Stays null only for entries that never reach the tab code. If it were null
                // there, the panel would hide its caption image instead of showing one.
                BitmapImage captionImage = null;

                // Relative resource paths for tab icons. Each case wraps one in a new BitmapImage,
                // so a new image object is built on every call, even when the tab already exists
                // and is only brought forward.
                string fromIconP1 = @"/Resource/Icons/Home_16x16.png";
                // The four top-menu icons are 32x32 files, while the other icons declared here are
                // 16x16. The tab shows whichever image its case picks.
                string fromIcon_m1 = @"/Resource/Icons/1TopMenu/image_menu_b111_32x32.png";
                string fromIcon_m2 = @"/Resource/Icons/1TopMenu/image_menu_b113_32x32.png";
                string fromIcon_m3 = @"/Resource/Icons/1TopMenu/image_menu_b118_32x32.png";
                string fromIcon_m4 = @"/Resource/Icons/1TopMenu/image_menu_b115_32x32.png";

                // Shared by all the simple-book and A22Accounting entries near the end of the
                // switch.
                string fromIcon7PS1 = @"/Resource/Icons/6Help/AdminMange_16x16.png";

                // Shared by the four budget entries, for both the church and the organisation
                // pages.
                string fromIconP3A = @"/Resource/Icons/3Budget/BudgetManage_16x16.png";
                // Shared by the numbered finance report entries and by OpenFinanceReport.
                string fromIconP21 = @"/Resource/Icons/2Finance/FinanceReport_16x16.png";
                // Used by OpenFinanceStatistic.
                string fromIconP22 = @"/Resource/Icons/2Finance/FinanceOthers_16x16.png";
                // Shared by the two message entries, OpenSmsSender and OpenSmsHistory.
                string fromIconPCN = @"/Resource/Icons/5Service/Paste_16x16.png";
                // Used by OpenCsHmoe.
                string fromIconPCH = @"/Resource/Icons/6Help/ContentArrangeInColums_16x16.png";


                // Shared by several setup and account entries. OpenSetupAccount_C4 writes the same
                // path inline instead of using this variable.
                string fromIconS1 = @"/Resource/Icons/7Setup/Setup_16x16.png";
                // Used by OpenSetupImportC1.
                string fromIconS11 = @"/Resource/Icons/7Setup/Setup1_16x16.png";

                // Shared by the three Setup_ entries for user, system and online settings.
                string fromIconS4 = @"/Resource/Icons/7Setup/AdminMange_16x16.png";
                // Used by OpenOrgTypeLocal instead of the organisation icon shared by the other
                // organisation entries.
                string fromIconS42 = @"/Resource/Icons/4Admin/AdminOrgConstruct_16x16.png";

                // Null until a case picks a container. The guard after the switch returns false
                // while it is still null.
                DevExpress.Xpf.Docking.DockLayoutManager oDXLayoutContainer = null;
                // May still be null after a case's lookup. The tab code then creates the group
                // instead of failing.
                DevExpress.Xpf.Docking.DocumentGroup oDXDocumentGroup = null;



                // Each case sets the caption, the tab icon, the target group and container, the
                // page to load and the panel name. The shared code after the switch uses only
                // these values.
                switch (arg)
                {
                    // Home dashboard entry. Like the other top-menu entries, it checks an
                    // App_Version_Control flag before any other value is set.
                    case OpenLayoutContent.OpenMainHome:
                        // When a licence or version flag is off, nothing is opened and false is
                        // returned before any value is set.
                        if (App_Version_Control.is_open_000 == false)
                        {
                            // Returning here skips the tab code and the container step, so a
                            // blocked entry changes nothing on screen.
                            return false;
                        }
                        caption = "교회메인";
                        captionImage = new BitmapImage(new Uri(fromIconP1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        // Every case in this switch targets DockContainerChristian. The container
                        // chosen here also decides which fShowLayoutManager branch runs at the
                        // end.
                        oDXLayoutContainer = this.DockContainerChristian;
                        // GetItem looks up the item named strGroupName in the container. The as
                        // cast gives null when no item has that name or the item is not a
                        // DocumentGroup. For example, after the last tab closes and the group is
                        // removed, this lookup gives null and the group is rebuilt further down.
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        // The path is separated by backslashes and relative to the application. It
                        // becomes a relative Uri only when AddDocumentPanel creates a new tab.
                        fPageName = "ViewWindow\\Pages\\A01_Main\\Ucl_Main_Dashboard.xaml";
                        // The panel name is "doc_" plus the enum's integer value; for example, a
                        // value of 5 gives "doc_5". The search below finds an open tab by this
                        // name, so each enum value maps to at most one tab.
                        strPanelName = "doc_" + ((int)arg).ToString();
                        // Leaves the switch with all six values set, so the shared tab code below
                        // runs next.
                        break;
                    // Church-member top-menu entry. It returns false when is_open_100 is off.
                    case OpenLayoutContent.OpenMain100:
                        if (App_Version_Control.is_open_100 == false)
                        {
                            return false;
                        }
                        caption = "교적관리";
                        captionImage = new BitmapImage(new Uri(fromIcon_m1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        // A page path can appear under more than one entry. Only strPanelName
                        // decides whether an open tab is reused, never the page path.
                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100100_Christ_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;
                    // Organisation top-menu entry, gated by is_open_200. Its tab uses the
                    // fromIcon_m2 image.
                    case OpenLayoutContent.OpenMain200:
                        if (App_Version_Control.is_open_200 == false)
                        {
                            return false;
                        }
                        caption = "조직관리";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170100_Organization_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Schedule top-menu entry, gated by is_open_300. It uses the same 32x32 icon
                    // as OpenMain200, so only the caption tells the two tabs apart.
                    case OpenLayoutContent.OpenMain300:
                        if (App_Version_Control.is_open_300 == false)
                        {
                            return false;
                        }
                        caption = "일정관리";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A21_Schedule\\_210100_Schedule_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Finance top-menu entry. Its tab uses the fromIcon_m3 image and loads the
                    // accounting main page.
                    case OpenLayoutContent.OpenMain400:
                        if (App_Version_Control.is_open_200 == false)
                        {
                            return false;
                        }
                        caption = "재정관리";
                        captionImage = new BitmapImage(new Uri(fromIcon_m3, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\_220100_Accounting_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Administration top-menu entry, gated by is_open_500, with the fromIcon_m4
                    // image.
                    case OpenLayoutContent.OpenMain500:
                        if (App_Version_Control.is_open_500 == false)
                        {
                            return false;
                        }
                        caption = "행정관리";
                        captionImage = new BitmapImage(new Uri(fromIcon_m4, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A24_AdminWork\\_240100_AdminWork_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenMain600:
                        // Opens the default browser instead of a tab. It returns false because
                        // nothing is docked.
                        Process.Start("https://store.example");
                        // Returning here also skips the guard and the container step, so the
                        // docking layout is left as it was.
                        return false;
                    #region 교인대장 > 
                    // None of the entries from here on checks a version flag, so any call with
                    // these values reaches the tab code.
                    case OpenLayoutContent.OpenChristianManage:
                        caption = "교인관리";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/1Christ/ChristManage_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100101_Christ_Manage.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The birthday list shares the ChristManage icon with the member management
                    // and new member entries. Each still gets its own tab because the panel names
                    // differ.
                    case OpenLayoutContent.OpenChristianBirthday:
                        caption = "생일자";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/1Christ/ChristManage_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100103_Christ_Birthday.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenChristianNewMember:
                        caption = "새신자";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/1Christ/ChristManage_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100104_Christ_NewMember.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The three visiting entries share one icon and load different pages from
                    // A10_Christ. Each can be open in its own tab at the same time.
                    case OpenLayoutContent.OpenAdminLocalWorship:
                        caption = "심방관리";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageLocalWorship_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100301_Christ_Worship.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenAdminLocalWorshipSchedule:
                        caption = "심방일정";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageLocalWorship_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100303_Christ_Worship_Schedule.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenAdminLocalWorshipMemberSetup:
                        caption = "대원설정";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageLocalWorship_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100302_Christ_Worship_Member.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The three attendance entries share the AdminManageAttendance icon and open
                    // as separate tabs, one for each enum value.
                    case OpenLayoutContent.OpenAdminAttendance:
                        caption = "출결관리";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageAttendance_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100201_Christ_Attend.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenChurchAttend:
                        caption = "교회출석";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageAttendance_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\100401_Church_Attend.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenAdminAttendance_Static:
                        caption = "출석통계";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageAttendance_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_100202_Christ_Attend_Static.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Uses the A21_Schedule folder like OpenMain300, but loads a different page
                    // and has a different panel name, so the two open as separate tabs.
                    case OpenLayoutContent.OpenAdminSchedule:
                        caption = "교회일정";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/7Setup/BO_Position_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A21_Schedule\\_210201_Schedule_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    #endregion
                    // The three education entries share the BO_Position icon and load pages from
                    // the A18_Education folder.
                    case OpenLayoutContent.OpenAdminEducation1:
                        caption = "졸업/입학";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/7Setup/BO_Position_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A18_Education\\_180101_Edu_Manage.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenAdminEducation2:
                        caption = "교육편성";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/7Setup/BO_Position_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A18_Education\\_180102_Edu_Coordinate.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenAdminEducation3:
                        caption = "환경설정";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/7Setup/BO_Position_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A18_Education\\_180103_Edu_Setup.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The duty entries are a search page and a schedule page from A10_Christ, each
                    // in its own tab.
                    case OpenLayoutContent.OpenAdminDuty:
                        caption = "직분대상조회";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageDuty_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_110601_Duty_Manager.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenAdminDuty2:
                        caption = "직분일정";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageDuty_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_110602_Duty_Apply.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The grade entries follow the duty pair, with the AdminManageGrade icon and
                    // their own pair of pages.
                    case OpenLayoutContent.OpenAdminGrade:
                        caption = "신급대상조회";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageGrade_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_110701_Baptism_Manager.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenAdminGrade2:
                        caption = "신급일정";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/4Admin/AdminManageGrade_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A10_Christ\\_110702_Baptism_Apply.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // Here fPageName is set before the container lookup. The order of assignments
                    // inside a case does not matter, because nothing is used until after the
                    // switch.
                    case OpenLayoutContent.OpenOffering_Manage_c:
                        caption = "교회헌금입력";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/2Finance/FinanceStatistic_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B02_Offering\\_22B02_0102_Offering_c.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Department offering input uses a different icon from the church offering
                    // input, and its page sits in the same B02_Offering folder.
                    case OpenLayoutContent.OpenOffering_Manage_d:
                        caption = "부서헌금입력";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/2Finance/FinanceOffering_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B02_Offering\\_22B02_0103_Offering_d.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The donor lookup and donation receipt pages live in B02_Offering next to the
                    // offering input pages and share the FinanceStatistic icon.
                    case OpenLayoutContent.OpenFinanceChristianList:
                        caption = "헌금자조회";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/2Finance/FinanceStatistic_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B02_Offering\\_120103_Donor_Manager.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenFinanceOfferingReceipt:
                        caption = "기부금영수증";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/2Finance/FinanceStatistic_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B02_Offering\\_120104_Donation_Receipt.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The budget entries come in church and organisation pairs. Each loads a
                    // different page from B04_SimpleBookBudget.
                    case OpenLayoutContent.OpenBudget_In:
                        caption = "수입예산관리";
                        captionImage = new BitmapImage(new Uri(fromIconP3A, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B04_SimpleBookBudget\\A22B040101_SimpleBook_Budget_In.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;
                    case OpenLayoutContent.OpenBudget_Expense:
                        caption = "지출예산관리";
                        captionImage = new BitmapImage(new Uri(fromIconP3A, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B04_SimpleBookBudget\\A22B040102_SimpleBook_Budget_ex.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;

                    // Its page name carries Org, which separates it from the church income budget
                    // page.
                    case OpenLayoutContent.OpenBudget_Org_In:
                        // This has the same caption as OpenBudget_In but a different enum value.
                        // The panel names therefore differ, and both can be open as separate tabs.
                        caption = "수입예산관리";
                        captionImage = new BitmapImage(new Uri(fromIconP3A, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B04_SimpleBookBudget\\A22B040201_SimpleBook_Org_Budget_In.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;
                    // Shares its caption with OpenBudget_Expense. The tab names still differ,
                    // because they come from different enum values.
                    case OpenLayoutContent.OpenBudget_Org_Expense:
                        caption = "지출예산관리";
                        captionImage = new BitmapImage(new Uri(fromIconP3A, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B04_SimpleBookBudget\\A22B040202_SimpleBook_Org_Budget_ex.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;

                    // First of the numbered report entries. Report01, 04, 05 and 06 all load
                    // _22B0301_Report_Main.xaml.
                    case OpenLayoutContent.OpenFinanceReport01:
                        caption = "재정보고서출력";
                        captionImage = new BitmapImage(new Uri(fromIconP21, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B03_SimpleBookReport\\_22B0301_Report_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Report02 and Report03 share a caption. Report02 loads a page from
                    // B03_SimpleBookReport, and Report03 loads one from B01_SimpleBook.
                    case OpenLayoutContent.OpenFinanceReport02:
                        caption = "장부서식출력";
                        captionImage = new BitmapImage(new Uri(fromIconP21, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B03_SimpleBookReport\\_22B0301_Report_Main_02.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Loads a print page from the simple-book folder under a report caption.
                    case OpenLayoutContent.OpenFinanceReport03:
                        caption = "장부서식출력";
                        captionImage = new BitmapImage(new Uri(fromIconP21, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B01_SimpleBook\\_2201B2203_SimpleBook_Print04.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenFinanceReport04:
                        caption = "재정상황보고";
                        captionImage = new BitmapImage(new Uri(fromIconP21, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        // Report04, 05 and 06 load the same page as Report01. Their panel names
                        // differ, so each opens its own tab of that page.
                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B03_SimpleBookReport\\_22B0301_Report_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenFinanceReport05:
                        caption = "수입결의서";
                        captionImage = new BitmapImage(new Uri(fromIconP21, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B03_SimpleBookReport\\_22B0301_Report_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenFinanceReport06:
                        caption = "지출결의서";
                        captionImage = new BitmapImage(new Uri(fromIconP21, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B03_SimpleBookReport\\_22B0301_Report_Main.xaml";

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Loads a page placed directly under ViewWindow, not under ViewWindow\\Pages
                    // like most entries.
                    case OpenLayoutContent.OpenFinanceReport:
                        caption = "재정보고";
                        captionImage = new BitmapImage(new Uri(fromIconP21, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\FrameFinanceReporting.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;
                    // Also loads a control placed directly under ViewWindow, with its own icon,
                    // fromIconP22.
                    case OpenLayoutContent.OpenFinanceStatistic:
                        caption = "재정통계";
                        captionImage = new BitmapImage(new Uri(fromIconP22, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\UclFinanceStatistic.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;

                    // Both message entries use the Paste icon. The sender page lives under
                    // ViewWindow\\Message.
                    case OpenLayoutContent.OpenSmsSender:
                        caption = "메시지 발송";
                        captionImage = new BitmapImage(new Uri(fromIconPCN, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Message\\PageMessage_Main.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The history page is placed directly under ViewWindow.
                    case OpenLayoutContent.OpenSmsHistory:
                        caption = "문자 전송내역";
                        captionImage = new BitmapImage(new Uri(fromIconPCN, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\UclSMS_History.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // Loads the A16_CS page with the fromIconPCH icon.
                    case OpenLayoutContent.OpenCsHmoe:
                        caption = "고객센터";
                        captionImage = new BitmapImage(new Uri(fromIconPCH, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A16_CS\\_1601_CS.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // The two manager entries load pages from A19_System and share the BO_Position
                    // icon.
                    case OpenLayoutContent.OpenSystemUserManager:
                        caption = "부관리자";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/7Setup/BO_Position_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A19_System\\UclSystemUserManager.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenSystem_DepartUserManager:
                        caption = "부서관리자";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/7Setup/BO_Position_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A19_System\\A19_Ucl_OrgUser_Nanager.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The three Setup_ entries share fromIconS4 and load pages from
                    // A19_System\\Pages.
                    case OpenLayoutContent.OpenSetup_User:
                        caption = "사용자설정";
                        captionImage = new BitmapImage(new Uri(fromIconS4, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A19_System\\Pages\\A19_Pages_Admin_info.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenSetup_System:
                        caption = "관리자설정";
                        captionImage = new BitmapImage(new Uri(fromIconS4, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A19_System\\Pages\\A19_Pages_Admin_System.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    case OpenLayoutContent.OpenSetup_Online:
                        caption = "온라인설정";
                        captionImage = new BitmapImage(new Uri(fromIconS4, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A19_System\\Pages\\A19_Pages_Admin_Online.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Starts the account setup entries. C1 to C3, C6 and O1 use fromIconS1, while
                    // C4 loads a code-tree page from the accounting B09_Config folder.
                    case OpenLayoutContent.OpenSetupAccount:
                        caption = "통합계정관리";
                        captionImage = new BitmapImage(new Uri(fromIconS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A15_Config\\_1501_mainConfigFrame.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    case OpenLayoutContent.OpenSetupAccount_C1:
                        caption = "교인계정";
                        captionImage = new BitmapImage(new Uri(fromIconS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A15_Config\\_150401_Christ_Setup_Account.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenSetupAccount_C2:
                        caption = "예배계정";
                        captionImage = new BitmapImage(new Uri(fromIconS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A15_Config\\_150402_Christ_Attend_Setup_Account.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenSetupAccount_C3:
                        caption = "심방계정";
                        captionImage = new BitmapImage(new Uri(fromIconS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A15_Config\\_150403_Christ_Worship_Setup_Account.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Shares its caption with OpenSetupAccount_C6 and OpenA22Accounting_09. These
                    // are three pages in three tabs under one caption.
                    case OpenLayoutContent.OpenSetupAccount_C4:
                        caption = "장부계정";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/7Setup/Setup_16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B09_Config\\_22B09_Ucl_Config_CodeTree.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Loads the A15_Config simple-account page, which is a different page from the
                    // one OpenA22Accounting_09 loads.
                    case OpenLayoutContent.OpenSetupAccount_C6:
                        caption = "장부계정";
                        captionImage = new BitmapImage(new Uri(fromIconS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A15_Config\\_150405_Config_SimpleAccount.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The only account entry whose page comes from the A17_Org folder.
                    case OpenLayoutContent.OpenSetupAccount_O1:
                        caption = "조직계정";
                        captionImage = new BitmapImage(new Uri(fromIconS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170209_Organization_Setup_Account.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // Loads the import format setup page from A19_System\\ImportSetup with the
                    // fromIconS11 icon.
                    case OpenLayoutContent.OpenSetupImportC1:
                        caption = "형식설정";
                        captionImage = new BitmapImage(new Uri(fromIconS11, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A19_System\\ImportSetup\\_117106_Christ_ImportConfig.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;

                    #region 조직
                    // The organisation entries all use the fromIcon_m2 icon, except the two
                    // OrgType entries further down.
                    case OpenLayoutContent.OpenOrgHome:
                        caption = "교회조직홈";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_171001_Ucl_Home_Organization.xaml";

                        strPanelName = "doc_" + ((int)arg).ToString();



                        break;

                    // Loads the base cradle page. The Candle entries below load its variants.
                    case OpenLayoutContent.OpenOrgCradle:
                        caption = "교회요람 ";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170501_Org_Cradle.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // The three DepartOpen entries load the depart, local and mission variants of
                    // the _170301_Org_Cate_Config page.
                    case OpenLayoutContent.OpenOrgDepartOpen_Depart:
                        caption = "운영조직 인원편성";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170301_Org_Cate_Config_3_Depart.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;


                    case OpenLayoutContent.OpenOrgDepartOpen_Local:
                        caption = "지역조직 인원편성 >  ";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170301_Org_Cate_Config_5_Local.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;
                    case OpenLayoutContent.OpenOrgDepartOpen_Mission:
                        caption = "선교회 인원편성 >  ";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170301_Org_Cate_Config_4_Mission.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // The Candle entries load the _170501_Org_Cradle variants. They share captions
                    // with the DepartOpen entries, so two tabs can carry the same caption.
                    case OpenLayoutContent.OpenOrgCandle_Depart:
                        caption = "운영조직 인원편성";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170501_Org_Cradle_3_Depart.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;


                    case OpenLayoutContent.OpenOrgCandle_Local:
                        caption = "지역조직 인원편성 >  ";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170501_Org_Cradle_5_Local.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;
                    case OpenLayoutContent.OpenOrgCandle_Mission:
                        caption = "선교회 인원편성 >  ";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170501_Org_Cradle_4_Mission.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // The four Organize entries open the member-move pages: a general page, then
                    // depart, local and mission variants.
                    case OpenLayoutContent.OpenOrgOrganize:
                        caption = "인원이동편성";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170602_Org_Member_ToMove.xaml";

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenOrgOrganize_Depart:
                        caption = "운영조직 인원이동편성";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170603_Org_Member_ToMove_Depart.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenOrgOrganize_Local:
                        caption = "지역조직 인원이동편성";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170605_Org_Member_ToMove_Local.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenOrgOrganize_Mission:
                        caption = "선교회 인원이동편성";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170604_Org_Member_ToMove_Mission.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;


                    // Loads the organisation setup page with the same shared steps as the
                    // surrounding entries.
                    case OpenLayoutContent.OpenOrgSetup:
                        caption = "조직설정";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_1706_mainOrganizationSetup.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // Loads the member organising page from A17_Org.
                    case OpenLayoutContent.OpenOrgMemberOrganize:
                        caption = "인원편성";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_1702_mainOrgnizeMember.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // Handled exactly like the other entries and loads the organisation copy page.
                    case OpenLayoutContent.btnSubOrgOrganizeCopy:
                        caption = "조직복사";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_1705_mainOrgnizeCopyDepart.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;

                    // Loads the organisation classification setup page.
                    case OpenLayoutContent.OpenOrgAccountSetup:
                        caption = "조직분류";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170301_Setup_Organization_Acc.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenOrgAccountHome:
                        caption = "교회조직";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170401_Org_Home.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Loads the organisation configuration page from A17_Org under its own panel
                    // name.
                    case OpenLayoutContent.OpenOrgAccountSetup_Depart:
                        caption = "교회조직현황";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A17_Org\\_17030101_Org_OrganizationConfig.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Loads the local log page from A17_Org.
                    case OpenLayoutContent.OpenOrgAccountSetup_Local:
                        caption = "분류생성/권한 |지역";
                        captionImage = new BitmapImage(new Uri(fromIcon_m2, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A17_Org\\_170102_Main_Log_Local.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Uses fromIconS42 instead of the organisation icon shared by the other
                    // organisation entries.
                    case OpenLayoutContent.OpenOrgTypeLocal:
                        caption = "지역조직";
                        captionImage = new BitmapImage(new Uri(fromIconS42, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        fPageName = "ViewWindow\\Pages\\A17_Org\\_1703_mainOrgnizeTypeLocal.xaml";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Writes its icon path inline instead of using one of the path variables
                    // declared above.
                    case OpenLayoutContent.OpenOrgTypeDepart:
                        caption = "운영조직";
                        captionImage = new BitmapImage(new Uri(@"/Resource/Icons/paste-16x16.png", UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A17_Org\\_1704_mainOrgnizeTypeDepart.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    #endregion

                    // The simple-book entries share fromIcon7PS1 and load pages from the
                    // accounting B01, B08 and B09 folders.
                    case OpenLayoutContent.OpenA22SimpleBook:
                        caption = "간편장부";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B01_SimpleBook\\_2201B220101_SimpleBook_a_2.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();

                        break;
                    // Church income and expense input come first, then the department income and
                    // expense pages, each in its own tab.
                    case OpenLayoutContent.OpenA22SimpleBook_c_in:
                        caption = "교회수입입력";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B01_SimpleBook\\_2201B220102_SimpleBook_c_in.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenA22SimpleBook_c_ex:
                        caption = "교회지출입력";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B01_SimpleBook\\_2201B220102_SimpleBook_c_ex.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenA22SimpleBook_d_in:
                        caption = "부서수입입력";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B01_SimpleBook\\_2201B220103_SimpleBook_d_in.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenA22SimpleBook_d_ex:
                        caption = "부서지출입력";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B01_SimpleBook\\_2201B220103_SimpleBook_d_ex.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Form printing pages from B01_SimpleBook.
                    case OpenLayoutContent.OpenA22Accounting_04:
                        caption = "신고서식";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B01_SimpleBook\\_2201B2203_SimpleBook_Print01.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    case OpenLayoutContent.OpenA22Accounting_05:
                        caption = "영업현황표";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B01_SimpleBook\\_2201B2204_SimpleBook_Print02.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Business customer management page from B08_BizCustomer.
                    case OpenLayoutContent.OpenA22Accounting_07:
                        caption = "거래처관리";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B08_BizCustomer\\_2201B8001_BizCustomer_Manager.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // One of the three entries captioned like OpenSetupAccount_C4 and C6. It loads
                    // a page from B09_Config.
                    case OpenLayoutContent.OpenA22Accounting_09:
                        caption = "장부계정";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B09_Config\\_22B09103_Config_SimpleAccount.xaml";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        break;
                    // Here strPanelName is set before fPageName. Only the values matter to the
                    // code after the switch, not the order they are set in.
                    case OpenLayoutContent.OpenA22Accounting_10:
                        caption = "헌금계정";
                        captionImage = new BitmapImage(new Uri(fromIcon7PS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        strPanelName = "doc_" + ((int)arg).ToString();
                        fPageName = "ViewWindow\\Pages\\A22_Accounting\\B09_Config\\_22B09101_Setup_Church_Account.xaml";
                        break;
                    // The panel name is set before the lookup, but it is still built from the enum
                    // value like every other case.
                    case OpenLayoutContent.OpenAdminSetup:
                        caption = "행정항목 설정";
                        captionImage = new BitmapImage(new Uri(fromIconS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\UclSetupCodeAdministration.xaml";
                        break;

                    // Loads the system setup page from A19_System with fromIconS1.
                    case OpenLayoutContent.OpenSetup:
                        caption = "시스템설정";
                        captionImage = new BitmapImage(new Uri(fromIconS1, UriKind.Relative));
                        strGroupName = "documentHostChristian";
                        strPanelName = "doc_" + ((int)arg).ToString();
                        oDXLayoutContainer = this.DockContainerChristian;
                        oDXDocumentGroup = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItem(oDXLayoutContainer, strGroupName) as DevExpress.Xpf.Docking.DocumentGroup;

                        fPageName = "ViewWindow\\Pages\\A19_System\\UclSystemSetup.xaml";
                        break;
                    case OpenLayoutContent.OpenSystemConnectSetup:
                        // The window is disabled while the modal dialog is open, and finally
                        // re-enables it even if the dialog throws.
                        try
                        {
                            // While this is false, the main window takes no input, which keeps the
                            // menus from starting another screen during the dialog.
                            this.IsEnabled = false;
                            PopSystemConnectSetup popWindow = new PopSystemConnectSetup(EmOptionEditMode.useUsingMode, 0, true);
                            // ShowDialog blocks until the dialog closes, so finally and the break
                            // run only afterwards. Its result is not read here.
                            popWindow.ShowDialog();
                        }
                        finally
                        {
                            this.IsEnabled = true;
                        }
                        // No panel name is set in this case, so the guard below returns false
                        // after the dialog closes.
                        break;
                    // Any value without a case, for example a new enum member, returns false and
                    // changes nothing on screen.
                    default:
                        return false;
                }

                #region 페이지변경
                // This catches cases that open no tab. Without it, a panel with an empty name
                // would be added.
                if (string.IsNullOrEmpty(strPanelName) ||
                    oDXLayoutContainer == null)
                {
                    // Reached by OpenSystemConnectSetup, whose case sets neither a panel name nor
                    // a container.
                    return false;
                }

                // Set only when an existing open tab is brought forward. It decides whether a new
                // tab is built below.
                bool isPanelShowOK = false;

                // The list of items is taken once. The loop does not see panels added later in
                // this call.
                DevExpress.Xpf.Docking.BaseLayoutItem[] listPanles = DevExpress.Xpf.Docking.DockLayoutManagerExtension.GetItems(oDXLayoutContainer);
                // With an empty array, the loop is skipped and the flag stays false, so a new tab
                // is created.
                if (listPanles.Length > 0)
                {
                    for (int ii = 0; ii < listPanles.Length; ii++)
                    {
                        // Only document panels are compared, so a group or other item that happens
                        // to have the same name is skipped.
                        if (listPanles[ii].GetType() != typeof(DevExpress.Xpf.Docking.DocumentPanel)) continue;
                        // The == comparison on strings is ordinal and case-sensitive. For example,
                        // a panel named doc_5 matches only the strPanelName doc_5.
                        if (listPanles[ii].Name == strPanelName)
                        {
                            // A matching panel that is closed or detached is not reactivated. The
                            // loop still stops, and a new panel is created below.
                            if (listPanles[ii].Parent != null &&
                                listPanles[ii].IsClosed == false &&
                                listPanles[ii] != null)
                            {
                                // Bringing the open tab forward does not reload its page, so the
                                // page keeps its current state and no new entry goes into the
                                // content table.
                                oDXLayoutContainer.DockController.Activate(listPanles[ii]);
                                isPanelShowOK = true;
                            }
                            break;
                        }
                    }
                }

                if (isPanelShowOK == false)
                {
                    // The group is created on first use when no item with strGroupName exists.
                    // Setting its Name lets later lookups with GetItem find it.
                    if (oDXDocumentGroup == null)
                    {
                        // The new group is docked on the left of the container's layout. The panel
                        // created below goes into it.
                        oDXDocumentGroup = oDXLayoutContainer.DockController.AddDocumentGroup(DevExpress.Xpf.Layout.Core.DockType.Left);
                        oDXDocumentGroup.Name = strGroupName;
                        // The group is removed once its last tab closes, so the next call rebuilds
                        // it through this branch.
                        oDXDocumentGroup.DestroyOnClosingChildren = true;

                        // Close buttons show on every tab and in the header. Closing the last tab
                        // leads to the group being removed, as set just above.
                        oDXDocumentGroup.ClosePageButtonShowMode = DevExpress.Xpf.Docking.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
                        // Users cannot rename tabs, so each tab keeps the caption its case set.
                        oDXDocumentGroup.AllowRename = false;
                        oDXDocumentGroup.CaptionVerticalAlignment = System.Windows.VerticalAlignment.Center;
                        // When many tabs are open, the headers wrap onto several lines.
                        oDXDocumentGroup.TabHeaderLayoutType = DevExpress.Xpf.Layout.Core.TabHeaderLayoutType.MultiLine;
                        // Every tab caption gets a width of 120, whatever the length of its text.
                        oDXDocumentGroup.TabCaptionWidth = 120;
                    }

                    DevExpress.Xpf.Docking.DocumentPanel oDXDocumentPanel = null;
                    // With no page path, the tab is added empty. Every case shown sets a page.
                    if (string.IsNullOrEmpty(fPageName))
                    {
                        oDXDocumentPanel = oDXLayoutContainer.DockController.AddDocumentPanel(oDXDocumentGroup);
                    }
                    else
                    {
                        // The page at fPageName is loaded into the new panel. Its Control property
                        // is read right after this, to be stored in the table.
                        oDXDocumentPanel = oDXLayoutContainer.DockController.AddDocumentPanel(oDXDocumentGroup, new Uri(fPageName, UriKind.Relative));

                        // True when strPanelName already has an entry left by an earlier tab with
                        // the same name.
                        bool isGO = false;
                        // The table is created lazily on the first tab that loads a page.
                        if (_dxPanelContentCollection == null)
                        {
                            _dxPanelContentCollection = new System.Collections.Hashtable();
                        }

                        // Keyed by panel name. Reopening a closed tab replaces the stored control,
                        // so the table holds only the latest control for each name.
                        if (_dxPanelContentCollection.ContainsKey(strPanelName)) //이미 들어 있는 가?
                        {
                            // For example, opening OpenChristianBirthday, closing its tab and
                            // opening it again creates a new panel with the same name. This branch
                            // then applies.
                            isGO = true;
                        }

                        if (isGO)
                        {
                            // Hashtable.Add throws on a key that is already there, so a reopened
                            // tab replaces the old entry through the indexer.
                            _dxPanelContentCollection[strPanelName] = oDXDocumentPanel.Control;
                        }
                        else
                        {
                            // First time this panel name loads a page, so a new entry is added.
                            _dxPanelContentCollection.Add(strPanelName, oDXDocumentPanel.Control);
                        }

                    }

                    oDXDocumentPanel.AllowRestore = false;
                    // The search above matches on this Name. If it is not set, every call adds a
                    // duplicate tab.
                    oDXDocumentPanel.Name = strPanelName;
                    // The caption and image are set only on new tabs. A tab that is brought
                    // forward keeps the caption it got when it was first created.
                    oDXDocumentPanel.Caption = caption;
                    // Every case that reaches this point sets an image, so the branch that assigns
                    // the image is the one taken.
                    if (captionImage == null)
                    {
                        oDXDocumentPanel.ShowCaptionImage = false;
                    }
                    else
                    {
                        oDXDocumentPanel.CaptionImage = captionImage;
                    }
                    // Selects the new tab so that it is the one in front of the group.
                    oDXLayoutContainer.DockController.Activate(oDXDocumentPanel);

                    // Scrolls the tab header so the newly added tab is brought into view.
                    if (oDXDocumentGroup.TabHeaderCanScrollNext)
                    {
                        // Runs only when the header reports that it can scroll further, and then
                        // moves it one step.
                        oDXDocumentGroup.ScrollNext();
                    }
                }
                #endregion

                #region  컨테이너 표시
                // The tab is already added or activated at this point. This step only makes sure
                // its container is shown.
                if (oDXLayoutContainer.Visibility != Visibility.Visible)
                {
                    // The switch uses the container's XAML name, so renaming a container means
                    // updating these labels too.
                    switch (oDXLayoutContainer.Name)
                    {
                        // fShowLayoutManager is given OpenChristian. Every tab case above uses
                        // this container, so this is the branch taken whenever the container is
                        // hidden.
                        case "DockContainerChristian":
                            this.fShowLayoutManager(OpenLayoutManager.OpenChristian);
                            break;

                        // Maps the setup container to OpenSetup in the same way.
                        case "DockContainerSetup":
                            this.fShowLayoutManager(OpenLayoutManager.OpenSetup);
                            break;
                        default:
                            // For any other container, false is returned even though the panel was
                            // already added or activated.
                            return false;
                    }
                }
                #endregion
            }

            #endregion
            // Reached by OpenMainAbout, by an open tab brought forward, and by a new tab whose
            // container was already visible or has just been shown.
            return true;
        }
    }
}
