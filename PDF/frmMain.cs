/*
 * Main window of a Word-to-PDF converter. It keeps the .doc and .docx files to convert in the
 * static DataTable dtFilesToConvert, which is bound to the grid, and uses filesCollection to stop
 * the same path being added twice. Convert starts ConvertMeNow_Handler on its own thread, and the
 * UI handlers steer that thread through shared bool flags. Each file goes to PDFConverter through
 * ConvertFile, and every UI change from that thread goes through Invoke. The output folder and the
 * crash-recovery state are kept in a settings.json file: btnConvert_Click sets
 * lastConversionComplete to "0", the worker or a normal close sets it back to "1", and
 * frmMain_Load reads it to restore the files an interrupted run had yet to convert.
 */
using PDF.Popups;
using PDF.Properties;
using Microsoft.Extensions.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing.Text;

using Timer = System.Windows.Forms.Timer;
using Label = System.Windows.Forms.Label;
using PDF.Core;
using PDF.CustomControls;
using System.Runtime.InteropServices;
using System.Configuration;
using HelloWorldLibrary;

namespace PDF
{
    public partial class frmMain : Form
    {
        #region Global Declaration
        /// <summary>
        /// Static, and read by both the UI thread and the worker. Its column names match the grid
        /// columns' DataPropertyName values, which is how each cell finds its value.
        /// </summary>
        public static DataTable dtFilesToConvert;
        public string className = "frmMain";
        private Thread convertMeNow_Thread;
        /// <summary>
        /// The conversion flags are set by the UI handlers and read by the worker: InProgress
        /// blocks closing and deleting rows, Pause holds the worker between files, and Stop ends
        /// its loop after the current file.
        /// </summary>
        private bool bConversionInProgress;
        private bool bConversionPause;
        private bool bConversionStop;
        /// <summary>
        /// Keyed by source path, with a value that is always true. Every add path checks it first,
        /// so a file already in the list is skipped quietly. Removing a row or clearing the list
        /// must also remove the key, or that file can never be added again.
        /// </summary>
        private Dictionary<string, bool> filesCollection;
        /// <summary>
        /// Either the literal "Default", meaning each PDF goes next to its source file, or a folder
        /// path. The worker checks it for "Default" when it builds each output path.
        /// </summary>
        public string selectedPath { get; set; }
        /// <summary>
        /// False until frmMain_Load ends. While it is false, choosing the Custom entry does not
        /// open the folder dialog, so restoring a saved custom folder at start-up shows no prompt.
        /// </summary>
        public bool UILoaded { get; set; }
        // Joins the file paths kept for recovery; no Windows path can hold it.
        private const char RecoveryPathSeparator = '|';
        // The blank status image of every Pending row; one bitmap serves them all.
        private readonly Bitmap pendingStatusImage = new Bitmap(1, 1);
        #endregion

        PrivateFontCollection pfc = new PrivateFontCollection();
        #region MetronPanel Moving Code

        /// <summary>
        /// Win32 message and hit-test values that moveBorderlessForm sends so that a press on the
        /// form body acts like a press on a title bar.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        #endregion

        #region Window Constructor
        /// <summary>
        /// The combo index before the latest change, used to put the selection back when the Custom
        /// folder dialog is cancelled.
        /// </summary>
        public int cmbLocationPreviousSelectedIndex = 0;
        ToolTip locationToolTip = new ToolTip();

        public string installPath { get; set; }

        private void button1_Click_3(object sender, EventArgs e)
        {
            
            MessageBox.Show($"Hello, I am just an ugly Test Update \nVersion: {GlobalSettings.currentAppVersion}");
        }
        /// <summary>
        /// Builds the controls, then the table and its binding, then sets the ready state.
        /// ShowReadyToConvertUI is called after the table exists because it counts the table's
        /// rows.
        /// </summary>
        public frmMain()
        {
            UILoaded = false;
            this.InitializeComponent();
            SetAppUI();
            if (this.lblVersion != null)
            {
                this.lblVersion.Text = GlobalSettings.currentAppVersion ?? "1.0.0";
            

            }
           

            if (this.lblCounter != null)
            {
                this.lblCounter.Text = "";
            }
            if (this.lblHeading != null)
            {
                this.lblHeading.Text = $"0 Files to Convert";
            }
            if (this.notifyIcon!= null)
            {
                this.notifyIcon.Text = "ObsaVel";
            }

            // Values in every row are added in this column order (see AddNewRecord). FileDate has
            // no grid column, so it is stored but never shown.
            dtFilesToConvert = new DataTable();
            dtFilesToConvert.Columns.Add("FileIcon", typeof(System.Drawing.Image));
            dtFilesToConvert.Columns.Add("FileName", typeof(string));
            dtFilesToConvert.Columns.Add("FilePath", typeof(string));
            dtFilesToConvert.Columns.Add("FileSize", typeof(string));
            dtFilesToConvert.Columns.Add("FileDate", typeof(string));
            dtFilesToConvert.Columns.Add("FileStatus", typeof(string));
            dtFilesToConvert.Columns.Add("FileDelete", typeof(System.Drawing.Image));
            dtFilesToConvert.Columns.Add("FileStatusIcon", typeof(System.Drawing.Image));
            filesCollection = new Dictionary<string, bool>();
            if (dgFilesToConvert != null)
            {
                dgFilesToConvert.CellFormatting += DataGridView_CellFormatting;
                // With auto-generation off, only the designer's columns appear, and each takes its
                // value from the table column named in its DataPropertyName.
                dgFilesToConvert.AutoGenerateColumns = false;
                dgFilesToConvert.DataSource = dtFilesToConvert;
            }
            ShowReadyToConvertUI();
            if (this.lblClearAll != null)
            {
                lblClearAll.Visible = true;
            }
        }

        private void SetAppUI()
        {
            notifyIcon.BalloonTipText = "ObsaVel";
            notifyIcon.BalloonTipTitle = "ObsaVel";
            notifyIcon.Text = "ObsaVel";
        }

        private void setLocationToolTip()
        {
            locationToolTip.AutoPopDelay = 5000;
            locationToolTip.InitialDelay = 1000;
            locationToolTip.ReshowDelay = 500;
            locationToolTip.ShowAlways = true;
        }

        private void UpdateGridViewFont()
        {
        }
        #endregion

        #region Custom Border Functions

        /// <summary>
        /// The form has no border or caption. Releasing the mouse capture and then posting
        /// WM_NCLBUTTONDOWN with HT_CAPTION makes Windows start a normal window drag from the
        /// press, so any control wired to this can move the form. Only the left button does this.
        /// </summary>
        private void moveBorderlessForm(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Columns[2] is the FileSize grid column. It gets whatever width remains after a fixed 573
        /// pixels, so a grid 830 pixels wide gives it 257.
        /// </summary>
        private void AdjustColumnWidths()
        {
            if (dgFilesToConvert.Columns.Count > 0)
            {
                dgFilesToConvert.Columns[2].Width = dgFilesToConvert.Width - 573;
            }
        }

        /// <summary>
        /// Adds one row and turns Convert back on. Because a row has just been added, the count
        /// check always shows Clear all here.
        /// </summary>
        public void AddNewRecord(string FileName, string FilePath, string FileSize, string FileDate, string FileStatus)
        {
            // Values follow the table's column order. The completed icon and the ok icon are
            // placeholders: setInitialStatusImage blanks the first for Pending rows, and
            // DataGridView_CellFormatting sets both once a row passes or fails.
            dtFilesToConvert.Rows.Add(new Object[] {Resources.completed, FileName, FilePath , FileSize, FileDate, FileStatus, Resources.delete,Resources.ok});
            if (!btnConvert.Enabled)
            {
                btnConvert.Enabled = true;
            }
            if (dtFilesToConvert.Rows.Count > 0)
            {
                this.lblClearAll.Visible = true;
            }
            else
            {
                this.lblClearAll.Visible = false;
            }
        }

        /// <summary>
        /// Reads the size and creation time from disk, so the path must point at an existing file
        /// or FileInfo.Length throws. Every row added here starts as "Pending".
        /// </summary>
        private void AddFileToGrid(string path)
        {
            FileInfo oFile = new FileInfo(path);
            string FileName = oFile.Name;
            string FilePath = oFile.FullName;
            string FileSize = FormatFileSize(oFile.Length);

            string FileDate = oFile.CreationTime.ToString("dd/MM/yyyy HH:mm:ss");

            AddNewRecord(FileName, FilePath, FileSize, FileDate, "Pending");
        }


        /// <summary>
        /// Uses binary units and at most two decimals, trimming trailing zeros. For example, 1536
        /// gives "1.5 KB", 5242880 gives "5 MB" and 1023 gives "1023 Bytes". The GB limit,
        /// 1073741824, still fits in an int.
        /// </summary>
        private string FormatFileSize(long fileSizeInBytes)
        {
            if (fileSizeInBytes >= 1024 * 1024 * 1024)
            {
                return string.Format("{0:0.##} GB", fileSizeInBytes / (1024.0 * 1024.0 * 1024.0));
            }
            else if (fileSizeInBytes >= 1024 * 1024)
            {
                return string.Format("{0:0.##} MB", fileSizeInBytes / (1024.0 * 1024.0));
            }
            else if (fileSizeInBytes >= 1024)
            {
                return string.Format("{0:0.##} KB", fileSizeInBytes / (1024.0));
            }
            else
            {
                return fileSizeInBytes.ToString() + " Bytes";
            }
        }

        /// <summary>
        /// New "Pending" rows get the blank 1x1 bitmap in place of the completed icon from
        /// AddNewRecord. The status comparison here ignores case.
        /// </summary>
        private void setInitialStatusImage()
        {
            // Cells[5] is the grid's FileStatus column and Cells[0] is its doneIcon column. The
            // whole grid is scanned each time, so rows already converted keep the icon
            // CellFormatting gave them.
            for (int i = 0; i < dgFilesToConvert.Rows.Count; i++)
            {
                if (dgFilesToConvert.Rows[i].Cells[5].Value.ToString().ToLower() == "pending")
                {
                    dgFilesToConvert.Rows[i].Cells[0].Value = pendingStatusImage;
                }
            }

        }

        /// <summary>
        /// Unlike setInitialStatusImage, this count matches "Pending" exactly, case included. Rows
        /// marked "pass" or "fail" are not counted, so after a run the heading shows only the files
        /// still waiting.
        /// </summary>
        private void updateHeadingCount()
        {

            if (dtFilesToConvert != null)
            {
                var pendingCount = dtFilesToConvert.AsEnumerable().Where(myRow => myRow.Field<string>("FileStatus") == "Pending").Count();
                lblHeading.Text = $"{pendingCount} Files to Convert";
            }
            else
            {
                lblHeading.Text = $"0 Files to Convert";
            }
        }

        /// <summary>
        /// Maps the saved ConvertedDirectoryPath onto the four combo entries: "Default" gives 0,
        /// the user's Desktop path gives 1, My Documents gives 2, and any other path gives 3
        /// (Custom) and is shown in lblSaveTo. Focus then moves to the label so the combo does not
        /// keep the caret.
        /// </summary>
        private void setCmbLocation(AppSettingsSection appSettings)
        {
            if (appSettings != null)
            {
                // An empty settings section stands for a missing file. It gives the fixed folder,
                // which matches none of the first three cases and so selects Custom.
                string path = (appSettings.Settings.Count == 0) ? "C:\\ConvertedPDFFiles" : appSettings.Settings["ConvertedDirectoryPath"].Value;
                selectedPath = path;
                if (path == "Default")
                {
                    cmbTargetLocation.SelectedIndex = 0;
                }
                else if (path == Environment.GetFolderPath(Environment.SpecialFolder.Desktop))
                {
                    cmbTargetLocation.SelectedIndex = 1;
                }
                else if (path == Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments))
                {
                    cmbTargetLocation.SelectedIndex = 2;
                }
                else
                {
                    cmbTargetLocation.SelectedIndex = 3;
                    lblSaveTo.Text = path;
                }
            }
            else
            {
                cmbTargetLocation.SelectedIndex = 0;
            }
            label1.Focus();
        }


        /// <summary>
        /// Adds each recovery and output key that is missing, with its default value, to
        /// settings.json. Keys already present keep their values. The section passed in is not
        /// updated, so callers read the file again to see the new keys.
        /// </summary>
        private void setupAppSetting(AppSettingsSection appSettings)
        {


            // Check if the key exists in the collection
            if (!appSettings.Settings.AllKeys.Contains("ConvertedDirectoryPath"))
            {
                // The key doesn't exist, so you need to add it
                AddAppSetting("ConvertedDirectoryPath", "C:\\ConvertedPDFFiles");
            }
            if (!appSettings.Settings.AllKeys.Contains("lastConversionComplete"))
            {
                AddAppSetting("lastConversionComplete", "1");
            }

            if (!appSettings.Settings.AllKeys.Contains("lastToConvertFilePaths"))
            {
                AddAppSetting("lastToConvertFilePaths", "");
            }

            if (!appSettings.Settings.AllKeys.Contains("lastConvertedFilePaths"))
            {
                AddAppSetting("lastConvertedFilePaths", "");
            }
        }
        /// <summary>
        /// Makes sure the fixed output folder exists and returns it for lblSaveTo's first text. If
        /// creating it throws, "default" is returned instead. The version label is set on both
        /// paths.
        /// </summary>
        private string LoadAppSetting()
        {
            try
            {
                string path = @"C:\ConvertedPDFFiles";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                this.lblVersion.Text = GlobalSettings.currentAppVersion;

                return path;
            }
            catch (Exception ex)
            {
                this.lblVersion.Text = GlobalSettings.currentAppVersion;
                return "default";
            }
        }

        /// <summary>
        /// Settings live in settings.json under LocalApplicationData\ObsaVel, and the folder is
        /// created if needed. The file is optional, and any exception is ignored so callers,
        /// including the worker thread, carry on.
        /// </summary>
        private void AddAppSetting(string key, string value)
        {
            try
            {
                var localAppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                var specificDirectory = Path.Combine(localAppDataPath, "ObsaVel");
                var settingFile = Path.Combine(specificDirectory, "settings.json");

                // Create the specific directory if it doesn't exist
                if (!Directory.Exists(specificDirectory))
                {
                    Directory.CreateDirectory(specificDirectory);
                }


                var builder = new Microsoft.Extensions.Configuration.ConfigurationBuilder()
                        .SetBasePath(specificDirectory)
                        .AddJsonFile("settings.json",
                            optional: true,
                            reloadOnChange: false);

                var config = builder.Build();
                // The file is written again with every key it held and this key's new value.
                var settings = config.AsEnumerable().ToDictionary(setting => setting.Key, setting => setting.Value);
                // Setting an existing key replaces its value and a new key is added, so the same
                // method both creates and updates a setting.
                settings[key] = value;
                File.WriteAllText(settingFile, System.Text.Json.JsonSerializer.Serialize(settings));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Called from the worker thread and always leaves the row's FileStatus as "pass" or
        /// "fail", which DataGridView_CellFormatting turns into icons. The table is bound to the
        /// grid, so the status is written on the UI thread.
        /// </summary>
        public void ConvertFile(string inputDocxPath, string outputPdfPath, int row)
        {
            try
            {
                // Prevent path traversal by validating the provided paths
                if (!File.Exists(inputDocxPath))
                {
                    this.Invoke(new Action(() => dtFilesToConvert.Rows[row]["FileStatus"] = "fail"));
                    return;
                }

                // GetFullPath turns a relative path or one with "." or ".." segments into a
                // different string. For example, "C:\\a\\..\\b.docx" becomes "C:\\b.docx", so such
                // input fails the equality test and the row is marked fail without conversion.
                var inputPath = Path.GetFullPath(inputDocxPath);
                var outputPath = Path.GetFullPath(outputPdfPath);

                if (inputPath != inputDocxPath || outputPath != outputPdfPath)
                {
                    this.Invoke(new Action(() => dtFilesToConvert.Rows[row]["FileStatus"] = "fail"));
                    return;
                }

                // Use PDFConverter to convert file
                bool conversionSuccess = PDF.Core.PDFConverter.ConvertDocumentToPDF(inputDocxPath, outputPdfPath);
                
                // Check if the conversion was successful
                if (conversionSuccess && File.Exists(outputPdfPath))
                {
                    this.Invoke(new Action(() => dtFilesToConvert.Rows[row]["FileStatus"] = "pass"));
                }
                else
                {
                    // If conversion fails but no exception occurs
                     this.Invoke(new Action(() => dtFilesToConvert.Rows[row]["FileStatus"] = "fail"));
                    // A second Invoke shows the warning on the UI thread. The worker stays blocked
                    // until the message box returns, so the next file waits for the user.
                    this.Invoke(new Action(() => {
                        CustomMessageBox.Show($"Failed to convert {Path.GetFileName(inputDocxPath)} to PDF. Please check if the file format is supported.", 
                            "Conversion Failed", CustomMessageBoxIcon.Warning, this);
                    }));
                }
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() => dtFilesToConvert.Rows[row]["FileStatus"] = "fail"));
            }
        }

        /// <summary>
        /// Cells[6] is the hidden FilePath grid column, which is the same key filesCollection uses.
        /// Dropping the key lets the file be added again later. The table rows are never accepted,
        /// so Delete removes the row outright and Rows.Count drops at once.
        /// </summary>
        private void RemoveSingleFile(int rowIndex)
        {
            string filePath = dgFilesToConvert.Rows[rowIndex].Cells[6].Value.ToString();

            // Remove the file from our internal tracking
            filesCollection.Remove(filePath);

            // Remove the row from our DataTable
            dtFilesToConvert.Rows[rowIndex].Delete();

            // Update UI state
            if (dtFilesToConvert.Rows.Count == 0)
            {
                btnConvert.Enabled = false;
            }
        }

        /// <summary>
        /// Hides every control that would change the list or the output folder while the worker
        /// runs. That includes the delete and status columns, and also pnlHover, so the folder
        /// tooltip is not shown. lblSaveTo is shown in place of the combo so the worker can display
        /// each output folder in it.
        /// </summary>
        private void ShowInProgressUI()
        {
            btnPauseResume.Visible = true;
            btnStop.Visible = true;
            btnConvert.Visible = false;
            btnAddFile.Visible = false;
            btnAddFolder.Visible = false;
            lblHeading.Text = "Converting...";
            cmbTargetLocation.Visible = false;
            lblSaveTo.Visible = true;
            label1.Text = "Saving to ";
            pnlHover.Visible = false;
            dgFilesToConvert.Columns["FileDelete"].Visible = false;
            dgFilesToConvert.Columns["FileStatus"].Visible = false;
        }

        /// <summary>
        /// The null checks let this run from the constructor as well as after a run or a clear. It
        /// puts back the controls ShowInProgressUI hid and recounts the pending rows for the
        /// heading.
        /// </summary>
        private void ShowReadyToConvertUI()
        {
            if (btnPauseResume != null)
            {
                btnPauseResume.Visible = false;
            }

            if (btnStop != null)
            {
                btnStop.Visible = false;
            }

            if (btnConvert != null)
            {
                btnConvert.Visible = true;
            }

            if (btnAddFile != null)
            {
                btnAddFile.Visible = true;
            }

            if (btnAddFolder != null)
            {
                btnAddFolder.Visible = true;
            }
            if (dgFilesToConvert != null && dgFilesToConvert.Columns.Contains("FileDelete"))
            {
                dgFilesToConvert.Columns["FileDelete"].Visible = true;
            }

            if (dgFilesToConvert != null && dgFilesToConvert.Columns.Contains("FileStatus"))
            {
                dgFilesToConvert.Columns["FileStatus"].Visible = true;
            }

            if (this.notifyIcon != null)
            {
                this.notifyIcon.BalloonTipTitle = "Double Click to open";
            }
            if (this.cmbTargetLocation != null)
            {
                this.cmbTargetLocation.Visible = true;
            }
            if (this.lblSaveTo != null)
            {
                this.lblSaveTo.Visible = false;
            }

            if (this.label1 != null)
            {
                this.label1.Text = "Save to ";
            }
            if (this.lblCounter != null)
            {
                this.lblCounter.Visible = false;
            }
            if (this.pnlHover != null)
            {
                this.pnlHover.Visible = true;
            }
            // This also replaces the "Converting..." heading set by ShowInProgressUI.
            updateHeadingCount();
        }


        /// <summary>
        /// Returns the keys of settings.json (see AddAppSetting); none while the file doesn't exist.
        /// </summary>
        private AppSettingsSection getAppSettings()
        {
            var appSettings = new AppSettingsSection();
            var settingFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ObsaVel", "settings.json");
            if (File.Exists(settingFile))
            {
                // The file is read as a flat map of strings. Each entry becomes a key in a fresh
                // section, so values change only when AddAppSetting writes the file again.
                foreach (var setting in System.Text.Json.JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(settingFile)))
                {
                    appSettings.Settings.Add(setting.Key, setting.Value);
                }
            }
            return appSettings;
        }

        /// <summary>
        /// After a run that was cut off ("0"), each file it had yet to convert that still exists
        /// goes back into the list as Pending.
        /// </summary>
        private void checkpointAndRecovery()
        {
            try
            {
                AppSettingsSection appSettings = getAppSettings();
                // "0" is written when a run starts and set back to "1" when it ends or the form
                // closes normally. Finding "0" at start-up therefore means the last run never
                // reached its end. Any exception, such as a missing key in an older file, is
                // ignored and recovery is skipped.
                if (appSettings.Settings["lastConversionComplete"].Value == "0")
                {
                    // Worked case: to-convert "A|B|C" and converted "A" re-add B and C if they
                    // still exist on disk and are not already in the list.
                    string[] convertedFilePaths = appSettings.Settings["lastConvertedFilePaths"].Value.Split(RecoveryPathSeparator);
                    foreach (string file in appSettings.Settings["lastToConvertFilePaths"].Value.Split(RecoveryPathSeparator))
                    {
                        if (!convertedFilePaths.Contains(file) && File.Exists(file) && !filesCollection.ContainsKey(file))
                        {
                            filesCollection.Add(file, true);
                            AddFileToGrid(file);
                        }
                    }
                    updateHeadingCount();
                    setInitialStatusImage();
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Saves the path of every row, whether pending, passed or failed. Recovery later subtracts
        /// lastConvertedFilePaths to find what was left.
        /// </summary>
        private void saveFilePathsForRecovery()
        {
            EnumerableRowCollection<string> filePaths = dtFilesToConvert.AsEnumerable().Select(r => r["FilePath"].ToString());
            // Paths are joined with a character that no Windows path can hold, so each one comes
            // back whole when the list is split.
            string stringifiedFilePaths = string.Join(RecoveryPathSeparator.ToString(), filePaths);
            AddAppSetting("lastToConvertFilePaths", stringifiedFilePaths);
        }
        #endregion

        /// <summary>
        /// A message whose id equals Program.WM_SHOWME restores and activates the window. The
        /// message is still passed on to the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Program.WM_SHOWME)
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.Activate();
            }
            base.WndProc(ref m);
        }

        #region Window Form Events
        /// <summary>
        /// The order matters: the default keys must be written before the settings are read again
        /// for the combo. Recovery runs only after UILoaded is true and the grid's selection color
        /// is set.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            string savingInDirectoryPath = LoadAppSetting();
            this.lblSaveTo.Text = savingInDirectoryPath;
            // getAppSettings is called a second time so setCmbLocation sees any keys
            // setupAppSetting has just added.
            setupAppSetting(getAppSettings());
            setCmbLocation(getAppSettings());
            btnConvert.Enabled = false;
            btnPauseResume.Enabled = false;
            btnStop.Enabled = false;
            // Setting the selection text color to the normal text color means a selected row looks
            // the same as the others.
            dgFilesToConvert.DefaultCellStyle.SelectionForeColor = dgFilesToConvert.DefaultCellStyle.ForeColor;
            UILoaded = true;
            notifyIcon.Visible = true;
            // Files restored here show up before the user adds any, and filesCollection stops them
            // from being added twice.
            checkpointAndRecovery();
            setLocationToolTip();
        }

        private void frmMain_Resize(object sender, EventArgs e)
        {
            AdjustColumnWidths();
        }

        #endregion

        #region Control Events

        /// <summary>
        /// The logo panel, the version label and the logo image all start a window drag. They cover
        /// the top-left area, which the borderless form otherwise could not be grabbed by.
        /// </summary>
        private void panel5_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void label2_MouseDown_1(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void pbLogo_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        /// <summary>
        /// Static, because it reads only the sender grid. Formatting a FileStatus cell writes the
        /// row's icons: cell 0 gets the completed icon, and cell 3, the status column, gets ok or
        /// failed. The status text itself matches the grid background in the designer, so only the
        /// icons show.
        /// </summary>
        private static void DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            string[] statusColumnNames = { "FileStatus" };

            DataGridView dataGridView = (DataGridView)sender;

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 &&
                Array.Exists(statusColumnNames, col => dataGridView.Columns[e.ColumnIndex].Name == col))
            {
                // A "Pending" value leaves both icons as they are, so the blank image from
                // setInitialStatusImage stays until the worker writes a result.
                if (e.Value.ToString() == "pass")
                {
                    dataGridView.Rows[e.RowIndex].Cells[0].Value = Resources.completed;
                    dataGridView.Rows[e.RowIndex].Cells[3].Value = Resources.ok;
                }
                else if (e.Value.ToString() == "fail")
                {
                    dataGridView.Rows[e.RowIndex].Cells[0].Value = Resources.completed;
                    dataGridView.Rows[e.RowIndex].Cells[3].Value = Resources.failed;
                }
            }

        }
        #endregion

        #region File&Folder Buttons
        /// <summary>
        /// Adds one file per dialog. A path already in filesCollection is ignored, with no message.
        /// The heading and the blank pending icon are refreshed only when a row is added.
        /// </summary>
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!filesCollection.ContainsKey(openFileDialog.FileName))
                {
                    filesCollection.Add(openFileDialog.FileName, true);
                    AddFileToGrid(openFileDialog.FileName);
                    updateHeadingCount();
                    setInitialStatusImage();
                }
            }
        }

        /// <summary>
        /// Looks only at the top level of the chosen folder. A path found by both searches is added
        /// once, because of the filesCollection check.
        /// </summary>
        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                string folderName = folderBrowserDialog.SelectedPath;
                // File names starting with "~$" are left out of both searches before the two lists
                // are joined.
                string[] files = Directory.GetFiles(folderName, "*.docx")
                                                  .Where(file => !Path.GetFileName(file).StartsWith("~$"))
                                                  .Concat(Directory.GetFiles(folderName, "*.doc"))
                                                  .Where(file => !Path.GetFileName(file).StartsWith("~$"))
                                                  .ToArray();

                foreach (string file in files)
                {
                    if (!filesCollection.ContainsKey(file))
                    {
                        filesCollection.Add(file, true);
                        AddFileToGrid(file);
                    }
                }
                updateHeadingCount();
                setInitialStatusImage();
            }
        }
        #endregion

        #region Conversion Buttons
        private void btnRemoveFile_Click(object sender, EventArgs e)
        {
            if (dgFilesToConvert.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dr in dgFilesToConvert.SelectedRows)
                {
                    string FilePath = dr.Cells[1].Value.ToString();
                    filesCollection.Remove(FilePath);
                    dtFilesToConvert.Rows[dr.Index].Delete();
                }
            }

            if (dtFilesToConvert.Rows.Count == 0)
            {
                btnConvert.Enabled = false;
            }

            if (dtFilesToConvert.Rows.Count > 0)
            {
                this.lblClearAll.Visible = true;
            }
            else
            {
                this.lblClearAll.Visible = false;
            }
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            DialogResult dResult = CustomMessageBox.ShowDialogBox("Are you sure you want to clear all?", "Confirmation", CustomMessageBoxIcon.Question);
            if (dResult == DialogResult.Yes)
            {
                dtFilesToConvert.Rows.Clear();
                filesCollection.Clear();
                this.btnConvert.Enabled = false;
                ShowReadyToConvertUI();
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = folderBrowserDialog1.SelectedPath;
                this.lblSaveTo.Text = path;
                AddAppSetting("ConvertedDirectoryPath", path);
            }
        }

        /// <summary>
        /// Needs at least one row and a non-empty lblSaveTo. The flags are reset before the thread
        /// starts so that a Stop or Pause left over from the last run has no effect. Once started,
        /// the UI changes over at once; the worker enables Pause and Stop only after its own checks
        /// pass.
        /// </summary>
        private void btnConvert_Click(object sender, EventArgs e)
        {
            if (dtFilesToConvert.Rows.Count <= 0)
            {
                CustomMessageBox.Show("Please add files to convert", "Information", CustomMessageBoxIcon.Information, this);
                return;
            }

            if (string.IsNullOrEmpty(this.lblSaveTo.Text))
            {
                CustomMessageBox.Show("Please select folder to save", "Information", CustomMessageBoxIcon.Information, this);
                return;
            }

            bConversionStop = false;
            bConversionPause = false;
            bConversionInProgress = false;
            this.lblCounter.Visible = true;
            this.lblClearAll.Visible = false;
            ShowInProgressUI();
            // The recovery marker is written before the thread starts. If the process dies at any
            // point during the run, the next launch sees "0".
            AddAppSetting("lastConversionComplete", "0");
            convertMeNow_Thread = new Thread(
                new ThreadStart(ConvertMeNow_Handler));
            convertMeNow_Thread.Start();
        }

        /// <summary>
        /// The button's text holds the state. "Pause" sets the flag the worker polls between files,
        /// and "Resume" clears it. The change takes effect only after the file being converted
        /// finishes.
        /// </summary>
        private void btnPauseResume_Click(object sender, EventArgs e)
        {
            if (this.btnPauseResume.Text == "Pause")
            {
                bConversionPause = true;
                this.btnPauseResume.Text = "Resume";
                btnPauseResume.Image = Resources.resume;
            }
            else
            {
                bConversionPause = false;
                this.btnPauseResume.Text = "Pause";
                btnPauseResume.Image = Resources.pause;
            }
        }

        /// <summary>
        /// Clearing Pause as well releases a worker held in its pause loop, so it reaches the stop
        /// check and leaves after the current file.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            bConversionPause = false;
            bConversionStop = true;
            this.btnPauseResume.Text = "Pause";
            this.btnPauseResume.Enabled = false;
        }

        /// <summary>
        /// Runs on its own thread. Rows are read straight from the shared table, and every control
        /// change goes through Invoke. The run converts only "Pending" rows, in table order. The
        /// recovery keys are reset at the end whether the run finished or was stopped.
        /// </summary>
        private void ConvertMeNow_Handler()
        {
            if (dtFilesToConvert.Rows.Count == 0)
            {
                return;
            }
            bConversionInProgress = true;
            try
            {
                int totalFiles = dtFilesToConvert.Rows.Count;
                EnumerableRowCollection<DataRow> query = from myRow in dtFilesToConvert.AsEnumerable()
                                                         where myRow.Field<string>("FileStatus") == "pass"
                                                         select myRow;

                // The progress count starts at the rows already marked "pass". With 5 rows, 2
                // passed, 1 failed and 2 pending, it reads "2 of 5", then ends at "4 of 5": failed
                // rows are neither retried nor counted.
                int counter = query.Count();
                if (counter == totalFiles) // nothing left to convert
                {
                    CustomMessageBox.Show("No Files added to convert", "Information", CustomMessageBoxIcon.Information, this);
                    bConversionInProgress = false;
                    this.Invoke(new Action(() =>
                    {
                        ShowReadyToConvertUI();
                    }));
                    AddAppSetting("lastConversionComplete", "1");
                    return;
                    
                }
                this.Invoke(new Action(() =>
                {
                    btnPauseResume.Enabled = true;
                    btnStop.Enabled = true;
                    string text = $"{counter} of {totalFiles} files converted";
                    this.lblCounter.Text = text;
                    notifyIcon.BalloonTipTitle = text;
                    notifyIcon.Text = text;
                }));

                // The full path list is saved before the first conversion, so an interruption from
                // here on can be recovered.
                saveFilePathsForRecovery();

                // The grid is refreshed on the UI thread before each file, so the previous file's
                // result shows before the next one starts.
                foreach (DataRow dr in dtFilesToConvert.Rows)
                {
                    if (dr["FileStatus"].ToString() == "Pending")
                    {
                        this.Invoke(new Action(() =>
                        {
                            dgFilesToConvert.Update();
                            dgFilesToConvert.Refresh();
                        }));

                        string sourceFile = dr["FilePath"].ToString();
                        int rowIndex = dtFilesToConvert.Rows.IndexOf(dr);
                        // lblSaveTo holds the chosen folder, or the last output folder if a file
                        // has already been converted in this run.
                        string targetFile = lblSaveTo.Text ?? "";
                        
                        // If the target directory doesn't exist, create it
                        if (!System.IO.Directory.Exists(targetFile))
                        {
                            // In Default mode the source file's own folder is created when the
                            // label's folder is missing. That folder already holds the source, so
                            // no new directory is needed there.
                            if (selectedPath == "Default")
                            {
                                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(sourceFile));
                            }
                            else
                            {
                                System.IO.Directory.CreateDirectory(targetFile);
                            }
                        }
                        
                        // Construct the output path with the same filename but .pdf extension
                        targetFile = Path.Combine(targetFile, Path.GetFileNameWithoutExtension(sourceFile) + ".pdf");
                        
                        // If set to save in default location (same as source), adjust the extension
                        if (selectedPath == "Default")
                        {
                            // Default mode discards the combined path. For example,
                            // "D:\\Docs\\Report.docx" becomes "D:\\Docs\\Report.pdf" next to its
                            // source.
                            targetFile = Path.ChangeExtension(sourceFile, ".pdf");
                        }
                        
                        // Update UI with current conversion status
                        this.Invoke(new Action(() =>
                        {
                            // Showing the output folder here also changes the folder the next file
                            // is written to, since it reads the label.
                            lblSaveTo.Text = Path.GetDirectoryName(targetFile);
                        }));

                        // Check if file already exists and generate a unique name if needed
                        if (File.Exists(targetFile))
                        {
                            // An existing PDF is never overwritten. The last four characters
                            // (".pdf") are cut off and a timestamp of up to ten-thousandths of a
                            // second is added, so "Report.pdf" becomes "Report_<timestamp>.pdf".
                            string uniqueID = DateTime.Now.ToString("yyyyMMddHHmmssffff");
                            var newTargetFile = targetFile.Substring(0, targetFile.Length - 4) + "_" + uniqueID + ".pdf";
                            ConvertFile(sourceFile, newTargetFile, rowIndex);
                        }
                        else
                        {
                            // No conflict, convert with original filename
                            ConvertFile(sourceFile, targetFile, rowIndex);
                        }

                        // Track converted files for potential recovery if the application crashes
                        AppSettingsSection appSettings = getAppSettings();
                        // The first file of a run that started with no passed rows replaces the
                        // saved list. Every later file is added to the front of it, so the list
                        // grows with each conversion.
                        if (counter == 0 || appSettings == null)
                        {
                            AddAppSetting("lastConvertedFilePaths", sourceFile);
                        }
                        else
                        {
                            AddAppSetting("lastConvertedFilePaths", sourceFile + RecoveryPathSeparator + appSettings.Settings["lastConvertedFilePaths"].Value);
                        }

                        // Update progress counter; the file is counted even when the run stops
                        // after it.
                        ++counter;

                        // Handle pausing between conversions
                        while (bConversionPause)
                        {
                            // Checked after each file, so a pause waits in 200 ms steps until
                            // Resume or Stop clears the flag.
                            Thread.Sleep(200);
                        }

                        // Handle user stopping the conversion
                        if (bConversionStop)
                        {
                            // Leaving here skips the counter update for this file. The summary
                            // below still shows the count, which already includes it.
                            break;
                        }

                        this.Invoke(new Action(() =>
                        {
                            string text = $"{counter} of {totalFiles} files converted";
                            this.lblCounter.Text = text;
                            notifyIcon.BalloonTipTitle = text;
                            notifyIcon.Text = text;
                        }));
                    }
                }

                // Runs after both a full pass and a stop, turning off Pause and Stop and showing
                // the final count.
                this.Invoke(new Action(() =>
                {
                    btnPauseResume.Enabled = false;
                    btnStop.Enabled = false;
                    string text = $"{counter} of {totalFiles} files converted";
                    this.lblCounter.Text = text;
                    notifyIcon.BalloonTipTitle = text;
                    notifyIcon.Text = text;
                }));

                this.Invoke(new Action(() =>
                {
                    ShowReadyToConvertUI();
                }));
                // Clearing the recovery keys after a stop too means the files that were left are
                // not restored at the next launch.
                AddAppSetting("lastConversionComplete", "1");
                AddAppSetting("lastToConvertFilePaths", "");
                AddAppSetting("lastConvertedFilePaths", "");
                // When minimised, the balloon tip is shown in place of the done message.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Invoke(new Action(() => notifyIcon.ShowBalloonTip(1000)));
                }
                else
                {
                    CustomMessageBox.Show("Files converted successfully.", "Done!", CustomMessageBoxIcon.Done, this);
                }
            }
            catch (Exception ex)
            {
                // Any exception leaves the run with a plain error box, and the recovery marker
                // stays "0". The lines below still clear the in-progress flag so the form can
                // close.
                MessageBox.Show($"Exception: {ex.Message}, Stack Trace: {ex.StackTrace}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This must be cleared on every way out, or frmMain_FormClosing would refuse to close
            // the form.
            bConversionInProgress = false;
            this.Invoke(new Action(() =>
            {
                this.lblClearAll.Visible = true;
            }));
        }

        #endregion

        #region Other Control Events

        /// <summary>
        /// Opens the folder shown in lblSaveTo in Explorer, or warns if it does not exist.
        /// </summary>
        private void lblSaveTo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string directoryPath = this.lblSaveTo.Text;

                if (Directory.Exists(directoryPath))
                {
                    // Open the directory in File Explorer
                    System.Diagnostics.Process.Start("explorer", directoryPath);
                }
                else
                {
                    // Handle the case where the directory doesn't exist
                    CustomMessageBox.Show("The specified folder does not exist.", "Folder Not Found", CustomMessageBoxIcon.Warning, this);
                }
            }
            catch (Exception ex)
            {
                // Handle any exceptions that might occur
                MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Drag & Drop File
        /// <summary>
        /// Only .doc and .docx files are added, with the extension compared in lower case, so
        /// "NOTES.DOCX" is accepted. Other dropped files and paths already in filesCollection are
        /// skipped.
        /// </summary>
        private void NewDgFilesToConvert_DragDrop(object sender, DragEventArgs e)
        {
            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                string extension = Path.GetExtension(file).ToLower();
                if (extension == ".doc" || extension == ".docx")
                {
                    if (!filesCollection.ContainsKey(file))
                    {
                        filesCollection.Add(file, true);
                        AddFileToGrid(file);
                    }
                }
            }
            updateHeadingCount();
            setInitialStatusImage();
        }

        /// <summary>
        /// Any file drop is accepted as a copy. The extension filter runs only on drop.
        /// </summary>
        private void NewDgFilesToConvert_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))e.Effect = DragDropEffects.Copy;
            else e.Effect = DragDropEffects.None;
        }

        private void dgFilesToConvert_DragDrop(object sender, DragEventArgs e)
        {
            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                string extension = Path.GetExtension(file).ToLower();
                if (extension == ".doc" || extension == ".docx")
                {
                    if (!filesCollection.ContainsKey(file))
                    {
                        filesCollection.Add(file, true);
                        AddFileToGrid(file);
                    }
                }
            }
            updateHeadingCount();
            setInitialStatusImage();
        }

        private void dgFilesToConvert_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))e.Effect = DragDropEffects.Copy;
            else e.Effect = DragDropEffects.None;
        }
        #endregion

        /// <summary>
        /// Closing is refused while the worker runs. Otherwise the recovery keys are reset so the
        /// next launch does not restore anything.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bConversionInProgress)
            {
                CustomMessageBox.Show("Can not close the Application, conversion is in progress!", "Conversion In Progress", CustomMessageBoxIcon.Warning, this);
                e.Cancel = true;
            }
            else
            {
                // A clean close counts as a finished run even if rows are still pending, so those
                // rows are not restored next time.
                AddAppSetting("lastConversionComplete", "1");
                AddAppSetting("lastToConvertFilePaths", "");
                AddAppSetting("lastConvertedFilePaths", "");
            }
        }

        /// <summary>
        /// Column 4 is FileDelete. Its cells hold the delete icon, so the null check passes on
        /// every row. A click outside the column, or on a header (row -1), does nothing. Deleting
        /// is refused while a run is in progress.
        /// </summary>
        private void dgFilesToConvert_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgFilesToConvert.CurrentCell != null && dgFilesToConvert.CurrentCell.ColumnIndex.Equals(4) && e.RowIndex != -1 && dgFilesToConvert.CurrentCell.Value != null)
            {
                if (bConversionInProgress)
                {
                    CustomMessageBox.Show("Can not delete, conversion is in progress!", "Conversion In Progress", CustomMessageBoxIcon.Warning, this);
                }
                else
                {
                    DialogResult dResult = CustomMessageBox.ShowDialogBox($"Are you sure you want to delete {dgFilesToConvert.Rows[e.RowIndex].Cells[1].Value}?", "Confirmation", CustomMessageBoxIcon.Question);
                    if (dResult == DialogResult.Yes)
                    {
                        // The heading is recounted after the row is gone.
                        RemoveSingleFile(e.RowIndex);
                        updateHeadingCount();
                    }
                }
            }
        }

        /// <summary>
        /// Clearing the selection on every change means no row is ever highlighted.
        /// </summary>
        private void dgFilesToConvert_SelectionChanged(object sender, EventArgs e)
        {
            dgFilesToConvert.ClearSelection();
        }

        /// <summary>
        /// Clears the table, the path keys and the labels together. Leaving filesCollection full
        /// would block those files from being added again.
        /// </summary>
        private void lblClearAll_Click(object sender, EventArgs e)
        {
            DialogResult dResult = CustomMessageBox.ShowDialogBox("Are you sure you want to clear all?", "Confirmation", CustomMessageBoxIcon.Question);
            if (dResult == DialogResult.Yes)
            {
                ShowReadyToConvertUI();
                this.lblClearAll.Visible = false;
                filesCollection.Clear();
                this.lblCounter.Text = "";
                this.lblHeading.Text = $"0 Files to Convert";
                dtFilesToConvert.Rows.Clear();
                filesCollection.Clear();
                this.btnConvert.Enabled = false;
            }
        }
        #endregion

        #region Window Buttons
        /// <summary>
        /// Hiding the tray icon first removes it from the notification area before the application
        /// exits.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            System.Windows.Forms.Application.Exit();
        }


        #endregion


        private void tableLayoutPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void tableLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void tableLayoutPanel10_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void label2_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void label6_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void label7_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void label12_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void tableLayoutPanel9_MouseDown(object sender, MouseEventArgs e)
        {
            moveBorderlessForm(e);
        }

        private void Show_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
        }

        private void Hide_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;          
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            notifyIcon.Visible = false;
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// A left click toggles between normal and minimised. Other states are left alone, and a
        /// right click opens the icon's context menu instead.
        /// </summary>
        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.WindowState = FormWindowState.Minimized;

                }
                else if (this.WindowState == FormWindowState.Minimized)
                {
                   this.WindowState = FormWindowState.Normal;
                }
            }
        }

        /// <summary>
        /// Each choice updates selectedPath and the saved ConvertedDirectoryPath together. Default
        /// leaves lblSaveTo as it was, because the worker takes the source file's folder in that
        /// mode.
        /// </summary>
        private void cmbTargetLocation_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = cmbTargetLocation.SelectedIndex;

            switch (selectedIndex)
            {
                case 0:
                    // Selected "Default"
                    selectedPath = "Default";
                    // "Default" is saved as it is, and setCmbLocation maps it back to index 0 at
                    // the next start.
                    AddAppSetting("ConvertedDirectoryPath", "Default");
                    break;

                case 1:
                    // Selected "Desktop"
                    string desktopDir = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    lblSaveTo.Text = desktopDir;
                    selectedPath = desktopDir;
                    AddAppSetting("ConvertedDirectoryPath", desktopDir);
                    break;

                case 2:
                    // Selected "My Documents"
                    string docsDir = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                    lblSaveTo.Text = docsDir;
                    selectedPath = docsDir;
                    AddAppSetting("ConvertedDirectoryPath", docsDir);
                    break;

                case 3:
                    // Before UILoaded is true, the selection is only recorded, so setCmbLocation
                    // can select Custom for a saved path without showing the folder dialog.
                    if (UILoaded)
                    {
                        if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                        {
                            string selectedDirectory = folderBrowserDialog1.SelectedPath;
                            lblSaveTo.Text = selectedDirectory;
                            selectedPath = selectedDirectory;
                            AddAppSetting("ConvertedDirectoryPath", selectedDirectory);
                        }
                        else
                        {
                            // A cancelled dialog puts the combo back to the entry chosen before,
                            // so the saved folder stays the same.
                            cmbTargetLocation.SelectedIndex = cmbLocationPreviousSelectedIndex;
                        }
                    }
                    break;
            }


            // This is recorded after any revert, so it always holds the entry now shown.
            cmbLocationPreviousSelectedIndex = cmbTargetLocation.SelectedIndex;
            label1.Focus();
        }

        /// <summary>
        /// The transparent panel sits over the combo's position in the designer, so hovering there
        /// shows the full output path in a tooltip below it, or the same-as-source note when index
        /// 0 is selected.
        /// </summary>
        private void pnlHover_MouseEnter(object sender, EventArgs e)
        {
            if(cmbTargetLocation.SelectedIndex != 0)
            {
                locationToolTip.Show(this.lblSaveTo.Text, pnlHover, 0, pnlHover.Height);
            }
            else
            {
                locationToolTip.Show("PDF File(s) will be saved at the same destination as source file!", pnlHover, 0, pnlHover.Height);
            }
        }

        private void pnlHover_MouseLeave(object sender, EventArgs e)
        {
            locationToolTip.Hide(this.pnlHover);
        }

        private void dgFilesToConvert_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            
        }

        private void btnMinimise_click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void dgFilesToConvert_Click(object sender, EventArgs e)
        {

        }
    }
}
