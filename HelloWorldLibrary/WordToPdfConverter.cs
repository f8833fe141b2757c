using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;

namespace HelloWorldLibrary
{
    // Custom font resolver to handle font loading without Configure method
    public class SimpleFontResolver : PdfSharp.Fonts.IFontResolver
    {
        public byte[] GetFont(string faceName)
        {
            // Load fonts from system's Fonts folder
            string fontPath = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
            
            // Map font names to file names
            string fileName = faceName.ToLower() switch
            {
                "arial" => "arial.ttf",
                "arial bold" => "arialbd.ttf",
                "arial italic" => "ariali.ttf",
                "arial bold italic" => "arialbi.ttf",
                "times new roman" => "times.ttf",
                "courier new" => "cour.ttf",
                _ => "arial.ttf" // default fallback
            };
            
            // Only the face names listed above map to their own files; any other name, including
            // "times new roman bold", falls back to arial.ttf.
            string fullPath = Path.Combine(fontPath, fileName);
            
            if (File.Exists(fullPath))
            {
                // Returns the raw font file bytes; PDFsharp asks for them by the face name that
                // ResolveTypeface produced.
                return File.ReadAllBytes(fullPath);
            }
            
            // If font not found, throw an exception
            throw new FileNotFoundException($"Font file not found: {fullPath}");
        }

        /// <summary>
        /// Builds the face name as family plus " Bold", " Italic" or " Bold Italic", so "Arial"
        /// with both flags becomes "Arial Bold Italic", which GetFont lowercases and maps to
        /// arialbi.ttf.
        /// </summary>
        public PdfSharp.Fonts.FontResolverInfo? ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            // Simple font resolution - map to system fonts
            string fontName = familyName;
            if (isBold && isItalic)
                fontName = familyName + " Bold Italic";
            else if (isBold)
                fontName = familyName + " Bold";
            else if (isItalic)
                fontName = familyName + " Italic";

            // The face name given here is the key later passed to GetFont, so the suffixes must
            // match the switch cases there.
            return new PdfSharp.Fonts.FontResolverInfo(fontName);
        }
    }

    public class WordToPdfConverter
    {
        private const double PointsPerInch = 72;
        private const double DefaultMargin = 50;

        /// <summary>
        /// Runs once before first use; an already assigned resolver is kept, so a host can install
        /// its own before this type is touched.
        /// </summary>
        static WordToPdfConverter()
        {
            // Set a simple font resolver that doesn't require Configure
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null)
            {
                // The global resolver must be set before any XFont is created, which is why this
                // happens in the static constructor rather than per conversion.
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new SimpleFontResolver();
            }
        }

        /// <summary>
        /// Converts a Word document to PDF while trying to preserve the original formatting
        /// </summary>
        /// <param name="wordFilePath">Path to the input Word document (.docx)</param>
        /// <param name="pdfFilePath">Path for the output PDF file</param>
        public void ConvertToPdf(string wordFilePath, string pdfFilePath)
        {
            if (!File.Exists(wordFilePath))
            {
                throw new FileNotFoundException($"Word file not found: {wordFilePath}");
            }

            // Create PDF document
            PdfDocument pdfDocument = new PdfDocument();
            // Title comes from the input file name, e.g. "C:\docs\report.docx" gives "report".
            pdfDocument.Info.Title = Path.GetFileNameWithoutExtension(wordFilePath);

            // Create first page
            PdfPage page = pdfDocument.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);
            XTextFormatter textFormatter = new XTextFormatter(gfx);

            // Define fonts
            XFont normalFont = new XFont("Arial", 12);
            XFont boldFont = new XFont("Arial", 12, XFontStyleEx.Bold);
            XFont italicFont = new XFont("Arial", 12, XFontStyleEx.Italic);
            XFont headingFont = new XFont("Arial", 16, XFontStyleEx.Bold);

            // Drawing positions are in points, so 50 points of margin is about 0.69 inch at 72 per
            // inch.
            double yPosition = DefaultMargin;
            // On a 612-point-wide page this leaves 512 points.
            double pageWidth = page.Width - (DefaultMargin * 2); // Account for left and right margins

            // Open the Word document
            using (WordprocessingDocument wordDoc = WordprocessingDocument.Open(wordFilePath, false))
            {
                Body? body = wordDoc.MainDocumentPart?.Document?.Body;
                
                if (body == null)
                {
                    throw new InvalidOperationException("Document body not found");
                }

                // Process each paragraph in the document
                foreach (var element in body.Elements())
                {
                    // Only top-level paragraphs and tables are drawn; other body elements are
                    // skipped.
                    if (element is DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph)
                    {
                        // Check if we need a new page
                        if (yPosition > page.Height - DefaultMargin - 20)
                        {
                            // Page, graphics and formatter are replaced together so later drawing
                            // goes to the new page.
                            page = pdfDocument.AddPage();
                            gfx = XGraphics.FromPdfPage(page);
                            textFormatter = new XTextFormatter(gfx);
                            yPosition = DefaultMargin;
                        }

                        // Process paragraph text
                        double xPosition = DefaultMargin;
                        // Stays 0 until a run is drawn, so a paragraph without text adds no
                        // vertical space.
                        double lineHeight = 0;
                        
                        // Check if this is a heading
                        bool isHeading = IsHeading(paragraph);
                        
                        // Process runs within the paragraph
                        bool hasText = false;
                        // The runs of a paragraph follow one another on a line, which wraps at
                        // word boundaries inside the margins; each word keeps its run's font.
                        foreach (var run in paragraph.Elements<Run>())
                        {
                            // All of the run's text is read, with its tabs and breaks.
                            string text = GetRunText(run);
                            if (string.IsNullOrEmpty(text))
                                continue;

                            hasText = true;

                            // Determine font style
                            XFont currentFont = normalFont;
                            var runProperties = run.RunProperties;
                            // A Bold element counts as bold unless its value is false, as in
                            // <w:b w:val="0"/>; the same holds for italic below.
                            bool isBold = IsOn(runProperties?.Bold) || 
                                         IsOn(runProperties?.BoldComplexScript);
                            bool isItalic = IsOn(runProperties?.Italic) || 
                                           IsOn(runProperties?.ItalicComplexScript);
                            
                            // Heading style overrides run formatting, so every run of a heading
                            // uses the 16-point bold font.
                            if (isHeading)
                                currentFont = headingFont;
                            else if (isBold && isItalic)
                                currentFont = new XFont("Arial", 12, XFontStyleEx.BoldItalic);
                            else if (isBold)
                                currentFont = boldFont;
                            else if (isItalic)
                                currentFont = italicFont;

                            // Line height is the tallest run font plus 20%, e.g. a 16-point
                            // heading font gives about 19 points.
                            lineHeight = Math.Max(lineHeight, currentFont.Height * 1.2);

                            // Draw the text a word or a space at a time
                            foreach (Match piece in Regex.Matches(text, @"\n|[^\S\n]+|\S+"))
                            {
                                bool isBreak = piece.Value == "\n";
                                // Spaces at the start of a line are not drawn.
                                if (!isBreak && string.IsNullOrWhiteSpace(piece.Value) && xPosition == DefaultMargin)
                                    continue;

                                double width = isBreak ? 0 : gfx.MeasureString(piece.Value, currentFont).Width;
                                // A word that would pass the right margin starts a new line, unless
                                // it is the first on its line.
                                if (isBreak || (xPosition > DefaultMargin && xPosition + width > DefaultMargin + pageWidth))
                                {
                                    yPosition += lineHeight;
                                    xPosition = DefaultMargin;
                                    lineHeight = currentFont.Height * 1.2;
                                    // A line past the bottom margin goes on a new page, as
                                    // paragraphs do.
                                    if (yPosition > page.Height - DefaultMargin - 20)
                                    {
                                        page = pdfDocument.AddPage();
                                        gfx = XGraphics.FromPdfPage(page);
                                        textFormatter = new XTextFormatter(gfx);
                                        yPosition = DefaultMargin;
                                    }
                                    if (isBreak || string.IsNullOrWhiteSpace(piece.Value))
                                        continue;
                                }

                                gfx.DrawString(piece.Value, currentFont, XBrushes.Black, xPosition, yPosition);
                                xPosition += width;
                            }
                        }

                        // Move to next line if paragraph had text
                        if (hasText)
                        {
                            // For a 12-point line, y grows by about 14.4 + 10 = 24.4 points.
                            yPosition += lineHeight + 10; // Extra spacing between paragraphs
                        }
                    }
                    else if (element is DocumentFormat.OpenXml.Wordprocessing.Table table)
                    {
                        // Process table
                        yPosition = ProcessTable(table, pdfDocument, ref page, ref gfx, ref textFormatter, 
                            yPosition, normalFont);
                    }
                }
            }

            // Save the PDF
            pdfDocument.Save(pdfFilePath);
        }

        /// <summary>
        /// Converts a Word document to PDF and returns the PDF as a byte array
        /// </summary>
        public byte[] ConvertToPdfBytes(string wordFilePath)
        {
            // GetTempFileName creates an empty file; the PDF goes to a sibling path with ".pdf"
            // added, and both are deleted afterwards.
            string tempBase = Path.GetTempFileName();
            string tempFile = tempBase + ".pdf";
            try
            {
                ConvertToPdf(wordFilePath, tempFile);
                return File.ReadAllBytes(tempFile);
            }
            finally
            {
                // Cleanup also runs when conversion throws, so a half-written PDF does not stay
                // behind.
                if (File.Exists(tempFile))
                {
                    File.Delete(tempFile);
                }
                if (File.Exists(tempBase))
                {
                    File.Delete(tempBase);
                }
            }
        }

        /// <summary>
        /// Page, graphics and formatter are passed by ref so a page break inside the table carries
        /// over to the caller; the returned value is the new y position.
        /// </summary>
        private double ProcessTable(DocumentFormat.OpenXml.Wordprocessing.Table table, PdfDocument pdfDocument, 
            ref PdfPage page, ref XGraphics gfx, ref XTextFormatter textFormatter, double yPosition, XFont font)
        {
            var rows = table.Elements<TableRow>().ToList();
            // An empty table adds no spacing and returns y unchanged.
            if (!rows.Any()) return yPosition;

            // Simple table rendering - bordered cells of equal width, each row as tall as its text
            double cellPadding = 5;
            double marginLeft = DefaultMargin;
            double tableWidth = page.Width - (DefaultMargin * 2);

            foreach (var row in rows)
            {
                var cells = row.Elements<TableCell>().ToList();
                // Rows without cells are skipped entirely and take no vertical space.
                if (!cells.Any()) continue;

                // Cell widths are equal per row, so rows with different cell counts do not line
                // up; e.g. 512 points over 4 cells gives 128 each.
                double cellWidth = tableWidth / cells.Count;
                double xPos = marginLeft;
                // The cells of a row are as tall as the one whose text wraps to the most lines,
                // with 5 points of padding above and below, and 30 points at least.
                double cellHeight = 30;
                foreach (var cell in cells)
                    cellHeight = Math.Max(cellHeight, CountLines(gfx, GetCellText(cell), font, cellWidth - 2 * cellPadding) * font.GetHeight() + 2 * cellPadding);

                // Check if we need a new page
                if (yPosition > page.Height - DefaultMargin - 50 || yPosition + cellHeight > page.Height - DefaultMargin)
                {
                    page = pdfDocument.AddPage();
                    gfx = XGraphics.FromPdfPage(page);
                    textFormatter = new XTextFormatter(gfx);
                    yPosition = DefaultMargin;
                }

                // Process each cell in the row
                foreach (var cell in cells)
                {
                    string cellText = GetCellText(cell);

                    // Draw cell border
                    XRect rectangle = new XRect(xPos, yPosition, cellWidth, cellHeight);
                    gfx.DrawRectangle(XPens.Black, rectangle);

                    // Draw text within cell with padding
                    XRect textRect = new XRect(xPos + cellPadding, yPosition + cellPadding, 
                        cellWidth - 2 * cellPadding, cellHeight - 2 * cellPadding);
                    textFormatter.DrawString(cellText, font, XBrushes.Black, textRect, XStringFormats.TopLeft);

                    xPos += cellWidth;
                }

                // Every non-empty row advances y by its cells' height.
                yPosition += cellHeight;
            }

            return yPosition + 10; // Extra spacing after table
        }

        /// <summary>
        /// Text of all paragraphs in the cell, nested ones included, joined with single spaces.
        /// </summary>
        private string GetCellText(TableCell cell)
        {
            return string.Join(" ", cell.Descendants<DocumentFormat.OpenXml.Wordprocessing.Paragraph>()
                .Select(p => GetParagraphText(p)));
        }

        /// <summary>
        /// The number of lines XTextFormatter lays the text out on in the given width: a word that
        /// would pass the width starts a new line unless it is the first on its line, and each
        /// new line character starts one too.
        /// </summary>
        private static int CountLines(XGraphics gfx, string text, XFont font, double width)
        {
            double spaceWidth = gfx.MeasureString("x\u00a0x", font).Width - gfx.MeasureString("xx", font).Width;
            int lines = 1;
            double x = 0;
            foreach (Match word in Regex.Matches(text, @"\n|(?:\S|\u00a0)+"))
            {
                double wordWidth = word.Value == "\n" ? 0 : gfx.MeasureString(word.Value, font).Width;
                if (word.Value == "\n" || (x != 0 && x + wordWidth > width))
                {
                    lines++;
                    x = 0;
                }
                if (word.Value != "\n")
                    x += wordWidth + spaceWidth;
            }
            return lines;
        }

        private string GetParagraphText(DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph)
        {
            // Runs without text count as empty strings, so the join never holds nulls.
            return string.Join("", paragraph.Descendants<Run>().Select(GetRunText));
        }

        /// <summary>
        /// A run's text: all of its Text elements in order, a tab as a space and a break as a new
        /// line.
        /// </summary>
        private static string GetRunText(Run run)
        {
            return string.Concat(run.ChildElements.Select(e =>
                e is DocumentFormat.OpenXml.Wordprocessing.Text text ? text.Text :
                e is TabChar ? " " :
                e is Break || e is CarriageReturn ? "\n" : ""));
        }

        /// <summary>
        /// An on/off property such as Bold is on when present, unless its value says false.
        /// </summary>
        private static bool IsOn(OnOffType property)
        {
            return property != null && (property.Val == null || property.Val.Value);
        }

        private bool IsHeading(DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph)
        {
            // Check if paragraph style is a heading
            var styleId = paragraph.ParagraphProperties?.ParagraphStyleId?.Val?.Value;
            // Matches style ids containing "heading" in any case, such as "Heading1".
            return styleId != null && styleId.ToLower().Contains("heading");
        }

        private bool IsBold(DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph)
        {
            return paragraph.Descendants<Run>().Any(r => 
                IsOn(r.RunProperties?.Bold) || IsOn(r.RunProperties?.BoldComplexScript));
        }

        private bool IsItalic(DocumentFormat.OpenXml.Wordprocessing.Paragraph paragraph)
        {
            return paragraph.Descendants<Run>().Any(r => 
                IsOn(r.RunProperties?.Italic) || IsOn(r.RunProperties?.ItalicComplexScript));
        }

        /// <summary>
        /// Asynchronously converts a Word document to PDF
        /// </summary>
        public async Task ConvertToPdfAsync(string wordFilePath, string pdfFilePath)
        {
            // Runs the synchronous conversion on the thread pool; exceptions surface when the task
            // is awaited.
            await Task.Run(() => ConvertToPdf(wordFilePath, pdfFilePath));
        }
    }
}
