using System;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
	/// <summary>
	/// 교회조직현황: the organization category view (u_17030101_Ucl_Org_Cate_Config) on the
	/// operating (department) organizations ("o1").
	/// </summary>
	public partial class _17030101_Org_OrganizationConfig : UserControl
	{
		public _17030101_Org_OrganizationConfig()
		{
			this.InitializeComponent();
			this.m_Initialize_Class();
		}

		private void m_Initialize_Class()
		{
			try
			{
				base.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				this.Dispatcher.BeginInvoke(new Action(delegate
				{
					this.uc_contnts.m_Initialize_Class();
					this.uc_contnts.mUser_SelectAccType("o1");
				}), DispatcherPriority.Normal);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				base.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
		}
	}
}
