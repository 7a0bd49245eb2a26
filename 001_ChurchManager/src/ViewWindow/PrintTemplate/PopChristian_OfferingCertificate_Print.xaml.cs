/*
 * Builds a one-page offering certificate for a chosen year, either for a registered member given
 * by sequence number or for an unregistered donator given by name. Each constructor records which
 * of the two it is and calls m_UserInit. Setting the year there immediately triggers
 * comboBox_Year_SelectionChanged. That handler queries the year's offerings into gl_DtList, sums
 * them onto the certificate panel, and then turns the filled panel into an A4 document in the
 * preview.
 */
using DevExpress.Xpf.Printing;
using ChurchManager.Library.SimpleBook;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace ChurchManager.ViewWindow.PrintTemplate
{
    /// <summary>
    /// 헌금 납입증명서 : 교인(CM_SEQ) 또는 미등록 헌금자(이름)의 한 해 헌금 합계를 출력
    /// </summary>
    public partial class PopChristian_OfferingCertificate_Print : Window
    {
        /// <summary>
        /// A value selects member mode and null selects name mode; mUser_Offering_Select branches
        /// on this.
        /// </summary>
        private long? gl_CmSeq;
        /// <summary>
        /// Holds the trimmed donator name in name mode; in member mode it is null and only serves
        /// as the starting name shown.
        /// </summary>
        private string gl_CmName;
        /// <summary>
        /// Created in m_UserInit with the columns the certificate reads, then cleared and refilled
        /// for each selected year.
        /// </summary>
        private DataTable gl_DtList;
        private DbCmdHelper_SimpleBook dbCmdHelper;

        /// <summary>
        /// 교인
        /// </summary>
        public PopChristian_OfferingCertificate_Print(long arg_CmSeq)
        {
            InitializeComponent();
            this.gl_CmSeq = arg_CmSeq;
            this.gl_CmName = null;
            m_UserInit();
        }

        /// <summary>
        /// 미등록 헌금자
        /// </summary>
        public PopChristian_OfferingCertificate_Print(string arg_CmName)
        {
            InitializeComponent();
            this.gl_CmSeq = null;
            // Trimming here matches the trimmed row names compared in mUser_Offering_Select. A
            // null name throws at this call.
            this.gl_CmName = arg_CmName.Trim();
            m_UserInit();
        }

        private void m_UserInit()
        {
            dbCmdHelper = new DbCmdHelper_SimpleBook(App.dbConnectDataHelper);

            // Must exist before comboBox_Year.SelectedIndex is set below, because that selection
            // runs the query into this table right away.
            gl_DtList = new DataTable();
            gl_DtList.Columns.Add("SBO_CNT", typeof(System.Decimal)).DefaultValue = 0.00M;
            gl_DtList.Columns.Add("SBO_AMT", typeof(System.Decimal)).DefaultValue = 0.00M;
            gl_DtList.Columns.Add("SBO_TYPE", typeof(int)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("SBO_TYPE_TXT", typeof(String)).DefaultValue = "";
            gl_DtList.Columns.Add("CM_SEQ", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_CODE", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_NAME", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_GENDER", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_TEL", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_ADDRESS", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_BIRTHDAY", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_AGE", typeof(int)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CMF_SEQ", typeof(long)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CMF_CODE", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CMF_NAME", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_TYPE", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_TYPE_TXT", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_DUTY", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_DUTY_TXT", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_TYPE_SUB", typeof(string)).DefaultValue = System.DBNull.Value;
            gl_DtList.Columns.Add("CM_TYPE_SUB_TXT", typeof(string)).DefaultValue = System.DBNull.Value;

            // 발행일 기준 올해부터 10년
            for (int i = 0; i < 10; i++)
            {
                // Items are boxed ints, which the selection handler casts back with (int). For a
                // current year Y, the list runs from Y down to Y-9.
                comboBox_Year.Items.Add(App.appDateTimeNowInit.Year - i);
            }
            // 선택되면 SelectionChanged에서 조회와 문서 생성
            comboBox_Year.SelectedIndex = 0;
        }

        /// <summary>
        /// 선택한 년도의 헌금 합계를 조회하여 증명서 항목을 채운다.
        /// </summary>
        private void mUser_Offering_Select(int argYear)
        {
            // Cleared first so a year change never mixes in rows from the previous year.
            gl_DtList.Clear();

            if (gl_CmSeq.HasValue)
            {
                // Member mode passes the sequence number with "1"; name mode passes "2" and the
                // name as a one-item list. Both modes cover January 1 to December 31 of argYear.
                dbCmdHelper.f_SimpleBook_Offering_Donator_List_Select(gl_DtList, false, new DateTime(argYear, 1, 1), new DateTime(argYear, 12, 31), gl_CmSeq.Value.ToString(), null, "1", null, null, null, null, null, null);
            }
            else
            {
                dbCmdHelper.f_SimpleBook_Offering_Donator_List_Select(gl_DtList, false, new DateTime(argYear, 1, 1), new DateTime(argYear, 12, 31), null, null, "2", new List<string>() { gl_CmName }, null, null, null, null, null);
            }

            // In member mode this starts as null, so with no rows the name, birthday and address
            // all stay empty.
            string strName = gl_CmName;
            string strBirthday = "";
            string strAddress = "";
            decimal dCount = 0.0M;
            decimal dAmount = 0.0M;

            foreach (DataRowView drv in gl_DtList.DefaultView)
            {
                // 미등록 헌금자는 이름이 포함된 다른 헌금자도 조회되므로 같은 이름만 합산
                if (!gl_CmSeq.HasValue && drv["CM_NAME"].ToString().Trim() != gl_CmName)
                {
                    continue;
                }

                // Each matched row overwrites these three values, so the last matched row supplies
                // the printed name, birthday and address.
                strName = drv["CM_NAME"].ToString();
                strBirthday = drv["CM_BIRTHDAY"].ToString();
                strAddress = drv["CM_ADDRESS"].ToString();

                // DBNull cells are skipped rather than cast, because the (decimal) unboxing would
                // throw on them.
                if (drv["SBO_CNT"] != DBNull.Value)
                {
                    dCount += (decimal)drv["SBO_CNT"];
                }
                if (drv["SBO_AMT"] != DBNull.Value)
                {
                    dAmount += (decimal)drv["SBO_AMT"];
                }
            }

            textBlock_Name.Text = strName;
            textBlock_Birthday.Text = strBirthday;
            textBlock_Address.Text = strAddress;
            textBlock_Period.Text = string.Format("{0}.01.01 ~ {0}.12.31", argYear);
            // "#,0" groups thousands and shows no decimals. Rows of 3 and 2 offerings for 30,000
            // and 20,000 print as "5 건" and "50,000 원".
            textBlock_Count.Text = dCount.ToString("#,0") + " 건";
            textBlock_Amount.Text = dAmount.ToString("#,0") + " 원";

            textBlock_Out_Date.Text = App.appDateTimeNowInit.ToString("yyyy년 MM월 dd일");
            textBlock_Out_Church.Text = App.customerChurch;
        }

        /// <summary>
        /// 증명서 패널을 출력 문서로 만들어 미리보기에 올린다.
        /// </summary>
        private void m_Document_Create()
        {
            // The panel is copied as a template, so its text blocks must already hold the values
            // mUser_Offering_Select set.
            SimpleLink link = new SimpleLink(GetElementAsTemplate(this.panel_Certificate), 1);
            documentPreview1.Model = new LinkPreviewModel(link);
            // Paper size and margins are set before CreateDocument, so the pages are built with
            // them.
            link.PaperKind = PaperKind.A4;
            link.Margins.Left = 2;
            link.Margins.Right = 2;
            link.Margins.Top = 2;
            link.Margins.Bottom = 2;

            link.CreateDocument(true);
        }

        private DataTemplate GetElementAsTemplate(FrameworkElement element)
        {
            StringBuilder dataTemplateBuilder = new StringBuilder();
            // XamlWriter.Save captures the element's current property values. Wrapping that markup
            // in a DataTemplate with the WPF presentation namespace lets XamlReader.Load rebuild
            // it as a template.
            dataTemplateBuilder.AppendFormat("<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">{0}</DataTemplate>",
                XamlWriter.Save(element));
            using (var stream = new System.IO.MemoryStream())
            {
                using (var sw = new System.IO.StreamWriter(stream))
                {
                    sw.Write(dataTemplateBuilder.ToString());
                    sw.Flush();
                    // The stream is rewound after writing so XamlReader reads the markup from its
                    // start.
                    stream.Position = 0;
                    return (DataTemplate)XamlReader.Load(stream);
                }
            }
        }

        private void comboBox_Year_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Guards against a cleared selection, which would fail the (int) cast below.
            if (comboBox_Year.SelectedItem == null)
                return;

            try
            {
                // The query runs before the document is built, so the preview shows the selected
                // year's figures. An exception stops both and leaves the previous preview in
                // place.
                mUser_Offering_Select((int)comboBox_Year.SelectedItem);
                m_Document_Create();
            }
            catch (Exception ex)
            {
                MessageBox.Show("헌금내역 불러오기가 실패하였습니다.\n\n" + ex.Message, "[ERROR]", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void button_Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
