/*
 * Fills a Word template from the document folder with a title, dates, a total and one table row
 * per list item, and then prints it. Callers pass the values with fUser_SetData and must then call
 * fUserInitControl. That method loads the template, replaces the [A1] to [A4] markers and writes
 * the list into the first table. button_Print copies the result as RTF onto A4 paper, prints it
 * and closes the window.
 */
using DevExpress.Xpf.Printing;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Data;
using System.IO;
using System.Windows;

namespace ChurchManager.ViewWindow.PrintTemplate
{
    /// <summary>
    /// 수입/지출 결의서(증빙) 출력 : the CDV report pages hand over their title, write date, total
    /// and list (columns c1, c2, c3, remarks, total_amount) and this window fills the template with them.
    /// </summary>
    public partial class f20_1312_ExpenseCDV_Report : DevExpress.Xpf.Core.DXWindow
    {
        #region 변수 및 속성
        private DataTable dataList = null;
        private string str_Title_Date;
        private string str_WriteDay;
        private string str_Total_Amount;
        /// <summary>
        /// Chooses the [A1] text: the expense title when true, the income title otherwise.
        /// </summary>
        private bool is_Expense;
        #endregion

        public f20_1312_ExpenseCDV_Report()
        {
            InitializeComponent();
        }

        #region ** Set Data Method
        internal void fUser_SetData(string arg_Title_Date, string arg_WriteDay, string arg_Total_Amount, DataTable arg_List, bool arg_IsExpense)
        {
            // Only stores the values; nothing is shown until fUserInitControl runs.
            this.str_Title_Date = arg_Title_Date;
            this.str_WriteDay = arg_WriteDay;
            this.str_Total_Amount = arg_Total_Amount;
            this.dataList = arg_List;
            this.is_Expense = arg_IsExpense;
        }
        #endregion

        #region ** Init Control Method
        internal void fUserInitControl()
        {
            // Only the list is checked here, because ReplaceAllText blanks any null string values.
            if (dataList == null)
            {
                System.Windows.MessageBox.Show("1001 출력 데이터가 부족합니다.!!", "", MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }
            RichText_FileLoad();
        }
        #endregion

        #region 리치에디터 템플릿 관련
        private void RichText_FileLoad()
        {
            String richeditDocUrl = App.StrDocumentUrl + "f20_1312_ExpenseCDV_Report.docx";

            // Without the file, a message is shown and nothing is loaded or filled.
            if (!File.Exists(richeditDocUrl))
            {
                System.Windows.MessageBox.Show("인쇄 템플릿이 없습니다. 올바른 파일이 있는지 확인하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            this.richEditDoc.LoadDocument(richeditDocUrl);

            ReplaceAllText("[A1]", is_Expense ? "지출결의서" : "수입결의서");
            ReplaceAllText("[A2]", str_Title_Date);
            ReplaceAllText("[A3]", str_WriteDay);
            ReplaceAllText("[A4]", str_Total_Amount);

            // Only the first table is filled; a template without tables gets just the replaced
            // markers.
            Document doc = this.richEditDoc.Document;
            if (doc.Tables.Count > 0)
            {
                // Data rows start below the header row; rows are added when the list runs past
                // the template's rows.
                int count = 1;
                // BeginUpdate and EndUpdate bracket all insertions so the document is updated
                // once, at the end.
                doc.BeginUpdate();

                Table insertTable = doc.Tables[0];

                foreach (DataRowView row in dataList.DefaultView)
                {
                    // Example: a template table with a header and two data rows has 3 rows. The
                    // third item finds count 3 >= 3, so a row is appended and the item goes into
                    // row 3.
                    if (count >= insertTable.Rows.Count)
                    {
                        insertTable.Rows.InsertAfter(insertTable.Rows.Count - 1);
                    }

                    // Cells 0 to 4 are addressed directly, so the template table needs at least
                    // five columns.
                    doc.InsertSingleLineText(insertTable[count, 0].Range.Start, row["c1"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 1].Range.Start, row["c2"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 2].Range.Start, row["c3"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 3].Range.Start, row["remarks"].ToString());

                    decimal amount = 0.00M;
                    // A value that does not parse, including DBNull, is printed as 0.
                    decimal.TryParse(row["total_amount"].ToString(), out amount);
                    doc.InsertSingleLineText(insertTable[count, 4].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(amount));

                    count++;
                }

                doc.EndUpdate();
            }
        }

        private void ReplaceAllText(string strFind, string strReplace)
        {
            if (!string.IsNullOrEmpty(strFind))
            {
                // Every match is found across the whole document before any of them is replaced.
                DocumentRange[] rngFindList = this.richEditDoc.Document.FindAll(strFind, SearchOptions.None, this.richEditDoc.Document.Range);
                for (int i = 0; i < rngFindList.Length; i++)
                {
                    // Null or the literal text "null" becomes empty, so a missing value leaves
                    // neither the marker nor the word behind.
                    if (strReplace == null || strReplace == "null")
                    {
                        strReplace = string.Empty;
                    }
                    this.richEditDoc.Document.Replace(rngFindList[i], strReplace);
                }
            }
        }
        #endregion

        #region 출력과 창닫기
        private void button_Print(object sender, RoutedEventArgs e)
        {
            DevExpress.XtraRichEdit.RichEditDocumentServer richServer = new DevExpress.XtraRichEdit.RichEditDocumentServer();
            // Printing uses a separate document server fed with the editor's RTF, with its first
            // section set to A4. The window closes after printing.
            richServer.RtfText = this.richEditDoc.RtfText;
            richServer.Document.Sections[0].Page.PaperKind = System.Drawing.Printing.PaperKind.A4;
            LegacyPrintableComponentLink link = new LegacyPrintableComponentLink(richServer);

            link.CreateDocument();
            link.Print();

            this.Close();
        }

        private void button_Close(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
