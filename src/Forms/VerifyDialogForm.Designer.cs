using System;

namespace EjViewer.Forms
{
    partial class VerifyDialogForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerifyDialogForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.verifyButton = new System.Windows.Forms.Button();
            this.verifyWorker = new System.ComponentModel.BackgroundWorker();
            this.verifyProgressBar = new System.Windows.Forms.ProgressBar();
            this.verifyLevelGroupBox = new System.Windows.Forms.GroupBox();
            this.indexDatVerifyCheckBox = new System.Windows.Forms.CheckBox();
            this.specimenRadioButton = new System.Windows.Forms.RadioButton();
            this.modelRadioButton = new System.Windows.Forms.RadioButton();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.statusGroupBox = new System.Windows.Forms.GroupBox();
            this.dayNumberLabel = new System.Windows.Forms.Label();
            this.carrierNameLabel = new System.Windows.Forms.Label();
            this.carrierLabel = new System.Windows.Forms.Label();
            this.dayLabel = new System.Windows.Forms.Label();
            this.statusRichTextBox = new System.Windows.Forms.RichTextBox();
            this.verifyLevelGroupBox.SuspendLayout();
            this.bottomPanel.SuspendLayout();
            this.statusGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(560, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "&OK";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // verifyButton
            // 
            this.verifyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.verifyButton.Location = new System.Drawing.Point(479, 3);
            this.verifyButton.Name = "verifyButton";
            this.verifyButton.Size = new System.Drawing.Size(75, 23);
            this.verifyButton.TabIndex = 0;
            this.verifyButton.Text = "&Weryfikuj";
            this.verifyButton.UseVisualStyleBackColor = true;
            this.verifyButton.Click += new System.EventHandler(this.verifyButton_Click);
            // 
            // verifyWorker
            // 
            this.verifyWorker.WorkerReportsProgress = true;
            this.verifyWorker.WorkerSupportsCancellation = true;
            this.verifyWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.verifyWorker_DoWork);
            this.verifyWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.verifyWorker_RunWorkerCompleted);
            this.verifyWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.verifyWorker_ProgressChanged);
            // 
            // verifyProgressBar
            // 
            this.verifyProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.verifyProgressBar.Location = new System.Drawing.Point(6, 266);
            this.verifyProgressBar.Name = "verifyProgressBar";
            this.verifyProgressBar.Size = new System.Drawing.Size(626, 23);
            this.verifyProgressBar.TabIndex = 2;
            // 
            // verifyLevelGroupBox
            // 
            this.verifyLevelGroupBox.Controls.Add(this.indexDatVerifyCheckBox);
            this.verifyLevelGroupBox.Controls.Add(this.specimenRadioButton);
            this.verifyLevelGroupBox.Controls.Add(this.modelRadioButton);
            this.verifyLevelGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.verifyLevelGroupBox.Location = new System.Drawing.Point(3, 3);
            this.verifyLevelGroupBox.Name = "verifyLevelGroupBox";
            this.verifyLevelGroupBox.Size = new System.Drawing.Size(638, 87);
            this.verifyLevelGroupBox.TabIndex = 1;
            this.verifyLevelGroupBox.TabStop = false;
            this.verifyLevelGroupBox.Text = "Poziom weryfikacji";
            // 
            // indexDatVerifyCheckBox
            // 
            this.indexDatVerifyCheckBox.AutoSize = true;
            this.indexDatVerifyCheckBox.Location = new System.Drawing.Point(12, 65);
            this.indexDatVerifyCheckBox.Name = "indexDatVerifyCheckBox";
            this.indexDatVerifyCheckBox.Size = new System.Drawing.Size(165, 17);
            this.indexDatVerifyCheckBox.TabIndex = 2;
            this.indexDatVerifyCheckBox.Text = "weryfikacja pliku xml dla doby";
            this.indexDatVerifyCheckBox.UseVisualStyleBackColor = true;
            this.indexDatVerifyCheckBox.Visible = false;
            // 
            // specimenRadioButton
            // 
            this.specimenRadioButton.AutoSize = true;
            this.specimenRadioButton.Location = new System.Drawing.Point(12, 42);
            this.specimenRadioButton.Name = "specimenRadioButton";
            this.specimenRadioButton.Size = new System.Drawing.Size(299, 17);
            this.specimenRadioButton.TabIndex = 1;
            this.specimenRadioButton.Text = "weryfikacja z urządzeniem na którym wygenerowano kartę";
            this.specimenRadioButton.UseVisualStyleBackColor = true;
            // 
            // modelRadioButton
            // 
            this.modelRadioButton.AutoSize = true;
            this.modelRadioButton.Checked = true;
            this.modelRadioButton.Location = new System.Drawing.Point(12, 19);
            this.modelRadioButton.Name = "modelRadioButton";
            this.modelRadioButton.Size = new System.Drawing.Size(274, 17);
            this.modelRadioButton.TabIndex = 0;
            this.modelRadioButton.TabStop = true;
            this.modelRadioButton.Text = "weryfikacja z dowolnym urządzeniem danego modelu";
            this.modelRadioButton.UseVisualStyleBackColor = true;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.verifyButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(3, 385);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(638, 29);
            this.bottomPanel.TabIndex = 0;
            // 
            // statusGroupBox
            // 
            this.statusGroupBox.Controls.Add(this.dayNumberLabel);
            this.statusGroupBox.Controls.Add(this.carrierNameLabel);
            this.statusGroupBox.Controls.Add(this.carrierLabel);
            this.statusGroupBox.Controls.Add(this.dayLabel);
            this.statusGroupBox.Controls.Add(this.statusRichTextBox);
            this.statusGroupBox.Controls.Add(this.verifyProgressBar);
            this.statusGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusGroupBox.Location = new System.Drawing.Point(3, 90);
            this.statusGroupBox.Name = "statusGroupBox";
            this.statusGroupBox.Size = new System.Drawing.Size(638, 295);
            this.statusGroupBox.TabIndex = 2;
            this.statusGroupBox.TabStop = false;
            this.statusGroupBox.Text = "Stan weryfikacji";
            // 
            // dayNumberLabel
            // 
            this.dayNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dayNumberLabel.AutoSize = true;
            this.dayNumberLabel.Location = new System.Drawing.Point(47, 250);
            this.dayNumberLabel.Name = "dayNumberLabel";
            this.dayNumberLabel.Size = new System.Drawing.Size(0, 13);
            this.dayNumberLabel.TabIndex = 5;
            // 
            // carrierNameLabel
            // 
            this.carrierNameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.carrierNameLabel.AutoSize = true;
            this.carrierNameLabel.Location = new System.Drawing.Point(47, 227);
            this.carrierNameLabel.Name = "carrierNameLabel";
            this.carrierNameLabel.Size = new System.Drawing.Size(0, 13);
            this.carrierNameLabel.TabIndex = 5;
            // 
            // carrierLabel
            // 
            this.carrierLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.carrierLabel.AutoSize = true;
            this.carrierLabel.Location = new System.Drawing.Point(6, 227);
            this.carrierLabel.Name = "carrierLabel";
            this.carrierLabel.Size = new System.Drawing.Size(35, 13);
            this.carrierLabel.TabIndex = 4;
            this.carrierLabel.Text = "Karta:";
            // 
            // dayLabel
            // 
            this.dayLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dayLabel.AutoSize = true;
            this.dayLabel.Location = new System.Drawing.Point(6, 250);
            this.dayLabel.Name = "dayLabel";
            this.dayLabel.Size = new System.Drawing.Size(36, 13);
            this.dayLabel.TabIndex = 4;
            this.dayLabel.Text = "Doba:";
            // 
            // statusRichTextBox
            // 
            this.statusRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.statusRichTextBox.BackColor = System.Drawing.Color.White;
            this.statusRichTextBox.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusRichTextBox.Location = new System.Drawing.Point(3, 16);
            this.statusRichTextBox.Name = "statusRichTextBox";
            this.statusRichTextBox.ReadOnly = true;
            this.statusRichTextBox.Size = new System.Drawing.Size(632, 208);
            this.statusRichTextBox.TabIndex = 0;
            this.statusRichTextBox.Text = "";
            // 
            // VerifyDialogForm
            // 
            this.AcceptButton = this.verifyButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(644, 417);
            this.Controls.Add(this.statusGroupBox);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.verifyLevelGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VerifyDialogForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Weryfikacja karty";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VerifyDialogForm_FormClosing);
            this.verifyLevelGroupBox.ResumeLayout(false);
            this.verifyLevelGroupBox.PerformLayout();
            this.bottomPanel.ResumeLayout(false);
            this.statusGroupBox.ResumeLayout(false);
            this.statusGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button verifyButton;
        private System.ComponentModel.BackgroundWorker verifyWorker;
        private System.Windows.Forms.ProgressBar verifyProgressBar;
        private System.Windows.Forms.GroupBox verifyLevelGroupBox;
        private System.Windows.Forms.RadioButton specimenRadioButton;
        private System.Windows.Forms.RadioButton modelRadioButton;
        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.GroupBox statusGroupBox;
        private System.Windows.Forms.RichTextBox statusRichTextBox;
        private System.Windows.Forms.Label carrierLabel;
        private System.Windows.Forms.Label dayLabel;
        private System.Windows.Forms.Label dayNumberLabel;
        private System.Windows.Forms.Label carrierNameLabel;
        private System.Windows.Forms.CheckBox indexDatVerifyCheckBox;
    }
}
