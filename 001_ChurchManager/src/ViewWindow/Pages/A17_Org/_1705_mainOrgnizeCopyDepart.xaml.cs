using System;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
	/// <summary>
	/// The operating-organization category page in organization mode ("1"), whose right panel
	/// holds the year copy. The mode is set after the page's queued initialization, which would
	/// otherwise reset the columns it shows.
	/// </summary>
	public partial class _1705_mainOrgnizeCopyDepart : UserControl
	{
		public _1705_mainOrgnizeCopyDepart()
		{
			this.InitializeComponent();
			this.Dispatcher.BeginInvoke(new Action(() => this.page.uc_contnts._v_Func_Type = "1"));
		}
	}
}
