/*
 * Helpers that build small Word documents with the Open XML SDK for the tests, plus a unique temp
 * folder per caller. Write saves the package when the document is disposed and returns the path,
 * so a call can be used as an argument.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace PDF.Tests
{
    /// <summary>Writes small .docx files for the tests.</summary>
    internal static class Docx
    {
        public static string TempFolder()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each folder name is unique;
            // nothing here deletes them.
            string folder = Path.Combine(Path.GetTempPath(), "pdf-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Write(string path, params OpenXmlElement[] bodyElements)
        {
            using (var document = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                document.AddMainDocumentPart().Document = new Document(new Body(bodyElements));
            }
            return path;
        }

        public static Paragraph Paragraph(string text, RunProperties properties = null)
        {
            // Preserve keeps leading and trailing spaces in the text when Word reads the file.
            return new Paragraph(new Run(properties, new Text(text) { Space = SpaceProcessingModeValues.Preserve }));
        }
    }
}
