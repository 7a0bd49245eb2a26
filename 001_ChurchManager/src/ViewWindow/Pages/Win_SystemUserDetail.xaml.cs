/*
 * Shows a dialog for creating, editing, viewing and soft-deleting a sub-administrator account and
 * its group and sub-item permission flags. The constructor checks its arguments and stores them.
 * The Initialized handler then builds the data helpers, loads the member lookup list and sets up
 * the controls for the mode: Insert, Update or View. Update and View first fill the shared row
 * `_drMember` from the database and then copy it into the controls. The Insert, Update and Delete
 * buttons copy the controls back into that row, call `DbCmdHelper_Manager`, and keep the caller's
 * `_dtMember` table in step by adding or removing the row.
 */
namespace ChurchManager.ViewWindow.Pages
{
	/// <summary>
	/// Interaction logic for Win_SystemUserDetail.xaml
	/// </summary>
	public partial class Win_SystemUserDetail : System.Windows.Window
	{
		/// <summary>
		/// Chooses which buttons are visible and which fields can be edited; it is Insert, Update
		/// or View, and any other value closes the window during initialization.
		/// </summary>
		private ChurchManager.Library.EmInputPopUpMode _winMode;
		/// <summary>
		/// Says how the record is identified: by the ID string in `_strMemberId` (modeId) or by a
		/// row passed in (modeDt).
		/// </summary>
		private ChurchManager.Library.EmPageAdminEditMode _winProcessMode;
		/// <summary>
		/// Dataset that holds the MINI_CHRIST_MEMBER table used by the member lookup; it is created
		/// again on each initialization.
		/// </summary>
		private ChurchManager.Library.DsUCMS dsUcms;
		/// <summary>
		/// The MINI_CHRIST_MEMBER table from `dsUcms`, bound through its DefaultView as the
		/// lookup's items source.
		/// </summary>
		private System.Data.DataTable christ_mini;
		/// <summary>
		/// The caller's admin table, held by reference, so rows added on insert or removed on
		/// delete are seen by the caller. Its row count is compared with App.MaxConnectUserNo to
		/// limit new accounts.
		/// </summary>
		private System.Data.DataTable _dtMember;
		/// <summary>
		/// The row being edited. On insert it stays detached until the database insert succeeds and
		/// it is added to `_dtMember`.
		/// </summary>
		private System.Data.DataRow _drMember;
		/// <summary>
		/// The admin ID used in modeId; single quotes are stripped from it during validation.
		/// </summary>
		private string _strMemberId;
		/// <summary>
		/// Database helper for the admin table, built from the connection data of the
		/// application-wide App.dbCmdHelper.
		/// </summary>
		private ChurchManager.Library.DbCmdHelper_Manager _dbManagerHelper;

		/// <summary>
		/// Throws before any control is created if the mode and argument combination is invalid
		/// (see Window_Fast_Initalized).
		/// </summary>
		public Win_SystemUserDetail(ChurchManager.Library.EmInputPopUpMode argWinMode, ChurchManager.Library.EmPageAdminEditMode argProccesMode, string argID, System.Data.DataTable argDtMember, System.Data.DataRow argDrMember)
		{
			// Runs before InitializeComponent so that the mode fields and table are already set
			// when handlers attached by the markup run while the components load.
			Window_Fast_Initalized(argWinMode, argProccesMode, argID, argDtMember, argDrMember);
			InitializeComponent();
		}

		/// <summary>
		/// Does all the control setup through mUser_Window_Initialzed_Event, which is also rerun
		/// after each successful insert.
		/// </summary>
		private void Window_Initialized(System.Object sender, System.EventArgs e)
		{
			mUser_Window_Initialzed_Event();
		}

		/// <summary>
		/// In Insert mode, closes the window once it has loaded if the table already holds
		/// App.MaxConnectUserNo rows or more. By then the initialization step has already shown the
		/// limit message.
		/// </summary>
		private void window_Loaded(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			if (this._winMode == ChurchManager.Library.EmInputPopUpMode.Insert && this._dtMember.Rows.Count >= App.MaxConnectUserNo)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Checks the arguments and stores them. In modeId the mode must not be None, and the ID
		/// must still contain non-whitespace after trimming and removing single quotes. In modeDt,
		/// Update and View require a row. Any other process mode throws.
		/// </summary>
		private void Window_Fast_Initalized(ChurchManager.Library.EmInputPopUpMode argWinMode, ChurchManager.Library.EmPageAdminEditMode argProccesMode, string argID, System.Data.DataTable argDtMember, System.Data.DataRow argDrMember)
		{
			_winMode = argWinMode;
			_winProcessMode = argProccesMode;
			_strMemberId = argID;
			_dtMember = argDtMember;
			_drMember = argDrMember;

			switch (argProccesMode)
			{
				case ChurchManager.Library.EmPageAdminEditMode.modeId:
					if (_winMode == ChurchManager.Library.EmInputPopUpMode.None)
					{
						throw new System.Exception("불가능한 기능입니다. [AM80]" + "\n" + "데이터를 확인하여 주세요.");
					}

					// Quotes are removed here, so the ID later passed to fManager_Select is the
					// cleaned value, not the raw argument.
					this._strMemberId = this._strMemberId.Trim().Replace("'", "");
					if (string.IsNullOrWhiteSpace(this._strMemberId))
					{
						throw new System.Exception("관리자 정보를 불러올수 없습니다. [AM80]" + "\n" + "데이터를 확인하여 주세요.");
					}

					break;
				// Insert in modeDt may have no row; one is created from `_dtMember` when the
				// insert is saved.
				case ChurchManager.Library.EmPageAdminEditMode.modeDt:
					if (this._winMode == ChurchManager.Library.EmInputPopUpMode.Update ||
						this._winMode == ChurchManager.Library.EmInputPopUpMode.View)
					{
						if (this._drMember == null)
						{
							throw new System.Exception("관리자목록이 없습니다. [AM90]" + "\n" + "데이터를 확인하여 주세요.");
						}
					}

					break;
				default:
					throw new System.Exception("초기화 할수 없습니다. [AM100]" + "\n" + "데이터를 확인하여 주세요.");
			}

			// A typed ADMIN_MEMBER table is supplied when the caller passes none, so that NewRow
			// later yields a row with the AM_* columns written by the insert code.
			if (this._dtMember == null)
			{
				this._dtMember = new ChurchManager.Library.DsManager.ADMIN_MEMBERDataTable();
			}
		}

		/// <summary>
		/// Records the current time in App.appDateTimeNowInit, creates fresh helpers, reloads the
		/// lookup and then configures the controls. The helpers must exist before the collection
		/// and the permission select use them.
		/// </summary>
		private void mUser_Window_Initialzed_Event()
		{
			App.appDateTimeNowInit = System.DateTime.Now;

			this.dsUcms = new ChurchManager.Library.DsUCMS();
			this._dbManagerHelper = new ChurchManager.Library.DbCmdHelper_Manager(App.dbCmdHelper.DbConDataHelper);

			mUser_Collection_Init();

			mUser_Window_Initialzed_Event_Component();
		}

		/// <summary>
		/// Always applies the Insert layout first, which also clears the fields and permissions.
		/// The mode-specific layout then overrides the visibility and editability settings.
		/// </summary>
		private void mUser_Window_Initialzed_Event_Component()
		{
			mUser_Init_Clear_Insert();

			switch (this._winMode)
			{
				case ChurchManager.Library.EmInputPopUpMode.Insert:
					mUser_Init_Clear_Insert();

					// The count is only reported here; the window itself is closed by
					// window_Loaded.
					if (this._dtMember.Rows.Count >= App.MaxConnectUserNo)
					{
						System.Windows.MessageBox.Show("부관리자 계정은 최대 " + App.MaxConnectUserNo.ToString() + "개 까지 생상하실수 있습니다.");
					}

					break;
				case ChurchManager.Library.EmInputPopUpMode.Update:
					// Order matters: the clear step resets the checkboxes, the select refills
					// `_drMember` from the database, and the binding copies it into the controls.
					mUser_Init_Clear_Update();
					mUserDb_AdminPermission_Select();
					mUser_Init_Binding_Field();

					// Blanks the box after binding put AM_PWD into it. In Update a blank box keeps
					// the stored password, and only typed text replaces it.
					this.passwordBox_AdminPwd.Password = "";
					break;
				case ChurchManager.Library.EmInputPopUpMode.View:
					mUser_Init_Clear_View();
					mUserDb_AdminPermission_Select();
					mUser_Init_Binding_Field();

					this.passwordBox_AdminPwd.Password = "";
					break;
				default:
					this.Close();
					break;
			}
		}

		/// <summary>
		/// Unchecks the five group boxes (100 to 500) and all their sub-item boxes; it is used
		/// before binding and by each layout.
		/// </summary>
		private void mUser_Init_Clear_Permission()
		{
			this.chk_P100.IsChecked = false;
			this.chk_P200.IsChecked = false;
			this.chk_P300.IsChecked = false;
			this.chk_P400.IsChecked = false;
			this.chk_P500.IsChecked = false;

			this.chk_P101.IsChecked = false;
			this.chk_P102.IsChecked = false;
			this.chk_P103.IsChecked = false;

			this.chk_P201.IsChecked = false;
			this.chk_P202.IsChecked = false;
			this.chk_P203.IsChecked = false;
			this.chk_P204.IsChecked = false;

			this.chk_P301.IsChecked = false;
			this.chk_P302.IsChecked = false;
			this.chk_P303.IsChecked = false;
			this.chk_P304.IsChecked = false;
			this.chk_P305.IsChecked = false;

			this.chk_P401.IsChecked = false;
			this.chk_P402.IsChecked = false;
			this.chk_P403.IsChecked = false;

			this.chk_P501.IsChecked = false;
			this.chk_P502.IsChecked = false;
			this.chk_P503.IsChecked = false;
		}

		/// <summary>
		/// Insert layout: shows only the two insert buttons, empties the ID, password, lookup and
		/// phone fields, makes them editable and focuses the ID box.
		/// </summary>
		private void mUser_Init_Clear_Insert()
		{
			this.button_Default_Insert.Visibility = System.Windows.Visibility.Visible;
			this.button_Default_Insert_Close.Visibility = System.Windows.Visibility.Visible;
			this.button_Default_Update.Visibility = System.Windows.Visibility.Collapsed;
			this.button_Default_Update_Close.Visibility = System.Windows.Visibility.Collapsed;
			this.button_Default_Delete.Visibility = System.Windows.Visibility.Collapsed;

			this.textBox_AdminId.Text = "";
			this.textBox_AdminId.IsReadOnly = false;
			this.passwordBox_AdminPwd.Password = "";
			this.passwordBox_AdminPwd.IsEnabled = true;
			// An index of -1 clears the selection, which also blanks the phone box through the
			// SelectedIndexChanged handler.
			this.lookUpEditChrist.SelectedIndex = -1;
			this.textBox_AdminTel.Text = "";

			this.lookUpEditChrist.IsReadOnly = false;
			this.buttonInfo_Pop_Search_DEBTOR_CM.IsEnabled = true;
			this.buttonInfo_Clear_DEBTOR_CM.IsEnabled = true;

			mUser_Init_Clear_Permission();

			this.textBox_AdminId.Focus();
		}

		/// <summary>
		/// Update layout: the ID becomes read-only and the update, update-and-close and delete
		/// buttons are shown. The password and member lookup stay editable.
		/// </summary>
		private void mUser_Init_Clear_Update()
		{
			this.textBox_AdminId.IsReadOnly = true;

			this.button_Default_Insert_Close.Visibility = System.Windows.Visibility.Collapsed;
			this.button_Default_Insert.Visibility = System.Windows.Visibility.Collapsed;
			this.button_Default_Update.Visibility = System.Windows.Visibility.Visible;
			this.button_Default_Update_Close.Visibility = System.Windows.Visibility.Visible;
			this.button_Default_Delete.Visibility = System.Windows.Visibility.Visible;

			this.textBox_AdminId.IsReadOnly = true;
			this.passwordBox_AdminPwd.IsEnabled = true;
			this.passwordBox_AdminPwd.Visibility = System.Windows.Visibility.Visible;

			this.lookUpEditChrist.IsReadOnly = false;
			this.buttonInfo_Pop_Search_DEBTOR_CM.IsEnabled = true;
			this.buttonInfo_Clear_DEBTOR_CM.IsEnabled = true;

			mUser_Init_Clear_Permission();
		}

		/// <summary>
		/// View layout: hides every action button and makes the ID, password and member lookup
		/// read-only or disabled.
		/// </summary>
		private void mUser_Init_Clear_View()
		{
			this.button_Default_Insert_Close.Visibility = System.Windows.Visibility.Collapsed;
			this.button_Default_Insert.Visibility = System.Windows.Visibility.Collapsed;
			this.button_Default_Update.Visibility = System.Windows.Visibility.Collapsed;
			this.button_Default_Update_Close.Visibility = System.Windows.Visibility.Collapsed;
			this.button_Default_Delete.Visibility = System.Windows.Visibility.Collapsed;

			this.textBox_AdminId.IsReadOnly = true;
			this.passwordBox_AdminPwd.IsEnabled = false;
			this.passwordBox_AdminPwd.Visibility = System.Windows.Visibility.Visible;
			this.lookUpEditChrist.IsReadOnly = true;
			this.buttonInfo_Pop_Search_DEBTOR_CM.IsEnabled = false;
			this.buttonInfo_Clear_DEBTOR_CM.IsEnabled = false;

			mUser_Init_Clear_Permission();
		}

		/// <summary>
		/// Copies `_drMember` into the controls, or does nothing when there is no row. It sets the
		/// ID, the stored password value and the lookup's selected member sequence.
		/// </summary>
		private void mUser_Init_Binding_Field()
		{
			if (this._drMember == null) { return; }

			this.textBox_AdminId.Text = _drMember["AM_ID"].ToString();

			this.passwordBox_AdminPwd.Password = _drMember["AM_PWD"].ToString();

			this.lookUpEditChrist.EditValue = _drMember["AM_CM_SEQ"];

			mUser_Init_Clear_Permission();

			// A DBNull column leaves its box unchecked from the clear above; otherwise the `as
			// bool?` cast sets the box.
			if (_drMember["AM_P100"] != System.DBNull.Value)
			{
				chk_P100.IsChecked = _drMember["AM_P100"] as bool?;
			}
			if (_drMember["AM_P200"] != System.DBNull.Value)
			{
				chk_P200.IsChecked = _drMember["AM_P200"] as bool?;
			}
			if (_drMember["AM_P300"] != System.DBNull.Value)
			{
				chk_P300.IsChecked = _drMember["AM_P300"] as bool?;
			}
			if (_drMember["AM_P400"] != System.DBNull.Value)
			{
				chk_P400.IsChecked = _drMember["AM_P400"] as bool?;
			}
			if (_drMember["AM_P500"] != System.DBNull.Value)
			{
				chk_P500.IsChecked = _drMember["AM_P500"] as bool?;
			}
			if (_drMember["AM_P101"] != System.DBNull.Value)
			{
				chk_P101.IsChecked = _drMember["AM_P101"] as bool?;
			}
			if (_drMember["AM_P102"] != System.DBNull.Value)
			{
				chk_P102.IsChecked = _drMember["AM_P102"] as bool?;
			}
			if (_drMember["AM_P103"] != System.DBNull.Value)
			{
				chk_P103.IsChecked = _drMember["AM_P103"] as bool?;
			}
			if (_drMember["AM_P201"] != System.DBNull.Value)
			{
				chk_P201.IsChecked = _drMember["AM_P201"] as bool?;
			}
			if (_drMember["AM_P202"] != System.DBNull.Value)
			{
				chk_P202.IsChecked = _drMember["AM_P202"] as bool?;
			}
			if (_drMember["AM_P203"] != System.DBNull.Value)
			{
				chk_P203.IsChecked = _drMember["AM_P203"] as bool?;
			}
			if (_drMember["AM_P204"] != System.DBNull.Value)
			{
				chk_P204.IsChecked = _drMember["AM_P204"] as bool?;
			}
			if (_drMember["AM_P301"] != System.DBNull.Value)
			{
				chk_P301.IsChecked = _drMember["AM_P301"] as bool?;
			}
			if (_drMember["AM_P302"] != System.DBNull.Value)
			{
				chk_P302.IsChecked = _drMember["AM_P302"] as bool?;
			}
			if (_drMember["AM_P303"] != System.DBNull.Value)
			{
				chk_P303.IsChecked = _drMember["AM_P303"] as bool?;
			}
			if (_drMember["AM_P304"] != System.DBNull.Value)
			{
				chk_P304.IsChecked = _drMember["AM_P304"] as bool?;
			}
			if (_drMember["AM_P305"] != System.DBNull.Value)
			{
				chk_P305.IsChecked = _drMember["AM_P305"] as bool?;
			}
			if (_drMember["AM_P401"] != System.DBNull.Value)
			{
				chk_P401.IsChecked = _drMember["AM_P401"] as bool?;
			}
			if (_drMember["AM_P402"] != System.DBNull.Value)
			{
				chk_P402.IsChecked = _drMember["AM_P402"] as bool?;
			}
			if (_drMember["AM_P403"] != System.DBNull.Value)
			{
				chk_P403.IsChecked = _drMember["AM_P403"] as bool?;
			}
			if (_drMember["AM_P501"] != System.DBNull.Value)
			{
				chk_P501.IsChecked = _drMember["AM_P501"] as bool?;
			}
			if (_drMember["AM_P502"] != System.DBNull.Value)
			{
				chk_P502.IsChecked = _drMember["AM_P502"] as bool?;
			}
			if (_drMember["AM_P503"] != System.DBNull.Value)
			{
				chk_P503.IsChecked = _drMember["AM_P503"] as bool?;
			}
		}

		/// <summary>
		/// Writes the lookup selection and every checkbox state into `_drMember`, and sets fixed
		/// values for the comment, group, level, sort and registering-admin columns. Both insert
		/// and update use it.
		/// </summary>
		private void mUserBind_Permission_CheckBox()
		{
			// No selection, a null value or a blank value stores DBNull. Otherwise the value is
			// parsed as a long, for example an EditValue of 15 is stored as 15L.
			if (this.lookUpEditChrist.SelectedIndex == -1 ||
				this.lookUpEditChrist.EditValue == null ||
				string.IsNullOrWhiteSpace(this.lookUpEditChrist.EditValue.ToString()))
			{
				this._drMember["AM_CM_SEQ"] = System.DBNull.Value;
			}
			else
			{
				this._drMember["AM_CM_SEQ"] = long.Parse(this.lookUpEditChrist.EditValue.ToString());
			}

			this._drMember["AM_COMMENT"] = "";
			this._drMember["AM_GROUP"] = System.DBNull.Value;
			this._drMember["AM_LEVEL"] = 20;
			this._drMember["AM_SORT_NO"] = System.DBNull.Value;
			this._drMember["AM_REG_ADMIN"] = System.DBNull.Value;

			#region 마스터 컨트롤값 비교하여 넣기
			this._drMember["AM_P100"] = this.chk_P100.IsChecked;
			this._drMember["AM_P200"] = this.chk_P200.IsChecked;
			this._drMember["AM_P300"] = this.chk_P300.IsChecked;
			this._drMember["AM_P400"] = this.chk_P400.IsChecked;
			this._drMember["AM_P500"] = this.chk_P500.IsChecked;
			#endregion

			this._drMember["AM_P101"] = this.chk_P101.IsChecked;
			this._drMember["AM_P102"] = this.chk_P102.IsChecked;
			this._drMember["AM_P103"] = this.chk_P103.IsChecked;

			this._drMember["AM_P201"] = this.chk_P201.IsChecked;
			this._drMember["AM_P202"] = this.chk_P202.IsChecked;
			this._drMember["AM_P203"] = this.chk_P203.IsChecked;
			this._drMember["AM_P204"] = this.chk_P204.IsChecked;

			this._drMember["AM_P301"] = this.chk_P301.IsChecked;
			this._drMember["AM_P302"] = this.chk_P302.IsChecked;
			this._drMember["AM_P303"] = this.chk_P303.IsChecked;
			this._drMember["AM_P304"] = this.chk_P304.IsChecked;
			this._drMember["AM_P305"] = this.chk_P305.IsChecked;

			this._drMember["AM_P401"] = this.chk_P401.IsChecked;
			this._drMember["AM_P402"] = this.chk_P402.IsChecked;
			this._drMember["AM_P403"] = this.chk_P403.IsChecked;

			this._drMember["AM_P501"] = this.chk_P501.IsChecked;
			this._drMember["AM_P502"] = this.chk_P502.IsChecked;
			this._drMember["AM_P503"] = this.chk_P503.IsChecked;
		}

		/// <summary>
		/// Fills `_drMember` from the database. In modeId it uses `_strMemberId` and first creates
		/// a new row when none was passed; in modeDt it uses the AM_ID of the supplied row. Errors
		/// are shown and false is returned.
		/// </summary>
		private bool mUserDb_AdminPermission_Select()
		{
			try
			{
				switch (_winProcessMode)
				{
					case ChurchManager.Library.EmPageAdminEditMode.modeId:
						if (this._drMember == null) { this._drMember = this._dtMember.NewRow(); }
						this._dbManagerHelper.fManager_Select(this._drMember, this._strMemberId);
						break;
					case ChurchManager.Library.EmPageAdminEditMode.modeDt:
						this._dbManagerHelper.fManager_Select(this._drMember, this._drMember["AM_ID"].ToString());
						break;
				}
			}
			catch (System.Exception exSql)
			{
				System.Windows.MessageBox.Show(exSql.Message);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Validates the input, fills the row, inserts it, reloads it from the database and then
		/// adds it to `_dtMember`. It returns false at the first failed step.
		/// </summary>
		private bool mUserDb_AdminPermission_Insert()
		{
			if (this.textBox_AdminId.Text.Length < 1 || string.IsNullOrWhiteSpace(this.textBox_AdminId.Text.ToString().Trim().Replace("'", "")))
			{
				System.Windows.MessageBox.Show("ID를 입력하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
				return false;
			}

			// Requires at least 4 characters that are not all whitespace; for example "abc" fails.
			if (this.passwordBox_AdminPwd.Password.Length < 4 || string.IsNullOrWhiteSpace(this.passwordBox_AdminPwd.Password))
			{
				System.Windows.MessageBox.Show("비밀번호를 4글자 이상 입력하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
				this.passwordBox_AdminPwd.Focus();
				return false;
			}

			// A true result means the ID cannot be used, because it is taken or matches
			// App.customerID.
			if (mUser_Is_UniqueID() == true)
			{
				this.textBox_AdminId.Focus();
				return false;
			}

			if (_drMember == null)
			{
				_drMember = this._dtMember.NewRow();
			}

			this._drMember["AM_ID"] = this.textBox_AdminId.Text.Trim();
			// AM_PWD receives the CommUtility.fConvertSHA_5 result, and AM_RE_PWD receives the
			// typed text.
			this._drMember["AM_PWD"] = CommUtility.fConvertSHA_5(this.passwordBox_AdminPwd.Password);
			this._drMember["AM_RE_PWD"] = this.passwordBox_AdminPwd.Password;

			this.mUserBind_Permission_CheckBox();

			try
			{
				// Disabling the window during the call blocks further clicks, and the finally
				// block re-enables it whether the insert succeeds or fails.
				this.IsEnabled = false;
				_dbManagerHelper.fManager_Insert(_drMember);
			}
			catch (System.Exception exSql)
			{
				System.Windows.MessageBox.Show("관리자 등록에 실패하였습니다." + "\n" + exSql.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
				return false;
			}
			finally
			{
				this.IsEnabled = true;
			}

			try
			{
				this.IsEnabled = false;
				// Reloading refreshes the row from the database before it is added to the caller's
				// table. If the reload fails the window closes, even though the insert has already
				// succeeded.
				_dbManagerHelper.fManager_Select(this._drMember, this._drMember["AM_ID"].ToString());
				this._dtMember.Rows.Add(this._drMember);
			}
			catch (System.Exception exSql)
			{
				System.Windows.MessageBox.Show("등록된 관리자 불러오기에 실패하였습니다." + "\n" + "새로고침 후 다시 시도하여 주세요." + "\n" + exSql.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
				this.Close();
				return false;
			}
			finally
			{
				this.IsEnabled = true;
			}

			return true;
		}

		/// <summary>
		/// Updates the loaded row. It throws if there is no row, rejects an empty or changed ID,
		/// replaces the password only when one is typed, then saves and reloads.
		/// </summary>
		private bool mUserDb_AdminPermission_Update()
		{
			if (_drMember == null)
			{
				throw new System.Exception("수정할 데이터가 없습니다.");
			}

			if (this.textBox_AdminId.Text.Length < 1 || string.IsNullOrWhiteSpace(this.textBox_AdminId.Text.ToString().Trim().Replace("'", "")))
			{
				System.Windows.MessageBox.Show("ID를 입력하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
				return false;
			}

			// The ID box is read-only in Update, and this check also rejects any text that differs
			// from the loaded AM_ID after trimming.
			if (this._drMember["AM_ID"].ToString() != this.textBox_AdminId.Text.Trim())
			{
				System.Windows.MessageBox.Show("ID는 변경 하실수 없습니다.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
				return false;
			}

			// A blank password box keeps the existing AM_PWD and AM_RE_PWD. A typed password must
			// be at least 4 characters long.
			if (string.IsNullOrWhiteSpace(this.passwordBox_AdminPwd.Password) == false)
			{
				if (this.passwordBox_AdminPwd.Password.Length < 4)
				{
					System.Windows.MessageBox.Show("비밀번호를 4글자 이상 입력하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
					return false;
				}

				this._drMember["AM_PWD"] = CommUtility.fConvertSHA_5(this.passwordBox_AdminPwd.Password);
				this._drMember["AM_RE_PWD"] = this.passwordBox_AdminPwd.Password;
			}

			this._drMember["AM_ID"] = this.textBox_AdminId.Text.Trim();

			// Permissions and member are written after the ID and password checks, so a rejected
			// update leaves these columns untouched.
			this.mUserBind_Permission_CheckBox();

			try
			{
				this.IsEnabled = false;
				_dbManagerHelper.fManager_Update(_drMember);
				this.passwordBox_AdminPwd.Password = "";
			}
			catch (System.Exception exSql)
			{
				System.Windows.MessageBox.Show("부관리자 수정중 오류가 발생하였습니다." + "\n" + exSql.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
				return false;
			}
			finally
			{
				this.IsEnabled = true;
			}

			// Reloads the row after a successful update; on failure the window closes and false is
			// returned.
			try
			{
				this.IsEnabled = false;
				_dbManagerHelper.fManager_Select(this._drMember, this._drMember["AM_ID"].ToString());
			}
			catch (System.Exception exSql)
			{
				System.Windows.MessageBox.Show("정보 불러오기중 오류가 발생하였습니다. 새로고침 후 다시 시도하여 주세요." + "\n" + exSql.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
				this.Close();
				return false;
			}
			finally
			{
				this.IsEnabled = true;
			}

			return true;
		}

		/// <summary>
		/// Asks for confirmation, with No as the default, then calls fManager_DeletedUpdate with
		/// true for the row's AM_ID. The row is removed from `_dtMember` only when that call
		/// reports more than zero affected rows.
		/// </summary>
		private bool mUserDb_AdminPermission_Delete()
		{
			if (_drMember == null)
			{
				throw new System.Exception("삭제할 데이터가 없습니다.");
			}

			if (System.Windows.MessageBox.Show("사용자를 삭제 하시겠습니까?" + "\n" + "삭제된 데이터는 복구 하실수 없습니다." + "\n" + "진행전에 백업을 하여 주세요.", "", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question, System.Windows.MessageBoxResult.No) != System.Windows.MessageBoxResult.Yes)
			{
				return false;
			}

			if (this._dbManagerHelper.fManager_DeletedUpdate(_drMember["AM_ID"].ToString(), true) > 0)
			{
				// Removal is skipped when the table is null or empty; otherwise the row is removed
				// from the caller's table.
				if (this._dtMember != null && this._dtMember.Rows.Count > 0)
				{
					this._dtMember.Rows.Remove(this._drMember);
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns true when the ID must not be used: it equals App.customerID or
		/// fManager_IsID_Select finds it. It returns false for an empty ID or when the lookup
		/// throws, after showing a message in each case.
		/// </summary>
		private bool mUser_Is_UniqueID()
		{
			string strID = this.textBox_AdminId.Text;
			strID = strID.Trim().Replace("'", "");
			if (strID == null || string.IsNullOrWhiteSpace(strID))
			{
				System.Windows.MessageBox.Show("ID를 입력하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
				this.textBox_AdminId.Focus();
				return false;
			}

			bool blIsCheck = true;
			// The comparison uses the cleaned ID, so " admin'" is compared as "admin".
			if (App.customerID == strID)
			{
				System.Windows.MessageBox.Show("사용하실수 없는 아이디 입니다. 다른 아이디를 입력하세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
				this.textBox_AdminId.Focus();
				return true;
			}

			try
			{
				// The database result decides the return value, so false here means the ID is
				// free.
				blIsCheck = _dbManagerHelper.fManager_IsID_Select(strID);
				if (blIsCheck == true)
				{
					System.Windows.MessageBox.Show("사용중인 아이디 입니다. 다른 아이디를 입력하세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
					this.textBox_AdminId.Focus();
				}
			}
			catch (System.Exception exSql)
			{
				System.Windows.MessageBox.Show("아이디 체크중 오류가 발생하였습니다." + exSql.Message, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
				return false;
			}

			return blIsCheck;
		}

		/// <summary>
		/// Clears and reloads the member table, then binds its DefaultView to the lookup. Any
		/// exception is swallowed, which leaves the list empty or partly loaded without a message.
		/// </summary>
		private void mUser_Collection_Init()
		{
			try
			{
				this.christ_mini = this.dsUcms.Tables["MINI_CHRIST_MEMBER"];
				this.christ_mini.Clear();
				App.dbCmdHelper.fChristMemberSelect_Mini(this.christ_mini);
				this.lookUpEditChrist.ItemsSource = christ_mini.DefaultView;

			}
			catch (System.Exception exSql)
			{
				exSql.ToString();
			}
		}

		private void button_Default_Close_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs only the availability check and its message; the result is not stored.
		/// </summary>
		private void button_CheckUserId_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			mUser_Is_UniqueID();
		}

		/// <summary>
		/// Pressing Enter in the ID box runs the same check as the check button.
		/// </summary>
		private void textBox_AdminId_KeyUp(System.Object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Enter)
			{
				mUser_Is_UniqueID();
			}
		}

		private void textBox_AdminId_LostKeyboardFocus(System.Object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
		}

		/// <summary>
		/// After a successful insert it resets to a blank Insert form for the next account.
		/// `_drMember` is cleared so that the next save creates a new row.
		/// </summary>
		private void button_Default_Insert_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			if (mUserDb_AdminPermission_Insert() == true)
			{
				System.Windows.MessageBox.Show("부관리자 등록이 완료되었습니다.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);

				this._winMode = ChurchManager.Library.EmInputPopUpMode.Insert;
				this._drMember = null;
				// Reruns the argument check with the current values and then the whole
				// initialization, which rebuilds the helpers, reloads the lookup and reapplies the
				// Insert layout and limit message.
				this.Window_Fast_Initalized(this._winMode, this._winProcessMode, this._strMemberId, this._dtMember, this._drMember);
				this.mUser_Window_Initialzed_Event();
			}
		}

		/// <summary>
		/// Same insert as above, but closes the window on success instead of resetting.
		/// </summary>
		private void button_Default_Insert_Close_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			if (mUserDb_AdminPermission_Insert() == true)
			{
				System.Windows.MessageBox.Show("부관리자 등록이 완료되었습니다.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
				this.Close();
			}
		}

		/// <summary>
		/// Clears both the selection and the text so the lookup shows nothing; the phone box is
		/// blanked through SelectedIndexChanged.
		/// </summary>
		private void buttonInfo_Clear_DEBTOR_CM_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			this.lookUpEditChrist.SelectedIndex = -1;
			this.lookUpEditChrist.Text = null;
		}

		/// <summary>
		/// Opens the member search as a modal dialog. The dialog receives an empty list to fill,
		/// and the first entry, parsed as a long, becomes the lookup's value.
		/// </summary>
		private void buttonInfo_Pop_Search_DEBTOR_CM_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			System.Collections.ArrayList selectedMem_SEQ = new System.Collections.ArrayList();
			ChurchManager.ViewWindow.PopChristSearchSingle PopSch = new ChurchManager.ViewWindow.PopChristSearchSingle(this, selectedMem_SEQ);
			PopSch.Owner = System.Windows.Window.GetWindow(this);
			// The owner window is disabled while ShowDialog blocks and re-enabled after it
			// returns.
			PopSch.Owner.IsEnabled = false;
			PopSch.ShowActivated = true;
			PopSch.ShowDialog();
			PopSch.Owner.IsEnabled = true;
			if (selectedMem_SEQ.Count > 0)
			{
				this.lookUpEditChrist.EditValue = long.Parse(selectedMem_SEQ[0].ToString());
			}
		}

		/// <summary>
		/// Escape clears the member only when the dropdown is closed, so closing an open dropdown
		/// with Escape keeps the value.
		/// </summary>
		private void lookUpEditChrist_KeyUp(System.Object sender, System.Windows.Input.KeyEventArgs e)
		{
			if (e.Key == System.Windows.Input.Key.Escape && this.lookUpEditChrist.IsPopupOpen == false)
			{
				this.lookUpEditChrist.EditValue = null;
			}
		}

		/// <summary>
		/// Shows the selected member's EXT_HP_NO in the phone box, or empties it when nothing is
		/// selected.
		/// </summary>
		private void lookUpEditChrist_SelectedIndexChanged(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			if (this.lookUpEditChrist.SelectedIndex >= 0)
			{
				this.textBox_AdminTel.Text = (((System.Data.DataRowView)this.lookUpEditChrist.SelectedItem)["EXT_HP_NO"]).ToString();
			}
			else
			{
				this.textBox_AdminTel.Text = "";
			}
		}

		private void button_Default_Refalsh_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{

		}

		/// <summary>
		/// Saves and keeps the window open; `mUserDb_AdminPermission_Update` shows its own error
		/// messages.
		/// </summary>
		private void button_Default_Update_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			if (mUserDb_AdminPermission_Update() == true)
			{
				System.Windows.MessageBox.Show("수정되었습니다.");
			}
		}

		/// <summary>
		/// Saves and closes only on success, so a failed save keeps the user's input.
		/// </summary>
		private void button_Default_Update_Close_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			if (mUserDb_AdminPermission_Update() == true)
			{
				System.Windows.MessageBox.Show("수정되었습니다.");
				this.Close();
			}
		}

		/// <summary>
		/// Closes only when the delete was confirmed and the database reported an affected row.
		/// </summary>
		private void button_Default_Delete_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			if (mUserDb_AdminPermission_Delete() == true)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Shared click handler for every permission checkbox; each box identifies itself through
		/// its CommandParameter, for example "100" or "302".
		/// </summary>
		private void chk_p_Click(System.Object sender, System.Windows.RoutedEventArgs e)
		{
			if (sender == null)
			{
				return;
			}

			System.Windows.Controls.CheckBox chk = sender as System.Windows.Controls.CheckBox;
			if (chk == null)
			{
				return;
			}

			// Boxes without a CommandParameter are ignored, so none of their parent or child boxes
			// change.
			if (chk.CommandParameter == null)
			{
				return;
			}

			string strId = chk.CommandParameter.ToString();

			// A group box (100 to 500) copies its new state to all of its sub-item boxes.
			switch (strId)
			{
				case "100":
					this.chk_P101.IsChecked = chk.IsChecked;
					this.chk_P102.IsChecked = chk.IsChecked;
					this.chk_P103.IsChecked = chk.IsChecked;
					break;
				case "200":
					this.chk_P201.IsChecked = chk.IsChecked;
					this.chk_P202.IsChecked = chk.IsChecked;
					this.chk_P203.IsChecked = chk.IsChecked;
					this.chk_P204.IsChecked = chk.IsChecked;
					break;
				case "300":
					this.chk_P301.IsChecked = chk.IsChecked;
					this.chk_P302.IsChecked = chk.IsChecked;
					this.chk_P303.IsChecked = chk.IsChecked;
					this.chk_P304.IsChecked = chk.IsChecked;
					this.chk_P305.IsChecked = chk.IsChecked;
					break;
				case "400":
					this.chk_P401.IsChecked = chk.IsChecked;
					this.chk_P402.IsChecked = chk.IsChecked;
					this.chk_P403.IsChecked = chk.IsChecked;
					break;
				case "500":
					this.chk_P501.IsChecked = chk.IsChecked;
					this.chk_P502.IsChecked = chk.IsChecked;
					this.chk_P503.IsChecked = chk.IsChecked;
					break;
			}

			// A sub-item box recomputes its group box: the group is checked when any listed
			// sub-item is checked. For example, with only P301 checked, unchecking P301 unchecks
			// P300, while checking P302 checks P300.
			switch (strId)
			{
				case "101":
				case "102":
				case "103":
					if (this.chk_P101.IsChecked == true || this.chk_P102.IsChecked == true || this.chk_P103.IsChecked == true)
					{
						this.chk_P100.IsChecked = true;
					}
					else
					{
						this.chk_P100.IsChecked = false;
					}
					break;
				case "201":
				case "202":
				case "203":
				case "204":
				case "205":
					if (this.chk_P201.IsChecked == true || this.chk_P202.IsChecked == true || this.chk_P203.IsChecked == true || this.chk_P204.IsChecked == true)
					{
						this.chk_P200.IsChecked = true;
					}
					else
					{
						this.chk_P200.IsChecked = false;
					}
					break;
				case "301":
				case "302":
				case "303":
				case "304":
				case "305":
					if (this.chk_P301.IsChecked == true || this.chk_P302.IsChecked == true || this.chk_P303.IsChecked == true || this.chk_P304.IsChecked == true || this.chk_P305.IsChecked == true)
					{
						this.chk_P300.IsChecked = true;
					}
					else
					{
						this.chk_P300.IsChecked = false;
					}
					break;
				case "401":
				case "402":
				case "403":
				case "404":
				case "405":
					if (this.chk_P401.IsChecked == true || this.chk_P402.IsChecked == true || this.chk_P403.IsChecked == true)
					{
						this.chk_P400.IsChecked = true;
					}
					else
					{
						this.chk_P400.IsChecked = false;
					}
					break;
				case "501":
				case "502":
				case "503":
				case "504":
				case "505":
					if (this.chk_P501.IsChecked == true || this.chk_P502.IsChecked == true || this.chk_P503.IsChecked == true)
					{
						this.chk_P500.IsChecked = true;
					}
					else
					{
						this.chk_P500.IsChecked = false;
					}
					break;
			}
		}
	}
}
