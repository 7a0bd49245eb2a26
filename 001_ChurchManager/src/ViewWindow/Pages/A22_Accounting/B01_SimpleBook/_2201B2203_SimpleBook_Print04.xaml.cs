/*
 * Shows one of four spreadsheet templates, picked by a code from "a01" to "a04", in the dxExcel
 * control, and lets the user reload, save and print it. Every load goes through getExcelDocument,
 * which maps the code to a template path and title with mGet_FileUrl and records the code in
 * str_excel_type. The reload button, the Enter or Escape key in the year box, saving and printing
 * all reuse that recorded code or the document it loaded. The first Loaded event after
 * construction opens "a01". Button clicks then switch codes, with the page disabled and a loading
 * indicator shown while the template loads.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class SimpleBookExcelPage : UserControl
    {
        public object obj_Parent_Frame;
        public string string_SelectYear = "";

        /// <summary>
        /// Set in the constructor and cleared by the first Loaded event, so initialization runs
        /// once per instance even though Loaded can fire again when the control is re-added to the
        /// visual tree.
        /// </summary>
        bool win_is_class_Initialized_Proc = false;     // 화면 초기화

        bool _IsFireEvent;
        /// <summary>
        /// Code of the last requested template, empty until the first load. It is kept even when
        /// the file is missing or fails to load, so a reload retries the same code.
        /// </summary>
        string str_excel_type ="";

        public SimpleBookExcelPage()
        {
            this.InitializeComponent();

            this.win_is_class_Initialized_Proc = true;
        }

        private void userControl_Loaded_Event(object sender, RoutedEventArgs e)
        {
            if (this.win_is_class_Initialized_Proc)
            {
                this.win_is_class_Initialized_Proc = false;
            }
            else
            {
                return;
            }

            this._IsFireEvent = false;
            // Opens the "a01" template as the default view.
            this.m_Initialize_Class();

        }

        private void m_Initialize_Class()
        {
            try
            {
                this._IsFireEvent = true;

                this._IsFireEvent = false;
                this.getExcelDocument("a01");
            }
            catch (Exception ex) { throw ex; }
            finally { this._IsFireEvent = false; }
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the report now shown.
            if (!string.IsNullOrEmpty(str_excel_type)) getExcelDocument(str_excel_type);
        }

        /// <summary>
        /// Returns a three-element array: template path, the trimmed text of the year box, and the
        /// display title. For example, "a03" gives the status_01 workbook under App.StrDocumentUrl
        /// with its title. An unknown code leaves path and title empty, which getExcelDocument
        /// treats as nothing to load; the year is read either way.
        /// </summary>
        string[] mGet_FileUrl(string str_DocType)
        {
            string[] arg_Var = { "","", ""};
            string str_FileUrl = "";
            string str_Year = "";
            string str_DocName = "";

            str_Year = textEdit_Select_Year.Text.Trim();
            switch (str_DocType)
            {
                case "a01": str_FileUrl = App.StrDocumentUrl + @"B01_SimpleBook\A22_SimpleBook_Report_01.xlsx"; str_DocName = "총수입금액및필요경비명세서"; break;
                case "a02": str_FileUrl = App.StrDocumentUrl + @"B01_SimpleBook\A22_SimpleBook_Report_02.xlsx"; str_DocName = "간편장부소득금액계산서"; break;
                case "a03": str_FileUrl = App.StrDocumentUrl + @"B01_SimpleBook\A22_SimpleBook_status_01.xlsx"; str_DocName = "거래유형별 거래현황"; break;
                case "a04": str_FileUrl = App.StrDocumentUrl + @"B01_SimpleBook\A22_SimpleBook_status_02.xlsx"; str_DocName = "유형별/기간별 집계표"; break;
                
                default: break;
            }

            arg_Var[0] = str_FileUrl;
            arg_Var[1] = str_Year;
            arg_Var[2] = str_DocName;
            return arg_Var;
        }
         

        internal void getExcelDocument(string str_DocType)
        {
            // The extra search panel is hidden first and shown only for "a03", so it is reset even
            // when the code is empty and the method returns on the next check.
            stack_a03_search.Visibility = Visibility.Collapsed;
            if (str_DocType == "a03") { stack_a03_search.Visibility = Visibility.Visible; }

            if (string.IsNullOrEmpty(str_DocType)) { return; }
            str_excel_type = str_DocType;

            string[] arg_fileInfo = mGet_FileUrl(str_DocType);
            // The title is set before the existence check, so a missing template still changes the
            // heading.
            text_Select_Title.Text = arg_fileInfo[2];

            string str_FileUrl = arg_fileInfo[0];
            if (string.IsNullOrEmpty(str_FileUrl)) { return; }

            if (!File.Exists(str_FileUrl))
            {
                MessageBox.Show("문서파일이 없습니다. 고객센터에 문의하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            // The control is cleared before loading, so if the load fails the user sees an empty
            // sheet rather than the previous report.
            dxExcel.Document.CreateNewDocument();
            IWorkbook workbook = dxExcel.Document;
            try
            {
                // The template is only read, so another program having it open for writing does
                // not block it. An IOException is caught separately so the user gets a specific
                // message.
                using (FileStream stream = new FileStream(str_FileUrl, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    workbook.LoadDocument(stream, DocumentFormat.Xlsx);
                }
                dxExcel.Options.View.ShowColumnHeaders = false;
                dxExcel.Options.View.ShowRowHeaders = false;
                // Row and column headers are hidden for the whole control, but gridlines only on
                // the first worksheet.
                workbook.Worksheets[0].ActiveView.ShowGridlines = false;
            }
            catch (IOException ioe)
            {
                MessageBox.Show("다른 프로그램에서 사용중입니다.\n프로그램 종료후 다시 시도하여 주세요.\n\n" + ioe.Message.ToString(), "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("파일열기에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Loads the template whose code is the clicked button's CommandParameter. The finally
        /// block re-enables the page and hides the loading indicator even if the load throws.
        /// </summary>
        private void butten_select_type(object sender, RoutedEventArgs e)
        {
            if (sender == null) { return; }

            this.IsEnabled = false;
            CommUtility.fGetMainFrameWindow().m_LoadingShow();
            try
            {
                this.getExcelDocument(((Button)sender).CommandParameter.ToString());     // 문서조회
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }
        /// <summary>
        /// Only Enter and Escape reload the current template; other keys are ignored. If nothing
        /// has been loaded yet, getExcelDocument returns at its empty-code check.
        /// </summary>
        private void textEdit_Select_Year_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender == null) { return; }

            bool arg_Key = false;
            if (e.Key == Key.Escape) { arg_Key = true; }
            else if (e.Key == Key.Return) { arg_Key = true; }
            if (!arg_Key) { return; }

            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                this.getExcelDocument(this.str_excel_type);     // 문서조회

            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

        }
        /// <summary>
        /// Saves the workbook as it now appears in the control, not the template on disk. The
        /// suggested name is the year box text, then the title plus a fixed suffix in parentheses.
        /// For example, year 2023 and title T give 2023, a space, then T and the suffix inside
        /// parentheses.
        /// </summary>
        private void button_Excel_Download_Click(object sender, RoutedEventArgs e)
        {
            string[] arg_fileInfo = mGet_FileUrl(this.str_excel_type);

            SaveFileDialog saveFileDlg = new SaveFileDialog();
            saveFileDlg.FileName = string.Format("{0} ({1}귀속)", arg_fileInfo[1], arg_fileInfo[2]);
            saveFileDlg.DefaultExt = ".xlsx";

            string str_FileName = "";
            if (saveFileDlg.ShowDialog() == true){ str_FileName = saveFileDlg.FileName;}
            else { return; }
            if (string.IsNullOrWhiteSpace(str_FileName)) { return; }

            IWorkbook dxWorkbook = this.dxExcel.Document;  // 현재 화면의 문서 불러오기

            XlsxExportOptions exportOptions = new XlsxExportOptions();
            exportOptions.ShowGridLines = false;
            exportOptions.TextExportMode = TextExportMode.Text;
            exportOptions.RawDataMode = true;

            // Cancelling or a blank name returns earlier. FileMode.Create overwrites any existing
            // file of the chosen name.
            using (FileStream fsFile = new FileStream(str_FileName, FileMode.Create, FileAccess.ReadWrite))
            {
                dxWorkbook.SaveDocument(fsFile, DocumentFormat.Xlsx);
            }

        }
        private void button_Print_Click(object sender, RoutedEventArgs e)
        {
            mExcel_Print(false);
        }

        // 인쇄미리보기
        private void button_Print_Preview_Click(object sender, RoutedEventArgs e)
        {
            mExcel_Print(true);
        }

        /// <summary>
        /// Sets page layout on the first worksheet, then opens the preview or the print dialog.
        /// "a04" prints landscape with fit-to-page off; every other code prints portrait with
        /// fit-to-page on. These settings change the loaded document itself.
        /// </summary>
        private void mExcel_Print(bool isPrivew) { 
            IWorkbook dxWorkbook = this.dxExcel.Document;  // 현재 화면의 문서 불러오기
            if (str_excel_type == "a04"){
                dxWorkbook.Worksheets[0].ActiveView.Orientation = PageOrientation.Landscape;
                dxWorkbook.Worksheets[0].PrintOptions.FitToPage = false;
            }
            else{
                dxWorkbook.Worksheets[0].ActiveView.Orientation = PageOrientation.Portrait;
                dxWorkbook.Worksheets[0].PrintOptions.FitToPage = true;
            }

            if (isPrivew) { this.dxExcel.ShowPrintPreview(); }
            else {this.dxExcel.ShowPrintDialog(); }

        }

        /// <summary>
        /// Empty handlers: selection changes in these combos and the day search button do nothing
        /// on this page.
        /// </summary>
        private void combo_biz_type_SelectedIndexChanged(object sender, RoutedEventArgs e) { }

        private void combo_biz_section_SelectedIndexChanged(object sender, RoutedEventArgs e) { }

        private void button_SearchDay_Click(object sender, RoutedEventArgs e) { }
    }
}
