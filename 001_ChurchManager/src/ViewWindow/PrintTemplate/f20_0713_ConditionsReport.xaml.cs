/*
 * Fills a rich-edit print template with a conditions report and sends it to the printer. A caller
 * supplies a table of rows and a hashtable of summary values, through the argument constructor or
 * fUser_SetData, and then calls fUserInitControl. That method checks that both are present and
 * runs RichText_FileLoad. RichText_FileLoad loads the template file into richEditDoc, swaps
 * bracketed placeholders for summary values, and writes each data row into the document's first
 * table, adding rows when the template runs short. The print button copies the filled document
 * into a separate document server, sets landscape A4 and prints it.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Collections;
using System.CodeDom;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Media;

namespace ChurchManager.ViewWindow.PrintTemplate
{
    public partial class f20_0713_ConditionsReport : DevExpress.Xpf.Core.DXWindow
    {
        #region 변수 및 속성
        /// <summary>
        /// Rows written into the document table, one table row per row of its default view; each
        /// needs the in_ and out_ text, remarks and amount columns read below.
        /// </summary>
        private DataTable dataList = null;
        /// <summary>
        /// Summary values looked up by fixed keys such as "month", "b1" and "sumIn"; the "sumIn"
        /// and "sumOut" entries must hold boxed decimals.
        /// </summary>
        private Hashtable dataHash = null;
        #endregion
        #region Form Init

        /// <summary>
        /// Leaves both data fields null, so fUserInitControl only shows a warning unless
        /// fUser_SetData runs first.
        /// </summary>
        public f20_0713_ConditionsReport()
        {
            InitializeComponent();

        }
        public f20_0713_ConditionsReport(DataTable arg_List, Hashtable arg_Summary)
        {
            InitializeComponent();
            this.dataList = arg_List;
            this.dataHash = arg_Summary;

        }
        #region IUserForm 멤버
        #region ** Set Data Method
        internal void fUser_SetData(DataTable arg_List, Hashtable arg_Summary)
        {
            this.dataList = arg_List;
            this.dataHash = arg_Summary;
        }

        #endregion
        #region ** Init Control Method
        /// <summary>
        /// Must be called after the data is set; each missing input stops the load with its own
        /// numbered message, so the template is never opened.
        /// </summary>
        internal void fUserInitControl()
        {
            if (dataList == null)
            {
                System.Windows.MessageBox.Show("1001 출력 데이터가 부족합니다.!!", "", MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }
            if (dataHash == null)
            {
                System.Windows.MessageBox.Show("2001 출력 데이터가 부족합니다.!!", "", MessageBoxButton.OK, MessageBoxImage.Stop);
                return;
            }
            RichText_FileLoad();
        }
        #endregion
        #endregion
        #endregion
        #region 리치에디터 템플릿 관련
        private void RichText_FileLoad() //------------------------- 특정 템플릿을 읽어옴
        {
            // The template name is appended directly to App.StrDocumentUrl, so that value has to
            // end with a path separator for the file to be found.
            String richeditDocUrl = App.StrDocumentUrl + "f20_0713_ConditionsReport.docx";

            if (!File.Exists(richeditDocUrl))
            {
                System.Windows.MessageBox.Show("인쇄 템플릿이 없습니다. 올바른 파일이 있는지 확인하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            this.richEditDoc.LoadDocument(richeditDocUrl);
            // An untouched copy of the template is written in Open XML form under a fixed name in
            // the same folder, before any placeholder is replaced.
            this.richEditDoc.SaveDocument(App.StrDocumentUrl + "\\f20_0713_Temp3", DocumentFormat.OpenXml);

            // Month and week values are joined with no separator, so "3" and "2" become "32".
            ReplaceAllText("[A01]", dataHash["month"].ToString() + dataHash["week"].ToString());
            ReplaceAllText("[B01]", dataHash["b1"].ToString());
            ReplaceAllText("[B02]", dataHash["b2"].ToString());
            // The B and C groups take their third value from the "f1" and "f2" keys.
            ReplaceAllText("[B03]", dataHash["f1"].ToString());
            ReplaceAllText("[C01]", dataHash["c1"].ToString());
            ReplaceAllText("[C02]", dataHash["c2"].ToString());
            ReplaceAllText("[C03]", dataHash["f2"].ToString());

            // Only the first table receives rows; a template with no table keeps its replaced
            // placeholders and nothing more.
            DevExpress.XtraRichEdit.API.Native.Document doc = this.richEditDoc.Document;
            if (doc.Tables.Count > 0)
            {
                // Data starts at table row 8, counting from zero.
                int count = 8;
                doc.BeginUpdate();

                DevExpress.XtraRichEdit.API.Native.Table insertTable = doc.Tables[0];

                foreach (DataRowView row in dataList.DefaultView)
                {

                    // Near the end of the table a new row is inserted for every data row except
                    // the last, so the final table row stays free for totals. Example with 4 data
                    // rows and a 12-row template: counts 8 and 9 use existing rows, count 10
                    // inserts a row (13 rows now), count 11 equals 4 - 1 + 8 and inserts nothing,
                    // and the totals land in row 12.
                    if (count >= insertTable.Rows.Count - 2)
                    {
                        if (dataList.Rows.Count - 1 + 8 != count)
                        {

                            insertTable.Rows.InsertAfter(count - 1);
                        }
                    }

                    // Columns 0 to 3 take the in_ texts and remarks, 5 to 8 the out_ ones; columns
                    // 4 and 9 are left for the amounts.
                    doc.InsertSingleLineText(insertTable[count, 0].Range.Start, row["in_c1_text"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 1].Range.Start, row["in_c2_text"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 2].Range.Start, row["in_c3_text"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 3].Range.Start, row["in_remarks"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 5].Range.Start, row["out_c1_text"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 6].Range.Start, row["out_c2_text"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 7].Range.Start, row["out_c3_text"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 8].Range.Start, row["out_remarks"].ToString());


                    decimal amt1 = new decimal(0.00);
                    decimal amt2 = new decimal(0.00);



                    // A blank amount leaves its cell empty; any other text goes to decimal.Parse
                    // under the current culture and throws if it is not a number.
                    if (!string.IsNullOrWhiteSpace(row["in_ex_Amount"].ToString())) { amt1 = decimal.Parse(row["in_ex_Amount"].ToString()); }

                    if (!string.IsNullOrWhiteSpace(row["out_ex_Amount"].ToString())) { amt2 = decimal.Parse(row["out_ex_Amount"].ToString()); }


                    if (!string.IsNullOrWhiteSpace(row["in_ex_Amount"].ToString()))
                    {
                        doc.InsertSingleLineText(insertTable[count, 4].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(amt1));
                    }

                    if (!string.IsNullOrWhiteSpace(row["out_ex_Amount"].ToString()))
                    {
                        doc.InsertSingleLineText(insertTable[count, 9].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(amt2));
                    }


                    // count is the target table row, so it also drives the insertion check at the
                    // top of the loop.
                    count++;
                }

                //총계
                int HRow = insertTable.Rows.Count - 1;

                // These casts need decimal values in the hash; any other boxed type fails to
                // unbox. The totals go into the last table row, columns 1 and 3.
                decimal sumIn = (decimal)dataHash["sumIn"];
                decimal sumOut = (decimal)dataHash["sumOut"];

                doc.InsertSingleLineText(insertTable[HRow, 1].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(sumIn));
                doc.InsertSingleLineText(insertTable[HRow, 3].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(sumOut));

                // Closes the batch opened by BeginUpdate so the layout is refreshed once for all
                // inserted text.
                doc.EndUpdate();

            }

        }
        /// <summary>
        /// Replaces every match of strFind in the whole document; the literal replacement "null"
        /// turns into empty text, and an empty strFind does nothing.
        /// </summary>
        private void ReplaceAllText(string strFind, string strReplace)  //-------- 리치에디터 문서에서 지정 단어를 찾아서 쳬인지
        {
            if (!string.IsNullOrEmpty(strFind))
            {
                DocumentRange[] rngFindList = this.richEditDoc.Document.FindAll(strFind, SearchOptions.None, this.richEditDoc.Document.Range);
                for (int i = 0; i < rngFindList.Length; i++)
                {
                    if (strReplace == "null")
                    {
                        strReplace = string.Empty;
                    }
                    this.richEditDoc.Document.Replace(rngFindList[i], strReplace);

                    // The character update block is opened and closed with no property changes.
                    CharacterProperties cp = this.richEditDoc.Document.BeginUpdateCharacters(rngFindList[i]);
                    this.richEditDoc.Document.EndUpdateCharacters(cp);
                }

            }
        }
        /// <summary>
        /// Gives every match of strFind a light blue background instead of changing its text.
        /// </summary>
        private void FindAll(string strFind)  //------------ 리치에디터 문서에서 지정 단어를 찾아서 메모라이트
        {
            if (!string.IsNullOrEmpty(strFind))
            {
                DocumentRange[] rngFindList = this.richEditDoc.Document.FindAll(strFind, SearchOptions.None, this.richEditDoc.Document.Range);
                for (int i = 0; i < rngFindList.Length; i++)
                {
                    CharacterProperties cp = this.richEditDoc.Document.BeginUpdateCharacters(rngFindList[i]);
                    cp.BackColor = System.Drawing.Color.FromArgb(180, 201, 233);
                    this.richEditDoc.Document.EndUpdateCharacters(cp);
                }

            }
        }
        #endregion

        #region 출력과 창닫기
        /// <summary>
        /// Prints a copy rather than the on-screen control: the RTF is loaded into a fresh
        /// RichEditDocumentServer, only its first section is set to landscape A4, and the link
        /// renders and prints it before the window closes.
        /// </summary>
        private void button_Print(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.PrintDialog prtDlg = new System.Windows.Controls.PrintDialog();
            DevExpress.XtraRichEdit.RichEditDocumentServer richServer = new DevExpress.XtraRichEdit.RichEditDocumentServer();
            richServer.RtfText = this.richEditDoc.RtfText;
            richServer.Document.Sections[0].Page.Landscape = true;
            richServer.Document.Sections[0].Page.PaperKind = System.Drawing.Printing.PaperKind.A4;
            LegacyPrintableComponentLink link = new LegacyPrintableComponentLink(richServer);

            link.CreateDocument();
            link.Print();

            this.Close();
        }
        /// <summary>
        /// Closes the window without printing.
        /// </summary>
        private void button_Close(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
