using System.Drawing;
using System.Windows.Forms;

namespace PDF
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tbHeader = new TableLayoutPanel();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.tlHeader = new TableLayoutPanel();
            this.lblClearAll = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblCounter = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new TableLayoutPanel();
            this.tableLayoutPanel10 = new TableLayoutPanel();
            this.panel5 = new Panel();
            this.pbWtpdf = new PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pbLogo = new PictureBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnMinimise = new Button();
            this.btnClose = new Button();
            this.label12 = new System.Windows.Forms.Label();
            this.tlBody = new TableLayoutPanel();
            this.pnlGridBackground = new Panel();
            this.doneIcon = new DataGridViewImageColumn();
            this.FileName = new DataGridViewTextBoxColumn();
            this.FileSize = new DataGridViewTextBoxColumn();
            this.status = new DataGridViewImageColumn();
            this.FileDelete = new DataGridViewImageColumn();
            this.FileStatus = new DataGridViewTextBoxColumn();
            this.FilePath = new DataGridViewTextBoxColumn();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tlFooter = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.btnConvert = new Button();
            this.panel4 = new Panel();
            this.panel1 = new Panel();
            this.btnAddFile = new Button();
            this.btnPauseResume = new Button();
            this.panel2 = new Panel();
            this.btnStop = new Button();
            this.btnAddFolder = new Button();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.panel3 = new Panel();
            this.pnlHover = new PDF.CustomControls.TransparentPanel();
            this.cmbTargetLocation = new PDF.CustomControls.CustomComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSaveTo = new LinkLabel();
            this.openFileDialog = new OpenFileDialog();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.notifyIcon = new NotifyIcon(this.components);
            this.MenuStrip = new ContextMenuStrip(this.components);
            this.ShowMenuItem = new ToolStripMenuItem();
            this.HideMenuItem = new ToolStripMenuItem();
            this.Exit = new ToolStripMenuItem();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new DataGridViewImageColumn();
            this.dgFilesToConvert = new PDF.CustomControls.CustomDataGridView(false);
            this.tableLayoutPanel1.SuspendLayout();
            this.tbHeader.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tlHeader.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pbWtpdf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLogo).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlBody.SuspendLayout();
            this.pnlGridBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgFilesToConvert).BeginInit();
            this.tlFooter.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.BackColor = Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tbHeader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlBody, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tlFooter, 0, 2);
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 370F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel1.Size = new Size(960, 658);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.MouseDown += new MouseEventHandler(this.tableLayoutPanel1_MouseDown);
            // 
            // tbHeader
            // 
            this.tbHeader.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbHeader.ColumnCount = 1;
            this.tbHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 29.52953F));
            this.tbHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70.47047F));
            this.tbHeader.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tbHeader.Location = new Point(3, 3);
            this.tbHeader.Name = "tbHeader";
            this.tbHeader.RowCount = 1;
            this.tbHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tbHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 102F));
            this.tbHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 102F));
            this.tbHeader.Size = new Size(954, 102);
            this.tbHeader.TabIndex = 4;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.tlHeader, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.label12, 0, 1);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel6.Size = new Size(948, 96);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // tlHeader
            // 
            this.tlHeader.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlHeader.ColumnCount = 4;
            this.tlHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42.20339F));
            this.tlHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.47154F));
            this.tlHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 29.32507F));
            this.tlHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 106F));
            this.tlHeader.Controls.Add(this.lblClearAll, 3, 0);
            this.tlHeader.Controls.Add(this.lblHeading, 1, 0);
            this.tlHeader.Controls.Add(this.lblCounter, 2, 0);
            this.tlHeader.Location = new Point(3, 72);
            this.tlHeader.Name = "tlHeader";
            this.tlHeader.RowCount = 1;
            this.tlHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlHeader.Size = new Size(942, 21);
            this.tlHeader.TabIndex = 13;
            // 
            // lblClearAll
            // 
            this.lblClearAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblClearAll.AutoSize = true;
            this.lblClearAll.Cursor = Cursors.Hand;
            this.lblClearAll.Font = new Font("Calibri Light", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblClearAll.ForeColor = Color.FromArgb(65, 138, 127);
            this.lblClearAll.ImageAlign = ContentAlignment.BottomLeft;
            this.lblClearAll.Location = new Point(838, 8);
            this.lblClearAll.Name = "lblClearAll";
            this.lblClearAll.Size = new Size(40, 13);
            this.lblClearAll.TabIndex = 6;
            this.lblClearAll.Text = "Clear all";
            this.lblClearAll.TextAlign = ContentAlignment.BottomLeft;
            this.lblClearAll.Click += new System.EventHandler(this.lblClearAll_Click);
            // 
            // lblHeading
            // 
            this.lblHeading.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblHeading.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblHeading.ForeColor = Color.FromArgb(65, 138, 127);
            this.lblHeading.Location = new Point(355, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new Size(232, 21);
            this.lblHeading.TabIndex = 7;
            this.lblHeading.Text = "14 Files to Convert  ";
            this.lblHeading.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblCounter
            // 
            this.lblCounter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblCounter.AutoSize = true;
            this.lblCounter.Font = new Font("Calibri", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCounter.ForeColor = Color.FromArgb(65, 138, 127);
            this.lblCounter.ImageAlign = ContentAlignment.BottomLeft;
            this.lblCounter.Location = new Point(593, 6);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new Size(52, 15);
            this.lblCounter.TabIndex = 5;
            this.lblCounter.Text = "Counter";
            this.lblCounter.TextAlign = ContentAlignment.BottomLeft;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46.92144F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 53.07856F));
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel9.Location = new Point(3, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
            this.tableLayoutPanel9.Size = new Size(942, 38);
            this.tableLayoutPanel9.TabIndex = 11;
            this.tableLayoutPanel9.MouseDown += new MouseEventHandler(this.tableLayoutPanel9_MouseDown);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 81.42202F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18.57798F));
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 153F));
            this.tableLayoutPanel10.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel10.Location = new Point(3, 3);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel10.Size = new Size(435, 32);
            this.tableLayoutPanel10.TabIndex = 5;
            this.tableLayoutPanel10.MouseDown += new MouseEventHandler(this.tableLayoutPanel10_MouseDown);
            // 
            // panel5
            // 
            this.panel5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel5.Controls.Add(this.pbWtpdf);
            this.panel5.Controls.Add(this.lblVersion);
            this.panel5.Controls.Add(this.pbLogo);
            this.panel5.Location = new Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(429, 26);
            this.panel5.TabIndex = 0;
            this.panel5.MouseDown += new MouseEventHandler(this.panel5_MouseDown);
            // 
            // pbWtpdf
            // 
            this.pbWtpdf.Image = Properties.Resources.wtpdf;
            this.pbWtpdf.Location = new Point(142, 6);
            this.pbWtpdf.Name = "pbWtpdf";
            this.pbWtpdf.Size = new Size(210, 25);
            this.pbWtpdf.TabIndex = 9;
            this.pbWtpdf.TabStop = false;
            this.pbWtpdf.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.lblVersion.Font = new Font("Calibri", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblVersion.ForeColor = Color.FromArgb(65, 138, 127);
            this.lblVersion.Location = new Point(122, 6);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(74, 31);
            this.lblVersion.TabIndex = 8;
            this.lblVersion.TextAlign = ContentAlignment.MiddleLeft;
            this.lblVersion.MouseDown += new MouseEventHandler(this.label2_MouseDown_1);
            // 
            // pbLogo
            // 
            this.pbLogo.Image = Properties.Resources.appLogoTopLeft;
            this.pbLogo.Location = new Point(40, 6);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new Size(120, 29);
            this.pbLogo.TabIndex = 7;
            this.pbLogo.TabStop = false;
            this.pbLogo.MouseDown += new MouseEventHandler(this.pbLogo_MouseDown);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 92.79476F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.20524F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 81F));
            this.tableLayoutPanel2.Controls.Add(this.btnMinimise, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 2, 0);
            this.tableLayoutPanel2.Location = new Point(444, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(495, 32);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // btnMinimise
            // 
            this.btnMinimise.Anchor = AnchorStyles.None;
            this.btnMinimise.Cursor = Cursors.Hand;
            this.btnMinimise.FlatAppearance.BorderColor = Color.White;
            this.btnMinimise.FlatAppearance.BorderSize = 0;
            this.btnMinimise.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnMinimise.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnMinimise.FlatStyle = FlatStyle.Flat;
            this.btnMinimise.Font = new Font("Calibri", 11.25F, FontStyle.Bold);
            this.btnMinimise.ForeColor = Color.FromArgb(65, 138, 127);
            this.btnMinimise.Image = Properties.Resources.minimize;
            this.btnMinimise.Location = new Point(387, 8);
            this.btnMinimise.Name = "btnMinimise";
            this.btnMinimise.Size = new Size(22, 16);
            this.btnMinimise.TabIndex = 8;
            this.btnMinimise.TabStop = false;
            this.btnMinimise.TextAlign = ContentAlignment.BottomCenter;
            this.btnMinimise.UseVisualStyleBackColor = true;
            this.btnMinimise.Click += new System.EventHandler(this.btnMinimise_click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Left;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Calibri", 11.25F, FontStyle.Bold);
            this.btnClose.ForeColor = Color.FromArgb(65, 138, 127);
            this.btnClose.Image = Properties.Resources.closeApp;
            this.btnClose.Location = new Point(416, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(31, 16);
            this.btnClose.TabIndex = 9;
            this.btnClose.TabStop = false;
            this.btnClose.TextAlign = ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label12
            // 
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.label12.Font = new Font("Segoe UI Light", 6F, FontStyle.Underline, GraphicsUnit.Point, 0);
            this.label12.ForeColor = Color.FromArgb(65, 138, 127);
            this.label12.Location = new Point(3, 44);
            this.label12.Name = "label12";
            this.label12.Size = new Size(942, 25);
            this.label12.TabIndex = 12;
            this.label12.Text = resources.GetString("label12.Text");
            this.label12.TextAlign = ContentAlignment.TopCenter;
            this.label12.MouseDown += new MouseEventHandler(this.label12_MouseDown);
            // 
            // tlBody
            // 
            this.tlBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlBody.ColumnCount = 3;
            this.tlBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 51F));
            this.tlBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 845F));
            this.tlBody.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 58F));
            this.tlBody.Controls.Add(this.pnlGridBackground, 1, 0);
            this.tlBody.Controls.Add(this.tableLayoutPanel3, 2, 0);
            this.tlBody.Location = new Point(3, 111);
            this.tlBody.Name = "tlBody";
            this.tlBody.RowCount = 1;
            this.tlBody.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlBody.Size = new Size(954, 364);
            this.tlBody.TabIndex = 5;
            // 
            // pnlGridBackground
            // 
            this.pnlGridBackground.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlGridBackground.BackColor = Color.FromArgb(236, 212, 134);
            this.pnlGridBackground.Controls.Add(this.dgFilesToConvert);
            this.pnlGridBackground.Location = new Point(54, 3);
            this.pnlGridBackground.Name = "pnlGridBackground";
            this.pnlGridBackground.Size = new Size(839, 358);
            this.pnlGridBackground.TabIndex = 3;
            // 
            // dgFilesToConvert
            // 
            this.dgFilesToConvert.AllowDrop = true;
            this.dgFilesToConvert.AllowUserToAddRows = false;
            this.dgFilesToConvert.AllowUserToResizeRows = false;
            this.dgFilesToConvert.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgFilesToConvert.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgFilesToConvert.BackgroundColor = Color.FromArgb(236, 212, 134);
            this.dgFilesToConvert.BackgroundImageLayout = ImageLayout.Stretch;
            this.dgFilesToConvert.BorderStyle = BorderStyle.None;
            this.dgFilesToConvert.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.Transparent;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgFilesToConvert.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgFilesToConvert.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgFilesToConvert.ColumnHeadersVisible = false;
            this.dgFilesToConvert.Columns.AddRange(new DataGridViewColumn[] {
            this.doneIcon,
            this.FileName,
            this.FileSize,
            this.status,
            this.FileDelete,
            this.FileStatus,
            this.FilePath});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(236, 212, 134);
            dataGridViewCellStyle2.Font = new Font("Calibri Light", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgFilesToConvert.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgFilesToConvert.EnableHeadersVisualStyles = false;
            this.dgFilesToConvert.GridColor = Color.FromArgb(236, 212, 134);
            this.dgFilesToConvert.Location = new Point(3, 3);
            this.dgFilesToConvert.Name = "dgFilesToConvert";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.Transparent;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgFilesToConvert.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgFilesToConvert.RowHeadersVisible = false;
            this.dgFilesToConvert.RowTemplate.Height = 30;
            this.dgFilesToConvert.RowTemplate.ReadOnly = true;
            this.dgFilesToConvert.ScrollBars = ScrollBars.Vertical;
            this.dgFilesToConvert.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgFilesToConvert.Size = new Size(830, 352);
            this.dgFilesToConvert.TabIndex = 2;
            this.dgFilesToConvert.CellClick += new DataGridViewCellEventHandler(this.dgFilesToConvert_CellClick);
            this.dgFilesToConvert.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgFilesToConvert_RowsAdded);
            this.dgFilesToConvert.SelectionChanged += new System.EventHandler(this.dgFilesToConvert_SelectionChanged);
            this.dgFilesToConvert.Click += new System.EventHandler(this.dgFilesToConvert_Click);
            this.dgFilesToConvert.DragDrop += new DragEventHandler(this.NewDgFilesToConvert_DragDrop);
            this.dgFilesToConvert.DragEnter += new DragEventHandler(this.NewDgFilesToConvert_DragEnter);
            // 
            // doneIcon
            // 
            this.doneIcon.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.doneIcon.DataPropertyName = "FileIcon";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(236, 212, 134);
            dataGridViewCellStyle4.NullValue = null;
            this.doneIcon.DefaultCellStyle = dataGridViewCellStyle4;
            this.doneIcon.FillWeight = 30F;
            this.doneIcon.HeaderText = "";
            this.doneIcon.MinimumWidth = 30;
            this.doneIcon.Name = "doneIcon";
            this.doneIcon.Resizable = DataGridViewTriState.False;
            this.doneIcon.Width = 30;
            // 
            // FileName
            // 
            this.FileName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.FileName.DataPropertyName = "FileName";
            this.FileName.FillWeight = 500F;
            this.FileName.HeaderText = "File Name";
            this.FileName.MinimumWidth = 500;
            this.FileName.Name = "FileName";
            this.FileName.Resizable = DataGridViewTriState.False;
            this.FileName.Width = 500;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            this.FileSize.FillWeight = 66F;
            this.FileSize.HeaderText = "File Size";
            this.FileSize.MinimumWidth = 66;
            this.FileSize.Name = "FileSize";
            this.FileSize.Resizable = DataGridViewTriState.False;
            // 
            // status
            // 
            this.status.DataPropertyName = "FileStatusIcon";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = null;
            dataGridViewCellStyle5.Padding = new Padding(2);
            this.status.DefaultCellStyle = dataGridViewCellStyle5;
            this.status.FillWeight = 66F;
            this.status.HeaderText = "status";
            this.status.Image = (Image)resources.GetObject("status.Image");
            this.status.MinimumWidth = 66;
            this.status.Name = "status";
            this.status.Resizable = DataGridViewTriState.False;
            this.status.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // FileDelete
            // 
            this.FileDelete.DataPropertyName = "FileDelete";
            this.FileDelete.FillWeight = 66F;
            this.FileDelete.HeaderText = "Delete";
            this.FileDelete.MinimumWidth = 66;
            this.FileDelete.Name = "FileDelete";
            this.FileDelete.Resizable = DataGridViewTriState.False;
            this.FileDelete.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // FileStatus
            // 
            this.FileStatus.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.FileStatus.DataPropertyName = "FileStatus";
            dataGridViewCellStyle6.ForeColor = Color.FromArgb(236, 212, 134);
            this.FileStatus.DefaultCellStyle = dataGridViewCellStyle6;
            this.FileStatus.FillWeight = 10F;
            this.FileStatus.HeaderText = "File Status";
            this.FileStatus.MinimumWidth = 10;
            this.FileStatus.Name = "FileStatus";
            this.FileStatus.Resizable = DataGridViewTriState.False;
            // 
            // FilePath
            // 
            this.FilePath.DataPropertyName = "FilePath";
            this.FilePath.HeaderText = "FilePath";
            this.FilePath.MinimumWidth = 2;
            this.FilePath.Name = "FilePath";
            this.FilePath.Resizable = DataGridViewTriState.False;
            this.FilePath.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel3.Location = new Point(899, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 12.56983F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 87.43017F));
            this.tableLayoutPanel3.Size = new Size(52, 358);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // tlFooter
            // 
            this.tlFooter.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tlFooter.ColumnCount = 4;
            this.tlFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 151F));
            this.tlFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 134F));
            this.tlFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 343F));
            this.tlFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlFooter.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlFooter.Controls.Add(this.tableLayoutPanel5, 3, 0);
            this.tlFooter.Controls.Add(this.panel1, 2, 0);
            this.tlFooter.Controls.Add(this.panel2, 1, 0);
            this.tlFooter.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tlFooter.Location = new Point(3, 481);
            this.tlFooter.Name = "tlFooter";
            this.tlFooter.RowCount = 1;
            this.tlFooter.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlFooter.Size = new Size(954, 174);
            this.tlFooter.TabIndex = 3;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = AnchorStyles.None;
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.64539F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.35461F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 178F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            this.tableLayoutPanel5.Controls.Add(this.btnConvert, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel4, 2, 0);
            this.tableLayoutPanel5.Location = new Point(614, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new Size(337, 168);
            this.tableLayoutPanel5.TabIndex = 8;
            // 
            // btnConvert
            // 
            this.btnConvert.Anchor = AnchorStyles.None;
            this.btnConvert.Cursor = Cursors.Hand;
            this.btnConvert.FlatAppearance.BorderColor = Color.White;
            this.btnConvert.FlatAppearance.BorderSize = 0;
            this.btnConvert.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnConvert.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnConvert.FlatStyle = FlatStyle.Flat;
            this.btnConvert.Font = new Font("Calibri", 11.25F, FontStyle.Bold);
            this.btnConvert.ForeColor = Color.FromArgb(65, 138, 127);
            this.btnConvert.Image = Properties.Resources.btnConvertfile;
            this.btnConvert.Location = new Point(149, 67);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new Size(128, 33);
            this.btnConvert.TabIndex = 8;
            this.btnConvert.TabStop = false;
            this.btnConvert.TextAlign = ContentAlignment.BottomCenter;
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // panel4
            // 
            this.panel4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel4.Location = new Point(-87, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(172, 162);
            this.panel4.TabIndex = 9;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.Controls.Add(this.btnAddFile);
            this.panel1.Controls.Add(this.btnPauseResume);
            this.panel1.Location = new Point(480, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(128, 168);
            this.panel1.TabIndex = 9;
            // 
            // btnAddFile
            // 
            this.btnAddFile.Anchor = AnchorStyles.None;
            this.btnAddFile.Cursor = Cursors.Hand;
            this.btnAddFile.FlatAppearance.BorderColor = Color.White;
            this.btnAddFile.FlatAppearance.BorderSize = 0;
            this.btnAddFile.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnAddFile.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnAddFile.FlatStyle = FlatStyle.Flat;
            this.btnAddFile.Font = new Font("Calibri", 11.25F, FontStyle.Bold);
            this.btnAddFile.ForeColor = Color.FromArgb(65, 138, 127);
            this.btnAddFile.Image = Properties.Resources.addFile;
            this.btnAddFile.Location = new Point(31, 25);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new Size(78, 103);
            this.btnAddFile.TabIndex = 7;
            this.btnAddFile.TabStop = false;
            this.btnAddFile.Text = "Add file";
            this.btnAddFile.TextAlign = ContentAlignment.BottomCenter;
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // btnPauseResume
            // 
            this.btnPauseResume.Anchor = AnchorStyles.None;
            this.btnPauseResume.Cursor = Cursors.Hand;
            this.btnPauseResume.FlatAppearance.BorderSize = 0;
            this.btnPauseResume.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnPauseResume.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnPauseResume.FlatStyle = FlatStyle.Flat;
            this.btnPauseResume.Font = new Font("Calibri", 12F, FontStyle.Bold);
            this.btnPauseResume.ForeColor = Color.FromArgb(65, 138, 127);
            this.btnPauseResume.Image = Properties.Resources.pause;
            this.btnPauseResume.Location = new Point(26, 35);
            this.btnPauseResume.Name = "btnPauseResume";
            this.btnPauseResume.Size = new Size(83, 93);
            this.btnPauseResume.TabIndex = 5;
            this.btnPauseResume.TabStop = false;
            this.btnPauseResume.Text = "Pause";
            this.btnPauseResume.TextAlign = ContentAlignment.BottomCenter;
            this.btnPauseResume.UseVisualStyleBackColor = true;
            this.btnPauseResume.Click += new System.EventHandler(this.btnPauseResume_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.Controls.Add(this.btnStop);
            this.panel2.Controls.Add(this.btnAddFolder);
            this.panel2.Location = new Point(329, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(145, 168);
            this.panel2.TabIndex = 10;
            // 
            // btnStop
            // 
            this.btnStop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnStop.Cursor = Cursors.Hand;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnStop.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnStop.FlatStyle = FlatStyle.Flat;
            this.btnStop.Font = new Font("Calibri", 12F, FontStyle.Bold);
            this.btnStop.ForeColor = Color.FromArgb(65, 138, 127);
            this.btnStop.Image = Properties.Resources.stop;
            this.btnStop.Location = new Point(38, 31);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(86, 97);
            this.btnStop.TabIndex = 100;
            this.btnStop.TabStop = false;
            this.btnStop.Text = "Stop";
            this.btnStop.TextAlign = ContentAlignment.BottomCenter;
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Cursor = Cursors.Hand;
            this.btnAddFolder.FlatAppearance.BorderColor = Color.White;
            this.btnAddFolder.FlatAppearance.BorderSize = 0;
            this.btnAddFolder.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnAddFolder.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnAddFolder.FlatStyle = FlatStyle.Flat;
            this.btnAddFolder.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAddFolder.ForeColor = Color.FromArgb(65, 138, 127);
            this.btnAddFolder.Image = Properties.Resources.addFolder;
            this.btnAddFolder.Location = new Point(23, 21);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new Size(110, 107);
            this.btnAddFolder.TabIndex = 8;
            this.btnAddFolder.TabStop = false;
            this.btnAddFolder.Text = "Add Folder";
            this.btnAddFolder.TextAlign = ContentAlignment.BottomCenter;
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 56.5445F));
            this.tableLayoutPanel4.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel4.Location = new Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 27.38095F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 72.61905F));
            this.tableLayoutPanel4.Size = new Size(320, 150);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.Controls.Add(this.pnlHover);
            this.panel3.Controls.Add(this.cmbTargetLocation);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.lblSaveTo);
            this.panel3.Location = new Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(314, 144);
            this.panel3.TabIndex = 7;
            // 
            // pnlHover
            // 
            this.pnlHover.Location = new Point(102, 64);
            this.pnlHover.Name = "pnlHover";
            this.pnlHover.Size = new Size(175, 30);
            this.pnlHover.TabIndex = 10;
            this.pnlHover.MouseEnter += new System.EventHandler(this.pnlHover_MouseEnter);
            this.pnlHover.MouseLeave += new System.EventHandler(this.pnlHover_MouseLeave);
            // 
            // cmbTargetLocation
            // 
            this.cmbTargetLocation.BackColor = Color.Transparent;
            this.cmbTargetLocation.BorderColor = Color.Transparent;
            this.cmbTargetLocation.BorderSize = 0;
            this.cmbTargetLocation.BorderStyle = BorderStyle.FixedSingle;
            this.cmbTargetLocation.DropDownStyle = ComboBoxStyle.DropDown;
            this.cmbTargetLocation.Font = new Font("Microsoft Sans Serif", 10F);
            this.cmbTargetLocation.ForeColor = Color.FromArgb(65, 138, 127);
            this.cmbTargetLocation.IconColor = Color.FromArgb(65, 138, 127);
            this.cmbTargetLocation.Items.AddRange(new object[] {
            "Default",
            "Desktop",
            "My Documents",
            "Custom"});
            this.cmbTargetLocation.ListBackColor = Color.White;
            this.cmbTargetLocation.ListTextColor = Color.FromArgb(65, 138, 127);
            this.cmbTargetLocation.Location = new Point(102, 64);
            this.cmbTargetLocation.MinimumSize = new Size(200, 30);
            this.cmbTargetLocation.Name = "cmbTargetLocation";
            this.cmbTargetLocation.Size = new Size(200, 30);
            this.cmbTargetLocation.TabIndex = 9;
            this.cmbTargetLocation.Texts = "";
            this.cmbTargetLocation.OnSelectedIndexChanged += new System.EventHandler(this.cmbTargetLocation_OnSelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(65, 138, 127);
            this.label1.Location = new Point(3, 69);
            this.label1.Name = "label1";
            this.label1.Size = new Size(93, 18);
            this.label1.TabIndex = 7;
            this.label1.Text = "Save to";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSaveTo
            // 
            this.lblSaveTo.ActiveLinkColor = Color.FromArgb(65, 138, 127);
            this.lblSaveTo.Anchor = AnchorStyles.None;
            this.lblSaveTo.DisabledLinkColor = Color.FromArgb(65, 138, 127);
            this.lblSaveTo.Font = new Font("Calibri", 11.25F);
            this.lblSaveTo.ForeColor = Color.FromArgb(65, 138, 127);
            this.lblSaveTo.LinkColor = Color.FromArgb(65, 138, 127);
            this.lblSaveTo.Location = new Point(102, 69);
            this.lblSaveTo.Name = "lblSaveTo";
            this.lblSaveTo.Size = new Size(207, 62);
            this.lblSaveTo.TabIndex = 6;
            this.lblSaveTo.TabStop = true;
            this.lblSaveTo.Text = "linkLabel1";
            this.lblSaveTo.VisitedLinkColor = Color.FromArgb(65, 138, 127);
            this.lblSaveTo.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblSaveTo_LinkClicked);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Word Files|*.docx|Old Format Files|*.doc";
            this.openFileDialog.Title = "Select file or directory to scan...";
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.Description = "Select a directory to scan...";
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Select a directory to scan...";
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            this.notifyIcon.ContextMenuStrip = this.MenuStrip;
            this.notifyIcon.Icon = (Icon)resources.GetObject("notifyIcon.Icon");
            this.notifyIcon.MouseClick += new MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // MenuStrip
            // 
            this.MenuStrip.ImageScalingSize = new Size(24, 24);
            this.MenuStrip.Items.AddRange(new ToolStripItem[] {
            this.ShowMenuItem,
            this.HideMenuItem,
            this.Exit});
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new Size(104, 70);
            // 
            // ShowMenuItem
            // 
            this.ShowMenuItem.Name = "Show";
            this.ShowMenuItem.Size = new Size(103, 22);
            this.ShowMenuItem.Text = "Show";
            this.ShowMenuItem.Click += new System.EventHandler(this.Show_Click);
            // 
            // HideMenuItem
            // 
            this.HideMenuItem.Name = "Hide";
            this.HideMenuItem.Size = new Size(103, 22);
            this.HideMenuItem.Text = "Hide";
            this.HideMenuItem.Click += new System.EventHandler(this.Hide_Click);
            // 
            // Exit
            // 
            this.Exit.Name = "Exit";
            this.Exit.Size = new Size(103, 22);
            this.Exit.Text = "Exit";
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.DataPropertyName = "placeHolderImage";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = Color.Transparent;
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = (Image)resources.GetObject("dataGridViewImageColumn1.Image");
            this.dataGridViewImageColumn1.MinimumWidth = 30;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 35;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.DataPropertyName = "FileStatusIcon";
            this.dataGridViewImageColumn2.FillWeight = 66F;
            this.dataGridViewImageColumn2.HeaderText = "status";
            this.dataGridViewImageColumn2.Image = (Image)resources.GetObject("dataGridViewImageColumn2.Image");
            this.dataGridViewImageColumn2.MinimumWidth = 66;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = DataGridViewTriState.False;
            this.dataGridViewImageColumn2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn2.Width = 101;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 255, 255);
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new Size(960, 640);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MaximumSize = new Size(960, 640);
            this.MinimumSize = new Size(960, 640);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Word to PDF Converter";
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tbHeader.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tlHeader.ResumeLayout(false);
            this.tlHeader.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.pbWtpdf).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pbLogo).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tlBody.ResumeLayout(false);
            this.pnlGridBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dgFilesToConvert).EndInit();
            this.tlFooter.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.MenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tlFooter;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private Button btnStop;
        private Button btnPauseResume;
        private System.Windows.Forms.Label lblCounter;
        private OpenFileDialog openFileDialog;
        private FolderBrowserDialog folderBrowserDialog;
        private FolderBrowserDialog folderBrowserDialog1;
        private TableLayoutPanel tbHeader;
        private LinkLabel lblSaveTo;
        private Button btnAddFile;
        private Button btnAddFolder;
        private TableLayoutPanel tableLayoutPanel6;
        private TableLayoutPanel tlHeader;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label label12;
        private TableLayoutPanel tlBody;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private System.Windows.Forms.Label label1;
        private Panel panel4;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip MenuStrip;
        private ToolStripMenuItem ShowMenuItem;
        private ToolStripMenuItem HideMenuItem;
        private ToolStripMenuItem Exit;
        private Panel pnlGridBackground;
        private PDF.CustomControls.CustomComboBox cmbTargetLocation;
        private PictureBox pbLogo;
        private Panel panel5;
        private System.Windows.Forms.Label lblVersion;
        private PDF.CustomControls.CustomDataGridView dgFilesToConvert;
        private PDF.CustomControls.TransparentPanel pnlHover;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnMinimise;
        private Button btnClose;
        private TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblClearAll;
        private Button btnConvert;
        private PictureBox pbWtpdf;
        private DataGridViewImageColumn doneIcon;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn FileSize;
        private DataGridViewImageColumn status;
        private DataGridViewImageColumn FileDelete;
        private DataGridViewTextBoxColumn FileStatus;
        private DataGridViewTextBoxColumn FilePath;
    }
}
