/*
 * WPF UserControl code-behind whose constructor loads the controls declared in its XAML; the
 * remaining methods hold click-handler signatures for the refresh, Excel, print and grid-check
 * buttons.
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


namespace ChurchManager.ViewWindow.Pages
{
	/// <summary>
	/// 세례/입교적용 화면
	/// </summary>
	public partial class _110702_Baptism_Apply : UserControl
	{
		/// <summary>
		/// Loading the XAML here wires the named controls and any handlers the markup attaches, so
		/// nothing should touch them before this call.
		/// </summary>
		public _110702_Baptism_Apply()
		{
			InitializeComponent();
		}

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button_Default_Excel_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button_Default_Print_Click(object sender, RoutedEventArgs e)
        {

        }

        private void button_grid_Check_Click(object sender, RoutedEventArgs e)
        {


        }
    }
}
