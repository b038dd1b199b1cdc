namespace Custom.FiscalFirmwareTool.View
{
    partial class CertificateForm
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
            this.buttonRestoreFarmCertificate = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.buttonInstallCustomerCertificate = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelPassword = new Custom.FiscalFirmwareTool.Multilang.BaseLabel();
            this.maskedTextBoxPassword = new System.Windows.Forms.MaskedTextBox();
            this.checkBoxShowPassword = new Custom.FiscalFirmwareTool.Multilang.BaseCheckBox();
            this.buttonLoadCustomerCertificate = new System.Windows.Forms.Button();
            this.textBoxCustomerCertificateFullPath = new System.Windows.Forms.TextBox();
            this.textBoxCustomerCertificatePath = new System.Windows.Forms.TextBox();
            this.labelCustomerCertificatePath = new Custom.FiscalFirmwareTool.Multilang.BaseLabel();
            this.checkBoxUpdateFarmCertificates = new Custom.FiscalFirmwareTool.Multilang.BaseCheckBox();
            this.checkBoxUpdateFirmware = new Custom.FiscalFirmwareTool.Multilang.BaseCheckBox();
            this.buttonPrev2 = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.buttonNext2 = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.labelStep2 = new Custom.FiscalFirmwareTool.Multilang.BaseLabel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonFind = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.textBoxFind = new System.Windows.Forms.TextBox();
            this.buttonPrev3 = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.buttonNext3 = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.labelStep3 = new Custom.FiscalFirmwareTool.Multilang.BaseLabel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonPrev4 = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.buttonCopyFiles = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.textBoxCopyFiles = new System.Windows.Forms.TextBox();
            this.labelStep4 = new Custom.FiscalFirmwareTool.Multilang.BaseLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonNext1 = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.buttonCancel = new Custom.FiscalFirmwareTool.Multilang.BaseButton();
            this.labelStep1 = new Custom.FiscalFirmwareTool.Multilang.BaseLabel();
            this.labelPrinterType = new Custom.FiscalFirmwareTool.Multilang.BaseLabel();
            this.comboBoxPrinterType = new System.Windows.Forms.ComboBox();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.Controls.Add(this.buttonRestoreFarmCertificate, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.buttonInstallCustomerCertificate, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel2, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 6;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(567, 1000);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // buttonRestoreFarmCertificate
            // 
            this.buttonRestoreFarmCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRestoreFarmCertificate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRestoreFarmCertificate.Location = new System.Drawing.Point(3, 3);
            this.buttonRestoreFarmCertificate.Name = "buttonRestoreFarmCertificate";
            this.buttonRestoreFarmCertificate.Size = new System.Drawing.Size(277, 194);
            this.buttonRestoreFarmCertificate.TabIndex = 0;
            this.buttonRestoreFarmCertificate.Text = "Copy EET Certificates\r\non ECR";
            this.buttonRestoreFarmCertificate.Translatable = true;
            this.buttonRestoreFarmCertificate.UseVisualStyleBackColor = true;
            this.buttonRestoreFarmCertificate.Click += new System.EventHandler(this.buttonRestoreFarmCertificate_Click);
            // 
            // buttonInstallCustomerCertificate
            // 
            this.buttonInstallCustomerCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonInstallCustomerCertificate.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonInstallCustomerCertificate.Location = new System.Drawing.Point(286, 3);
            this.buttonInstallCustomerCertificate.Name = "buttonInstallCustomerCertificate";
            this.buttonInstallCustomerCertificate.Size = new System.Drawing.Size(278, 194);
            this.buttonInstallCustomerCertificate.TabIndex = 1;
            this.buttonInstallCustomerCertificate.Text = "Copy Taxpayer Certificate\r\non ECR";
            this.buttonInstallCustomerCertificate.Translatable = true;
            this.buttonInstallCustomerCertificate.UseVisualStyleBackColor = true;
            this.buttonInstallCustomerCertificate.Click += new System.EventHandler(this.buttonInstallCustomerCertificate_Click);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.labelPassword, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.maskedTextBoxPassword, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxShowPassword, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.buttonLoadCustomerCertificate, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxCustomerCertificateFullPath, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBoxCustomerCertificatePath, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelCustomerCertificatePath, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxUpdateFarmCertificates, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxUpdateFirmware, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.buttonPrev2, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.buttonNext2, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.labelStep2, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 403);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(561, 194);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPassword.Location = new System.Drawing.Point(3, 110);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(54, 35);
            this.labelPassword.TabIndex = 4;
            this.labelPassword.Text = "Password";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPassword.Translatable = true;
            // 
            // maskedTextBoxPassword
            // 
            this.maskedTextBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedTextBoxPassword.Location = new System.Drawing.Point(63, 117);
            this.maskedTextBoxPassword.Name = "maskedTextBoxPassword";
            this.maskedTextBoxPassword.PasswordChar = '●';
            this.maskedTextBoxPassword.Size = new System.Drawing.Size(174, 20);
            this.maskedTextBoxPassword.TabIndex = 5;
            // 
            // checkBoxShowPassword
            // 
            this.checkBoxShowPassword.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.checkBoxShowPassword, 2);
            this.checkBoxShowPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxShowPassword.Location = new System.Drawing.Point(243, 113);
            this.checkBoxShowPassword.Name = "checkBoxShowPassword";
            this.checkBoxShowPassword.Size = new System.Drawing.Size(134, 29);
            this.checkBoxShowPassword.TabIndex = 7;
            this.checkBoxShowPassword.Text = "Show Password";
            this.checkBoxShowPassword.Translatable = true;
            this.checkBoxShowPassword.UseVisualStyleBackColor = true;
            this.checkBoxShowPassword.CheckedChanged += new System.EventHandler(this.checkBoxShowPassword_CheckedChanged);
            // 
            // buttonLoadCustomerCertificate
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.buttonLoadCustomerCertificate, 3);
            this.buttonLoadCustomerCertificate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLoadCustomerCertificate.Location = new System.Drawing.Point(3, 43);
            this.buttonLoadCustomerCertificate.Name = "buttonLoadCustomerCertificate";
            this.buttonLoadCustomerCertificate.Size = new System.Drawing.Size(254, 29);
            this.buttonLoadCustomerCertificate.TabIndex = 1;
            this.buttonLoadCustomerCertificate.Text = " Load Taxpayer Certificate";
            this.buttonLoadCustomerCertificate.UseVisualStyleBackColor = true;
            this.buttonLoadCustomerCertificate.Click += new System.EventHandler(this.buttonLoadCustomerCertificate_Click);
            // 
            // textBoxCustomerCertificateFullPath
            // 
            this.textBoxCustomerCertificateFullPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomerCertificateFullPath.Location = new System.Drawing.Point(243, 82);
            this.textBoxCustomerCertificateFullPath.Name = "textBoxCustomerCertificateFullPath";
            this.textBoxCustomerCertificateFullPath.ReadOnly = true;
            this.textBoxCustomerCertificateFullPath.Size = new System.Drawing.Size(14, 20);
            this.textBoxCustomerCertificateFullPath.TabIndex = 6;
            this.textBoxCustomerCertificateFullPath.Visible = false;
            // 
            // textBoxCustomerCertificatePath
            // 
            this.textBoxCustomerCertificatePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCustomerCertificatePath.Location = new System.Drawing.Point(63, 82);
            this.textBoxCustomerCertificatePath.Name = "textBoxCustomerCertificatePath";
            this.textBoxCustomerCertificatePath.ReadOnly = true;
            this.textBoxCustomerCertificatePath.Size = new System.Drawing.Size(174, 20);
            this.textBoxCustomerCertificatePath.TabIndex = 3;
            // 
            // labelCustomerCertificatePath
            // 
            this.labelCustomerCertificatePath.AutoSize = true;
            this.labelCustomerCertificatePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCustomerCertificatePath.Location = new System.Drawing.Point(3, 75);
            this.labelCustomerCertificatePath.Name = "labelCustomerCertificatePath";
            this.labelCustomerCertificatePath.Size = new System.Drawing.Size(54, 35);
            this.labelCustomerCertificatePath.TabIndex = 2;
            this.labelCustomerCertificatePath.Text = "Certificate";
            this.labelCustomerCertificatePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCustomerCertificatePath.Translatable = true;
            // 
            // checkBoxUpdateFarmCertificates
            // 
            this.checkBoxUpdateFarmCertificates.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxUpdateFarmCertificates.AutoSize = true;
            this.checkBoxUpdateFarmCertificates.Checked = true;
            this.checkBoxUpdateFarmCertificates.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUpdateFarmCertificates.Location = new System.Drawing.Point(383, 119);
            this.checkBoxUpdateFarmCertificates.Name = "checkBoxUpdateFarmCertificates";
            this.checkBoxUpdateFarmCertificates.Size = new System.Drawing.Size(166, 17);
            this.checkBoxUpdateFarmCertificates.TabIndex = 9;
            this.checkBoxUpdateFarmCertificates.Text = "Copy EET Certificates to ECR";
            this.checkBoxUpdateFarmCertificates.Translatable = true;
            this.checkBoxUpdateFarmCertificates.UseVisualStyleBackColor = true;
            // 
            // checkBoxUpdateFirmware
            // 
            this.checkBoxUpdateFirmware.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxUpdateFirmware.AutoSize = true;
            this.checkBoxUpdateFirmware.Checked = true;
            this.checkBoxUpdateFirmware.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUpdateFirmware.Location = new System.Drawing.Point(383, 84);
            this.checkBoxUpdateFirmware.Name = "checkBoxUpdateFirmware";
            this.checkBoxUpdateFirmware.Size = new System.Drawing.Size(107, 17);
            this.checkBoxUpdateFirmware.TabIndex = 8;
            this.checkBoxUpdateFirmware.Text = "Copy FW to ECR";
            this.checkBoxUpdateFirmware.Translatable = true;
            this.checkBoxUpdateFirmware.UseVisualStyleBackColor = true;
            // 
            // buttonPrev2
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.buttonPrev2, 3);
            this.buttonPrev2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPrev2.Location = new System.Drawing.Point(3, 157);
            this.buttonPrev2.Name = "buttonPrev2";
            this.buttonPrev2.Size = new System.Drawing.Size(254, 34);
            this.buttonPrev2.TabIndex = 10;
            this.buttonPrev2.Text = "<< Prev";
            this.buttonPrev2.Translatable = true;
            this.buttonPrev2.UseVisualStyleBackColor = true;
            this.buttonPrev2.Click += new System.EventHandler(this.buttonPrev2_Click);
            // 
            // buttonNext2
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.buttonNext2, 2);
            this.buttonNext2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNext2.Location = new System.Drawing.Point(263, 157);
            this.buttonNext2.Name = "buttonNext2";
            this.buttonNext2.Size = new System.Drawing.Size(295, 34);
            this.buttonNext2.TabIndex = 11;
            this.buttonNext2.Text = "Next >>";
            this.buttonNext2.Translatable = true;
            this.buttonNext2.UseVisualStyleBackColor = true;
            this.buttonNext2.Click += new System.EventHandler(this.buttonNext2_Click);
            // 
            // labelStep2
            // 
            this.labelStep2.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.labelStep2, 5);
            this.labelStep2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep2.Location = new System.Drawing.Point(3, 0);
            this.labelStep2.Name = "labelStep2";
            this.labelStep2.Size = new System.Drawing.Size(555, 40);
            this.labelStep2.TabIndex = 0;
            this.labelStep2.Text = "SELECT TAXPAYER CERTIFICATE";
            this.labelStep2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStep2.Translatable = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.buttonFind, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.textBoxFind, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.buttonPrev3, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.buttonNext3, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelStep3, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 603);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(561, 194);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // buttonFind
            // 
            this.buttonFind.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonFind.Location = new System.Drawing.Point(102, 43);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(175, 69);
            this.buttonFind.TabIndex = 1;
            this.buttonFind.Text = "Search Printer";
            this.buttonFind.Translatable = true;
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // textBoxFind
            // 
            this.textBoxFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxFind.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxFind.Location = new System.Drawing.Point(283, 43);
            this.textBoxFind.Multiline = true;
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.ReadOnly = true;
            this.textBoxFind.Size = new System.Drawing.Size(275, 69);
            this.textBoxFind.TabIndex = 2;
            // 
            // buttonPrev3
            // 
            this.buttonPrev3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPrev3.Location = new System.Drawing.Point(3, 157);
            this.buttonPrev3.Name = "buttonPrev3";
            this.buttonPrev3.Size = new System.Drawing.Size(274, 34);
            this.buttonPrev3.TabIndex = 3;
            this.buttonPrev3.Text = "<< Prev";
            this.buttonPrev3.Translatable = true;
            this.buttonPrev3.UseVisualStyleBackColor = true;
            this.buttonPrev3.Click += new System.EventHandler(this.buttonPrev3_Click);
            // 
            // buttonNext3
            // 
            this.buttonNext3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNext3.Location = new System.Drawing.Point(283, 157);
            this.buttonNext3.Name = "buttonNext3";
            this.buttonNext3.Size = new System.Drawing.Size(275, 34);
            this.buttonNext3.TabIndex = 4;
            this.buttonNext3.Text = "Next >>";
            this.buttonNext3.Translatable = true;
            this.buttonNext3.UseVisualStyleBackColor = true;
            this.buttonNext3.Click += new System.EventHandler(this.buttonNext3_Click);
            // 
            // labelStep3
            // 
            this.labelStep3.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.labelStep3, 2);
            this.labelStep3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep3.Location = new System.Drawing.Point(3, 0);
            this.labelStep3.Name = "labelStep3";
            this.labelStep3.Size = new System.Drawing.Size(555, 40);
            this.labelStep3.TabIndex = 0;
            this.labelStep3.Text = "CONNECT PRINTER";
            this.labelStep3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStep3.Translatable = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanel4, 2);
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.buttonPrev4, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.buttonCopyFiles, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.progressBar, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.textBoxCopyFiles, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.labelStep4, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 803);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(561, 194);
            this.tableLayoutPanel4.TabIndex = 5;
            // 
            // buttonPrev4
            // 
            this.buttonPrev4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPrev4.Location = new System.Drawing.Point(3, 157);
            this.buttonPrev4.Name = "buttonPrev4";
            this.buttonPrev4.Size = new System.Drawing.Size(274, 34);
            this.buttonPrev4.TabIndex = 3;
            this.buttonPrev4.Text = "<< Prev";
            this.buttonPrev4.Translatable = true;
            this.buttonPrev4.UseVisualStyleBackColor = true;
            this.buttonPrev4.Click += new System.EventHandler(this.buttonPrev4_Click);
            // 
            // buttonCopyFiles
            // 
            this.buttonCopyFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCopyFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCopyFiles.Location = new System.Drawing.Point(283, 157);
            this.buttonCopyFiles.Name = "buttonCopyFiles";
            this.buttonCopyFiles.Size = new System.Drawing.Size(275, 34);
            this.buttonCopyFiles.TabIndex = 4;
            this.buttonCopyFiles.Text = "START COPY";
            this.buttonCopyFiles.Translatable = true;
            this.buttonCopyFiles.UseVisualStyleBackColor = true;
            this.buttonCopyFiles.Click += new System.EventHandler(this.buttonCopyFiles_Click);
            // 
            // progressBar
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.progressBar, 2);
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 137);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(555, 14);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 2;
            // 
            // textBoxCopyFiles
            // 
            this.textBoxCopyFiles.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel4.SetColumnSpan(this.textBoxCopyFiles, 2);
            this.textBoxCopyFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxCopyFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCopyFiles.ForeColor = System.Drawing.SystemColors.Window;
            this.textBoxCopyFiles.Location = new System.Drawing.Point(3, 43);
            this.textBoxCopyFiles.Multiline = true;
            this.textBoxCopyFiles.Name = "textBoxCopyFiles";
            this.textBoxCopyFiles.ReadOnly = true;
            this.textBoxCopyFiles.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCopyFiles.Size = new System.Drawing.Size(555, 88);
            this.textBoxCopyFiles.TabIndex = 1;
            // 
            // labelStep4
            // 
            this.labelStep4.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.labelStep4, 2);
            this.labelStep4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep4.Location = new System.Drawing.Point(3, 0);
            this.labelStep4.Name = "labelStep4";
            this.labelStep4.Size = new System.Drawing.Size(555, 40);
            this.labelStep4.TabIndex = 0;
            this.labelStep4.Text = "COPY CERTIFICATE(S) ON ECR";
            this.labelStep4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStep4.Translatable = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanelMain.SetColumnSpan(this.tableLayoutPanel1, 2);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.buttonNext1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonCancel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelStep1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelPrinterType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxPrinterType, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 203);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(561, 194);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // buttonNext1
            // 
            this.buttonNext1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonNext1.Location = new System.Drawing.Point(283, 157);
            this.buttonNext1.Name = "buttonNext1";
            this.buttonNext1.Size = new System.Drawing.Size(275, 34);
            this.buttonNext1.TabIndex = 4;
            this.buttonNext1.Text = "Next >>";
            this.buttonNext1.Translatable = true;
            this.buttonNext1.UseVisualStyleBackColor = true;
            this.buttonNext1.Click += new System.EventHandler(this.buttonNext1_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCancel.Location = new System.Drawing.Point(3, 157);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(274, 34);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Translatable = true;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelStep1
            // 
            this.labelStep1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelStep1, 2);
            this.labelStep1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStep1.Location = new System.Drawing.Point(3, 0);
            this.labelStep1.Name = "labelStep1";
            this.labelStep1.Size = new System.Drawing.Size(555, 40);
            this.labelStep1.TabIndex = 0;
            this.labelStep1.Text = "SELECT PRINTER TYPE";
            this.labelStep1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelStep1.Translatable = true;
            // 
            // labelPrinterType
            // 
            this.labelPrinterType.AutoSize = true;
            this.labelPrinterType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrinterType.Location = new System.Drawing.Point(3, 40);
            this.labelPrinterType.Name = "labelPrinterType";
            this.labelPrinterType.Size = new System.Drawing.Size(274, 75);
            this.labelPrinterType.TabIndex = 1;
            this.labelPrinterType.Text = "Printer Type";
            this.labelPrinterType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelPrinterType.Translatable = true;
            // 
            // comboBoxPrinterType
            // 
            this.comboBoxPrinterType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.comboBoxPrinterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrinterType.FormattingEnabled = true;
            this.comboBoxPrinterType.Location = new System.Drawing.Point(283, 67);
            this.comboBoxPrinterType.Name = "comboBoxPrinterType";
            this.comboBoxPrinterType.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPrinterType.TabIndex = 2;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.Controls.Add(this.tableLayoutPanelMain);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(584, 200);
            this.panelMain.TabIndex = 1;
            // 
            // CertificateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 200);
            this.Controls.Add(this.panelMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertificateForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy Certificates on ECR";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonRestoreFarmCertificate;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonInstallCustomerCertificate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Custom.FiscalFirmwareTool.Multilang.BaseCheckBox checkBoxUpdateFirmware;
        private Custom.FiscalFirmwareTool.Multilang.BaseCheckBox checkBoxUpdateFarmCertificates;
        private Custom.FiscalFirmwareTool.Multilang.BaseLabel labelPassword;
        private System.Windows.Forms.MaskedTextBox maskedTextBoxPassword;
        private Custom.FiscalFirmwareTool.Multilang.BaseCheckBox checkBoxShowPassword;
        private System.Windows.Forms.Button buttonLoadCustomerCertificate;
        private System.Windows.Forms.TextBox textBoxCustomerCertificateFullPath;
        private System.Windows.Forms.TextBox textBoxCustomerCertificatePath;
        private Custom.FiscalFirmwareTool.Multilang.BaseLabel labelCustomerCertificatePath;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonPrev2;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonNext2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonFind;
        private System.Windows.Forms.TextBox textBoxFind;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonPrev3;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonNext3;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonPrev4;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonCopyFiles;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.TextBox textBoxCopyFiles;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonNext1;
        private Custom.FiscalFirmwareTool.Multilang.BaseButton buttonCancel;
        private Custom.FiscalFirmwareTool.Multilang.BaseLabel labelStep1;
        private Custom.FiscalFirmwareTool.Multilang.BaseLabel labelStep3;
        private Custom.FiscalFirmwareTool.Multilang.BaseLabel labelPrinterType;
        private System.Windows.Forms.ComboBox comboBoxPrinterType;
        private Custom.FiscalFirmwareTool.Multilang.BaseLabel labelStep2;
        private Custom.FiscalFirmwareTool.Multilang.BaseLabel labelStep4;
    }
}
