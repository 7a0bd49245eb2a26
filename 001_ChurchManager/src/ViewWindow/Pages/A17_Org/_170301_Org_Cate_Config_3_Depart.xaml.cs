/*
 * Sets up the embedded content control for account type "o1" right after construction.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
	public partial class _170301_Org_Cate_Config_3_Depart : UserControl
	{
		public _170301_Org_Cate_Config_3_Depart()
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
				// The work is queued on the dispatcher, so it runs after this method returns and
				// after the finally block has re-enabled the control and hidden the indicator;
				// errors inside it are not caught by this try.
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
