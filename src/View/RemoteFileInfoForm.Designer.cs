namespace Custom.FiscalFirmwareTool.View
{
    partial class RemoteFileInfoForm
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
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.buttonClose = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.dataGridViewRemoteFileInfo = new Custom.FiscalFirmwareTool.Multilang.BaseDataGridView();
            this.buttonUpdate = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.ColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLocalFirmware = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRemoteFirmware = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLocalFileVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnRemoteFileVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPrinterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tableLayoutPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRemoteFileInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.Controls.Add(this.buttonClose, 0, 6);
            this.tableLayoutPanelMain.Controls.Add(this.dataGridViewRemoteFileInfo, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.buttonUpdate, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.progressBar, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 7;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(634, 362);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // buttonClose
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.buttonClose, 2);
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonClose.Location = new System.Drawing.Point(3, 315);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(628, 44);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Translatable = true;
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRemoteFileInfo
            // 
            this.dataGridViewRemoteFileInfo.AllowUserToAddRows = false;
            this.dataGridViewRemoteFileInfo.AllowUserToDeleteRows = false;
            this.dataGridViewRemoteFileInfo.AllowUserToResizeRows = false;
            this.dataGridViewRemoteFileInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewRemoteFileInfo.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridViewRemoteFileInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRemoteFileInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnId,
            this.ColumnName,
            this.ColumnLocalFirmware,
            this.ColumnRemoteFirmware,
            this.ColumnLocalFileVersion,
            this.ColumnRemoteFileVersion,
            this.ColumnPrinterID,
            this.ColumnSelect});
            this.tableLayoutPanelMain.SetColumnSpan(this.dataGridViewRemoteFileInfo, 2);
            this.dataGridViewRemoteFileInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRemoteFileInfo.Location = new System.Drawing.Point(3, 23);
            this.dataGridViewRemoteFileInfo.Name = "dataGridViewRemoteFileInfo";
            this.dataGridViewRemoteFileInfo.RowHeadersVisible = false;
            this.dataGridViewRemoteFileInfo.Size = new System.Drawing.Size(628, 196);
            this.dataGridViewRemoteFileInfo.TabIndex = 1;
            this.dataGridViewRemoteFileInfo.Translatable = true;
            // 
            // buttonUpdate
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.buttonUpdate, 2);
            this.buttonUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonUpdate.Location = new System.Drawing.Point(3, 255);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(628, 44);
            this.buttonUpdate.TabIndex = 2;
            this.buttonUpdate.Text = "Update Local  DataBase";
            this.buttonUpdate.Translatable = true;
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // progressBar
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.progressBar, 2);
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 235);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(628, 14);
            this.progressBar.TabIndex = 3;
            // 
            // ColumnId
            // 
            this.ColumnId.DataPropertyName = "Id";
            this.ColumnId.FillWeight = 30F;
            this.ColumnId.HeaderText = "";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            // 
            // ColumnName
            // 
            this.ColumnName.DataPropertyName = "PrinterDescription";
            this.ColumnName.FillWeight = 93.27411F;
            this.ColumnName.HeaderText = "Name";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.ReadOnly = true;
            // 
            // ColumnLocalFirmware
            // 
            this.ColumnLocalFirmware.HeaderText = "Local Firmware Version";
            this.ColumnLocalFirmware.Name = "ColumnLocalFirmware";
            this.ColumnLocalFirmware.ReadOnly = true;
            // 
            // ColumnRemoteFirmware
            // 
            this.ColumnRemoteFirmware.DataPropertyName = "FWLabel";
            this.ColumnRemoteFirmware.HeaderText = "Remote Firmware Version";
            this.ColumnRemoteFirmware.Name = "ColumnRemoteFirmware";
            this.ColumnRemoteFirmware.ReadOnly = true;
            // 
            // ColumnLocalFileVersion
            // 
            this.ColumnLocalFileVersion.FillWeight = 93.27411F;
            this.ColumnLocalFileVersion.HeaderText = "Local File Version";
            this.ColumnLocalFileVersion.Name = "ColumnLocalFileVersion";
            this.ColumnLocalFileVersion.ReadOnly = true;
            this.ColumnLocalFileVersion.Visible = false;
            // 
            // ColumnRemoteFileVersion
            // 
            this.ColumnRemoteFileVersion.DataPropertyName = "Version";
            this.ColumnRemoteFileVersion.FillWeight = 93.27411F;
            this.ColumnRemoteFileVersion.HeaderText = "Remote File Version";
            this.ColumnRemoteFileVersion.Name = "ColumnRemoteFileVersion";
            this.ColumnRemoteFileVersion.ReadOnly = true;
            this.ColumnRemoteFileVersion.Visible = false;
            // 
            // ColumnPrinterID
            // 
            this.ColumnPrinterID.DataPropertyName = "PrinterID";
            this.ColumnPrinterID.HeaderText = "PrinterID";
            this.ColumnPrinterID.Name = "ColumnPrinterID";
            this.ColumnPrinterID.ReadOnly = true;
            this.ColumnPrinterID.Visible = false;
            // 
            // ColumnSelect
            // 
            this.ColumnSelect.FillWeight = 40F;
            this.ColumnSelect.HeaderText = "Update";
            this.ColumnSelect.Name = "ColumnSelect";
            // 
            // RemoteFileInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(634, 362);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "RemoteFileInfoForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remote File Info";
            this.tableLayoutPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRemoteFileInfo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonClose;
        private Custom.FiscalFirmwareTool.Multilang.BaseDataGridView dataGridViewRemoteFileInfo;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonUpdate;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLocalFirmware;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRemoteFirmware;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLocalFileVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRemoteFileVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPrinterID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelect;
    }
}
