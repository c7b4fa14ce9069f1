namespace EjViewer.Forms
{
    partial class InterimReportDialogForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterimReportDialogForm));
            this.rangeGroupBox = new System.Windows.Forms.GroupBox();
            this.datePanel = new System.Windows.Forms.Panel();
            this.fromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fromDateLabel = new System.Windows.Forms.Label();
            this.toDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toDateLabel = new System.Windows.Forms.Label();
            this.dayNumberPanel = new System.Windows.Forms.Panel();
            this.fromDayNumberLabel = new System.Windows.Forms.Label();
            this.toDayNumberLabel = new System.Windows.Forms.Label();
            this.fullRadioButton = new System.Windows.Forms.RadioButton();
            this.dateRadioButton = new System.Windows.Forms.RadioButton();
            this.dayNumberRadioButton = new System.Windows.Forms.RadioButton();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.generateButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.reportGroupBox = new System.Windows.Forms.GroupBox();
            this.reportProgressBar = new System.Windows.Forms.ProgressBar();
            this.reportRichTextBox = new System.Windows.Forms.RichTextBox();
            this.printDateErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.dayNumberErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.reportBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.fromDayNumberTextBox = new EjViewer.Controls.NumericTextBox();
            this.toDayNumberTextBox = new EjViewer.Controls.NumericTextBox();
            this.rangeGroupBox.SuspendLayout();
            this.datePanel.SuspendLayout();
            this.dayNumberPanel.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.reportGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printDateErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayNumberErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // rangeGroupBox
            // 
            this.rangeGroupBox.Controls.Add(this.datePanel);
            this.rangeGroupBox.Controls.Add(this.dayNumberPanel);
            this.rangeGroupBox.Controls.Add(this.fullRadioButton);
            this.rangeGroupBox.Controls.Add(this.dateRadioButton);
            this.rangeGroupBox.Controls.Add(this.dayNumberRadioButton);
            this.rangeGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.rangeGroupBox.Location = new System.Drawing.Point(3, 3);
            this.rangeGroupBox.Name = "rangeGroupBox";
            this.rangeGroupBox.Size = new System.Drawing.Size(323, 172);
            this.rangeGroupBox.TabIndex = 0;
            this.rangeGroupBox.TabStop = false;
            this.rangeGroupBox.Text = "Zakres raportu okresowego";
            // 
            // datePanel
            // 
            this.datePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.datePanel.Controls.Add(this.fromDateTimePicker);
            this.datePanel.Controls.Add(this.fromDateLabel);
            this.datePanel.Controls.Add(this.toDateTimePicker);
            this.datePanel.Controls.Add(this.toDateLabel);
            this.datePanel.Enabled = false;
            this.datePanel.Location = new System.Drawing.Point(3, 104);
            this.datePanel.Name = "datePanel";
            this.datePanel.Size = new System.Drawing.Size(319, 33);
            this.datePanel.TabIndex = 4;
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDateTimePicker.Location = new System.Drawing.Point(57, 4);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(92, 20);
            this.fromDateTimePicker.TabIndex = 4;
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.AutoSize = true;
            this.fromDateLabel.Location = new System.Drawing.Point(27, 10);
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new System.Drawing.Size(24, 13);
            this.fromDateLabel.TabIndex = 2;
            this.fromDateLabel.Text = "Od:";
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDateTimePicker.Location = new System.Drawing.Point(183, 4);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(92, 20);
            this.toDateTimePicker.TabIndex = 4;
            // 
            // toDateLabel
            // 
            this.toDateLabel.AutoSize = true;
            this.toDateLabel.Location = new System.Drawing.Point(155, 10);
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new System.Drawing.Size(22, 13);
            this.toDateLabel.TabIndex = 2;
            this.toDateLabel.Text = "do:";
            // 
            // dayNumberPanel
            // 
            this.dayNumberPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dayNumberPanel.Controls.Add(this.fromDayNumberLabel);
            this.dayNumberPanel.Controls.Add(this.fromDayNumberTextBox);
            this.dayNumberPanel.Controls.Add(this.toDayNumberLabel);
            this.dayNumberPanel.Controls.Add(this.toDayNumberTextBox);
            this.dayNumberPanel.Location = new System.Drawing.Point(3, 42);
            this.dayNumberPanel.Name = "dayNumberPanel";
            this.dayNumberPanel.Size = new System.Drawing.Size(319, 33);
            this.dayNumberPanel.TabIndex = 3;
            // 
            // fromDayNumberLabel
            // 
            this.fromDayNumberLabel.AutoSize = true;
            this.fromDayNumberLabel.Location = new System.Drawing.Point(27, 7);
            this.fromDayNumberLabel.Name = "fromDayNumberLabel";
            this.fromDayNumberLabel.Size = new System.Drawing.Size(24, 13);
            this.fromDayNumberLabel.TabIndex = 2;
            this.fromDayNumberLabel.Text = "Od:";
            // 
            // toDayNumberLabel
            // 
            this.toDayNumberLabel.AutoSize = true;
            this.toDayNumberLabel.Location = new System.Drawing.Point(155, 7);
            this.toDayNumberLabel.Name = "toDayNumberLabel";
            this.toDayNumberLabel.Size = new System.Drawing.Size(22, 13);
            this.toDayNumberLabel.TabIndex = 2;
            this.toDayNumberLabel.Text = "do:";
            // 
            // fullRadioButton
            // 
            this.fullRadioButton.AutoSize = true;
            this.fullRadioButton.Location = new System.Drawing.Point(6, 143);
            this.fullRadioButton.Name = "fullRadioButton";
            this.fullRadioButton.Size = new System.Drawing.Size(53, 17);
            this.fullRadioButton.TabIndex = 2;
            this.fullRadioButton.TabStop = true;
            this.fullRadioButton.Text = "Pełny";
            this.fullRadioButton.UseVisualStyleBackColor = true;
            this.fullRadioButton.CheckedChanged += new System.EventHandler(this.rangeRadioButton_CheckedChanged);
            // 
            // dateRadioButton
            // 
            this.dateRadioButton.AutoSize = true;
            this.dateRadioButton.Location = new System.Drawing.Point(6, 81);
            this.dateRadioButton.Name = "dateRadioButton";
            this.dateRadioButton.Size = new System.Drawing.Size(48, 17);
            this.dateRadioButton.TabIndex = 1;
            this.dateRadioButton.TabStop = true;
            this.dateRadioButton.Text = "Data";
            this.dateRadioButton.UseVisualStyleBackColor = true;
            this.dateRadioButton.CheckedChanged += new System.EventHandler(this.rangeRadioButton_CheckedChanged);
            // 
            // dayNumberRadioButton
            // 
            this.dayNumberRadioButton.AutoSize = true;
            this.dayNumberRadioButton.Checked = true;
            this.dayNumberRadioButton.Location = new System.Drawing.Point(6, 19);
            this.dayNumberRadioButton.Name = "dayNumberRadioButton";
            this.dayNumberRadioButton.Size = new System.Drawing.Size(82, 17);
            this.dayNumberRadioButton.TabIndex = 0;
            this.dayNumberRadioButton.TabStop = true;
            this.dayNumberRadioButton.Text = "Numer doby";
            this.dayNumberRadioButton.UseVisualStyleBackColor = true;
            this.dayNumberRadioButton.CheckedChanged += new System.EventHandler(this.rangeRadioButton_CheckedChanged);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.generateButton);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(3, 350);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(323, 33);
            this.bottomPanel.TabIndex = 1;
            // 
            // generateButton
            // 
            this.generateButton.Location = new System.Drawing.Point(164, 3);
            this.generateButton.Name = "generateButton";
            this.generateButton.Size = new System.Drawing.Size(75, 23);
            this.generateButton.TabIndex = 0;
            this.generateButton.Text = "&Generuj";
            this.generateButton.UseVisualStyleBackColor = true;
            this.generateButton.Click += new System.EventHandler(this.generateButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(245, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "&Anuluj";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // reportGroupBox
            // 
            this.reportGroupBox.Controls.Add(this.reportProgressBar);
            this.reportGroupBox.Controls.Add(this.reportRichTextBox);
            this.reportGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGroupBox.Location = new System.Drawing.Point(3, 175);
            this.reportGroupBox.Name = "reportGroupBox";
            this.reportGroupBox.Size = new System.Drawing.Size(323, 175);
            this.reportGroupBox.TabIndex = 3;
            this.reportGroupBox.TabStop = false;
            this.reportGroupBox.Text = "Raport okresowy";
            // 
            // reportProgressBar
            // 
            this.reportProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportProgressBar.Location = new System.Drawing.Point(6, 146);
            this.reportProgressBar.Name = "reportProgressBar";
            this.reportProgressBar.Size = new System.Drawing.Size(311, 23);
            this.reportProgressBar.TabIndex = 1;
            // 
            // reportRichTextBox
            // 
            this.reportRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportRichTextBox.BackColor = System.Drawing.Color.White;
            this.reportRichTextBox.Location = new System.Drawing.Point(6, 16);
            this.reportRichTextBox.Name = "reportRichTextBox";
            this.reportRichTextBox.ReadOnly = true;
            this.reportRichTextBox.Size = new System.Drawing.Size(311, 124);
            this.reportRichTextBox.TabIndex = 0;
            this.reportRichTextBox.TabStop = false;
            this.reportRichTextBox.Text = "";
            // 
            // printDateErrorProvider
            // 
            this.printDateErrorProvider.ContainerControl = this;
            // 
            // dayNumberErrorProvider
            // 
            this.dayNumberErrorProvider.ContainerControl = this;
            // 
            // reportBackgroundWorker
            // 
            this.reportBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.reportBackgroundWorker_DoWork);
            this.reportBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.reportBackgroundWorker_RunWorkerCompleted);
            // 
            // fromDayNumberTextBox
            // 
            this.fromDayNumberTextBox.Location = new System.Drawing.Point(57, 4);
            this.fromDayNumberTextBox.MaxLength = 4;
            this.fromDayNumberTextBox.Name = "fromDayNumberTextBox";
            this.fromDayNumberTextBox.Size = new System.Drawing.Size(92, 20);
            this.fromDayNumberTextBox.TabIndex = 3;
            // 
            // toDayNumberTextBox
            // 
            this.toDayNumberTextBox.Location = new System.Drawing.Point(183, 4);
            this.toDayNumberTextBox.MaxLength = 4;
            this.toDayNumberTextBox.Name = "toDayNumberTextBox";
            this.toDayNumberTextBox.Size = new System.Drawing.Size(92, 20);
            this.toDayNumberTextBox.TabIndex = 3;
            // 
            // InterimReportDialogForm
            // 
            this.AcceptButton = this.generateButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(329, 386);
            this.Controls.Add(this.reportGroupBox);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.rangeGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InterimReportDialogForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport okresowy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterimReportDialogForm_FormClosing);
            this.rangeGroupBox.ResumeLayout(false);
            this.rangeGroupBox.PerformLayout();
            this.datePanel.ResumeLayout(false);
            this.datePanel.PerformLayout();
            this.dayNumberPanel.ResumeLayout(false);
            this.dayNumberPanel.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.reportGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printDateErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayNumberErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox rangeGroupBox;
        private System.Windows.Forms.Panel datePanel;
        private System.Windows.Forms.DateTimePicker fromDateTimePicker;
        private System.Windows.Forms.Label fromDateLabel;
        private System.Windows.Forms.DateTimePicker toDateTimePicker;
        private System.Windows.Forms.Label toDateLabel;
        private System.Windows.Forms.Panel dayNumberPanel;
        private System.Windows.Forms.Label fromDayNumberLabel;
        private EjViewer.Controls.NumericTextBox fromDayNumberTextBox;
        private System.Windows.Forms.Label toDayNumberLabel;
        private EjViewer.Controls.NumericTextBox toDayNumberTextBox;
        private System.Windows.Forms.RadioButton fullRadioButton;
        private System.Windows.Forms.RadioButton dateRadioButton;
        private System.Windows.Forms.RadioButton dayNumberRadioButton;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox reportGroupBox;
        private System.Windows.Forms.ProgressBar reportProgressBar;
        private System.Windows.Forms.RichTextBox reportRichTextBox;
        private System.Windows.Forms.Button generateButton;
        private System.Windows.Forms.ErrorProvider printDateErrorProvider;
        private System.Windows.Forms.ErrorProvider dayNumberErrorProvider;
        private System.ComponentModel.BackgroundWorker reportBackgroundWorker;
    }
}
