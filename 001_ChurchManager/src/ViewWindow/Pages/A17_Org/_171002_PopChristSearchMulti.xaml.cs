/*
 * Popup window that searches members of one organization by comma-separated names and an optional
 * duty, lists them in a grid and hands the picked rows back through the ArrayList the caller
 * passed in. The constructor loads the duty codes and binds the grid, and on Loaded a search can
 * run at once. In single mode the focused row is picked by double-click or Enter. In multi mode
 * rows are toggled by double-click and collected with the select button. Picking fills the list
 * and closes the window: element 0 is a table of the picked rows, and in OrgMemberAndDepart mode
 * element 1 is a list with one history table per picked member.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using FirebirdSql.Data.FirebirdClient;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
	public partial class _171002_PopChristSearchMulti : Window
	{
		private DsUCMS dsCmsSys;

		private DbCmdHelper dbCmdHelper;

		private DataTable dtChrist;

		/// <summary>
		/// Result list shared with the caller; cleared and refilled when rows are picked.
		/// </summary>
		private ArrayList listResult;

		/// <summary>
		/// When true, the Loaded handler runs a search at once.
		/// </summary>
		private bool is_loading_Search = true;

		private bool is_MultiSelected = false;

		private PopChristSearchMulti_Mode SearchPageMode;

		internal Organization_HomeInfo_Data orgHomeInfo;

		public _171002_PopChristSearchMulti(Organization_HomeInfo_Data argHomeInfo, PopChristSearchMulti_Mode argChristSeachMode, bool argIsAutoLoad, bool argIsMultiSelect, string argCmName, ArrayList arg_Rtn_Christ)
		{
			// Throws before InitializeComponent, so no window is built without organization data.
			if (argHomeInfo == null)
			{
				throw new Exception("필수 조직정보가 없습니다.");
			}
			this.InitializeComponent();
			this.grdColumn_IS_ORGNIZE.Visible = false;
			this.SearchPageMode = argChristSeachMode;
			this.orgHomeInfo = argHomeInfo;
			this.is_loading_Search = argIsAutoLoad;
			this.is_MultiSelected = argIsMultiSelect;
			if (this.is_MultiSelected)
			{
				this.grdColumn_Checked.Visible = true;
				this.button_Select_Address.Visibility = Visibility.Visible;
			}
			else
			{
				this.grdColumn_Checked.Visible = false;
				this.button_Select_Address.Visibility = Visibility.Collapsed;
				this.combobox_Search_CM_DUTY.TabIndex = 103;
				this.TextEdit_Search_Christian.TabIndex = 104;
				this.button_Search_Christian.TabIndex = 105;
				this.christList_GridControl.TabIndex = 107;
				this.christList_TableView.TabIndex = 108;
			}
			this.listResult = arg_Rtn_Christ;
			this.textBlock_selectTitle.Visibility = Visibility.Visible;
			this.textBlock_selectTitleDash.Visibility = Visibility.Visible;
			this.textBlock_selectTitle.Text = this.orgHomeInfo.orgName;
			// Runs before the window is shown, so codes are loaded and the grid is bound by the
			// time Loaded fires.
			this.m_Initialize_Class();
		}

		private void _PopChristSearchMulti_Loaded(object sender, RoutedEventArgs e)
		{
			// Invoke at Background priority waits until work queued at higher priorities, such as
			// layout and rendering, has run, then searches and focuses the name box.
			base.Dispatcher.Invoke(delegate
			{
				if (this.is_loading_Search)
				{
					this.button_Search_Christian_Click(null, null);
					this.TextEdit_Search_Christian.Focus();
				}
			}, DispatcherPriority.Background);
		}

		public void mUser_SelectMode_Single_Go()
		{
			this.is_MultiSelected = false;
			this.grdColumn_Checked.Visible = false;
		}

		public void mUser_SelectMode_Single_RowInput_Go()
		{
			this.is_MultiSelected = false;
			this.button_Select_Address.Visibility = Visibility.Collapsed;
			this.combobox_Search_CM_DUTY.TabIndex = 103;
			this.TextEdit_Search_Christian.TabIndex = 104;
			this.button_Search_Christian.TabIndex = 105;
			this.christList_GridControl.TabIndex = 107;
			this.christList_TableView.TabIndex = 108;
		}

		public void mUser_SelectMode_Multi_Go()
		{
			this.is_MultiSelected = true;
			this.button_Select_Address.Visibility = Visibility.Visible;
			this.grdColumn_Checked.Visible = true;
		}

		private void m_Initialize_Class()
		{
			try
			{
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				base.IsEnabled = false;
				Thread.Sleep(200);
				this.m_Initialize_Class_GO();
				this.TextEdit_Search_Christian.Focus();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
				base.IsEnabled = true;
			}
		}

		private void m_Initialize_Class_GO()
		{
			// A new dataset is made on each call; dtChrist takes the ORG_MEMBER columns with no
			// rows, so the grid starts empty.
			this.dsCmsSys = new DsUCMS();
			this.dbCmdHelper = App.dbCmdHelper;
			this.dsCmsSys.Tables["CHRIST_CODE"].Clear();
			this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
			this.dtChrist = this.dsCmsSys.Tables["ORG_MEMBER"].Clone();
			App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
			try
			{
				this.dbCmdHelper.mChristCode_Fill(this.dsCmsSys, false);
			}
			catch (Exception ex)
			{
				MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
				// Returns before the combo box and grid are bound, so a failed code load leaves
				// both without items.
				return;
			}
			this.combobox_Search_CM_DUTY.ItemsSource = App.dbCmdHelper.fInitComboCodeNewTable(this.dsCmsSys, 11, true, " (직분선택)");
			// Index 0 is the placeholder entry, which the search treats as no duty filter.
			this.combobox_Search_CM_DUTY.SelectedIndex = 0;
			this.christList_GridControl.ItemsSource = this.dtChrist.DefaultView;
			this.TextEdit_Search_Christian.Text = "";
		}

		private void mUser_ChristanList_Select()
		{
			try
			{
				mOrgMemberSearchKey searchKey = new mOrgMemberSearchKey();
				// Apostrophes are stripped only for this blank check, and the split uses the
				// trimmed text as typed: for "Kim, Lee" the list is "Kim" and " Lee", each part
				// kept with its spaces.
				if (!string.IsNullOrWhiteSpace(this.TextEdit_Search_Christian.Text.Trim().Replace("'", "")))
				{
					string[] nameParts = this.TextEdit_Search_Christian.Text.Trim().Split(new char[]
					{
						','
					});
					List<string> nameList = new List<string>();
					foreach (string namePart in nameParts)
					{
						nameList.Add(namePart);
					}
					searchKey.listCmName = nameList;
				}
				if (this.combobox_Search_CM_DUTY.SelectedIndex > 0)
				{
					searchKey.dutyCode = this.combobox_Search_CM_DUTY.EditValue.ToString();
				}
				// Year and organization are always set from the home info, whatever the other
				// filters.
				searchKey.yearCode = this.orgHomeInfo._Get_Org_OyUID();
				searchKey.orgCode = this.orgHomeInfo.orgCode;
				try
				{
					// Cleared first so each search replaces the grid rows rather than adding to
					// them.
					this.dtChrist.Clear();
					this.dbCmdHelper.mOrgMember_Select(this.dtChrist, null, searchKey);
				}
				catch (Exception ex)
				{
					MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Hand);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("목록 조회가 실패혀였습니다. 확인후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
			}
			finally
			{
				this.christList_GridControl.CurrentItem = null;
			}
		}

		private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
		{
			// Commits a pending checkbox edit first, so the first row's value read below is
			// current.
			this.christList_TableView.CommitEditing();
			if (this.dtChrist.Rows.Count < 1 || string.IsNullOrWhiteSpace(this.dtChrist.Rows[0]["GRID_CHECKED"].ToString()))
			{
				return;
			}
			// The first row decides for all: if it is unchecked every row is checked, otherwise
			// every row is unchecked. With no rows, or a blank first value, nothing changes.
			bool newChecked = false;
			if (!(bool)this.dtChrist.Rows[0]["GRID_CHECKED"])
			{
				newChecked = true;
			}
			foreach (DataRowView rowView in this.dtChrist.DefaultView)
			{
				rowView.Row["GRID_CHECKED"] = newChecked;
			}
		}
		private void christList_TableView_KeyUp(object sender, KeyEventArgs e)
		{
			// Runs only when a row is selected; in multi mode the checked rows are still what gets
			// collected.
			if (e.Key == Key.Return && this.christList_GridControl.SelectedItem != null)
			{
				this.mUser_Select_Christ();
			}
		}

		private void christList_TableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			if (e.Column.Name != "grdColumn_Checked")
			{
				return;
			}
			// Only a change to true in the checkbox column is marked handled; other columns and
			// other values pass through.
			bool? newValue = e.Value as bool?;
			if (newValue == true)
			{
				e.Handled = true;
			}
		}

		private void christList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// Single mode picks the focused row and closes at once.
			if (!this.is_MultiSelected)
			{
				this.mUser_Select_Christ();
				return;
			}
			TableView tableView = (TableView)sender;
			tableView.GetRowHandleByMouseEventArgs(e);
			if (tableView.GetColumnByMouseEventArgs(e) == null)
			{
				return;
			}
			DataRowView dataRowView = (DataRowView)this.christList_GridControl.SelectedItem;
			if (dataRowView == null)
			{
				return;
			}
			// A row whose IS_ORGNIZE is true is always forced to unchecked and can't be selected.
			// A DBNull here reads as null, so the row is treated as not set.
			bool? isOrganized = dataRowView["IS_ORGNIZE"] as bool?;
			if (isOrganized == true)
			{
				dataRowView["GRID_CHECKED"] = false;
				return;
			}
			// An unset value counts as unchecked, so the first double-click checks the row and
			// later ones toggle it.
			if (dataRowView["GRID_CHECKED"] == null || dataRowView["GRID_CHECKED"] == DBNull.Value)
			{
				dataRowView["GRID_CHECKED"] = true;
				return;
			}
			if ((bool)dataRowView["GRID_CHECKED"])
			{
				dataRowView["GRID_CHECKED"] = false;
				return;
			}
			dataRowView["GRID_CHECKED"] = true;
		}

		private void mUser_Select_Christ()
		{
			// If the caller passed null, a new list is made that only this field holds.
			if (this.listResult == null)
			{
				this.listResult = new ArrayList();
			}
			this.listResult.Clear();
			ArrayList historyList = new ArrayList();
			historyList.Clear();
			// Picked rows are copied into a clone of dtChrist, so the returned table has the same
			// columns but is separate from the grid's table.
			DataTable selectedTable = this.dtChrist.Clone();
			selectedTable.Clear();
			if (!this.is_MultiSelected)
			{
				// Single mode imports the focused row. With no focused row, nothing is selected and
				// the window stays open.
				DataRowView focusedRow = this.christList_GridControl.GetFocusedRow() as DataRowView;
				if (focusedRow == null)
				{
					return;
				}
				selectedTable.ImportRow(focusedRow.Row);
				this.listResult.Add(selectedTable);
			}
			else
			{
				// Only rows whose GRID_CHECKED is true match, and unset rows are left out. With
				// none checked, an empty table is still returned and the window closes.
				foreach (DataRowView checkedRow in new DataView(this.dtChrist, "GRID_CHECKED=True", "", DataViewRowState.CurrentRows))
				{
					selectedTable.ImportRow(checkedRow.Row);
				}
				this.listResult.Add(selectedTable);
			}
			if (this.SearchPageMode == PopChristSearchMulti_Mode.OrgMemberAndDepart)
			{
				DataTable historyTable = this.dsCmsSys.Tables["ORG_MEMBER"].Clone();
				mOrgMemberHistorySearchKey historyKey = new mOrgMemberHistorySearchKey();
				foreach (DataRowView memberRow in selectedTable.DefaultView)
				{
					// A fresh table for each member, so each history entry holds only that
					// member's rows; the key is cleared and refilled each time.
					historyTable = this.dsCmsSys.Tables["ORG_MEMBER"].Clone();
					historyKey.Data_Clear_ALL();
					historyKey.cm_Seq = memberRow["CM_SEQ"].ToString();
					historyKey.orgYear = this.orgHomeInfo.orgYear.ToString();
					historyKey.orgType = this.orgHomeInfo.orgType;
					try
					{
						App.dbCmdHelper.mOrgMember_Select_History(historyTable, historyKey);
					}
					catch (Exception ex)
					{
						MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message, "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Hand);
						// On failure the window stays open and the list holds only the picked-rows
						// table, without the history list.
						return;
					}
					historyList.Add(historyTable);
				}
				this.listResult.Add(historyList);
			}
			base.Close();
		}

		private void button_Search_Christian_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The window is disabled and the loading indicator shown for the whole query; the
				// query method shows its own error messages.
				base.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				Thread.Sleep(200);
				this.mUser_ChristanList_Select();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
				base.IsEnabled = true;
			}
		}

		private void TextEdit_Search_Christian_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Down)
			{
				this.christList_GridControl.View.Focus();
			}
		}

		private void TextEdit_Search_Christian_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				this.button_Search_Christian_Click(null, null);
				this.TextEdit_Search_Christian.Focus();
				return;
			}
			if (e.Key == Key.Escape)
			{
				this.TextEdit_Search_Christian.Text = "";
			}
		}

		private void button_Select_Address_Click(object sender, RoutedEventArgs e)
		{
			if (this.dtChrist == null)
			{
				return;
			}
			this.mUser_Select_Christ();
		}

		private void combobox_Search_CM_DUTY_SelectedIndexChanged(object sender, RoutedEventArgs e)
		{
			// Skips while CommUtility reports an initialization in progress, either globally or
			// for this window's name; otherwise every duty change reruns the search.
			if (CommUtility.fn_is_Init_Class_Process() || CommUtility.fn_is_Init_Class_Process("_171002_PopChristSearchMulti"))
			{
				return;
			}
			if (sender == null)
			{
				return;
			}
			this.button_Search_Christian_Click(null, null);
		}
	}
}
