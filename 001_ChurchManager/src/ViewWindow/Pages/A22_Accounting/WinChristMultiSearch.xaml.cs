/*
 * A window that searches church members by free text and writes the chosen rows into the ArrayList
 * the caller passed in. The constructor sets single or multi-select mode, stores the code, name
 * and search hints, and loads the code tables. It then binds the grid to dtChrist and runs a first
 * search with the hint text. Each search clears dtChrist and refills it through
 * App.dbCmdHelper.fChristMemberSelect. A selection copies the focused row, or in multi mode every
 * checked row, into one new DataTable, adds it to listResult, and closes the window.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchManager;
using ChurchManager.Library;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
	public partial class WinChristMultiSearch : Window
	{
		private DsUCMS dsCmsSys;

		private DbCmdHelper dbCmdHelper;

		/// <summary>
		/// The CHRIST_MEMBER table of dsCmsSys. It is bound to the grid and refilled by every
		/// search.
		/// </summary>
		private DataTable dtChrist;

		/// <summary>
		/// The caller's list. On selection it is cleared and receives exactly one DataTable.
		/// </summary>
		private ArrayList listResult;

		private bool is_MultiSelected;

		/// <summary>
		/// These three hints are copied into the search box in the order code, name, search, so the
		/// last non-empty one wins: with code "C1" and name "N" the box shows "N".
		/// </summary>
		private string get_acc_Code;

		private string get_acc_Name;

		private string get_acc_Search;

		/// <summary>
		/// The hints must be stored before m_Initialize_Class, which puts them in the search box;
		/// the search that follows uses that text.
		/// </summary>
		public WinChristMultiSearch(ArrayList arg_Rtn_Christ, bool arg_Is_Multi_Select, string arg_vertiSearch, string arg_cm_code, string arg_cm_name)
		{
			InitializeComponent();
			is_MultiSelected = false;
			if (arg_Is_Multi_Select)
			{
				mUser_SelectMode_Multi_Go();
			}
			else
			{
				mUser_SelectMode_Single_Go();
			}
			get_acc_Code = null;
			get_acc_Name = null;
			get_acc_Search = null;
			if (!string.IsNullOrEmpty(arg_cm_code))
			{
				get_acc_Code = arg_cm_code.Trim();
			}
			if (!string.IsNullOrEmpty(arg_cm_name))
			{
				get_acc_Name = arg_cm_name.Trim();
			}
			if (!string.IsNullOrEmpty(arg_vertiSearch))
			{
				get_acc_Search = arg_vertiSearch.Trim();
			}
			listResult = arg_Rtn_Christ;
			m_Initialize_Class();
			button_Search_Christian_Click(null, null);
			TextEdit_Search_Christian.Focus();
			// Moves the caret to the end of the prefilled text.
			TextEdit_Search_Christian.Select(TextEdit_Search_Christian.Text.Length, 0);
		}

		private void _PopChristSearchMulti_Loaded(object sender, RoutedEventArgs e)
		{
		}

		public void mUser_SelectMode_Single_Go()
		{
			is_MultiSelected = false;
			grdColumn_Checked.Visible = false;
		}

		public void mUser_SelectMode_Multi_Go()
		{
			is_MultiSelected = true;
			grdColumn_Checked.Visible = true;
		}

		/// <summary>
		/// While loading, this shows the main window's overlay, disables the window and sleeps 200
		/// ms on the calling thread. The finally block restores the overlay and window state even
		/// when initialization throws.
		/// </summary>
		private void m_Initialize_Class()
		{
			try
			{
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				base.IsEnabled = false;
				Thread.Sleep(200);
				m_Initialize_Class_GO();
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

		private void m_Initialize_Class_GO()
		{
			dsCmsSys = new DsUCMS();
			dbCmdHelper = App.dbCmdHelper;
			dsCmsSys.Tables["CHRIST_CODE"].Clear();
			dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
			dtChrist = dsCmsSys.Tables["CHRIST_MEMBER"];
			// Refreshes the application-wide App.appDateTimeNowInit from the database's date.
			App.appDateTimeNowInit = dbCmdHelper.get_ToDay();
			try
			{
				dbCmdHelper.mChristCode_Fill(dsCmsSys, false);
			}
			catch (Exception ex)
			{
				MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
				// On failure it returns before binding, so the grid is left without an
				// ItemsSource, yet the constructor still runs the first search.
				return;
			}
			christList_GridControl.ItemsSource = dtChrist.DefaultView;
			TextEdit_Search_Christian.Text = "";
			if (!string.IsNullOrEmpty(get_acc_Code))
			{
				TextEdit_Search_Christian.Text = get_acc_Code;
			}
			if (!string.IsNullOrEmpty(get_acc_Name))
			{
				TextEdit_Search_Christian.Text = get_acc_Name;
			}
			if (!string.IsNullOrEmpty(get_acc_Search))
			{
				TextEdit_Search_Christian.Text = get_acc_Search;
			}
		}

		private void mUser_ChristanList_Select()
		{
			try
			{
				ChristListSearchKey christListSearchKey = new ChristListSearchKey();
				// Single quotes are removed from the text. If the cleaned text is blank, no search
				// text is set on the key.
				if (!string.IsNullOrWhiteSpace(TextEdit_Search_Christian.Text.Trim().Replace("'", "")))
				{
					christListSearchKey.ar_VarietySearch = TextEdit_Search_Christian.Text.Trim().Replace("'", "");
				}
				dtChrist.Clear();
				App.dbCmdHelper.fChristMemberSelect(dtChrist, null, christListSearchKey, null);
			}
			catch (Exception ex)
			{
				MessageBox.Show("목록 조회가 실패혀였습니다. 확인후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
			}
			finally
			{
				// Runs after a failure too, so focus always goes back to the first row.
				christList_GridControl.View.MoveFirstRow();
			}
		}

		/// <summary>
		/// The pending checkbox edit is committed first, so the first row's value is current. That
		/// value sets the toggle: if it is true every row is unchecked, otherwise every row is
		/// checked. Nothing happens when there are no rows or the first row's value is DBNull,
		/// whose ToString is empty.
		/// </summary>
		private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
		{
			christList_TableView.CommitEditing();
			if (dtChrist.Rows.Count >= 1 && !string.IsNullOrWhiteSpace(dtChrist.Rows[0]["CM_GRID_CHECKED"].ToString()))
			{
				bool isChecked = false;
				if (!(bool)dtChrist.Rows[0]["CM_GRID_CHECKED"])
				{
					isChecked = true;
				}
				foreach (DataRowView rowView in dtChrist.DefaultView)
				{
					rowView.Row["CM_GRID_CHECKED"] = isChecked;
				}
			}
		}

		private void christList_TableView_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return && christList_GridControl.SelectedItem != null)
			{
				mUser_Select_Christ();
			}
		}

		/// <summary>
		/// A new checkbox value of true marks the event handled; false or null values pass through
		/// unmarked.
		/// </summary>
		private void christList_TableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.Name == "grdColumn_Checked")
			{
				bool? newValue = e.Value as bool?;
				if (newValue == true)
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// In single mode a double-click selects at once. In multi mode a click on a column toggles
		/// the selected row's check: a row with IS_ORGNIZE true is always set unchecked, and a null
		/// or DBNull check becomes true.
		/// </summary>
		private void christList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (!is_MultiSelected)
			{
				mUser_Select_Christ();
				return;
			}
			TableView tableView = (TableView)sender;
			if (tableView.GetColumnByMouseEventArgs(e) != null)
			{
				DataRowView rowView = (DataRowView)christList_GridControl.SelectedItem;
				if (rowView == null)
				{
					return;
				}
				// A DBNull in IS_ORGNIZE reads as null, so the row is treated as not set.
				bool? isOrganize = rowView["IS_ORGNIZE"] as bool?;
				if (isOrganize == true)
				{
					rowView["CM_GRID_CHECKED"] = false;
				}
				else if (rowView["CM_GRID_CHECKED"] == null || rowView["CM_GRID_CHECKED"] == DBNull.Value)
				{
					rowView["CM_GRID_CHECKED"] = true;
				}
				else if ((bool)rowView["CM_GRID_CHECKED"])
				{
					rowView["CM_GRID_CHECKED"] = false;
				}
				else
				{
					rowView["CM_GRID_CHECKED"] = true;
				}
			}
		}

		private void mUser_Select_Christ()
		{
			if (listResult == null)
			{
				listResult = new ArrayList();
			}
			listResult.Clear();
			// Clone copies only the schema, so the result holds just the rows imported below.
			DataTable dataTable = dtChrist.Clone();
			dataTable.Clear();
			if (!is_MultiSelected)
			{
				DataRowView focusedRow = christList_GridControl.GetFocusedRow() as DataRowView;
				// Without a focused row it returns before Close, and listResult stays cleared.
				if (focusedRow == null)
				{
					return;
				}
				dataTable.ImportRow(focusedRow.Row);
				listResult.Add(dataTable);
			}
			else
			{
				// Rows whose check is false or DBNull are left out. The window still closes when
				// no row is checked, returning an empty table.
				DataView checkedView = new DataView(dtChrist, "CM_GRID_CHECKED=True", "", DataViewRowState.CurrentRows);
				foreach (DataRowView item in checkedView)
				{
					dataTable.ImportRow(item.Row);
				}
				listResult.Add(dataTable);
				if (listResult.Count < 1)
				{
					return;
				}
			}
			Close();
		}

		/// <summary>
		/// mUser_ChristanList_Select reports its own errors, so the finally block only re-enables
		/// the window.
		/// </summary>
		private void button_Search_Christian_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				base.IsEnabled = false;
				mUser_ChristanList_Select();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				base.IsEnabled = true;
			}
		}

		/// <summary>
		/// Down moves focus into the grid only when rows are visible. Enter focuses the grid and
		/// then selects, which in single mode takes the focused row.
		/// </summary>
		private void TextEdit_Search_Christian_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Down)
			{
				if (christList_GridControl.VisibleRowCount > 0)
				{
					christList_GridControl.View.Focus();
				}
				e.Handled = true;
			}
			else if (e.Key == Key.Return || e.Key == Key.Return)
			{
				christList_GridControl.View.Focus();
				mUser_Select_Christ();
				e.Handled = true;
			}
		}

		private void TextEdit_Search_Christian_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				TextEdit_Search_Christian.Text = "";
			}
		}

		private void button_Select_Address_Click(object sender, RoutedEventArgs e)
		{
			if (dtChrist != null)
			{
				mUser_Select_Christ();
			}
		}

		/// <summary>
		/// Searches again only when sender is non-null and both
		/// CommUtility.fn_is_Init_Class_Process checks return false.
		/// </summary>
		private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
		{
			if (!CommUtility.fn_is_Init_Class_Process() && !CommUtility.fn_is_Init_Class_Process("PopChristSearchMulti") && sender != null)
			{
				button_Search_Christian_Click(null, null);
			}
		}

		private void christList_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
		}

		/// <summary>
		/// Every change to the edit value reruns the search.
		/// </summary>
		private void textEdit_Search_Account_EditValueChanged(object sender, EditValueChangedEventArgs e)
		{
			button_Search_Christian_Click(null, null);
		}
	}
}
