using System;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
	/// <summary>
	/// 인원편성: the organization category view, with its member counts, on the operating
	/// (department) organizations ("o1").
	/// </summary>
	public partial class _1702_mainOrgnizeMember : UserControl
	{
		public _1702_mainOrgnizeMember()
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
