/*
 * Shows the members of one organization in a grid. A host passes the organization to
 * mUser_Go_Classinit, which stores it, sets the title and loads members through mOrgMember_Select.
 * That call is keyed by the organization's year UID and code. The control also offers a check-all
 * toggle over the grid rows and an export of the grid to an .xls file.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using ChurchManager.Library;
using DevExpress.XtraPrinting;
using System.Data;


namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class OrganizationMemberControl : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Stays null until mUser_Go_Classinit sets it; m_Initialize_Class leaves it alone, so a
        /// refresh reloads the same organization.
        /// </summary>
        internal Organization_HomeInfo_Data orgHomeInfo;
        ChurchManager.Library.DsUCMS dsCmsSys;
        DbCmdHelper dbCmdHelper;
        /// <summary>
        /// Empty clone of the ORG_MEMBER schema, bound to the grid and refilled on each load.
        /// </summary>
        System.Data.DataTable dtMembers;

        #region //Class_Initialize - 화면 열기
        public OrganizationMemberControl()
        {
            InitializeComponent();

            this.orgHomeInfo = null;

            this.m_Initialize_Class();
        }

        /// <summary>
        /// Rebuilds the dataset and binds the grid to a new empty member table, so members appear
        /// only after a later load.
        /// </summary>
        private void m_Initialize_Class()
        {

            dsCmsSys = new Library.DsUCMS();
            dbCmdHelper = App.dbCmdHelper;

            this.dsCmsSys.Tables["CHRIST_CODE"].Clear();
            this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();
            this.dtMembers = this.dsCmsSys.Tables["ORG_MEMBER"].Clone();
            this.dtMembers.Clear();

            App.appDateTimeNowInit = dbCmdHelper.get_ToDay();

            this.Member_GridControl.ItemsSource = this.dtMembers.DefaultView;

            this.textBlock_selectTitle.Text = "";
        }

        private void Data_Grid_Member_init()
        {

            // Clearing before the guards means any early return leaves an empty grid rather than
            // the previous organization's members.
            this.dtMembers.Clear();
            {
                if (this.orgHomeInfo == null) return;

                string setOyUID = this.orgHomeInfo._Get_Org_OyUID();
                string setOrgCode = this.orgHomeInfo.orgCode;


                // Both the year UID and the org code are required; if either is blank, nothing is
                // queried.
                if (string.IsNullOrWhiteSpace(setOyUID) || string.IsNullOrWhiteSpace(setOrgCode)) return;


                mOrgMemberSearchKey aSKey = new mOrgMemberSearchKey();
                aSKey.yearCode = setOyUID;
                aSKey.orgCode = setOrgCode;

                try
                {
                    this.dbCmdHelper.mOrgMember_Select(this.dtMembers, null, aSKey);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("조직코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n"
                        + ex.Message, "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;

                }


                this.Member_GridControl.View.MoveFirstRow();
            }

        }

        private void CodeList_TableView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        #endregion


        #region // Member_TableView - grid_Check
        private void button_grid_Check_Click_Members(object sender, RoutedEventArgs e)
        {
            // Committing first makes a pending checkbox edit visible in the row values read next.
            this.Member_TableView.CommitEditing();

            if (this.dtMembers.Rows.Count < 1) return;
            // DBNull turns into an empty string here, so an unset first checkbox leaves every row
            // unchanged.
            if (string.IsNullOrWhiteSpace(dtMembers.Rows[0]["GRID_CHECKED"].ToString())) return;


            // The first row decides the direction: if it is false, every row becomes checked;
            // otherwise every row becomes unchecked.
            bool chk_Select = false;
            if ((bool)dtMembers.Rows[0]["GRID_CHECKED"] == false)
                chk_Select = true;


            foreach (DataRowView drv in this.dtMembers.DefaultView)
            {
                drv.Row["GRID_CHECKED"] = chk_Select;
            }
        }
        #endregion


        /// <summary>
        /// Reloads the stored organization, doing nothing when none has been set.
        /// </summary>
        internal void mUser_Go_Classinit()
        {
            if (this.orgHomeInfo == null) return;

            this.mUser_Go_Classinit(this.orgHomeInfo);
        }

        /// <summary>
        /// Throws when given null; otherwise it stores the organization, sets the title and loads
        /// its members under the main window's overlay.
        /// </summary>
        internal void mUser_Go_Classinit(Organization_HomeInfo_Data argOrgHomeInfo)
        {
            if (argOrgHomeInfo == null)
                throw new Exception("EX230:사용하실 조직정보가 없습니다.");

            this.orgHomeInfo = argOrgHomeInfo;

            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;
                System.Threading.Thread.Sleep(300);

                // Title is the organization's year, the year suffix and its name.
                this.textBlock_selectTitle.Text = this.orgHomeInfo.orgYear.ToString() + "년 " + this.orgHomeInfo.orgName;

                this.Data_Grid_Member_init();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The control is re-enabled and the overlay hidden even when loading throws.
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {

        }

        public void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                this.IsEnabled = false;
                System.Threading.Thread.Sleep(300);

                // Resets the grid binding, then reloads the organization kept in orgHomeInfo.
                this.m_Initialize_Class();
                this.mUser_Go_Classinit();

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

        private void button_Default_Excel_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            // Default name combines a prefix with the current date and 12-hour time.
            dlg.FileName = "부서인원_" + DateTime.Now.ToString("yyy-MM-dd hhmm");

            dlg.DefaultExt = ".xls";
            Nullable<bool> result = dlg.ShowDialog();
            // A cancelled dialog ends the export; otherwise the chosen file name replaces the
            // placeholder path.
            if (result != true) return;
            string FileSpace = @"C:\save001";
            if (result == true)
            {

                // Save document
                FileSpace = dlg.FileName;
            }

            // Text export mode writes the cell values as text.
            this.Member_TableView.ExportToXls(FileSpace, new XlsExportOptions { TextExportMode = TextExportMode.Text });
        }

        private void button_c_Close(object sender, RoutedEventArgs e)
        {
        }
    }
}
