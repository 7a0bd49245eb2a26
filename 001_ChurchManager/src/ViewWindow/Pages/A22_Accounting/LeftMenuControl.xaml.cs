/*
 * Left-hand accounting menu. The constructor hides buttons by program version and by the signed-in
 * admin's permissions. _visibleMenu shows the accounting section only for module "118", and
 * _activeMenu marks the matching button. Button and radio-button clicks send their
 * CommandParameter menu number to the main frame window's fMenuProcess_Go, so menu numbers are not
 * handled here.
 */
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;



using System.Data.SqlTypes;
using System.Data.SqlClient; // SQL Server .NET Provider


using ChurchManager.Library;
using ChurchManager;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// LeftMenuControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class LeftMenuControl : UserControl
    {
        #region [ * View Dependency Property(Variable) * ]

        // ModuleNo.MenuNo.SubMenuNo
        private string visibleMenu;
        /// <summary>
        /// Menu number of the button shown as active. It is combined with the prefix "MenuButton"
        /// to find that button by name.
        /// </summary>
        private string activeMenu;

        #endregion

        #region [ * Initialize Class Of UserControl_Header * ]

        public LeftMenuControl( )
        {
            this.InitializeComponent( );

            visibleMenu = null;
            activeMenu = null;

            // The DCM_F version always hides the 118104 group and its two sub-buttons, whatever
            // the admin's permissions.
            if ( App_Version_Control.is_Version == SystemVersion.DCM_F )
            {
                MenuButton118104.Visibility = System.Windows.Visibility.Collapsed;
                MenuButton118104101.Visibility = System.Windows.Visibility.Collapsed;
                MenuButton118104102.Visibility = System.Windows.Visibility.Collapsed;
            }
            // Super admins skip every permission check and see all buttons the version allows.
            if ( !ChurchManager.Library.AdminInfo.adm_is_super )
            {
                // 장부
                if ( !ChurchManager.Library.AdminInfo.Permission401.cd_allow )
                {
                    MenuButton118101.Visibility = System.Windows.Visibility.Collapsed;
                }
                // 예산 집행
                if ( !ChurchManager.Library.AdminInfo.Permission402.cd_allow )
                {
                    MenuButton118102.Visibility = System.Windows.Visibility.Collapsed;
                }
                // 재정
                if ( !ChurchManager.Library.AdminInfo.Permission403.cd_allow )
                {
                    // Permission 403 governs the whole 118104 group, so the parent button and both
                    // sub-buttons are hidden together.
                    MenuButton118104.Visibility = System.Windows.Visibility.Collapsed;
                    MenuButton118104101.Visibility = System.Windows.Visibility.Collapsed;
                    MenuButton118104102.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        private void _Ucl_Left_Menu_Loaded( object sender, RoutedEventArgs e )
        {

        }

        #endregion

        #region [ * View Dependency Property(Set Data) * ]

        public string _visibleMenu
        {
            get
            {
                return this.visibleMenu;
            }
            set
            {
                this.visibleMenu = value;
                // The section is collapsed first, so any value other than exactly "118" leaves it
                // hidden, including null and whitespace. "118" shows it, while "119" or "118101"
                // do not.
                this.AccountingSection.Visibility = System.Windows.Visibility.Collapsed;

                if ( this.visibleMenu != null
                     && !string.IsNullOrWhiteSpace( this.visibleMenu )
                     && this.visibleMenu == "118"
                   )
                {
                    this.AccountingSection.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }
        public string _activeMenu
        {
            get
            {
                return this.activeMenu;
            }
            set
            {
                this.activeMenu = value;
                // A null or blank value is still stored, but no button is marked.
                if ( this.activeMenu == null
                    || string.IsNullOrWhiteSpace( this.activeMenu )
                  )
                {
                    return;
                }
                // For example, "118101" looks up the element named "MenuButton118101". A name that
                // matches nothing, or a non-Button element, is ignored.
                System.Windows.Controls.Button ctlBtn = this.gridRoot.FindName( "MenuButton" + this.activeMenu ) as System.Windows.Controls.Button;
                if ( ctlBtn == null )
                {
                    return;
                }
                else
                {
                    // Only the new button's Tag is set. A button marked by an earlier value keeps
                    // its "1".
                    ctlBtn.Tag = "1";
                }
            }
        }

        #endregion

        #region [ * User Event * ]

        /// <summary>Left초기화면 버튼 클릭</summary>
        private void btn_Click( object sender, RoutedEventArgs e )
        {
            // Expects the sender to be a Button with a CommandParameter set. Otherwise the cast or
            // ToString throws.
            string btnTag = ( ( System.Windows.Controls.Button )sender ).CommandParameter.ToString( );

            this.mUser_MovePage( btnTag );
        }
        private void radioBtn_Left_Click( object sender, RoutedEventArgs e )
        {
            string btnTag = ( ( System.Windows.Controls.RadioButton )sender ).CommandParameter.ToString( );
            this.mUser_MovePage( btnTag );
        }

        /// <summary>초기 메뉴 이동 처리 메소드/// </summary>
        /// <param name="argMenuNo">메뉴 번호</param>
        public void mUser_MovePage( string argMenuNo )
        {
            // Null or blank menu numbers are ignored, so a button with an empty CommandParameter
            // does nothing.
            if ( argMenuNo == null
                 || string.IsNullOrWhiteSpace( argMenuNo )
               )
            {
                return;
            }
            CommUtility.fGetMainFrameWindow( ).fMenuProcess_Go( argMenuNo );
        }
        #endregion
    }
}
