namespace EjViewer.Forms
{
    partial class HistoryDialogForm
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
            this.carrierLabel = new System.Windows.Forms.Label();
            this.carrierComboBox = new System.Windows.Forms.ComboBox();
            this.reportTextBox = new System.Windows.Forms.TextBox();
            this.printButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // carrierLabel
            // 
            this.carrierLabel.AutoSize = true;
            this.carrierLabel.Location = new System.Drawing.Point(9, 9);
            this.carrierLabel.Name = "carrierLabel";
            this.carrierLabel.Size = new System.Drawing.Size(35, 13);
            this.carrierLabel.TabIndex = 0;
            this.carrierLabel.Text = "Karta:";
            // 
            // carrierComboBox
            // 
            this.carrierComboBox.DisplayMember = "CarrierLabel";
            this.carrierComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.carrierComboBox.Location = new System.Drawing.Point(50, 6);
            this.carrierComboBox.Name = "carrierComboBox";
            this.carrierComboBox.Size = new System.Drawing.Size(200, 21);
            this.carrierComboBox.TabIndex = 1;
            this.carrierComboBox.SelectedIndexChanged += new System.EventHandler(this.carrierComboBox_SelectedIndexChanged);
            // 
            // reportTextBox
            // 
            this.reportTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.reportTextBox.Location = new System.Drawing.Point(12, 33);
            this.reportTextBox.Multiline = true;
            this.reportTextBox.Name = "reportTextBox";
            this.reportTextBox.ReadOnly = true;
            this.reportTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.reportTextBox.Size = new System.Drawing.Size(376, 400);
            this.reportTextBox.TabIndex = 2;
            this.reportTextBox.WordWrap = false;
            // 
            // printButton
            // 
            this.printButton.Enabled = false;
            this.printButton.Location = new System.Drawing.Point(232, 439);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(75, 23);
            this.printButton.TabIndex = 3;
            this.printButton.Text = "&Drukuj...";
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(313, 439);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 4;
            this.closeButton.Text = "&Zamknij";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // HistoryDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(400, 474);
            this.Controls.Add(this.carrierLabel);
            this.Controls.Add(this.carrierComboBox);
            this.Controls.Add(this.reportTextBox);
            this.Controls.Add(this.printButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HistoryDialogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Historia karty";
            this.Load += new System.EventHandler(this.HistoryDialogForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label carrierLabel;
        private System.Windows.Forms.ComboBox carrierComboBox;
        private System.Windows.Forms.TextBox reportTextBox;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button closeButton;
    }
}
