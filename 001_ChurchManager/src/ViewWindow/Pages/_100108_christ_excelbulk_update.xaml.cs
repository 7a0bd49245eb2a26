/*
 * Hosts a spreadsheet control where the user loads an .xlsx member list, checks it, and inserts
 * one member record per sheet row. The open button calls proc_load_Data to fill the control's
 * document, then proc_Check_Data_Simple; the upload button is enabled only when that check passes.
 * Upload validates again, then calls proc_DataUpload_Simple, which turns each row into a
 * CHRIST_MEMBER DataRow and inserts it through App.dbCmdHelper. These steps share the workbook
 * field, the nineteen code tables loaded in m_Initialize_Class, and column A of the first
 * worksheet, where problems are written and which later steps read as the error marker.
 * proc_Check_Data and proc_DataUpload follow the same steps over a wider column layout.
 */
using ChurchManager.Library;
using DevExpress.Spreadsheet;
using DevExpress.Xpf.WindowsUI;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ChurchManager.ViewWindow.Pages
{
    public partial class _100108_Christ_ExcelBulk_Update : UserControl
    {
        /// <summary>
        /// Refers to the document held by dxExcel rather than a separate copy, because
        /// m_Initialize_Class and button_Close assign it right after CreateNewDocument. Loading a
        /// file, writing messages into column A and filling rows with color therefore all act on
        /// what the control holds. Every check and upload method reads only Worksheets[0] of it.
        /// </summary>
        private IWorkbook workbook = null;
        /// <summary>
        /// The CHRIST_MEMBER table of ds_ucms itself, taken by reference in m_Initialize_Class.
        /// Both upload methods clear it and then add one new row per sheet row. After an upload it
        /// holds the rows just built, and CM_SEQ holds insert results for the rows that were sent.
        /// </summary>
        private DataTable dtChrist = null;

        /// <summary>
        /// Typed DataSet that supplies the CHRIST_MEMBER table used for upload rows and the
        /// CHRIST_CODE schema that every code table below is cloned from. m_Initialize_Class
        /// replaces it with a fresh instance, so a refresh drops whatever the previous instance
        /// held.
        /// </summary>
        private DsUCMS ds_ucms = null;
        /// <summary>
        /// Code tables that sheet text is compared against. Each has the CHRIST_CODE columns and is
        /// filled by mChristCode_Select with its own numeric argument. A lookup filters DefaultView
        /// on CD_TEXT and reads CD_CODE and CD_TEXT from the first match. In the upload methods,
        /// c_SA1 feeds CM_GENDER_CODE from column D, c_SA4 feeds CM_BIRTHDAY_CODE from column E,
        /// and c_SA2 feeds CM_MARRIED from column G.
        /// </summary>
        private DataTable c_SA1 = null;
        private DataTable c_SA2 = null;
        private DataTable c_SA3 = null;
        private DataTable c_SA4 = null;

        /// <summary>
        /// Further code tables, built the same way as the c_SA tables. The simple methods use c_A13
        /// for column P, c_A11 for both columns Q and S, c_A12 for column R, and c_A08 for a fixed
        /// CM_TYPE. proc_Check_Data also checks columns against c_A14, c_A06, c_A04, c_A07, c_A08
        /// and c_A09. The RowFilter set by a lookup stays on the shared DefaultView until the next
        /// lookup replaces it.
        /// </summary>
        private DataTable c_A01 = null;
        private DataTable c_A02 = null;
        private DataTable c_A03 = null;
        private DataTable c_A04 = null;
        private DataTable c_A05 = null;
        private DataTable c_A06 = null;
        private DataTable c_A07 = null;
        private DataTable c_A08 = null;
        private DataTable c_A09 = null;
        private DataTable c_A10 = null;
        private DataTable c_A11 = null;
        private DataTable c_A12 = null;
        private DataTable c_A13 = null;
        private DataTable c_A14 = null;
        private DataTable c_A15 = null;

        /// <summary>
        /// Expected to hold a NavigationFrame, since button_Close and button_Show cast it to set
        /// that frame's Visibility. Nothing in this class assigns it. Until it is set from outside,
        /// both handlers return without touching any frame.
        /// </summary>
        internal object obj_Parent;

        /// <summary>
        /// Sheet row number, in A1 notation, of the first data row; rows above it are never read.
        /// Every row loop runs from here to Rows.LastUsedIndex + 1. LastUsedIndex counts from zero,
        /// which is why the formatting code converts back with row_i - 1. A sheet whose last used
        /// row is row 10 gives rows 6 through 10, five records. If the last used row is above 6,
        /// the loops do nothing.
        /// </summary>
        int start_row = 6;
        /// <summary>
        /// Builds the controls, then loads the code tables and attaches an empty spreadsheet
        /// document, so the page can be used before any file is opened.
        /// </summary>
        public _100108_Christ_ExcelBulk_Update()
        {
            InitializeComponent();

            m_Initialize_Class();
        }

        /// <summary>
        /// Resets the page's data state: a new DsUCMS, an emptied CHRIST_MEMBER table, freshly
        /// filled code tables and a blank document in dxExcel. The constructor and
        /// button_c_reflash_Click both call it. Any exception from mChristCode_Select or the
        /// spreadsheet calls leaves this method partway through. From the refresh handler it is
        /// shown in a message box; from the constructor it escapes construction.
        /// </summary>
        private void m_Initialize_Class()
        {
            ds_ucms = null;
            ds_ucms = new DsUCMS();

            c_SA1 = null;
            c_SA2 = null;
            c_SA3 = null;
            c_SA4 = null;

            c_A01 = null;
            c_A02 = null;
            c_A03 = null;
            c_A04 = null;
            c_A05 = null;
            c_A06 = null;
            c_A07 = null;
            c_A08 = null;
            c_A09 = null;
            c_A10 = null;

            c_A11 = null;
            c_A12 = null;
            c_A13 = null;
            c_A14 = null;
            c_A15 = null;


            dtChrist = null;
            // Tables[...] returns the DataSet's own table, so dtChrist and ds_ucms share it, and
            // rows added to dtChrist belong to ds_ucms.
            dtChrist = ds_ucms.Tables["CHRIST_MEMBER"];

            dtChrist.Clear();

            // Clone copies the CHRIST_CODE columns and constraints but no rows. Each code table
            // therefore gets the same schema while keeping its contents separate, so a RowFilter
            // on one table's DefaultView leaves the others alone.
            c_SA1 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_SA2 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_SA3 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_SA4 = ds_ucms.Tables["CHRIST_CODE"].Clone();

            c_A01 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A02 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A03 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A04 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A05 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A06 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A07 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A08 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A09 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A10 = ds_ucms.Tables["CHRIST_CODE"].Clone();

            c_A11 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A12 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A13 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A14 = ds_ucms.Tables["CHRIST_CODE"].Clone();
            c_A15 = ds_ucms.Tables["CHRIST_CODE"].Clone();

            // The nineteen calls differ only in their target table and last argument. Later
            // lookups match sheet text against whatever rows each call leaves in its table, so
            // changing an argument changes which texts the matching column accepts.
            App.dbCmdHelper.mChristCode_Select(c_SA1, false, true, null, 1497);
            App.dbCmdHelper.mChristCode_Select(c_SA2, false, true, null, 1498);
            App.dbCmdHelper.mChristCode_Select(c_SA3, false, true, null, 1499);
            App.dbCmdHelper.mChristCode_Select(c_SA4, false, true, null, 1496);

            App.dbCmdHelper.mChristCode_Select(c_A01, false, true, null, 1476);
            App.dbCmdHelper.mChristCode_Select(c_A02, false, true, null, 1477);
            App.dbCmdHelper.mChristCode_Select(c_A03, false, true, null, 1478);
            App.dbCmdHelper.mChristCode_Select(c_A04, false, true, null, 1479);
            App.dbCmdHelper.mChristCode_Select(c_A05, false, true, null, 1480);
            App.dbCmdHelper.mChristCode_Select(c_A06, false, true, null, 1481);
            App.dbCmdHelper.mChristCode_Select(c_A07, false, true, null, 1482);
            App.dbCmdHelper.mChristCode_Select(c_A08, false, true, null, 1483);
            App.dbCmdHelper.mChristCode_Select(c_A09, false, true, null, 1484);
            App.dbCmdHelper.mChristCode_Select(c_A10, false, true, null, 1485);

            App.dbCmdHelper.mChristCode_Select(c_A11, false, true, null, 1486);
            App.dbCmdHelper.mChristCode_Select(c_A12, false, true, null, 1501);
            App.dbCmdHelper.mChristCode_Select(c_A13, false, true, null, 1487);
            App.dbCmdHelper.mChristCode_Select(c_A14, false, true, null, 1488);
            App.dbCmdHelper.mChristCode_Select(c_A15, false, true, null, 1489);

            workbook = null;
            // Replaces whatever the control showed with an empty document before workbook is
            // pointed at it. A refresh therefore discards a loaded sheet along with its error
            // marks.
            this.dxExcel.Document.CreateNewDocument();

            this.workbook = this.dxExcel.Document;

            // Clears the path text box and leaves only the open button enabled, so upload stays
            // off until a file passes validation.
            m_Init_Control_Default();
        }

        #region [File Open]

        /// <summary>
        /// Open button handler. It disables the page and shows the main window's loading indicator
        /// for the whole load-and-check sequence. The finally block undoes both whether the steps
        /// succeed or throw.
        /// </summary>
        private void btn_FileOpen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                // proc_load_Data shows its own messages for a cancelled dialog or an unreadable
                // file and then returns normally. The check below therefore always runs, against
                // whatever document the control holds afterwards.
                proc_load_Data();

                // The upload button is enabled only when proc_Check_Data_Simple returns true. On
                // failure, the offending rows are already marked in column A and filled with color
                // for the user to correct.
                if (proc_Check_Data_Simple() == true)
                {
                    this.btn_FileUpload.IsEnabled = true;
                }
                else
                {
                    this.btn_FileUpload.IsEnabled = false;
                }
            }
            catch (Exception error)
            {
                // Exceptions not handled inside the called methods end here. The upload button
                // then keeps whatever enabled state it had before the click.
                MessageBox.Show("오류가 발생하였습니다.\n" + error.Message, "",
                                                                                MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        #endregion

        #region [File Upload]
        /// <summary>
        /// Upload button handler. It runs proc_Check_Data_Simple again before
        /// proc_DataUpload_Simple, so the rows sent are judged by the sheet as it stands at this
        /// click, not by the result from file open. When either step returns false it has already
        /// shown its own message, so the handler just returns. The finally block still re-enables
        /// the page and hides the loading indicator.
        /// </summary>
        private void btn_FileUpload_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                if (proc_Check_Data_Simple() == false)
                {
                    return;
                }

                if (proc_DataUpload_Simple() == false)
                {
                    return;
                }

                // Shown only when validation passed and every insert succeeded. A failed insert
                // returns false above, after its own error message.
                MessageBox.Show("업로드가 완료되었습니다.",
                                "",
                                MessageBoxButton.OK,
                                MessageBoxImage.Asterisk);
            }
            catch (Exception error)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + error.Message, "",
                                                                                MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
        #endregion

        /// <summary>
        /// Puts the buttons and path text back to their starting state: open enabled, upload
        /// disabled, text cleared. No other code in this class writes textEdit_User_Uri.
        /// </summary>
        private void m_Init_Control_Default()
        {
            this.textEdit_User_Uri.Text = "";
            btn_FileOpen.IsEnabled = true;
            btn_FileUpload.IsEnabled = false;
        }

        #region [Function - 자료가져오기]
        /// <summary>
        /// Asks for an .xlsx file and loads it into workbook. A cancelled dialog leaves FileName
        /// empty; that is reported and the method ends without touching the document. Load failures
        /// are also reported here and not rethrown. The method returns normally in each of these
        /// cases, and the caller goes on to validation.
        /// </summary>
        private void proc_load_Data()
        {

            System.Windows.Forms.OpenFileDialog sfd = new System.Windows.Forms.OpenFileDialog();
            sfd.AutoUpgradeEnabled = true;
            sfd.AddExtension = true;
            sfd.CheckFileExists = true;
            sfd.CheckPathExists = true;
            sfd.DefaultExt = "xls";
            sfd.Title = "엑셀 불러오기";

            sfd.Filter = "엑셀파일(*.xlsx)|*.xlsx;";
            sfd.SupportMultiDottedExtensions = false;
            sfd.Multiselect = false;

            string strFileName = "";

            try
            {
                this.IsEnabled = false;
                // The dialog result is not read; the file name alone decides whether a file was
                // chosen. The finally block re-enables the page even if the dialog throws.
                sfd.ShowDialog();

                if (!String.IsNullOrWhiteSpace(sfd.FileName))
                {
                    strFileName = sfd.FileName;
                }
            }
            finally
            {
                this.IsEnabled = true;
            }

            if (String.IsNullOrWhiteSpace(strFileName))
            {
                // Reached on cancel or an empty selection. The workbook keeps the document it had
                // before, so the caller's validation checks that earlier content.
                MessageBox.Show("업로드할 파일을 선택하여 주세요.", "",
                                                                                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                // The two-argument FileStream constructor opens the file for reading and writing.
                // A file held open by another program therefore fails with IOException, which gets
                // its own message. Other failures, such as content LoadDocument cannot read as
                // OpenXml, fall to the general catch. The using block closes the stream once
                // LoadDocument has read it.
                using (FileStream _fs = new FileStream(strFileName, FileMode.Open))
                {
                    workbook.LoadDocument(_fs, DocumentFormat.OpenXml);
                }
            }
            catch (IOException er)
            {
                MessageBox.Show("다른 프로그램에서 사용중입니다.\n해당 프로그램(엑셀)을 종료후 다시 시도하여 주세요.\n\n" + er.Message.ToString(), "", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception error)
            {
                MessageBox.Show("파일열기에 실패하였습니다.\n\n" + error.Message, "",
                                                                                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }


        /// <summary>
        /// Full-layout validation of the first worksheet, in four stages. Each stage returns false
        /// before the next begins: code and name required in B and C, no repeated code in B, no
        /// code the database reports, and known code-table text in the optional columns. Findings
        /// are appended to column A of the row, and rows with text in A get a background fill
        /// before the message box appears. Returns true only when every stage passes.
        /// </summary>
        private bool proc_Check_Data()
        {
            WorksheetCollection list = workbook.Worksheets;

            // A workbook with no worksheets cannot be checked, so it is refused before list[0] is
            // read.
            if (list.Count < 1)
            {
                MessageBox.Show("엑셀 시트가 없습니다. 파일을 확인후 다시 시도하여 주세요.");
                return false;
            }


            Worksheet first_ws = list[0];

            bool bl_Error_Flag = false;

            // Stage one: columns B and C must both hold a value. Each missing value appends its
            // own line to column A, so a row missing both collects two lines. Messages are
            // appended to any text A already held.
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                string str_row_i = row_i.ToString();

                if (first_ws["B" + str_row_i].Value.IsEmpty == true)
                {
                    bl_Error_Flag = true;
                    first_ws["A" + str_row_i].Value = first_ws["A" + str_row_i].Value + "\n 교번 필수,";
                }

                if (first_ws["C" + str_row_i].Value.IsEmpty == true)
                {
                    bl_Error_Flag = true;
                    first_ws["A" + str_row_i].Value = first_ws["A" + str_row_i].Value + "\n 이름 필수,";
                }
            }


            // Marks every row whose column A is not empty, including text that was in A before
            // this check ran, then stops. Later stages therefore never see rows with missing
            // codes. Rows[] is indexed from zero, hence row_i - 1.
            if (bl_Error_Flag == true)
            {
                for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
                {
                    if (first_ws["A" + row_i.ToString()].Value.IsEmpty == false)
                    {
                        Formatting formatting = first_ws.Rows[row_i - 1].BeginUpdateFormatting();
                        formatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        first_ws.Rows[row_i - 1].EndUpdateFormatting(formatting);
                    }
                }

                MessageBox.Show("교번 또는 이름을 입력후 다시 시도하여 주세요.", ""
                                                                , MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            // Stage two compares each trimmed code in B with every other row's code, a pass that
            // grows with the square of the row count. The inner break stops at the first match, so
            // each row gets at most one duplicate note. Both rows of a pair are marked because
            // each finds the other: code 100 in rows 6 and 9 marks both 6 and 9.
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                string str_code1 = first_ws["B" + row_i.ToString()].Value.ToString().Trim();

                for (int row_j = start_row; row_j <= first_ws.Rows.LastUsedIndex + 1; row_j++)
                {
                    if (row_i != row_j)
                    {
                        if (str_code1 == first_ws["B" + row_j.ToString()].Value.ToString().Trim())
                        {
                            first_ws["A" + row_i.ToString()].Value
                                = first_ws["A" + row_i.ToString()].Value + "\n 엑셀에 같은 교번이 존재합니다. ";
                            bl_Error_Flag = true;
                            break;
                        }
                    }
                }
            }

            if (bl_Error_Flag == true)
            {
                for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
                {
                    if (first_ws["A" + row_i.ToString()].Value.IsEmpty == false)
                    {
                        Formatting formatting = first_ws.Rows[row_i - 1].BeginUpdateFormatting();
                        formatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        first_ws.Rows[row_i - 1].EndUpdateFormatting(formatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", ""
                                                                , MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            // Stage three asks fChristMember_AddedCode about each trimmed code, one call per row.
            // A true result marks the row. An exception stops the whole check at once with a
            // message and returns false, without highlighting rows marked so far.
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                try
                {
                    string str_code_sep = first_ws["B" + row_i.ToString()].Value.ToString().Trim();
                    if (App.dbCmdHelper.fChristMember_AddedCode(str_code_sep) == true)
                    {
                        first_ws["A" + row_i.ToString()].Value = first_ws["A" + row_i.ToString()].Value + "\n 등록된교번, ";
                        bl_Error_Flag = true;
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show("번체크중 오류가 발생하였습니다." + error.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }

            if (bl_Error_Flag == true)
            {
                for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
                {
                    if (first_ws["A" + row_i.ToString()].Value.IsEmpty == false)
                    {
                        Formatting formatting = first_ws.Rows[row_i - 1].BeginUpdateFormatting();
                        formatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        first_ws.Rows[row_i - 1].EndUpdateFormatting(formatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", ""
                                                                , MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }
            // Stage four checks optional columns against the code tables. An empty cell is
            // accepted. A filled cell must equal some CD_TEXT in the matching table; otherwise a
            // line naming the field is appended to column A.
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                string str_row_i = row_i.ToString();

                String column_name = "D";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    // The cell value is placed untrimmed inside a quoted DataView filter
                    // expression. A value with extra leading or trailing spaces therefore finds no
                    // row and marks the line.
                    c_SA1.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_SA1.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 성별이 잘못 입력되었습니다.";
                    }
                }
                column_name = "E";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_SA4.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_SA4.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 생일구분 잘못 입력되었습니다.";
                    }
                }

                column_name = "G";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_SA2.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_SA2.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 결혼구분 잘못 입력되었습니다.";
                    }
                }

                column_name = "P";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A13.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A13.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 신급이 잘못 입력되었습니다.";
                    }
                }

                column_name = "Q";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A11.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A11.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 직분 잘못 입력되었습니다.";
                    }
                }
                column_name = "R";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A12.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A12.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 직분상세 잘못 입력되었습니다.";
                    }
                }
                column_name = "S";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A11.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A11.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 이전교회직분 잘못 입력되었습니다.";
                    }
                }
                column_name = "W";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A14.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A14.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 은사 잘못 입력되었습니다.";
                    }
                }
                column_name = "AF";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A06.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A06.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 최종학력 잘못 입력되었습니다.";
                    }
                }
                column_name = "AI";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A04.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A04.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 거주형태 잘못 입력되었습니다.";
                    }
                }

                column_name = "AL";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A07.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A07.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 직종 잘못 입력되었습니다.";
                    }
                }


                column_name = "AS";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A08.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A08.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + " 교인구분 잘못 입력되었습니다.";
                    }
                }

                column_name = "AT";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A09.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A09.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + " 교인구분2 잘못 입력되었습니다.";
                    }
                }

                column_name = "AU";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_SA4.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_SA1.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + " 교인상태 잘못 입력되었습니다.";
                    }
                }

                // A non-empty column A after the lookups fails the row. This is the only place
                // stage four sets the flag, so any mark from the lookups, or text left in A from
                // before, makes the check fail.
                if (first_ws["A" + str_row_i].Value.IsEmpty == false)
                {
                    bl_Error_Flag = true;
                }
            }

            if (bl_Error_Flag == true)
            {
                for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
                {
                    if (first_ws["A" + row_i.ToString()].Value.IsEmpty == false)
                    {
                        Formatting formatting = first_ws.Rows[row_i - 1].BeginUpdateFormatting();
                        formatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        first_ws.Rows[row_i - 1].EndUpdateFormatting(formatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", ""
                                                                , MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            // Reached only when all four stages found nothing, which leaves column A empty on
            // every data row.
            return true;
        }

        /// <summary>
        /// Full-layout upload. It builds one CHRIST_MEMBER row per sheet row from columns B through
        /// AV, then inserts the rows one by one through fChristMemberInsert. It does not run the
        /// validation stages itself; it only refuses to insert when some row's column A holds text.
        /// Conversions such as int.Parse on date text are not wrapped, so their exceptions pass to
        /// the caller before anything is inserted.
        /// </summary>
        private bool proc_DataUpload()
        {
            WorksheetCollection list = workbook.Worksheets;

            if (list.Count < 1)
            {
                MessageBox.Show("엑셀 Sheet가 없습니다. 파일을 확인후 다시 시도하여 주세요.");
                return false;
            }

            Worksheet first_ws = list[0];

            bool bl_Error_Flag = false;

            // Drops rows from an earlier run, so the insert loop sends only the rows read now.
            // dtChrist.Rows then follows sheet order, so inserts happen from top to bottom.
            dtChrist.Clear();
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                string str_row_i = row_i.ToString();
                String column_name = "";
                // NewRow gives a row with the CHRIST_MEMBER schema, but the row joins the table
                // only at Rows.Add below. Each column is first set to DBNull or a default and
                // overwritten only when its cell has a value, so an empty cell always leaves the
                // default.
                DataRow row = dtChrist.NewRow();

                row["CM_FAMILY_MASTER_CM_SEQ"] = DBNull.Value;
                // Placeholder key, replaced after insert by the returned value. Negative, so it
                // never equals a real key.
                row["CM_SEQ"] = -row_i;
                // CM_IS_DELETED, CM_LEVEL and CM_PW get fixed values for every imported row; none
                // of them is read from the sheet.
                row["CM_IS_DELETED"] = false;
                row["CM_LEVEL"] = 2;
                row["CM_PW"] = "123456";

                row["CM_CODE"] = DBNull.Value;
                column_name = "B";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_CODE"] = first_ws[column_name + str_row_i].Value.ToString().Trim();
                }
                row["CM_NAME"] = DBNull.Value;
                column_name = "C";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_NAME"] = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_NAME_FAST"] = DBNull.Value;
                row["CM_NAME_LAST"] = DBNull.Value;
                row["CM_ADD_BINARY"] = DBNull.Value;
                row["CM_GENDER_CODE"] = DBNull.Value;
                row["CM_GENDER"] = DBNull.Value;
                column_name = "D";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string str_temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    // The text is trimmed and stripped of single quotes before the lookup. A match
                    // copies the table's CD_CODE and CD_TEXT into the row. No match leaves both
                    // columns DBNull without marking the row, because only the check methods
                    // report unknown text.
                    c_SA1.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", str_temp);
                    if (c_SA1.DefaultView.Count > 0)
                    {
                        row["CM_GENDER_CODE"] = c_SA1.DefaultView[0]["CD_CODE"];
                        row["CM_GENDER"] = c_SA1.DefaultView[0]["CD_TEXT"];
                    }

                }
                row["CM_BIRTHDAY_CODE"] = DBNull.Value;
                row["CM_BIRTHDAY_TYPE"] = DBNull.Value;
                column_name = "E";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string str_temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    c_SA4.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", str_temp);
                    if (c_SA4.DefaultView.Count > 0)
                    {
                        row["CM_BIRTHDAY_CODE"] = c_SA4.DefaultView[0]["CD_CODE"];
                        row["CM_BIRTHDAY_TYPE"] = c_SA4.DefaultView[0]["CD_TEXT"];
                    }
                }

                row["CM_BIRTHDAYN"] = DBNull.Value;
                column_name = "F";
                // The birthday is stored as the integer read from its yyyyMMdd text, so year 2001,
                // month 2, day 3 becomes 20010203. A cell holding text rather than a date value is
                // skipped and leaves CM_BIRTHDAYN DBNull.
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false
                    && first_ws[column_name + str_row_i].Value.IsDateTime == true)
                {
                    row["CM_BIRTHDAYN"] = int.Parse(first_ws[column_name + str_row_i].Value.DateTimeValue.ToString("yyyyMMdd"));
                }
                row["CM_MARRIED"] = DBNull.Value;
                row["CM_MARRIED_TXT"] = DBNull.Value;
                column_name = "G";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string str_temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    c_SA2.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", str_temp);
                    if (c_SA2.DefaultView.Count > 0)
                    {
                        row["CM_MARRIED"] = c_SA2.DefaultView[0]["CD_CODE"];
                        row["CM_MARRIED_TXT"] = c_SA2.DefaultView[0]["CD_TEXT"];
                    }
                }
                row["CM_MARRIED_DATE"] = DBNull.Value;
                column_name = "H";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false
                    && first_ws[column_name + str_row_i].Value.IsDateTime == true)
                {
                    row["CM_MARRIED_DATE"] = first_ws[column_name + str_row_i].Value.DateTimeValue;
                }

                row["CM_HP_NO_F"] = DBNull.Value;
                row["CM_HP_NO_M"] = DBNull.Value;
                row["CM_HP_NO_L"] = DBNull.Value;
                row["CM_AGREE_SMS"] = false;

                // The phone text is split on '-' into up to three parts. Text shaped aaa-bbbb-cccc
                // fills F, M and L in order, text without a dash fills only CM_HP_NO_F, and parts
                // past the third are dropped. Any non-empty cell here also sets CM_AGREE_SMS to
                // true.
                if (first_ws["I" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_HP_NO_F"] = DBNull.Value;
                    row["CM_HP_NO_M"] = DBNull.Value;
                    row["CM_HP_NO_L"] = DBNull.Value;
                    row["CM_AGREE_SMS"] = true;
                    string[] hp = first_ws["I" + str_row_i].Value.ToString().Trim().Replace("'", "").Split('-');

                    if (hp.Length > 0)
                    {
                        row["CM_HP_NO_F"] = hp[0];
                    }
                    if (hp.Length > 1)
                    {
                        row["CM_HP_NO_M"] = hp[1];
                    }
                    if (hp.Length > 2)
                    {
                        row["CM_HP_NO_L"] = hp[2];
                    }
                }
                row["CM_POST_ZONECODE"] = DBNull.Value;
                if (first_ws["J" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_POST_ZONECODE"] = first_ws["J" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_ADDRESS"] = DBNull.Value;
                if (first_ws["K" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_ADDRESS"] = first_ws["K" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_STREET"] = DBNull.Value;
                if (first_ws["L" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_STREET"] = first_ws["L" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_TEL_NO"] = DBNull.Value;
                if (first_ws["M" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_TEL_NO"] = first_ws["M" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_EMAIL_ID"] = DBNull.Value;
                row["CM_EMAIL_DOMAIN"] = DBNull.Value;
                if (first_ws["N" + str_row_i].Value.IsEmpty == false)
                {
                    // The text before the first '@' goes to CM_EMAIL_ID and the next part to
                    // CM_EMAIL_DOMAIN. Without '@', only the ID is set. A further '@' starts a
                    // third part, which is dropped.
                    string[] email = first_ws["N" + str_row_i].Value.ToString().Trim().Replace("'", "").Split('@');

                    if (email.Length > 0)
                    {
                        row["CM_EMAIL_ID"] = email[0];
                    }
                    if (email.Length > 1)
                    {
                        row["CM_EMAIL_DOMAIN"] = email[1];
                    }
                }
                // The registration time defaults to the moment the row is built. That default
                // stays when column O is empty, or when its text does not split into exactly three
                // parts.
                row["CM_REGISTER_DATETIME"] = DateTime.Now;
                if (first_ws["O" + str_row_i].Value.IsEmpty == false)
                {
                    if (first_ws["O" + str_row_i].Value.IsDateTime == true)
                    {
                        row["CM_REGISTER_DATETIME"] = first_ws["O" + str_row_i].Value.DateTimeValue;
                    }
                    else
                    {
                        // Text dates must read year-month-day with '-' between the parts, so
                        // 2015-3-9 gives that day at midnight. int.Parse throws on a non-numeric
                        // part and the DateTime constructor throws on an impossible day such as
                        // month 13. Neither exception is caught in this method.
                        string[] _date = first_ws["O" + str_row_i].Value.ToString().Trim().Replace("'", "").Split('-');
                        if (_date.Length == 3)
                        {
                            DateTime _temp = new DateTime(int.Parse(_date[0]), int.Parse(_date[1]), int.Parse(_date[2]));
                            row["CM_REGISTER_DATETIME"] = _temp;
                        }
                    }
                }
                row["CM_REGSTER_REASON_ID"] = DBNull.Value;
                row["CM_REGSTER_REASON"] = DBNull.Value;
                if (first_ws["P" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_REGSTER_REASON_ID"] = DBNull.Value;
                    row["CM_REGSTER_REASON"] = first_ws["P" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }

                row["CM_TYPE"] = DBNull.Value;
                row["CM_TYPE_TXT"] = DBNull.Value;
                if (first_ws["Q" + str_row_i].Value.IsEmpty == false)
                {
                    // Unlike columns D, E and G, this cell text is copied as it is into CM_TYPE,
                    // and CM_TYPE_TXT is left DBNull; no code-table lookup happens during upload.
                    // The later code-and-text column pairs in this method follow the same pattern.
                    row["CM_TYPE"] = first_ws["Q" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_TYPE_TXT"] = DBNull.Value;
                }
                row["CM_TYPE_SUB"] = DBNull.Value;
                row["CM_TYPE_SUB_TXT"] = DBNull.Value;
                if (first_ws["R" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_TYPE_SUB"] = first_ws["R" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_TYPE_SUB_TXT"] = DBNull.Value;
                }
                row["CM_STATUS"] = DBNull.Value;
                row["CM_STATUS_TXT"] = DBNull.Value;
                if (first_ws["S" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_STATUS"] = first_ws["S" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_STATUS_TXT"] = DBNull.Value;
                }
                row["CM_SOCIALNUMBER"] = DBNull.Value;
                if (first_ws["T" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_SOCIALNUMBER"] = first_ws["T" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_FAMILY_PARTHER_CM_SEQ"] = DBNull.Value;
                row["CM_FAMILY_PARTHER_CM_NAME"] = DBNull.Value;
                row["CM_CHRIST_FAMILY_RELATION"] = DBNull.Value;
                row["CM_CHRIST_FAMILY_RELATION_TXT"] = DBNull.Value;
                if (first_ws["W" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_CHRIST_FAMILY_RELATION"] = first_ws["Y" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_CHRIST_FAMILY_RELATION_TXT"] = DBNull.Value;
                }
                row["CM_DUTY"] = DBNull.Value;
                row["CM_DUTY_TXT"] = DBNull.Value;
                if (first_ws["X" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_DUTY"] = first_ws["X" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_DUTY_TXT"] = DBNull.Value;
                }
                row["CM_POSITION"] = DBNull.Value;
                row["CM_POSITION_TXT"] = DBNull.Value;
                if (first_ws["Y" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_POSITION"] = first_ws["Y" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_POSITION_TXT"] = DBNull.Value;
                }
                row["CM_DUTY_CHURCH"] = DBNull.Value;
                if (first_ws["Z" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_DUTY_CHURCH"] = first_ws["Z" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_DUTY_DATE"] = DBNull.Value;
                if (first_ws["AA" + str_row_i].Value.IsEmpty == false)
                {
                    // CM_DUTY_DATE follows the same rule as registration, and CM_GRADE_DATE below
                    // does too. A date cell is used as it is, text is parsed as year-month-day,
                    // and any other shape leaves DBNull.
                    if (first_ws["AA" + str_row_i].Value.IsDateTime == true)
                    {
                        row["CM_DUTY_DATE"] = first_ws["AA" + str_row_i].Value.DateTimeValue;
                    }
                    else
                    {
                        string[] _date = first_ws["AA" + str_row_i].Value.ToString().Trim().Replace("'", "").Split('-');
                        if (_date.Length == 3)
                        {
                            DateTime _temp = new DateTime(int.Parse(_date[0]), int.Parse(_date[1]), int.Parse(_date[2]));
                            row["CM_DUTY_DATE"] = _temp;
                        }
                    }
                }
                row["CM_DUTY_CHRIST"] = DBNull.Value;
                if (first_ws["AB" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_DUTY_CHRIST"] = first_ws["AB" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_GRADE"] = DBNull.Value;
                row["CM_GRADE_TXT"] = DBNull.Value;
                if (first_ws["AC" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_GRADE"] = first_ws["AC" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_GRADE_TXT"] = DBNull.Value;
                }
                row["CM_GRADE_CHURCH"] = DBNull.Value;
                if (first_ws["AD" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_GRADE_CHURCH"] = first_ws["AD" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }

                row["CM_GRADE_DATE"] = DBNull.Value;
                if (first_ws["AE" + str_row_i].Value.IsEmpty == false)
                {
                    if (first_ws["AE" + str_row_i].Value.IsDateTime == true)
                    {
                        row["CM_GRADE_DATE"] = first_ws["AE" + str_row_i].Value.DateTimeValue;
                    }
                    else
                    {
                        string[] _date = first_ws["AE" + str_row_i].Value.ToString().Trim().Replace("'", "").Split('-');
                        if (_date.Length == 3)
                        {
                            DateTime _temp = new DateTime(int.Parse(_date[0]), int.Parse(_date[1]), int.Parse(_date[2]));
                            row["CM_GRADE_DATE"] = _temp;
                        }
                    }
                }
                row["CM_GRADE_CHRIST"] = DBNull.Value;
                if (first_ws["AF" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_GRADE_CHRIST"] = first_ws["AF" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_REGSTER_GUIDE_ID"] = DBNull.Value;
                row["CM_REGSTER_GUIDE_NAME"] = DBNull.Value;
                row["CM_BANABA_CM_ID"] = DBNull.Value;
                row["CM_BANABA_NAME"] = DBNull.Value;
                row["CM_MEMO"] = DBNull.Value;
                if (first_ws["AG" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_MEMO"] = first_ws["AG" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_PREVIOUS_CHURCH_NAME"] = DBNull.Value;
                if (first_ws["AH" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_PREVIOUS_CHURCH_NAME"] = first_ws["AH" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_PREVIOUS_CHURCH_PASTOR"] = DBNull.Value;
                if (first_ws["AI" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_PREVIOUS_CHURCH_PASTOR"] = first_ws["AI" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_CHRIST_CAREER"] = DBNull.Value;
                if (first_ws["AJ" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_CHRIST_CAREER"] = first_ws["AJ" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }

                row["CM_EDU"] = DBNull.Value;
                row["CM_EDU_TXT"] = DBNull.Value;
                if (first_ws["AK" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_EDU"] = first_ws["AK" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_EDU_TXT"] = DBNull.Value;
                }
                row["CM_EDU_SPECIALTY"] = DBNull.Value;
                if (first_ws["AL" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_EDU_SPECIALTY"] = first_ws["AL" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_RESIDENCE_HOME_CODE"] = DBNull.Value;
                row["CM_RESIDENCE_HOME"] = DBNull.Value;
                row["CM_RESIDENCE_TYPE_CODE"] = DBNull.Value;
                row["CM_RESIDENCE_TYPE"] = DBNull.Value;
                if (first_ws["AM" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_RESIDENCE_TYPE_CODE"] = first_ws["AM" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_RESIDENCE_TYPE"] = DBNull.Value;
                }
                row["CM_HAVE_CAR"] = DBNull.Value;
                if (first_ws["AN" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_HAVE_CAR"] = first_ws["AN" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_HAVE_CAR_NUMBER"] = DBNull.Value;
                if (first_ws["AO" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_HAVE_CAR_NUMBER"] = first_ws["AO" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_JOB_TYPE"] = DBNull.Value;
                row["CM_JOB_TYPE_TXT"] = DBNull.Value;
                if (first_ws["AP" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_JOB_TYPE"] = first_ws["AP" + str_row_i].Value.ToString().Trim().Replace("'", "");
                    row["CM_JOB_TYPE_TXT"] = DBNull.Value;
                }
                row["CM_JOB_DETAIL"] = DBNull.Value;
                if (first_ws["AQ" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_JOB_DETAIL"] = first_ws["AQ" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_CERTIFICATE"] = DBNull.Value;
                if (first_ws["AR" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_CERTIFICATE"] = first_ws["AR" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_JOB_COMPANY_NAME"] = DBNull.Value;
                if (first_ws["AS" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_JOB_COMPANY_NAME"] = first_ws["AS" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_JOB_DUTY_TXT"] = DBNull.Value;
                if (first_ws["AT" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_JOB_DUTY_TXT"] = first_ws["AT" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_JOB_TEL_NO"] = DBNull.Value;
                if (first_ws["AU" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_JOB_TEL_NO"] = first_ws["AU" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_JOB_ADDRESS"] = DBNull.Value;
                if (first_ws["AV" + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_JOB_ADDRESS"] = first_ws["AV" + str_row_i].Value.ToString().Trim().Replace("'", "");
                }

                // The row joins dtChrist before column A is examined. When the check below fails,
                // dtChrist still holds every row built, and none of them has been inserted.
                dtChrist.Rows.Add(row);

                if (first_ws["A" + str_row_i].Value.IsEmpty == false)
                {
                    bl_Error_Flag = true;
                }
            }

            // Any row carrying text in column A stops the upload before the first insert, so a
            // sheet with one marked row inserts nothing.
            if (bl_Error_Flag == true)
            {
                MessageBox.Show("데이터에 문제가 있습니다. 수정후 다시 시도하여 주세요");
                return false;
            }

            // Inserts run one row at a time, in sheet order. On an exception the method reports it
            // and returns false. Rows inserted before the failing one are not removed by this
            // method, and rows after it are not attempted.
            for (int row_i = 0; row_i < dtChrist.Rows.Count; row_i++)
            {
                try
                {
                    long retVal = -1;

                    retVal = App.dbCmdHelper.fChristMemberInsert(dtChrist.Rows[row_i]);

                    // After this assignment the row's CM_SEQ matches what the insert returned. A
                    // row whose insert threw keeps its negative placeholder.
                    dtChrist.Rows[row_i]["CM_SEQ"] = retVal;
                }
                catch (Exception error)
                {
                    MessageBox.Show("교인등록 중 에러가 발생하였습니다.\n\n" + error.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validation for the simple layout, the one whose template btn_File_Download_Click copies
        /// out and which both buttons use. Its first three stages are the same as in
        /// proc_Check_Data. The code-table stage covers only columns D, E, G, P, Q, R and S, the
        /// columns proc_DataUpload_Simple looks up. Each failed stage fills the marked rows and
        /// shows a message before returning false.
        /// </summary>
        private bool proc_Check_Data_Simple()
        {
            WorksheetCollection list = workbook.Worksheets;

            if (list.Count < 1)
            {
                MessageBox.Show("엑셀 시트가 없습니다. 파일을 확인후 다시 시도하여 주세요.");
                return false;
            }


            Worksheet first_ws = list[0];

            bool bl_Error_Flag = false;

            // Both B and C are required. The loop visits every row up to the last used one, so a
            // fully blank row inside the data is reported as missing both values, not skipped.
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                string str_row_i = row_i.ToString();

                if (first_ws["B" + str_row_i].Value.IsEmpty == true)
                {
                    bl_Error_Flag = true;
                    first_ws["A" + str_row_i].Value = first_ws["A" + str_row_i].Value + "\n 교번 필수,";
                }

                if (first_ws["C" + str_row_i].Value.IsEmpty == true)
                {
                    bl_Error_Flag = true;
                    first_ws["A" + str_row_i].Value = first_ws["A" + str_row_i].Value + "\n 이름 필수,";
                }
            }


            // Validation stops here while any required value is missing, so the duplicate and
            // registration stages never compare empty codes. Rows with text in column A get the
            // fill; Rows[] counts from zero, hence row_i - 1.
            if (bl_Error_Flag == true)
            {
                for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
                {
                    if (first_ws["A" + row_i.ToString()].Value.IsEmpty == false)
                    {
                        Formatting formatting = first_ws.Rows[row_i - 1].BeginUpdateFormatting();
                        formatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        first_ws.Rows[row_i - 1].EndUpdateFormatting(formatting);
                    }
                }

                // A single message covers all rows, and the user finds the affected ones by their
                // fill and the notes in column A.
                MessageBox.Show("교번 또는 이름을 입력후 다시 시도하여 주세요.", ""
                                                                , MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            // Codes are compared after trimming, so ' 100' and '100' count as duplicates. Both
            // rows of a pair are marked, each with a single note because of the break.
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                string str_code1 = first_ws["B" + row_i.ToString()].Value.ToString().Trim();

                for (int row_j = start_row; row_j <= first_ws.Rows.LastUsedIndex + 1; row_j++)
                {
                    if (row_i != row_j)
                    {
                        if (str_code1 == first_ws["B" + row_j.ToString()].Value.ToString().Trim())
                        {
                            first_ws["A" + row_i.ToString()].Value
                                = first_ws["A" + row_i.ToString()].Value + "\n 엑셀에 같은 교번이 존재합니다. ";
                            bl_Error_Flag = true;
                            break;
                        }
                    }
                }
            }

            if (bl_Error_Flag == true)
            {
                for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
                {
                    if (first_ws["A" + row_i.ToString()].Value.IsEmpty == false)
                    {
                        Formatting formatting = first_ws.Rows[row_i - 1].BeginUpdateFormatting();
                        formatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        first_ws.Rows[row_i - 1].EndUpdateFormatting(formatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", ""
                                                                , MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            // One fChristMember_AddedCode call per row, so the number of calls grows with the row
            // count. A true result marks the row. An exception aborts with a message and returns
            // false before any highlighting.
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                try
                {
                    string str_code_sep = first_ws["B" + row_i.ToString()].Value.ToString().Trim();
                    if (App.dbCmdHelper.fChristMember_AddedCode(str_code_sep) == true)
                    {
                        first_ws["A" + row_i.ToString()].Value = first_ws["A" + row_i.ToString()].Value + "\n 등록된교번, ";
                        bl_Error_Flag = true;
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show("번체크중 오류가 발생하였습니다." + error.Message, "", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }

            if (bl_Error_Flag == true)
            {
                for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
                {
                    if (first_ws["A" + row_i.ToString()].Value.IsEmpty == false)
                    {
                        Formatting formatting = first_ws.Rows[row_i - 1].BeginUpdateFormatting();
                        formatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        first_ws.Rows[row_i - 1].EndUpdateFormatting(formatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", ""
                                                                , MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }
            // Optional columns are checked against the same tables the upload uses: D against
            // c_SA1, E against c_SA4, G against c_SA2, P against c_A13, Q and S against c_A11, and
            // R against c_A12. An empty cell passes. A filled one needs a row whose CD_TEXT equals
            // the cell value as written, untrimmed.
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                string str_row_i = row_i.ToString();

                String column_name = "D";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_SA1.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_SA1.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 성별이 잘못 입력되었습니다.";
                    }
                }
                column_name = "E";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_SA4.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_SA4.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 생일구분 잘못 입력되었습니다.";
                    }
                }

                column_name = "G";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_SA2.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_SA2.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 결혼구분 잘못 입력되었습니다.";
                    }
                }

                column_name = "P";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A13.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A13.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 신급이 잘못 입력되었습니다.";
                    }
                }

                column_name = "Q";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A11.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A11.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 직분 잘못 입력되었습니다.";
                    }
                }
                column_name = "R";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A12.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A12.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 직분상세 잘못 입력되었습니다.";
                    }
                }
                column_name = "S";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == true)
                {

                }
                else
                {
                    c_A11.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", first_ws[column_name + str_row_i].Value);
                    if (c_A11.DefaultView.Count == 0)
                    {
                        first_ws["A" + str_row_i].Value
                            = first_ws["A" + str_row_i].Value + "\n 이전교회직분 잘못 입력되었습니다.";
                    }
                }

                // Any text in column A now fails the row, including text that was there before
                // validation began.
                if (first_ws["A" + str_row_i].Value.IsEmpty == false)
                {
                    bl_Error_Flag = true;
                }
            }

            // Final highlight pass, the same as after the earlier stages. Reaching the return true
            // below means no data row has text in column A.
            if (bl_Error_Flag == true)
            {
                for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
                {
                    if (first_ws["A" + row_i.ToString()].Value.IsEmpty == false)
                    {
                        Formatting formatting = first_ws.Rows[row_i - 1].BeginUpdateFormatting();
                        formatting.Fill.BackgroundColor = Color.FromArgb(245, 225, 226);
                        first_ws.Rows[row_i - 1].EndUpdateFormatting(formatting);
                    }
                }

                MessageBox.Show("오류를 수정후 다시 시도하여 주세요.", ""
                                                                , MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds and inserts member rows from the simple layout's columns B through T. Values in
        /// D, E, G, P, Q, R and S become code-and-text pairs through the code tables. B, C, F, H
        /// through O and T are copied as text, dates or numbers. Every other member column is set
        /// to DBNull or a fixed value. Like proc_DataUpload, it inserts nothing when a row has text
        /// in column A, and it stops at the first failed insert.
        /// </summary>
        private bool proc_DataUpload_Simple()
        {
            WorksheetCollection list = workbook.Worksheets;

            if (list.Count < 1)
            {
                MessageBox.Show("엑셀 Sheet가 없습니다. 파일을 확인후 다시 시도하여 주세요.");
                return false;
            }

            Worksheet first_ws = list[0];

            bool bl_Error_Flag = false;

            // Starts from an empty dtChrist, so rows from an earlier upload, inserted or not, are
            // dropped before the sheet is read again.
            dtChrist.Clear();
            for (int row_i = start_row; row_i <= first_ws.Rows.LastUsedIndex + 1; row_i++)
            {
                string str_row_i = row_i.ToString();
                String column_name = "";
                DataRow row = dtChrist.NewRow();

                row["CM_FAMILY_MASTER_CM_SEQ"] = DBNull.Value;
                // A placeholder key so each new row is distinct while still in memory. It is
                // replaced by the value fChristMember_Insert returns once the row is inserted.
                // Negative, so it never equals a real key.
                row["CM_SEQ"] = -row_i;
                row["CM_IS_DELETED"] = false;
                row["CM_LEVEL"] = 2;
                row["CM_PW"] = "123456";

                row["CM_CODE"] = DBNull.Value;
                column_name = "B";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_CODE"] = first_ws[column_name + str_row_i].Value.ToString().Trim();
                }
                row["CM_NAME"] = DBNull.Value;
                column_name = "C";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_NAME"] = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_NAME_FAST"] = DBNull.Value;
                row["CM_NAME_LAST"] = DBNull.Value;
                row["CM_ADD_BINARY"] = DBNull.Value;
                row["CM_GENDER_CODE"] = DBNull.Value;
                row["CM_GENDER"] = DBNull.Value;
                column_name = "D";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string str_temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    // The lookup uses trimmed text with single quotes stripped. A miss leaves
                    // CM_GENDER_CODE and CM_GENDER DBNull without failing the row; unknown values
                    // are meant to be rejected earlier by proc_Check_Data_Simple.
                    c_SA1.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", str_temp);
                    if (c_SA1.DefaultView.Count > 0)
                    {
                        row["CM_GENDER_CODE"] = c_SA1.DefaultView[0]["CD_CODE"];
                        row["CM_GENDER"] = c_SA1.DefaultView[0]["CD_TEXT"];
                    }

                }
                row["CM_BIRTHDAY_CODE"] = DBNull.Value;
                row["CM_BIRTHDAY_TYPE"] = DBNull.Value;
                column_name = "E";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string str_temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    c_SA4.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", str_temp);
                    if (c_SA4.DefaultView.Count > 0)
                    {
                        row["CM_BIRTHDAY_CODE"] = c_SA4.DefaultView[0]["CD_CODE"];
                        row["CM_BIRTHDAY_TYPE"] = c_SA4.DefaultView[0]["CD_TEXT"];
                    }
                }

                row["CM_BIRTHDAYN"] = DBNull.Value;
                column_name = "F";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false
                    && first_ws[column_name + str_row_i].Value.IsDateTime == true)
                {
                    // Only a real date cell is converted, to the integer form of its yyyyMMdd
                    // text. A text birthday stays DBNull, as in proc_DataUpload.
                    row["CM_BIRTHDAYN"] = int.Parse(first_ws[column_name + str_row_i].Value.DateTimeValue.ToString("yyyyMMdd"));
                }
                row["CM_MARRIED"] = DBNull.Value;
                row["CM_MARRIED_TXT"] = DBNull.Value;
                column_name = "G";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string str_temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    c_SA2.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", str_temp);
                    if (c_SA2.DefaultView.Count > 0)
                    {
                        row["CM_MARRIED"] = c_SA2.DefaultView[0]["CD_CODE"];
                        row["CM_MARRIED_TXT"] = c_SA2.DefaultView[0]["CD_TEXT"];
                    }
                }
                row["CM_MARRIED_DATE"] = DBNull.Value;
                column_name = "H";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false
                    && first_ws[column_name + str_row_i].Value.IsDateTime == true)
                {
                    row["CM_MARRIED_DATE"] = first_ws[column_name + str_row_i].Value.DateTimeValue;
                }

                row["CM_HP_NO_F"] = DBNull.Value;
                row["CM_HP_NO_M"] = DBNull.Value;
                row["CM_HP_NO_L"] = DBNull.Value;
                // Unlike proc_DataUpload, the phone column never changes CM_AGREE_SMS here, so
                // every row from this layout is inserted with false.
                row["CM_AGREE_SMS"] = false;
                column_name = "I";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_HP_NO_F"] = DBNull.Value;
                    row["CM_HP_NO_M"] = DBNull.Value;
                    row["CM_HP_NO_L"] = DBNull.Value;
                    // Same '-' split as in proc_DataUpload: up to three parts fill F, M and L in
                    // order, and extra parts are dropped.
                    string[] hp = first_ws["I" + str_row_i].Value.ToString().Trim().Replace("'", "").Split('-');

                    if (hp.Length > 0)
                    {
                        row["CM_HP_NO_F"] = hp[0];
                    }
                    if (hp.Length > 1)
                    {
                        row["CM_HP_NO_M"] = hp[1];
                    }
                    if (hp.Length > 2)
                    {
                        row["CM_HP_NO_L"] = hp[2];
                    }
                }
                row["CM_POST_ZONECODE"] = DBNull.Value;
                column_name = "J";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_POST_ZONECODE"] = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_ADDRESS"] = DBNull.Value;
                column_name = "K";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_ADDRESS"] = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_STREET"] = DBNull.Value;
                column_name = "L";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_STREET"] = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_TEL_NO"] = DBNull.Value;
                column_name = "M";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_TEL_NO"] = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                row["CM_EMAIL_ID"] = DBNull.Value;
                row["CM_EMAIL_DOMAIN"] = DBNull.Value;
                column_name = "N";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string[] email = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "").Split('@');

                    if (email.Length > 0)
                    {
                        row["CM_EMAIL_ID"] = email[0];
                    }
                    if (email.Length > 1)
                    {
                        row["CM_EMAIL_DOMAIN"] = email[1];
                    }
                }
                // Column O is used only when it holds a date value. Text dates are not parsed in
                // this method, so such a cell keeps the time the row was built.
                row["CM_REGISTER_DATETIME"] = DateTime.Now;
                column_name = "O";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false
                    && first_ws[column_name + str_row_i].Value.IsDateTime == true)
                {
                    row["CM_REGISTER_DATETIME"] = first_ws[column_name + str_row_i].Value.DateTimeValue;
                }

                row["CM_TYPE"] = DBNull.Value;
                row["CM_TYPE_TXT"] = DBNull.Value;
                // CM_TYPE is not read from the sheet. Every row gets the c_A08 entry whose CD_CODE
                // is 'A0801', or DBNull when c_A08 has no such row.
                c_A08.DefaultView.RowFilter = "CD_CODE = 'A0801'";
                if (c_A08.DefaultView.Count > 0)
                {
                    row["CM_TYPE"] = c_A08.DefaultView[0]["CD_CODE"];
                    row["CM_TYPE_TXT"] = c_A08.DefaultView[0]["CD_TEXT"];
                }

                row["CM_TYPE_SUB"] = DBNull.Value;
                row["CM_TYPE_SUB_TXT"] = DBNull.Value;

                row["CM_STATUS"] = DBNull.Value;
                row["CM_STATUS_TXT"] = DBNull.Value;
                row["CM_GRADE"] = DBNull.Value;
                row["CM_GRADE_TXT"] = DBNull.Value;
                // P fills CM_GRADE and CM_GRADE_TXT through c_A13, the same table
                // proc_Check_Data_Simple checks column P against, so a value that passed the check
                // normally finds its row here.
                column_name = "P";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    c_A13.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", temp);
                    if (c_A13.DefaultView.Count > 0)
                    {
                        row["CM_GRADE"] = c_A13.DefaultView[0]["CD_CODE"];
                        row["CM_GRADE_TXT"] = c_A13.DefaultView[0]["CD_TEXT"];
                    }
                }
                row["CM_DUTY"] = DBNull.Value;
                row["CM_DUTY_TXT"] = DBNull.Value;
                column_name = "Q";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    c_A11.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", temp);
                    if (c_A11.DefaultView.Count > 0)
                    {
                        row["CM_DUTY"] = c_A11.DefaultView[0]["CD_CODE"];
                        row["CM_DUTY_TXT"] = c_A11.DefaultView[0]["CD_TEXT"];
                    }
                }
                row["CM_POSITION"] = DBNull.Value;
                row["CM_POSITION_TXT"] = DBNull.Value;
                column_name = "R";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    c_A12.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", temp);
                    if (c_A12.DefaultView.Count > 0)
                    {
                        row["CM_POSITION"] = c_A12.DefaultView[0]["CD_CODE"];
                        row["CM_POSITION_TXT"] = c_A12.DefaultView[0]["CD_TEXT"];
                    }
                }
                row["CM_PREV_DUTY"] = DBNull.Value;
                row["CM_PREV_DUTY_TXT"] = DBNull.Value;
                // S goes through c_A11, the same table as Q, but fills CM_PREV_DUTY instead of
                // CM_DUTY. The filter set for Q is replaced here.
                column_name = "S";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    string temp = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");

                    c_A11.DefaultView.RowFilter = string.Format("CD_TEXT = '{0}'", temp);
                    if (c_A11.DefaultView.Count > 0)
                    {
                        row["CM_PREV_DUTY"] = c_A11.DefaultView[0]["CD_CODE"];
                        row["CM_PREV_DUTY_TXT"] = c_A11.DefaultView[0]["CD_TEXT"];
                    }
                }
                row["CM_PREVIOUS_CHURCH_NAME"] = DBNull.Value;
                column_name = "T";
                if (first_ws[column_name + str_row_i].Value.IsEmpty == false)
                {
                    row["CM_PREVIOUS_CHURCH_NAME"] = first_ws[column_name + str_row_i].Value.ToString().Trim().Replace("'", "");
                }
                // The remaining member columns have no source in this layout, so each is set to
                // DBNull and the inserted row carries no value for it.
                row["CM_PREVIOUS_CHURCH_PASTOR"] = DBNull.Value;
                row["CM_SOCIALNUMBER"] = DBNull.Value;
                row["CM_DUTY_CHURCH"] = DBNull.Value;
                row["CM_DUTY_DATE"] = DBNull.Value;
                row["CM_DUTY_CHRIST"] = DBNull.Value;
                row["CM_GRADE_CHURCH"] = DBNull.Value;
                row["CM_GRADE_DATE"] = DBNull.Value;
                row["CM_GRADE_CHRIST"] = DBNull.Value;

                row["CM_REGSTER_GUIDE_ID"] = DBNull.Value;
                row["CM_REGSTER_GUIDE_NAME"] = DBNull.Value;
                row["CM_BANABA_CM_ID"] = DBNull.Value;
                row["CM_BANABA_NAME"] = DBNull.Value;
                row["CM_MEMO"] = DBNull.Value;
                row["CM_CHRIST_CAREER"] = DBNull.Value;

                row["CM_EDU"] = DBNull.Value;
                row["CM_EDU_TXT"] = DBNull.Value;
                row["CM_EDU_SPECIALTY"] = DBNull.Value;
                row["CM_RESIDENCE_HOME_CODE"] = DBNull.Value;
                row["CM_RESIDENCE_HOME"] = DBNull.Value;
                row["CM_RESIDENCE_TYPE_CODE"] = DBNull.Value;
                row["CM_RESIDENCE_TYPE"] = DBNull.Value;
                row["CM_HAVE_CAR"] = DBNull.Value;
                row["CM_HAVE_CAR_NUMBER"] = DBNull.Value;
                row["CM_JOB_TYPE"] = DBNull.Value;
                row["CM_JOB_TYPE_TXT"] = DBNull.Value;
                row["CM_JOB_DETAIL"] = DBNull.Value;
                row["CM_CERTIFICATE"] = DBNull.Value;
                row["CM_JOB_COMPANY_NAME"] = DBNull.Value;
                row["CM_JOB_DUTY_TXT"] = DBNull.Value;
                row["CM_JOB_TEL_NO"] = DBNull.Value;
                row["CM_JOB_ADDRESS"] = DBNull.Value;

                // The row is kept in dtChrist even if column A then stops the upload.
                dtChrist.Rows.Add(row);

                if (first_ws["A" + str_row_i].Value.IsEmpty == false)
                {
                    bl_Error_Flag = true;
                }
            }

            // One row with text in column A blocks the whole upload before any insert. When called
            // from btn_FileUpload_Click after a passing check, column A is already empty on every
            // data row.
            if (bl_Error_Flag == true)
            {
                MessageBox.Show("데이터에 문제가 있습니다. 수정후 다시 시도하여 주세요");
                return false;
            }

            // Inserts run in sheet order. The first exception shows its message and ends the loop,
            // leaving earlier inserts in place and later rows unsent.
            for (int row_i = 0; row_i < dtChrist.Rows.Count; row_i++)
            {
                try
                {
                    long retVal = -1;

                    retVal = App.dbCmdHelper.fChristMemberInsert(dtChrist.Rows[row_i]);

                    // A row whose insert throws never reaches this line and keeps its negative
                    // placeholder.
                    dtChrist.Rows[row_i]["CM_SEQ"] = retVal;
                }
                catch (Exception error)
                {
                    MessageBox.Show("교인등록 중 에러가 발생하였습니다.\n\n" + error.Message, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region [Window Close or Show]
        /// <summary>
        /// Resets the spreadsheet to an empty document before hiding the frame, so a reopened page
        /// does not show the previous file or its error marks. The upload button keeps its current
        /// state. A failed cast of obj_Parent is swallowed by the empty catch, and IsEnabled is
        /// restored either way.
        /// </summary>
        internal void button_Close(object sender, RoutedEventArgs e)
        {
            this.workbook = null;
            this.dxExcel.Document.CreateNewDocument();
            this.workbook = this.dxExcel.Document;

            // Without a parent frame there is nothing to hide, but the document has still been
            // reset above.
            if (this.obj_Parent == null)
            {
                return;
            }

            try
            {
                ((NavigationFrame)obj_Parent).Visibility = Visibility.Collapsed;
            }
            catch { }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// Makes the parent frame visible again. There is no catch here, so an obj_Parent that is
        /// not a NavigationFrame throws out of the handler after the finally re-enables the page.
        /// </summary>
        internal void button_Show(object sender, RoutedEventArgs e)
        {
            if (this.obj_Parent == null)
            {
                return;
            }

            try
            {
                ((NavigationFrame)obj_Parent).Visibility = Visibility.Visible;
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        #endregion

        #region [File Download]

        /// <summary>
        /// Saves a template fetched with WebClient to a path the user picks. A cancelled or empty
        /// choice returns before anything is downloaded.
        /// </summary>
        private void btn_File_Download_LocalFile()
        {
            Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog();
            sfd.FileName = "교인엑셀대량등록양식"; // Default file name
            sfd.DefaultExt = ".xlsx"; // Default file extension
            sfd.Filter = "엑셀파일 (.xlsx) |*.xlsx"; // Filter files by extension

            // Show save file dialog box
            bool? result = sfd.ShowDialog();

            string strFileName = "";

            // ShowDialog returns a nullable bool, and anything other than true, including null,
            // counts as cancel.
            if (result == true)
            {
                strFileName = sfd.FileName;
            }
            else
            {
                return;
            }

            if (String.IsNullOrWhiteSpace(strFileName))
            {
                return;
            }


            this.IsEnabled = false;
            // Dispatcher.Invoke waits for the delegate, so the download runs synchronously on the
            // dispatcher's thread at Background priority, and the page stays disabled until it
            // ends. The finally inside the delegate re-enables the page even when the download
            // fails.
            this.Dispatcher.Invoke(DispatcherPriority.Background, (ThreadStart)delegate
            {
                try
                {
                    string base_url = "http://downloads.example/download/";
                    string fileName = "dcm_christ_upload_excel.xlsx";

                    string funURL = null;

                    WebClient wc = new WebClient();

                    funURL = base_url + fileName;

                    // DownloadFile writes to strFileName and replaces a file already at that path.
                    // A failure is shown in the catch below, and no partial result is reported as
                    // success.
                    wc.DownloadFile(funURL, strFileName);
                }
                catch (Exception error)
                {
                    MessageBox.Show("다운로드 오류: \n" + error.Message, "오류", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    this.IsEnabled = true;
                }
            });
        }

        /// <summary>
        /// Copies the simple-layout template from the local document folder to the path the user
        /// picks. A missing template is reported before anything is written. A failing copy throws
        /// out of the handler after the finally restores the page. The success message appears only
        /// after CopyTo returns.
        /// </summary>
        private void btn_File_Download_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog();
            sfd.FileName = "교인엑셀등록양식"; // Default file name
            sfd.DefaultExt = ".xlsx"; // Default file extension
            sfd.Filter = "엑셀파일 (.xlsx) |*.xlsx"; // Filter files by extension

            // Show save file dialog box
            bool? result = sfd.ShowDialog();

            string strFileName = "";

            if (result == true)
            {
                strFileName = sfd.FileName;
            }
            else
            {
                return;
            }

            if (String.IsNullOrWhiteSpace(strFileName))
            {
                return;
            }

            // The source path is built by plain string concatenation of App.StrDocumentUrl, the
            // A10_Christ folder and the template file name. App.StrDocumentUrl must therefore end
            // with a path separator for the folder to be found.
            FileInfo temp = new FileInfo(App.StrDocumentUrl + "A10_Christ" + "\\" + "dcm_christ_upload_excel_simple.xlsx");

            if (temp.Exists == false)
            {
                MessageBox.Show("엑셀등록 양식파일이 없습니다.\n 고객센터(1:1문의)에  문의하여 주세요.", ""
                    , MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();
                // The true argument lets CopyTo overwrite an existing file at the chosen path
                // instead of throwing.
                temp.CopyTo(strFileName, true);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }

            MessageBox.Show("엑셀등록 양식파일이 저장되었습니다.");
        }
        #endregion

        /// <summary>
        /// Refresh button handler. It rebuilds the data set, reloads each code table and attaches a
        /// blank document through m_Initialize_Class, then resets the buttons. Any exception is
        /// shown in a message box and the page is re-enabled. A failure partway leaves whatever
        /// fields were already replaced.
        /// </summary>
        private void button_c_reflash_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.IsEnabled = false;
                CommUtility.fGetMainFrameWindow().m_LoadingShow();

                m_Initialize_Class();
                m_Init_Control_Default();
            }
            catch (Exception error)
            {
                MessageBox.Show("오류가 발생하였습니다.\n" + error.Message, "",
                                                                                MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                this.IsEnabled = true;
                CommUtility.fGetMainFrameWindow().m_LoadingHidden();
            }
        }
    }
}
