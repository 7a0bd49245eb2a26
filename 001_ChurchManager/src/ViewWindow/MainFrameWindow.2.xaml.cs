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
        /// Buttons are dispatched by their Name, so renaming a bar item in XAML silently detaches
        /// it from its action here.
        /// </summary>
        private void btnMoveSubContent(object sender, ItemClickEventArgs e)
        {
            string argName = e.Item.Name;

            switch (argName)
            {
                case "btnMainHome":
                    fShowLayoutContent(OpenLayoutContent.OpenMainHome);
                    break;
                case "btnAbout":

                    // The about box is set up for the installed edition; an edition not listed
                    // here gets no dialog at all.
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
                    fShowLayoutContent(OpenLayoutContent.OpenMainHome);
                    break;
                case "btnSubChristianManage":
                    fShowLayoutContent(OpenLayoutContent.OpenChristianManage);
                    break;
                // 이름이 화면을 가리키는 바 항목
                case "btnSubAdminManageLocalWorship": fShowLayoutContent(OpenLayoutContent.OpenAdminLocalWorship); break;
                case "btnSubAdminManageAttendance": fShowLayoutContent(OpenLayoutContent.OpenAdminAttendance); break;
                case "btnSubAdminManageBirthday": fShowLayoutContent(OpenLayoutContent.OpenChristianBirthday); break;
                case "btnSubAdminManageGrade": fShowLayoutContent(OpenLayoutContent.OpenAdminGrade); break;
                case "btnSubAdminManageDuty": fShowLayoutContent(OpenLayoutContent.OpenAdminDuty); break;
                case "btnSubBar_OfferingChristianList": fShowLayoutContent(OpenLayoutContent.OpenFinanceChristianList); break;
                case "btnSubFinanceReport": fShowLayoutContent(OpenLayoutContent.OpenFinanceReport); break;
                case "btnSubFinanceStatistic": fShowLayoutContent(OpenLayoutContent.OpenFinanceStatistic); break;
                case "btnSubSmsSender": fShowLayoutContent(OpenLayoutContent.OpenSmsSender); break;
                case "btnSubSmsSendHistory": fShowLayoutContent(OpenLayoutContent.OpenSmsHistory); break;
                case "btnSubOrg_Home": fShowLayoutContent(OpenLayoutContent.OpenOrgHome); break;
                case "btnSubOrgLocal": fShowLayoutContent(OpenLayoutContent.OpenOrgTypeLocal); break;
                case "btnSubOrgDepart": fShowLayoutContent(OpenLayoutContent.OpenOrgTypeDepart); break;
                case "btnSubOrgOrganizeSetup": fShowLayoutContent(OpenLayoutContent.OpenOrgSetup); break;
                case "btnSubOrgMemberOrganize": fShowLayoutContent(OpenLayoutContent.OpenOrgMemberOrganize); break;
                case "btnSubOrgOrganizeCopy": fShowLayoutContent(OpenLayoutContent.btnSubOrgOrganizeCopy); break;
                case "btnSubOrgAccountSetup": fShowLayoutContent(OpenLayoutContent.OpenOrgAccountSetup); break;
                case "btnSubAdminSetup": fShowLayoutContent(OpenLayoutContent.OpenAdminSetup); break;
                case "btnSubSetupAccount": fShowLayoutContent(OpenLayoutContent.OpenSetupAccount); break;
                case "btnSubSetup": fShowLayoutContent(OpenLayoutContent.OpenSetup); break;
                case "btnSubBar_CsHome": fShowLayoutContent(OpenLayoutContent.OpenCsHmoe); break;


                // This runs the same edition switch as btnAbout, so a change to one should be made
                // to the other.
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
                    fShowLayoutContent(OpenLayoutContent.OpenSystemUserManager);
                    break;
                case "btnSubSetupConnect":
                    fShowLayoutContent(OpenLayoutContent.OpenSystemConnectSetup);
                    break;
                // Both shop buttons open the same page.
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
                // This button is recognised but performs no action.
                case "btnSubBar_Remote":
                    break;
            }
        }
        private void fShowLayoutManager(OpenLayoutManager arg)
        {
            // By default the home grid's visibility is left as it is.
            fShowLayoutManager(arg, false);
        }

        private void fShowLayoutManager(OpenLayoutManager arg, bool argIsZeroPageOpen)
        {
            try
            {
                // A value of 0 shows the member container just like OpenChristian does, whatever
                // name 0 carries in the enum.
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
                // The setup container is collapsed on every call, including when the member
                // container is shown.
                DockContainerSetup.Visibility = Visibility.Collapsed;

                // The home grid is shown only when the member container has no documents open, so
                // an empty workspace falls back to the dashboard instead of a blank area.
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
                // Any error while switching containers is shown to the user and not rethrown, so
                // the window stays open.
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

            // Panel names follow the pattern "doc_" plus the enum's integer value, so an
            // OpenLayoutContent value of 3 targets the panel named "doc_3"; renumbering the enum
            // changes which panel gets closed.
            strGUITag = "doc_" + ((int)arg).ToString();
            layoutItems = DockLayoutManagerExtension.GetItems(DockContainerChristian);

            if (string.IsNullOrWhiteSpace(strGUITag)) return;

            // With no layout items nothing is closed and no error is raised.
            if (layoutItems == null || layoutItems.Length == 0) return;

            for (int iSub = 0; iSub < layoutItems.Length; iSub++)
            {
                // The exact type is compared, so panels of a class derived from DocumentPanel are
                // never matched.
                if (layoutItems[iSub].GetType() == typeof(DocumentPanel))
                {
                    if (layoutItems[iSub].Name == strGUITag)
                    {
                        // An already closed panel with the matching name is passed over and the
                        // search continues, so a later open panel with the same name can still be
                        // closed.
                        if (!layoutItems[iSub].IsClosed)
                        {
                            DockContainerChristian.DockController.Close(layoutItems[iSub]);
                            // Only the first open match is closed, so duplicate open panels with
                            // one name need repeated calls.
                            break;
                        }
                    }
                }
            }
        }
    }
}
