/*
 * Dialog window that shows the worship configuration page. The page is built once on load with a
 * 10-pixel margin and its inner grid's first column set to zero width, while the main window shows
 * its loading indicator.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages.A15_Config
{
	public partial class _150406_Win_Worship_Setup_Account : Window
	{
		internal ConfigWorshipPage pageC3;

		public _150406_Win_Worship_Setup_Account()
		{
			this.InitializeComponent();
		}

		private void Win_Loaded(object sender, RoutedEventArgs e)
		{
			this.m_Initialize_Class();
		}

		private void m_Initialize_Class()
		{
			try
			{
				base.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				// The null check keeps a second call from replacing the page already placed in
				// contentMain.
				if (this.pageC3 == null)
				{
					this.pageC3 = new ConfigWorshipPage();
					this.pageC3.grid_Contents.Margin = new Thickness(10.0);
					this.pageC3.grid_Contents_Inner.ColumnDefinitions[0].Width = new GridLength(0.0, GridUnitType.Pixel);
					this.contentMain.Content = this.pageC3;
				}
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
