namespace EjViewer.Forms
{
    partial class EjViewerForm
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EjViewerForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.plikToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wskazKarteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.zakonczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kasaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polaczToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weryfikacjaNosnikaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raportyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raportOkresowyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.metrykaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pomocToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oEjToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.pathToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.printPreviewGroupBox = new System.Windows.Forms.GroupBox();
            this.printsPreviewRichTextBox = new System.Windows.Forms.RichTextBox();
            this.printsPreviewPanel = new System.Windows.Forms.Panel();
            this.verifyButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.printsGroupBox = new System.Windows.Forms.GroupBox();
            this.printsGrid = new System.Windows.Forms.DataGridView();
            this.printoutNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printoutName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printSearchResultLabel = new System.Windows.Forms.Label();
            this.printsPanel = new System.Windows.Forms.Panel();
            this.printVerifyButton = new System.Windows.Forms.Button();
            this.searchGroupBox = new System.Windows.Forms.GroupBox();
            this.refreshButton = new System.Windows.Forms.Button();
            this.searchButton = new System.Windows.Forms.Button();
            this.dayReportsGroupBox = new System.Windows.Forms.GroupBox();
            this.daySearchResultLabel = new System.Windows.Forms.Label();
            this.dayReportsTreeView = new System.Windows.Forms.TreeView();
            this.dayReportsPanel = new System.Windows.Forms.Panel();
            this.selectCarrierButton = new System.Windows.Forms.Button();
            this.removeCarrierButton = new System.Windows.Forms.Button();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.dataSplitContainer = new System.Windows.Forms.SplitContainer();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.printPreviewGroupBox.SuspendLayout();
            this.printsPreviewPanel.SuspendLayout();
            this.printsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printsGrid)).BeginInit();
            this.printsPanel.SuspendLayout();
            this.searchGroupBox.SuspendLayout();
            this.dayReportsGroupBox.SuspendLayout();
            this.dayReportsPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.dataSplitContainer.Panel1.SuspendLayout();
            this.dataSplitContainer.Panel2.SuspendLayout();
            this.dataSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.plikToolStripMenuItem,
            this.kasaToolStripMenuItem,
            this.raportyToolStripMenuItem,
            this.pomocToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(837, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // plikToolStripMenuItem
            // 
            this.plikToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wskazKarteToolStripMenuItem,
            this.toolStripSeparator2,
            this.zakonczToolStripMenuItem});
            this.plikToolStripMenuItem.Name = "plikToolStripMenuItem";
            this.plikToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.plikToolStripMenuItem.Size = new System.Drawing.Size(38, 20);
            this.plikToolStripMenuItem.Text = "&Plik";
            // 
            // wskazKarteToolStripMenuItem
            // 
            this.wskazKarteToolStripMenuItem.Name = "wskazKarteToolStripMenuItem";
            this.wskazKarteToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.wskazKarteToolStripMenuItem.Text = "&Wskaż kartę...";
            this.wskazKarteToolStripMenuItem.Click += new System.EventHandler(this.selectCarrierButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(142, 6);
            // 
            // zakonczToolStripMenuItem
            // 
            this.zakonczToolStripMenuItem.Name = "zakonczToolStripMenuItem";
            this.zakonczToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.zakonczToolStripMenuItem.Text = "&Zakończ";
            this.zakonczToolStripMenuItem.Click += new System.EventHandler(this.zakonczToolStripMenuItem_Click);
            // 
            // kasaToolStripMenuItem
            // 
            this.kasaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.polaczToolStripMenuItem,
            this.weryfikacjaNosnikaToolStripMenuItem});
            this.kasaToolStripMenuItem.Name = "kasaToolStripMenuItem";
            this.kasaToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.kasaToolStripMenuItem.Text = "&Kasa";
            // 
            // polaczToolStripMenuItem
            // 
            this.polaczToolStripMenuItem.Name = "polaczToolStripMenuItem";
            this.polaczToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.polaczToolStripMenuItem.Text = "&Połączenie z kasą...";
            this.polaczToolStripMenuItem.Click += new System.EventHandler(this.polaczToolStripMenuItem_Click);
            // 
            // weryfikacjaNosnikaToolStripMenuItem
            // 
            this.weryfikacjaNosnikaToolStripMenuItem.Name = "weryfikacjaNosnikaToolStripMenuItem";
            this.weryfikacjaNosnikaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.weryfikacjaNosnikaToolStripMenuItem.Text = "&Weryfikacja karty";
            this.weryfikacjaNosnikaToolStripMenuItem.Click += new System.EventHandler(this.weryfikacjaNosnikaToolStripMenuItem_Click);
            // 
            // raportyToolStripMenuItem
            // 
            this.raportyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raportOkresowyToolStripMenuItem,
            this.toolStripSeparator1,
            this.metrykaToolStripMenuItem,
            this.historiaToolStripMenuItem});
            this.raportyToolStripMenuItem.Name = "raportyToolStripMenuItem";
            this.raportyToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.raportyToolStripMenuItem.Text = "&Raporty";
            // 
            // raportOkresowyToolStripMenuItem
            // 
            this.raportOkresowyToolStripMenuItem.Name = "raportOkresowyToolStripMenuItem";
            this.raportOkresowyToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.raportOkresowyToolStripMenuItem.Text = "Raport &okresowy...";
            this.raportOkresowyToolStripMenuItem.Click += new System.EventHandler(this.raportOkresowyToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // metrykaToolStripMenuItem
            // 
            this.metrykaToolStripMenuItem.Name = "metrykaToolStripMenuItem";
            this.metrykaToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.metrykaToolStripMenuItem.Text = "&Metryka";
            this.metrykaToolStripMenuItem.Click += new System.EventHandler(this.metrykaToolStripMenuItem_Click);
            // 
            // historiaToolStripMenuItem
            // 
            this.historiaToolStripMenuItem.Name = "historiaToolStripMenuItem";
            this.historiaToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.historiaToolStripMenuItem.Text = "&Historia";
            this.historiaToolStripMenuItem.Click += new System.EventHandler(this.historiaToolStripMenuItem_Click);
            // 
            // pomocToolStripMenuItem
            // 
            this.pomocToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.oEjToolStripMenuItem});
            this.pomocToolStripMenuItem.Name = "pomocToolStripMenuItem";
            this.pomocToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.pomocToolStripMenuItem.Text = "Pomo&c";
            // 
            // oEjToolStripMenuItem
            // 
            this.oEjToolStripMenuItem.Name = "oEjToolStripMenuItem";
            this.oEjToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.oEjToolStripMenuItem.Text = "&O EjViewer";
            this.oEjToolStripMenuItem.Click += new System.EventHandler(this.oEjToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pathToolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 471);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(837, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // pathToolStripStatusLabel
            // 
            this.pathToolStripStatusLabel.AutoSize = false;
            this.pathToolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.pathToolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.pathToolStripStatusLabel.Name = "pathToolStripStatusLabel";
            this.pathToolStripStatusLabel.Size = new System.Drawing.Size(822, 17);
            this.pathToolStripStatusLabel.Spring = true;
            this.pathToolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printPreviewGroupBox
            // 
            this.printPreviewGroupBox.Controls.Add(this.printsPreviewRichTextBox);
            this.printPreviewGroupBox.Controls.Add(this.printsPreviewPanel);
            this.printPreviewGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printPreviewGroupBox.Location = new System.Drawing.Point(5, 5);
            this.printPreviewGroupBox.Name = "printPreviewGroupBox";
            this.printPreviewGroupBox.Padding = new System.Windows.Forms.Padding(5);
            this.printPreviewGroupBox.Size = new System.Drawing.Size(318, 435);
            this.printPreviewGroupBox.TabIndex = 0;
            this.printPreviewGroupBox.TabStop = false;
            this.printPreviewGroupBox.Text = "Podgląd wydruku:";
            // 
            // printsPreviewRichTextBox
            // 
            this.printsPreviewRichTextBox.BackColor = System.Drawing.Color.White;
            this.printsPreviewRichTextBox.DetectUrls = false;
            this.printsPreviewRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printsPreviewRichTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.printsPreviewRichTextBox.Location = new System.Drawing.Point(5, 18);
            this.printsPreviewRichTextBox.Name = "printsPreviewRichTextBox";
            this.printsPreviewRichTextBox.ReadOnly = true;
            this.printsPreviewRichTextBox.Size = new System.Drawing.Size(308, 376);
            this.printsPreviewRichTextBox.TabIndex = 0;
            this.printsPreviewRichTextBox.Text = "";
            // 
            // printsPreviewPanel
            // 
            this.printsPreviewPanel.Controls.Add(this.verifyButton);
            this.printsPreviewPanel.Controls.Add(this.printButton);
            this.printsPreviewPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.printsPreviewPanel.Location = new System.Drawing.Point(5, 394);
            this.printsPreviewPanel.Name = "printsPreviewPanel";
            this.printsPreviewPanel.Size = new System.Drawing.Size(308, 36);
            this.printsPreviewPanel.TabIndex = 1;
            // 
            // verifyButton
            // 
            this.verifyButton.Enabled = false;
            this.verifyButton.Location = new System.Drawing.Point(115, 6);
            this.verifyButton.Name = "verifyButton";
            this.verifyButton.Size = new System.Drawing.Size(106, 23);
            this.verifyButton.TabIndex = 1;
            this.verifyButton.Text = "Wery&fikuj";
            this.verifyButton.UseVisualStyleBackColor = true;
            this.verifyButton.Click += new System.EventHandler(this.verifyButton_Click);
            // 
            // printButton
            // 
            this.printButton.Enabled = false;
            this.printButton.Location = new System.Drawing.Point(3, 6);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(106, 23);
            this.printButton.TabIndex = 0;
            this.printButton.Text = "&Drukuj...";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // printsGroupBox
            // 
            this.printsGroupBox.Controls.Add(this.printsGrid);
            this.printsGroupBox.Controls.Add(this.printSearchResultLabel);
            this.printsGroupBox.Controls.Add(this.printsPanel);
            this.printsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.printsGroupBox.Name = "printsGroupBox";
            this.printsGroupBox.Padding = new System.Windows.Forms.Padding(5);
            this.printsGroupBox.Size = new System.Drawing.Size(493, 181);
            this.printsGroupBox.TabIndex = 0;
            this.printsGroupBox.TabStop = false;
            this.printsGroupBox.Text = "Wydruki:";
            // 
            // printsGrid
            // 
            this.printsGrid.AllowUserToAddRows = false;
            this.printsGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.printsGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.printsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.printsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.printoutNumber,
            this.printoutName,
            this.printDate});
            this.printsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printsGrid.Location = new System.Drawing.Point(5, 18);
            this.printsGrid.Name = "printsGrid";
            this.printsGrid.ReadOnly = true;
            this.printsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.printsGrid.Size = new System.Drawing.Size(483, 122);
            this.printsGrid.StandardTab = true;
            this.printsGrid.TabIndex = 0;
            this.printsGrid.SelectionChanged += new System.EventHandler(this.printsGrid_SelectionChanged);
            // 
            // printoutNumber
            // 
            this.printoutNumber.DataPropertyName = "NPrintouts";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.printoutNumber.DefaultCellStyle = dataGridViewCellStyle2;
            this.printoutNumber.HeaderText = "Numer wydruku";
            this.printoutNumber.Name = "printoutNumber";
            this.printoutNumber.ReadOnly = true;
            this.printoutNumber.Width = 110;
            // 
            // printoutName
            // 
            this.printoutName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.printoutName.DataPropertyName = "printoutDescription";
            this.printoutName.HeaderText = "Rodzaj wydruku";
            this.printoutName.Name = "printoutName";
            this.printoutName.ReadOnly = true;
            // 
            // printDate
            // 
            this.printDate.DataPropertyName = "printDate";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.printDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.printDate.HeaderText = "Data";
            this.printDate.Name = "printDate";
            this.printDate.ReadOnly = true;
            // 
            // printSearchResultLabel
            // 
            this.printSearchResultLabel.AutoSize = true;
            this.printSearchResultLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.printSearchResultLabel.Location = new System.Drawing.Point(8, 0);
            this.printSearchResultLabel.Name = "printSearchResultLabel";
            this.printSearchResultLabel.Size = new System.Drawing.Size(155, 13);
            this.printSearchResultLabel.TabIndex = 0;
            this.printSearchResultLabel.Text = "Wydruki - wyniki wyszukiwania:";
            this.printSearchResultLabel.Visible = false;
            // 
            // printsPanel
            // 
            this.printsPanel.Controls.Add(this.printVerifyButton);
            this.printsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.printsPanel.Location = new System.Drawing.Point(5, 140);
            this.printsPanel.Name = "printsPanel";
            this.printsPanel.Size = new System.Drawing.Size(483, 36);
            this.printsPanel.TabIndex = 1;
            // 
            // printVerifyButton
            // 
            this.printVerifyButton.Enabled = false;
            this.printVerifyButton.Location = new System.Drawing.Point(3, 6);
            this.printVerifyButton.Name = "printVerifyButton";
            this.printVerifyButton.Size = new System.Drawing.Size(106, 23);
            this.printVerifyButton.TabIndex = 1;
            this.printVerifyButton.Text = "Wer&yfikuj";
            this.printVerifyButton.UseVisualStyleBackColor = true;
            this.printVerifyButton.Visible = false;
            this.printVerifyButton.Click += new System.EventHandler(this.printVerifyButton_Click);
            // 
            // searchGroupBox
            // 
            this.searchGroupBox.Controls.Add(this.refreshButton);
            this.searchGroupBox.Controls.Add(this.searchButton);
            this.searchGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.searchGroupBox.Location = new System.Drawing.Point(5, 388);
            this.searchGroupBox.Name = "searchGroupBox";
            this.searchGroupBox.Size = new System.Drawing.Size(493, 52);
            this.searchGroupBox.TabIndex = 1;
            this.searchGroupBox.TabStop = false;
            this.searchGroupBox.Text = "Wyszukiwanie:";
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(119, 19);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(106, 23);
            this.refreshButton.TabIndex = 1;
            this.refreshButton.Text = "&Odśwież widok";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(7, 19);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(106, 23);
            this.searchButton.TabIndex = 0;
            this.searchButton.Text = "Wy&szukaj...";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // dayReportsGroupBox
            // 
            this.dayReportsGroupBox.Controls.Add(this.daySearchResultLabel);
            this.dayReportsGroupBox.Controls.Add(this.dayReportsTreeView);
            this.dayReportsGroupBox.Controls.Add(this.dayReportsPanel);
            this.dayReportsGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayReportsGroupBox.Location = new System.Drawing.Point(0, 0);
            this.dayReportsGroupBox.Name = "dayReportsGroupBox";
            this.dayReportsGroupBox.Padding = new System.Windows.Forms.Padding(5);
            this.dayReportsGroupBox.Size = new System.Drawing.Size(493, 198);
            this.dayReportsGroupBox.TabIndex = 0;
            this.dayReportsGroupBox.TabStop = false;
            this.dayReportsGroupBox.Text = "Raporty dobowe:";
            // 
            // daySearchResultLabel
            // 
            this.daySearchResultLabel.AutoSize = true;
            this.daySearchResultLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.daySearchResultLabel.Location = new System.Drawing.Point(8, 0);
            this.daySearchResultLabel.Name = "daySearchResultLabel";
            this.daySearchResultLabel.Size = new System.Drawing.Size(194, 13);
            this.daySearchResultLabel.TabIndex = 0;
            this.daySearchResultLabel.Text = "Raporty dobowe - wyniki wyszukiwania:";
            this.daySearchResultLabel.Visible = false;
            // 
            // dayReportsTreeView
            // 
            this.dayReportsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dayReportsTreeView.FullRowSelect = true;
            this.dayReportsTreeView.HideSelection = false;
            this.dayReportsTreeView.Location = new System.Drawing.Point(5, 18);
            this.dayReportsTreeView.Name = "dayReportsTreeView";
            this.dayReportsTreeView.ShowNodeToolTips = true;
            this.dayReportsTreeView.Size = new System.Drawing.Size(483, 139);
            this.dayReportsTreeView.TabIndex = 0;
            this.dayReportsTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.dayReportsTreeView_AfterSelect);
            // 
            // dayReportsPanel
            // 
            this.dayReportsPanel.Controls.Add(this.selectCarrierButton);
            this.dayReportsPanel.Controls.Add(this.removeCarrierButton);
            this.dayReportsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dayReportsPanel.Location = new System.Drawing.Point(5, 157);
            this.dayReportsPanel.Name = "dayReportsPanel";
            this.dayReportsPanel.Size = new System.Drawing.Size(483, 36);
            this.dayReportsPanel.TabIndex = 1;
            // 
            // selectCarrierButton
            // 
            this.selectCarrierButton.Location = new System.Drawing.Point(3, 6);
            this.selectCarrierButton.Name = "selectCarrierButton";
            this.selectCarrierButton.Size = new System.Drawing.Size(114, 23);
            this.selectCarrierButton.TabIndex = 0;
            this.selectCarrierButton.Text = "&Wskaż kartę...";
            this.selectCarrierButton.UseVisualStyleBackColor = true;
            this.selectCarrierButton.Click += new System.EventHandler(this.selectCarrierButton_Click);
            // 
            // removeCarrierButton
            // 
            this.removeCarrierButton.Enabled = false;
            this.removeCarrierButton.Location = new System.Drawing.Point(123, 6);
            this.removeCarrierButton.Name = "removeCarrierButton";
            this.removeCarrierButton.Size = new System.Drawing.Size(114, 23);
            this.removeCarrierButton.TabIndex = 1;
            this.removeCarrierButton.Text = "&Usuń kartę z listy";
            this.removeCarrierButton.UseVisualStyleBackColor = true;
            this.removeCarrierButton.Click += new System.EventHandler(this.removeCarrierButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainPanel.Controls.Add(this.mainSplitContainer);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 24);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(837, 447);
            this.mainPanel.TabIndex = 1;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.dataSplitContainer);
            this.mainSplitContainer.Panel1.Controls.Add(this.searchGroupBox);
            this.mainSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.mainSplitContainer.Panel1MinSize = 120;
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.printPreviewGroupBox);
            this.mainSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.mainSplitContainer.Panel2MinSize = 120;
            this.mainSplitContainer.Size = new System.Drawing.Size(835, 445);
            this.mainSplitContainer.SplitterDistance = 503;
            this.mainSplitContainer.TabIndex = 1;
            this.mainSplitContainer.TabStop = false;
            // 
            // dataSplitContainer
            // 
            this.dataSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataSplitContainer.Location = new System.Drawing.Point(5, 5);
            this.dataSplitContainer.Name = "dataSplitContainer";
            this.dataSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dataSplitContainer.Panel1
            // 
            this.dataSplitContainer.Panel1.Controls.Add(this.dayReportsGroupBox);
            this.dataSplitContainer.Panel1MinSize = 150;
            // 
            // dataSplitContainer.Panel2
            // 
            this.dataSplitContainer.Panel2.Controls.Add(this.printsGroupBox);
            this.dataSplitContainer.Panel2MinSize = 150;
            this.dataSplitContainer.Size = new System.Drawing.Size(493, 383);
            this.dataSplitContainer.SplitterDistance = 198;
            this.dataSplitContainer.TabIndex = 1;
            this.dataSplitContainer.TabStop = false;
            // 
            // EjViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 493);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "EjViewerForm";
            this.Text = "EjViewer2";
            this.Load += new System.EventHandler(this.EjViewerForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EjViewerForm_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.printPreviewGroupBox.ResumeLayout(false);
            this.printsPreviewPanel.ResumeLayout(false);
            this.printsGroupBox.ResumeLayout(false);
            this.printsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printsGrid)).EndInit();
            this.printsPanel.ResumeLayout(false);
            this.searchGroupBox.ResumeLayout(false);
            this.dayReportsGroupBox.ResumeLayout(false);
            this.dayReportsGroupBox.PerformLayout();
            this.dayReportsPanel.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.dataSplitContainer.Panel1.ResumeLayout(false);
            this.dataSplitContainer.Panel2.ResumeLayout(false);
            this.dataSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem plikToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zakonczToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.GroupBox dayReportsGroupBox;
        private System.Windows.Forms.GroupBox printsGroupBox;
        private System.Windows.Forms.GroupBox searchGroupBox;
        private System.Windows.Forms.Button searchButton;
        private System.Windows.Forms.ToolStripMenuItem raportyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem raportOkresowyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pomocToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oEjToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kasaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polaczToolStripMenuItem;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.GroupBox printPreviewGroupBox;
        private System.Windows.Forms.Button refreshButton;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.SplitContainer dataSplitContainer;
        private System.Windows.Forms.Panel dayReportsPanel;
        private System.Windows.Forms.Panel printsPanel;
        private System.Windows.Forms.Panel printsPreviewPanel;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button selectCarrierButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem historiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weryfikacjaNosnikaToolStripMenuItem;
        private System.Windows.Forms.Button removeCarrierButton;
        private System.Windows.Forms.TreeView dayReportsTreeView;
        private System.Windows.Forms.RichTextBox printsPreviewRichTextBox;
        private System.Windows.Forms.DataGridView printsGrid;
        private System.Windows.Forms.Button verifyButton;
        private System.Windows.Forms.ToolStripMenuItem wskazKarteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel pathToolStripStatusLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn printoutNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn printoutName;
        private System.Windows.Forms.DataGridViewTextBoxColumn printDate;
        private System.Windows.Forms.ToolStripMenuItem metrykaToolStripMenuItem;
        private System.Windows.Forms.Label daySearchResultLabel;
        private System.Windows.Forms.Label printSearchResultLabel;
        private System.Windows.Forms.Button printVerifyButton;
    }
}
