namespace EjViewer.Forms
{
    partial class CarrierInfoDialogForm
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
            this.metricsTextBox = new System.Windows.Forms.TextBox();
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
            // metricsTextBox
            // 
            this.metricsTextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.metricsTextBox.Location = new System.Drawing.Point(12, 33);
            this.metricsTextBox.Multiline = true;
            this.metricsTextBox.Name = "metricsTextBox";
            this.metricsTextBox.ReadOnly = true;
            this.metricsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.metricsTextBox.Size = new System.Drawing.Size(376, 400);
            this.metricsTextBox.TabIndex = 2;
            this.metricsTextBox.WordWrap = false;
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
            // CarrierInfoDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(400, 474);
            this.Controls.Add(this.carrierLabel);
            this.Controls.Add(this.carrierComboBox);
            this.Controls.Add(this.metricsTextBox);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CarrierInfoDialogForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Metryka karty";
            this.Load += new System.EventHandler(this.CarrierInfoDialogForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label carrierLabel;
        private System.Windows.Forms.ComboBox carrierComboBox;
        private System.Windows.Forms.TextBox metricsTextBox;
        private System.Windows.Forms.Button closeButton;
    }
}
