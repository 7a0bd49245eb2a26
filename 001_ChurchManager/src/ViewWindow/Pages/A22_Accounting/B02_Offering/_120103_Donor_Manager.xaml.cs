/*
 * Drives a WPF screen that searches offering records by date range, account code, worship service,
 * donor type and comma-separated donor names, fills a donor grid, shows per-type counts and
 * totals, and shows income totals for the current year, month and week. The constructor and the
 * refresh button both run m_Initialize_Class, which loads the lookup lists, resets the search
 * editors and queues a search on the dispatcher. Searches and detail loads run inside
 * Dispatcher.BeginInvoke callbacks that disable the control and show the main window's loading
 * indicator until they finish. The focused-row and double-click handlers load the chosen donor's
 * per-account sums into gl_DtAccList and open the detail panel, and the print handler opens a
 * certificate window for donor types "1" and "2". The grid and account tables are created once,
 * then cleared and refilled on later calls, so their grid bindings stay in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Win32;

using ChurchManager.Library;
using ChurchManager.Library.SimpleBook;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.Xpf.Grid;

using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;

namespace ChurchManager.ViewWindow.Pages.A12_Finance
{
	/// <summary>
	/// _120103_Donor_Manager.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class _120103_Donor_Manager : UserControl
	{
		/// <summary>
		/// Holds the schema source for the account-code list; m_Init_Data_Control clones its
		/// CODE_DATA table.
		/// </summary>
		private Ds_SimpleBook dsSimpleBook;
		/// <summary>
		/// Query helper built once from App.dbConnectDataHelper and kept for every search, detail
		/// load and lookup fill on this screen.
		/// </summary>
		private DbCmdHelper_SimpleBook dbCmdHelper;
		/// <summary>
		/// Backing table of the donor grid; its columns are built once, then it is only cleared and
		/// refilled, so the grid's view stays bound across searches.
		/// </summary>
		private DataTable gl_DtList;
		/// <summary>
		/// Per-account sums for the donor chosen in the grid, shown in the detail panel; the first
		/// instance comes from f_Tbl_Data_Get_Offering_DebtorAccountSum and later loads clear and
		/// refill that same instance.
		/// </summary>
		private DataTable gl_DtAccList;
		/// <summary>
		/// Created on first use by mUser_Summary_Select and kept for later searches.
		/// </summary>
		private DsChartControl dsChartSummary;
		/// <summary>
		/// Scratch table shared by the three income-total queries; each query clears it before
		/// filling, so it holds only one result at a time.
		/// </summary>
		private DataTable dtChartSummary_Incom;

		#region 초기화 처리  ==================================================================================

		public _120103_Donor_Manager()
		{
			InitializeComponent();
			// Runs after InitializeComponent because the setup writes to controls declared in the
			// XAML.
			m_Initialize_Class(); //초기화 셋팅
		}

		/// <summary>
		/// 초기화
		/// </summary>
		private void m_Initialize_Class()
		{
			// The null checks let the refresh button call this again without replacing the dataset
			// or the query helper.
			if (dsSimpleBook == null)
			{
				dsSimpleBook = new Ds_SimpleBook();
			}
			if (dbCmdHelper == null)
			{
				dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);
			}
			// Both amount columns use the currency mask from CommUtility, so grid amounts follow
			// the app-wide currency format.
			this.gridColumn_TextEdit_AMOUNT.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();
			this.gridColumn_TextEditSettings_acc_amount.Mask = CommUtility.Get_CurrencyPoint_MaskTo_Devexpress();

			// Lookup sources must be in place before the editors below reset their selections.
			m_Init_Data_Control();
			// This runs before m_Init_Control_Search, so the search dates and donor type set there
			// are kept. The search queued below is run later through the dispatcher, so it reads
			// the current-week range.
			m_Init_Control_Input();
			m_Init_Control_Search();
			button_Search_List_Click(button_Search_List, null);
			button_Search_List.Focus();
			// The detail panel stays hidden until data_ImportSummary_Select loads a grid row.
			grid_Panel_Insert.Visibility = Visibility.Collapsed;
		}

		/// <summary>
		/// 화면에 Code 조합
		/// </summary>
		private void m_Init_Data_Control()
		{
			// Each inner section catches its own failure, shows a message and returns, so a
			// failure skips every section after it; for example, a failed worship load leaves the
			// account-code lookup without a source.
			try
			{
				#region 헌금자 구분
				// Donor-type choices are built in memory. The "all" row has an empty CD_VALUE,
				// which m_Import_Select treats as no type, and the values "1", "2" and "3" match
				// the SBO_TYPE cases used by the tallies and by printing.
				System.Data.DataTable view2_tbl = new DataTable();
				view2_tbl.Columns.Add("CD_CODE", typeof(string)).DefaultValue = System.DBNull.Value;
				view2_tbl.Columns.Add("CD_TEXT", typeof(string)).DefaultValue = System.DBNull.Value;
				view2_tbl.Columns.Add("CD_VALUE", typeof(string)).DefaultValue = System.DBNull.Value;
				DataRow view2_row = view2_tbl.NewRow();
				view2_row["CD_CODE"] = "all";
				view2_row["CD_TEXT"] = " 헌금자전체 ";
				view2_row["CD_VALUE"] = "";
				// InsertAt on the empty table puts the "all" row first, so index 0 selects it and
				// the other rows follow in the order they are added.
				view2_tbl.Rows.InsertAt(view2_row, 0);

				//교인
				view2_row = view2_tbl.NewRow();
				view2_row["CD_CODE"] = "chirst";
				view2_row["CD_TEXT"] = " 헌금자";
				view2_row["CD_VALUE"] = "1";
				view2_tbl.Rows.Add(view2_row);

				//비 교인
				view2_row = view2_tbl.NewRow();
				view2_row["CD_CODE"] = "nomal";
				view2_row["CD_TEXT"] = " 미등록";
				view2_row["CD_VALUE"] = "2";
				view2_tbl.Rows.Add(view2_row);

				//무기명
				view2_row = view2_tbl.NewRow();
				view2_row["CD_CODE"] = "none";
				view2_row["CD_TEXT"] = " 무기명";
				view2_row["CD_VALUE"] = "3";
				view2_tbl.Rows.Add(view2_row);

				// A new table is built on every call, so a refresh replaces the combo's source and
				// drops the old selection.
				this.comboBoxEdit_Search_Debtor_Type.ItemsSource = view2_tbl.DefaultView;
				this.comboBoxEdit_Search_Debtor_Type.SelectedIndex = 0;

				#endregion  헌금자 구분

				//헌금 리스트 그리드컨트롤 초기화
				#region //헌금 리스트 그리드컨트롤 초기화
				try
				{
					// On refresh only the rows are dropped; the existing columns and the grid
					// binding are kept.
					if (gl_DtList != null)
					{
						gl_DtList.Clear();
					}
					else
					{
						gl_DtList = new DataTable();
						// Counts and amounts default to 0 while identity fields default to DBNull,
						// so a new row shows zero totals rather than blanks.
						gl_DtList.Columns.Add("SBO_CNT", typeof(System.Decimal)).DefaultValue = 0.00M;
						gl_DtList.Columns.Add("SBO_AMT", typeof(System.Decimal)).DefaultValue = 0.00M;

						gl_DtList.Columns.Add("SBO_TYPE", typeof(int)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("SBO_TYPE_TXT", typeof(String)).DefaultValue = "";

						gl_DtList.Columns.Add("CM_SEQ", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_CODE", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_NAME", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_GENDER", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_TEL", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_ADDRESS", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_BIRTHDAY", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_AGE", typeof(int)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CMF_SEQ", typeof(long)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CMF_CODE", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CMF_NAME", typeof(string)).DefaultValue = System.DBNull.Value;

						gl_DtList.Columns.Add("CM_TYPE", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_TYPE_TXT", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_DUTY", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_DUTY_TXT", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_TYPE_SUB", typeof(string)).DefaultValue = System.DBNull.Value;
						gl_DtList.Columns.Add("CM_TYPE_SUB_TXT", typeof(string)).DefaultValue = System.DBNull.Value;
					}
					this.finance_Offering_GridControl.ItemsSource = gl_DtList.DefaultView;

					#region // 계정 그리드

					// The first call takes both the table and its schema from the helper; later
					// calls reuse it emptied.
					if (gl_DtAccList == null)
					{
						gl_DtAccList = dbCmdHelper.f_Tbl_Data_Get_Offering_DebtorAccountSum();
					}
					else
					{
						gl_DtAccList.Clear();
					}

					// Binding once is enough because the same table instance is cleared and
					// refilled afterwards.
					if (gridControl_ACC.ItemsSource == null)
					{
						this.gridControl_ACC.ItemsSource = gl_DtAccList.DefaultView;
					}

					#endregion
				}
				catch (Exception ex)
				{
					MessageBox.Show("코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}
				#endregion

				//예배 구분
				#region //예배 구분
				try
				{
					// The worship table is emptied, then filled with every entry flagged as in
					// use, with paging turned off.
					var dt_worship = App.dbCmdHelper.fWorship_Sys_Tbl();
					dt_worship.Clear();
					var finSearch = new fWorship_Sys_Search();
					finSearch.page_IsPageing = false;
					finSearch.cws_used = true;
					App.dbCmdHelper.fWorship_Sys_Select(dt_worship, null, finSearch);
					this.lookUpEdit_Search_Worship.ItemsSource = dt_worship.DefaultView;
				}
				catch (Exception ex)
				{
					MessageBox.Show("예배 코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}
				#endregion

				//계정 코드
				#region //계정 코드
				try
				{
					// Clone copies only the CODE_DATA schema, so the lookup gets a fresh table on
					// each call, which the tree query fills using the fixed arguments below.
					DataTable dt_account = dsSimpleBook.Tables["CODE_DATA"].Clone();
					dt_account.Clear();
					dbCmdHelper.mCodeData_TreeSelect(dt_account, false, true, null, null, null, null, "101", "4");
					this.lookUpEdit_Search.ItemsSource = dt_account.DefaultView;
				}
				catch (Exception ex)
				{
					MessageBox.Show("계정 코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
					return;
				}
				#endregion

			}
			catch (Exception ex)
			{
				// The outer catch covers failures outside the inner sections, such as building the
				// donor-type table or binding the combo.
				MessageBox.Show("코드 초기화에 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
		}

		/// <summary>
		/// 화면 초기화
		/// </summary>
		private void m_Init_Control_Input()
		{
			// App.appDateTimeNowInit is the shared current date, which mUser_Summary_Select
			// refreshes on every search, so later resets start from the latest value.
			this.dateEdit_Search_S_IN_DATE.DateTime = App.appDateTimeNowInit;
			this.dateEdit_Search_E_IN_DATE.DateTime = App.appDateTimeNowInit;
			this.lookUpEdit_Search.SelectedIndex = -1;
			this.lookUpEdit_Search_Worship.SelectedIndex = -1;
			this.comboBoxEdit_Search_Debtor_Type.SelectedIndex = -1;
			this.textEdit_Search_DEBTOR_CM_NAME.EditValue = null;
			this.m_Clear_Info_Text();
		}

        /// <summary>
        /// 검색 화면 초기화
        /// </summary>
        private void m_Init_Control_Search()
        {
            // fConvert_ToDayTo_XX returns the period's start and end as date strings in elements 0
            // and 1, which are parsed back with DateTime.Parse; here the keyword is "ToWeek" and
            // the base is the shared current date.
            string[] dayStr = CommUtility.fConvert_ToDayTo_XX("ToWeek", App.appDateTimeNowInit);
            this.dateEdit_Search_S_IN_DATE.DateTime = DateTime.Parse(dayStr[0]);
            this.dateEdit_Search_E_IN_DATE.DateTime = DateTime.Parse(dayStr[1]);
            this.lookUpEdit_Search.SelectedIndex = -1;
            this.lookUpEdit_Search_Worship.SelectedIndex = -1;
            // Index 0 is the "all" row, so a reset search sends no donor type.
            this.comboBoxEdit_Search_Debtor_Type.SelectedIndex = 0;
            this.textEdit_Search_DEBTOR_CM_NAME.EditValue = null;
        }
		#endregion

		#region LOAD Event 
		//Summary 데이터 로딩
		private bool data_ImportSummary_Select(DataRow curRow)
		{
			// A null row returns false and touches no controls; the caller treats false as a
			// reason to hide the detail panel.
			if (curRow == null)
			{
				return false;
			}

			// DBNull turns into an empty string through ToString, so a missing name also gets the
			// placeholder.
			if (string.IsNullOrWhiteSpace(curRow["CM_NAME"].ToString()))
			{
				this.textblock_n_name.Text = "____";
			}
			else
			{
				this.textblock_n_name.Text = curRow["CM_NAME"].ToString();
			}

			// The age column only decides whether anything is shown: the text is the birthday in
			// parentheses, and an empty age leaves the line blank.
			if (string.IsNullOrWhiteSpace(curRow["CM_AGE"].ToString()))
			{
				this.textblock_n_age.Text = "";
			}
			else
			{
				this.textblock_n_age.Text = string.Format("( {0} )", curRow["CM_BIRTHDAY"].ToString());
			}

			// The range comes from the search date editors at load time, not from the row, so
			// editing the dates without searching changes both this label and the account query
			// below.
			this.textblock_n_Day.Text = string.Format("{0} ~ {1}", this.dateEdit_Search_S_IN_DATE.DateTime.ToString("yyyy-MM-dd"), this.dateEdit_Search_E_IN_DATE.DateTime.ToString("yyyy-MM-dd"));

			//Database 검색 
			string txt_SBO_TYPE = null;
			string txt_CM_SEQ = null;
			string txt_CM_CODE = null;
			string txt_CM_NAME = null;
			string txt_SBO_CM_NAME_INFO = null;

			// Only the key that matches the donor type is sent: type "1" sends CM_SEQ, type "2"
			// sends CM_NAME, and any other type, such as "3", sends the type alone. The code and
			// name-info arguments stay null in every case.
			txt_SBO_TYPE = curRow["SBO_TYPE"].ToString();
			switch (txt_SBO_TYPE)
			{
				case "1":
					txt_CM_SEQ = curRow["CM_SEQ"].ToString();
					break;

				case "2":
					txt_CM_NAME = curRow["CM_NAME"].ToString();
					break;
			}

			try
			{
				// Clearing first keeps the previous donor's rows out of the sums; the fill reuses
				// the table bound to the account grid.
				gl_DtAccList.Clear();
				dbCmdHelper.f_SimpleBook_Offering_Donator_Account_Select(gl_DtAccList, dateEdit_Search_S_IN_DATE.DateTime, dateEdit_Search_E_IN_DATE.DateTime, txt_SBO_TYPE, txt_CM_SEQ, txt_CM_CODE, txt_CM_NAME, txt_SBO_CM_NAME_INFO);

				// For rows with amt 1000 and 2500 and cnt 2 and 3, the panel shows the formatted
				// values of 3500 and 5; an empty result sums to 0.
				decimal TotalAmtSum = gl_DtAccList.AsEnumerable().Sum(x => x.Field<decimal>("amt"));
				this.textblock_n_total.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(TotalAmtSum);

				// The int count is passed to the decimal formatter through implicit conversion.
				int TotalCntSum = gl_DtAccList.AsEnumerable().Sum(x => x.Field<int>("cnt"));
				this.textblock_n_Cnt.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(TotalCntSum);
				// A successful load opens the detail panel.
				if (this.grid_Panel_Insert.Visibility != Visibility.Visible)
				{
					this.grid_Panel_Insert.Visibility = Visibility.Visible;
				}


			}
			catch (Exception ex)
			{
				// The failure is rethrown as a new exception whose message carries the original
				// text; the dispatcher callback's finally still re-enables the control.
				throw new Exception("검색중 에러가 발생하였습니다. EX:\n\n" + ex.Message, ex.InnerException);
			}
			return true;
		}

		private void m_Import_Select()
		{
			// Reads every search filter, runs the donor list query into gl_DtList, then tallies
			// counts and amounts per donor type into the summary labels. Errors are caught here,
			// so the caller's income-summary step still runs.
			try
			{
				//계정코드
				string strcd_account = null;
				// The account filter is the CD_CODE of the selected lookup row; no selection or an
				// empty code leaves it null.
				DataRowView account = (DataRowView)this.lookUpEdit_Search.SelectedItem;
				if (account != null && account["CD_CODE"] != null && !string.IsNullOrEmpty(account["CD_CODE"].ToString()))
				{
					strcd_account = account["CD_CODE"].ToString();
				}

				string txt_SBO_WORSHIP = null;

				// Any selected worship entry, including the first, sets the worship filter.
				// Picking nothing gives no worship filter.
				if (this.lookUpEdit_Search_Worship.SelectedIndex >= 0 && this.lookUpEdit_Search_Worship.EditValue != null && this.lookUpEdit_Search_Worship.EditValue != System.DBNull.Value && !string.IsNullOrWhiteSpace(this.lookUpEdit_Search_Worship.EditValue.ToString()))
				{
					txt_SBO_WORSHIP = this.lookUpEdit_Search_Worship.EditValue.ToString();
				}

				// Names are split on commas, trimmed, and blank entries dropped: "A, , B " becomes
				// ["A", "B"].
				List<string> strCM_NAME_list = new List<string>();
				if (!string.IsNullOrWhiteSpace(this.textEdit_Search_DEBTOR_CM_NAME.Text))
				{
					string[] strARR_CM_NAME = this.textEdit_Search_DEBTOR_CM_NAME.Text.Split(',');
					for (int i = 0; i < strARR_CM_NAME.Length; i++)
					{
						if (!string.IsNullOrWhiteSpace(strARR_CM_NAME[i]))
						{
							strCM_NAME_list.Add(strARR_CM_NAME[i].Trim());
						}
					}
				}
				// An empty list becomes null, so the query receives no name list rather than an
				// empty one.
				if (strCM_NAME_list.Count == 0)
				{
					strCM_NAME_list = null;
				}

				string strCM_DEBTOR_TYPE = null;
				// Both the "all" row, with its empty CD_VALUE, and a cleared combo with no
				// SelectedItem leave the type null.
				DataRowView debtorType = (DataRowView)this.comboBoxEdit_Search_Debtor_Type.SelectedItem;
				if (debtorType != null && debtorType["CD_VALUE"] != null && !string.IsNullOrEmpty(debtorType["CD_VALUE"].ToString()))
				{
					strCM_DEBTOR_TYPE = debtorType["CD_VALUE"].ToString();
				}
				//무기명일때.....NULL
				if (strCM_DEBTOR_TYPE == "3")
				{
					// With type "3", any typed names are dropped, so only the dates, type, account
					// and worship values are sent.
					strCM_NAME_list = null;
				}

				// Clearing before the fill keeps rows from an earlier search out of the grid and
				// out of the tallies below.
				gl_DtList.Clear();
				dbCmdHelper.f_SimpleBook_Offering_Donator_List_Select(gl_DtList, true, this.dateEdit_Search_S_IN_DATE.DateTime, this.dateEdit_Search_E_IN_DATE.DateTime, null, null, strCM_DEBTOR_TYPE, strCM_NAME_list, null, null, null, strcd_account, txt_SBO_WORSHIP);
				if (gl_DtList.Rows.Count > 0)
				{
					int tc_all = 0;
					int tc1_cnt = 0;
					int tc2_cnt = 0;
					int tc3_cnt = 0;
					decimal tc_all_amt = 0.0M;
					decimal tc1_amt = 0.0M;
					decimal tc2_amt = 0.0M;
					decimal tc3_amt = 0.0M;

					// The loop walks DefaultView, so any filter on the view limits the tallies; a
					// null or unparseable amount counts as 0, but the row is still counted.
					foreach (System.Data.DataRowView rows in gl_DtList.DefaultView)
					{
						decimal item_SBO_AMT = 0.0M;
						if (rows["SBO_AMT"] != null && rows["SBO_AMT"] != System.DBNull.Value)
						{
							decimal.TryParse(rows["SBO_AMT"].ToString(), out item_SBO_AMT);
						}

						tc_all = tc_all + 1;
						tc_all_amt = tc_all_amt + item_SBO_AMT;

						// A row with a null or unknown type adds only to the overall figures. For
						// example, amounts 1000 and 500 of type 1 and 200 of type 3 give all
						// 3/1700, type 1 2/1500, type 2 0/0 and type 3 1/200.
						if (rows["SBO_TYPE"] != null && rows["SBO_TYPE"] != System.DBNull.Value)
						{
							switch (rows["SBO_TYPE"].ToString())
							{
								case "1":
									tc1_cnt = tc1_cnt + 1;
									tc1_amt = tc1_amt + item_SBO_AMT;
									break;

								case "2":
									tc2_cnt = tc2_cnt + 1;
									tc2_amt = tc2_amt + item_SBO_AMT;
									break;

								case "3":
									tc3_cnt = tc3_cnt + 1;
									tc3_amt = tc3_amt + item_SBO_AMT;
									break;
							}
						}
					}
					// The c labels hold counts and the s labels hold amounts; the suffixes c, n
					// and x follow types 1, 2 and 3.
					this.textBlock_c_all.Text = CommUtility.Get_CurrencyPoint_Integer_ToString(tc_all);
					this.textBlock_c_c.Text = CommUtility.Get_CurrencyPoint_Integer_ToString(tc1_cnt);
					this.textBlock_c_n.Text = CommUtility.Get_CurrencyPoint_Integer_ToString(tc2_cnt);
					this.textBlock_c_x.Text = CommUtility.Get_CurrencyPoint_Integer_ToString(tc3_cnt);

					this.textBlock_s_all.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(tc_all_amt);
					this.textBlock_s_c.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(tc1_amt);
					this.textBlock_s_n.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(tc2_amt);
					this.textBlock_s_x.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(tc3_amt);
				}
				else
				{
					// An empty result writes a plain "0" instead of going through the formatters.
					this.textBlock_c_all.Text = "0";
					this.textBlock_c_c.Text = "0";
					this.textBlock_c_n.Text = "0";
					this.textBlock_c_x.Text = "0";

					this.textBlock_s_all.Text = "0";
					this.textBlock_s_c.Text = "0";
					this.textBlock_s_n.Text = "0";
					this.textBlock_s_x.Text = "0";
				}
				// The row count uses group separators, so 1234 rows show as "1,234".
				this.textBlock_Dt_Cnt.Text = gl_DtList.Rows.Count.ToString("#,##0");
			}
			catch (Exception ex)
			{
				// On failure the summary labels keep the values from the previous search.
				MessageBox.Show("헌금자 리스트를 불러오는데 실패하였습니다. 다시 시도하여 주세요 \n" + ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
		}
		/// <summary>
		/// 헌금 수입 Summary
		/// </summary>
		private void mUser_Summary_Select()
		{
			if (dsChartSummary == null)
			{
				dsChartSummary = new DsChartControl();
			}
			if (dtChartSummary_Incom == null)
			{
				this.dtChartSummary_Incom = dsChartSummary.Tables["FinanceIncome_AccountOfYear"];
			}
			// Refreshes the shared App.appDateTimeNowInit through get_ToDay, so the three ranges
			// below, and any later reset of the date editors, start from this value.
			App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
			decimal incomToYear = 0.0M;
			decimal incomToMonth = 0.0M;
			decimal incomToWeek = 0.0M;

			string[] dayStrToYear = CommUtility.fConvert_ToDayTo_XX("ToYear", App.appDateTimeNowInit);
			string[] dayStrToMonth = CommUtility.fConvert_ToDayTo_XX("ToMonth", App.appDateTimeNowInit);
			string[] dayStrToWeek = CommUtility.fConvert_ToDayTo_XX("ToWeek", App.appDateTimeNowInit);

			// The three calls run in turn on the same table, and each clears it first; this works
			// because the helper reads its total and returns it before the next call.
			incomToYear = mUser_Summary_Date_Import_Select("in", dtChartSummary_Incom, dayStrToYear[0], dayStrToYear[1]);
			incomToMonth = mUser_Summary_Date_Import_Select("in", dtChartSummary_Incom, dayStrToMonth[0], dayStrToMonth[1]);
			incomToWeek = mUser_Summary_Date_Import_Select("in", dtChartSummary_Incom, dayStrToWeek[0], dayStrToWeek[1]);


			textBlock_ToYear_Amt.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(incomToYear);
			textBlock_ToMonth_Amt.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(incomToMonth);
			textBlock_ToWeek_Amt.Text = CommUtility.Get_CurrencyPoint_Decimal_ToString(incomToWeek);
		}

		private decimal mUser_Summary_Date_Import_Select(string inout, DataTable dt, string dayStart, string dayEnd)
		{
			// Fills dt with the "in" or "out" summary for the range and returns TOT_AMOUNT_SUM
			// from the first row. Any other inout value runs no query, so the table stays empty
			// and 0 is returned.
			dt.Clear();
			decimal TOT_AMOUNT_SUM = 0.00M;
			switch (inout)
			{
				case "in":
					App.dbCmdHelper.mFinance_GetSumarry_TotalToYear(dt, ImportType.Offering, null, dayStart, dayEnd);
					break;

				case "out":
					App.dbCmdHelper.mFinance_Out_Sumarry_TotalToYear(dt, null, dayStart, dayEnd, null);
					break;
			}

			// No rows or a blank total gives 0; a non-numeric total makes decimal.Parse throw to
			// the caller.
			if (dt.Rows.Count > 0 && !string.IsNullOrWhiteSpace(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString()))
			{
				TOT_AMOUNT_SUM = decimal.Parse(dt.Rows[0]["TOT_AMOUNT_SUM"].ToString());
			}

			return TOT_AMOUNT_SUM;

		}


		#endregion

		#region Search 영역 Event ===============================================================================
		private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
		{
			// The button's CommandParameter is the period keyword passed to fConvert_ToDayTo_XX; a
			// button without one does nothing.
			object temp = (sender as Button).CommandParameter;
			if (temp == null)
			{
				return;
			}
			// The new range is computed from the current start date, not from today, so the result
			// depends on the range already shown.
			DateTime date_Start = this.dateEdit_Search_S_IN_DATE.DateTime;
			string[] dayStr = CommUtility.fConvert_ToDayTo_XX(temp.ToString(), date_Start);
			this.dateEdit_Search_S_IN_DATE.DateTime = DateTime.Parse(dayStr[0]);
			this.dateEdit_Search_E_IN_DATE.DateTime = DateTime.Parse(dayStr[1]);

			// After the range moves, the search runs at once.
			button_Search_List_Click(button_Search_List, null);
		}

		private void button_Search_Clear_Click(object sender, RoutedEventArgs e)
		{
			// Resets the filters only; the grid keeps its rows until the next search.
			m_Init_Control_Search();
		}

		private void buttonInfo_Clear_Search_Worship_Click(object sender, RoutedEventArgs e)
		{
			this.lookUpEdit_Search_Worship.EditValue = null;
		}

		private void buttonInfo_Clear_SearchEdit_Click(object sender, RoutedEventArgs e)
		{
			this.lookUpEdit_Search.EditValue = null;
		}

		private void lookUpEdit_Search_Worship_KeyUp(object sender, KeyEventArgs e)
		{
			// Escape clears the worship filter and Return starts a search, each only while the
			// drop-down is closed, so keys pressed in the open popup don't act on the screen.
			if (e.Key == Key.Escape)
			{
				if (lookUpEdit_Search_Worship.IsPopupOpen == false)
				{
					this.lookUpEdit_Search_Worship.EditValue = null;
				}
			}
			else if (e.Key == Key.Return)
			{
				if (lookUpEdit_Search_Worship.IsPopupOpen == false)
				{
					button_Search_List_Click(button_Search_List, null);
				}
			}
		}

		private void lookUpEditAccount_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				if (lookUpEdit_Search.IsPopupOpen == false)
				{
					this.lookUpEdit_Search.EditValue = null;
				}
			}
			else if (e.Key == Key.Return)
			{
				if (lookUpEdit_Search.IsPopupOpen == false)
				{
					button_Search_List_Click(button_Search_List, null);
				}
			}
		}

		private void textEdit_Search_DEBTOR_CM_NAME_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
			{
				// The check reads the worship lookup's popup, not this text box, so Return here
				// searches unless that popup is open.
				if (lookUpEdit_Search_Worship.IsPopupOpen == false)
				{
					button_Search_List_Click(button_Search_List, null);
				}
			}
		}

		#endregion

		#region 데이터 그리드 Event ===============================================================================

		private void button_Excel_DownLoad(object sender, RoutedEventArgs e)
		{
			// There is nothing to export when the grid has no source or its view is empty; the
			// source is cast to the DataView set in m_Init_Data_Control.
			if (this.finance_Offering_GridControl.ItemsSource == null || ((DataView)this.finance_Offering_GridControl.ItemsSource).Count == 0)
			{
				MessageBox.Show("출력할 데이터가 없습니다.", "");
				return;
			}

			//엑셀 Default
			string file_Name = null;

			SaveFileDialog saveDialog = new SaveFileDialog();
			// The default file name carries today's date; the dialog decides the final path.
			saveDialog.FileName = "List_" + DateTime.Now.ToString("yyyy-MM-dd");
			saveDialog.DefaultExt = ".xls";

			bool? result = saveDialog.ShowDialog();
			if (result == true)
			{
				file_Name = saveDialog.FileName;
				// The export comes from the table view, so it follows the grid's columns;
				// TextExportMode.Value writes cell values rather than their display text.
				finance_Offering_TableView.ExportToXls(file_Name, new XlsExportOptions() { TextExportMode = TextExportMode.Value });
			}
		}

		/// <summary>
		/// 화면 Clear
		/// </summary>
		private void m_Clear_Info_Text()
		{
			// Clears the detail labels and resets the row-count label to "0"; the per-type summary
			// labels are left as they are.
			this.textblock_n_name.Text = "";
			this.textblock_n_age.Text = "";
			this.textblock_n_Day.Text = "";
			this.textblock_n_Cnt.Text = "";
			this.textblock_n_total.Text = "";
			this.textBlock_Dt_Cnt.Text = "0";
		}

		/// <summary>
		/// Focus 변경시 값 변경 및 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void finance_Offering_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// When no row is focused the labels are cleared; the double-click handler then runs in
			// every case, hiding the panel when there is no row or loading the new row's account
			// sums.
			if (this.finance_Offering_GridControl.GetFocusedRow() == null)
			{
				m_Clear_Info_Text();
			}
			this.finance_Offering_TableView_MouseDoubleClick(null, null);
		}

		private void finance_Offering_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			// The row is read now and captured by the queued callback, so a later focus change
			// doesn't change which donor gets loaded.
			DataRowView curRow = (DataRowView)this.finance_Offering_GridControl.GetFocusedRow();
			if (curRow == null)
			{
				if (this.grid_Panel_Insert.Visibility == Visibility.Visible)
				{
					this.grid_Panel_Insert.Visibility = Visibility.Collapsed;
				}
				return;
			}

			// The load is queued at Normal priority; the control stays disabled with the loading
			// indicator shown until finally, which also runs on the early return.
			this.Dispatcher.BeginInvoke(new ThreadStart(() =>
			{
				try
				{
					this.IsEnabled = false;
					CommUtility.fGetMainFrameWindow().m_LoadingShow();
					if (data_ImportSummary_Select(curRow.Row) == false)
					{
						grid_Panel_Insert.Visibility = Visibility.Collapsed;
						return;
					}
				}
				catch (Exception ex)
				{
					// Exceptions leave the callback only after finally has restored the control.
					throw ex;
				}
				finally
				{
					this.IsEnabled = true;
					CommUtility.fGetMainFrameWindow().m_LoadingHidden();
				}
			}), DispatcherPriority.Normal);
		}

		private void button_gridColumn_acc_view_Click(object sender, RoutedEventArgs e)
		{
			// Reuses the double-click path, so this button loads the focused row's detail.
			this.finance_Offering_TableView_MouseDoubleClick(finance_Offering_TableView, null);
		}

		private void button_Show_Click(object sender, RoutedEventArgs e)
		{
			this.finance_Offering_TableView_MouseDoubleClick(finance_Offering_TableView, null);
		}

		private void button_Close(object sender, RoutedEventArgs e)
		{
			// Hides the detail panel; its data stays until the next load.
			if (this.grid_Panel_Insert.Visibility == Visibility.Visible)
			{
				this.grid_Panel_Insert.Visibility = Visibility.Collapsed;
			}
		}

        #endregion

        #region 주변 버튼  Event ===============================================================================
        private void button_Search_List_Click(object sender, RoutedEventArgs e)
        {
            // m_Import_Select catches its own errors, so the income totals still refresh after a
            // failed list query; an exception from mUser_Summary_Select is rethrown after finally
            // restores the control.
            this.Dispatcher.BeginInvoke(new ThreadStart(() =>
            {
                try
                {
                    this.IsEnabled = false;
                    CommUtility.fGetMainFrameWindow().m_LoadingShow();
                    m_Import_Select();
                    mUser_Summary_Select();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    this.IsEnabled = true;
                    CommUtility.fGetMainFrameWindow().m_LoadingHidden();
                }
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// 화면 reflash
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Runs the whole setup synchronously. The search it queues runs after this finally
            // block and shows and hides the loading indicator on its own.
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                m_Initialize_Class();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }
        #endregion Search 영역 Event ===============================================================================

        #region 상단 버튼 이벤트 ===============================================================================
        private void button_Print_Click(object sender, RoutedEventArgs e)
		{
			// Printing needs a focused row; without one the click does nothing.
			DataRowView curRow = (DataRowView)this.finance_Offering_GridControl.GetFocusedRow();
			if (curRow == null)
			{
				return;
			}

			var view = (Button)sender;
			// Only the button named button_Print_Offering acts; other senders fall through.
			if (view.Name == "button_Print_Offering")
			{
				try
				{
					this.IsEnabled = false;
					CommUtility.fGetMainFrameWindow().m_LoadingHidden();
					// The shared date is refreshed before the certificate window opens.
					App.appDateTimeNowInit = App.dbCmdHelper.get_ToDay();
					PrintTemplate.PopChristian_OfferingCertificate_Print printwindow = null;
					switch (curRow["SBO_TYPE"].ToString())
					{
						// Type "1" prints by the member sequence from cm_seq and type "2" by the
						// trimmed name; any other type shows a message and returns, and finally
						// still re-enables the control.
						case "1":
							string txt_CM_SEQ = curRow["cm_seq"].ToString();
							long cm_seq = -1;
							Int64.TryParse(txt_CM_SEQ, out cm_seq);

							if (cm_seq < 0)
							{
								MessageBox.Show("정보가 부족합니다. 납입증명서를 인쇄할수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
								return;
							}
							printwindow = new PrintTemplate.PopChristian_OfferingCertificate_Print(cm_seq);
							break;

						case "2":
							string txt_CM_NAME = curRow["CM_NAME"].ToString().Trim();

							if (string.IsNullOrWhiteSpace(txt_CM_NAME))
							{
								MessageBox.Show("미등록 교인 이름이 없습니다. 납입증명서를 인쇄할수 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
								return;
							}
							printwindow = new PrintTemplate.PopChristian_OfferingCertificate_Print(txt_CM_NAME);
							break;

						default:
							MessageBox.Show("교인과 미등록 교인만 인쇄 가능합니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
							return;

					}


					// The certificate window is modal, so this control stays disabled until the
					// window closes.
					printwindow.WindowStartupLocation = WindowStartupLocation.CenterScreen;
					printwindow.ShowActivated = true;
					printwindow.ShowInTaskbar = true;
					printwindow.ShowDialog();
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					this.IsEnabled = true;
					CommUtility.fGetMainFrameWindow().m_LoadingHidden();
				}
			}

		}
		#endregion

		private void combobox_Search_YearOrg_SelectedIndexChanged(object sender, RoutedEventArgs e)
		{

		}

		private void button_c_Clear_Click(object sender, RoutedEventArgs e)
		{
			// Index -1 leaves no SelectedItem, which m_Import_Select treats like the "all" row;
			// the cleared filters apply at the next search.
			this.comboBoxEdit_Search_Debtor_Type.SelectedIndex = -1;
			this.textEdit_Search_DEBTOR_CM_NAME.Text = "";
		}

		private void button_s_search_Click(object sender, RoutedEventArgs e)
		{

		}

		private void button_Default_Excel_Click(object sender, RoutedEventArgs e)
		{

		}

		private void lookUpEdit_Search_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				// Follows the same Escape and Return rules as the KeyUp handlers; the null sender
				// is never read by the search handler.
				if (lookUpEdit_Search.IsPopupOpen == false) lookUpEdit_Search.EditValue = null;
			}
			else if (e.Key == Key.Return)
			{
				if (lookUpEdit_Search.IsPopupOpen == false) button_Search_List_Click(null, null);
			}
		}

		private void lookUpEdit_Search_Worship_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Escape)
			{
				if (lookUpEdit_Search_Worship.IsPopupOpen == false) lookUpEdit_Search_Worship.EditValue = null;
			}
			else if (e.Key == Key.Return)
			{
				if (lookUpEdit_Search_Worship.IsPopupOpen == false) button_Search_List_Click(null, null);
			}
		}
	}
}
