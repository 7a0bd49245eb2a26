/*
 * Fills a quarterly budget print template and prints it. Callers pass a title, a row table, a
 * summary hashtable, a quarter "1" to "4" and an expense flag, then call fUserInitControl, which
 * checks the table and summary and runs RichText_FileLoad. That method picks one of two templates
 * by the flag and maps the quarter to three month keys. It then replaces header placeholders with
 * the quarter total, the yearly budget, the three month totals and their ratio. Next it writes one
 * table row per data row with budget, month amounts, quarter sum and ratio. The print button
 * copies the result to a document server and prints it landscape on A4.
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
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Media;

namespace ChurchManager.ViewWindow.PrintTemplate
{
    public partial class f20_1308_ExpensesReport : DevExpress.Xpf.Core.DXWindow
    {
        #region 변수 및 속성
        /// <summary>
        /// Source rows; each needs the columns c1 to c3, budget_amount and the three month keys of
        /// the chosen quarter.
        /// </summary>
        private DataTable dataList = null;
        /// <summary>
        /// Summary totals read under the keys "q1" to "q4" and "m1" to "m12".
        /// </summary>
        private Hashtable dataHash = null;
        /// <summary>
        /// Only fUser_SetData sets this hash, so a window built with the argument constructor
        /// alone prints a budget of zero.
        /// </summary>
        private Hashtable dataBudgetHash = null;
        /// <summary>
        /// Quarter as the text "1" to "4"; it selects the month keys and also fills the [A2]
        /// placeholder.
        /// </summary>
        private string str_Quter;
        /// <summary>
        /// Title written into the [A1] placeholder.
        /// </summary>
        private string st_Title;
        /// <summary>
        /// True picks the expenses template, false the import report template.
        /// </summary>
        private bool is_Expense;
        #endregion
        #region Form Init

        /// <summary>
        /// Leaves every field unset, so fUserInitControl warns and stops unless fUser_SetData runs
        /// first.
        /// </summary>
        public f20_1308_ExpensesReport()
        {
            InitializeComponent();

        }
        public f20_1308_ExpensesReport(string arg_Title, DataTable arg_List, Hashtable arg_Summary, string arg_SelectQuter, bool arg_IsExpense)
        {
            InitializeComponent();
            this.dataList = arg_List;
            this.dataHash = arg_Summary;
            this.str_Quter = arg_SelectQuter;
            this.st_Title = arg_Title;
            this.is_Expense = arg_IsExpense;

        }
        #region IUserForm 멤버
        #region ** Set Data Method
        /// <summary>
        /// Stores the budget summary along with everything the argument constructor sets.
        /// </summary>
        internal void fUser_SetData(string arg_Title, DataTable arg_List, Hashtable arg_Summary, Hashtable arg_BudgetSummary, string arg_SelectQuter, bool arg_IsExpense)
        {
            this.dataList = arg_List;
            this.dataHash = arg_Summary;
            this.dataBudgetHash = arg_BudgetSummary;
            this.str_Quter = arg_SelectQuter;
            this.st_Title = arg_Title;
            this.is_Expense = arg_IsExpense;
        }

        #endregion
        #region ** Init Control Method
        /// <summary>
        /// Call after the data is set; a null table or summary shows its own numbered message and
        /// stops before the template loads, while a null budget summary is allowed.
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
            String richeditDocUrl = "";
            // Both templates go through the same fill code below, with the same placeholders and
            // column numbers.
            if (is_Expense == false)
            {
                richeditDocUrl = App.StrDocumentUrl + "f20_1307_ImportReport.docx";
            }
            else
            {
                richeditDocUrl = App.StrDocumentUrl + "f20_1308_ExpensesReport.docx";
            }

            if (!File.Exists(richeditDocUrl))
            {
                System.Windows.MessageBox.Show("인쇄 템플릿이 없습니다. 올바른 파일이 있는지 확인하여 주세요.", "", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            this.richEditDoc.LoadDocument(richeditDocUrl);
            // Saves an untouched copy in Open XML form under a fixed name before any replacement.
            this.richEditDoc.SaveDocument(App.StrDocumentUrl + "f20_1308__Temp2", DocumentFormat.OpenXml);

            // str_ID1 to str_ID3 hold the hashtable and column keys of the quarter's three months;
            // m1 to m3 hold their month numbers for the headings.
            String str_ID1 = "";
            String str_ID2 = "";
            String str_ID3 = "";
            String m1 = "";
            String m2 = "";
            String m3 = "";
            decimal dSum = 0.0M;

            // For quarter "2" the keys become m4, m5 and m6, the headings 4, 5 and 6, and the
            // total comes from "q2". Any other value leaves the keys empty and dSum at zero, so
            // the later lookups use an empty key.
            switch (str_Quter)
            {
                case "1":
                    str_ID1 = "m1";
                    str_ID2 = "m2";
                    str_ID3 = "m3";
                    m1 = "1";
                    m2 = "2";
                    m3 = "3";
                    // TryParse leaves dSum at zero when the stored text is not a number.
                    decimal.TryParse(dataHash["q1"].ToString(), out dSum);
                    break;
                case "2":
                    str_ID1 = "m4";
                    str_ID2 = "m5";
                    str_ID3 = "m6";
                    m1 = "4";
                    m2 = "5";
                    m3 = "6";
                    decimal.TryParse(dataHash["q2"].ToString(), out dSum);
                    break;
                case "3":
                    str_ID1 = "m7";
                    str_ID2 = "m8";
                    str_ID3 = "m9";
                    m1 = "7";
                    m2 = "8";
                    m3 = "9";
                    decimal.TryParse(dataHash["q3"].ToString(), out dSum);
                    break;
                case "4":
                    str_ID1 = "m10";
                    str_ID2 = "m11";
                    str_ID3 = "m12";
                    m1 = "10";
                    m2 = "11";
                    m3 = "12";
                    decimal.TryParse(dataHash["q4"].ToString(), out dSum);
                    break;
            }

            ReplaceAllText("[A1]", st_Title);// 제목
            ReplaceAllText("[A2]", str_Quter.ToString());// 분기
            // The [C] and [D] placeholders both receive the same three month numbers.
            ReplaceAllText("[C1]", m1);// 월
            ReplaceAllText("[C2]", m2);
            ReplaceAllText("[C3]", m3);
            ReplaceAllText("[D1]", m1);// 월
            ReplaceAllText("[D2]", m2);
            ReplaceAllText("[D3]", m3);


            decimal Amt_Year = new decimal(0); //예산
            // A missing dataBudgetHash or "budget" key leaves the budget at zero.
            decimal.TryParse(dataBudgetHash?["budget"]?.ToString(), out Amt_Year);

            // [B1] shows the yearly budget and [B5] the quarter total, both through the same
            // currency formatter.
            ReplaceAllText("[B1]", CommUtility.Get_CurrencyPoint_Decimal_ToString(Amt_Year));
            ReplaceAllText("[B5]", CommUtility.Get_CurrencyPoint_Decimal_ToString(dSum));

            decimal d1 = 0.00M;
            decimal d2 = 0.00M;
            decimal d3 = 0.00M;
            // Month totals from the summary; text that does not parse leaves zero.
            decimal.TryParse(dataHash[str_ID1].ToString(), out d1);
            decimal.TryParse(dataHash[str_ID2].ToString(), out d2);
            decimal.TryParse(dataHash[str_ID3].ToString(), out d3);

            ReplaceAllText("[B2]", CommUtility.Get_CurrencyPoint_Decimal_ToString(d1));
            ReplaceAllText("[B3]", CommUtility.Get_CurrencyPoint_Decimal_ToString(d2));
            ReplaceAllText("[B4]", CommUtility.Get_CurrencyPoint_Decimal_ToString(d3));


            // 집행율
            decimal Amt_Ratio; //집행율

            // The ratio is the quarter total over the yearly budget in percent. It shows as "0"
            // when either is below 1 and is capped at 999. Example: a quarter total of 300,000 on
            // a budget of 1,200,000 gives 25; 50,000 on 2,000 gives 2500 and prints as "999".
            // Unlike the row ratio below, this one is not truncated before formatting.
            if (Amt_Year < 1 || dSum < 1)
            {
                ReplaceAllText("[B6]", "0");
            }
            else
            {
                Amt_Ratio = ((dSum / Amt_Year) * 100);
                if (Amt_Ratio > 999)
                {
                    ReplaceAllText("[B6]", "999");
                }
                else if (Amt_Ratio < -999)
                {
                    ReplaceAllText("[B6]", "-999");
                }
                else
                {
                    ReplaceAllText("[B6]", CommUtility.Get_CurrencyPoint_Decimal_ToString(Amt_Ratio));
                }
            }



            // Only the first table is filled; without a table only the placeholders change.
            DevExpress.XtraRichEdit.API.Native.Document doc = this.richEditDoc.Document;
            if (doc.Tables.Count > 0)
            {
                // Data starts at table row 7, counting from zero.
                int count = 7;
                doc.BeginUpdate();

                DevExpress.XtraRichEdit.API.Native.Table insertTable = doc.Tables[0];


                foreach (DataRowView row in dataList.DefaultView)
                {
                    // Once the rows run out, a new row is appended after the current last row, so
                    // the table grows by one row per extra data item and keeps no row after the
                    // data.
                    if (count >= insertTable.Rows.Count)
                    {
                        int HRow = insertTable.Rows.Count - 1;
                        insertTable.Rows.InsertAfter(HRow);
                    }

                    // Columns 0 to 2 take the text fields; 3 gets the budget, 4 to 6 the month
                    // amounts, 7 their sum and 8 the ratio.
                    doc.InsertSingleLineText(insertTable[count, 0].Range.Start, row["c1"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 1].Range.Start, row["c2"].ToString());
                    doc.InsertSingleLineText(insertTable[count, 2].Range.Start, row["c3"].ToString());

                    decimal Amt1;
                    decimal Amt2;
                    decimal Amt3;

                    Amt1 = new decimal(0.0);
                    Amt2 = new decimal(0.0);
                    Amt3 = new decimal(0.0);

                    // A blank month value counts as zero and still prints; any other text goes
                    // through decimal.Parse and throws if it is not a number.
                    if (!string.IsNullOrWhiteSpace(row[str_ID1].ToString()))
                    {
                        Amt1 = decimal.Parse(row[str_ID1].ToString());
                    }
                    doc.InsertSingleLineText(insertTable[count, 4].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(Amt1));

                    if (!string.IsNullOrWhiteSpace(row[str_ID2].ToString()))
                    {
                        Amt2 = decimal.Parse(row[str_ID2].ToString());
                    }
                    doc.InsertSingleLineText(insertTable[count, 5].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(Amt2));

                    if (!string.IsNullOrWhiteSpace(row[str_ID3].ToString()))
                    {
                        Amt3 = decimal.Parse(row[str_ID3].ToString());
                    }
                    doc.InsertSingleLineText(insertTable[count, 6].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(Amt3));

                    decimal AmtYear;
                    AmtYear = new decimal(0.0);
                    // A blank budget is zero and prints as such in column 3.
                    if (!string.IsNullOrWhiteSpace(row["budget_amount"].ToString()))
                    {
                        AmtYear = decimal.Parse(row["budget_amount"].ToString());
                    }
                    doc.InsertSingleLineText(insertTable[count, 3].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(AmtYear));

                    // Quarter sum of the three months, e.g. 50,000 + 30,000 + 20,000 = 100,000.
                    decimal AmtSum = new decimal(0.0);
                    AmtSum = Amt1 + Amt2 + Amt3;
                    doc.InsertSingleLineText(insertTable[count, 7].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(AmtSum));


                    // Row ratio in whole percent: a budget of 400,000 and that 100,000 sum give
                    // 25; a budget of 80,000 and a sum of 1,000,000 give 1250, capped to "999". A
                    // budget or sum below 1 prints "0".
                    if (AmtYear < 1 || AmtSum < 1)
                    {
                        doc.InsertSingleLineText(insertTable[count, 8].Range.Start, "0" );
                    }
                    else
                    {
                        // decimal.Truncate drops the fraction toward zero, so 33.9 becomes 33.
                        Amt_Ratio = decimal.Truncate((AmtSum / AmtYear) * 100);

                        if (Amt_Ratio > 999)
                        {
                            doc.InsertSingleLineText(insertTable[count, 8].Range.Start, "999");
                        }
                        else if (Amt_Ratio < -999)
                        {
                            doc.InsertSingleLineText(insertTable[count, 8].Range.Start, "-999");
                        }
                        else
                        {
                            doc.InsertSingleLineText(insertTable[count, 8].Range.Start, CommUtility.Get_CurrencyPoint_Decimal_ToString(Amt_Ratio));
                        }
                    }

                    // count is the next table row and also feeds the growth check at the top of
                    // the loop.
                    count++;
                }


                // Ends the batch opened by BeginUpdate so the layout refreshes once.
                doc.EndUpdate();

            }
        }
        /// <summary>
        /// Replaces every match in the whole document; the literal replacement "null" becomes empty
        /// text, and an empty strFind does nothing.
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

                    // The character update is opened and closed with no property changes.
                    CharacterProperties cp = this.richEditDoc.Document.BeginUpdateCharacters(rngFindList[i]);
                    this.richEditDoc.Document.EndUpdateCharacters(cp);
                }

            }
        }
        /// <summary>
        /// Marks every match with a light blue background, leaving the text as it is.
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
        /// Prints from a fresh RichEditDocumentServer filled with the control's RTF, with only its
        /// first section set to landscape A4, and then closes the window.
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
