using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using DevExpress.Xpf.Core;

namespace ChurchManager.ViewWindow
{
    public partial class MainFrameWindow : ThemedWindow, System.Windows.Markup.IComponentConnector
    {
        [DebuggerNonUserCode]
        [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.DxMainFrameWindow = (MainFrameWindow)target;
                    this.DxMainFrameWindow.Loaded += new RoutedEventHandler(this.DxMainFrameWindow_Loaded);
                    this.DxMainFrameWindow.Closing += new System.ComponentModel.CancelEventHandler(this.DXRibbonWindow_Closing);
                    return;
                case 2:
                    this.grid_Main = (Grid)target;
                    return;
                case 3:
                    this.grid_main_top_line = (Grid)target;
                    return;
                case 4:
                    this.btn_101 = (Button)target;
                    this.btn_101.Click += new RoutedEventHandler(this.btn_Menu_Click);
                    return;
                case 5:
                    this.grid_Top_P100 = (Grid)target;
                    return;
                case 6:
                    this.MenuButton100 = (Button)target;
                    this.MenuButton100.Click += new RoutedEventHandler(this.btn_Menu_Click);
                    return;
                case 7:
                    this.grid_Top_P400 = (Grid)target;
                    return;
                case 8:
                    this.MenuButton200 = (Button)target;
                    this.MenuButton200.Click += new RoutedEventHandler(this.btn_Menu_Click);
                    return;
                case 9:
                    this.grid_Top_P200 = (Grid)target;
                    return;
                case 10:
                    this.MenuButton300 = (Button)target;
                    this.MenuButton300.Click += new RoutedEventHandler(this.btn_Menu_Click);
                    return;
                case 11:
                    this.grid_Top_P300 = (Grid)target;
                    return;
                case 12:
                    this.MenuButton500 = (Button)target;
                    this.MenuButton500.Click += new RoutedEventHandler(this.btn_Menu_Click);
                    return;
                case 13:
                    this.grid_Top_P500 = (Grid)target;
                    return;
                case 14:
                    this.MenuButton400 = (Button)target;
                    this.MenuButton400.Click += new RoutedEventHandler(this.btn_Menu_Click);
                    return;
                case 15:
                    this.btn_119 = (Button)target;
                    this.btn_119.Click += new RoutedEventHandler(this.btn_Menu_Click);
                    return;
                case 16:
                    this.grid_Top_P900 = (Grid)target;
                    return;
                case 17:
                    this.MenuButton900 = (Button)target;
                    this.MenuButton900.Click += new RoutedEventHandler(this.btn_Menu_Click);
                    return;
                case 18:
                    this.grid_Top_P920 = (Grid)target;
                    return;
                case 19:
                    ((Button)target).Click += new RoutedEventHandler(this.Button_Click);
                    return;
                case 20:
                    ((Button)target).Click += new RoutedEventHandler(this.Button_Click);
                    return;
                case 21:
                    ((Button)target).Click += new RoutedEventHandler(this.Button_Click);
                    return;
                case 22:
                    this.mainBarManager = (DevExpress.Xpf.Bars.BarManager)target;
                    return;
                case 23:
                    this.btnMainHome = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnMainHome).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 24:
                    this.btnAbout = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnAbout).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 25:
                    this.btnSubBar_Home_Dashboard = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_Home_Dashboard).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 26:
                    this.btnSubChristianManage = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubChristianManage).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 27:
                    this.btnSubAdminManageLocalWorship = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubAdminManageLocalWorship).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 28:
                    this.btnSubAdminManageAttendance = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubAdminManageAttendance).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 29:
                    this.btnSubAdminManageEducation = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubAdminManageEducation).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 30:
                    this.btnSubFinanceOfferingManage = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubFinanceOfferingManage).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 31:
                    this.btnSubBar_OfferingChristianList = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_OfferingChristianList).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 32:
                    this.btnSubBar_OfferingStatistic = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_OfferingStatistic).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 33:
                    this.btnSubFinanceImportManage = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubFinanceImportManage).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 34:
                    this.btnSubFinanceExpendManage = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubFinanceExpendManage).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 35:
                    this.btnSubFinanceExpendManage2 = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubFinanceExpendManage2).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 36:
                    this.btnSubBar_IncomStatistic = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_IncomStatistic).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 37:
                    this.btnSubBar_PaymentStatistic = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_PaymentStatistic).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 38:
                    this.btnSubFinanceReport = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubFinanceReport).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 39:
                    this.btnSubSmsSender = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubSmsSender).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 40:
                    this.btnSubSmsSendHistory = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubSmsSendHistory).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 41:
                    this.btnSubSmsCharge = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubSmsCharge).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 42:
                    this.btnSubBudgetManage = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBudgetManage).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 43:
                    this.btnSubBudgetSetup = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBudgetSetup).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 44:
                    this.btnSubOrg_Home = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubOrg_Home).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 45:
                    this.btnSubOrgLocal = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubOrgLocal).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 46:
                    this.btnSubOrgDepart = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubOrgDepart).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 47:
                    this.btnSubOrgOrganizeCreate = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubOrgOrganizeCreate).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 48:
                    this.btnSubOrgOrganizeSetup = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubOrgOrganizeSetup).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 49:
                    this.btnSubOrgMemberOrganize = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubOrgMemberOrganize).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 50:
                    this.btnSubOrgOrganizeCopy = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubOrgOrganizeCopy).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 51:
                    this.btnSubOrgAccountSetup = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubOrgAccountSetup).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 52:
                    this.btnSubAdminManageBirthday = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubAdminManageBirthday).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 53:
                    this.btnSubAdminManageGrade = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubAdminManageGrade).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 54:
                    this.btnSubAdminManageDuty = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubAdminManageDuty).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 55:
                    this.btnSubAdminSetup = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubAdminSetup).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 56:
                    this.btnSubBarcodeManage = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBarcodeManage).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 57:
                    this.btnSubRemoteService = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubRemoteService).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 58:
                    this.btnSubAdminManageBudget = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubAdminManageBudget).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 59:
                    this.btnSubFinanceInStatistic = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubFinanceInStatistic).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 60:
                    this.btnSubFinanceStatistic = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubFinanceStatistic).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 61:
                    this.btnSubBudgetStatistic = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBudgetStatistic).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 62:
                    this.btnSubBudgetStatistic1 = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBudgetStatistic1).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 63:
                    this.btnSubBudgetStatistic2 = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBudgetStatistic2).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 64:
                    this.btnSubSetupAccount = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubSetupAccount).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 65:
                    this.btnSubSetup = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubSetup).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 66:
                    this.btnSubSetupConnect = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubSetupConnect).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 67:
                    this.btnSubBuyToShop = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBuyToShop).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 68:
                    this.btnSubBuyToShopS = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBuyToShopS).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 69:
                    this.btnSubBar_Info = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_Info).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 70:
                    this.btnSubBar_HomePage = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_HomePage).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 71:
                    this.btnSubBar_Remote = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_Remote).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 72:
                    this.btnSubBar_Help = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_Help).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 73:
                    this.btnSubBar_Exit = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_Exit).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 74:
                    this.btnSubBar_CsHome = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_CsHome).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 75:
                    this.btnSubBar_CsHome2 = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_CsHome2).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 76:
                    this.btnSubBar_CsHome3 = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_CsHome3).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 77:
                    this.btnSubBar_CsHome4 = (DevExpress.Xpf.Bars.BarButtonItem)target;
                    ((DevExpress.Xpf.Bars.BarItem)this.btnSubBar_CsHome4).ItemClick += new DevExpress.Xpf.Bars.ItemClickEventHandler(this.btnMoveSubContent);
                    return;
                case 78:
                    this.barStatkc_LoginAccount = (DevExpress.Xpf.Bars.BarStaticItem)target;
                    return;
                case 79:
                    this.barStatkc_UsingDate = (DevExpress.Xpf.Bars.BarStaticItem)target;
                    return;
                case 80:
                    this.btnBold = (DevExpress.Xpf.Bars.BarCheckItem)target;
                    return;
                case 81:
                    this.btnItalic = (DevExpress.Xpf.Bars.BarCheckItem)target;
                    return;
                case 82:
                    this.btnUnderline = (DevExpress.Xpf.Bars.BarCheckItem)target;
                    return;
                case 83:
                    this.sBtnBgFontShape = (DevExpress.Xpf.Ribbon.BarButtonGroup)target;
                    return;
                case 84:
                    this.Grid_MainHome = (Grid)target;
                    return;
                case 85:
                    this.DockContainerChristian = (DevExpress.Xpf.Docking.DockLayoutManager)target;
                    this.DockContainerChristian.DockItemClosed += new DevExpress.Xpf.Docking.Base.DockItemClosedEventHandler(this.DockContainerChristian_DockItemClosed);
                    return;
                case 86:
                    this.documentHostChristian = (DevExpress.Xpf.Docking.DocumentGroup)target;
                    return;
                case 87:
                    this.DockContainerSetup = (DevExpress.Xpf.Docking.DockLayoutManager)target;
                    this.DockContainerSetup.DockItemClosed += new DevExpress.Xpf.Docking.Base.DockItemClosedEventHandler(this.DockContainerChristian_DockItemClosed);
                    return;
                case 88:
                    this.documentHostSetup = (DevExpress.Xpf.Docking.DocumentGroup)target;
                    return;
                case 89:
                    this.bottom_Free_StatusBar = (Border)target;
                    return;
                case 90:
                    this.text_Bottom_Free_l = (TextBlock)target;
                    return;
                case 91:
                    this.text_Bottom_Free_Info = (Button)target;
                    this.text_Bottom_Free_Info.Click += new RoutedEventHandler(this.text_Bottom_Free_Info_Click);
                    return;
                case 92:
                    this.bottom_Demo_StatusBar = (Border)target;
                    return;
                case 93:
                    this.text_Bottom_Demo_l = (TextBlock)target;
                    return;
                case 94:
                    this.text_Bottom_Demo_1 = (Button)target;
                    this.text_Bottom_Demo_1.Click += new RoutedEventHandler(this.Button_Restart_Click);
                    return;
                case 95:
                    this.text_Bottom_Demo_2 = (Button)target;
                    this.text_Bottom_Demo_2.Click += new RoutedEventHandler(this.Button_Restart_Click);
                    return;
                case 96:
                    this.bottom_StatusBar = (Border)target;
                    return;
                case 97:
                    this.text_Bottom_LoginAccount = (TextBlock)target;
                    return;
                case 98:
                    this.text_Bottom_Version = (TextBlock)target;
                    return;
                case 99:
                    this.text_Bottom_UsingDate = (TextBlock)target;
                    return;
                case 100:
                    this.grid_login = (Grid)target;
                    return;
                case 101:
                    this.content_login = (System.Windows.Controls.ContentControl)target;
                    return;
                case 102:
                    this.grid_Loading = (Grid)target;
                    return;
                case 103:
                    this.image_loading = (System.Windows.Controls.Image)target;
                    return;
                default:
                    this._contentLoaded = true;
                    return;
            }
        }

        [Serializable]
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();
            public static ThreadStart ThreadStartCache1;
            public static ThreadStart ThreadStartCache2;
            public static ThreadStart ThreadStartCache3;
            public static ThreadStart ThreadStartCache4;
            public static ThreadStart ThreadStartCache5;
            public static ThreadStart ThreadStartCache6;
            public static ThreadStart ThreadStartCache7;
            public static ThreadStart ThreadStartCache8;
            public static Func<XElement, XElement> XElementSelector;
        }
    }
}
