/*
 * Routes clicks on the sub bar's items to screens and actions, choosing by the clicked item's
 * Name. Most items open a screen through fMenuProcess_Go with a menu code or through
 * fShowLayoutContent with an OpenLayoutContent value. The about and info items show a PopUcmsInfo
 * dialog set up according to App.ThisVersion. A few items open external pages with Process.Start.
 * fShowLayoutManager chooses which dock container is visible and, when asked, whether the home
 * grid shows, while fCloseLayoutContent finds a document panel in the member dock container by its
 * doc_ name and closes it.
 */
using ChurchManager.ViewWindow.WinLite;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// MainFrameWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainFrameWindow : ThemedWindow
    {

        /// <summary>
        /// A name that matches no case falls through the switch and nothing happens. Several names
        /// share one action: btnSubBudgetManage and btnSubAdminManageBudget both open the same
        /// budget menu code.
        /// </summary>
        private void btnMoveSubContent(object sender, ItemClickEventArgs e)
        {
            string argName = e.Item.Name;

            switch (argName)
            {
                case "btnMainHome":
                    // btnMainHome and btnSubBar_Home_Dashboard open the same menu code, so both
                    // lead to the same home screen.
                    fMenuProcess_Go("101000000");
                    break;
                case "btnAbout":

                    // Each version group calls a different _init_ method on a new PopUcmsInfo
                    // before ShowDialog, which blocks until the dialog closes. A version not
                    // listed here shows no dialog at all.
                    switch (App.ThisVersion)
                    {
                        case SystemVersion.DCM_N:
                            {
                                PopUcmsInfo win = new PopUcmsInfo();
                                win._init_NewWorkVersion();
                                win.ShowDialog();
                            }
                            break;

                        case SystemVersion.DCM_D:
                        case SystemVersion.DCM_L:
                        case SystemVersion.DCM_LP:
                        case SystemVersion.DCM_LS:
                            {
                                PopUcmsInfo win = new PopUcmsInfo();
                                win._init_LocalVersion();
                                win.ShowDialog();
                            }
                            break;

                        case SystemVersion.DCM_F:
                            {
                                PopUcmsInfo win = new PopUcmsInfo();
                                win._init_LocalFreeVersion();
                                win.ShowDialog();
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case "btnSubBar_Home_Dashboard":
                    fMenuProcess_Go("101000000");
                    break;
                case "btnSubChristianManage":
                    fMenuProcess_Go("111101101");
                    break;
                // 이름이 화면을 가리키는 바 항목 ( 메뉴번호가 있는 화면은 메뉴번호로 열어 좌측메뉴 그룹을 표시한다 )
                case "btnSubAdminManageLocalWorship": fMenuProcess_Go("111103101"); break;
                case "btnSubAdminManageAttendance": fMenuProcess_Go("111102101"); break;
                case "btnSubAdminManageEducation": fMenuProcess_Go("112102101"); break;
                case "btnSubAdminManageBirthday": fMenuProcess_Go("111101102"); break;
                case "btnSubAdminManageGrade": fMenuProcess_Go("116103"); break;
                case "btnSubAdminManageDuty": fMenuProcess_Go("116101"); break;
                case "btnSubFinanceOfferingManage": fShowLayoutContent(OpenLayoutContent.OpenOffering_Manage_c); break;
                case "btnSubBar_OfferingChristianList": fMenuProcess_Go("112101101"); break;
                case "btnSubFinanceImportManage": fMenuProcess_Go("118101101"); break;
                case "btnSubFinanceExpendManage": fMenuProcess_Go("118101102"); break;
                case "btnSubBudgetManage":
                case "btnSubAdminManageBudget": fMenuProcess_Go("118102101"); break;
                case "btnSubFinanceReport": fShowLayoutContent(OpenLayoutContent.OpenFinanceReport); break;
                case "btnSubFinanceStatistic": fShowLayoutContent(OpenLayoutContent.OpenFinanceStatistic); break;
                case "btnSubSmsSender": fShowLayoutContent(OpenLayoutContent.OpenSmsSender); break;
                case "btnSubSmsSendHistory": fShowLayoutContent(OpenLayoutContent.OpenSmsHistory); break;
                case "btnSubSmsCharge":
                    // 문자 화면의 충전 버튼처럼 연동계정의 충전 페이지를 연다. 가입전이면 문자 화면(가입설정)을 연다.
                    {
                        // The link state is read from the database on every click rather than kept
                        // in a field here.
                        ChurchManager.Message.Message_Popbill_LinkUser linkUser = App.dbCmdHelper.auth_LinkUser_Certi_Select();
                        // When the account is registered, the charge page address comes from a
                        // message client built from this link user. Process.Start then hands that
                        // address to the shell's default handler.
                        if (linkUser.Is_Registed) Process.Start(new ChurchManager.Message.Message_Popbill(linkUser).GetChargeURL());
                        else fShowLayoutContent(OpenLayoutContent.OpenSmsSender);
                    }
                    break;
                case "btnSubOrg_Home": fMenuProcess_Go("113102101"); break;
                case "btnSubOrgLocal": fMenuProcess_Go("113108"); break;
                case "btnSubOrgDepart": fMenuProcess_Go("113108101"); break;
                case "btnSubOrgOrganizeSetup": fMenuProcess_Go("113102106"); break;
                case "btnSubOrgMemberOrganize": fMenuProcess_Go("113102103"); break;
                case "btnSubOrgOrganizeCopy": fMenuProcess_Go("113102105"); break;
                case "btnSubOrgAccountSetup": fMenuProcess_Go("113104"); break;
                case "btnSubAdminSetup": fShowLayoutContent(OpenLayoutContent.OpenAdminSetup); break;
                case "btnSubSetupAccount": fShowLayoutContent(OpenLayoutContent.OpenSetupAccount); break;
                // 메뉴번호가 없는 시스템설정 화면: 설정 그룹(117)을 표시한다.
                case "btnSubSetup": if (fShowLayoutContent(OpenLayoutContent.OpenSetup)) fMenuProcess_LeftMenu(OpenLayoutContent.OpenSetup, "117", null); break;
                case "btnSubBar_CsHome": fMenuProcess_Go("119000000"); break;


                // Uses the same version-to-dialog mapping as btnAbout, so both items show
                // identical dialogs.
                case "btnSubBar_Info":

                    switch (App.ThisVersion)
                    {
                        case SystemVersion.DCM_N:
                            {
                                PopUcmsInfo win = new PopUcmsInfo();
                                win._init_NewWorkVersion();
                                win.ShowDialog();
                            }
                            break;
                        case SystemVersion.DCM_D:
                        case SystemVersion.DCM_L:
                        case SystemVersion.DCM_LP:
                        case SystemVersion.DCM_LS:
                            {
                                PopUcmsInfo win = new PopUcmsInfo();
                                win._init_LocalVersion();
                                win.ShowDialog();
                            }
                            break;
                        case SystemVersion.DCM_F:
                            {
                                PopUcmsInfo win = new PopUcmsInfo();
                                win._init_LocalFreeVersion();
                                win.ShowDialog();
                            }
                            break;

                        default:
                            break;
                    }
                    break;
                case "btnSubSetupUserManager":
                    fMenuProcess_Go("117102101");
                    break;
                case "btnSubSetupConnect":
                    fShowLayoutContent(OpenLayoutContent.OpenSystemConnectSetup);
                    break;
                // Both shop item names open the same page.
                case "btnSubBuyToShopS":
                case "btnSubBuyToShop":
                    Process.Start("https://vendor.example");
                    break;
                case "btnSubBar_HomePage":
                    Process.Start("https://vendor.example");
                    break;
                case "btnSubBar_Help":
                    Process.Start("https://vendor.example/bbs/board.php?bo_table=cms02");
                    break;
                case "btnSubBar_Remote":
                    break;
                // 창 닫기와 같은 종료 확인(PopUcmsExit)을 거친다.
                case "btnSubBar_Exit":
                    this.Close();
                    break;
            }
        }
        /// <summary>
        /// Shorthand for the two-argument overload with argIsZeroPageOpen false, so the home grid's
        /// visibility is left unchanged.
        /// </summary>
        private void fShowLayoutManager(OpenLayoutManager arg)
        {
            fShowLayoutManager(arg, false);
        }

        /// <summary>
        /// The member container shows for the zero enum value or OpenChristian and is collapsed for
        /// any other value. The setup container is collapsed in every case. When argIsZeroPageOpen
        /// is set and arg is OpenChristian, the home grid shows only while documentHostChristian
        /// has no items: zero open documents shows it and one hides it. Any exception is reported
        /// in a message box rather than rethrown.
        /// </summary>
        private void fShowLayoutManager(OpenLayoutManager arg, bool argIsZeroPageOpen)
        {
            try
            {
                if (((int)arg == 0) || arg == OpenLayoutManager.OpenChristian)
                {
                    DockContainerChristian.Visibility = Visibility.Visible;
                }
                else
                {
                    if (DockContainerChristian.Visibility == Visibility.Visible)
                    {
                        DockContainerChristian.Visibility = Visibility.Collapsed;
                    }
                }
                DockContainerSetup.Visibility = Visibility.Collapsed;

                if (argIsZeroPageOpen)
                {
                    if (arg == OpenLayoutManager.OpenChristian)
                    {
                        if (documentHostChristian.Items.Count < 1) Grid_MainHome.Visibility = Visibility.Visible;
                        else Grid_MainHome.Visibility = Visibility.Collapsed;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// OpenLayoutContent를 전달 받아 해당 문서를 Layout에서 닫는 작업을 수행합니다.
        /// </summary>
        protected internal void fCloseLayoutContent(OpenLayoutContent arg)
        {
            string strGUITag = "";
            BaseLayoutItem[] layoutItems = null;

            // The panel name is doc_ followed by the enum's integer value, so a value of 12 gives
            // doc_12. A panel is found here only if it was named the same way when it was opened.
            strGUITag = "doc_" + ((int)arg).ToString();
            // Only panels under the member dock container are searched, so a document with the
            // same name elsewhere is not closed.
            layoutItems = DockLayoutManagerExtension.GetItems(DockContainerChristian);

            if (string.IsNullOrWhiteSpace(strGUITag)) return;

            if (layoutItems == null || layoutItems.Length == 0) return;

            for (int iSub = 0; iSub < layoutItems.Length; iSub++)
            {
                // The exact type comparison matches DocumentPanel itself and not types derived
                // from it.
                if (layoutItems[iSub].GetType() == typeof(DocumentPanel))
                {
                    if (layoutItems[iSub].Name == strGUITag)
                    {
                        // A matching panel that is already closed is skipped and the search goes
                        // on. The first open panel with the name is closed, and the loop stops
                        // there, so any later duplicates stay open.
                        if (!layoutItems[iSub].IsClosed)
                        {
                            DockContainerChristian.DockController.Close(layoutItems[iSub]);
                            break;
                        }
                    }
                }
            }
        }
    }
}
