using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class OrganizationManagerLocalPage : UserControl
    {
        /// <summary>
        /// Only builds the XAML; nothing here navigates the frame, so it starts empty.
        /// </summary>
        public OrganizationManagerLocalPage()
        {
            InitializeComponent();
        }
    }
}
