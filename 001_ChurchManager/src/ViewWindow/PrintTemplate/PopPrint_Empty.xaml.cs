/*
 * Builds a preview document with one detail per day name of the current culture, seven in total.
 * Each detail is drawn with the dayNameTemplate resource, but the CreateDetail handler gives every
 * detail an empty string as its data.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Printing;

namespace ChurchManager.ViewWindow.PrintTemplate
{
    /// <summary>
    /// PopPrint_Empty.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopPrint_Empty : Window
    {
        string[] strList;
        public PopPrint_Empty()
        {
            InitializeComponent();

            strList = CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
            SimpleLink link = new SimpleLink();

            link.DetailTemplate = (DataTemplate)this.Resources["dayNameTemplate"];
            link.DetailCount = strList.Length;
            this.documentPreview1.Model = new LinkPreviewModel(link);
            // The handler is attached before CreateDocument so it runs for every detail.
            link.CreateDetail += new EventHandler<CreateAreaEventArgs>(link_CreateDetail);
            link.CreateDocument(true);
        }

        void link_CreateDetail(object sender, CreateAreaEventArgs e)
        {
            e.Data = "";
        }
    }
}
