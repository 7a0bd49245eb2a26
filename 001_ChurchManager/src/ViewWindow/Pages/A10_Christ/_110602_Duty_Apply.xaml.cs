/*
 * WPF UserControl code-behind whose constructor builds the controls declared in its XAML. The
 * other methods carry routed-event signatures for the page's refresh, search, grid-check, print
 * and Excel buttons, and for key releases in a date editor.
 */
using System.Windows;
using System.Windows.Controls;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Media; // PackIcon, Colors
using static ChurchManager.App;
using DevExpress.Xpf.Docking; // DockLayoutManager
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Bars;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.WindowsUI;
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Core;
using DevExpress.Utils;
using DevExpress.Xpf.Printing;
using System.Net.Http;
using Microsoft.Win32;


namespace ChurchManager.ViewWindow.Pages
{
	/// <summary>
	/// 직분등록현황
	/// </summary>
	public partial class _110602_Duty_Apply : UserControl
	{
		/// <summary>
		/// InitializeComponent must run first, since the named controls from the XAML stay null
		/// until it has loaded them.
		/// </summary>
		public _110602_Duty_Apply()
		{
			InitializeComponent();
		}

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {

        }
        private void button_Christinfo_Search_Click(object sender, RoutedEventArgs e)
        {

        }



        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {


        }

        /// <summary>
        /// Fires on each key release in the date editor rather than on value changes, so typing
        /// several keys raises it several times.
        /// </summary>
        private void dateEdit_ChristDeatil_Filter_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        private void button_Default_Print_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button_Default_Excel_Click(object sender, RoutedEventArgs e)
        {

        }
    }
}
