// Stands in for DevExpress WPF controls: the rich edit document model (paragraphs and tables of text, read and written as .docx, passed on as RTF text).
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;
using W = DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using OX = DocumentFormat.OpenXml;

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum SearchOptions
    {
        None
    }

    // A run of text the document is made of: one paragraph, or one table cell.
    internal class TextBlock
    {
        public readonly StringBuilder Text = new StringBuilder();
    }

    // A place in the document. It moves with the text when text before it changes.
    public class DocumentPosition
    {
        internal DocumentPosition(Document document, TextBlock block, int offset)
        {
            Document = document;
            Block = block;
            Offset = offset;
        }

        internal Document Document { get; private set; }
        internal TextBlock Block { get; private set; }
        internal int Offset { get; set; }

        public int ToInt()
        {
            return Document.AbsoluteOf(Block) + Offset;
        }

        public override string ToString()
        {
            return ToInt().ToString(CultureInfo.InvariantCulture);
        }
    }

    public class DocumentRange
    {
        internal DocumentRange(DocumentPosition start, DocumentPosition end)
        {
            Start = start;
            End = end;
        }

        public DocumentPosition Start { get; private set; }

        public DocumentPosition End { get; private set; }
    }

    public class CharacterProperties
    {
        internal CharacterProperties()
        {
        }

        public System.Drawing.Color? BackColor { get; set; }
    }

    public class DocumentImage
    {
        internal DocumentImage()
        {
        }
    }

    public class DocumentImageCollection : List<DocumentImage>
    {
        /// <summary>
        /// The position and the image are ignored and nothing is placed in the text; DevExpress
        /// inserts the picture inline at the given position.
        /// </summary>
        public DocumentImage Insert(DocumentPosition position, System.Drawing.Image image)
        {
            DocumentImage inserted = new DocumentImage();
            Add(inserted);
            return inserted;
        }
    }

    public class SectionPage
    {
        public bool Landscape { get; set; }

        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
    }

    public class Section
    {
        private readonly SectionPage page = new SectionPage();

        public SectionPage Page
        {
            get { return page; }
        }
    }

    public class TableCell
    {
        internal TableCell(Document document, TextBlock block)
        {
            Document = document;
            Block = block;
        }

        internal Document Document { get; private set; }
        internal TextBlock Block { get; private set; }

        public DocumentRange Range
        {
            get { return Document.RangeOf(Block); }
        }
    }

    public class TableRow
    {
        internal readonly List<TextBlock> Cells = new List<TextBlock>();
    }

    public class TableRowCollection
    {
        private readonly Table table;

        internal TableRowCollection(Table table)
        {
            this.table = table;
        }

        public int Count
        {
            get { return table.RowList.Count; }
        }

        // Adds an empty row with as many cells as the row at the index, just below it.
        public TableRow InsertAfter(int rowIndex)
        {
            TableRow source = table.RowList[rowIndex];
            TableRow row = new TableRow();
            for (int i = 0; i < source.Cells.Count; i++) row.Cells.Add(new TextBlock());
            table.RowList.Insert(rowIndex + 1, row);
            return row;
        }
    }

    public class Table
    {
        internal readonly List<TableRow> RowList = new List<TableRow>();

        internal Table(Document document)
        {
            Document = document;
            Rows = new TableRowCollection(this);
        }

        internal Document Document { get; private set; }

        public TableRowCollection Rows { get; private set; }

        public TableCell this[int row, int column]
        {
            get { return new TableCell(Document, RowList[row].Cells[column]); }
        }
    }

    public class TableCollection
    {
        private readonly Document document;

        internal TableCollection(Document document)
        {
            this.document = document;
        }

        public int Count
        {
            get { return document.Blocks.OfType<Table>().Count(); }
        }

        public Table this[int index]
        {
            get { return document.Blocks.OfType<Table>().ElementAt(index); }
        }
    }

    public class SectionCollection : List<Section>
    {
    }

    // Paragraphs and tables of text. Every paragraph and every table cell ends in one separator
    // character, which counts in document positions.
    public class Document
    {
        // Each item is a TextBlock (a paragraph) or a Table.
        internal readonly List<object> Blocks = new List<object>();
        private readonly List<DocumentPosition> positions = new List<DocumentPosition>();
        private readonly List<CharacterProperties> characterProperties = new List<CharacterProperties>();

        public Document()
        {
            Tables = new TableCollection(this);
            Images = new DocumentImageCollection();
            Sections = new SectionCollection();
            Clear();
        }

        public TableCollection Tables { get; private set; }

        public DocumentImageCollection Images { get; private set; }

        public SectionCollection Sections { get; private set; }

        public DocumentRange Range
        {
            get
            {
                List<TextBlock> all = TextBlocks().ToList();
                TextBlock last = all[all.Count - 1];
                return new DocumentRange(CreatePosition(all[0], 0), CreatePosition(last, last.Text.Length));
            }
        }

        // Changes are applied at once; nothing is drawn that would wait for the end of an update.
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        public DocumentPosition CreatePosition(int start)
        {
            int blockStart = 0;
            TextBlock lastBlock = null;
            foreach (TextBlock block in TextBlocks())
            {
                if (start <= blockStart + block.Text.Length) return CreatePosition(block, Math.Max(0, start - blockStart));
                blockStart += block.Text.Length + 1;
                lastBlock = block;
            }
            return CreatePosition(lastBlock, lastBlock.Text.Length);
        }

        // Finds the text, in any case, within the range; a match does not run past a paragraph or cell.
        public DocumentRange[] FindAll(string textToFind, SearchOptions options, DocumentRange range)
        {
            List<DocumentRange> found = new List<DocumentRange>();
            if (string.IsNullOrEmpty(textToFind)) return found.ToArray();
            int from = range.Start.ToInt();
            int to = range.End.ToInt();
            StringComparison comparison = StringComparison.OrdinalIgnoreCase;
            int blockStart = 0;
            foreach (TextBlock block in TextBlocks())
            {
                string text = block.Text.ToString();
                int index = text.IndexOf(textToFind, 0, comparison);
                while (index >= 0)
                {
                    int start = blockStart + index;
                    if (start >= from && start + textToFind.Length <= to)
                    {
                        found.Add(new DocumentRange(CreatePosition(block, index), CreatePosition(block, index + textToFind.Length)));
                    }
                    index = text.IndexOf(textToFind, index + textToFind.Length, comparison);
                }
                blockStart += text.Length + 1;
            }
            return found.ToArray();
        }

        /// <summary>
        /// Only the block holding the range start is changed: a range that ends in a later
        /// paragraph or cell is cut off at the end of the start block, whereas DevExpress replaces
        /// text across paragraphs.
        /// </summary>
        public void Replace(DocumentRange range, string text)
        {
            TextBlock block = range.Start.Block;
            int start = range.Start.Offset;
            int length = range.End.Block == block ? range.End.Offset - start : block.Text.Length - start;
            text = text ?? string.Empty;
            block.Text.Remove(start, length);
            block.Text.Insert(start, text);
            foreach (DocumentPosition position in positions)
            {
                if (position.Block != block || position.Offset <= start) continue;
                if (position.Offset >= start + length) position.Offset += text.Length - length;
                else position.Offset = start + text.Length;
            }
        }

        public DocumentRange InsertSingleLineText(DocumentPosition position, string text)
        {
            TextBlock block = position.Block;
            int start = position.Offset;
            text = (text ?? string.Empty).Replace("\r", " ").Replace("\n", " ");
            block.Text.Insert(start, text);
            foreach (DocumentPosition other in positions)
            {
                if (other.Block == block && other.Offset > start) other.Offset += text.Length;
            }
            return new DocumentRange(CreatePosition(block, start), CreatePosition(block, start + text.Length));
        }

        /// <summary>
        /// The returned properties are not tied to the range; DevExpress applies what is set on
        /// them to the range's characters when EndUpdateCharacters is called.
        /// </summary>
        public CharacterProperties BeginUpdateCharacters(DocumentRange range)
        {
            return new CharacterProperties();
        }

        // Keeps the properties set on the range.
        public void EndUpdateCharacters(CharacterProperties properties)
        {
            // The back color is only kept in this list; it is never applied to the text, saved to
            // .docx or written to RTF.
            if (properties.BackColor.HasValue && !characterProperties.Contains(properties))
            {
                characterProperties.Add(properties);
            }
        }

        internal DocumentPosition CreatePosition(TextBlock block, int offset)
        {
            DocumentPosition position = new DocumentPosition(this, block, offset);
            positions.Add(position);
            return position;
        }

        internal DocumentRange RangeOf(TextBlock block)
        {
            return new DocumentRange(CreatePosition(block, 0), CreatePosition(block, block.Text.Length));
        }

        internal int AbsoluteOf(TextBlock target)
        {
            int blockStart = 0;
            foreach (TextBlock block in TextBlocks())
            {
                if (block == target) return blockStart;
                blockStart += block.Text.Length + 1;
            }
            return blockStart;
        }

        internal IEnumerable<TextBlock> TextBlocks()
        {
            foreach (object item in Blocks)
            {
                TextBlock paragraph = item as TextBlock;
                if (paragraph != null)
                {
                    yield return paragraph;
                    continue;
                }
                foreach (TableRow row in ((Table)item).RowList)
                {
                    foreach (TextBlock cell in row.Cells) yield return cell;
                }
            }
        }

        private void Clear()
        {
            Blocks.Clear();
            positions.Clear();
            characterProperties.Clear();
            Images.Clear();
            Sections.Clear();
            Sections.Add(new Section());
        }

        private void EnsureParagraph()
        {
            if (!TextBlocks().Any()) Blocks.Add(new TextBlock());
        }

        #region Files

        /// <summary>
        /// Every file is read as .docx whatever its extension, unlike DevExpress, whose
        /// LoadDocument picks the format from the file extension.
        /// </summary>
        internal void Load(string fileName)
        {
            LoadOpenXml(fileName);
        }

        // Every format is written as .docx.
        internal void Save(string fileName, DocumentFormat format)
        {
            SaveOpenXml(fileName);
        }

        private void LoadOpenXml(string fileName)
        {
            Clear();
            using (WordprocessingDocument word = WordprocessingDocument.Open(fileName, false))
            {
                W.Body body = word.MainDocumentPart.Document.Body;
                foreach (OX.OpenXmlElement element in body.ChildElements)
                {
                    W.Table wordTable = element as W.Table;
                    if (wordTable != null)
                    {
                        Table table = new Table(this);
                        foreach (W.TableRow wordRow in wordTable.Elements<W.TableRow>())
                        {
                            TableRow row = new TableRow();
                            foreach (W.TableCell wordCell in wordRow.Elements<W.TableCell>())
                            {
                                TextBlock cell = new TextBlock();
                                cell.Text.Append(string.Join("\n", wordCell.Elements<W.Paragraph>().Select(ParagraphText)));
                                row.Cells.Add(cell);
                            }
                            table.RowList.Add(row);
                        }
                        Blocks.Add(table);
                        continue;
                    }
                    W.Paragraph wordParagraph = element as W.Paragraph;
                    IEnumerable<W.Paragraph> paragraphs = wordParagraph != null ? new[] { wordParagraph } : element.Descendants<W.Paragraph>();
                    foreach (W.Paragraph paragraph in paragraphs)
                    {
                        TextBlock block = new TextBlock();
                        block.Text.Append(ParagraphText(paragraph));
                        Blocks.Add(block);
                    }
                }
                W.PageSize size = body.Elements<W.SectionProperties>().Select(s => s.GetFirstChild<W.PageSize>()).FirstOrDefault(s => s != null);
                if (size != null && size.Orient != null) Sections[0].Page.Landscape = size.Orient.Value == W.PageOrientationValues.Landscape;
            }
            EnsureParagraph();
        }

        private static string ParagraphText(W.Paragraph paragraph)
        {
            StringBuilder text = new StringBuilder();
            foreach (OX.OpenXmlElement element in paragraph.Descendants())
            {
                if (element is W.Text) text.Append(((W.Text)element).Text);
                else if (element is W.TabChar) text.Append('\t');
                else if (element is W.Break) text.Append('\n');
            }
            return text.ToString();
        }

        private void SaveOpenXml(string fileName)
        {
            using (WordprocessingDocument word = WordprocessingDocument.Create(fileName, OX.WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = word.AddMainDocumentPart();
                W.Body body = new W.Body();
                foreach (object item in Blocks)
                {
                    TextBlock paragraph = item as TextBlock;
                    if (paragraph != null)
                    {
                        body.Append(WordParagraph(paragraph.Text.ToString()));
                        continue;
                    }
                    W.Table wordTable = new W.Table(new W.TableProperties(new W.TableBorders(
                        new W.TopBorder { Val = W.BorderValues.Single, Size = 4 },
                        new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                        new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 },
                        new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                        new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 },
                        new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 })));
                    foreach (TableRow row in ((Table)item).RowList)
                    {
                        W.TableRow wordRow = new W.TableRow();
                        foreach (TextBlock cell in row.Cells)
                        {
                            W.TableCell wordCell = new W.TableCell();
                            foreach (string line in cell.Text.ToString().Split('\n')) wordCell.Append(WordParagraph(line));
                            wordRow.Append(wordCell);
                        }
                        wordTable.Append(wordRow);
                    }
                    body.Append(wordTable);
                }
                // A document may not end in a table.
                if (Blocks.Count > 0 && Blocks[Blocks.Count - 1] is Table) body.Append(new W.Paragraph());
                // Only landscape orientation reaches the file and PaperKind is not written,
                // whereas DevExpress saves the section's paper size.
                SectionPage page = Sections[0].Page;
                if (page.Landscape)
                {
                    body.Append(new W.SectionProperties(new W.PageSize { Width = 16838U, Height = 11906U, Orient = W.PageOrientationValues.Landscape }));
                }
                main.Document = new W.Document(body);
                main.Document.Save();
            }
        }

        private static W.Paragraph WordParagraph(string text)
        {
            return new W.Paragraph(new W.Run(new W.Text(text) { Space = OX.SpaceProcessingModeValues.Preserve }));
        }

        #endregion

        #region RTF

        /// <summary>
        /// Only text, paragraphs, tables and landscape are written, in one font and with cells a
        /// fixed width apart; DevExpress writes the document's formatting as well.
        /// </summary>
        internal string GetRtfText()
        {
            StringBuilder rtf = new StringBuilder();
            rtf.Append(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}");
            SectionPage page = Sections[0].Page;
            if (page.Landscape) rtf.Append(@"\landscape");
            rtf.AppendLine();
            foreach (object item in Blocks)
            {
                TextBlock paragraph = item as TextBlock;
                if (paragraph != null)
                {
                    rtf.Append(@"\pard ").Append(RtfEscape(paragraph.Text.ToString())).AppendLine(@"\par");
                    continue;
                }
                foreach (TableRow row in ((Table)item).RowList)
                {
                    rtf.Append(@"\trowd");
                    for (int i = 0; i < row.Cells.Count; i++) rtf.Append(@"\cellx").Append((i + 1) * 1440);
                    rtf.AppendLine();
                    foreach (TextBlock cell in row.Cells) rtf.Append(@"\pard\intbl ").Append(RtfEscape(cell.Text.ToString())).Append(@"\cell ");
                    rtf.AppendLine(@"\row");
                }
                rtf.AppendLine(@"\pard");
            }
            rtf.Append('}');
            return rtf.ToString();
        }

        private static string RtfEscape(string text)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') escaped.Append('\\').Append(c);
                else if (c == '\n') escaped.Append(@"\line ");
                else if (c == '\t') escaped.Append(@"\tab ");
                else if (c > 127) escaped.Append(@"\u").Append((int)(short)c).Append('?');
                else escaped.Append(c);
            }
            return escaped.ToString();
        }

        // Reads the text, paragraphs and tables of an RTF document; other formatting is not kept.
        internal void SetRtfText(string rtf)
        {
            Clear();
            Table table = null;
            TableRow row = null;
            TextBlock current = new TextBlock();
            bool inTable = false;
            Stack<bool> skipStack = new Stack<bool>();
            bool skip = false;
            int ucSkip = 1;
            int pendingSkip = 0;
            List<byte> ansiBytes = new List<byte>();
            Encoding ansi = Encoding.Default;

            Action flushAnsi = () =>
            {
                if (ansiBytes.Count == 0) return;
                current.Text.Append(ansi.GetString(ansiBytes.ToArray()));
                ansiBytes.Clear();
            };
            Action endParagraph = () =>
            {
                flushAnsi();
                if (inTable) { current.Text.Append('\n'); return; }
                if (table != null) { Blocks.Add(table); table = null; }
                Blocks.Add(current);
                current = new TextBlock();
            };

            int i = 0;
            bool groupStart = false;
            while (i < (rtf ?? string.Empty).Length)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    flushAnsi();
                    skipStack.Push(skip);
                    groupStart = true;
                    i++;
                    continue;
                }
                if (c == '}')
                {
                    flushAnsi();
                    skip = skipStack.Count > 0 ? skipStack.Pop() : false;
                    groupStart = false;
                    i++;
                    continue;
                }
                if (c == '\\' && i + 1 < rtf.Length)
                {
                    char next = rtf[i + 1];
                    if (next == '\\' || next == '{' || next == '}')
                    {
                        if (!skip) { flushAnsi(); current.Text.Append(next); }
                        i += 2;
                        groupStart = false;
                        continue;
                    }
                    if (next == '\'' && i + 3 < rtf.Length)
                    {
                        byte value;
                        if (pendingSkip > 0) pendingSkip--;
                        else if (!skip && byte.TryParse(rtf.Substring(i + 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value)) ansiBytes.Add(value);
                        i += 4;
                        groupStart = false;
                        continue;
                    }
                    if (next == '*')
                    {
                        skip = true;
                        i += 2;
                        continue;
                    }
                    if (!char.IsLetter(next))
                    {
                        i += 2;
                        groupStart = false;
                        continue;
                    }
                    int wordStart = i + 1;
                    int j = wordStart;
                    while (j < rtf.Length && char.IsLetter(rtf[j])) j++;
                    string word = rtf.Substring(wordStart, j - wordStart);
                    int paramStart = j;
                    if (j < rtf.Length && (rtf[j] == '-' || char.IsDigit(rtf[j]))) j++;
                    while (j < rtf.Length && char.IsDigit(rtf[j])) j++;
                    int parameter = 0;
                    bool hasParameter = j > paramStart && int.TryParse(rtf.Substring(paramStart, j - paramStart), NumberStyles.Integer, CultureInfo.InvariantCulture, out parameter);
                    if (j < rtf.Length && rtf[j] == ' ') j++;
                    i = j;

                    if (groupStart && (word == "fonttbl" || word == "colortbl" || word == "stylesheet" || word == "info" || word == "pict" || word == "header" || word == "footer"))
                    {
                        skip = true;
                    }
                    groupStart = false;
                    if (skip) continue;
                    switch (word)
                    {
                        case "par": endParagraph(); break;
                        case "line": flushAnsi(); current.Text.Append('\n'); break;
                        case "tab": flushAnsi(); current.Text.Append('\t'); break;
                        case "landscape": Sections[0].Page.Landscape = true; break;
                        case "uc": ucSkip = hasParameter ? parameter : 1; break;
                        case "u":
                            flushAnsi();
                            current.Text.Append((char)(parameter < 0 ? parameter + 65536 : parameter));
                            pendingSkip = ucSkip;
                            break;
                        case "trowd":
                            flushAnsi();
                            if (table == null)
                            {
                                if (current.Text.Length > 0) { Blocks.Add(current); current = new TextBlock(); }
                                table = new Table(this);
                            }
                            row = new TableRow();
                            inTable = true;
                            break;
                        case "intbl": inTable = true; break;
                        case "cell":
                            flushAnsi();
                            if (row == null) { row = new TableRow(); if (table == null) table = new Table(this); }
                            row.Cells.Add(current);
                            current = new TextBlock();
                            break;
                        case "row":
                            if (row != null && table != null) table.RowList.Add(row);
                            row = null;
                            break;
                        case "pard":
                            flushAnsi();
                            inTable = false;
                            break;
                    }
                    continue;
                }
                if (c == '\r' || c == '\n')
                {
                    i++;
                    continue;
                }
                groupStart = false;
                if (!skip)
                {
                    if (pendingSkip > 0) pendingSkip--;
                    else if (c > 127) { flushAnsi(); current.Text.Append(c); }
                    else ansiBytes.Add((byte)c);
                }
                i++;
            }
            flushAnsi();
            if (table != null) Blocks.Add(table);
            if (current.Text.Length > 0) Blocks.Add(current);
            EnsureParagraph();
        }

        #endregion
    }
}
