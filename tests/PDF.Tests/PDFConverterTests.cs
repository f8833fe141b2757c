/*
 * Checks the bool result of PDFConverter.ConvertDocumentToPDF: a document from Docx.Write must
 * give a file starting with "%PDF", and a file holding only twelve fixed bytes must give false.
 */
using PDF.Core;
using Xunit;

namespace PDF.Tests
{
    public class PDFConverterTests
    {
        private readonly string folder = Docx.TempFolder();

        [Fact]
        public void ADocxBecomesAPdf()
        {
            string docx = Docx.Write(Path.Combine(folder, "letter.docx"), Docx.Paragraph("Dear reader"));
            string pdf = Path.Combine(folder, "letter.pdf");

            Assert.True(PDFConverter.ConvertDocumentToPDF(docx, pdf));
            // Reading a binary file as text is enough here, since only the first four characters
            // are compared.
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
        }

        [Fact]
        public void AnOldBinaryDocIsNotConverted()
        {
            string doc = Path.Combine(folder, "old.doc");
            File.WriteAllBytes(doc, new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1, 0, 0, 0, 0 });

            Assert.False(PDFConverter.ConvertDocumentToPDF(doc, Path.Combine(folder, "old.pdf")));
        }
    }
}
