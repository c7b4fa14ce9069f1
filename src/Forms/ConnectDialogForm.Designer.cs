namespace EjViewer.Forms
{
    partial class ConnectDialogForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectDialogForm));
            this.deviceGroupBox = new System.Windows.Forms.GroupBox();
            this.modelTextBox = new System.Windows.Forms.TextBox();
            this.uniqueNumberTextBox = new System.Windows.Forms.TextBox();
            this.parityComboBox = new System.Windows.Forms.ComboBox();
            this.speedComboBox = new System.Windows.Forms.ComboBox();
            this.portComboBox = new System.Windows.Forms.ComboBox();
            this.parityLabel = new System.Windows.Forms.Label();
            this.speedLabel = new System.Windows.Forms.Label();
            this.uniqueLabel = new System.Windows.Forms.Label();
            this.modelLabel = new System.Windows.Forms.Label();
            this.portLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.connectButton = new System.Windows.Forms.Button();
            this.deviceGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // deviceGroupBox
            // 
            this.deviceGroupBox.Controls.Add(this.modelTextBox);
            this.deviceGroupBox.Controls.Add(this.uniqueNumberTextBox);
            this.deviceGroupBox.Controls.Add(this.parityComboBox);
            this.deviceGroupBox.Controls.Add(this.speedComboBox);
            this.deviceGroupBox.Controls.Add(this.portComboBox);
            this.deviceGroupBox.Controls.Add(this.parityLabel);
            this.deviceGroupBox.Controls.Add(this.speedLabel);
            this.deviceGroupBox.Controls.Add(this.uniqueLabel);
            this.deviceGroupBox.Controls.Add(this.modelLabel);
            this.deviceGroupBox.Controls.Add(this.portLabel);
            this.deviceGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.deviceGroupBox.Location = new System.Drawing.Point(3, 3);
            this.deviceGroupBox.Name = "deviceGroupBox";
            this.deviceGroupBox.Size = new System.Drawing.Size(448, 102);
            this.deviceGroupBox.TabIndex = 2;
            this.deviceGroupBox.TabStop = false;
            this.deviceGroupBox.Text = "Urządzenie";
            // 
            // modelTextBox
            // 
            this.modelTextBox.Location = new System.Drawing.Point(286, 13);
            this.modelTextBox.Name = "modelTextBox";
            this.modelTextBox.ReadOnly = true;
            this.modelTextBox.Size = new System.Drawing.Size(156, 20);
            this.modelTextBox.TabIndex = 3;
            this.modelTextBox.TabStop = false;
            // 
            // uniqueNumberTextBox
            // 
            this.uniqueNumberTextBox.Location = new System.Drawing.Point(286, 39);
            this.uniqueNumberTextBox.Name = "uniqueNumberTextBox";
            this.uniqueNumberTextBox.ReadOnly = true;
            this.uniqueNumberTextBox.Size = new System.Drawing.Size(156, 20);
            this.uniqueNumberTextBox.TabIndex = 3;
            this.uniqueNumberTextBox.TabStop = false;
            // 
            // parityComboBox
            // 
            this.parityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parityComboBox.FormattingEnabled = true;
            this.parityComboBox.Location = new System.Drawing.Point(70, 68);
            this.parityComboBox.Name = "parityComboBox";
            this.parityComboBox.Size = new System.Drawing.Size(104, 21);
            this.parityComboBox.TabIndex = 2;
            this.parityComboBox.Visible = false;
            // 
            // speedComboBox
            // 
            this.speedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.speedComboBox.FormattingEnabled = true;
            this.speedComboBox.Location = new System.Drawing.Point(70, 41);
            this.speedComboBox.Name = "speedComboBox";
            this.speedComboBox.Size = new System.Drawing.Size(104, 21);
            this.speedComboBox.TabIndex = 1;
            // 
            // portComboBox
            // 
            this.portComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.portComboBox.FormattingEnabled = true;
            this.portComboBox.Location = new System.Drawing.Point(70, 13);
            this.portComboBox.Name = "portComboBox";
            this.portComboBox.Size = new System.Drawing.Size(104, 21);
            this.portComboBox.TabIndex = 0;
            // 
            // parityLabel
            // 
            this.parityLabel.AutoSize = true;
            this.parityLabel.Location = new System.Drawing.Point(3, 71);
            this.parityLabel.Name = "parityLabel";
            this.parityLabel.Size = new System.Drawing.Size(61, 13);
            this.parityLabel.TabIndex = 1;
            this.parityLabel.Text = "Parzystość:";
            this.parityLabel.Visible = false;
            // 
            // speedLabel
            // 
            this.speedLabel.AutoSize = true;
            this.speedLabel.Location = new System.Drawing.Point(9, 44);
            this.speedLabel.Name = "speedLabel";
            this.speedLabel.Size = new System.Drawing.Size(55, 13);
            this.speedLabel.TabIndex = 1;
            this.speedLabel.Text = "Prędkość:";
            // 
            // uniqueLabel
            // 
            this.uniqueLabel.AutoSize = true;
            this.uniqueLabel.Location = new System.Drawing.Point(188, 46);
            this.uniqueLabel.Name = "uniqueLabel";
            this.uniqueLabel.Size = new System.Drawing.Size(92, 13);
            this.uniqueLabel.TabIndex = 0;
            this.uniqueLabel.Text = "Numer unikatowy:";
            // 
            // modelLabel
            // 
            this.modelLabel.AutoSize = true;
            this.modelLabel.Location = new System.Drawing.Point(241, 18);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(39, 13);
            this.modelLabel.TabIndex = 0;
            this.modelLabel.Text = "Model:";
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = true;
            this.portLabel.Location = new System.Drawing.Point(35, 16);
            this.portLabel.Name = "portLabel";
            this.portLabel.Size = new System.Drawing.Size(29, 13);
            this.portLabel.TabIndex = 0;
            this.portLabel.Text = "Port:";
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(373, 111);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // connectButton
            // 
            this.connectButton.Location = new System.Drawing.Point(292, 111);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(75, 23);
            this.connectButton.TabIndex = 0;
            this.connectButton.Text = "&Połącz";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // ConnectDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(454, 140);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.deviceGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectDialogForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Połącz z kasą";
            this.deviceGroupBox.ResumeLayout(false);
            this.deviceGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox deviceGroupBox;
        private System.Windows.Forms.ComboBox portComboBox;
        private System.Windows.Forms.Label parityLabel;
        private System.Windows.Forms.Label speedLabel;
        private System.Windows.Forms.Label portLabel;
        private System.Windows.Forms.ComboBox parityComboBox;
        private System.Windows.Forms.ComboBox speedComboBox;
        private System.Windows.Forms.Label uniqueLabel;
        private System.Windows.Forms.Label modelLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.TextBox modelTextBox;
        private System.Windows.Forms.TextBox uniqueNumberTextBox;
    }
}
