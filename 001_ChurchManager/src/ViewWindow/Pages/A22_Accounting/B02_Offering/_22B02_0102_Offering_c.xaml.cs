/*
 * Hosts an OfferingManager inside uc_contents the first time the control loads. It sets the title
 * text, turns IsUsed_Depart off and then calls m_Initialize_Class. The null check keeps later
 * Loaded events from building a second instance.
 */
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class OfferingChurchEntry : UserControl
    {
        #region ▒▒▒ Field 정의 ▒▒▒
        private OfferingManager ucl_sbook;
        #endregion

        #region 생성자
        public OfferingChurchEntry()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// 초기로딩
        /// </summary>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (ucl_sbook == null)
            {
                ucl_sbook = new OfferingManager();
                uc_contents.Content = ucl_sbook;

                ucl_sbook.text_Ucl_Title.Text = "교회헌금(작성)";
                ucl_sbook.IsUsed_Depart = false;

                ucl_sbook.m_Initialize_Class();
            }
        }
    }
}
