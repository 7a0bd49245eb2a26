/*
 * Shows an organization tree for one chosen year and organization type, with a member list for the
 * focused organization that can be added to, deleted from or given a new position. An optional
 * detail panel adds service, education and monthly attendance for the focused member. The host
 * sets the _v_ properties and then calls m_Initialize_Class. That call builds the code tables and
 * bindings, then loads the tree through Data_GridTree_L_init. Focusing an organization fills the
 * shared dtMembers table through mUer_Member_Select. Each add, delete or position change writes to
 * the database and then reloads dtMembers through Data_Grid_Member_init; add and delete also
 * recount the organization's members first.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
	/// <summary>
	/// OrgCradlePage.xaml에 대한 상호 작용 논리
	/// </summary>
	public partial class OrgCradlePage : UserControl
	{
		/// <summary>
		/// Backing field for _v_OrgType; m_Init_Data_Control copies it into the organization-type
		/// combo.
		/// </summary>
		string _vv_OrgType;
		/// <summary>
		/// Typed dataset holding the code tables. It is replaced on every m_Init_Data_Control call.
		/// </summary>
		DsUCMS dsCmsSys;
		DbCmdHelper dbCmdHelper;

		/// <summary>
		/// dtOrgYear feeds the year combo. dtOrgYearInfo has the same ORG_YEAR schema but is only
		/// row-filtered to check that a year/type pair exists and to read its OY_UID. dtOrg_L holds
		/// the organization tree and dtMembers the focused organization's members.
		/// </summary>
		DataTable dtOrgType, dtOrgYear, dtOrgYearInfo, dtOrg_L, dtMembers;
		OrganizationSetupAccountWindow win_Org_SetupAccount;

		//교인전용.//약식코드-연도.
		DataTable dtChristFamily, dtChristServ, dtChristAttend, dtChristEdu;
		/// <summary>
		/// Created once on first initialization and reused on every later call.
		/// </summary>
		DbCmdHelper_Education dbCmdHelperEdu;
		/// <summary>
		/// Reused across member selections; its family list is replaced on each call.
		/// </summary>
		ChristListSearchKey familySerchKey;

		#region "InitializeComponent"
		public OrgCradlePage()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Blank or whitespace titles are stored as an empty string.
		/// </summary>
		public string _v_Title
		{
			get => tb_title.Text;
			set
			{
				if (string.IsNullOrWhiteSpace(value)) { tb_title.Text = ""; return; }
				tb_title.Text = value;
			}
		}
		/// <summary>
		/// A blank value falls back to "3". The value must be set before m_Initialize_Class,
		/// because m_Init_Data_Control reads the field once to preselect the type combo.
		/// </summary>
		public string _v_OrgType
		{
			get => _vv_OrgType;
			set
			{
				if (string.IsNullOrWhiteSpace(value)) { _vv_OrgType = "3"; return; }
				_vv_OrgType = value;
			}
		}
		/// <summary>
		/// This and the three visibility properties below treat null as Visible, so the getter
		/// never returns null.
		/// </summary>
		public Visibility? _v_OrgType_Visible
		{
			get => comboBoxEdit_SelectOrgType_L.Visibility;
			set
			{
				if (value == null) comboBoxEdit_SelectOrgType_L.Visibility = Visibility.Visible;
				else comboBoxEdit_SelectOrgType_L.Visibility = (Visibility)value;
			}
		}
		public Visibility? _v_YearOrg_L_Visible
		{
			get => comboEdit_YearOrg_L.Visibility;
			set
			{
				if (value == null) comboEdit_YearOrg_L.Visibility = Visibility.Visible;
				else comboEdit_YearOrg_L.Visibility = (Visibility)value;
			}
		}
		public Visibility? _v_YearMark_Visible
		{
			get => stack_YearMark.Visibility;
			set
			{
				if (value == null) stack_YearMark.Visibility = Visibility.Visible;
				else stack_YearMark.Visibility = (Visibility)value;
			}
		}
		/// <summary>
		/// When this panel is not Visible, tableView_Member_L_FocusedRowChanged loads no member
		/// details.
		/// </summary>
		public Visibility? _v_Piple_info_Visible
		{
			get => grid_piple_info.Visibility;
			set
			{
				if (value == null) grid_piple_info.Visibility = Visibility.Visible;
				else grid_piple_info.Visibility = (Visibility)value;
			}
		}
		/// <summary>
		/// Disables the page and shows the loader while the data is set up, then restores both in
		/// finally, even on error. The type-changed handler runs only after the finally, so it also
		/// builds the position combo and loads the tree a second time.
		/// </summary>
		internal void m_Initialize_Class()
		{
			try
			{
				this.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();

				dbCmdHelper = App.dbCmdHelper;
				m_Init_Data_Control();
				Data_GridTree_L_init();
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
			comboBoxEdit_SelectOrgType_L_SelectedIndexChanged(comboBoxEdit_SelectOrgType_L, null);
		}

		/// <summary>
		/// Refreshes the shared App.appDateTimeNowInit from the database date and rebuilds the code
		/// tables, grid bindings and the type preselection.
		/// </summary>
		private void m_Init_Data_Control()
		{//디비 기본값.

			App.appDateTimeNowInit = dbCmdHelper.get_ToDay();
			dsCmsSys = null;
			dsCmsSys = new DsUCMS();

			// Each working table is a clone, so it has its schema but no rows, and it is detached
			// from the dataset.
			dtOrgType = dsCmsSys.Tables["CHRIST_CODE"].Clone(); dtOrgType.Clear();
			dtOrgYear = dsCmsSys.Tables["ORG_YEAR"].Clone(); dtOrgYear.Clear();
			dtOrgYearInfo = dsCmsSys.Tables["ORG_YEAR"].Clone(); dtOrgYearInfo.Clear();
			dtOrg_L = null; dtOrg_L = dsCmsSys.Tables["ORG_DEPART"].Clone();
			dtMembers = null; dtMembers = dsCmsSys.Tables["ORG_MEMBER"].Clone();

			#region "앵모 및 점수관련"
			// The service, attendance and education tables are created and bound to their grids
			// only once. Later calls just clear them, so the grids stay bound to the same
			// instances even after dsCmsSys is replaced. dtChristServ is the first dataset's own
			// ORG_MEMBER table, not a clone.
			if (dtChristServ == null)
			{
				dtChristServ = dsCmsSys.Tables["ORG_MEMBER"];
				gridControl_Serv.ItemsSource = dtChristServ.DefaultView;
			}
			else
				dtChristServ.Clear();

			dateEdit_Add_Attendance_Year.Text = App.appDateTimeNowInit.ToShortDateString();
			if (dtChristAttend == null)
			{
				dtChristAttend = App.dbCmdHelper.fAttend_StaticDataTo_Month_Get_DataTable();
				christAttendList_GridControl.ItemsSource = dtChristAttend.DefaultView;
			}
			else
				dtChristAttend.Clear();
			#endregion

			#region "교육관련"

			if (dbCmdHelperEdu == null)
				dbCmdHelperEdu = new DbCmdHelper_Education(App.dbConnectDataHelper);

			if (dtChristEdu == null)
			{
				dtChristEdu = null; dtChristEdu = dbCmdHelperEdu.mEduMember_Get_DataTable();
				gridControl_Edu.ItemsSource = dtChristEdu.DefaultView;
			}
			else
				dtChristEdu.Clear();
			#endregion

			#region "가족관계"
			if (dtChristFamily == null)
				dtChristFamily = dsCmsSys.Tables["CHRIST_MEMBER"];
			#endregion

			#region "코드"
			// A code load failure is reported but not rethrown, so the combos are still bound,
			// possibly to empty tables.
			try
			{
				dbCmdHelper.mChristCode_Fill(dsCmsSys);
				dbCmdHelper.mChristCode_Select(dtOrgType, false, null, null, 1716, null, null, null);
				dbCmdHelper.mCodeYear_List_Select(dtOrgYear);
				dbCmdHelper.mCodeYearInfoYear_Select(dtOrgYearInfo);
			}
			catch (Exception ex)
			{

				MessageBox.Show("초기화중 에러가 발생하였습니다."
								+ "\n\n E2:180 "
								+ ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			#endregion

			// An empty filter and sort with CurrentRows shows every non-deleted row.
			comboEdit_YearOrg_L.ItemsSource = new DataView(dtOrgYear, "", "", DataViewRowState.CurrentRows);
			gridControl_Org_L.ItemsSource = new DataView(dtOrg_L, "", "", DataViewRowState.CurrentRows);
			gridControl_Member_L.ItemsSource = new DataView(dtMembers, "", "", DataViewRowState.CurrentRows);

			comboBoxEdit_SelectOrgType_L.ItemsSource = dtOrgType.DefaultView;
			// In every branch EditValue ends up equal to _vv_OrgType. If _v_OrgType was never set,
			// it is null.
			switch (_vv_OrgType)
			{
				case "3":
					comboBoxEdit_SelectOrgType_L.EditValue = "3";
					break;
				case "4":
					comboBoxEdit_SelectOrgType_L.EditValue = "4";
					break;
				case "5":
					comboBoxEdit_SelectOrgType_L.EditValue = "5";
					break;
				default:
					comboBoxEdit_SelectOrgType_L.EditValue = _vv_OrgType;
					break;
			}
		}
		/// <summary>
		/// Clears both grids first, so any early return leaves them empty rather than stale.
		/// </summary>
		private void Data_GridTree_L_init()
		{
			dtOrg_L.Clear();
			dtMembers.Clear();

			if (!(comboEdit_YearOrg_L.SelectedItem is DataRowView drvYear_type)) return;
			if (!(comboBoxEdit_SelectOrgType_L.SelectedItem is DataRowView drvOrgType)) return;

			// The year goes in unquoted and the type quoted; for example year 2024 and type "3"
			// give " OY_YEAR=2024 AND OY_TYPE='3' ". The filter stays on DefaultView, so later
			// users set it again themselves.
			dtOrgYearInfo.DefaultView.RowFilter = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' "
																, drvYear_type["OY_YEAR"].ToString()
																, drvOrgType["CD_VALUE"].ToString()
																);
			// No matching row means the year is not set up for this type, so nothing is loaded.
			if (dtOrgYearInfo.DefaultView.Count == 0) return;

			string nowYear = drvYear_type["OY_YEAR"].ToString();
			string OrgTypeCode = drvOrgType["CD_VALUE"].ToString();

			// The name from mOrg_Get_DbName chooses where mCodeYear_Select reads this year's
			// organization codes.
			string DBName = dbCmdHelper.mOrg_Get_DbName(OrgTypeCode.ToString(), nowYear.ToString());

			textBlock_S_ShowDate.Text = nowYear.ToString();
			try
			{
				dbCmdHelper.mCodeYear_Select(DBName, dtOrg_L);
			}
			catch (Exception ex)
			{
				MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요"
								+ "\n\n" + ex.Message
								, "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}

			// Expands the whole tree and focuses the first organization, so a focused-row change
			// can drive the member list.
			tableView_Org_L.AutoExpandAllNodes = true;
			tableView_Org_L.ExpandAllNodes();
			tableView_Org_L.MoveFirstRow();


		}

		/// <summary>
		/// A null sender guards against direct calls without the combo.
		/// </summary>
		private void comboBoxEdit_SelectOrgType_L_SelectedIndexChanged(object sender, RoutedEventArgs e)
		{
			if (sender == null) return;
			if (comboBoxEdit_SelectOrgType_L.SelectedItem is not DataRowView drv) return;

			string OrgType = drv["CD_VALUE"].ToString();

			DataView dv = null;

			// Types "4" and "5" use position code group 47; "3" and any other type use group 46.
			switch (OrgType)
			{
				case "3":
					dv = App.dbCmdHelper.fInitComboCodeNewTable(dsCmsSys, 46, false, " ");
					break;
				case "4":
					dv = App.dbCmdHelper.fInitComboCodeNewTable(dsCmsSys, 47, false, " ");
					break;
				case "5":
					dv = App.dbCmdHelper.fInitComboCodeNewTable(dsCmsSys, 47, false, " ");
					break;
				default:
					dv = App.dbCmdHelper.fInitComboCodeNewTable(dsCmsSys, 46, false, " ");
					break;
			}

			combobox_Insert_Position.ItemsSource = dv;
			// Preselects the last position. With an empty list, Count - 1 is -1 and nothing is
			// selected.
			combobox_Insert_Position.SelectedIndex = dv.Count - 1;

			try
			{
				Data_GridTree_L_init();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			finally
			{
				// Re-enables the page and hides the loader even though this handler never shows
				// it, which also closes any loader left open by the caller.
				this.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
		}
		private void comboEdit_YearOrg_L_SelectedIndexChanged(object sender, RoutedEventArgs e)
		{
			// The date label is cleared before the guards, so it is blank even when no reload
			// happens.
			textBlock_S_ShowDate.Text = "";
			if (sender == null) return;
			// Skipped while the shared initialization flag is set, so setting the combo during
			// setup does not trigger a load.
			if (CommUtility.fn_is_Init_Class_Process()) return;

			dtMembers.Clear();
			dtOrg_L.Clear();

			this.IsEnabled = false;
			CommUtility.fGetMainFrameWindow().m_LoadingShow();
			// Blocks the UI thread for 500 ms after the loader is shown and before loading starts.
			System.Threading.Thread.Sleep(500);

			try
			{
				Data_GridTree_L_init();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			finally
			{
				this.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
		}
		private void buttonInfo_comboEdit_YearOrg_L_Click(object sender, RoutedEventArgs e)
		{
			if (sender == null) return;
			string CommandParameter = ((Button)sender).CommandParameter.ToString();

			mUser_ComboEdit_Year_Chagne(comboEdit_YearOrg_L, CommandParameter);
		}
		/// <summary>
		/// "p" moves to the next higher index and "n" to the next lower one. The last check applies
		/// the new index only when at least one item lies beyond it. For example, with 5 items at
		/// index 2, "p" gives 3 and it is applied because 5 &gt; 4.
		/// </summary>
		private void mUser_ComboEdit_Year_Chagne(DevExpress.Xpf.Editors.ComboBoxEdit argComboEdit, string argCmd)
		{
			DevExpress.Xpf.Editors.ComboBoxEdit cm = argComboEdit;
			DataView dv = cm.ItemsSource as DataView;
			int vItemsCount = 0, nexIndex = cm.SelectedIndex;
			if (dv != null) vItemsCount = dv.Count;

			switch (argCmd)
			{
				case "p":
					if (vItemsCount > cm.SelectedIndex)
						nexIndex = cm.SelectedIndex + 1;
					break;

				case "n":
					if (cm.SelectedIndex > 0)
						nexIndex = cm.SelectedIndex - 1;
					break;

			}

			if (dv.Count > nexIndex + 1)
				cm.SelectedIndex = nexIndex;
		}
		/// <summary>
		/// Reloads dtMembers for the currently focused organization. Add, delete and change call it
		/// after writing.
		/// </summary>
		private void Data_Grid_Member_init()
		{
			if (comboEdit_YearOrg_L.SelectedItem is not DataRowView drvYear_type) return;
			if (comboBoxEdit_SelectOrgType_L.SelectedItem is not DataRowView drvOrgType) return;

			//현재선택된 열 읽기
			DataRowView dr = gridControl_Org_L.CurrentItem as DataRowView;

			string year = drvYear_type["OY_YEAR"].ToString();
			string orgTypeCode = drvOrgType["CD_VALUE"].ToString();
			string orgCode = dr["CD_CODE"].ToString();
			string orgName = dr["CD_TEXT"].ToString();

			try
			{
				mUer_Member_Select(dtMembers, year, orgTypeCode, orgCode, orgName);
			}
			catch (Exception ex)
			{
				MessageBox.Show("편성인원 불러오기중 오류가 발생하였습니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
				MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
			}
		}

		/// <summary>
		/// Returns without clearing when any key is blank, so the table keeps its previous rows.
		/// </summary>
		private void mUer_Member_Select(DataTable argDtMember, string argYear, string argOrgType, string argOrgCode, string argOrgName)
		{
			if (argDtMember == null) return;
			if (string.IsNullOrWhiteSpace(argYear)) return;
			if (string.IsNullOrWhiteSpace(argOrgType)) return;
			if (string.IsNullOrWhiteSpace(argOrgCode)) return;

			argDtMember.Clear();

			mOrgMemberSearchKey sk = new mOrgMemberSearchKey();
			// The year code joins year and type, for example "2024_3".
			sk.yearCode = string.Format("{0}_{1}", argYear, argOrgType);
			sk.orgCode = argOrgCode;
			try
			{
				dbCmdHelper.mOrgMember_Select(argDtMember, null, sk);

				// Each loaded row gets the organization name from the caller written into
				// OM_ORG_NAME.
				foreach (DataRowView drv in argDtMember.DefaultView)
				{
					drv["OM_ORG_NAME"] = argOrgName;
				}

			}
			catch (Exception ex)
			{
				MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요"
								+ "\n\n" + ex.Message
								, "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}

			// Counts dtMembers, not argDtMember; the two match because both callers pass
			// dtMembers. For example, 1234 rows show as "1,234". On a load error the method
			// returns earlier and the label is left unchanged.
			textBolck_MemberCnt.Text = dtMembers.Rows.Count.ToString("#,##0");
		}

		/// <summary>
		/// The count, name and member table are reset before the guards, so a focus change never
		/// shows the previous organization's members.
		/// </summary>
		private void tableView_Org_L_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (sender == null) return;

			textBolck_MemberCnt.Text = "0";
			textBolck_SelectOrgName.Text = "";

			dtMembers.Clear();
			if (e.NewRow is not DataRowView drvOrg) return;
			if (comboEdit_YearOrg_L.SelectedItem is not DataRowView drvYear_type) return;
			if (comboBoxEdit_SelectOrgType_L.SelectedItem is not DataRowView drvOrgType) return;

			string year = drvYear_type["OY_YEAR"].ToString();
			string orgTypeCode = drvOrgType["CD_VALUE"].ToString();
			string orgCode = drvOrg["CD_CODE"].ToString();
			string orgName = drvOrg["CD_TEXT"].ToString();
			string textvalueCnt = drvOrg["DMEMBERCNT"].ToString(); //조직내 현재 인원

			textBolck_SelectOrgName.Text = orgName.Trim();

			try
			{
				this.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();

				mUer_Member_Select(dtMembers, year, orgTypeCode, orgCode, orgName);
			}
			catch (Exception ex)
			{
				MessageBox.Show("편성인원 불러오기중 오류가 발생하였습니다.", "", MessageBoxButton.OK, MessageBoxImage.Error);
				MessageBox.Show(ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
			}
			finally
			{
				this.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
			// Focuses the first member once loading is done.
			gridControl_Member_L.View.MoveFirstRow();
		}

		private void mUser_Member_Regist()
		{

		}
		private void button_Member_Save_L_Click(object sender, RoutedEventArgs e)
		{
			if (MessageBox.Show("인원편성을 저장하시겠습니까?", "", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) != MessageBoxResult.Yes) return;

			MessageBox.Show("기능없음 저장되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
		}

		private void button_c_reflash_Click(object sender, RoutedEventArgs e)
		{
			m_Initialize_Class();
		}

		private void tableView_Member_L_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{

		}

		/// <summary>
		/// Toggles all rows based on the first row only. If the first row is checked, every row is
		/// unchecked. Otherwise, including DBNull, which becomes null here, every row is checked.
		/// </summary>
		private void button_gridCheck_Member_L_Click(object sender, RoutedEventArgs e)
		{
			if (gridControl_Member_L.VisibleRowCount < 1) return;
			DataView dv = gridControl_Member_L.ItemsSource as DataView;
			if (dv == null || dv.Count == 0) return;

			bool? divChecked = dv[0]["GRID_CHECKED"] as bool?;

			if (divChecked == true)
			{
				foreach (DataRowView drv in dv)
					drv.Row["GRID_CHECKED"] = false;
			}
			else
			{
				foreach (DataRowView drv in dv)
					drv.Row["GRID_CHECKED"] = true;
			}
		}

		private void tableView_define_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{

		}

		private void tableView_define_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{

		}

		/// <summary>
		/// Member IDs already in the organization are passed to the popup through idEx. The popup
		/// hands back its selection as a DataTable at index 0 of al_child.
		/// </summary>
		private void button_Add_Click(object sender, RoutedEventArgs e)
		{
			if (sender == null) return;
			if (dtMembers == null) return;
			List<string> idEx = new List<string>();
			foreach (DataRowView drv in dtMembers.DefaultView)
				idEx.Add(drv["OM_CM_SEQ"].ToString());

			ArrayList al_child = new ArrayList();
			PopChristSearchMulti popAdd = new PopChristSearchMulti(al_child, idEx) { ShowActivated = true, Owner = Window.GetWindow(this), };

			popAdd.ShowDialog();

			if (al_child.Count < 1) return;

			DataTable dtChristList = (DataTable)al_child[0];
			if (dtChristList.Rows.Count < 1) return;

			if (!(comboEdit_YearOrg_L.SelectedItem is DataRowView drvYear_type)) return;
			if (!(comboBoxEdit_SelectOrgType_L.SelectedItem is DataRowView drvOrgType)) return;

			// The same year/type check as Data_GridTree_L_init. It is repeated here because OY_UID
			// must come from the first filtered row.
			dtOrgYearInfo.DefaultView.RowFilter = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' "
																, drvYear_type["OY_YEAR"].ToString()
																, drvOrgType["CD_VALUE"].ToString()
																);
			if (dtOrgYearInfo.DefaultView.Count == 0) return;

			string year = drvYear_type["OY_YEAR"].ToString();
			string orgType = drvOrgType["CD_VALUE"].ToString();
			string dbName = dbCmdHelper.mOrg_Get_DbName(orgType.ToString(), year.ToString());
			string OY_UID = dtOrgYearInfo.DefaultView[0]["OY_UID"].ToString();

			if (gridControl_Org_L.CurrentItem is not DataRowView drvOrg)
			{
				MessageBox.Show("조직을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			string code = drvOrg["CD_CODE"].ToString();
			string orgName = drvOrg["CD_TEXT"].ToString();

			//직책이 없을시에 경고
			string positionCode = "";

			// The position written is always the last entry of the position list, whatever is
			// selected in the combo.
			DataView dv_pos = combobox_Insert_Position.ItemsSource as DataView;
			//맨밑에있는 직책
			DataRowView drvMax = dv_pos.Count > 0 ? dv_pos[dv_pos.Count - 1] : null;
			if (drvMax != null)
				positionCode = drvMax["CD_CODE"].ToString();

			if (string.IsNullOrWhiteSpace(positionCode))
			{
				MessageBox.Show("등록할 직책을 선택하여 주세요", "", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			DataTable newDt = dtMembers.Clone();

			bool divExistsFlag = false;

			#region "기존의 등록된 교적인지 확인"

			// Picked members already in dtMembers, matched on OM_CM_SEQ against CM_SEQ, are
			// skipped and recorded in divExistsFlag. Only the rest become new rows in newDt, which
			// is a clone of dtMembers.
			foreach (DataRowView drv in dtChristList.DefaultView)
			{
				if (dtMembers.AsEnumerable().Count(row => row.Field<Int64>("OM_CM_SEQ") == (Int64)drv["CM_SEQ"]) > 0)
				{
					//이미등록되었습니다. - 건너뮈기
					if (!divExistsFlag)
						divExistsFlag = true;
					continue;
				}
				else
				{
					var nRow = newDt.NewRow();
					nRow["OM_CM_SEQ"] = drv["CM_SEQ"];
					nRow["OM_YEAR_CODE"] = OY_UID;
					nRow["OM_ORG_YEAR"] = int.Parse(year);
					nRow["OM_ORG_TYPE"] = orgType;
					nRow["OM_ORG_CODE"] = code;
					nRow["OM_POSITION_CODE"] = positionCode;
					newDt.Rows.Add(nRow);
				}



			}
			#endregion
			// When nothing new remains, the flag selects the message. It says "nobody to add" when
			// no picked member was skipped, and "already assigned" when at least one was.
			if (newDt.Rows.Count < 1)
			{
				if (!divExistsFlag)
				{
					MessageBox.Show("입력할 교인이 없습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
					return;
				}
				MessageBox.Show("이미 편성된 교인입니다. ", "", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			try
			{
				// Insert first, then recount the organization's members in dbName, then reload, so
				// the grid reflects both writes.
				dbCmdHelper.mOrgMember_Insert(newDt);
				//카운트 재입력
				dbCmdHelper.mOrgMember_Cnt_Update(dbName, year, orgType, code);

				Data_Grid_Member_init();
			}
			catch (Exception dbEx)
			{
				MessageBox.Show("등록에 실패하였습니다."
								+ "\n" + "새로고침후 다시 시도하여 주세요."
								+ "\n\n" + dbEx.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
			}

		}

		private void button_Del_Click(object sender, RoutedEventArgs e)
		{
			if (sender == null) return;

			// Only checked rows are deleted; they are matched by OM_UID.
			DataView ck = new DataView(dtMembers, "GRID_CHECKED=true", "", DataViewRowState.CurrentRows);

			if (ck == null || ck.Count < 1)
			{
				MessageBox.Show("삭제할 교인을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			List<string> list_UID = new List<string>();
			foreach (DataRowView dr in ck)
			{
				string UID = dr["OM_UID"].ToString();
				list_UID.Add(UID);
			}

			try
			{
				this.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				dbCmdHelper.mOrgMember_Delete(list_UID);
			}
			catch (Exception dbEx)
			{
				// On a delete failure the handler returns after the finally runs, so no recount or
				// reload happens.
				MessageBox.Show("삭제에 실패하였습니다.\n" + dbEx, "", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
			finally
			{
				this.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
			// Repeats the year/type and organization lookups to recount members after the delete.
			// A recount failure is reported, but the reload below still runs.
			try
			{
				if (!(comboEdit_YearOrg_L.SelectedItem is DataRowView drvYear_type)) return;
				if (!(comboBoxEdit_SelectOrgType_L.SelectedItem is DataRowView drvOrgType)) return;

				dtOrgYearInfo.DefaultView.RowFilter = string.Format(" OY_YEAR={0} AND OY_TYPE='{1}' "
																	, drvYear_type["OY_YEAR"].ToString()
																	, drvOrgType["CD_VALUE"].ToString()
																	);
				if (dtOrgYearInfo.DefaultView.Count == 0) return;
				string year = drvYear_type["OY_YEAR"].ToString();
				string orgType = drvOrgType["CD_VALUE"].ToString();
				string dbName = dbCmdHelper.mOrg_Get_DbName(orgType.ToString(), year.ToString());
				string OY_UID = dtOrgYearInfo.DefaultView[0]["OY_UID"].ToString();
				if (gridControl_Org_L.CurrentItem is not DataRowView drvOrg) return;
				string code = drvOrg["CD_CODE"].ToString();
				string orgName = drvOrg["CD_TEXT"].ToString();

				dbCmdHelper.mOrgMember_Cnt_Update(dbName, year, orgType, code);

			}
			catch (Exception dbEx)
			{
				MessageBox.Show("편성인원 카운트에 실패하였습니다. ." + "\n" + dbEx, "", MessageBoxButton.OK, MessageBoxImage.Error);
			}

			try
			{
				this.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();

				Data_Grid_Member_init();
			}
			catch (Exception ex)
			{
				MessageBox.Show("조회에 실패하였습니다. 새로고침후 다시 시도하여 주세요." + "\n" + ex, "", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
			finally
			{
				this.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}
		}

		/// <summary>
		/// Sets the combo's selected position on every checked member. Unlike the add button, it
		/// uses the selected value rather than the last entry.
		/// </summary>
		private void button_Change_Click(object sender, RoutedEventArgs e)
		{
			if (sender == null) return;
			if (combobox_Insert_Position.SelectedIndex < 0)
			{
				MessageBox.Show("변경할 직분을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			DataView ck = new DataView(dtMembers, "GRID_CHECKED=true", "", DataViewRowState.CurrentRows);
			if (ck == null || ck.Count < 1)
			{
				MessageBox.Show("변경할 교인을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
				return;
			}

			string modifyData = combobox_Insert_Position.EditValue.ToString();
			string modifyDataText = combobox_Insert_Position.Text.ToString();

			// Each entry pairs a member's OM_UID with the new position code.
			List<string[]> list_UID = new List<string[]>();

			foreach (DataRowView dr in ck)
			{
				string[] modifyArry = new string[2];
				modifyArry[0] = dr["OM_UID"].ToString();
				modifyArry[1] = modifyData;
				list_UID.Add(modifyArry);
			}

			try
			{
				this.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();
				dbCmdHelper.mOrgMember_PositionUpdate(list_UID);
			}
			catch (Exception dbEx)
			{
				MessageBox.Show("변경에 실패하였습니다.\n" + dbEx, "", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
			finally
			{
				this.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}

			// No recount happens here, unlike add and delete. Only the member list is reloaded.
			try
			{
				this.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();

				Data_Grid_Member_init();
			}
			catch (Exception ex)
			{
				MessageBox.Show("조회에 실패하였습니다. 새로고침후 다시 시도하여 주세요." + "\n" + ex, "", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
			finally
			{
				this.IsEnabled = true;
				CommUtility.fGetMainFrameWindow().m_LoadingHidden();
			}

		}
		/// <summary>
		/// Opens the setup window modally. After it closes, the codes are refilled and the page is
		/// reinitialized, which rebuilds the position list from fresh code data.
		/// </summary>
		private void button_Open_PositionSetup_Click(object sender, RoutedEventArgs e)
		{
			win_Org_SetupAccount = null;
			win_Org_SetupAccount = new OrganizationSetupAccountWindow();
			win_Org_SetupAccount.ShowDialog();
			if (dsCmsSys == null) dsCmsSys = new DsUCMS();
			dsCmsSys.Clear();
			dbCmdHelper.mChristCode_Fill(dsCmsSys);
			m_Initialize_Class();
			comboBoxEdit_SelectOrgType_L_SelectedIndexChanged(comboBoxEdit_SelectOrgType_L, null);

		}

		/// <summary>
		/// "pYear" moves to the next higher index unless it is already last. Any other argument
		/// moves one lower unless it is already at 0.
		/// </summary>
		private void Button_Date_Change_Click(object sender, RoutedEventArgs e)
		{
			if (sender == null) return;
			string strArg = ((Button)sender).CommandParameter.ToString();
			if (string.IsNullOrEmpty(strArg)) return;
			DataView dv = comboEdit_YearOrg_L.ItemsSource as DataView;

			if (strArg == "pYear")
			{
				if (dv.Count - 1 > comboEdit_YearOrg_L.SelectedIndex)
					comboEdit_YearOrg_L.SelectedIndex = comboEdit_YearOrg_L.SelectedIndex + 1;
			}
			else
			{
				if (comboEdit_YearOrg_L.SelectedIndex == 0) return;
				if (comboEdit_YearOrg_L.SelectedIndex > 0)
					comboEdit_YearOrg_L.SelectedIndex = comboEdit_YearOrg_L.SelectedIndex - 1;
			}
		}

		//교인 상세보기.
		private void tableView_Member_L_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			#region "교인가족"
			// Runs only while the detail panel is visible.
			if (sender == null) return;

			if (grid_piple_info.Visibility != Visibility.Visible) return;

			// All four detail tables are cleared before the row checks, so moving to an empty row
			// leaves the panel blank.
			dtChristFamily.Clear();
			dtChristServ.Clear();
			dtChristEdu.Clear();
			dtChristAttend.Clear();

			string christSeq = null; string aceSeq = null;

			if (e == null || e.NewRow == null) return;
			DataRowView drv = e.NewRow as DataRowView;
			// Blank keys stay null, and the matching loads below are skipped. The family load uses
			// the family master key, and the other three use the member's own key.
			if (!string.IsNullOrWhiteSpace(drv["CM_SEQ"].ToString())) christSeq = drv["CM_SEQ"].ToString();
			if (!string.IsNullOrWhiteSpace(drv["CM_FAMILY_MASTER_CM_SEQ"].ToString())) aceSeq = drv["CM_FAMILY_MASTER_CM_SEQ"].ToString();
			#endregion


			try
			{
				this.IsEnabled = false;
				CommUtility.fGetMainFrameWindow().m_LoadingShow();

				if (aceSeq != null)
					mUser_Christ_Family_Select(long.Parse(aceSeq));


				//봉사내역.
				if (christSeq != null)
					mUser_Christ_Serv_Select(long.Parse(christSeq));

				if (christSeq != null)
					mUser_Christ_Edu_Select(long.Parse(christSeq));

				if (christSeq != null)
					mUser_Christ_Attending_Select(long.Parse(christSeq));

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

		/// <summary>
		/// Replaces the shared search key's family list with this single master key.
		/// </summary>
		private void mUser_Christ_Family_Select(long argFamilyMasterKey)
		{
			if (familySerchKey == null)
				familySerchKey = new ChristListSearchKey();
			try
			{

				familySerchKey.ar_CM_FAMILY.Clear();
				familySerchKey.ar_CM_FAMILY.Add(argFamilyMasterKey);
			}
			catch (Exception ex)
			{
				MessageBox.Show("가족관계 목록 불로오기가 실패하였습니다."
								+ "\n\n" + ex.Message
								, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
		}


		/// <summary>
		/// Clears and refills dtChristServ with the history of one member.
		/// </summary>
		private void mUser_Christ_Serv_Select(long argCmSeq)
		{
			try
			{
				dtChristServ.Clear();

				mOrgMemberHistorySearchKey sk = new mOrgMemberHistorySearchKey();

				sk.cm_Seq = argCmSeq.ToString();
				App.dbCmdHelper.mOrgMember_Select_History(dtChristServ, sk);
			}
			catch (Exception ex)
			{
				MessageBox.Show("봉사내역 불로오기가 실패하였습니다."
								+ "\n\n" + ex.Message
								, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
		}

		/// <summary>
		/// Rejects a blank or "0" date text. Only the year of the editor's date is used.
		/// </summary>
		private void mUser_Christ_Attending_Select(long argCmSeq)
		{
			DateTime targetDateTime = dateEdit_Add_Attendance_Year.DateTime;
			if (dateEdit_Add_Attendance_Year.Text == "0" || string.IsNullOrWhiteSpace(dateEdit_Add_Attendance_Year.Text))
			{
				MessageBox.Show("검색 년도가 잘못되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation); return;
			}

			try
			{
				// This method does not clear dtChristAttend itself; both callers clear it before
				// calling.
				App.dbCmdHelper.fAttend_StaticDataTo_Month_Select(dtChristAttend, "C01", (short)(dateEdit_Add_Attendance_Year.DateTime.Year), argCmSeq, null);
			}
			catch (Exception ex)
			{
				MessageBox.Show("출석내역 불로오기가 실패하였습니다."
								+ "\n\n" + ex.Message
								, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
		}

		/// <summary>
		/// Every filter except the member key is null.
		/// </summary>
		private void mUser_Christ_Edu_Select(long argCmSeq)
		{
			try
			{
				dtChristEdu.Clear();
				dbCmdHelperEdu.fEduMember_Select(dtChristEdu, null, null, null, null, argCmSeq.ToString(), null, null, null);
			}
			catch (Exception ex)
			{
				MessageBox.Show("교육내역 불로오기가 실패하였습니다."
								+ "\n\n" + ex.Message
								, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
				return;
			}
		}

		#region "출석현황"
		/// <summary>
		/// Reloads attendance for the selected member when the year changes. It is skipped during
		/// initialization or when the member has no CM_SEQ.
		/// </summary>
		private void dateEdit_Add_Attendance_Year_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
		{
			if (sender == null) return;
			if (CommUtility.fn_is_Init_Class_Process()) return;

			dtChristAttend.Clear();


			if (gridControl_Member_L.SelectedItem is not DataRowView drvMember) return;
			string strCmSeq = null;

			if (!string.IsNullOrWhiteSpace(drvMember["CM_SEQ"].ToString()))
				strCmSeq = drvMember["CM_SEQ"].ToString();
			else
				return;

			mUser_Christ_Attending_Select(long.Parse(strCmSeq));
		}

		/// <summary>
		/// Refreshes the shared App.appDateTimeNowInit from the database and shows it in the
		/// attendance year editor.
		/// </summary>
		private void dateEdit_BtnInfo_Reflash_Attendance_Year_Click(object sender, RoutedEventArgs e)
		{
			App.appDateTimeNowInit = dbCmdHelper.get_ToDay();
			dateEdit_Add_Attendance_Year.Text = App.appDateTimeNowInit.ToShortDateString();
		}
		#endregion
	}
}
