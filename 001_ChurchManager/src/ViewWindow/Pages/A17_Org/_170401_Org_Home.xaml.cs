using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    /// <summary>
    /// 교회조직: the organization home page (_171001_Ucl_Home_Organization) with its member,
    /// attendance, worship, offering, income, expense and customer menus.
    /// </summary>
    public partial class _170401_Org_Home : UserControl
    {
        public _170401_Org_Home()
        {
            InitializeComponent();
        }
    }
}
