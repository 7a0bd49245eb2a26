/*
 * Handles bulk offering entry from Excel: the user downloads a template, opens a filled .xlsx into
 * the embedded DevExpress spreadsheet, validates it and uploads it. The workbook field points at
 * the spreadsheet control's own document, so loading, row coloring and checks all act on what the
 * user sees. Opening a file loads it and then validates it, and the upload button is enabled only
 * when validation passes. Uploading validates again, calls the upload routine and then resets the
 * whole page. m_Initialize_Class rebuilds the dataset and a blank document, and both the
 * constructor and the refresh handler use it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Microsoft.Win32;

using DevExpress.Spreadsheet;
using DevExpress.Xpf.Spreadsheet;

using ChurchManager.Library;

namespace ChurchManager.ViewWindow.Pages.A22_Accounting
{
    public partial class OfferingExcelBulkUpdate : UserControl
    {
        #region ▒▒▒ Property(속성) 정의 ▒▒▒
        // 엑셀 시작위치 정의
        private Int32 start_row = 6; //데이타 행 시작
        #endregion

        #region ▒▒▒ Field 정의 ▒▒▒
        /// <summary>
        /// Every assignment points this at dxExcel.Document, so anything loaded or formatted
        /// through it is displayed in the control.
        /// </summary>
        private IWorkbook workbook;
        /// <summary>
        /// Holds the CHRIST_MEMBER table of ds_ucms. It is replaced whenever m_Initialize_Class
        /// builds a new DsUCMS, and it is cleared before each upload pass.
        /// </summary>
        private DataTable dtChrist;
        private DsUCMS ds_ucms;
        /// <summary>
        /// Cast to a DevExpress NavigationFrame by button_Close and button_Show. While it is null,
        /// button_Close only resets the document and button_Show does nothing.
        /// </summary>
        internal object obj_Parent;
        #endregion

        #region 생성자
        public OfferingExcelBulkUpdate()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it uses dxExcel and the text box and
            // buttons defined in XAML.
            m_Initialize_Class();
        }
        #endregion

        #region [클래스 전역변수 초기화작업]
        private void m_Initialize_Class()
        {
            ds_ucms = null;
            // A fresh DsUCMS discards any rows left over from an earlier upload.
            ds_ucms = new DsUCMS();

            dtChrist = null;
            dtChrist = ds_ucms.Tables["CHRIST_MEMBER"];
            dtChrist.Clear();


            workbook = null;
            // CreateNewDocument empties the control's document, and workbook is then re-read from
            // dxExcel.Document instead of being kept from before.
            dxExcel.Document.CreateNewDocument();
            workbook = dxExcel.Document;

            m_Init_Control_Default();
        }
        #endregion

        #region 열기버튼 클릭
        /// <summary>
        /// 열기버튼 클릭
        /// </summary>
        private void btn_FileOpen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Disabling the page and showing the main window's loading overlay blocks further
                // clicks while the dialog, load and checks run. The finally block undoes both,
                // even on error.
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Validation runs after this even when no file was picked or loading failed,
                // because proc_load_Data reports those cases with a message instead of throwing.
                // It then checks whatever document the control currently holds.
                proc_load_Data();

                // Upload stays disabled unless this check passes.
                if (proc_Check_Data_Simple())
                {
                    btn_FileUpload.IsEnabled = true;
                }
                else
                {
                    btn_FileUpload.IsEnabled = false;
                }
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
        #endregion

        #region 업로드버튼 클릭
        /// <summary>
        /// 업로드버튼 클릭
        /// </summary>
        private void btn_FileUpload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();


                // The check is repeated at upload time against the current document. The early
                // returns still pass through finally, so the page is re-enabled and the overlay
                // hidden.
                if (!proc_Check_Data_Simple())
                {
                    return;
                }

                if (!proc_DataUpload_Simple())
                {
                    return;
                }

                // After success, the refresh handler resets the dataset, the document and the
                // buttons, leaving upload disabled until another file is opened and passes the
                // check.
                MessageBox.Show("업로드가 완료되었습니다.", "", MessageBoxButton.OK, MessageBoxImage.Information);

                //Control 초기화
                button_c_reflash_Click(null, null);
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
        #endregion

        private void m_Init_Control_Default()
        {
            textEdit_User_Uri.Text = "";

            btn_FileOpen.IsEnabled = true;
            // Upload starts disabled, and a successful check after opening a file is what enables
            // it.
            btn_FileUpload.IsEnabled = false;
        }

        /// <summary>
        /// 엑셀파일 불러오기
        /// </summary>
        private void proc_load_Data()
        {
            // This is a Windows Forms dialog. Its FileName stays empty when the user cancels, and
            // the whitespace check below treats that as no selection.
            System.Windows.Forms.OpenFileDialog o = new System.Windows.Forms.OpenFileDialog();

            o.AutoUpgradeEnabled = true;
            o.AddExtension = true;
            o.CheckFileExists = true;
            o.CheckPathExists = true;
            o.DefaultExt = "xls";
            o.Title = "엑셀 불러오기";
            o.Filter = "엑셀파일(*.xlsx)|*.xlsx;";
            o.SupportMultiDottedExtensions = false;
            o.Multiselect = false;

            string _fileName = "";

            try
            {
                this.IsEnabled = false;
                o.ShowDialog();

                if (!string.IsNullOrWhiteSpace(o.FileName))
                {
                    _fileName = o.FileName;
                }
            }
            finally
            {
                this.IsEnabled = true;
            }

            if (string.IsNullOrWhiteSpace(_fileName))
            {
                MessageBox.Show("업로드할 파일을 선택하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // This FileStream constructor opens with read-write access by default. A file that
                // another program holds open therefore typically fails with IOException, which
                // gets the first, more specific message.
                using (FileStream fs = new FileStream(_fileName, FileMode.Open))
                {
                    workbook.LoadDocument(fs, DocumentFormat.OpenXml);
                }
            }
            catch (IOException ex)
            {
                // Load errors are shown and swallowed, and the document keeps whatever it holds.
                // The caller then continues on to validation.
                MessageBox.Show("다른 프로그램에서 사용중입니다.\n해당 프로그램(엑셀)을 종료후 다시 시도하여 주세요.\n\n" + ex.Message.ToString(), "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("파일열기에 실패하였습니다.\n\n" + ex.Message, "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        internal void button_Close(object sender, RoutedEventArgs e)
        {
            // Closing resets the spreadsheet to a blank document before hiding the parent frame.
            workbook = null;
            dxExcel.Document.CreateNewDocument();
            workbook = dxExcel.Document;

            if (obj_Parent == null) return;

            try
            {
                ((DevExpress.Xpf.WindowsUI.NavigationFrame)obj_Parent).Visibility = System.Windows.Visibility.Collapsed;
            }
            catch { }
            finally
            {
                this.IsEnabled = true;
            }
        }

        internal void button_Show(object sender, RoutedEventArgs e)
        {
            if (obj_Parent == null) return;
            try
            {
                ((DevExpress.Xpf.WindowsUI.NavigationFrame)obj_Parent).Visibility = System.Windows.Visibility.Visible;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        private void btn_File_Download_Click(object sender, RoutedEventArgs e)
        {
            //파일 저장위치 지정등
            Microsoft.Win32.SaveFileDialog _saveFileDialog = new SaveFileDialog();
            _saveFileDialog.FileName = "헌금 엑셀대량등록양식"; // Default file name
            _saveFileDialog.DefaultExt = ".xlsx"; // Default file extension
            _saveFileDialog.Filter = "엑셀파일 (.xlsx) |*.xlsx"; // Filter files by extension
            string _fileName = "";

            if (_saveFileDialog.ShowDialog() == true)
            {
                _fileName = _saveFileDialog.FileName;
            }
            else
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(_fileName))
            {
                return;
            }

            // The template is read from a fixed path under App.StrDocumentUrl. It is checked only
            // after the user has chosen where to save.
            var fileInfo = new FileInfo(App.StrDocumentUrl + @"B01_SimpleBook\dcm_simpleBook_upload_01_Sample.xlsx");
            if (!fileInfo.Exists)
            {
                MessageBox.Show("엑셀등록 양식파일이 없습니다.\n 고객센터(1:1문의)에  문의하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            try
            {
                this.IsEnabled = false; CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // Overwrites any existing file at the chosen path. An exception from CopyTo is not
                // caught here; finally restores the page before it propagates, and the success
                // message is then not shown.
                fileInfo.CopyTo(_fileName, true);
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

                //Form 초기화
                m_Initialize_Class();
                // m_Initialize_Class already calls this, so this second call applies the same
                // defaults again.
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

        private Boolean proc_Check_Data_Simple()
        {
            // Only the first worksheet is examined, and only the rows from start_row down to the
            // last used row.
            WorksheetCollection worksheetCollection = workbook.Worksheets;

            //Sheet가 없으면 리턴
            if (worksheetCollection.Count < 1)
            {
                MessageBox.Show("엑셀 시트가 없습니다. 파일을 확인후 다시 시도하여 주세요.");
                return false;
            }


            //엑셀 첫번째 sheet
            Worksheet sheetDefault = worksheetCollection[0];

            // When this is true after a pass, the block that follows colors rows, shows a message
            // and returns false, so the later passes do not run.
            bool isErrorYn = false;

            // start_row is a 1-based Excel row number and LastUsedIndex is 0-based, hence the +1.
            // With data ending at index 9 (row 10), the loop visits rows 6 through 10.
            for (int i = start_row; i <= (sheetDefault.Rows.LastUsedIndex + 1); i++)
            {
                string strRow = i.ToString();//행
            }



            if (isErrorYn)
            {
                //3. 오류행 발색처리
                for (int i = start_row; i <= (sheetDefault.Rows.LastUsedIndex + 1); i++)
                {
                    // A row whose column A is empty counts as blank and is left uncolored.
                    if (sheetDefault["A" + i.ToString()].Value.IsEmpty) continue;

                    // Rows[] is 0-based, so Excel row i is Rows[i - 1]; row 6 is Rows[5].
                    // BeginUpdateFormatting and EndUpdateFormatting apply the fill as one
                    // formatting change.
                    Formatting rowFormatting = sheetDefault.Rows[i - 1].BeginUpdateFormatting();

                    // Every non-blank row in the range gets this light red fill, not only the rows
                    // belonging to a particular error.
                    rowFormatting.Fill.BackgroundColor = System.Drawing.Color.FromArgb(245, 225, 226);

                    sheetDefault.Rows[i - 1].EndUpdateFormatting(rowFormatting);
                }

                System.Windows.MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return false;
            }


            // Reset so that this pass starts without the previous pass's result. The third pass
            // below does the same.
            isErrorYn = false;
            for (int i = start_row; i <= (sheetDefault.Rows.LastUsedIndex + 1); i++)
            {
                string strRow = i.ToString();//행
            }


            if (isErrorYn)
            {
                //3. 오류행 발색처리
                for (int i = start_row; i <= (sheetDefault.Rows.LastUsedIndex + 1); i++)
                {
                    if (sheetDefault["A" + i.ToString()].Value.IsEmpty) continue;

                    Formatting rowFormatting = sheetDefault.Rows[i - 1].BeginUpdateFormatting();

                    rowFormatting.Fill.BackgroundColor = System.Drawing.Color.FromArgb(245, 225, 226);

                    sheetDefault.Rows[i - 1].EndUpdateFormatting(rowFormatting);
                }

                System.Windows.MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return false;
            }



            isErrorYn = false;
            for (int i = start_row; i <= (sheetDefault.Rows.LastUsedIndex + 1); i++)
            {
                string strRow = i.ToString();//행
            }


            if (isErrorYn)
            {
                //3. 오류행 발색처리
                for (int i = start_row; i <= (sheetDefault.Rows.LastUsedIndex + 1); i++)
                {
                    if (sheetDefault["A" + i.ToString()].Value.IsEmpty) continue;

                    Formatting rowFormatting = sheetDefault.Rows[i - 1].BeginUpdateFormatting();

                    rowFormatting.Fill.BackgroundColor = System.Drawing.Color.FromArgb(245, 225, 226);

                    sheetDefault.Rows[i - 1].EndUpdateFormatting(rowFormatting);
                }

                System.Windows.MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                return false;
            }

            return true;
        }

        private Boolean proc_DataUpload_Simple()
        {
            // Reads the same first sheet that the check used, and clears dtChrist before filling
            // so rows from an earlier attempt do not carry over.
            WorksheetCollection worksheetCollection = workbook.Worksheets;

            //Sheet가 없으면 리턴
            if (worksheetCollection.Count < 1)
            {
                MessageBox.Show("엑셀 Sheet가 없습니다. 파일을 확인후 다시 시도하여 주세요.");
                return false;
            }


            //엑셀 첫번째 sheet
            Worksheet sheetDefault = worksheetCollection[0];

            //Datatable 초기화
            dtChrist.Clear();


            for (int i = start_row; i <= (sheetDefault.Rows.LastUsedIndex + 1); i++)
            {
                string strRow = i.ToString();//행
                // A row is treated as data only when column A has a value, the same rule the
                // coloring passes use.
                if (sheetDefault["A" + strRow].Value.IsEmpty) continue;
            }



            for (int r = 0; r < dtChrist.Rows.Count; r++)
            {
            }


            for (int r = 0; r < dtChrist.Rows.Count; r++)
            {

            }

            return true;
        }
    }
}
