// Stands in for DevExpress WPF controls: RichEditControl, RichEditDocumentServer and their bar items (they keep their document and draw nothing).
using System.Windows.Controls;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.Xpf.RichEdit
{
    // Holds a document and draws nothing of it.
    public class RichEditControl : Control
    {
        private readonly Document document = new Document();

        public Document Document
        {
            get { return document; }
        }

        public string RtfText
        {
            get { return document.GetRtfText(); }
            set { document.SetRtfText(value); }
        }

        public void LoadDocument(string fileName)
        {
            document.Load(fileName);
        }

        public void SaveDocument(string fileName, DevExpress.XtraRichEdit.DocumentFormat format)
        {
            document.Save(fileName, format);
        }
    }
}

namespace DevExpress.Xpf.RichEdit.UI
{
    public class PaperKindBarListItem : DevExpress.Xpf.Bars.BarItem
    {
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat
    {
        OpenXml
    }

    // A document without a control, which a printing link can print.
    public class RichEditDocumentServer : DevExpress.XtraPrinting.IPrintable
    {
        private readonly Document document = new Document();

        public Document Document
        {
            get { return document; }
        }

        public string RtfText
        {
            get { return document.GetRtfText(); }
            set { document.SetRtfText(value); }
        }
    }
}
