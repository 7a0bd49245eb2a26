/*
 * Drives the left-hand menu of the organization pages. The constructor hides admin item groups 2
 * and 3 for a non-super administrator who lacks permission 201 or 202. The boolean properties show
 * or collapse the whole organization and admin stacks, and _activeMenu marks one named button
 * through its Tag. Button and radio-button clicks both pass their CommandParameter to
 * mUser_MovePage, which hands it to the main frame window.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// LeftMenuControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LeftMenuControl : UserControl
    {
        string visibleMenu, activeMenu;

        bool activeOrgMemberMenu;
        bool activeAdminMenu;

        public LeftMenuControl()
        {
            InitializeComponent();

            visibleMenu = null;
            activeMenu = null;

            // Both flags start true, but assigning the fields here does not change any stack's
            // visibility; only the property setters do that.
            activeOrgMemberMenu = true;
            activeAdminMenu = true;

            ///관리자 비트별 메뉴감추기
            if (!Library.AdminInfo.adm_is_super) //슈퍼관리자가 아니라면
            {
                //로그인 이력
                if (!Library.AdminInfo.Permission201.cd_allow)
                {
                    // The three item-2 entries are collapsed together, while a super administrator
                    // skips both permission checks and keeps them.
                    AdminMenuItem2.Visibility = Visibility.Collapsed;
                    AdminMenuItem2_1.Visibility = Visibility.Collapsed;
                    AdminMenuItem2_2.Visibility = Visibility.Collapsed;
                }

                //활동내역
                if (!Library.AdminInfo.Permission202.cd_allow)
                {
                    AdminMenuItem3.Visibility = Visibility.Collapsed;
                    AdminMenuItem3_1.Visibility = Visibility.Collapsed;
                    AdminMenuItem3_2.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void _Ucl_Left_Menu_Loaded(object sender, RoutedEventArgs e)
        {

        }

        public string _visibleMenu
        {
            get
            {
                return visibleMenu;
            }
            set
            {
                visibleMenu = value;
            }
        }

        public bool _activeOrgMemberMenu
        {
            get
            {
                return activeOrgMemberMenu;
            }
            set
            {
                activeOrgMemberMenu = value;

                // The setter applies the visibility at once, so the stack follows the flag, and
                // Collapsed also frees its layout space.
                if (activeOrgMemberMenu)
                    stack_OrgMenu.Visibility = Visibility.Visible;
                else
                    stack_OrgMenu.Visibility = Visibility.Collapsed;
            }
        }

        public bool _activeAdminMenu
        {
            get
            {
                return activeAdminMenu;
            }
            set
            {
                activeAdminMenu = value;

                if (activeAdminMenu)
                    stack_AdminMenu.Visibility = Visibility.Visible;
                else
                    stack_AdminMenu.Visibility = Visibility.Collapsed;
            }
        }

        public string _activeMenu
        {
            get
            {
                return activeMenu;
            }
            set
            {
                activeMenu = value;

                if (activeMenu != null)
                    if (!String.IsNullOrWhiteSpace(activeMenu))
                    {
                        // The button name is "btn_" plus the menu id, so an activeMenu of "Org1"
                        // looks up "btn_Org1" in gridRoot's name scope.
                        StringBuilder targetMenu = new StringBuilder();
                        targetMenu.Append("btn_");
                        targetMenu.Append(activeMenu);

                        // A missing name yields null and the setter returns, but an element of
                        // another type under that name makes the cast throw.
                        Button target = (Button)gridRoot.FindName(targetMenu.ToString());
                        if (target == null)
                            return;

                        // Only the matched button's Tag is set to "1"; Tags on other buttons are
                        // left as they are.
                        target.Tag = "1";
                    }
            }
        }


        private void btn_Click(object sender, RoutedEventArgs e)
        {
            Button pThis = (Button)sender;

            // The page id comes from CommandParameter, and a button without one makes ToString
            // throw.
            string _page = pThis.CommandParameter.ToString();

            mUser_MovePage(_page);
        }

        private void radioBtn_Left_Click(object sender, RoutedEventArgs e)
        {
            RadioButton pThis = (RadioButton)sender;

            string _page = pThis.CommandParameter.ToString();

            mUser_MovePage(_page);
        }

        /// <summary>
        /// 모듈을 호출한다.
        /// </summary>
        /// <param name="argMenuNo"></param>
        public void mUser_MovePage(string argMenuNo)
        {
            // A null, empty or whitespace id is ignored, so no navigation happens.
            if (argMenuNo == null || string.IsNullOrWhiteSpace(argMenuNo))
                return;

            // The main frame window handles the navigation and receives the id unchanged.
            CommUtility.fGetMainFrameWindow().fMenuProcess_Go(argMenuNo);
        }
    }
}
