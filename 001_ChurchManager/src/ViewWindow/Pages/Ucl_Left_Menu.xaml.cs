/*
 * Builds the left navigation menu and turns menu numbers from button clicks into page moves on the
 * main frame window. The constructor sets each button's visibility and enabled state in a fixed
 * order: admin permissions first, then the is_open flags, then the DCM_D and DCM_F version
 * overrides, and last the 910 setup flag, so later steps overwrite earlier ones. Callers set
 * _visibleMenu to show one group grid and _activeMenu to mark one button. btn_Click and
 * radioBtn_Left_Click both pass a menu number to mUser_MovePage, which hands it to the main frame
 * window.
 */
using ChurchManager.Library;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ChurchManager.ViewWindow.Pages {
    /// <summary>
    /// Ucl_Left_Menu.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class Ucl_Left_Menu : UserControl {
        /// <summary>
        /// Backing value for _visibleMenu, holding the group code (such as "111") last assigned,
        /// even when no grid matched it.
        /// </summary>
        string visibleMenu;
        /// <summary>
        /// Backing value for _activeMenu, holding the number that is appended to "btn_" to find the
        /// marked button.
        /// </summary>
        string activeMenu;
        public Ucl_Left_Menu() {
            InitializeComponent();
            visibleMenu = null;
            activeMenu = null;
            // Super admins skip every permission check, so their buttons keep the visibility set
            // in XAML, though the version steps below still apply.
            if (!AdminInfo.adm_is_super) {
                // 일반정보관리출적일수
                if (!AdminInfo.Permission101.cd_allow) {
                    btn_111101.Visibility = System.Windows.Visibility.Collapsed;
                    btn_111101101.Visibility = System.Windows.Visibility.Collapsed;
                    btn_111101102.Visibility = System.Windows.Visibility.Collapsed;
                    btn_111101103.Visibility = System.Windows.Visibility.Collapsed;
                    btn_111102101.Visibility = System.Windows.Visibility.Collapsed;
                    btn_111102102.Visibility = System.Windows.Visibility.Collapsed;
                }
                // 개인별기부관리
                if (!AdminInfo.Permission301.cd_allow) {
                    btn_112101.Visibility = System.Windows.Visibility.Collapsed;
                    btn_112101101.Visibility = System.Windows.Visibility.Collapsed;
                    btn_112101102.Visibility = System.Windows.Visibility.Collapsed;
                }
                // 교회재정관리
                if (!AdminInfo.Permission501.cd_allow) {
                }
                // 부서별기부통계
                if (!AdminInfo.Permission502.cd_allow) {
                    btn_115102.Visibility = System.Windows.Visibility.Collapsed;
                    btn_115102101.Visibility = System.Windows.Visibility.Collapsed;
                    btn_115102102.Visibility = System.Windows.Visibility.Collapsed;
                    btn_115102103.Visibility = System.Windows.Visibility.Collapsed;
                }
                // 비전플러스통계
                if (!AdminInfo.Permission503.cd_allow) {
                }
            }

            //연말정산 전산화 대비
            if (App_Version_Control.is_open_910) {
                // With is_open_910 on, btn_117101101 is shown and clickable; with it off, the
                // button is collapsed and disabled. The two blocks below apply the same rule to
                // btn_117101102 and btn_117101103.
                this.btn_117101101.Visibility = System.Windows.Visibility.Visible;
                this.btn_117101101.IsEnabled = true;
            }
            else {
                this.btn_117101101.Visibility = System.Windows.Visibility.Collapsed;
                this.btn_117101101.IsEnabled = false;
            }

            if(App_Version_Control.is_open_920) {
                this.btn_117101102.Visibility = System.Windows.Visibility.Visible;
                this.btn_117101102.IsEnabled = true;
            }
            else {
                this.btn_117101102.Visibility = System.Windows.Visibility.Collapsed;
                this.btn_117101102.IsEnabled = false;
            }

            if(App_Version_Control.is_open_930) {
                this.btn_117101103.Visibility = System.Windows.Visibility.Visible;
                this.btn_117101103.IsEnabled = true;
            }
            else {
                this.btn_117101103.Visibility = System.Windows.Visibility.Collapsed;
                this.btn_117101103.IsEnabled = false;
            }

            // DCM_D overrides the three is_open results: all three buttons become visible but
            // disabled, whatever the flags said.
            if (App_Version_Control.is_Version == SystemVersion.DCM_D) {
                this.btn_117101101.IsEnabled = false;
                this.btn_117101102.IsEnabled = false;
                this.btn_117101103.IsEnabled = false;

                this.btn_117101101.Visibility = System.Windows.Visibility.Visible;
                this.btn_117101102.Visibility = System.Windows.Visibility.Visible;
                this.btn_117101103.Visibility = System.Windows.Visibility.Visible;
            }

            // Because this block runs after the permission checks, it makes btn_111101,
            // btn_111101101 and btn_111101102 visible and enabled again, even when Permission101
            // had collapsed them. In each of the groups 111101, 111102 and 111103 it leaves the
            // header visible, and the 103 child is disabled and collapsed under 111101 but kept
            // under 111102 and 111103.
            if (App_Version_Control.is_Version == SystemVersion.DCM_F) {
                this.btn_111101.IsEnabled = true;
                this.btn_111101101.IsEnabled = true;
                this.btn_111101102.IsEnabled = true;
                this.btn_111101103.IsEnabled = false;

                this.btn_111101.Visibility = System.Windows.Visibility.Visible;
                this.btn_111101101.Visibility = System.Windows.Visibility.Visible;
                this.btn_111101102.Visibility = System.Windows.Visibility.Visible;
                this.btn_111101103.Visibility = System.Windows.Visibility.Collapsed;


                this.btn_111102.IsEnabled = true;
                this.btn_111102101.IsEnabled = false;
                this.btn_111102102.IsEnabled = false;
                this.btn_111102103.IsEnabled = true;

                this.btn_111102.Visibility = System.Windows.Visibility.Visible;
                this.btn_111102101.Visibility = System.Windows.Visibility.Collapsed;
                this.btn_111102102.Visibility = System.Windows.Visibility.Collapsed;
                this.btn_111102103.Visibility = System.Windows.Visibility.Visible;

                this.btn_111103.IsEnabled = true;
                this.btn_111103101.IsEnabled = false;
                this.btn_111103102.IsEnabled = false;
                this.btn_111103103.IsEnabled = true;

                this.btn_111103.Visibility = System.Windows.Visibility.Visible;
                this.btn_111103101.Visibility = System.Windows.Visibility.Collapsed;
                this.btn_111103102.Visibility = System.Windows.Visibility.Collapsed;
                this.btn_111103103.Visibility = System.Windows.Visibility.Visible;
            }

            // This runs last, so it alone decides whether btn_117101102 is visible. It leaves
            // IsEnabled unchanged, so with is_open_920 off and this flag on, the button shows but
            // stays disabled.
            if (App_Version_Control.is_use_910_SysteSetup) {
                this.btn_117101102.Visibility = System.Windows.Visibility.Visible;
            }
            else {
                this.btn_117101102.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Runs on every Loaded event, after the constructor, so stack_117103 is collapsed whatever
        /// the XAML or constructor set.
        /// </summary>
        private void _Ucl_Left_Menu_Loaded(object sender, RoutedEventArgs e) {
            stack_117103.Visibility = System.Windows.Visibility.Collapsed;
        }

        public string _visibleMenu {
            get { return visibleMenu; }
            set {
                visibleMenu = value;
                // Every group grid is collapsed first, so after any assignment at most one grid is
                // visible, and a null or blank value leaves all of them collapsed.
                gridC_111.Visibility = System.Windows.Visibility.Collapsed;
                gridC_112.Visibility = System.Windows.Visibility.Collapsed;
                gridC_115.Visibility = System.Windows.Visibility.Collapsed;
                gridC_116.Visibility = System.Windows.Visibility.Collapsed;
                gridC_117.Visibility = System.Windows.Visibility.Collapsed;
                if (visibleMenu == null || string.IsNullOrWhiteSpace(visibleMenu)) {
                    return;
                }
                switch (visibleMenu) {
                    case "111":
                        gridC_111.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case "112":
                        gridC_112.Visibility = System.Windows.Visibility.Visible;
                        break;
                    // "114", "119" and any unlisted code are still stored in visibleMenu, but they
                    // leave every grid collapsed.
                    case "114":
                        break;
                    case "115":
                        gridC_115.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case "116":
                        gridC_116.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case "117":
                        gridC_117.Visibility = System.Windows.Visibility.Visible;
                        break;
                    case "119":
                        break;
                    default:
                        break;
                }
            }
        }

        public string _activeMenu {
            get { return activeMenu; }
            set {
                // The value is stored before validation, so the getter returns it even when no
                // button is found.
                activeMenu = value;
                if (activeMenu == null || string.IsNullOrWhiteSpace(activeMenu)) {
                    return;
                }
                // The name is looked up in gridRoot's XAML name scope, for example "112101"
                // becomes "btn_112101". A missing name returns silently, and the Tag of any button
                // marked earlier is never reset here.
                object obj = this.gridRoot.FindName("btn_" + activeMenu);
                if (obj == null) {
                    return;
                }
                (obj as Button).Tag = "1";
            }
        }

        private void btn_Click(object sender, RoutedEventArgs e) {
            bool bExecute = true;
            // A six-digit header with a "stack_sub_" panel opens the first visible child in it
            // instead of a page of its own. Six-digit items without such a panel (116101 to
            // 116104), three-digit group headers and nine-digit items go straight to mUser_MovePage.
            string buttonNo = (sender as Button).CommandParameter.ToString();

            // Only six-digit numbers are checked for a sub-panel; any other length is sent on
            // unchanged.
            if (buttonNo.Length == 6) {
                object obj = this.FindName("stack_sub_" + buttonNo);
                if (obj != null) {
                    bExecute = false;
                    FrameworkElement FEwindow = obj as FrameworkElement;
                    // Children are walked in XAML order, so the first Visible button wins. With
                    // none visible, bExecute stays false and the click does nothing.
                    int num = VisualTreeHelper.GetChildrenCount(FEwindow);
                    for (int i = 0; i < num; i++) {
                        FrameworkElement fe = VisualTreeHelper.GetChild(FEwindow, i) as FrameworkElement;
                        if (fe != null && fe.Visibility == Visibility.Visible) {
                            // Visible children that are not Buttons are skipped, and the loop goes
                            // on to the next child.
                            Button button = fe as Button;
                            if (button != null) {
                                // The child's number replaces the header's, so if a panel's first
                                // visible button carries 115102101, that number is sent instead of
                                // 115102.
                                buttonNo = button.CommandParameter.ToString();
                                bExecute = true;
                                break;
                            }
                        }
                    }
                }
            }
            // bExecute is false only when a sub-panel exists and none of its children is a visible
            // Button.
            if (bExecute) mUser_MovePage(buttonNo);
        }

        private void radioBtn_Left_Click(object sender, RoutedEventArgs e) {
            // Radio buttons bypass the sub-panel lookup and always send their own
            // CommandParameter.
            string pg_no = (sender as RadioButton).CommandParameter.ToString();
            mUser_MovePage(pg_no);
        }

        public void mUser_MovePage(string argMenuNo) {
            // Null, empty or whitespace numbers are ignored, so nothing reaches the main frame
            // window.
            if (argMenuNo == null || string.IsNullOrWhiteSpace(argMenuNo)) {
                return;
            }
            // The main frame window resolves the menu number to its page; this control keeps no
            // record of which page was opened.
            CommUtility.fGetMainFrameWindow().fMenuProcess_Go(argMenuNo);
        }
    }
}
