/*
 * Tests how the main window saves settings and how it uses them when it starts. Each test begins
 * from the file path that FreshSettings returns; WriteSettings puts JSON there before Start shows
 * the form and pumps messages so its load code runs. The tests cover writing and reading back
 * settings, the target folder choice on start, recovery of an unfinished run, and a file name
 * containing a comma.
 */
using System.Configuration;
using System.Data;
using Xunit;
using static PDF.Tests.Helpers;

namespace PDF.Tests
{
    public class SettingsTests
    {
        private readonly string settingsFile = FreshSettings();
        private readonly string folder = Docx.TempFolder();

        private void WriteSettings(string json)
        {
            // The settings folder may not exist yet after FreshSettings, so it is created before
            // the write.
            Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
            File.WriteAllText(settingsFile, json);
        }

        private static frmMain Start()
        {
            var form = new frmMain();
            form.Show();
            // Lets the form's load code run before the test reads its controls.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ASettingIsWrittenAndReadBackWithTheOthersKept()
        {
            using (var form = new frmMain())
            {
                Call(form, "AddAppSetting", "ConvertedDirectoryPath", folder);
                // The second write must keep the first key, which the two asserts check.
                Call(form, "AddAppSetting", "lastConversionComplete", "0");

                var settings = (AppSettingsSection)Call(form, "getAppSettings");
                Assert.Equal(folder, settings.Settings["ConvertedDirectoryPath"].Value);
                Assert.Equal("0", settings.Settings["lastConversionComplete"].Value);
            }
        }

        [Fact]
        public void TheStartSelectsTheSavedDesktop()
        {
            WriteSettings("{\"ConvertedDirectoryPath\": " + System.Text.Json.JsonSerializer.Serialize(Environment.GetFolderPath(Environment.SpecialFolder.Desktop)) + "}");
            using (var form = Start())
            {
                // A saved Desktop path must select entry 1 of the target list.
                Assert.Equal(1, Field<PDF.CustomControls.CustomComboBox>(form, "cmbTargetLocation").SelectedIndex);
                form.Close();
            }
        }

        [Fact]
        public void TheStartSelectsASavedCustomFolderAndShowsIt()
        {
            WriteSettings("{\"ConvertedDirectoryPath\": " + System.Text.Json.JsonSerializer.Serialize(folder) + "}");
            using (var form = Start())
            {
                // Any other saved folder must select entry 3, and its path must appear in the link
                // label.
                Assert.Equal(3, Field<PDF.CustomControls.CustomComboBox>(form, "cmbTargetLocation").SelectedIndex);
                Assert.Equal(folder, Field<LinkLabel>(form, "lblSaveTo").Text);
                form.Close();
            }
        }

        [Fact]
        public void RecoveryPutsBackTheFilesNotYetConvertedThatStillExist()
        {
            string done = Docx.Write(Path.Combine(folder, "done.docx"), Docx.Paragraph("done"));
            string left = Docx.Write(Path.Combine(folder, "left.docx"), Docx.Paragraph("left"));
            string gone = Path.Combine(folder, "gone.docx");
            WriteSettings(System.Text.Json.JsonSerializer.Serialize(new Dictionary<string, string>
            {
                ["lastConversionComplete"] = "0",
                ["lastToConvertFilePaths"] = string.Join("|", done, left, gone),
                ["lastConvertedFilePaths"] = done,
            }));

            using (var form = Start())
            {
                // Of the three listed files, done.docx is already converted and gone.docx was
                // never written, so only left.docx comes back, as Pending.
                Assert.Equal(new[] { left }, frmMain.dtFilesToConvert.AsEnumerable().Select(r => r["FilePath"]));
                Assert.Equal("Pending", frmMain.dtFilesToConvert.Rows[0]["FileStatus"]);
                Assert.Equal("1 Files to Convert", Field<Label>(form, "lblHeading").Text);
                form.Close();
            }
        }

        [Fact]
        public void APathHoldingACommaSurvivesTheRoundTrip()
        {
            string path = Docx.Write(Path.Combine(folder, "Smith, John.docx"), Docx.Paragraph("letter"));
            using (var form = new frmMain())
            {
                form.AddNewRecord("Smith, John.docx", path, "", "", "Pending");
                // The form is disposed before the next one starts, so only what was saved to
                // settings can bring the row back.
                Call(form, "saveFilePathsForRecovery");
                Call(form, "AddAppSetting", "lastConversionComplete", "0");
            }

            using (var form = Start())
            {
                // The recovery list joins paths with "|", so the comma in "Smith, John" must not
                // split the path.
                Assert.Equal(new[] { path }, frmMain.dtFilesToConvert.AsEnumerable().Select(r => r["FilePath"]));
                form.Close();
            }
        }
    }
}
