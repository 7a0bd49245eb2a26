/*
 * Shows the department income book by placing one SimpleBookManager inside uc_contents, with title
 * "부서수입", in/out type "1" and department use on. It also shows the organisation border with its
 * account checkbox cleared. The manager is built once, on the first Loaded event, and kept
 * afterwards.
 */
using ChurchManager.ViewWindow.Pages.A17_Org;
using ChurchWebServiceOldLibary;
using DevExpress.XtraPrinting;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;


namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// DepartmentIncomeBookPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DepartmentIncomeBookPage : UserControl
    {
        #region == Variables ==

        /// <summary>
        /// Null until the first Loaded event; after that it marks the manager as already built.
        /// </summary>
        private SimpleBookManager ucl_sbook          = null;

        #endregion

        #region == Constructors ==

        /// <summary>
        /// 생성자
        /// </summary>
        public DepartmentIncomeBookPage()
        {
            InitializeComponent();
        }

        #endregion

        #region == Methods ==

        #region == 엔터사항들 > userControl_Loaded_Event
        /// <summary>
        /// 사용자 컨트롤 호출(엔터사항들_/Get date from program when program start )
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once in WPF, so later calls leave the existing manager
            // untouched.
            if( ucl_sbook == null )
            {
                ucl_sbook                                       = new SimpleBookManager();
                uc_contents.Content                             = ucl_sbook;
                ucl_sbook.text_Ucl_Title.Text                   = "부서수입";
                ucl_sbook.IsUsed_InOut_Type                     = "1";          // 전체 0 수입 1 지출 2
                ucl_sbook.IsUsed_Depart                         = true;         // 부서사용여부
                // Both values are set explicitly: the border stays visible and the checkbox starts
                // cleared, the reverse of the church pages.
                ucl_sbook.border_Show_Org.Visibility            = Visibility.Visible;
                ucl_sbook.check_Show_Org_Acc.IsChecked          = false;

                // Runs last, after the title, type, flag and control states are assigned.
                ucl_sbook.m_Initialize_Class();
            }
        }
        #endregion


        #endregion
    }
}
