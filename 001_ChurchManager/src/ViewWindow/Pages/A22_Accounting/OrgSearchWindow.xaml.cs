/*
 * Lets the user pick one organization entry, a row with CD_CODE and CD_TEXT, for a given year and
 * organization type. The constructor only stores its arguments. On Loaded, m_Initialize_Class
 * loads the type codes, fills in default year and type, loads that year's list into dtList and
 * applies the search text as a DataView filter. Typing in the search box re-filters the grid, and
 * changing the type reloads the list. Enter, double-click or the select button writes the focused
 * row, the type code and the year into the list passed to the constructor, then closes the window.
 */
using ChurchManager.Library;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// OrgSearchWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OrgSearchWindow : System.Windows.Window
    {
        bool get_Is_OrgType_Select; 
        string get_org_Year; string get_org_Type; string get_acc_Code; string get_acc_Name; string get_acc_Type; string get_acc_Text;

        ArrayList listResult;

        public OrgSearchWindow(ArrayList arg_Rtn_Data, bool arg_Is_OrgType_Select, string arg_Org_Year, string arg_Org_Type, string arg_Org_Code, string arg_Org_Name, string arg_Acc_Type, string arg_Acc_Text)
        {
            InitializeComponent();
            get_Is_OrgType_Select = arg_Is_OrgType_Select;

            // Year and type are trimmed without a null check, so a null here throws; an empty
            // string is allowed and gets a default later. The four optional strings below stay
            // null when their argument is null or empty.
            get_org_Year = arg_Org_Year.ToString().Trim();
            get_org_Type = arg_Org_Type.ToString().Trim();

            if (!string.IsNullOrEmpty(arg_Org_Code)) get_acc_Code = arg_Org_Code.Trim();
            if (!string.IsNullOrEmpty(arg_Org_Name)) get_acc_Name = arg_Org_Name.Trim();

            if (!string.IsNullOrEmpty(arg_Acc_Type)) get_acc_Type = arg_Acc_Type.Trim();
            if (!string.IsNullOrEmpty(arg_Acc_Text)) get_acc_Text = arg_Acc_Text.Trim();



            // The reference is kept so that mUser_Select_Item can write the selection into the
            // caller's own list.
            listResult = arg_Rtn_Data;

        }





        private void Win_Loaded(object sender, RoutedEventArgs e)
        {
            m_Initialize_Class();
        }


        /// <summary>
        /// True while m_Initialize_Class runs, so that type-combo change events raised while the
        /// combo is being filled and set return early instead of reloading the list a second time.
        /// </summary>
        bool _IsFireEvent = false;

        DsUCMS dsCmsSys;
        DbCmdHelper dbCmdHelper;

        DataTable dtOrgType;
        DataTable dtOrgYearInfo_L;
        DataTable dtList;



        private void m_Initialize_Class()
        {
            try
            {
                _IsFireEvent = true;
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                m_Initialize_Class_GO();

                if (get_Is_OrgType_Select)  // 종류 숨김 ( 조직에서 선택 호출 할 때 )
                {
                    comboBoxEdit_SelectOrgType.Visibility = Visibility.Collapsed;
                }
                else
                {
                    comboBoxEdit_SelectOrgType.Visibility = Visibility.Visible;
                }

                if (string.IsNullOrEmpty(get_org_Year))
                {
                    // appDateTimeNowInit was just refreshed from dbCmdHelper.get_ToDay() in
                    // m_Initialize_Class_GO, so the default year comes from that date.
                    get_org_Year = App.appDateTimeNowInit.Year.ToString();
                }

                if (string.IsNullOrEmpty(get_org_Type))
                {
                    // 기본을 교회조직으로
                    get_org_Type = "3";         // db코드에서 tag가 '3' 이 교회조직 이어서 '3'으로 
                }

                if (string.IsNullOrEmpty(get_acc_Type))
                {
                    get_acc_Type = "0";         
                }


                // The combo value must be set before Data_GridTree_L_init, which reads both
                // EditValue and Text from the combo.
                comboBoxEdit_SelectOrgType.EditValue = get_org_Type;

                Data_GridTree_L_init();



                if (!string.IsNullOrEmpty(get_acc_Text))
                {
                    // Single quotes are removed because mUser_List_Select embeds the text inside a
                    // quoted filter literal.
                    textEdit_Search_Account.Text = get_acc_Text.Trim().Replace("'", "");
                }

                // Calling the search directly applies the filter even when the text is empty,
                // which clears any earlier RowFilter.
                button_Search_Click(null, null);

                textEdit_Search_Account.Focus();
                textEdit_Search_Account.Select(textEdit_Search_Account.Text.Length, 0);





            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("초기화에 실패하였습니다. 다시 시도하여 주세요.\n\n{0}", ex.Message), "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);

            }
            finally
            {
                _IsFireEvent = false;
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }
        private void m_Initialize_Class_GO()
        {

            dbCmdHelper = App.dbCmdHelper;
            dsCmsSys = new DsUCMS();
            App.appDateTimeNowInit = dbCmdHelper.get_ToDay();    // 폼 나올때 초기화


            // Clone copies only the schema. Each table is created once, cleared on every init, and
            // stays the same instance that the combo and grid are bound to below.
            if (dtOrgType == null) dtOrgType = dsCmsSys.Tables["CHRIST_CODE"].Clone();
            dtOrgType.Clear();

            if (dtOrgYearInfo_L == null) dtOrgYearInfo_L = dsCmsSys.Tables["ORG_YEAR"].Clone();
            dtOrgYearInfo_L.Clear();


            if (dtList == null) dtList = dsCmsSys.Tables["ORG_DEPART"].Clone();
            dtList.Clear();



            // ▶▶ 콤보 박스
            comboBoxEdit_SelectOrgType.ItemsSource = dtOrgType;

            // ▶▶ 그리드 바인딩
            gridControl.ItemsSource = dtList.DefaultView;


            // ▶ 조직 타입
            try
            {
                // If this load fails, the return ends only this method, so m_Initialize_Class
                // still goes on with whatever dtOrgType holds.
                dbCmdHelper.mChristCode_Select(dtOrgType, false, null, null, 1716);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("코드 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n{0}", ex.Message), "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

        }



        private void Data_GridTree_L_init()
        {
            text_Top_Title.Text = string.Format("{0} 조직검색", comboBoxEdit_SelectOrgType.Text);

            // The list is cleared first, so the grid is left empty if the year check or the load
            // below fails.
            dtList.Clear();

            // 년도 계정과목 불러오기

            string strSearch_Year = get_org_Year;
            string strSearch_ST1 = comboBoxEdit_SelectOrgType.EditValue.ToString();

            // The table to read is resolved from the type code together with the year. It is
            // checked for existence before rows are loaded.
            string dbName = dbCmdHelper.mOrg_Get_DbName(strSearch_ST1.ToString(), strSearch_Year.ToString());

            try
            {
                if (!dbCmdHelper.mCodeYear_isCreateTable(dbName))
                {
                    MessageBox.Show(string.Format("{0}년도 조직을 생성후 다시 시도하여 주세요.", get_org_Year), "", MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }

                dbCmdHelper.mCodeYear_Select(dbName, dtList, null, null, true);

            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("조직목록 불러오기가 실패하였습니다. 종료후 다시 시도하여 주세요\n\n{0}", ex.Message), "[에러:151]", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
        }



        private void mUser_List_Select()
        {

            string strWhere_Search = null;

            if (!string.IsNullOrWhiteSpace(textEdit_Search_Account.Text))
            {
                strWhere_Search = textEdit_Search_Account.Text.Trim().Replace("'", "");
                // Each LIKE wildcard and bracket is wrapped in brackets so that it matches
                // literally, for example "50%" becomes "50[%]" and "[" becomes "[[]".
                strWhere_Search = Regex.Replace(strWhere_Search, @"[\[\]\*%]", "[$0]");

                // Substring match on either column, so "ab" keeps rows whose code or text contains
                // "ab". The filter lives on DefaultView, which is what the grid shows.
                dtList.DefaultView.RowFilter = string.Format(" CD_CODE LIKE '%{0}%' OR CD_TEXT LIKE '%{0}%'  ", strWhere_Search);

            }
            else
            {
                dtList.DefaultView.RowFilter = "";
            }


        }
        
        /// <summary>
        /// 회원 선택 아이템 선택 시
        /// </summary>
        private void gridControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {

            // 맨위 줄 일 때 위로 누르면 검색 폼으로
            if (e.Key == Key.Up)
            {
                // Handle 0 is the first visible row. Up from any other row is left unhandled, so
                // the grid moves as usual.
                if (gridControl.View.FocusedRowHandle == 0)
                {
                    e.Handled = true;
                    textEdit_Search_Account.Focus();
                    textEdit_Search_Account.Select(textEdit_Search_Account.Text.Length, 0);
                }
                return;
            }


            // 엔터 키 처리
            if (e.Key == Key.Return)
            {
                // With no focused row, Enter is left unhandled and nothing is selected.
                if (gridControl.GetFocusedRow() == null) return;

                e.Handled = true;
                mUser_Select_Item();
                return;
            }


        }


        private void tableView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "grdColumn_Checked")
            {
                // Only a change to true in grdColumn_Checked is marked handled. Other columns and
                // false values pass through untouched.
                if ((e.Value as bool?) == true)
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        private void tableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            mUser_Select_Item();
        }


        private void mUser_Select_Item()
        {
            if (listResult == null) listResult = new ArrayList();
            listResult.Clear();

            // ImportRow copies the focused row's values into a separate table with dtList's
            // schema. On success the list holds, in order: that one-row table, the type code
            // string and the year string. With no focused row the list is left empty and the
            // window stays open.
            DataTable sendDataTable = dtList.Clone();
            sendDataTable.Clear();

            var _row = gridControl.GetFocusedRow() as DataRowView;

            if (_row == null) return;

            sendDataTable.ImportRow(_row.Row);
            listResult.Add(sendDataTable);
            listResult.Add(comboBoxEdit_SelectOrgType.EditValue.ToString());
            listResult.Add(get_org_Year);

            Close();

        }




        private void button_Search_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                this.IsEnabled = false;


                mUser_List_Select();

                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }


        private void textEdit_Search_Account_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // 아래로 누르면 첫줄 지정 
            if (e.Key == Key.Down)
            {
                gridControl.View.Focus();

                // A negative handle means no data row has focus yet, so the first row is focused,
                // which lets Down or Enter land on a real row.
                if (gridControl.View.FocusedRowHandle < 0)
                {
                    gridControl.View.MoveFirstRow();
                }

                e.Handled = true;
                return;
            }

            // 텍스트에서 엔터키 치면 그리드로 포커스 이동하여서 클릭식으로 
            if (e.Key == Key.Return || e.Key == Key.Return)
            {
                gridControl.View.Focus();

                if (gridControl.View.FocusedRowHandle < 0)
                {
                    gridControl.View.MoveFirstRow();
                }
                // Enter in the search box picks the first row when none was focused and closes the
                // window. If the filter has removed every row, the list stays empty and the window
                // stays open.
                mUser_Select_Item();
                e.Handled = true;
                return;
            }

        }


        private void textEdit_Search_Account_KeyDown(object sender, KeyEventArgs e)
        {
            // 검색조건에서 esc 버튼 누르면 텍스트 초기화
            if (e.Key == Key.Escape)
            {
                textEdit_Search_Account.Text = "";
            }
        }

        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            if (dtList == null) return;

            mUser_Select_Item();

        }


        private void textEdit_Search_Account_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Every edit re-applies the filter, so the search runs live as the user types.
            button_Search_Click(null, null);
        }



        private void comboBoxEdit_SelectOrgType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (sender == null) return;

            // Ignores changes raised by m_Initialize_Class itself.
            if (_IsFireEvent) return;


            try
            {

                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();


                // Reloads for the new type with the same year. dtList and its DefaultView are
                // reused, so the current RowFilter still applies to the new rows.
                Data_GridTree_L_init();


                textEdit_Search_Account.Focus();
                textEdit_Search_Account.Select(textEdit_Search_Account.Text.Length, 0);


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
}
