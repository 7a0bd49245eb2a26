/*
 * Shows one of four simple-book report templates in the dxExcel spreadsheet viewer for reloading,
 * saving and printing, and starts with a04 when the control loads. A type code from a report
 * button's CommandParameter, or the stored str_excel_type, goes to getExcelDocument. That method
 * gets the template path and title from mGet_FileUrl, loads the .xlsx into dxExcel and remembers
 * the code. Refresh, the year box, the download and print handlers all work from that remembered
 * code. Hovering over the dashboard border expands it, and leaving collapses it unless the pin box
 * is checked.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Microsoft.Win32;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.Xpf.Editors;
using DevExpress.Data;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Spreadsheet;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// 간편장부 인쇄
    /// </summary>
    public partial class SimpleBookPrint02 : UserControl
    {
        /// <summary>
        /// True from construction until the first Loaded event, which clears it. Because WPF can
        /// raise Loaded more than once, this keeps the starting a04 load from repeating.
        /// </summary>
        bool win_is_class_Initialized_Proc = false;

        /// <summary>
        /// False everywhere except inside the body of m_Initialize_Class.
        /// </summary>
        bool _IsFireEvent = false;

        /// <summary>
        /// Current report code, "a01" to "a04". It is empty before the first successful call to
        /// getExcelDocument, which stores any non-empty code passed to it.
        /// </summary>
        string str_excel_type = "";


        public SimpleBookPrint02()
        {
            InitializeComponent();
            win_is_class_Initialized_Proc = true;
        }
        #region 컨트롤 이벤트

        /// <summary>
        /// Load 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            // Repeat Loaded events stop here, so a report picked by the user is not replaced by
            // a04.
            if (win_is_class_Initialized_Proc == false)
            {
                return;
            }
            this.win_is_class_Initialized_Proc = false;

            try
            {
                this._IsFireEvent = false;

                m_Initialize_Class();

                // The a04 template is the opening report, and this call also sets str_excel_type
                // to "a04".
                getExcelDocument("a04");
            }
            finally
            {
            }
        }

        #endregion




        #region *** PRIVATE METHOD ***

        /// <summary>
        /// 클래스 초기화1
        /// </summary>
        private void m_Initialize_Class()
        {
            // Whatever happens in the body, the finally block resets _IsFireEvent to false.
            try
            {
                this._IsFireEvent = true;

                //후처리
                this._IsFireEvent = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this._IsFireEvent = false;
            }
        }

        #region Dashboard
        // 대쉬보드
        private void m_DashBoard_Show()
        {
            this.grid_Dash.Visibility = Visibility.Visible;
            // The border grows to 70 while the grid is visible and returns to 20 in
            // m_DashBoard_Hidden.
            this.border_Dash.Height = 70;
        }

        /// <summary>
        /// 대쉬보드 숨기기
        /// </summary>
        private void m_DashBoard_Hidden()
        {
            // With the pin checked, leaving the border keeps the dashboard expanded.
            if (this.checkBox_Dash_Pin.IsChecked == true) { return; }

            this.grid_Dash.Visibility = Visibility.Hidden;
            this.border_Dash.Height = 20;
        }


        // 대쉬보드 로드
        private void border_Dash_MouseEnter(object sender, MouseEventArgs e)
        {
            m_DashBoard_Show();
        }
        // 대쉬보드 언로드
        private void border_Dash_MouseLeave(object sender, MouseEventArgs e)
        {
            m_DashBoard_Hidden();
        }
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the report now shown.
            if (!string.IsNullOrEmpty(str_excel_type)) getExcelDocument(str_excel_type);
        }

        #endregion
        /// <summary>
        /// 파일URL가져오기
        /// </summary>
        /// <param name="str_DocType"></param>
        private string[] mGet_FileUrl(string str_DocType)
        {
            // Slot [0] is the template path, [1] the year box text, [2] the title. A code outside
            // a01 to a04 leaves [0] and [2] empty, and callers then load nothing.
            string[] rtnStr = { "", "", "" };
            string FileUrl = "";
            string strYear = "";
            string strtitle = "";
            // This year text is passed back only in slot [1] for the save dialog's default name.
            strYear = textEdit_Select_Year.Text;
            switch (str_DocType)
            {
                case "a01":
                    FileUrl = App.StrDocumentUrl + "B01_SimpleBook\\A22_SimpleBook_Report_01.xlsx";
                    strtitle = "총수입금액및필요경비명세서";
                    break;
                case "a02":
                    FileUrl = App.StrDocumentUrl + "B01_SimpleBook\\A22_SimpleBook_Report_02.xlsx";
                    strtitle = "간편장부소득금액계산서";
                    break;
                case "a03":
                    FileUrl = App.StrDocumentUrl + "B01_SimpleBook\\A22_SimpleBook_status_01.xlsx";
                    strtitle = "거래유형별 거래현황";
                    break;
                case "a04":
                    // For example, "a04" gives App.StrDocumentUrl +
                    // B01_SimpleBook\A22_SimpleBook_status_02.xlsx. The strings are joined
                    // directly, so the base path needs its own trailing separator.
                    FileUrl = App.StrDocumentUrl + "B01_SimpleBook\\A22_SimpleBook_status_02.xlsx";
                    strtitle = "유형별/기간별 집계표";
                    break;
                default:
                    break;

            }
            rtnStr[0] = FileUrl;
            rtnStr[1] = strYear;
            rtnStr[2] = strtitle;


            return rtnStr;
        }

        /// <summary>
        /// 엑셀 문서 표시
        /// </summary>
        /// <param name="str_DocType"></param>
        private void getExcelDocument(string str_DocType)
        {
            // The a03 search panel is collapsed up front and made visible only for a03, so any
            // other code, including an empty one, leaves it hidden.
            this.stack_a03_search.Visibility = Visibility.Collapsed;
            if (str_DocType == "a03") { this.stack_a03_search.Visibility = Visibility.Visible; }

            if (string.IsNullOrEmpty(str_DocType)) { return; }
            // Recorded before the lookup, so even an unknown code becomes current and sets an
            // empty title.
            this.str_excel_type = str_DocType;

            string[] strFileInfo = mGet_FileUrl(str_DocType);
            text_Select_Title.Text = strFileInfo[2];
            string str_FileUrl = strFileInfo[0];
            if (string.IsNullOrEmpty(str_FileUrl)) { return; }

            // When the template file is absent, an error box appears and the viewer keeps its
            // previous report.
            if (System.IO.File.Exists(str_FileUrl) == false)
            {
                MessageBox.Show("문서파일이 없습니다. 고객센터에 문의하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Spreadsheet content  
            this.dxExcel.Document.CreateNewDocument();
            // CreateNewDocument above has already emptied the viewer, so the previous report is
            // gone before the file is read.
            IWorkbook document = dxExcel.Document;

            try
            {
                // Import xlsx file.  
                using (FileStream stream = new FileStream(str_FileUrl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    // Opening with FileShare.ReadWrite tolerates another process holding the file
                    // open for writing. A lock without sharing throws IOException, caught below.
                    document.LoadDocument(stream, DocumentFormat.Xlsx);
                }

                // Row and column headers are hidden on the viewer, and gridlines on sheet 0 only,
                // after each load, so the sheet reads as a form.
                this.dxExcel.Options.View.ShowColumnHeaders = false;
                this.dxExcel.Options.View.ShowRowHeaders = false;
                this.dxExcel.Document.Worksheets[0].ActiveView.ShowGridlines = false;

            }
            catch (IOException exception)
            {
                // This handler sits before the general one so that locked or in-use files get the
                // specific message.
                MessageBox.Show("다른 프로그램에서 사용중입니다.\n프로그램 종료후 다시 시도하여 주세요.\n\n" + exception.Message.ToString(), "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("파일열기에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
        }

        private void butten_select_type(object sender, RoutedEventArgs e)
        {
            if (sender == null) { return; }

            // Input is blocked and the main window's loading overlay is shown during the load. The
            // finally block undoes both even on an exception.
            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                // The clicked button's CommandParameter holds the report code, for example "a02".
                getExcelDocument(((Button)sender).CommandParameter.ToString());
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void textEdit_Select_Year_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender == null) { return; }

            bool IsNext = false;

            // Escape puts the current year back into the box and reloads. Return reloads with the
            // typed year. Other keys are ignored.
            if (e.Key == Key.Escape)
            {
                this.textEdit_Select_Year.Text = DateTime.Now.Year.ToString();
                IsNext = true;
            }
            else if (e.Key == Key.Return)
            {
                IsNext = true;
            }

            if (IsNext == false) { return; }

            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                // Reloads the current report type. If nothing has loaded yet, the empty code makes
                // getExcelDocument just hide the a03 panel and return.
                getExcelDocument(this.str_excel_type);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        private void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {

            // Looks up the title and year text for the current type to build the default file
            // name.
            string[] strFileInfo = mGet_FileUrl(this.str_excel_type);

            SaveFileDialog dialog = new SaveFileDialog();
            // With year text Y and title T, the suggested name is "Y (T귀속)".
            dialog.FileName = string.Format("{0} ({1}귀속)", strFileInfo[1], strFileInfo[2]); // Default file name
            dialog.DefaultExt = ".xlsx"; // Default file extension 

            // Process save file dialog box results 
            string str_FileUrl = "";

            if (dialog.ShowDialog() == true)
            {
                // Save document 
                str_FileUrl = dialog.FileName;
            }
            else
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(str_FileUrl))
            {
                return;
            }

            IWorkbook workbook = this.dxExcel.Document;
            DevExpress.XtraPrinting.XlsxExportOptions options = new DevExpress.XtraPrinting.XlsxExportOptions();
            options.ShowGridLines = false;
            options.TextExportMode = DevExpress.XtraPrinting.TextExportMode.Text;
            options.RawDataMode = true;

            // FileMode.Create replaces any existing file with that name. The workbook saved is the
            // one now in the viewer, not the template on disk.
            using (FileStream stream = new FileStream(str_FileUrl, FileMode.Create, System.IO.FileAccess.ReadWrite))
            {
                workbook.SaveDocument(stream, DocumentFormat.Xlsx);
            }
        }

        private void button_Print_Click(object sender, RoutedEventArgs e)
        {
            mExcel_Print(false);
        }

        private void button_Print_Preview_Click(object sender, RoutedEventArgs e)
        {
            mExcel_Print(true);
        }

        /// <summary>
        /// 프린트
        /// </summary>
        /// <param name="isPrivew"></param>
        private void mExcel_Print(bool isPrivew)
        {
            IWorkbook workbook = this.dxExcel.Document;

            // a04 alone prints landscape without fit-to-page, and the other types print portrait
            // fitted to the page. These settings are set again on sheet 0 before each print, so
            // they track the current type.
            if (str_excel_type == "a04")
            {
                dxExcel.Document.Worksheets[0].ActiveView.Orientation = DevExpress.Spreadsheet.PageOrientation.Landscape;
                dxExcel.Document.Worksheets[0].PrintOptions.FitToPage = false;
            }
            else
            {
                dxExcel.Document.Worksheets[0].ActiveView.Orientation = DevExpress.Spreadsheet.PageOrientation.Portrait;
                dxExcel.Document.Worksheets[0].PrintOptions.FitToPage = true;
            }

            if (isPrivew)
            {
                // Both preview and the print dialog use the orientation and fit setting just
                // written.
                this.dxExcel.ShowPrintPreview();
            }
            else
            {
                this.dxExcel.ShowPrintDialog();
            }
        }

        #endregion

        private void combo_biz_type_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
        }

        private void combo_biz_section_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
        }
    }
}
