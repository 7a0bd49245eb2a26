/*
 * Code-behind for a loading window; after initialization it assigns a newly built Spinner to its
 * spinner member.
 */
using System;
using System.Windows;

namespace ChurchManager.Library.Controls
{
    /// <summary>
    /// PopFrameLoading.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopFrameLoading : Window
    {

        public PopFrameLoading()
        {
            InitializeComponent();
        }

        private void Window_Initialized(object sender, EventArgs e)
        {
            this.spinner = new Spinner();
            
        }
    }
}
