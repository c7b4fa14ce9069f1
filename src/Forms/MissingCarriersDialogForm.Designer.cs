namespace EjViewer.Forms
{
    partial class MissingCarriersDialogForm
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
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fromDayNumberCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle toDayNumberCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle fromCloseDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle toCloseDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MissingCarriersDialogForm));
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.selectCarrierButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.carriersGroupBox = new System.Windows.Forms.GroupBox();
            this.missingCarriersDataGridView = new System.Windows.Forms.DataGridView();
            this.carrierLabel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromDayNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toDayNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromCloseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toCloseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bottomPanel.SuspendLayout();
            this.carriersGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.missingCarriersDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.selectCarrierButton);
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(3, 271);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(689, 33);
            this.bottomPanel.TabIndex = 0;
            // 
            // selectCarrierButton
            // 
            this.selectCarrierButton.Location = new System.Drawing.Point(3, 6);
            this.selectCarrierButton.Name = "selectCarrierButton";
            this.selectCarrierButton.Size = new System.Drawing.Size(100, 23);
            this.selectCarrierButton.TabIndex = 0;
            this.selectCarrierButton.Text = "&Wskaż kartę...";
            this.selectCarrierButton.UseVisualStyleBackColor = true;
            this.selectCarrierButton.Click += new System.EventHandler(this.selectCarrierButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(611, 6);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&Anuluj";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // carriersGroupBox
            // 
            this.carriersGroupBox.Controls.Add(this.missingCarriersDataGridView);
            this.carriersGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.carriersGroupBox.Location = new System.Drawing.Point(3, 3);
            this.carriersGroupBox.Name = "carriersGroupBox";
            this.carriersGroupBox.Size = new System.Drawing.Size(689, 268);
            this.carriersGroupBox.TabIndex = 1;
            this.carriersGroupBox.TabStop = false;
            this.carriersGroupBox.Text = "Karty zawierające szukane doby";
            // 
            // missingCarriersDataGridView
            // 
            this.missingCarriersDataGridView.AllowUserToAddRows = false;
            this.missingCarriersDataGridView.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.missingCarriersDataGridView.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.missingCarriersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.missingCarriersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.carrierLabel,
            this.fromDayNumber,
            this.toDayNumber,
            this.fromCloseDate,
            this.toCloseDate});
            this.missingCarriersDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.missingCarriersDataGridView.Location = new System.Drawing.Point(3, 16);
            this.missingCarriersDataGridView.MultiSelect = false;
            this.missingCarriersDataGridView.Name = "missingCarriersDataGridView";
            this.missingCarriersDataGridView.ReadOnly = true;
            this.missingCarriersDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.missingCarriersDataGridView.Size = new System.Drawing.Size(683, 249);
            this.missingCarriersDataGridView.StandardTab = true;
            this.missingCarriersDataGridView.TabIndex = 2;
            // 
            // carrierLabel
            // 
            this.carrierLabel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.carrierLabel.DataPropertyName = "carrierLabel";
            this.carrierLabel.HeaderText = "Etykieta karty";
            this.carrierLabel.Name = "carrierLabel";
            this.carrierLabel.ReadOnly = true;
            // 
            // fromDayNumber
            // 
            this.fromDayNumber.DataPropertyName = "fromDayNumber";
            fromDayNumberCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fromDayNumber.DefaultCellStyle = fromDayNumberCellStyle;
            this.fromDayNumber.HeaderText = "Numer doby od";
            this.fromDayNumber.Name = "fromDayNumber";
            this.fromDayNumber.ReadOnly = true;
            this.fromDayNumber.Width = 70;
            // 
            // toDayNumber
            // 
            this.toDayNumber.DataPropertyName = "toDayNumber";
            toDayNumberCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.toDayNumber.DefaultCellStyle = toDayNumberCellStyle;
            this.toDayNumber.HeaderText = "Numer doby do";
            this.toDayNumber.Name = "toDayNumber";
            this.toDayNumber.ReadOnly = true;
            this.toDayNumber.Width = 70;
            // 
            // fromCloseDate
            // 
            this.fromCloseDate.DataPropertyName = "fromCloseDate";
            fromCloseDateCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.fromCloseDate.DefaultCellStyle = fromCloseDateCellStyle;
            this.fromCloseDate.HeaderText = "Data początkowa";
            this.fromCloseDate.Name = "fromCloseDate";
            this.fromCloseDate.ReadOnly = true;
            // 
            // toCloseDate
            // 
            this.toCloseDate.DataPropertyName = "toCloseDate";
            toCloseDateCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.toCloseDate.DefaultCellStyle = toCloseDateCellStyle;
            this.toCloseDate.HeaderText = "Data końcowa";
            this.toCloseDate.Name = "toCloseDate";
            this.toCloseDate.ReadOnly = true;
            // 
            // MissingCarriersDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(695, 307);
            this.Controls.Add(this.carriersGroupBox);
            this.Controls.Add(this.bottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MissingCarriersDialogForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wyszukiwanie";
            this.Shown += new System.EventHandler(this.MissingCarriersDialogForm_Shown);
            this.bottomPanel.ResumeLayout(false);
            this.carriersGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.missingCarriersDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel bottomPanel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button selectCarrierButton;
        private System.Windows.Forms.GroupBox carriersGroupBox;
        private System.Windows.Forms.DataGridView missingCarriersDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn carrierLabel;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromDayNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn toDayNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromCloseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn toCloseDate;
    }
}
