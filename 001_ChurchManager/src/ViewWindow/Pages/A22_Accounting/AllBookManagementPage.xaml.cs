/*
 * Shows the combined ledger by placing one SimpleBookManager inside uc_contents, titled "통합장부관리",
 * with in/out type "0" and department use on. The manager is built on the first Loaded event and
 * kept for the page's lifetime. Unlike the church and department pages, this page never sets
 * border_Show_Org or check_Show_Org_Acc.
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
    /// AllBookManagementPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class AllBookManagementPage : UserControl
    {
        #region == Variables ==

        /// <summary>
        /// Null until the first Loaded event; once set, it marks the manager as already built.
        /// </summary>
        private SimpleBookManager ucl_sbook          = null;

        #endregion

        #region == Constructors ==

        /// <summary>
        /// 생성자
        /// </summary>
        public AllBookManagementPage()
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
            // WPF can raise Loaded again when the page re-enters the visual tree, so this check
            // keeps the existing manager and its state.
            if( ucl_sbook == null )
            {
                ucl_sbook                                       = new SimpleBookManager();
                uc_contents.Content                             = ucl_sbook;
                ucl_sbook.text_Ucl_Title.Text                   = "통합장부관리";
                ucl_sbook.IsUsed_InOut_Type                     = "0";          // 전체 0 수입 1 지출 2
                ucl_sbook.IsUsed_Depart                         = true;         // 부서사용여부

                // Called after the settings above, so it runs with them already in place.
                ucl_sbook.m_Initialize_Class();
            }
        }
        #endregion


        #endregion
    }
}
