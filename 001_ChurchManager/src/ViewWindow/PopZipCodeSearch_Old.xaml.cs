/*
 * Offers a postcode search backed by the local database as an older alternative to the web-based
 * search. The caller passes two ArrayLists: item 0 of the search list prefills the search box, and
 * the output list receives the chosen result. Searches refill the ZIPCODE_KOR table, which the
 * grid shows through its DefaultView. Moving the grid focus tracks the current row, and selecting
 * it by button or double-click fills the output list and closes the window.
 */
using ChurchManager.Library;
using DevExpress.Xpf.Grid;
using System;
using System.Collections;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace ChurchManager.ViewWindow
{
    /// <summary>
    /// PopZipCodeSearch_Old.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopZipCodeSearch_Old : Window
    {
        private DsAddressZipCode dsAddress;
        private DataTable dtlAddress;

        /// <summary>
        /// Row under the grid focus, or null when nothing is focused; selection and output both
        /// depend on it.
        /// </summary>
        private DataRow drCurrentAddress;

        public ArrayList aryZipCodeSearchData;
        /// <summary>
        /// Shared with the caller; mFill_Zipcode_Make clears it and adds three strings: first zip
        /// part, last zip part and address.
        /// </summary>
        public ArrayList aryZipCodeOutputData;

        public PopZipCodeSearch_Old(ArrayList argArrayZipCodeSearchData, ArrayList argArrayZipCodeOutputData)
        {
            InitializeComponent();

            dsAddress = new DsAddressZipCode();
            dtlAddress = dsAddress.Tables["ZIPCODE_KOR"];

            drCurrentAddress = null;

            this.aryZipCodeSearchData = argArrayZipCodeSearchData;
            this.aryZipCodeOutputData = argArrayZipCodeOutputData;

            // Binding to DefaultView lets the grid show whatever later searches load into
            // dtlAddress.
            addressList_GridControl.ItemsSource = dtlAddress.DefaultView;

            // Prefills only when item 0 exists and is not blank; a null or empty search list gives
            // an empty box.
            if (this.aryZipCodeSearchData != null && this.aryZipCodeSearchData.Count > 0 &&
                    string.IsNullOrWhiteSpace(this.aryZipCodeSearchData[0].ToString()) == false)
            {
                textBox_Search_Address.Text = this.aryZipCodeSearchData[0].ToString();
            }
            else
            {
                textBox_Search_Address.Text = "";
            }

            textBox_Search_Address.Focus();
        }

        private void mFill_Zipcode_Select()
        {
            try
            {
                // Checks the text again after trimming and quote stripping, because the callers
                // only test the raw text.
                if (string.IsNullOrWhiteSpace(textBox_Search_Address.Text.Trim().Replace("'", "")))
                {
                    MessageBox.Show("검색할 주소를 입력하여 주세요");

                    textBox_Search_Address.Focus();

                    return;
                }

                ArrayList _argAddressName = new ArrayList();

                _argAddressName.Add(textBox_Search_Address.Text.Trim().Replace("'", ""));

                // Earlier results are cleared so that each search shows only its own rows.
                dtlAddress.Clear();

                App.dbCmdHelper.fChrist_AddressZip_Pop_Select(
                        dsAddress, _argAddressName);
            }
            catch (Exception  ex)
            {
                MessageBox.Show("주소 검색이 실패하였습니다. 화면을 닫으신후 다시 시도하여 주세요\n\n" + ex.Message, "[ERROR]",
                                            MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void mFill_Zipcode_Make()
        {
            // Cleared first, so when no row is selected the caller gets an empty list rather than
            // stale values.
            aryZipCodeOutputData.Clear();

            if (drCurrentAddress == null)
            {
                MessageBox.Show("선택된 주소가 없습니다.  주소를 선택하여 주세요");

                return;
            }

            string _ZipCode_F = "";

            // Null, DBNull and blank column values all leave the part as an empty string, so each
            // of the three output slots is always a string.
            if (drCurrentAddress["GRID_ZIP_F"] != null &&
                    drCurrentAddress["GRID_ZIP_F"] != System.DBNull.Value &&
                            string.IsNullOrWhiteSpace(drCurrentAddress["GRID_ZIP_F"].ToString()) == false)
            {
                _ZipCode_F = drCurrentAddress["GRID_ZIP_F"].ToString();
            }

            string _ZipCode_L = "";

            if (drCurrentAddress["GRID_ZIP_L"] != null &&
                    drCurrentAddress["GRID_ZIP_L"] != System.DBNull.Value &&
                            string.IsNullOrWhiteSpace(drCurrentAddress["GRID_ZIP_L"].ToString()) == false)
            {
                _ZipCode_L = drCurrentAddress["GRID_ZIP_L"].ToString();
            }

            string _Address_Name = "";

            if (drCurrentAddress["ZIPCODE"] != null &&
                    drCurrentAddress["ZIPCODE"] != System.DBNull.Value &&
                            string.IsNullOrWhiteSpace(drCurrentAddress["ZIPCODE"].ToString()) == false)
            {
                _Address_Name = drCurrentAddress["ADDRESS"].ToString();
            }

            aryZipCodeOutputData.Add(_ZipCode_F); // _ZipCode_F
            aryZipCodeOutputData.Add(_ZipCode_L); // _ZipCode_L
            aryZipCodeOutputData.Add(_Address_Name); // _Address_Name
        }

        private void button_Search_Address_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textBox_Search_Address.Text) == true)
            {
                MessageBox.Show("검색할 주소를 입력하여 주세요");

                textBox_Search_Address.Focus();

                return;
            }

            mFill_Zipcode_Select();
        }

        private void button_GridList_AllCheck_Click(object sender, RoutedEventArgs e)
        {
        }

        private void addressList_TableView_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            if (addressList_GridControl.GetFocusedRow() == null)
            {
                drCurrentAddress = null;

                // The select button follows the focus, so it is disabled whenever no row is
                // focused.
                button_Select_Address.IsEnabled = false;

                return;
            }

            // Focused grid rows are DataRowView items from the bound DefaultView; the underlying
            // DataRow is kept.
            drCurrentAddress = ((System.Data.DataRowView)addressList_GridControl.GetFocusedRow()).Row;

            button_Select_Address.IsEnabled = true;
        }

        private void addressList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (drCurrentAddress == null)
            {
                MessageBox.Show("선택된 주소가 없습니다. 적용할 주소를 선택하여 주세요");

                return;
            }

            mFill_Zipcode_Make();

            // Closes only after a successful fill; with no row, the message is shown and the
            // window stays open.
            Close();
        }

        private void button_Select_Address_Click(object sender, RoutedEventArgs e)
        {
            if (drCurrentAddress == null)
            {
                MessageBox.Show("선택된 주소가 없습니다. 적용할 주소를 선택하여 주세요");

                return;
            }

            mFill_Zipcode_Make();

            Close();
        }

        private void button_Close_This_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void textBox_Search_Address_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (string.IsNullOrWhiteSpace(textBox_Search_Address.Text) == true)
                {
                    MessageBox.Show("검색할 주소를 입력하여 주세요");

                    textBox_Search_Address.Focus();

                    return;
                }

                mFill_Zipcode_Select();

                // Leaves the Enter key unhandled, so it keeps routing to other handlers after the
                // search.
                e.Handled = false;
            }
        }
    }
}
