/*
 * Shows a print preview of a baptism certificate. The constructor hides grid_ShowCanvas, loads the
 * certificate background image from App.StrImageUrl and blanks every text field. When the window
 * loads, the certificate canvas is turned into a DataTemplate. That template is handed to a
 * DevExpress SimpleLink with a single detail, A4 paper and 2-unit margins, and the link's document
 * is shown in documentPreview1.
 */
using DevExpress.Xpf.Printing;
using System;
using System.Text;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Drawing.Printing;

namespace ChurchManager.ViewWindow.PrintTemplate
{
    /// <summary>
    /// PopPrint_Certificate_Baptism.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopPrint_Certificate_Baptism : Window
    {
        public PopPrint_Certificate_Baptism()
        {
            InitializeComponent();

            grid_ShowCanvas.Visibility = Visibility.Collapsed;

            // The file name is appended to the image folder with a backslash, and the result may
            // be a relative or absolute path.
            image_root_Background.Source = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(App.StrImageUrl + @"\Certificate_Baptism.jpg", UriKind.RelativeOrAbsolute));

            textBlock_Number.Text = "";

            textBlock_Name.Text = "";

            textBlock_Birth_Year.Text = "";
            textBlock_Birth_Month.Text = "";
            textBlock_Birth_Day.Text = "";

            textBlock_Grade_Year.Text = "";
            textBlock_Grade_Month.Text = "";
            textBlock_Grade_Day.Text = "";

            textBlock_Out_Year.Text = "";
            textBlock_Out_Month.Text = "";
            textBlock_Out_Day.Text = "";
            textBlock_Out_Church.Text = "";
            textBlock_Out_Pastor.Text = "";
        }

        // 로딩시 작동되는 이벤트
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A detail count of 1 puts one copy of the canvas into the document.
            SimpleLink link = new SimpleLink(GetElementAsTemplate(this.canvas_Certificate_Baptism), 1);
            documentPreview1.Model = new LinkPreviewModel(link);
            link.PaperKind = PaperKind.A4;
            link.Margins.Left = 2;
            link.Margins.Right = 2;
            link.Margins.Top = 2;
            link.Margins.Bottom = 2;

            // Paper and margins are set before this call so the generated pages use them.
            link.CreateDocument(true);
        }

        private DataTemplate GetElementAsTemplate(FrameworkElement element)
        {
            // XamlWriter.Save captures the element as it is at this moment. Wrapping it in a
            // DataTemplate with the WPF presentation namespace lets XamlReader rebuild it as a
            // template for the link.
            StringBuilder dataTemplateBuilder = new StringBuilder();
            dataTemplateBuilder.AppendFormat("<DataTemplate xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\">{0}</DataTemplate>",
                XamlWriter.Save(element));
            using (var stream = new System.IO.MemoryStream())
            {
                using (var sw = new System.IO.StreamWriter(stream))
                {
                    sw.Write(dataTemplateBuilder.ToString());
                    sw.Flush();
                    // The stream is rewound after writing; otherwise XamlReader would start
                    // reading at the end and find nothing.
                    stream.Position = 0;
                    return (DataTemplate)XamlReader.Load(stream);
                }
            }
        }
    }
}
