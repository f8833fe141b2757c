using System;
using System.IO;
using System.Threading.Tasks;

namespace HelloWorldLibrary.Example
{
    /// <summary>
    /// Converts the .docx named on the command line to a PDF beside it, then shows the library's
    /// other calls.
    /// </summary>
    internal static class Program
    {
        private static async Task<int> Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: HelloWorldLibrary.Example.exe <document.docx>");
                return 1;
            }

            var converter = new WordToPdfConverter();
            string pdfPath = Path.ChangeExtension(args[0], ".pdf");
            await converter.ConvertToPdfAsync(args[0], pdfPath);
            Console.WriteLine($"Wrote {pdfPath}");

            byte[] pdf = converter.ConvertToPdfBytes(args[0]);
            Console.WriteLine($"ConvertToPdfBytes returned {pdf.Length} bytes");

            Console.WriteLine(new HelloWorldService().GetHelloWorld());
            return 0;
        }
    }
}
