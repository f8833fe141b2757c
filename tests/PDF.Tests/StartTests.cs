/*
 * Checks the main window just after it loads, and a header click on its empty grid.
 */
using Xunit;
using static PDF.Tests.Helpers;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDF.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            FreshSettings();
        }

        [Fact]
        public void TheLoadedMainWindowShowsNoFilesAndTheVersion()
        {
            using (var form = new frmMain())
            {
                form.Show();
                Application.DoEvents();

                Assert.Equal("0 Files to Convert", Field<Label>(form, "lblHeading").Text);
                // The version label shows INSTALLER_APP_VERSION when it is set and "1.0.0"
                // otherwise.
                Assert.Equal(Environment.GetEnvironmentVariable("INSTALLER_APP_VERSION") ?? "1.0.0", Field<Label>(form, "lblVersion").Text);
                var location = Field<PDF.CustomControls.CustomComboBox>(form, "cmbTargetLocation");
                // Guards against list text drawn in its own background colour.
                Assert.NotEqual(location.ListBackColor, location.ListTextColor);
                form.Close();
            }
        }

        [Fact]
        public void AClickOnTheEmptyListRemovesNothing()
        {
            using (var form = new frmMain())
            {
                form.Show();
                var grid = Field<DataGridView>(form, "dgFilesToConvert");

                // Row -1 is the header row, so clicking column 4 there must not remove anything.
                Call(form, "dgFilesToConvert_CellClick", grid, new DataGridViewCellEventArgs(4, -1));

                Assert.Equal(0, frmMain.dtFilesToConvert.Rows.Count);
                form.Close();
            }
        }
    }
}
