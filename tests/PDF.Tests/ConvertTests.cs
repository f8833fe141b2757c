/*
 * Runs whole conversions through the main window, reaching its non-public members with the Field
 * and Call helpers. The first test starts the real convert button handler, pumps messages until
 * the worker thread ends, and then checks the written PDF, the row status, the labels, and which
 * thread changed the table. The second test calls ConvertFile directly with a row index, using one
 * missing input and one path containing "/./"; both rows must end as "fail".
 */
using Xunit;
using static PDF.Tests.Helpers;

namespace PDF.Tests
{
    public class ConvertTests
    {
        /// <summary>
        /// A new unique temp folder for each test, because xUnit builds a fresh instance per test.
        /// </summary>
        private readonly string folder = Docx.TempFolder();

        public ConvertTests()
        {
            FreshSettings();
        }

        [Fact]
        public void ConvertWritesThePdfIntoTheChosenFolderAndComesBackReadyWhenMinimised()
        {
            string docx = Docx.Write(Path.Combine(folder, "report.docx"), Docx.Paragraph("Quarterly report"));
            string target = Path.Combine(folder, "out");
            using (var form = new frmMain())
            {
                // A window that is minimised as the run ends shows a balloon tip, not a message box.
                form.WindowState = FormWindowState.Minimized;
                // Creates the window handle without showing the form; the worker's status writes
                // are sent to the UI thread, and that needs a handle.
                IntPtr handle = form.Handle;
                form.selectedPath = target;
                Field<LinkLabel>(form, "lblSaveTo").Text = target;
                form.AddNewRecord("report.docx", docx, "1 KB", "", "Pending");
                var statusThreads = new List<int>();
                // Records the thread of every column write to the shared static table, for the
                // thread check at the end.
                frmMain.dtFilesToConvert.ColumnChanged += (sender, e) => statusThreads.Add(Thread.CurrentThread.ManagedThreadId);

                Call(form, "btnConvert_Click", null, EventArgs.Empty);
                Thread worker = Field<Thread>(form, "convertMeNow_Thread");
                // DoEvents runs the work the worker sends to the UI thread; without it those calls
                // would wait in the queue. The final DoEvents clears whatever was sent just before
                // the thread ended.
                while (worker.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Application.DoEvents();

                Assert.True(File.Exists(Path.Combine(target, "report.pdf")));
                Assert.Equal("pass", frmMain.dtFilesToConvert.Rows[0]["FileStatus"]);
                Assert.Equal("1 of 1 files converted", Field<Label>(form, "lblCounter").Text);
                Assert.Equal("0 Files to Convert", Field<Label>(form, "lblHeading").Text);
                // The table is bound to the grid, so the worker writes the status on the UI thread.
                Assert.NotEmpty(statusThreads);
                Assert.All(statusThreads, id => Assert.Equal(Thread.CurrentThread.ManagedThreadId, id));
            }
        }

        [Fact]
        public void AMissingInputOrANonCanonicalPathFails()
        {
            string docx = Docx.Write(Path.Combine(folder, "a.docx"), Docx.Paragraph("text"));
            using (var form = new frmMain())
            {
                IntPtr handle = form.Handle;
                form.AddNewRecord("missing.docx", "", "", "", "Pending");
                form.AddNewRecord("a.docx", docx, "", "", "Pending");

                // The last argument is the row whose status is set, so the two calls mark rows 0
                // and 1 in the order they were added.
                form.ConvertFile(Path.Combine(folder, "missing.docx"), Path.Combine(folder, "missing.pdf"), 0);
                form.ConvertFile(folder + "/./a.docx", Path.Combine(folder, "a.pdf"), 1);

                Assert.Equal("fail", frmMain.dtFilesToConvert.Rows[0]["FileStatus"]);
                Assert.Equal("fail", frmMain.dtFilesToConvert.Rows[1]["FileStatus"]);
                Assert.False(File.Exists(Path.Combine(folder, "a.pdf")));
            }
        }
    }
}
