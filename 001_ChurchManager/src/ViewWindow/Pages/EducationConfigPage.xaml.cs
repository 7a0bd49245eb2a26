/*
 * Edits a tree of code rows in the CHRIST_CODE table, grouped by the define rows of
 * CHRIST_CODE_DEFINE, through two DevExpress grids: the first lists depth-1 rows of the selected
 * define rows and the second lists the children of the row focused in the first. Both tables live
 * in one DsUCMS dataset loaded through DbCmdHelper_Edu_Code, and inserts, edits, deletes and
 * reorders are sent through that helper; the local table is refilled after an insert and patched
 * after a delete. Focusing a row in the first grid sets the define row (dvTmpDefineList) and the
 * child view (dvGrid2) that the insert, delete and edit handlers read. The constructor only loads
 * data; the grids stay empty until mUser_SelectAccType binds them.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace ChurchManager.ViewWindow.Pages
{
	public partial class EducationConfigPage : UserControl
	{
		public EducationConfigPage()
		{
			InitializeComponent();

			// If loading fails, the error is shown and the page still opens, with dvCodeDfFinance
			// left null.
			m_Initialize_Class();
		}

		/// <summary>
		/// Holds both code tables, and every DataView below is built on them. Refilling a table in
		/// place updates its views, but m_Initialize_Class replaces the whole dataset, so older
		/// views keep pointing at the old tables until mUser_SelectAccType rebuilds them.
		/// </summary>
		DsUCMS dsCmsSys;
		/// <summary>
		/// Database gateway for loading, inserting, updating, reordering and deleting code rows,
		/// built on the application's shared connection helper.
		/// </summary>
		DbCmdHelper_Edu_Code dbCmdHelper;
		/// <summary>
		/// Depth-1 code rows whose CD_CDD_FK matches any row of dvCodeDfFinance. It is the source
		/// of the first grid and the row set scanned for sort numbers and ancestor names.
		/// </summary>
		DataView dvGrid;
		/// <summary>
		/// Children of the row focused in the first grid, rebuilt on each focus change and null
		/// while nothing is focused.
		/// </summary>
		DataView dvGrid2;
		/// <summary>
		/// Define rows that decide which code rows the first grid shows: CDD_TYPE = -1 by default
		/// and CDD_TYPE = 14 in education mode.
		/// </summary>
		DataView dvCodeDfFinance;
		/// <summary>
		/// Define row of the currently focused top-level row. Its CDD_SEQ, CDD_CODE and CCD_ flags
		/// drive inserts, deletes and the import type sent with renames. It is null until a row is
		/// focused.
		/// </summary>
		DataRowView dvTmpDefineList;
		
		/// <summary>
		/// Holds "E" after mUser_SelectAccType("e1") and is empty otherwise; the refresh button
		/// reads it to return to the same mode after reloading.
		/// </summary>
		string FastCode = "";
		

		/// <summary>
		/// 자체 프로그램 아이템의 데이타 셋팅
		/// </summary>
		private void m_Initialize_Class()
		{
			// A fresh dataset replaces the previous one on every call, including refreshes.
			dsCmsSys = new DsUCMS();

			dbCmdHelper = new DbCmdHelper_Edu_Code(App.dbConnectDataHelper);
			dsCmsSys.Tables["CHRIST_CODE"].Clear();
			dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
			try
			{
				// On failure the method returns before dvCodeDfFinance and dvTmpDefineList are
				// reset, so both keep whatever values they had.
				dbCmdHelper.mChristCode_Fill(this.dsCmsSys, false);
			}
			catch (Exception ex)
			{
				MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n" + ex.Message
					, "[ERROR]"
					, MessageBoxButton.OK
					, MessageBoxImage.Stop
					);
				return;
			}

			// 회계 Code Define List
			dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"]
				, "CDD_TYPE = -1 "
				, "CDD_SORT_NO ASC"
				, DataViewRowState.CurrentRows);

			// Reset because the define row must come from a focused row of the newly loaded data.
			dvTmpDefineList = null;
		}

		/// <summary>
		/// 기본 닫기
		/// </summary>
		private void button_Default_Close_Click(object sender, RoutedEventArgs e)
		{
		}
            
	
		/// <summary>
		/// Builds the first grid's filter with one OR term per define row, limited to depth 1. For
		/// example, define rows with CDD_SEQ 5 and 9 give "( CD_CDD_FK = 5 OR CD_CDD_FK = 9 ) AND
		/// CD_TREE_DEPTH=1". With no define rows it reports the error and returns before building a
		/// filter from an empty list, which leaves the grid unbound.
		/// </summary>
		private void mUser_DataInit_FastAccount()
		{
			if (dvCodeDfFinance == null || dvCodeDfFinance.Count < 1)
			{
				MessageBox.Show("E:220 \n분류정의 데이터를 확인하세요."
					, "[에러]"
					, MessageBoxButton.OK
					, MessageBoxImage.Stop
					);
				return;
			}
			StringBuilder sbFilter = new StringBuilder();
			foreach (DataRowView drv in dvCodeDfFinance)
			{
				if (sbFilter.Length > 0)
				{
					sbFilter.Append(" OR ");
				}
				sbFilter.Append($" CD_CDD_FK = {drv["CDD_SEQ"].ToString()} ");
			}
			// Sorted by CD_SORT_NO so the grid order matches the numbers that the move buttons
			// swap.
			dvGrid = new DataView(dsCmsSys.Tables["CHRIST_CODE"]
				, $"( {sbFilter.ToString()} ) AND CD_TREE_DEPTH=1 "
				, "CD_SORT_NO ASC"
				, DataViewRowState.CurrentRows);

			CodegridControl.ItemsSource = dvGrid;
		}

		/// <summary>
		/// 항목 변경 시 텍스트 바꾸기
		/// </summary>
		private void CodeList_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			// Both are reset first so that, when focus leaves every row, insert and delete find no
			// stale define row or child view.
			dvTmpDefineList = null;
			dvGrid2 = null;
			if (e.NewRow == null)
			{
				return;
			}
			DataRowView drv = (DataRowView)e.NewRow;

			// Finds the focused row's define row by its CD_CDD_FK; only the first match is kept.
			DataView dvTmpDefine = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"]
				, $" CDD_SEQ = {drv["CD_CDD_FK"].ToString()} "
				, "CDD_SORT_NO ASC"
				, DataViewRowState.CurrentRows);

			if (dvTmpDefine.Count > 0)
			{
				dvTmpDefineList = dvTmpDefine[0];
			}
			
			// A value of "1" in CCD_USE_D1 or CCD_USE_D2 shows the enabled panel for that level.
			// Any other value, including DBNull (whose text is empty), shows the disabled panel.
			if (dvTmpDefineList["CCD_USE_D1"].ToString() == "1")
			{
				grid_1_disable.Visibility = Visibility.Collapsed;
				grid_1_enable.Visibility = Visibility.Visible;
			}
			else
			{
				grid_1_disable.Visibility = Visibility.Visible;
				grid_1_enable.Visibility = Visibility.Collapsed;
			}
			if (dvTmpDefineList["CCD_USE_D2"].ToString() == "1")
			{
				grid_2_disable.Visibility = Visibility.Collapsed;
				grid_2_enable.Visibility = Visibility.Visible;
			}
			else
			{
				grid_2_disable.Visibility = Visibility.Visible;
				grid_2_enable.Visibility = Visibility.Collapsed;
			}
			// Children are matched by CD_PARENT_CD_SEQ against the focused row's CD_SEQ.
			// MoveFirstRow then puts focus on the first child, so the second grid starts on a row.
			dvGrid2 = new DataView(dsCmsSys.Tables["CHRIST_CODE"]
				, $" CD_PARENT_CD_SEQ = {drv["CD_SEQ"]} "
				, "CD_SORT_NO ASC"
				, DataViewRowState.CurrentRows);

			CodegridControl2.ItemsSource = dvGrid2;
			CodeList_TableView2.MoveFirstRow();
		}

		private void CodeList_TableView2_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
		}

		/// <summary>
		/// 계정과목 항목 추가 
		/// </summary>
		private void mUser_FinaceCode_Insert(int argDepth, string argAccount)
		{
			// Adds one code row at the given depth for the current define row, sends it to the
			// database and reloads CHRIST_CODE. Single quotes are removed from the name before it
			// is saved.
			if (string.IsNullOrWhiteSpace(argAccount))
			{
				MessageBox.Show("계정을 입력하여 주세요."
					, ""
					, MessageBoxButton.OK
					, MessageBoxImage.Information
					);
				return;
			}
			if (dvTmpDefineList == null || string.IsNullOrWhiteSpace(dvTmpDefineList["CDD_SEQ"].ToString()))
			{
				MessageBox.Show("분류를 선택하여 주세요."
					, ""
					, MessageBoxButton.OK
					, MessageBoxImage.Information
					);
				return;
			}
			// The row focused in the first grid is the parent used at depth 2 and 3.
			DataRowView drvD1 = (DataRowView)this.CodegridControl.GetFocusedRow();
			DataRowView drvD2 = (DataRowView)this.CodegridControl2.GetFocusedRow();

			// A child takes its parent's CD_USED value; at depth 1, or when the parent has no
			// value, it defaults to true.
			object oUsed = true;
			if (argDepth > 1)
			{
				if (drvD1 == null)
				{
					MessageBox.Show("상위 계정을 선택하여 주세요."
						, ""
						, MessageBoxButton.OK
						, MessageBoxImage.Information
						);
					return;
				}
				if (drvD1["CD_SEQ"] == null || drvD1["CD_SEQ"] == DBNull.Value
					|| string.IsNullOrWhiteSpace(drvD1["CD_SEQ"].ToString()))
				{
					MessageBox.Show("계정을 만들수 없습니다.  부모코드 정보가 없습니다."
						, ""
						, MessageBoxButton.OK
						, MessageBoxImage.Information
						);
					return;
				}
				if (drvD1["CD_USED"] == null || drvD1["CD_USED"] == DBNull.Value
					|| string.IsNullOrWhiteSpace(drvD1["CD_USED"].ToString()))
				{
					oUsed = true;
				}
				else
				{
					oUsed = drvD1["CD_USED"];
				}
			}

			// CD_SEQ and both timestamps are left DBNull in the row that is sent.
			DataRow drNew = dsCmsSys.Tables["CHRIST_CODE"].NewRow();

			drNew["CD_SEQ"] = DBNull.Value;
			drNew["CD_TEXT"] = argAccount.Replace("'","");
			drNew["CD_VALUE"] = DBNull.Value;
			drNew["CD_CODE"] = DBNull.Value;
			drNew["CD_CDD_FK"] = dvTmpDefineList["CDD_SEQ"];
			drNew["CD_TREE_DEPTH"] = argDepth;
			drNew["CD_USED"] = oUsed;
			drNew["CD_DELETED"] = false;
			drNew["CD_REG_TIMESTAMP"] = DBNull.Value;
			drNew["CD_MODY_TIMESTAMP"] = DBNull.Value;
		
			
			// CD_D1 to CD_D3 record ancestors. At depth 2, CD_D1 is the parent's CD_SEQ. At depth
			// 3, CD_D2 is the parent's CD_SEQ and CD_D1 is the parent's own parent. Depth 1 has no
			// ancestors.
			if (argDepth == 3)
			{
				drNew["CD_D3"] = DBNull.Value;
				drNew["CD_D2"] = drvD1["CD_SEQ"];
				drNew["CD_D1"] = drvD1["CD_PARENT_CD_SEQ"];
			}
			else if (argDepth == 2)
			{
				drNew["CD_D3"] = DBNull.Value;
				drNew["CD_D2"] = DBNull.Value;
				drNew["CD_D1"] = drvD1["CD_SEQ"];
			}
			else
			{
				drNew["CD_D3"] = DBNull.Value;
				drNew["CD_D2"] = DBNull.Value;
				drNew["CD_D1"] = DBNull.Value;
				drNew["CD_CODE"] = DBNull.Value;
			}

			string sLog_Type = "";
			string sCode = "";
			// sLog_Type tags the insert as F1 to F3 by depth. sCode is the define row's CDD_CODE
			// at depth 1 and the parent's CD_CODE below that; both go to mChristCode_Insert. A
			// depth outside 1 to 3 throws here, outside the try block, so the exception reaches
			// the caller.
			switch (argDepth)
			{
				case 1:
					drNew["CD_PARENT_CD_SEQ"] = DBNull.Value;
					sCode = dvTmpDefineList["CDD_CODE"].ToString();
					sLog_Type = "F1";
					break;
				case 2:
					sLog_Type = "F2";
					drNew["CD_PARENT_CD_SEQ"] = drvD1["CD_SEQ"];
					sCode = drvD1["CD_CODE"].ToString();
					break;
				case 3:
					sLog_Type = "F3";
					drNew["CD_PARENT_CD_SEQ"] = drvD1["CD_SEQ"];
					sCode = drvD1["CD_CODE"].ToString();
					break;
				default:
					throw new Exception("입력할수 있는 관항목의 깊이를 벗어났습니다. . [ERROR]");
			}

			// New rows go last: the largest parsable CD_SORT_NO among the siblings, plus one.
			// Siblings come from dvGrid at depth 1 and dvGrid2 at depth 2, so sort numbers 1, 2
			// and 5 give 6. At depth 3 no rows are scanned, so the new row gets 1, as it also does
			// for an empty list.
			int iNewSortNo = 0;
			if (argDepth == 2)
			{
				foreach (DataRowView drv2 in dvGrid2)
				{
					if (drv2["CD_SORT_NO"] != null && drv2["CD_SORT_NO"] != DBNull.Value)
					{
						int iTmpSort = 1;
						if (int.TryParse(drv2["CD_SORT_NO"].ToString(), out iTmpSort))
						{
							if (iTmpSort > iNewSortNo)
							{
								iNewSortNo = iTmpSort;
							}
						}
					}
				}
			}
			else if (argDepth == 1)
			{
				foreach (DataRowView drv1 in dvGrid)
				{
					if (drv1["CD_SORT_NO"] != null && drv1["CD_SORT_NO"] != DBNull.Value)
					{
						int iTmpSort = 1;
						if (int.TryParse(drv1["CD_SORT_NO"].ToString(), out iTmpSort))
						{
							if (iTmpSort > iNewSortNo)
							{
								iNewSortNo = iTmpSort;
							}
						}
					}
				}
			}

			drNew["CD_SORT_NO"] = iNewSortNo + 1;

			try
			{
				dbCmdHelper.mChristCode_Insert(drNew, sLog_Type, sCode);

				// The parent's CD_SEQ is copied to a string before the table is cleared, because
				// the clear removes the row behind drvD1.
				string sNewChildSeq = null;
				
				if (drvD1 != null && !string.IsNullOrWhiteSpace(drvD1["CD_SEQ"].ToString()))
				{
					sNewChildSeq = drvD1["CD_SEQ"].ToString();
				}
				// Clearing and refilling the same table object lets dvGrid and dvGrid2 show the
				// new row without being rebuilt.
				dsCmsSys.Tables["CHRIST_CODE"].Clear();
				dbCmdHelper.mChristCodeData_Fill(this.dsCmsSys, false);

				
				if (!string.IsNullOrWhiteSpace(sNewChildSeq))
				{
					// Focus is first moved with MoveFocusedRow(int.MinValue), then the visible
					// rows are scanned for the saved CD_SEQ. Focusing that row raises
					// FocusedRowChanged, which rebuilds dvGrid2 so a new child appears. At depth 1
					// the saved value belongs to the previously focused top row, so focus returns
					// there.
					this.CodegridControl.View.MoveFocusedRow(int.MinValue);

					int iRowCnt = ((DataView)this.CodegridControl.ItemsSource).Count;
					for (int iCnt = 0; iCnt < iRowCnt; iCnt++)
					{
						// Group row handles are skipped; only data rows are compared.
						int iRowHandle = this.CodegridControl.GetRowHandleByVisibleIndex(iCnt);
						if (this.CodegridControl.IsGroupRowHandle(iRowHandle) == false)
						{
							object oSeq = this.CodegridControl.GetCellValue(iRowHandle, "CD_SEQ");

							if (oSeq != null && oSeq != DBNull.Value && !string.IsNullOrWhiteSpace(oSeq.ToString()))
							{
								// 값들 가져오기
								string sbSeq = oSeq.ToString();
								if (!string.IsNullOrWhiteSpace(sbSeq) && sbSeq == sNewChildSeq)
								{
									this.CodegridControl.View.MoveFocusedRow(iRowHandle);
									this.CodegridControl.SelectedItem = this.CodegridControl.GetFocusedRow();
									break;
								}
							}
						}
					}
				}

			}
			catch (Exception exIn)
			{
				// Database and refill errors are shown but not rethrown. The row may already be
				// stored when only the refill fails.
				MessageBox.Show(exIn.Message);
			}
		}

		/// <summary>
		///  분류 신규 생성 
		/// </summary>
		private void button_FAccount_Click(object sender, RoutedEventArgs e)
		{
			// Creates a depth-1 row with a default name, which can then be renamed in the grid.
			string sNewAccount = "새 교육분류";
			this.mUser_FinaceCode_Insert(1, sNewAccount);
		}

		/// <summary>
		/// 교육 등록 
		/// </summary>
		private void button_FAccount2_Click(object sender, RoutedEventArgs e)
		{
			// Creates a depth-2 row under the row focused in the first grid.
			string sNewAccount = "새 교육";
			this.mUser_FinaceCode_Insert(2, sNewAccount);
		}

		/// <summary>
		/// 편집기 띄우기 이벤트 - 사용자가 추가한것만 수정됨 
		/// </summary>
		private void CodeList_TableView_ShowingEditor(object sender, ShowingEditorEventArgs e)
		{
			// Editing is refused when no row is current or when the row's CD_SYSTEM is true. The
			// "as bool?" test treats DBNull as not system, so such rows stay editable.
			DataRowView drv = CodegridControl.CurrentItem as DataRowView;
			if (drv == null)
			{
				e.Cancel = true;
				return;
			}
			if (drv["CD_SYSTEM"] as bool? == true)
			{
				e.Cancel = true;
				MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다"
					, ""
					, MessageBoxButton.OK
					, MessageBoxImage.Information
					);
				return;
			}
		}
		/// <summary>
		/// Tree-list variant of the cell handler, whose edits go to the first grid's focused row.
		/// </summary>
		private void CodeList_TableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.TreeList.TreeListCellValueChangedEventArgs e)
		{
			// 편집창 닫기
			// 반드시 진행해야함
			CodeList_TableView.CloseEditor();

			DataRow drModify = null;
			
			string sSender = e.Column.Name;
			try
			{
				drModify = ((DataRowView)CodegridControl.GetFocusedRow()).Row;

				// On system rows only the text column may change; any other edit is rolled back
				// with CancelRowEdit.
				if (drModify["CD_SYSTEM"] as bool? == true && e.Column.Name != "CodegridColumn_Text")
				{
					CodeList_TableView.CancelRowEdit();
					e.Handled = true;
					MessageBox.Show("사용자가 추가한 계정이 아니므로 수정하실수 없습니다."
						, ""
						, MessageBoxButton.OK
						, MessageBoxImage.Warning
						);
					return;
				}


				// Only the text column falls through the switch to the rename below. Sort, code
				// and used edits are written at once and return.
				switch (sSender)
				{
					case "CodegridColumn_Text":
						//계정이름 수정
						if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
						{
							MessageBox.Show("항목을 입력하여 주세요"
								, ""
								, MessageBoxButton.OK
								, MessageBoxImage.Warning
								);
							drModify["CD_TEXT"] = e.OldValue;
							e.Handled = true;
							return;
						}
						break;
					case "CodegridColumn_SORT_NO":
						if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
						{
							drModify["CD_SORT_NO"] = e.OldValue;
							e.Handled = true;
							MessageBox.Show("정렬번호를 입력하여 주세요"
								, ""
								, MessageBoxButton.OK
								, MessageBoxImage.Warning
								);
							return;
						}
						// int.Parse throws on non-numeric text such as "a1", and the catch block
						// then restores the old CD_SORT_NO.
						int mSortNO = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
						dbCmdHelper.mChristCode_Update(drModify
							, (int)drModify["CD_SEQ"]
							, null
							, null
							, null
							, null
							, mSortNO
							, null
							, null);
						return;
					case "CodegridColumn_Code":
						if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
						{
							MessageBox.Show("코드 항목을 입력하여 주세요"
								, ""
								, MessageBoxButton.OK
								, MessageBoxImage.Warning
								);
							drModify["CD_CODE"] = e.OldValue;
							e.Handled = true;
							return;
						}
						dbCmdHelper.mChristCode_Update(drModify
							, (int)drModify["CD_SEQ"]
							, e.Value.ToString().Trim().Replace("'", "")
							, null
							, null
							, null
							, null
							, null
							, null);
						return;
					case "CodegridColumn_CD_USED":
						dbCmdHelper.mChristCode_Update(drModify
							, (int)drModify["CD_SEQ"]
							, null
							, null
							, null
							, null
							, null
							, bool.Parse(e.Value.ToString())
							, null);
						return;
					default:
						MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요"
							, ""
							, MessageBoxButton.OK
							, MessageBoxImage.Warning
							);
						return;
				}

				// The define row's CDD_SEQ chooses the ImportType sent with the rename: "18" gives
				// Offering, "28" Income, "20" Expense, and any other value none.
				ImportType? importType = null;
				switch(dvTmpDefineList["CDD_SEQ"].ToString())
				{
					case "18":
						importType = ImportType.Offering;
					break;
					case "28":
						importType = ImportType.Income;
                    break;
					case "20":
						importType = ImportType.Expense;
                    break;
					default:
						importType = null;
					break;
                }

				// Ancestor names for the rename are looked up in dvGrid. At depth 3 the parent's
				// text and the parent's own CD_PARENT_CD_SEQ are found first, then the
				// grandparent's text. At depth 2 the parent's text goes into grantparents. A name
				// that is not found stays null.
				string grantparents = null;
				string parents = null;
				string OldParents = null;
				if (drModify["CD_TREE_DEPTH"].ToString() == "3")
				{
					foreach (DataRowView drv in dvGrid)
					{
						if (drModify["CD_PARENT_CD_SEQ"].ToString() == drv["CD_SEQ"].ToString()
							&& drv["CD_TREE_DEPTH"].ToString() == "2")
						{
							parents = drv["CD_TEXT"].ToString();
							OldParents = drv["CD_PARENT_CD_SEQ"].ToString();
							break;
						}
					}
					foreach (DataRowView drv in dvGrid)
					{
						if (OldParents == drv["CD_SEQ"].ToString()
							&& drv["CD_TREE_DEPTH"].ToString() == "1")
						{
							grantparents = drv["CD_TEXT"].ToString();
							break;
						}
					}
				}
				if (drModify["CD_TREE_DEPTH"].ToString() == "2")
				{
					foreach (DataRowView drv in dvGrid)
					{
						if (drModify["CD_PARENT_CD_SEQ"].ToString() == drv["CD_SEQ"].ToString()
							&& drv["CD_TREE_DEPTH"].ToString() == "1")
						{
							grantparents = drv["CD_TEXT"].ToString();
							break;
						}
					}

				}

				// The rename sends the new text with quotes removed, the import type, the old text
				// and both ancestor names.
				dbCmdHelper.mChristCode_Update(drModify
					, (int)drModify["CD_SEQ"]
					, null
					, null
					, e.Value.ToString().Trim().Replace("'", "")
					, null
					, null
					, null
					, importType
					, e.OldValue.ToString()
					, grantparents
					, parents
					, null
					);
			}
			catch (Exception ex)
			{
				// On any failure, including parse errors, the edited column's old value is written
				// back to the local row before the error is reported.
				switch (e.Column.Name)
				{
					case "gridColumn_IN_DATE":
						drModify["FI_IN_DATE"] = e.OldValue;
						break;
					case "gridColumn_PAY_TYPE":
						drModify["FI_PAY_TYPE"] = e.OldValue;
						break;
					case "gridColumn_COMM_GIFTER":
						drModify["FI_COMM_GIFTER"] = e.OldValue;
						break;
					case "gridColumn_ACCOUNT":
						drModify["FI_ACCOUNT_NAME"] = e.OldValue;
						break;
					case "CodegridColumn_SORT_NO":
						drModify["CD_SORT_NO"] = e.OldValue;
						break;
					case "gridColumn_WORSHIP_SEQ":
						drModify["FI_WORSHIP_NAME"] = e.OldValue;
						break;
					case "CodegridColumn_CD_USED":
						drModify["CD_USED"] = e.OldValue;
						break;
					case "gridColumn_COMMENT":
						drModify["FI_COMMENT"] = e.OldValue;
						break;
				}
				MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 \n\n" + ex.Message);
			}

		}

		/// <summary>
		/// 항목 (계정) 삭제
		/// </summary>
		private void button_Account_Del_Click(object sender, RoutedEventArgs e)
		{
			// 컨트롤 변수 1, 2 구분
			GridControl gridTmp = null;
			TableView tableViewTmp = null;
			// CommandParameter "d1" targets the first grid and "d2" targets the second.
			string sMode = ((Button)sender).CommandParameter.ToString();
			if (sMode == "d1")
			{
				gridTmp = this.CodegridControl;
				tableViewTmp = this.CodeList_TableView;
			}
			else if (sMode == "d2")
			{
				gridTmp = this.CodegridControl2;
				tableViewTmp = this.CodeList_TableView2;
			}

			// 삭제할 항목 선택 되어 있는지?
			if (gridTmp.GetFocusedRow() == null)
			{
				MessageBox.Show("삭제하실 분류를 선택하여 주세요"
					, ""
					, MessageBoxButton.OK
					, MessageBoxImage.Information
					);
				return;
			}
			// Convert Model
			DataRowView drv = (DataRowView)gridTmp.GetFocusedRow();
			if (drv == null || drv.DataView == null || drv.DataView.Count == 0)
			{
				MessageBox.Show("삭제할 계정이 선택되어 있지 않습니다. 삭제할 계정을 선택하여 주세요"
					, ""
					, MessageBoxButton.OK
					, MessageBoxImage.Information
					);
				return;
			}

			// Deletion is refused, in this order, for a system row, a define row whose
			// CCD_CAN_DELETE is false, a row whose CD_CAN_DELETE is false, a row that still has
			// children, and a row in use according to the database.
			if (drv["CD_SYSTEM"] as bool? == true)
			{
				tableViewTmp.CancelRowEdit();
				e.Handled = true;
				MessageBox.Show("사용자가 추가한 계정이 아니므로 삭제하실수 없습니다."
					, ""
					, MessageBoxButton.OK
					, MessageBoxImage.Warning
					);
				return;
			}
			if (string.IsNullOrEmpty(drv["CD_SEQ"].ToString()) || !(bool)dvTmpDefineList["CCD_CAN_DELETE"])
			{
				MessageBox.Show("삭제할수 없는 계정 입니다.");
				return;
			}
			
			if (!bool.Parse(drv["CD_CAN_DELETE"].ToString()))
			{
				MessageBox.Show("해당 계정은 삭제 불가능한 계정그룹입니다.\n계정 명칭 변경만 가능합니다.");
				return;
			}

			int iSeq = int.Parse(drv["CD_SEQ"].ToString());
			int iDepth = int.Parse(drv["CD_TREE_DEPTH"].ToString());

			// Any current row whose CD_PARENT_CD_SEQ equals this CD_SEQ blocks the delete, so a
			// subtree can only be removed one leaf at a time.
			DataView dvTmp = new DataView(drv.Row.Table
				, string.Format("CD_PARENT_CD_SEQ = {0}", drv["CD_SEQ"].ToString())
				, ""
				, DataViewRowState.CurrentRows);
			if (dvTmp != null && dvTmp.Count > 0)
			{
				MessageBox.Show("하위 계정을 삭제하신 후 진행하여 주세요.");
				return;
			}

			// A true result from mChristCode_IsUsed_Edu_Count for this CD_SEQ blocks the delete.
			if (dbCmdHelper.mChristCode_IsUsed_Edu_Count(int.Parse(drv["CD_SEQ"].ToString())))
			{
				MessageBox.Show("사용중인 계정은 삭제 하실수 없습니다.");
				return;
			}

			// 정말 삭제 하시겠습니까?
			if (MessageBox.Show("삭제하시겠습니까? 삭제하신 항목은 복원 하실수 없습니다.\n그래도 진행하시겠습니까?"
				, ""
				, MessageBoxButton.YesNo
				, MessageBoxImage.Question)
				!= MessageBoxResult.Yes)
			{
				return;
			}

			try
			{
				// A helper result below 1 counts as failure. Otherwise the local row is deleted
				// too, and views filtered on CurrentRows drop it. The define row's CCD_CAN_PDELETE
				// flag is passed to the helper.
				if (dbCmdHelper.mChristCode_Delete(this.dsCmsSys.Tables["CHRIST_CODE"], iSeq, (bool)dvTmpDefineList["CCD_CAN_PDELETE"]) < 1)
				{
					MessageBox.Show("항목삭제에 실패하였습니다.");
				}
				else
				{
					drv.Row.Delete();
				}
			}
			catch (Exception exIn)
			{
				MessageBox.Show("항목삭제에 실패하였습니다.\n" + exIn.Message);
			}
		}

		/// <summary>
		/// 계정이동 순서 버튼
		/// </summary>
		private void buttonModyMovUp_Click(object sender, RoutedEventArgs e)
		{
			if (sender == null)
			{
				return;
			}
			// up1 and dn1 act on the first grid; every other parameter, including up2 and dn2,
			// acts on the second grid.
			string sType = ((Button)sender).CommandParameter.ToString();

			GridControl gridTmp = null;
			TableView tableViewTmp = null;
			DataView dvGridTmp = null;

			if (sType == "up1" || sType == "dn1")
			{
				gridTmp = this.CodegridControl;
				tableViewTmp = this.CodeList_TableView;
				dvGridTmp = dvGrid;
			}
			else
			{
				gridTmp = this.CodegridControl2;
				tableViewTmp = this.CodeList_TableView2;
				dvGridTmp = dvGrid2;
			}

			// 이동할 항목 선택 되어 있는지?
			if (gridTmp.GetFocusedRow() == null)
			{
				MessageBox.Show("이동할 항목을 선택하여 주세요");
				return;
			}
			DataRow drMain = (gridTmp.GetFocusedRow() as DataRowView).Row;
			// A DBNull CD_SORT_NO counts as 0, so the move stops. Moving assumes sort numbers run
			// from 1 to Count with no gaps, because the neighbour is searched as exactly the
			// current number plus or minus one.
			int iMySortNo = drMain["CD_SORT_NO"] as int? ?? 0;
			int iToSortNo = 0;
			int iMaxDataCnt = dvGridTmp.Count;

			//계정 정렬은 어짜피 선택한 트리 내의 계정만 이동되는 것이므로
			//full하게 auto-complete를 구현하지 않는다.
			if (iMySortNo == 0 || iMySortNo == iMaxDataCnt + 1)
			{
				return;
			}
			// Example: with three rows and the focused row at 2, up targets 1 and down targets 3.
			// At 3, down targets 4, which exceeds the count, so nothing moves. A parameter
			// matching no case leaves iToSortNo at 0, so only a row numbered 0 could be found.
			switch (sType)
			{
				case "up1":
				case "up2":
				case "up3":
					iToSortNo = iMySortNo - 1;
					if (iToSortNo < 1)
					{
						return;
					}
					break;
				case "dn1":
				case "dn2":
				case "dn3":
					iToSortNo = iMySortNo + 1;
					if (iToSortNo > iMaxDataCnt)
					{
						return;
					}
					break;
			}

			DataRow drToChange = null;
			foreach (DataRowView drv in dvGridTmp)
			{
				if (drv["CD_SORT_NO"] != null && drv["CD_SORT_NO"] != DBNull.Value)
				{
					if ((int)drv["CD_SORT_NO"] == iToSortNo)
					{
						drToChange = drv.Row;
						break;
					}
				}
			}
			if (drToChange == null)
			{
				MessageBox.Show("순서를 변경할수 없습니다.");
				return;
			}
			try
			{
				// The focused row and its neighbour are handed to mChristCode_SortUpdate; this
				// handler does not change either local row itself.
				dbCmdHelper.mChristCode_SortUpdate(drMain, drToChange);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// 교육 수정처리 
		/// </summary>
		private void CodeList_TableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Grid variant of the cell handler, shared by both table views; the view's name
			// decides which grid's focused row is edited.
			if (sender == null)
			{
				return;
			}
			GridControl gridTmp = null;
			TableView tvTmp = (TableView)sender;
			if (tvTmp.Name == "CodeList_TableView")
			{
				gridTmp = this.CodegridControl;
			}
			else
			{
				gridTmp = this.CodegridControl2;
			}

			// 편집창 닫기
			// 반드시 진행해야함
			tvTmp.CloseEditor();

			DataRow drModify = null;

			string sSender = e.Column.Name;
			try
			{
				drModify = ((DataRowView)gridTmp.GetFocusedRow()).Row;

				// Apart from renames, a row that the database reports as in use for this CD_SEQ
				// cannot be edited.
				if ((e.Column.Name != "CodegridColumn_Text")
					&& (e.Column.Name != "CodegridColumn_Text2")
					&& (dbCmdHelper.mChristCode_IsUsed_Edu_Count(int.Parse(drModify["CD_SEQ"].ToString()))))
				{
					tvTmp.CancelRowEdit();
					e.Handled = true;
					MessageBox.Show("사용중인 계정은 수정 하실수 없습니다.");
					return;
				}
				
				switch (sSender)
				{
					case "CodegridColumn_Text"://계정	
					case "CodegridColumn_Text2":
						//계정이름 수정
						if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
						{
							MessageBox.Show("항목을 입력하여 주세요"
								, ""
								, MessageBoxButton.OK
								, MessageBoxImage.Warning
								);
							drModify["CD_TEXT"] = e.OldValue;
							e.Handled = true;
							return;
						}

						ImportType? importType = null;
						switch(dvTmpDefineList["CDD_SEQ"].ToString())
						{
							case "18":
								importType = ImportType.Offering;
							break;
							case "28":
								importType = ImportType.Income;
							break;
							case "20":
								importType = ImportType.Expense;
							break;
							default:
								importType = null;
							break;
						}

						string grantparents = null;
						string parents = null;
						string OldParents = null;
						if (drModify["CD_TREE_DEPTH"].ToString() == "3")
						{
							foreach (DataRowView drv in dvGrid)
							{
								if (drModify["CD_PARENT_CD_SEQ"].ToString() == drv["CD_SEQ"].ToString()
									&& drv["CD_TREE_DEPTH"].ToString() == "2")
								{
									parents = drv["CD_TEXT"].ToString();
									OldParents = drv["CD_PARENT_CD_SEQ"].ToString();
									break;
								}
							}
							foreach (DataRowView drv in dvGrid)
							{
								if (OldParents == drv["CD_SEQ"].ToString()
									&& drv["CD_TREE_DEPTH"].ToString() == "1")
								{
									grantparents = drv["CD_TEXT"].ToString();
									break;
								}
							}
						}
						if (drModify["CD_TREE_DEPTH"].ToString() == "2")
						{
							foreach (DataRowView drv in dvGrid)
							{
								if (drModify["CD_PARENT_CD_SEQ"].ToString() == drv["CD_SEQ"].ToString()
									&& drv["CD_TREE_DEPTH"].ToString() == "1")
								{
									grantparents = drv["CD_TEXT"].ToString();
									break;
								}
							}

						}
						dbCmdHelper.mChristCode_Update(drModify
							, (int)drModify["CD_SEQ"]
							, null
							, null
							, e.Value.ToString().Trim().Replace("'", "")
							, null
							, null
							, null
							, importType
							, e.OldValue.ToString()
							, grantparents
							, parents
							, null
							);
						break;
					case "CodegridColumn_Code":
					case "CodegridColumn_Code2":
						// Three checks run in turn: an empty value, a code that
						// mChristCode_IsRegist_Code reports as registered for the row's CD_CODE,
						// and a value that is blank once quotes are removed. For example, "''"
						// passes the first check but fails the third.
						if (string.IsNullOrWhiteSpace(e.Value.ToString()))
						{
							MessageBox.Show("계정코드를 입력하여 주세요."
								, ""
								, MessageBoxButton.OK
								, MessageBoxImage.Warning
								);
							drModify["CD_CODE"] = e.OldValue;
							e.Handled = true;
							return;
						}
						else if (dbCmdHelper.mChristCode_IsRegist_Code(drModify["CD_CODE"].ToString()))
						{
							MessageBox.Show("사용중인 계정코드 입니다. 다른 코드를 입력하여 주세요."
								, ""
								, MessageBoxButton.OK
								, MessageBoxImage.Warning
								);
							drModify["CD_CODE"] = e.OldValue;
							e.Handled = true;
							return;
						}
						else if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
						{
							MessageBox.Show("코드 항목을 입력하여 주세요"
								, ""
								, MessageBoxButton.OK
								, MessageBoxImage.Warning
								);
							drModify["CD_CODE"] = e.OldValue;
							e.Handled = true;
							return;
						}

						dbCmdHelper.mChristCode_Update(drModify
							, (int)drModify["CD_SEQ"]
							, e.Value.ToString().Trim().Replace("'", "")
							, null
							, null
							, null
							, null
							, null
							, null);

						break;
					case "CodegridColumn_SORT_NO":
					case "CodegridColumn_SORT_NO2"://순서
						if (string.IsNullOrWhiteSpace(e.Value.ToString().Trim().Replace("'", "")))
						{
							drModify["CD_SORT_NO"] = e.OldValue;
							e.Handled = true;
							MessageBox.Show("정렬번호를 입력하여 주세요"
								, ""
								, MessageBoxButton.OK
								, MessageBoxImage.Warning
								);
							return;
						}
						int mSortNO = int.Parse(e.Value.ToString().Trim().Replace("'", ""));
						dbCmdHelper.mChristCode_Update(drModify
							, (int)drModify["CD_SEQ"]
							, null
							, null
							, null
							, null
							, mSortNO
							, null
							, null);

						break;
					case "CodegridColumn_CD_USED"://편집
					case "CodegridColumn_CD_USED2":
						// bool.Parse accepts only "true" or "false" in any letter case; any other
						// text throws, and the catch restores CD_USED.
						dbCmdHelper.mChristCode_Update(drModify
							, (int)drModify["CD_SEQ"]								
							, null
							, null
							, null
							, null
							, null
							, bool.Parse(e.Value.ToString())
							, null);

						break;
					default:
						MessageBox.Show("계정을 수정하실수 없습니다. 화면을 닫으신후 다시 시도하여주세요"
							, ""
							, MessageBoxButton.OK
							, MessageBoxImage.Warning
							);
						break;
				}
			}
			catch (Exception ex)
			{
				// Any failure, including parse errors, writes the edited column's old value back
				// to the local row.
				switch (e.Column.Name)
				{
					case "CodegridColumn_Code":
					case "CodegridColumn_Code2":
						drModify["CD_CODE"] = e.OldValue;
						break;
					case "CodegridColumn_Text":
					case "CodegridColumn_Text2":
						drModify["CD_TEXT"] = e.OldValue;
						break;
					case "CodegridColumn_SORT_NO":
					case "CodegridColumn_SORT_NO2":
						drModify["CD_SORT_NO"] = e.OldValue;
						break;
					case "CodegridColumn_CD_USED":
					case "CodegridColumn_CD_USED2":
						drModify["CD_USED"] = e.OldValue;
						break;
					case "gridColumn_COMMENT":
					case "gridColumn_COMMENT2":
						drModify["FI_COMMENT"] = e.OldValue;
						break;
				}
				MessageBox.Show("수정에 실패하였습니다.  잠시후 다시 시도 하여주세요 \n\n" + ex.Message);
			}
		}
		private void button_c_reflash_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The page is disabled while it reloads. BeginInvoke only queues an empty delegate
				// at ApplicationIdle and does not wait, so the reload runs immediately.
				this.IsEnabled = false;
				this.Dispatcher.BeginInvoke(new ThreadStart(delegate
				{
				}), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
				m_Initialize_Class();
				// Education mode is restored only if it was active before. Otherwise the grids
				// stay bound to views on the replaced dataset.
				if (FastCode == "E")
				{
					mUser_SelectAccType("e1");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// The page is re-enabled in finally, so it is enabled again even when the reload
				// throws.
				this.IsEnabled = true;
			}
		}
	
		/// <summary>
		/// 교육 초기화 진행
		/// </summary>
		internal void mUser_SelectAccType(string getAccType)
		{
			string sTypeTmp = getAccType;			
			// Everything tied to the previous mode is dropped first, so no view built on an
			// earlier dataset stays bound.
			CodegridControl.ItemsSource = null;
			CodegridControl2.ItemsSource = null;
		

			dvCodeDfFinance = null;
			dvGrid = null;
			dvGrid2 = null;
			FastCode = "";

			// Panel state before any row is focused: the first level shows both its disabled and
			// enabled panels, and the second level shows neither. FocusedRowChanged then sets them
			// from the define row.
			grid_1_disable.Visibility = Visibility.Visible;
			grid_2_enable.Visibility = Visibility.Collapsed;
			grid_1_enable.Visibility = Visibility.Visible;
			grid_2_disable.Visibility = Visibility.Collapsed;
			if (sTypeTmp == "e1")
			{
				FastCode = "E";
				dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"]
					, "CDD_TYPE = 14 "
					, "CDD_SORT_NO ASC"
					, DataViewRowState.CurrentRows);
				// Only the first CDD_TYPE = 14 define row is used. With none (for example after a
				// failed reload) no define row is chosen and the load below reports it.
				dvTmpDefineList = dvCodeDfFinance.Count > 0 ? dvCodeDfFinance[0] : null;
			}
			else
			{
				// Any type other than "e1" falls back to the CDD_TYPE = -1 define rows used at
				// start-up.
				dvCodeDfFinance = new DataView(dsCmsSys.Tables["CHRIST_CODE_DEFINE"]
					, "CDD_TYPE = -1 "
					, "CDD_SORT_NO ASC"
					, DataViewRowState.CurrentRows);

				dvTmpDefineList = null;
			}


			// Focusing the first row of the first grid lets FocusedRowChanged choose the define
			// row and fill the second grid. The second MoveFirstRow then focuses that grid's first
			// child.
			this.mUser_DataInit_FastAccount();
			CodeList_TableView.MoveFirstRow();

			CodeList_TableView2.MoveFirstRow();
		}

		/// <summary>
		/// 재정 통화 단위 설정 팝업
		/// </summary>
		private void button_Pop_MonetaryUnit_Click(object sender, RoutedEventArgs e)
		{
			// Opens the monetary unit window modally, centred on screen and shown in the taskbar;
			// this handler waits until the window closes.
			Window popUnit = new PopSystemMonetaryUnit();

			popUnit.ShowInTaskbar = true;
			popUnit.ShowActivated = true;
			popUnit.WindowStartupLocation = WindowStartupLocation.CenterScreen;

			popUnit.ShowDialog();
		}
	}
}
