/*
 * Loads an .xlsx file chosen by the user into the workbook of the dxExcel spreadsheet control and
 * checks its first worksheet from start_row down; the upload button is enabled only when that
 * check passes. Upload runs the same check again, then clears the CHRIST_MEMBER table of a DsUCMS
 * dataset and walks the same rows. After a successful upload, refresh rebuilds the dataset and a
 * blank document and disables upload until another file is opened. A separate button copies a
 * template file to a path the user picks. button_Close and button_Show hide or show the
 * NavigationFrame held in obj_Parent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

using ChurchManager.Library;

using DevExpress.Data;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.WindowsUI;

using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using Color = System.Drawing.Color;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    /// <summary>
    /// SimpleBookExcelBulkUpdatePage에 대한 상호 작용 논리
    /// </summary>
    public partial class SimpleBookExcelBulkUpdatePage : UserControl
    {
        /// <summary>
        /// Refers to the dxExcel control's document; both places that reset it call
        /// CreateNewDocument first and then read dxExcel.Document again.
        /// </summary>
        private IWorkbook workbook;
        /// <summary>
        /// Taken from ds_ucms. It is replaced whenever m_Initialize_Class builds a new DsUCMS, and
        /// it is cleared at the start of each upload pass.
        /// </summary>
        DataTable dtChrist;
        DsUCMS ds_ucms = null;

        /// <summary>
        /// Set from outside this class; button_Close and button_Show cast it to NavigationFrame and
        /// do nothing while it is null.
        /// </summary>
        internal object obj_Parent;

        public SimpleBookExcelBulkUpdatePage()
        {
            InitializeComponent();
            m_Initialize_Class();

        }

        /// <summary>
        /// One-based sheet row where data starts. Field initializers run before the constructor
        /// body, so the value is already 6 when m_Initialize_Class first runs. Row 6 is addressed
        /// as cell "A6", and as worksheet.Rows[5] when it is formatted.
        /// </summary>
        private int start_row = 6;

        /// <summary>
        /// Called from the constructor and from refresh. It resets the dataset, the member table,
        /// the spreadsheet document and the button states together.
        /// </summary>
        private void m_Initialize_Class()
        {
            ds_ucms = null;
            ds_ucms = new DsUCMS();

            dtChrist = null;
            dtChrist = ds_ucms.Tables["CHRIST_MEMBER"];
            dtChrist.Clear();

            workbook = null;
            // Discards any file loaded in the control before the workbook reference is taken
            // again.
            dxExcel.Document.CreateNewDocument();
            workbook = (IWorkbook)dxExcel.Document;

            m_Init_Control_Default();
        }
        
        /// <summary>
        /// 파일선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FileOpen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                // The overlay is hidden again in finally, on success and on failure alike.
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                // If the dialog is cancelled or the file fails to open, proc_load_Data only shows
                // a message, so the check below runs on whatever the workbook already holds.
                proc_load_Data();

                if ( this.proc_Check_Data_Simple())
                {
                    btn_FileUpload.IsEnabled = true;
                }
                else
                {
                    btn_FileUpload.IsEnabled = false;
                }

            }
            catch ( Exception ex)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 업로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FileUpload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // A false result returns early; because the return is inside try, finally still
                // re-enables the page and hides the overlay.
                if (this.proc_Check_Data_Simple() == false)
                {
                    return;
                }

                if (this.proc_DataUpload_Simple() == false)
                {
                    return;
                }

                MessageBox.Show("업로드가 완료되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                // The refresh leaves the upload button disabled, so the same data cannot be
                // uploaded again until a file is opened and passes the check.
                this.button_c_reflash_Click(null, null);
                return;
            }
            catch (Exception ex)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();

            }
        }

        /// <summary>
        /// Upload stays disabled until btn_FileOpen_Click sees proc_Check_Data_Simple return true.
        /// </summary>
        private void m_Init_Control_Default()
        {
            
            this.textEdit_User_Uri.Text = "";

            this.btn_FileOpen.IsEnabled = true;
            this.btn_FileUpload.IsEnabled = false;
        }

        
        /// <summary>
        /// 엑셀 파일 읽기
        /// </summary>
        private void proc_load_Data()
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.AutoUpgradeEnabled = true;
            dialog.AddExtension = true;
            dialog.CheckFileExists = true;
            dialog.CheckPathExists = true;
            dialog.DefaultExt = "xls";
            dialog.Title = "엑셀 불러오기";
            // Only .xlsx files are offered, which matches the OpenXml format passed to
            // LoadDocument below.
            dialog.Filter = "엑셀파일(*.xlsx)|*.xlsx;";

            dialog.SupportMultiDottedExtensions = false;
            dialog.Multiselect = false;

            string strFileName = "";

            try
            {
                this.IsEnabled = false;
                dialog.ShowDialog();

                // The dialog result is not read. A cancelled dialog leaves FileName empty, and the
                // whitespace test then treats it as no selection.
                if (!String.IsNullOrWhiteSpace(dialog.FileName))
                {
                    strFileName = dialog.FileName;
                }
            }
            finally
            {
                this.IsEnabled = true;
            }

            if (String.IsNullOrWhiteSpace(strFileName))
            {
                MessageBox.Show("업로드할 파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // FileMode.Open throws IOException when another program such as Excel holds the
                // file, and the first catch reports that with a hint to close it.
                using (FileStream stream = new FileStream(strFileName, FileMode.Open))
                {
                    workbook.LoadDocument(stream, DocumentFormat.OpenXml);
                }
            }
            catch (IOException ex)
            {
                MessageBox.Show("다른 프로그램에서 사용중입니다.\n해당 프로그램(엑셀)을 종료후 다시 시도하여 주세요.\n\n" + ex.Message.ToString(), "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("파일열기에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// The spreadsheet is cleared even when obj_Parent is null. A failed cast to
        /// NavigationFrame is caught without a message, and the page is re-enabled in every case.
        /// </summary>
        internal void button_Close(object sender, RoutedEventArgs e)
        {
            workbook = null;
            dxExcel.Document.CreateNewDocument();
            workbook = (IWorkbook)dxExcel.Document;

            if (obj_Parent == null)
            {
                return;
            }

            try
            {
                ((NavigationFrame)obj_Parent).Visibility = Visibility.Collapsed;
            }
            catch
            {

            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Shows the parent frame again and re-enables this page; nothing changes while obj_Parent
        /// is null.
        /// </summary>
        internal void button_Show(object sender, RoutedEventArgs e)
        {
            if (obj_Parent == null)
            {
                return;
            }

            try
            {
                (obj_Parent as NavigationFrame).Visibility = Visibility.Visible;
                return;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }


        /// <summary>
        /// Copies the bundled upload template to a location the user picks. The source path joins
        /// App.StrDocumentUrl directly with B01_SimpleBook\, so that value must end with a
        /// separator: a value ending in Docs\ gives
        /// Docs\B01_SimpleBook\dcm_simpleBook_upload_02_Sample.xlsx.
        /// </summary>
        private void btn_File_Download_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "교회장부 엑셀대량등록양식";
            saveFileDialog.DefaultExt = ".xlsx";
            saveFileDialog.Filter = "엑셀파일 (.xlsx) |*.xlsx";

            string fileName = "";
            // ShowDialog here returns bool?; only true goes on, while false or null ends the
            // handler without copying.
            bool? bResult = saveFileDialog.ShowDialog();

            if (bResult == true)
            {
                fileName = saveFileDialog.FileName;
            }
            else
            {
                return;
            }

            if (String.IsNullOrWhiteSpace(fileName))
            {
                return;
            }
            
            var fileInfo = new FileInfo(App.StrDocumentUrl + @"B01_SimpleBook\" + "dcm_simpleBook_upload_02_Sample.xlsx");

            // A missing template stops the handler before the page is disabled or the overlay
            // appears.
            if (fileInfo.Exists == false)
            {
                MessageBox.Show("엑셀등록 양식파일이 없습니다.\n 고객센터(1:1문의)에  문의하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);

                return;
            }

            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                // Overwrite is true, so a file already at the chosen path is replaced. There is no
                // catch, so a copy failure restores the page in finally and then leaves the
                // handler.
                fileInfo.CopyTo(fileName, true);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }


            MessageBox.Show("엑셀등록 양식파일이 저장되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.None, MessageBoxResult.OK);
        }

        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                m_Initialize_Class();
                m_Init_Control_Default();
            }
            catch (Exception ex)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }

        /// <summary>
        /// 성도 기본정보 확인
        /// </summary>
        /// <returns></returns>
        private bool proc_Check_Data_Simple()
        {
            // Only the first worksheet is checked. Each early false return leaves the upload
            // button disabled when this is called from file open.
            WorksheetCollection worksheets = workbook.Worksheets;
            if (worksheets.Count < 1)
            {
                MessageBox.Show("엑셀 시트가 없습니다. 파일을 확인후 다시 시도하여 주세요.");
                return false;
            }

            Worksheet worksheet = worksheets[0];

            // Each of the three stages below tests this flag; when it is true, the stage marks
            // rows, shows a message and returns false.
            bool IsErrException = false;

            // LastUsedIndex is zero-based, so adding one gives the one-based number of the last
            // used row. If data ends at sheet row 20, LastUsedIndex is 19 and nIdx runs from 6 to
            // 20.
            for (int nIdx = this.start_row; nIdx <= worksheet.Rows.LastUsedIndex + 1; nIdx++)
            {
                string sIdx = nIdx.ToString();

            }

            // 에러가 있다면 처리
            if (IsErrException == true)
            {
                // Every row from start_row that has a value in column A gets a light red fill;
                // rows with an empty column A keep their formatting.
                for (int nIdx = this.start_row; nIdx <= worksheet.Rows.LastUsedIndex + 1; nIdx++)
                {
                    if (worksheet["A" + nIdx.ToString()].Value.IsEmpty == false)
                    {
                        // Rows is zero-based while nIdx is one-based, hence nIdx - 1: sheet row 6
                        // is Rows[5].
                        CellRange row = worksheet.Rows[nIdx - 1];
                        // The fill change sits between BeginUpdateFormatting and
                        // EndUpdateFormatting and is applied to the whole row at once.
                        Formatting rowFormatting = row.BeginUpdateFormatting();
                        rowFormatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        row.EndUpdateFormatting(rowFormatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }
            
            for (int nIdx = this.start_row; nIdx <= worksheet.Rows.LastUsedIndex + 1; nIdx++)
            {
            }

            // 에러가 있다면 처리
            if (IsErrException == true)
            {
                // Same highlighting as the first stage; returning here means the third stage never
                // runs.
                for (int nIdx = this.start_row; nIdx <= worksheet.Rows.LastUsedIndex + 1; nIdx++)
                {
                    if (worksheet["A" + nIdx.ToString()].Value.IsEmpty == false)
                    {
                        CellRange row = worksheet.Rows[nIdx - 1];
                        Formatting rowFormatting = row.BeginUpdateFormatting();
                        rowFormatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        row.EndUpdateFormatting(rowFormatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }


            for (int nIdx = this.start_row; nIdx <= worksheet.Rows.LastUsedIndex + 1; nIdx++)
            {
                string sIdx = nIdx.ToString();

            }

            // 에러가 있다면 처리
            if (IsErrException == true)
            {
                // Same highlighting as the earlier stages, for the third stage.
                for (int nIdx = this.start_row; nIdx <= worksheet.Rows.LastUsedIndex + 1; nIdx++)
                {
                    if (worksheet["A" + nIdx.ToString()].Value.IsEmpty == false)
                    {
                        CellRange row = worksheet.Rows[nIdx - 1];
                        Formatting rowFormatting = row.BeginUpdateFormatting();
                        rowFormatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        row.EndUpdateFormatting(rowFormatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }


            // Reached only when no stage has returned false.
            return true;
        }

        /// <summary>
        /// 엑셀파일에서 데이타 읽기
        /// </summary>
        /// <returns></returns>
        private bool proc_DataUpload_Simple()
        {
            // Uses the same first worksheet and the same row range as proc_Check_Data_Simple.
            WorksheetCollection worksheets = workbook.Worksheets;
            if (worksheets.Count < 1)
            {
                MessageBox.Show("엑셀 Sheet가 없습니다. 파일을 확인후 다시 시도하여 주세요.");
                return false;
            }

            Worksheet worksheet = worksheets[0];

            // Clearing first makes the table hold only rows from this pass.
            this.dtChrist.Clear();
            
            for (int nIdx = this.start_row; nIdx <= worksheet.Rows.LastUsedIndex + 1; nIdx++)
            {
                string sIdx = nIdx.ToString();

                // As in the highlighting loops, an empty column A marks a row without data, and
                // the row is skipped.
                if (worksheet["A" + sIdx].Value.IsEmpty == true)
                    continue;

                
            }

            for (int nIdx = 0; nIdx < this.dtChrist.Rows.Count; nIdx++)
            {
            }

            for (int nIdx = 0; nIdx < this.dtChrist.Rows.Count; nIdx++)
            {
            }

            // A true result makes the caller show the completion message and refresh the page.
            return true;
        }
    }
}
