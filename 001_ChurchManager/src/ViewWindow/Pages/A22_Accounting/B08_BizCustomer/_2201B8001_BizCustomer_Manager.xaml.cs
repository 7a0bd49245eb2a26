/*
 * Shows business customer records in a DevExpress grid bound to one DataTable, and lets the user
 * filter by name, edit cells in place, add rows through the new item row, delete checked rows and
 * export to XLS. The first Loaded event creates the DB helper, gets the table, binds the grid and
 * runs a search, which clears the table and refills it through the helper. A changed cell on an
 * existing row is written to the database at once by the update path. A new row is inserted only
 * when ValidateRow finds the is_grid_key_commit flag set by the Enter or Tab commit path;
 * otherwise its edit is canceled. After each load, update, delete or insert the row count label is
 * refreshed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Input;
using ChurchManager.Library.SimpleBook;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
	/// <summary>
	/// BizCustomerManager.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class BizCustomerManager : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// The constructor sets this and the first Loaded event clears it, so initialization runs
		/// on the first Loaded only and later Loaded events return early.
		/// </summary>
		bool win_is_class_Initialized_Proc = false;


		#region [■■■■■ 페이지 사용 전역 변수 선언             ■■■■■]

		//	1. Data Table			
		DataTable	dtImport;

		//	2. DB
		DbCmdHelper_SimpleBook	dbCmdHelper;

		//	3.	GridControl
		GridControl objGridControl;
		GridViewBase objGridViewBase;
		TableView objGridView;
		string str_Grid_Checked_FieldName;

		/// <summary>
		/// Set by mUser_GirdView_DataCommit just before CommitEditing; ValidateRow reads and resets
		/// it, so each keyboard commit permits one insert attempt for the new item row.
		/// </summary>
		bool	is_grid_key_commit  = false;

		//	4.	Control Flag			
		
		Nullable<bool>	bol_grid_Check_All;

		#endregion [□□□□□ 페이지 사용 전역 변수 선언 끝         □□□□□]



		public BizCustomerManager()
		{
			win_is_class_Initialized_Proc	= true;

			InitializeComponent();
		}

		private void userControl_Loaded_Event(object sender, System.Windows.RoutedEventArgs e)
		{
			// Only the first Loaded after construction gets past this check.
			if (win_is_class_Initialized_Proc == true)
			{
				win_is_class_Initialized_Proc	= false;
			}
			else
			{
				return;
			}

			m_Initialize_Class();
		}

		private void m_Initialize_Class()						//	해당 화면만 초기화 하기
		{
			try
			{
				// The control stays disabled and the loading overlay shown until finally, which
				// restores both even when initialization throws.
				IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();

				m_Initialize_Class_Go();

				// Runs the first search with a null sender; the search box was just emptied, so no
				// name filter is sent.
				button_Search_List_Click(null, null);
                textEdit_bizCompanyName.Focus();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
		}

		private void m_Initialize_Class_Go()					//	해당 화면만 초기화 하기
		{
			dbCmdHelper	= new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);

			m_Init_Data_Control();
			m_Init_Control_Search();
		}

		private void m_Init_Data_Control()
        {
            // On the first call the table comes from the helper; on a later call from the refresh
            // button the same instance is cleared and reused.
            if (dtImport == null)
            {
                dtImport	= dbCmdHelper.f_Tbl_Get_BizCompanyInfo();
            }
            else
            {
                dtImport.Clear();
            }

			// Name of the bool checkbox column read by the check-all toggle; the delete path uses
			// the same literal.
			str_Grid_Checked_FieldName	= "GRID_CHECKED";
			objGridControl		= grid;
			objGridViewBase		= tableView;
			objGridView			= tableView;

			// Binding to DefaultView means rows the helper adds to dtImport appear in the grid,
			// and rows added in the grid are DataRowViews of this table.
			objGridControl.ItemsSource		= dtImport.DefaultView;
			objGridControl.CurrentItem		= null;
		}

		private void m_Init_Control_Search()
		{
			textEdit_bizCompanyName.Text	= "";
		}


		private void m_BizCompanyInfo_Select()
		{
			try
			{
				IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();

				m_BizCompanyInfo_Select_GO();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
		}

		private void m_BizCompanyInfo_Select_GO()
		{
			ArrayList al_search_imple = new ArrayList();
			// Trims the text and strips single quotes, so " O'Neil " becomes "ONeil"; blank text
			// leaves the list empty and sends no filter.
			String  strSearchText		= textEdit_bizCompanyName.Text.Trim().Replace("'", "");



			if (string.IsNullOrWhiteSpace(strSearchText)==false)
			{
				al_search_imple.Add(strSearchText);
			}

			try
			{
				// The table is cleared and the current item dropped before the helper refills
				// dtImport in place.
				bol_grid_Check_All	= false;

				dtImport.Clear();
				objGridControl.CurrentItem = null;

				dbCmdHelper.f_BizComplay_Select(dtImport, null, true, null, null, al_search_imple);
			}
			catch (Exception ex)
			{
                // A failed load only shows a message; the count label below is still refreshed.
                System.Windows.MessageBox.Show("거래처 목록 불로오기가 실패하였습니다. 잠시후 다시 시도하여 주세요 \n" + ex.Message);
			}


			m_GridList_Summary_Reload();
		}
		
		private void m_BizCompanyInfo_Update(DataRow drCurrentImport)
		{
			try
			{
				// The modified time is written into the row before the update; a negative result
				// from the helper becomes an exception so tableView_CellValueChanged can restore
				// the old value.
				drCurrentImport["BCI_MODY_DATETIME"]	= DateTime.Now;

				if (dbCmdHelper.f_BizComplay_Update(drCurrentImport) < 0)
				{
					throw new Exception("데이터를 수정하지 못하였습니다. [NE001]");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			m_GridList_Summary_Reload();
		}


        private void m_BizCompanyInfo_Delete()
        {
            DataTable tbl	= dtImport;
            string cHecked	= "GRID_CHECKED";
            string seq		= "BCI_SEQ";

            // The first pass only checks whether any row is checked; null and DBNull count as
            // unchecked, and with none checked no confirmation is asked.
            bool is_first_cal_manage = false;

            foreach (DataRowView item in tbl.DefaultView)
            {
                if (item[cHecked] != null && item[cHecked] != System.DBNull.Value && (bool)item[cHecked] == true)
                {
                    is_first_cal_manage = true;
                    break;
                }
            }

            if (is_first_cal_manage == false)
            {
                MessageBox.Show("삭대할 항목이 선택되지 않았습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                if (MessageBox.Show("정말 삭제하시겠습니까? 삭제된 데이터는 복구 하실수 없습니다.", "삭제", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    try
                    {
                        // Each checked row is deleted in the database by its BCI_SEQ, quotes
                        // stripped, and then removed from the table; an exception ends the loop,
                        // and rows already handled stay removed.
                        foreach (DataRowView item in tbl.DefaultView)
                        {
                            if (item[cHecked] != null && item[cHecked] != System.DBNull.Value && (bool)item[cHecked] == true)
                            {
                                dbCmdHelper.f_BizComplay_Delete(item[seq].ToString().Trim().Replace("'", ""), true);
                                tbl.Rows.Remove(item.Row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show("삭제에 실패하였습니다. 잠시후 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }

            m_GridList_Summary_Reload();
        }

		internal void m_GridList_Summary_Reload()
		{
			m_GridList_Summary_Go();
		}

		private void m_GridList_Summary_Go()				      
		{
			// Formats the row count with group separators, e.g. 1234 becomes "1,234".
			textBlock_Search_List_Cnt.Text	= dtImport.Rows.Count.ToString("#,##0");
		}

		#region [■■■■■ Grid Validate Event 모음        ■■■■■]

		private void cOnValidate(object sender, DevExpress.Xpf.Grid.GridCellValidationEventArgs e)
		{
			// A c_name cell that is null, DBNull or whitespace is marked invalid with a Critical
			// error type.
			if (e.Column.Name == "c_name")
			{
				if (e.Value == null || e.Value == System.DBNull.Value || string.IsNullOrWhiteSpace(e.Value.ToString()))
				{
                    e.IsValid = false;
                    e.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                    e.ErrorContent = string.Format("필수: 거래처명을 입력하여 주세요.");
                }
			}
		}

		private void tableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
		{
			// Checkbox edits only mark rows for delete or check-all and are never saved.
			if(e.Column.Name == "grdColumn_Checked")
            {
				return;
            }

			object orginal_value = e.OldValue;
			System.Data.DataRowView drv		= e.Row as System.Data.DataRowView;

			if (drv == null)
			{
				return;
			}

			try
			{
				// Edits on the new item row are not saved here; the insert happens in
				// tableView_ValidateRow.
				if (objGridControl.View.FocusedRowHandle == GridControl.NewItemRowHandle)
				{
					return;
				}

				m_BizCompanyInfo_Update((e.Row as DataRowView).Row);

                // The editor is closed at Background priority, after the current cell event has
                // finished.
                Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
                {
                    objGridControl.View.CloseEditor();
                }));
            }
			catch (Exception ex)
			{
				// On failure the data field behind the edited column is set back to its old value,
				// mapped from grid column name to field, e.g. c_m_memo to BC_MEMO; columns not
				// listed keep the new value.
				switch (e.Column.Name)
				{
					case "c_code":
						{
							drv["BC_CODE"]	= orginal_value;
							break;
						}
					case "c_name":
						{
							drv["BC_NAME"]	= orginal_value;
							break;
						}
					case "c_number":
						{
							drv["BC_NUMBER"]	= orginal_value;
							break;
						}
					case "c_ceo":
						{
							drv["BC_CEO"]	= orginal_value;
							break;
						}
					case "c_tel":
						{
							drv["BC_TEL"]	= orginal_value;
							break;
						}
					case "c_fax":
						{
							drv["BC_FAX"]	= orginal_value;
							break;
						}
					case "c_email":
						{
							drv["BC_EMAIL"]	= orginal_value;
							break;
						}
					case "c_addr":
						{
							drv["BC_ADDR"]	= orginal_value;
							break;
						}
					case "c_m_name":
						{
							drv["BC_M_NAME"]	= orginal_value;
							break;
						}
					case "c_m_tel":
						{
							drv["BC_M_TEL"]	= orginal_value;
							break;
						}
					case "c_m_memo":
						{
							drv["BC_MEMO"]	= orginal_value;
							break;
						}
					case "c_used":
						{
							drv["BCI_USED"]	= orginal_value;
							break;
						}
				}

				objGridControl.View.CancelRowEdit();
				System.Windows.MessageBox.Show("수정에 실패하였습니다. 화면을 닫으신후 다시 시도하여 주세요.\n\n" + ex.Message);
			}
		}

		private void tableView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
		{
			// Focusing the new item row switches to the addRow style and starts a new row when no
			// data row is focused yet; any other row uses editRow.
			if (objGridView.FocusedRowHandle == GridControl.NewItemRowHandle)
			{
				objGridView.RowStyle = FindResource("addRow") as Style;

				if (objGridControl.GetFocusedRow() is System.Data.DataRowView == false) 
				{ 
					objGridView.AddNewRow(false); 
				}
			}
			else
			{
				objGridView.RowStyle = FindResource("editRow") as System.Windows.Style;
			}
		}

		private void tableView_FocusedColumnChanged(object sender, DevExpress.Xpf.Grid.FocusedColumnChangedEventArgs e)
		{
			if (sender == null)
			{
				return;
			}

			if (objGridView == null)
			{
				return;
			}

			// Same style and new-row logic as tableView_FocusedRowChanged, run when the focused
			// column changes, after null guards.
			if (objGridView.FocusedRowHandle == GridControl.NewItemRowHandle)
			{
				objGridView.RowStyle = this.FindResource("addRow") as System.Windows.Style;

				if (objGridControl.GetFocusedRow() is System.Data.DataRowView == false)
				{
					objGridView.AddNewRow(false);
				}
			}
			else
			{
				objGridView.RowStyle = this.FindResource("editRow") as System.Windows.Style;
			}
		}

		//
		//		 그리드 뷰 편집 행 신규시 기본값 입력 등
		//
		private void tableView_InitNewRow(object sender, DevExpress.Xpf.Grid.InitNewRowEventArgs e)
		{
			// The new row is read from its handle; if it is not a data row, the defaults are skipped.
			DataRowView drv = (objGridControl.GetRow(e.RowHandle)) as DataRowView;

			if (drv == null)
			{
				e.Handled = true;
				return;
			}
			
			DataRow	drNew		= drv.Row;
			// Temporary negative key: with Rows.Count of 10 it is (10 + 1) * -1 = -11; ValidateRow
			// replaces it with the sequence returned by the insert.
			long	longMaxID	= (System.Convert.ToInt64(drv.Row.Table.Rows.Count) + 1) * -1;

			// The defaults are set inside one edit: checkbox off, used on, delete off, modified
			// time now, and DBNull in registration time and every text field.
			drNew.BeginEdit();

			drNew["GRID_CHECKED"]		= false;
			drNew["BCI_SEQ"]			= longMaxID;
			drNew["BCI_REG_DATETIME"]	= DBNull.Value;
			drNew["BCI_MODY_DATETIME"]	= DateTime.Now;
			drNew["BCI_USED"]			= true;
			drNew["BCI_DELETE"]			= false;
			drNew["BC_CODE"]			= DBNull.Value;
			drNew["BC_NAME"]			= DBNull.Value;
			drNew["BC_NUMBER"]			= DBNull.Value;
			drNew["BC_CEO"]				= DBNull.Value;
			drNew["BC_TEL"]				= DBNull.Value;
			drNew["BC_BIZ_TYPE"]		= DBNull.Value;
			drNew["BC_BIZ_ITEM"]		= DBNull.Value;
			drNew["BC_BIZ_CODE"]		= DBNull.Value;

			drNew["BC_FAX"]			= DBNull.Value;
			drNew["BC_EMAIL"]		= DBNull.Value;
			drNew["BC_POST"]		= DBNull.Value;
			drNew["BC_ADDR"]		= DBNull.Value;
			drNew["BC_ADDR_ST"]		= DBNull.Value;
			drNew["BC_MEMO"]		= DBNull.Value;
			drNew["BC_M_NAME"]		= DBNull.Value;
			drNew["BC_M_TEL"]		= DBNull.Value;
			drNew["BC_M_EMAIL"]		= DBNull.Value;

			drNew.EndEdit();
		}

		//
		//		 그리드 뷰 행 편집 후 포커스 이동할 경우 실행
		//
		private void tableView_ValidateRow(object sender, DevExpress.Xpf.Grid.GridRowValidationEventArgs e)
		{
			if (sender == null)
			{
				return;
			}

			if (e.Row == null)
			{
				return;
			}

			#region 입력 행에서 포커싱시 처리 루틴
			//
			//		 입력 행에서 포커싱시 처리 루틴
			//
			if(e.RowHandle == GridControl.NewItemRowHandle)
			{
				if(is_grid_key_commit)
				{
					is_grid_key_commit	= false;
				}
				else
				{
					is_grid_key_commit	= false;
					objGridControl.View.CancelRowEdit();
					return;
				}
			}
			else
			{
				return;		
			}
			#endregion

			//
			//		 입력데이터가 이상할 경우 처리
			//	
			System.Data.DataRowView drv = e.Row as System.Data.DataRowView;

			if (drv == null)
			{
				objGridControl.View.CancelRowEdit();
				e.IsValid	= false;
				return;
			}

						
			// An empty company name marks the row invalid, makes the column found by "BC_NAME"
			// current and opens its editor so the user can fill it in.
			if(string.IsNullOrWhiteSpace(drv["BC_NAME"].ToString()) == true)
			{
				if(string.IsNullOrWhiteSpace(drv["BC_NAME"].ToString()) == true)
				{
					e.ErrorContent = "필수: 거래처 회사명을 입력하여 주세요.";
					e.ErrorType	= DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
					objGridControl.CurrentColumn	= objGridControl.Columns["BC_NAME"];
					objGridControl.View.ShowEditor();
				}
				e.IsValid	= false;
				return;
			}
			
			//
			//		 테이블에 업데이트 하시 SQL 구문 Grid 반영
			//
			DataRow	drAdo	= (e.Row as System.Data.DataRowView).Row;
 
			try
			{
				// The insert returns the new sequence, which replaces the negative temporary
				// BCI_SEQ in the row.
				int intNewSeq			= dbCmdHelper.f_BizComplay_Insert(drAdo);

				drAdo["BCI_SEQ"]		= System.Convert.ToInt32(intNewSeq);		// 신규 생성 ID
			}
			catch (Exception ex)
			{
				MessageBox.Show("입력에 실패하였습니다. [E739]\n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
				// On insert failure the row stays invalid with a Warning error type, so the grid
				// does not accept it.
				e.ErrorContent	= " 새로고침후 다시 시도하여 주세요.";
				e.ErrorType		= DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
				e.IsValid		= false;
				return;
			}

			//
			//		 관련 테이블 조회 반영
			//
			dbCmdHelper.f_BizComplay_Select(null, drAdo, false, drAdo["BCI_SEQ"].ToString(), null, null);

			m_GridList_Summary_Reload();
		}

		//
		//		 그리드 입력을 위한 필수 값 미입력시 처리
		//
		private void tableView_InvalidRowException(object sender, DevExpress.Xpf.Grid.InvalidRowExceptionEventArgs e)
		{
			// 입력이 정해진 서식에 맞지 않으면, 오류를 출력하고 포커스 유지
			e.ExceptionMode = DevExpress.Xpf.Grid.ExceptionMode.NoAction;

            // The grid's own exception handling is turned off above, and the error text is shown
            // at Background priority once validation has finished.
            Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
                MessageBox.Show(e.ErrorText, "필수정보 확인", MessageBoxButton.OK, MessageBoxImage.Warning);
            }));
        }

		#endregion [□□□□□ Grid Validate Event 모음        □□□□□]


		private void mUser_GirdView_DataCommit()
		{
			Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
			{
				try
				{
					// The flag must be set before CommitEditing, because the commit raises
					// tableView_ValidateRow, which inserts only when the flag is set.
					is_grid_key_commit = true;

					if (objGridControl.View.CommitEditing())
					{
						// After a successful commit the current item is cleared, the view moves to
						// the last row and the column at index 2 is made current.
						objGridControl.CurrentItem = null;
						objGridControl.View.MoveLastRow();

						mUser_GridView_AutoMove();
					}
				}

				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
				}
			}));
		}

		private void mUser_GridView_AutoMove()
		{
			objGridControl.CurrentColumn = objGridControl.Columns[2];
		}

		#region [■■■■■ Grid Key Down Event  ■■■■■]
		private void grid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (sender == null)
			{
				return;
			}

			System.Data.DataRowView drv		= objGridControl.GetFocusedRow() as System.Data.DataRowView;
			ColumnBase cb					= objGridControl.CurrentColumn;

			// Key handling applies only while the new item row is focused; other rows keep the
			// grid's default keys.
			if (objGridControl.View.FocusedRowHandle == GridControl.NewItemRowHandle)
			{
				string str_check_value		= objGridControl.GetFocusedRowCellValue("c_name") as string;

				// Enter is always consumed here and leads either to the company name message or to
				// the commit, depending on the c_name cell value.
				if (e.Key == Key.Return)
				{
					e.Handled					= true;

					if (string.IsNullOrWhiteSpace(str_check_value) == false)
					{
						MessageBox.Show("상호명을 입력하여 주세요.");
					}
					else
					{
						mUser_GirdView_DataCommit();
					}
				}

				// On the c_reg_date column, Right and Down are swallowed so focus does not leave
				// the new row that way.
				if (cb.Name == "c_reg_date")
				{
					if (e.Key == Key.Right || e.Key == Key.Down)
                    {
						e.Handled = true;
						return;
                    }

					// Shift state is read from the keyboard so Shift+Tab, which moves back, is not
					// turned into a commit.
					KeyStates LeftShift	= Keyboard.GetKeyStates(Key.LeftShift);
					KeyStates RightShift	= Keyboard.GetKeyStates(Key.RightShift);

					if (e.Key == Key.Return || e.Key == Key.Right || (e.Key == Key.Tab && LeftShift == KeyStates.None && RightShift == KeyStates.None))
					{
						e.Handled				= true;

						if (string.IsNullOrWhiteSpace(str_check_value) == false)
						{
							MessageBox.Show("상호명을 입력하여 주세요.");
						}
						else
						{
							mUser_GirdView_DataCommit();
						}
					}
					
					return;
				}
			}
		}
		#endregion [■■■■■ Grid Key Down Event ■■■■■]

		private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
		{
			if (objGridControl.ItemsSource == null) return;

			System.Data.DataTable tblImport	= (objGridControl.ItemsSource as System.Data.DataView).Table;

			if (tblImport.Rows.Count < 1) { return; }
			
			// The toggle follows the first row: if it is checked, every row is unchecked;
			// otherwise every row is checked.
			if ((Nullable<bool>)tblImport.Rows[0][str_Grid_Checked_FieldName] == true)
			{
				foreach (System.Data.DataRow item in tblImport.Rows)
				{
					item[str_Grid_Checked_FieldName]	= false;
				}
			}
			else
			{
				foreach (System.Data.DataRow item in tblImport.Rows)
				{
					item[str_Grid_Checked_FieldName]	= true;
				}
			}
		}

		#region [■■■■■ 버튼                  ■■■■■]

		private void button_Search_List_Click(object sender, RoutedEventArgs e)
		{
			this.IsEnabled	= false;

			// Runs synchronously on the dispatcher; CancelRowEdit drops a pending new row before
			// the table is cleared by the search.
			this.Dispatcher.Invoke(new System.Threading.ThreadStart(() =>
			{
				try
				{
					objGridControl.View.CancelRowEdit();
					m_BizCompanyInfo_Select();
				}
				catch (Exception ex)
				{
					System.Windows.MessageBox.Show("오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
				}
				finally
				{
					this.IsEnabled	= true;
				}
			}), System.Windows.Threading.DispatcherPriority.Normal);
		}

		private void button_Select_Delete_Click(object sender, RoutedEventArgs e)
		{
			m_BizCompanyInfo_Delete();
		}

        #endregion [□□□□□ 버튼                  □□□□□]

        private void textEdit_SearchText_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Return)
			{
				// Enter in the search box runs the same search as the button; Handled stays false,
				// so the key event is not marked handled.
				button_Search_List_Click(button_Search_List, null);
				e.Handled	= false;
			}
		}

		private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
			// Refresh runs the full initialization again: table cleared, search box emptied, all
			// rows reloaded.
			m_Initialize_Class();
		}

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
		}

        internal void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
			// Nothing is exported when the grid has no source or its view has zero rows.
			if ((objGridControl.ItemsSource == null) || (objGridControl.ItemsSource as System.Data.DataView).Count == 0)
			{
                MessageBox.Show("출력할 데이터가 없습니다.", "");
                return;
            }

			Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
			// The default name is a fixed prefix plus the current date in the culture's short
			// format.
			saveFileDialog.FileName		= "거래처내역_" + DateTime.Now.ToShortDateString();
			saveFileDialog.DefaultExt	= ".xls";

			if (saveFileDialog.ShowDialog() == true)
			{
				string exportFileName = saveFileDialog.FileName;
				if (string.IsNullOrWhiteSpace(exportFileName)) { return; }

				// TextExportMode.Value exports the underlying cell values rather than the display
				// text.
				objGridView.ExportToXls(exportFileName, new DevExpress.XtraPrinting.XlsExportOptions() { TextExportMode = DevExpress.XtraPrinting.TextExportMode.Value });
            }
		}
    }
}
