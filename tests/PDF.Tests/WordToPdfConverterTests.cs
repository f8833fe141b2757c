/*
 * Converts generated .docx files with WordToPdfConverter and reads the resulting PDFs back with
 * PdfPig. The tests check that every word is present, how text wraps on the page and inside table
 * cells, that bold and italic give the matching font, and that a long document spreads over
 * several pages. They also cover a missing input, the byte-array overload leaving no temp file
 * behind, SimpleFontResolver's choice of face names and font files, and the HelloWorldLibrary
 * greeting.
 */
using DocumentFormat.OpenXml.Wordprocessing;
using HelloWorldLibrary;
using UglyToad.PdfPig;
using Xunit;

namespace PDF.Tests
{
    public class WordToPdfConverterTests
    {
        private readonly string folder = Docx.TempFolder();
        private readonly WordToPdfConverter converter = new WordToPdfConverter();

        private static Paragraph Heading(string text)
        {
            var paragraph = Docx.Paragraph(text);
            // Prepended because paragraph properties must come before the runs in a Word
            // paragraph.
            paragraph.PrependChild(new ParagraphProperties(new ParagraphStyleId { Val = "Heading1" }));
            return paragraph;
        }

        private static string FontOf(PdfDocument pdf, string word)
        {
            // Takes the font of the first letter of the first matching word; First throws if the
            // word is missing, which fails the test.
            return pdf.GetPages().SelectMany(p => p.GetWords()).First(w => w.Text == word).Letters[0].FontName;
        }

        [Fact]
        public void AllOfTheDocumentsTextIsInThePdfInItsFonts()
        {
            // 121 words, far longer than one line, so the paragraph has to wrap; the table cell
            // gets 41 words for the same reason.
            string longText = string.Join(" ", Enumerable.Range(1, 120).Select(i => "word" + i)) + " lastword";
            string longCell = string.Join(" ", Enumerable.Range(1, 40).Select(i => "cellword" + i)) + " celllast";
            string docx = Docx.Write(Path.Combine(folder, "all.docx"),
                Heading("Title"),
                Docx.Paragraph("strong", new RunProperties(new Bold())),
                Docx.Paragraph("slanted", new RunProperties(new Italic())),
                Docx.Paragraph("plain", new RunProperties(new Bold { Val = false }, new Italic { Val = false })),
                Docx.Paragraph(longText),
                new Paragraph(new Run(new Text("before"), new Break(), new Text("afterbreak"), new TabChar(), new Text("aftertab"))),
                new Table(new TableRow(
                    new TableCell(Docx.Paragraph("cellone")),
                    new TableCell(new Paragraph(new Run(new Text("celltwo"), new TabChar(), new Text("cellthree"))))),
                    new TableRow(new TableCell(Docx.Paragraph(longCell)))),
                Docx.Paragraph("aftertable"));
            string pdfPath = Path.Combine(folder, "all.pdf");

            converter.ConvertToPdf(docx, pdfPath);

            using (var pdf = PdfDocument.Open(pdfPath))
            {
                var words = pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text).ToList();
                // The set of words found in the PDF must contain every listed word; Break and
                // TabChar must split words, so "afterbreak" and "aftertab" must come out as
                // separate words.
                Assert.Subset(new HashSet<string>(words), new HashSet<string> { "Title", "word1", "word60", "lastword", "before", "afterbreak", "aftertab", "cellone", "celltwo", "cellthree", "celllast", "aftertable" });
                // Wrapped inside the margins: the long paragraph takes several lines.
                var first = pdf.GetPage(1).GetWords().First(w => w.Text == "word1");
                var last = pdf.GetPage(1).GetWords().First(w => w.Text == "lastword");
                // PDF y grows upward, so a bottom at least 30 points lower means the paragraph
                // wrapped onto several lines below its first word.
                Assert.True(last.BoundingBox.Bottom < first.BoundingBox.Bottom - 30);
                // No word may end within 50 points of the page's right edge.
                Assert.True(pdf.GetPage(1).GetWords().Max(w => w.BoundingBox.Right) <= pdf.GetPage(1).Width - 50);
                // A cell's text wraps inside the cell, and what follows the table starts below it.
                var lastInCell = pdf.GetPage(1).GetWords().First(w => w.Text == "celllast");
                // The first word after the table must start below the cell's last word.
                Assert.True(pdf.GetPage(1).GetWords().First(w => w.Text == "aftertable").BoundingBox.Top < lastInCell.BoundingBox.Bottom);

                Assert.Contains("Bold", FontOf(pdf, "Title"));
                Assert.Contains("Bold", FontOf(pdf, "strong"));
                Assert.Contains("Italic", FontOf(pdf, "slanted"));
                // The runs set Bold and Italic to false explicitly, and neither style may appear
                // in the font.
                Assert.DoesNotContain("Bold", FontOf(pdf, "plain"));
                Assert.DoesNotContain("Italic", FontOf(pdf, "plain"));
            }
        }

        [Fact]
        public void ALongDocumentGivesSeveralPages()
        {
            string docx = Docx.Write(Path.Combine(folder, "long.docx"),
                Enumerable.Range(1, 80).Select(i => Docx.Paragraph("Paragraph " + i)).ToArray());
            string pdfPath = Path.Combine(folder, "long.pdf");

            converter.ConvertToPdf(docx, pdfPath);

            using (var pdf = PdfDocument.Open(pdfPath))
            {
                Assert.True(pdf.NumberOfPages > 1);
                // "Paragraph 80" is split into words, so "80" on the last page shows the final
                // paragraph is there.
                Assert.Contains("80", pdf.GetPage(pdf.NumberOfPages).GetWords().Select(w => w.Text));
            }
        }

        [Fact]
        public void AMissingInputThrowsFileNotFound()
        {
            Assert.Throws<FileNotFoundException>(() => converter.ConvertToPdf(Path.Combine(folder, "none.docx"), Path.Combine(folder, "none.pdf")));
        }

        [Fact]
        public void ConvertToPdfBytesReturnsAPdfAndLeavesNoTempFile()
        {
            string docx = Docx.Write(Path.Combine(folder, "bytes.docx"), Docx.Paragraph("bytes"));
            // Only files placed directly in the temp folder are listed; the test's own subfolder,
            // and the .docx inside it, are not counted.
            var before = Directory.GetFiles(Path.GetTempPath());

            byte[] pdf = converter.ConvertToPdfBytes(docx);

            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(pdf, 0, 4));
            // Any new file in the temp folder after the call means a temp file was left behind.
            Assert.Empty(Directory.GetFiles(Path.GetTempPath()).Except(before));
        }

        [Fact]
        public void TheFontResolverMapsEachFaceToItsFile()
        {
            var resolver = new SimpleFontResolver();
            string fonts = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);

            // Each combination of bold and italic must give its own face name.
            Assert.Equal("Arial", resolver.ResolveTypeface("Arial", false, false).FaceName);
            Assert.Equal("Arial Bold", resolver.ResolveTypeface("Arial", true, false).FaceName);
            Assert.Equal("Arial Italic", resolver.ResolveTypeface("Arial", false, true).FaceName);
            Assert.Equal("Arial Bold Italic", resolver.ResolveTypeface("Arial", true, true).FaceName);
            // Font bytes are read from the system Fonts folder, and a face it does not know gets
            // the plain arial.ttf bytes.
            Assert.Equal(File.ReadAllBytes(Path.Combine(fonts, "arialbi.ttf")), resolver.GetFont("Arial Bold Italic"));
            Assert.Equal(File.ReadAllBytes(Path.Combine(fonts, "arial.ttf")), resolver.GetFont("Unknown Face"));
        }

        [Fact]
        public void HelloWorldServiceGreets()
        {
            Assert.Equal("Hello World from DLL!", new HelloWorldService().GetHelloWorld());
        }
    }
}
