using HelloWorldLibrary;

namespace PDF.Core
{
    public static class PDFConverter
    {
        /// <summary>
        /// Hands the conversion on to HelloWorldLibrary's WordToPdfConverter. Returns false when the
        /// document can't be converted, such as an old binary .doc or a damaged file.
        /// </summary>
        public static bool ConvertDocumentToPDF(string inputPath, string outputPath)
        {
            try
            {
                new WordToPdfConverter().ConvertToPdf(inputPath, outputPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
