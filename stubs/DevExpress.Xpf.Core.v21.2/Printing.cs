// Stands in for DevExpress WPF controls: document preview, printing links and export options (links keep their settings; nothing is drawn).
using System;
using System.Drawing.Printing;
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraPrinting;

namespace DevExpress.Xpf.Printing
{
    // Shows nothing of the document its model holds.
    public class DocumentPreview : Control
    {
        public object Model { get; set; }
    }

    public class LinkPreviewModel
    {
        public LinkPreviewModel(LinkBase link)
        {
        }
    }

    public abstract class LinkBase
    {
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        public void CreateDocument()
        {
            CreateDocument(false);
        }

        public virtual void CreateDocument(bool buildPagesInBackground)
        {
        }

        // The document is made of nothing drawn, so there are no pages to send to a printer.
        public void Print()
        {
        }
    }

    public class CreateAreaEventArgs : EventArgs
    {
        public object Data { get; set; }
    }

    // Builds its document from a detail template shown DetailCount times.
    public class SimpleLink : LinkBase
    {
        public SimpleLink()
        {
        }

        public SimpleLink(DataTemplate detailTemplate, int detailCount)
        {
            DetailTemplate = detailTemplate;
            DetailCount = detailCount;
        }

        public DataTemplate DetailTemplate { get; set; }

        public int DetailCount { get; set; }

        public event EventHandler<CreateAreaEventArgs> CreateDetail;

        // Asks for the data of each detail row in turn.
        public override void CreateDocument(bool buildPagesInBackground)
        {
            for (int i = 0; i < DetailCount; i++)
            {
                CreateDetail?.Invoke(this, new CreateAreaEventArgs());
            }
        }
    }

    // Prints a component that can print itself.
    public class LegacyPrintableComponentLink : LinkBase
    {
        public LegacyPrintableComponentLink(IPrintable component)
        {
        }
    }
}

namespace DevExpress.XtraPrinting
{
    // A component a printing link can print.
    public interface IPrintable
    {
    }

    public enum TextExportMode
    {
        Value,
        Text
    }

    public abstract class XlExportOptionsBase
    {
        public TextExportMode TextExportMode { get; set; }

        public bool ShowGridLines { get; set; }

        public bool RawDataMode { get; set; }
    }

    public class XlsExportOptions : XlExportOptionsBase
    {
    }

    public class XlsxExportOptions : XlExportOptionsBase
    {
    }
}
