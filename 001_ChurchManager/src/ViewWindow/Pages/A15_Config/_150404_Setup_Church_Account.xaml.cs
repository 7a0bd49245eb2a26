/*
 * Hosts account-code tree pages in a frame and switches between two of them. A menu value of
 * "1202" shows a page set to type "f3", and any other value, including an empty one, shows a page
 * set to "f2". Each page is created on first use and kept in a field, so switching back reuses it.
 * The first Loaded event and the refresh button both drop the kept pages and show the "f2" page
 * again. Both run under the main window's loading indicator, with this control disabled.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using ChurchManager.Library;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.ViewWindow.Pages.A15_Config
{
	public partial class _150404_Setup_Church_Account : UserControl
	{
		/// <summary>
		/// Set in the constructor and cleared on the first Loaded event, so later Loaded events,
		/// such as when the control is added to the tree again, don't rebuild the pages.
		/// </summary>
		private bool win_is_class_Initialized_Proc;

		internal AccountCodeTreePage pageC1;

		internal AccountCodeTreePage pageC2;

		public _150404_Setup_Church_Account()
		{
			this.win_is_class_Initialized_Proc = true;
			this.InitializeComponent();
		}

		private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
		{
			if (!this.win_is_class_Initialized_Proc)
			{
				return;
			}
			this.win_is_class_Initialized_Proc = false;
			try
			{
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				base.IsEnabled = false;
				this.m_Initialize_Class();
				this.fn_Page_Navigate("");
			}
			catch (Exception ex)
			{
				MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
			}
			finally
			{
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
				base.IsEnabled = true;
			}
		}

		private void m_Initialize_Class()
		{
			this.pageC1 = null;
			this.pageC2 = null;
		}

		private void button_c_reflash_Click(object sender, RoutedEventArgs e)
		{
			this.Dispatcher.BeginInvoke(new Action(delegate
			{
				try
				{
					CommUtility.fGetMainFrameWindow().m_LoadingShow();
					this.IsEnabled = false;
					this.m_Initialize_Class();
					this.fn_Page_Navigate("");
				}
				catch (Exception ex)
				{
					MessageBox.Show("에러가 발생하였습니다.\n\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Hand);
				}
				finally
				{
					CommUtility.fGetMainFrameWindow().m_LoadingHidden();
					this.IsEnabled = true;
				}
			}), DispatcherPriority.Normal);
		}

		internal void fn_Page_Navigate(string arg_menu)
		{
			if (arg_menu == "1202")
			{
				if (this.pageC2 == null)
				{
					this.pageC2 = new AccountCodeTreePage();
					this.pageC2.mUser_SelectAccType("f3");
				}
				this.uc_frame.Content = this.pageC2;
				return;
			}
			if (this.pageC1 == null)
			{
				this.pageC1 = new AccountCodeTreePage();
				this.pageC1.mUser_SelectAccType("f2");
			}
			this.uc_frame.Content = this.pageC1;
		}
	}
}
