/*
 * Loads the first worksheet of a chosen .xlsx file into a seven-column string DataTable that backs
 * the grid as a preview of import rows. The constructor builds the table with columns a to g and
 * binds its DefaultView to grid_view once, so later loads only clear and refill dtOriginal and the
 * grid follows. btn_Proc_Click routes toolbar buttons by CommandParameter, and only "open" does
 * any work: it calls proc_load_Data, which shows a file dialog, loads the workbook through an
 * off-screen SpreadsheetControl, and copies the qualifying rows.
 */
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.NavBar;
using System;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ChurchWebServiceOldLibary;

namespace ChurchManager.ViewWindow.Pages.A19_System.ImportSetup
{
    /// <summary>
    /// _117106_Christ_ImportConfig.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class _117106_Christ_ImportConfig : UserControl
    {
        /// <summary>
        /// Never placed in the visual tree; it is used only for its Document, which serves as the
        /// workbook that .xlsx files are loaded into.
        /// </summary>
        private DevExpress.Xpf.Spreadsheet.SpreadsheetControl dxExcel;
        /// <summary>
        /// Set to dxExcel.Document on each load and null until the first file is opened.
        /// </summary>
        private DevExpress.Spreadsheet.IWorkbook dxWorkBook;
        /// <summary>
        /// Column names a to g map one to one onto sheet columns A to G in proc_load_Data, and
        /// every value is stored as text.
        /// </summary>
        private DataTable dtOriginal;

        public _117106_Christ_ImportConfig()
        {
            InitializeComponent();
            this.dxExcel = new DevExpress.Xpf.Spreadsheet.SpreadsheetControl();
            this.dxWorkBook = null;

            dtOriginal = new DataTable();
            dtOriginal.Columns.Add(new DataColumn("a", typeof(string)));
            dtOriginal.Columns.Add(new DataColumn("b", typeof(string)));
            dtOriginal.Columns.Add(new DataColumn("c", typeof(string)));
            dtOriginal.Columns.Add(new DataColumn("d", typeof(string)));
            dtOriginal.Columns.Add(new DataColumn("e", typeof(string)));
            dtOriginal.Columns.Add(new DataColumn("f", typeof(string)));
            dtOriginal.Columns.Add(new DataColumn("g", typeof(string)));

            // The grid is bound to the table's view rather than a copy, so Clear and Rows.Add on
            // dtOriginal show in the grid without rebinding.
            grid_view.ItemsSource = dtOriginal.DefaultView;
        }

        #region "자동생성함수"

        private void btn_User_Add_Click(object sender, RoutedEventArgs e)
        {
        }

        private void btn_UserSort_Click(object sender, RoutedEventArgs e)
        {
        }

        private void christList_TableView_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
        }

        private void button_Update_Click(object sender, RoutedEventArgs e)
        {
        }

        #endregion "자동생성함수"

        private void comboEdit_SelectType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
        }

        private void btn_Proc_Click(object sender, RoutedEventArgs e)
        {
            // Buttons without a CommandParameter are ignored, and the cast assumes the sender is a
            // Button.
            if(((Button)sender).CommandParameter == null) { return; }
            string vMsg = ((Button)sender).CommandParameter.ToString();
            if (string.IsNullOrWhiteSpace(vMsg)) { return; }

            // Only "open" has an action; the other keys and any unknown value fall through with no
            // effect.
            switch (vMsg)
            {
                case "new":
                    break;
                case "del":
                    break;
                case "save":
                    break;
                case "up":
                    break;
                case "dn":
                    break;
                case "empty":
                    break;
                case "open":
                    proc_load_Data();
                    break;
                default:
                    break;
            }
        }

        private void proc_load_Data()
        {
            System.Windows.Forms.OpenFileDialog opfildig = new System.Windows.Forms.OpenFileDialog();
            opfildig.AutoUpgradeEnabled = true;
            opfildig.AddExtension = true;
            opfildig.CheckFileExists = true;
            opfildig.CheckPathExists = true;
            opfildig.DefaultExt = "xlsx";
            opfildig.Title = "엑셀 불러오기";
            opfildig.Filter = "엑셀파일(*.xlsx)|*.xlsx;";
            opfildig.SupportMultiDottedExtensions = false;
            opfildig.Multiselect = false;
            string vOpenFileName = "";

            try
            {
                // The control is disabled while the modal dialog is up and is re-enabled in
                // finally, even if ShowDialog throws.
                IsEnabled = false;
                opfildig.ShowDialog();
                // FileName stays empty when the dialog is cancelled, so vOpenFileName remains
                // empty and the method stops at the check below.
                if (!string.IsNullOrWhiteSpace(opfildig.FileName)) { vOpenFileName = opfildig.FileName; }
            }
            finally
            {
                IsEnabled = true;
            }

            if (string.IsNullOrWhiteSpace(vOpenFileName))
            {
                MessageBox.Show("업로드할 파일을 선택하여 주세요."
                    , ""
                    , MessageBoxButton.OK
                    , MessageBoxImage.Information);

                return;
            }

            //파일 불러오기 처리
            dxExcel.Document.CreateNewDocument();
            // Points the workbook field at the freshly reset document so that the stream below
            // loads into it.
            dxWorkBook = null;
            dxWorkBook = dxExcel.Document;
            try
            {
                // Opening throws IOException when another program holds the file, and the first
                // catch reports that case apart from other load errors.
                using (FileStream stream = new FileStream(vOpenFileName, FileMode.Open))
                {
                    dxWorkBook.LoadDocument(stream, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
                }
            }
            catch (IOException ex)
            {
                MessageBox.Show("다른 프로그램에서 사용중입니다.\n해당 프로그램(엑셀)을 종료후 다시 시도하여 주세요.\n\n" + ex.Message.ToString()
                    , ""
                    , MessageBoxButton.OK
                    , MessageBoxImage.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("파일열기에 실패하였습니다.\n\n" + ex.Message
                    , ""
                    , MessageBoxButton.OK
                    , MessageBoxImage.Warning);
            }

            DevExpress.Spreadsheet.WorksheetCollection SheetCollection = dxWorkBook.Worksheets;
            // Only the first worksheet is read, and an empty collection aborts before the preview
            // table is cleared.
            if (SheetCollection.Count < 1)
            {
                MessageBox.Show("엑셀 시트가 파일을 확인후 다시 시도하여 주세요.");
                return;
            }

            var SheetCur = SheetCollection[0];
            // Previous preview rows are discarded before the scan so that each load replaces the
            // grid content.
            dtOriginal.Clear();

            // A blank row is added first, so the table holds one more row than the number of
            // copied sheet rows; for example, two qualifying sheet rows give three table rows.
            DataRow dr = dtOriginal.NewRow();
            dtOriginal.Rows.Add(dr);
            // LastUsedIndex is zero-based, so with vERow = 9 the loop visits sheet rows 1 through
            // 10 inclusive.
            int vERow = SheetCur.Rows.LastUsedIndex;
            int vEColumn = SheetCur.Columns.LastUsedIndex;
            string vField = "";
            for(int i = 0; i<=vERow; i++)
            {
                vField = (i + 1).ToString();
                // Cell addresses join a column letter with the sheet row number, e.g. i = 2 gives
                // B3 and C3. Rows with both B and C filled are copied into the preview.
                if(!SheetCur["B" + vField].Value.IsEmpty)
                {
                    if(!SheetCur["C"+vField].Value.IsEmpty)
                    {
                        // Only B and C are tested, so A and D to G are copied as their values'
                        // text whether they are filled or not.
                        DataRow drSheet = dtOriginal.NewRow();
                        drSheet["a"] = SheetCur["A" + vField].Value.ToString();
                        drSheet["b"] = SheetCur["B" + vField].Value.ToString();
                        drSheet["c"] = SheetCur["C" + vField].Value.ToString();
                        drSheet["d"] = SheetCur["D" + vField].Value.ToString();
                        drSheet["e"] = SheetCur["E" + vField].Value.ToString();
                        drSheet["f"] = SheetCur["F" + vField].Value.ToString();
                        drSheet["g"] = SheetCur["G" + vField].Value.ToString();
                        dtOriginal.Rows.Add(drSheet);
                    }
                }
            }
        }
    }
}
