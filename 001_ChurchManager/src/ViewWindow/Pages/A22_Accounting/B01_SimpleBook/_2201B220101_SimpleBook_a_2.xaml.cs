/*
 * Creates a SimpleBookManager on the first load, places it in uc_contents and sets it up for book
 * entry before initializing it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// SimpleBookEntryPage에 대한 상호 작용 논리
    /// </summary>
    public partial class SimpleBookEntryPage : UserControl
    {
        private SimpleBookManager ucl_sbook;

        public SimpleBookEntryPage()
        {
            InitializeComponent();
        }
        

        void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // Loaded can fire more than once, for example when the control re-enters the visual
            // tree; the null check keeps the first manager instead of building a second one.
            if (this.ucl_sbook == null)
            {
                ucl_sbook = new SimpleBookManager();
                this.uc_contents.Content = ucl_sbook;

                ucl_sbook.text_Ucl_Title.Text = "장부입력";

                ucl_sbook.IsUsed_InOut_Type = "0";
                ucl_sbook.IsUsed_Depart = false;

                ucl_sbook.m_Initialize_Class();
            }

        }


    }
}
