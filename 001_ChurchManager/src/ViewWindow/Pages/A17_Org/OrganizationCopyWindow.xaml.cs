/*
 * Lets the user copy one year's organization setup to another year. On opening, the window loads
 * the years that already exist into the source list. It also builds a target list of nearby years
 * that are not in that source list. On confirmation it checks both picks and refuses a target year
 * whose info rows show organizations for type "3" or "5". For each of the two types in turn it
 * then creates the target table if missing, copies the items and updates member counts. Only after
 * both succeed does it fill rtnResult_OrgCopy for the caller to read once the window closes.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using System.Threading;

namespace ChurchManager.ViewWindow.Pages.A17_Org
{
    public partial class OrganizationCopyWindow : System.Windows.Window
    {
        /// <summary>
        /// Rebuilt on every initialization; its tables serve as schema templates that the combo
        /// tables are cloned from.
        /// </summary>
        ChurchManager.Library.DsUCMS dsCmsSys;

        DbCmdHelper dbCmdHelper;
        //년도목록
        System.Data.DataTable dtOrgYear1;
        /// <summary>
        /// Candidate target years built locally in Data_YearCombo_init, holding only years absent
        /// from dtOrgYear1.
        /// </summary>
        System.Data.DataTable dtOrgYear2;
        /// <summary>
        /// Per-year, per-type info rows; the confirm handler reads OY_ORG_CNT here to reject a
        /// target year that already has organizations.
        /// </summary>
        System.Data.DataTable dtOrgYearInfo;


        /// <summary>
        /// Year to preselect in the source combo; null makes the first row selected instead.
        /// </summary>
        public int? setBaseYear;
        /// <summary>
        /// Read by the opener after the window closes; isCopyComplate becomes true only after both
        /// organization types are copied.
        /// </summary>
        public Result_Win_Organization_Copy rtnResult_OrgCopy;

        #region //Class_Initialize - 화면 열기
        public OrganizationCopyWindow()
        {
            InitializeComponent();

            // With no base year, the source combo falls back to its first row.
            this.setBaseYear = null;

            this.m_Initialize_Class();
        }

        public OrganizationCopyWindow(int arg_SetYear)
        {
            InitializeComponent();

            this.setBaseYear = arg_SetYear;

            // A null result makes m_Initialize_Class allocate a fresh one.
            this.rtnResult_OrgCopy = null;

            this.m_Initialize_Class();
        }

        /// <summary>
        /// Shared by both constructors and the refresh button; on refresh the existing result
        /// object is kept and cleared rather than replaced.
        /// </summary>
        private void m_Initialize_Class()
        {
            this.dsCmsSys = new Library.DsUCMS();
            this.dbCmdHelper = App.dbCmdHelper;


            // Stores the date from get_ToDay in the application-wide field that
            // Data_YearCombo_init later reads for its year range.
            App.appDateTimeNowInit = dbCmdHelper.get_ToDay();

            if (this.rtnResult_OrgCopy == null)
                this.rtnResult_OrgCopy = new Result_Win_Organization_Copy();
            this.rtnResult_OrgCopy.ClearData();


            this.dsCmsSys.Tables["CHRIST_CODE"].Clear();
            this.dsCmsSys.Tables["CHRIST_CODE_DEFINE"].Clear();


            // Clone copies only the ORG_YEAR columns and no rows, so all three tables start empty
            // with the same schema.
            dtOrgYear1 = this.dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYear2 = this.dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYearInfo = this.dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYearInfo.Clear();



            // Binding before the fill means the combos pick up rows as they are added; the second
            // combo is rebound to a sorted view later.
            this.combobox_Search_YearOrg1.ItemsSource = dtOrgYear1.DefaultView;
            this.combobox_Search_YearOrg2.ItemsSource = dtOrgYear2.DefaultView;

            this.Data_YearCombo_init();
        }

        /// <summary>
        /// Fills the source years and year info, derives the target years from the current year,
        /// then sets the initial source selection.
        /// </summary>
        private void Data_YearCombo_init()
        {
            try
            {
                this.dtOrgYear1.Clear();
                this.dtOrgYear2.Clear();


                this.dbCmdHelper.mCodeYear_List_Select(this.dtOrgYear1);
                // Year info is loaded with null for every filter argument, and only dtOrgYearInfo
                // is kept for the copy check.
                App.dbCmdHelper.mCodeYearInfoYear_Select(this.dtOrgYearInfo, null, null, null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n"
                    + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
                // On failure this returns before the target list is built or any selection is
                // made.
                return;

            }


            App.appDateTimeNowInit = dbCmdHelper.get_ToDay();
            // The loop runs from yearto down to just above yearfrom; if the current year is Y, the
            // candidates are Y+1, Y, Y-1, Y-2, Y-3 and Y-4, six years in all.
            int yearto = App.appDateTimeNowInit.Year + 1;
            int yearfrom = App.appDateTimeNowInit.Year - 5;

            this.dtOrgYear2.Clear();
            for (int i = yearto; i > yearfrom; i--)
            {
                // The filter compares OY_YEAR as text, and a year already in the source list is
                // skipped, so it never appears as a target.
                DataRow[] drCk1_sh = this.dtOrgYear1.Select(string.Format("OY_YEAR='{0}'", i.ToString()));
                if (drCk1_sh != null)
                    if (drCk1_sh.Length == 0)
                    {
                        DataRow _newDr = this.dtOrgYear2.NewRow();

                        _newDr["OY_YEAR"] = i.ToString();
                        _newDr["EX_YEAR_TXT"] = i.ToString() + "년도";
                        this.dtOrgYear2.Rows.Add(_newDr);
                    }
            }

            // Rebinding to a view sorted by OY_YEAR descending lists the newest candidate first;
            // the empty row filter keeps all rows.
            this.combobox_Search_YearOrg2.ItemsSource = new DataView(this.dtOrgYear2, "", "OY_YEAR DESC", DataViewRowState.CurrentRows);



            if (this.setBaseYear != null)
            {
                // EditValue receives the year as an int, while SelectedIndex 0 picks the first row
                // in the order mCodeYear_List_Select returned.
                this.combobox_Search_YearOrg1.EditValue = this.setBaseYear.Value;
            }
            else
            {
                this.combobox_Search_YearOrg1.SelectedIndex = 0;
            }
        }
        #endregion

        #region
        /// <summary>
        /// Validates the picks, rejects occupied targets, then copies type "3" and then type "5"
        /// inside one try block.
        /// </summary>
        private void button_Complate_Click(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;

            DataRowView drvOrgYear1 = this.combobox_Search_YearOrg1.SelectedItem as DataRowView;
            DataRowView drvOrgYear2 = this.combobox_Search_YearOrg2.SelectedItem as DataRowView;

            if (drvOrgYear1 == null)
            {
                MessageBox.Show("복사 년도를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                this.combobox_Search_YearOrg1.Focus();
                return;
            }


            if (drvOrgYear2 == null)
            {
                MessageBox.Show("대상 년도를 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                this.combobox_Search_YearOrg2.Focus();
                return;
            }

            // Years are compared through their string form, so the same year held with different
            // boxed types still matches.
            if (drvOrgYear1["OY_YEAR"].ToString() == drvOrgYear2["OY_YEAR"].ToString())
            {
                MessageBox.Show("대상 년도를 다른년도를 선택하여 주세요.\n [같은년도는 복사하실수 없습니다.]", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            string strYear1 = drvOrgYear1["OY_YEAR"].ToString();
            string strYear2 = drvOrgYear2["OY_YEAR"].ToString();

            // Table names for both types and both years are resolved before any write happens.
            string tbItemCnt1_04 = this.dbCmdHelper.mOrg_Get_DbName("3", strYear1);
            string tbItemCnt1_06 = this.dbCmdHelper.mOrg_Get_DbName("5", strYear1);


            string tbItemCnt2_04 = this.dbCmdHelper.mOrg_Get_DbName("3", strYear2);
            string tbItemCnt2_06 = this.dbCmdHelper.mOrg_Get_DbName("5", strYear2);



            // Only the first matching info row for the target year and type is inspected.
            DataRow[] drFind1 = this.dtOrgYearInfo.Select(
            string.Format("OY_YEAR='{0}' AND OY_TYPE='{1}'",
             drvOrgYear2["OY_YEAR"].ToString(),
             "3"));

            DataRow[] drFind2 = this.dtOrgYearInfo.Select(
            string.Format("OY_YEAR='{0}' AND OY_TYPE='{1}'",
             drvOrgYear2["OY_YEAR"].ToString(),
             "5"));

            if (drFind1.Length > 0)
                if ((drFind1[0]["OY_ORG_CNT"] as int?) > 0)
                {
                    MessageBox.Show("조직이 존해하는 년도입니다.\n(운영조직) 다른 년도를 선택하여 주세요.",
                        ""
                        , MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            if (drFind2.Length > 0)
                if ((drFind2[0]["OY_ORG_CNT"] as int?) > 0)
                {
                    MessageBox.Show("조직이 존해하는 년도입니다.\n(지역조직) 다른 년도를 선택하여 주세요.",
                        ""
                        , MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }


            // The window is disabled and the saving overlay is forced to render before the work;
            // the Sleep then blocks the UI thread for 300 ms.
            this.IsEnabled = false;
            this.m_LoadingShow_Saveing();
            System.Threading.Thread.Sleep(300);

            try
            {
                #region //최초 조직생성
                {
                    {
                        string tbItemCnt1 = tbItemCnt1_04;
                        string tbItemCnt2 = tbItemCnt2_04;
                        string orgType = "3";

                        // The item count of the source table is passed as the last argument when
                        // the target table has to be created.
                        int setDefaultLock = this.dbCmdHelper.mCodeYear_Item_Count(tbItemCnt1);


                        // The table is created only when missing, but the duplicate step runs in
                        // both cases.
                        if (this.dbCmdHelper.mCodeYear_isCreateTable(tbItemCnt2) == false)
                        {
                            this.dbCmdHelper.mCodeYear_Create(tbItemCnt2,
                                 orgType,
                                 int.Parse(strYear2),
                               int.Parse(strYear1),
                                setDefaultLock);
                        }

                        this.dbCmdHelper.mCodeYear_Item_Duplicate(tbItemCnt1, tbItemCnt2,
                            int.Parse(strYear1),
                            int.Parse(strYear2),
                            orgType
                            );
                        this.dbCmdHelper.mCodeYearInfo_MemberCnt_Upeate(tbItemCnt2,
                             int.Parse(strYear1),
                            orgType
                         );//기준년도
                    }

                    {
                        string tbItemCnt1 = tbItemCnt1_06;
                        string tbItemCnt2 = tbItemCnt2_06;
                        string orgType = "5";

                        int setDefaultLock = this.dbCmdHelper.mCodeYear_Item_Count(tbItemCnt1);


                        if (this.dbCmdHelper.mCodeYear_isCreateTable(tbItemCnt2) == false)
                        {
                            this.dbCmdHelper.mCodeYear_Create(tbItemCnt2,
                                 orgType,
                                 int.Parse(strYear2),
                               int.Parse(strYear1),
                                setDefaultLock);
                        }

                        this.dbCmdHelper.mCodeYear_Item_Duplicate(tbItemCnt1, tbItemCnt2,
                            int.Parse(strYear1),
                            int.Parse(strYear2),
                            orgType
                            );
                        this.dbCmdHelper.mCodeYearInfo_MemberCnt_Upeate(tbItemCnt2,
                             int.Parse(strYear1),
                            orgType
                         );//기준년도
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // After this message the window closes with isCopyComplate left unset, so the
                // opener can tell the copy did not complete.
                MessageBox.Show("조직복사가 실패하였습니다. 다시 시도하여 주세요.\n\n" + ex.Message,
                    "",
                            MessageBoxButton.OK, MessageBoxImage.Error);

                this.Close();
                return;

            }
            finally
            {
                // Runs on both success and failure, including after the Close in the catch block.
                this.IsEnabled = true;
                this.m_LoadingHidden_Saveing();
            }


            // The result is reset before it is filled, so it holds only the flag and the two years
            // of this copy.
            this.rtnResult_OrgCopy.ClearData();
            this.rtnResult_OrgCopy.isCopyComplate = true;
            this.rtnResult_OrgCopy.yearBase = strYear1;
            this.rtnResult_OrgCopy.yearTarget = strYear2;


            MessageBox.Show("조직복사가 완료되었습니다.",
                     ""
                     , MessageBoxButton.OK, MessageBoxImage.None);

            this.Close();
            return;
        }

        #endregion

        /// <summary>
        /// Shows a message and returns false for a missing source, a missing target or the same
        /// year, and true otherwise; the selection handlers call it only for its messages.
        /// </summary>
        private bool mUser_YearCopy_Euqal_Check(bool isLeft)
        {
            DataRowView drvOrgYear1 = this.combobox_Search_YearOrg1.SelectedItem as DataRowView;
            DataRowView drvOrgYear2 = this.combobox_Search_YearOrg2.SelectedItem as DataRowView;

            if (drvOrgYear1 == null)
            {
                MessageBox.Show("복사년도를 선택하여 주세요.",
                    "", MessageBoxButton.OK, MessageBoxImage.Information);
                this.combobox_Search_YearOrg1.Focus();
                return false;
            }

            if (drvOrgYear2 == null)
            {
                MessageBox.Show("대상년도를  주세요.",
                    "", MessageBoxButton.OK, MessageBoxImage.Information);
                this.combobox_Search_YearOrg2.Focus();
                return false;
            }


            if (drvOrgYear1["OY_YEAR"].ToString() == drvOrgYear2["OY_YEAR"].ToString())
            {
                MessageBox.Show("같은년도는 복사하실수 없습니다.\n다른년도를 선택하여 주세요.",
                    "", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;

            }

            return true;
        }
        private void combobox_Search_YearOrg1_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            mUser_YearCopy_Euqal_Check(true);
        }

        private void combobox_Search_YearOrg2_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            mUser_YearCopy_Euqal_Check(false);
        }


        private void button_Default_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reruns the whole initialization, reloading years from the database and rebinding both
        /// combos.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            this.m_LoadingShow();
            System.Threading.Thread.Sleep(500);


            try
            {
                this.m_Initialize_Class();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                this.m_LoadingHidden();
            }
            return;
        }

        internal void m_LoadingShow()
        {
            grid_Loading.Visibility = Visibility.Visible;
            // Invoking an empty delegate at Background priority makes the dispatcher first process
            // queued work of higher priority, including rendering, so the overlay appears before
            // the blocking call that follows.
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate { }));
        }

        internal void m_LoadingHidden()
        {
            grid_Loading.Visibility = Visibility.Hidden;
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate { }));
        }

        /// <summary>
        /// Same forced-render approach as m_LoadingShow, but for the saving overlay used during the
        /// copy.
        /// </summary>
        internal void m_LoadingShow_Saveing()
        {
            grid_Saveing.Visibility = Visibility.Visible;
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate { }));
        }

        internal void m_LoadingHidden_Saveing()
        {
            grid_Saveing.Visibility = Visibility.Hidden;
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new ThreadStart(delegate { }));
        }

    }
}
