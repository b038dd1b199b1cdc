/*
 * Runs a five-step wizard that copies a taxpayer certificate, the country's EET certificates and
 * optionally firmware onto a connected fiscal printer. Only one row of the main table is visible
 * at a time: SetLayoutStep shows the step, and the Prev/Next handlers move between steps based on
 * CertificateType, which one of the two entry buttons sets. The printer type combo sets
 * PrinterSerialSelected, the search handler uses that serial to set PrinterSelected, and
 * FillGridProjectType picks ProjectSelected from the local database. buttonCopyFiles_Click builds
 * the file blocks in the temp folder, and TransferFilesOnPrinter writes them to the device on a
 * BackgroundWorker while LockForm keeps the navigation buttons disabled.
 */
using Custom.FiscalFirmwareTool.DB;
using Custom.FiscalFirmwareTool.LOG;
using Custom.FiscalFirmwareTool.Model;
using Custom.FiscalFirmwareTool.Multilang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Custom.FiscalFirmwareTool.View
{
    public partial class CertificateForm : BaseForm
    {
        /// <summary>
        /// Set only by the two entry buttons on step 0. It decides whether step 2 is skipped and
        /// which operations buttonCopyFiles_Click prepares.
        /// </summary>
        internal CertificateInstallationType CertificateType { get; set; }
        /// <summary>
        /// Value column of the selected combo row, set in buttonNext1_Click. The search compares it
        /// exactly to each printer's Serial, and the project lookup matches it as a substring of
        /// PrinterDiskSerial.
        /// </summary>
        internal string PrinterSerialSelected { get; set; }
        /// <summary>
        /// Filled by FillGridProjectType with the highest stored version. It stays unchanged when
        /// no row matches, so it can keep an earlier value or remain null.
        /// </summary>
        internal TransactionService.PrinterFirmwareInfo ProjectSelected { get; set; }
        /// <summary>
        /// Set only when a search finds exactly one printer, and cleared at the start of every
        /// search by ResetPrinterSelection.
        /// </summary>
        internal Printer PrinterSelected { get; set; }
        /// <summary>
        /// Static, so the re-entry guard in buttonCopyFiles_Click is shared by every instance of
        /// this form. It stays set only while the synchronous preparation runs, because
        /// TransferFilesOnPrinter returns as soon as its worker starts.
        /// </summary>
        private static bool pagelock = false;
        private SQLWrapper localDB;

        public CertificateForm()
        {
            InitializeComponent();
            // Overrides the designer height of 1000 so that only one 200-pixel step row fits in
            // the scrolling panel, matching the single row that SetLayoutStep leaves open.
            this.tableLayoutPanelMain.Height = 200;
            localDB = new SQLWrapper();
            this.Load += new System.EventHandler(this.CertificateForm_Load);
        }

        private void CertificateForm_Load(object sender, EventArgs e)
        {
            this.FillComboPrinterType();
            // Starts on step 0, the choice between restoring EET certificates and installing a
            // taxpayer certificate.
            this.SetLayoutStep(0);
        }

        /// <summary>
        /// Maps each step to a main table row: 0 is the two entry buttons, 1 is the printer type, 2
        /// is the taxpayer certificate, 3 is the printer search and 4 is the copy log. Any
        /// out-of-range step falls back to 0. All five rows are collapsed to zero height and then
        /// only the chosen one is set to 200, so step 3 gives heights 0,0,0,200,0.
        /// </summary>
        private void SetLayoutStep(int step)
        {
            if (step < 0 || step > 4)
                step = 0;
            this.tableLayoutPanelMain.RowStyles[0].Height = 0; 
            this.tableLayoutPanelMain.RowStyles[1].Height = 0; 
            this.tableLayoutPanelMain.RowStyles[2].Height = 0;
            this.tableLayoutPanelMain.RowStyles[3].Height = 0;
            this.tableLayoutPanelMain.RowStyles[4].Height = 0;
            this.tableLayoutPanelMain.RowStyles[step].Height =200;
        }

        private void FillComboPrinterType()
        {
            DataTable dtPrinterType = new DataTable();
            dtPrinterType.Columns.Add("Value", typeof(string));
            dtPrinterType.Columns.Add("Description", typeof(string));
            comboBoxPrinterType.DisplayMember = "Description";
            comboBoxPrinterType.ValueMember = "Value";
            // A "*" entry enables every country block. The CZ and B rows use the same values, so
            // either choice produces the same serial for the search and the project lookup.
            if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("IT"))
            {
                dtPrinterType.Rows.Add("1D01-0100", "BIG 3");
                dtPrinterType.Rows.Add("1A01-0100", "BIG 3 TOUCH");
            }
            if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("SK"))
            {
                dtPrinterType.Rows.Add("1D00-0100", "BIG 3 CZ");
                dtPrinterType.Rows.Add("1A00-0100", "BIG 3 TOUCH CZ");
            }
            if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("B"))
            {
                dtPrinterType.Rows.Add("1D00-0100", "BIG 3 B");
                dtPrinterType.Rows.Add("1A00-0100", "BIG 3 TOUCH B");
            }
            this.comboBoxPrinterType.DataSource = dtPrinterType;
            this.comboBoxPrinterType.SelectedIndex = 0;
        }

        private void buttonInstallCustomerCertificate_Click(object sender, EventArgs e)
        {
            this.CertificateType = CertificateInstallationType.InstallCustomerCert;
            this.SetLayoutStep(1);
        }

        private void buttonRestoreFarmCertificate_Click(object sender, EventArgs e)
        {
            this.CertificateType = CertificateInstallationType.RestoreFarmCert;
            this.SetLayoutStep(1);
        }

        /// <summary>
        /// Clears both path boxes first, so cancelling the dialog leaves no certificate selected.
        /// The visible box shows only the file name, and the hidden read-only box holds the full
        /// path that later steps read.
        /// </summary>
        private void buttonLoadCustomerCertificate_Click(object sender, EventArgs e)
        {
            this.textBoxCustomerCertificatePath.Text = string.Empty;
            this.textBoxCustomerCertificateFullPath.Text = string.Empty;
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            openFileDialog.Filter = "Cert Files (.p12)|*.p12|All Files (*.*)|*.*";
            openFileDialog.FilterIndex = 1;
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBoxCustomerCertificatePath.Text = openFileDialog.SafeFileName;
                this.textBoxCustomerCertificateFullPath.Text = openFileDialog.FileName;
            }
        }

        private void buttonNext1_Click(object sender, EventArgs e)
        {
            // Read before branching, because the search started below filters devices by this
            // serial.
            this.PrinterSerialSelected = this.comboBoxPrinterType.SelectedValue == null ? "" : this.comboBoxPrinterType.SelectedValue.ToString();
            if (this.CertificateType == CertificateInstallationType.RestoreFarmCert)
            {
                // The farm-certificate flow skips the certificate step and goes directly to the
                // search step, running the search as it arrives.
                this.buttonFind.PerformClick();
                this.SetLayoutStep(3);
            }
            else if (this.CertificateType == CertificateInstallationType.InstallCustomerCert)
                this.SetLayoutStep(2);
        }

        private void buttonPrev2_Click(object sender, EventArgs e)
        {
            this.SetLayoutStep(1);
        }

        private void buttonNext2_Click(object sender, EventArgs e)
        {
            // Checks the hidden full-path box, which is set only after a file is picked in the
            // dialog.
            if (!String.IsNullOrEmpty(textBoxCustomerCertificateFullPath.Text))
            {
                SetLayoutStep(3);
                // Runs the search with the serial chosen on step 1. When firmware copying is
                // checked, it also loads the newest stored firmware project for that serial.
                this.buttonFind.PerformClick();
                if (this.checkBoxUpdateFirmware.Checked)
                    FillGridProjectType(PrinterSerialSelected);
            }
            else
                MessageBox.Show(Re6Cache.Current.GetTextElement("CertNull"));
        }

        /// <summary>
        /// Returns to the step this flow came from: step 1 for the farm flow, which never showed
        /// step 2, and step 2 for the customer flow.
        /// </summary>
        private void buttonPrev3_Click(object sender, EventArgs e)
        {
            if (this.CertificateType == CertificateInstallationType.RestoreFarmCert)
                this.SetLayoutStep(1);
            else if (this.CertificateType == CertificateInstallationType.InstallCustomerCert)
                this.SetLayoutStep(2);
        }

        private void buttonNext3_Click(object sender, EventArgs e)
        {
            if (PrinterSelected == null)
                MessageBox.Show(Re6Cache.Current.GetTextElement("PrinterNull"));
            else
            {
                // Clears the copy log, so step 4 shows only messages from the next run.
                this.textBoxCopyFiles.Text = string.Empty;
                this.SetLayoutStep(4);
            }
        }

        private void buttonPrev4_Click(object sender, EventArgs e)
        {
            this.SetLayoutStep(3);
        }

        private void ResetPrinterSelection()
        {
            this.textBoxFind.Clear();
            this.PrinterSelected = null;
        }

        /// <summary>
        /// Clears any earlier result, then scans on a worker after a one-second pause. It collects
        /// disk-drive and WPD devices whose Serial equals PrinterSerialSelected, and returns an
        /// empty list when no serial is set. The form is locked after RunWorkerAsync. This still
        /// happens before unlocking, because RunWorkerCompleted is posted back to the UI thread and
        /// runs only after this handler returns.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            ResetPrinterSelection();
            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.DoWork += (snd, ea) =>
            {
                System.Threading.Thread.Sleep(1000);
                List<Printer> printers = new List<Printer>();
                if (!string.IsNullOrEmpty(PrinterSerialSelected))
                {
                    printers.AddRange(GenericTools.GetFiscalPrinterDiskDrives().Where(prn => prn.Serial == PrinterSerialSelected).ToArray());
                    printers.AddRange(GenericTools.GetFiscalPrinterWPDDisk().Where(prn => prn.Serial == PrinterSerialSelected).ToArray());

                }
                for (int i = 0; i < printers.Count; i++)
                {
                    AppLog.LogMessageOnFile("Found " + printers[i].Serial + " " + printers[i].ModelDescription);
                }

                ea.Result = printers;
            };
            bgWorker.RunWorkerCompleted += (snd, ea) =>
            {
                this.LockForm(false);

                List<Printer> printers = ea.Result as List<Printer>;

                // With more than one match, nothing is selected and the user is asked to connect a
                // single printer. With zero matches, the search box stays empty and
                // PrinterSelected stays null, which makes step 3's Next and the copy refuse to
                // continue.
                if (printers.Count > 1)  //mi aspetto 1
                {
                    MessageBox.Show(this, Re6Cache.Current.GetTextElement("PlugNotMoreThanOnePrinter"), Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (printers.Count == 1)
                {
                    this.textBoxFind.Text = printers[0].ModelDescription + Re6Cache.Current.GetTextElement("FoundMessage");
                    PrinterSelected = printers[0];
                }
            };
            bgWorker.RunWorkerAsync();
            this.LockForm(true);
        }

        private void checkBoxShowPassword_CheckedChanged(object sender, EventArgs e)
        {
            // A null PasswordChar shows the typed text in plain form. Unchecking restores the
            // shared mask character.
            if (checkBoxShowPassword.Checked)
                maskedTextBoxPassword.PasswordChar = '\0';
            else
                maskedTextBoxPassword.PasswordChar = MyConst.PASSWORD_CHAR;
        }

        private void buttonCopyFiles_Click(object sender, EventArgs e)
        {
            // Ignores a second click while preparation is still running on this thread.
            if (pagelock)
                return;
            pagelock = true;
            this.WriteFormLog("Init files for copy...");
            AppLog.LogMessageOnFile("Init files for copy...");
            if (String.IsNullOrEmpty(PrinterSerialSelected))
            {
                AppLog.LogMessageOnFile("Printer Serial Selected null or Empty");
                MessageBox.Show(Re6Cache.Current.GetTextElement("PrinterSerialNull"));
            }
            else if (PrinterSelected == null)
            {
                AppLog.LogMessageOnFile("Printer Selected null");
                MessageBox.Show(Re6Cache.Current.GetTextElement("PrinterNull"));
            }
            else
            {                
                // Each isOperationX flag means that work X was requested and its inputs are valid.
                // Each matching Ready flag means that X is finished or not needed. A step that was
                // requested but not built leaves its Ready flag false, and that blocks the
                // transfer.
                bool isOperationCust = false, isOperationFarm = false, isOperationFW = false, isOperationCustReady = false, isOperationFarmReady = false, isOperationFWReady = false;
                
                AppLog.LogMessageOnFile("Do Printer Update");
                if (this.CertificateType == CertificateInstallationType.InstallCustomerCert)
                {
                    AppLog.LogMessageOnFile("Install Customer Certificate");
                    if (string.IsNullOrEmpty(this.textBoxCustomerCertificateFullPath.Text))
                    {
                        AppLog.LogMessageOnFile("Customer Certificate Path Null or Empty");
                        MessageBox.Show(Re6Cache.Current.GetTextElement("CertPathNull"));
                    }
                    else if(!File.Exists(this.textBoxCustomerCertificateFullPath.Text))
                    {
                        AppLog.LogMessageOnFile("Customer Certificate File not Exist");
                        MessageBox.Show(Re6Cache.Current.GetTextElement("CertNull"));
                    }
                    else
                        isOperationCust = true;                        
                }
                else
                    isOperationCustReady = true;

                // The farm flow always copies the EET certificates. The customer flow copies them
                // only when the checkbox is ticked, which is its default state.
                if (this.CertificateType == CertificateInstallationType.RestoreFarmCert || this.checkBoxUpdateFarmCertificates.Checked)
                {
                    AppLog.LogMessageOnFile("Update Farm Certificates");
                    isOperationFarm = true;
                }
                else
                    isOperationFarmReady = true;

                // Firmware is copied only in the customer flow with the box ticked, and only if
                // FillGridProjectType found a project. Any other case marks the firmware stage as
                // already done.
                if (this.CertificateType == CertificateInstallationType.InstallCustomerCert && this.checkBoxUpdateFirmware.Checked)
                {
                    AppLog.LogMessageOnFile("Update Firmware");
                    if (this.ProjectSelected == null)
                    {
                        AppLog.LogMessageOnFile("Project Selected null");
                        MessageBox.Show(Re6Cache.Current.GetTextElement("ProjectNull"));
                    }
                    else
                        isOperationFW = true;
                }
                else
                    isOperationFWReady = true;


                List<UpdateFileBlock> files = new List<UpdateFileBlock>();

                progressBar.Style = ProgressBarStyle.Marquee;
                // Empties the temp folder first, so the PEM files and the unzipped firmware are
                // not mixed with leftovers from an earlier run.
                GenericTools.DeleteAllFilesAndFolders(MyConst.TEMP_DIR, true);
                if (isOperationCust)
                {
                    string generatedfileCer = MyConst.TEMP_DIR + MyConst.TAX_PAYER_CERT_NAME;
                    string generatedfileKey = MyConst.TEMP_DIR + MyConst.TAX_PAYER_PRIVATE_KEY_NAME;
                    try
                    {
                        // The same .p12 file and password are read twice: once to extract the
                        // certificate, and once for the RSA private key. A wrong password or an
                        // unreadable file throws, and that leaves the customer stage not ready.
                        CertificateUtility.ConvertP12ToPem(this.textBoxCustomerCertificateFullPath.Text, this.maskedTextBoxPassword.Text, generatedfileCer, PEMFileTypeEnum.CERTIFICATE);
                        CertificateUtility.ConvertP12ToPem(this.textBoxCustomerCertificateFullPath.Text, this.maskedTextBoxPassword.Text, generatedfileKey, PEMFileTypeEnum.RSA_PRIVATE_KEY);
                        UpdateFileBlock block = new UpdateFileBlock
                        {
                            File = new string[] { generatedfileCer, generatedfileKey },
                            DestinationFolder = "FLASH DRIVE\\UpdateCert\\",
                            DeleteDestinationFolder = true
                        };
                        files.Add(block);
                        isOperationCustReady = true;
                    }
                    catch (Exception ex)
                    {
                        isOperationCustReady = false;
                        AppLog.LogMessageOnFile(ex);
                        MessageBox.Show(ex.Message);
                    }
                }
                // Stages are chained: farm certificates are added only after the customer stage is
                // ready, and firmware only after both earlier stages are ready. A failed PEM
                // conversion therefore stops every later block from being queued.
                if (isOperationCustReady && isOperationFarm)
                {
                    UpdateFileBlock block = new UpdateFileBlock
                    {
                        File = GenericTools.ProcessFarmCertificates(MyConst.COUNTRY_ENABLED),
                        DestinationFolder = "FLASH DRIVE\\Certfolder\\",
                        DeleteDestinationFolder = true
                    };
                    files.Add(block);
                    isOperationFarmReady = true;
                }
                if (isOperationCustReady && isOperationFarmReady && isOperationFW)
                {
                    // The firmware archive path is built by filling the application path template
                    // with the project's printer id, type and version, then adding its output file
                    // name. The archive is extracted into the temp folder, and ProcessUpdateType1
                    // lists the files to copy to the device root, which is not deleted first.
                    GenericTools.UnZip(string.Format(MyConst.FILE_APPLICATION_PATH, MyConst.DOCUMENT_APPLICATION_PATH, this.ProjectSelected.PrinterId, this.ProjectSelected.Type, this.ProjectSelected.Version) + this.ProjectSelected.OutFileName, MyConst.TEMP_DIR);
                    UpdateFileBlock block = new UpdateFileBlock
                    {
                        File = GenericTools.ProcessUpdateType1(MyConst.TEMP_DIR),
                        DestinationFolder = "FLASH DRIVE\\",
                        DeleteDestinationFolder = false
                    };
                    files.Add(block);
                    isOperationFWReady = true;

                }
                this.progressBar.Style = ProgressBarStyle.Blocks;
                // The transfer starts only when all three stages are ready. For example, the
                // customer flow with firmware checked but no project found has isOperationFWReady
                // false, so nothing is copied.
                if (isOperationCustReady && isOperationFarmReady && isOperationFWReady)
                {
                    this.TransferFilesOnPrinter(files.ToArray());
                    
                }
            }
            // Reset right after the worker starts, not when the copy ends. During the copy, the
            // disabled buttons from LockForm prevent a new start.
            pagelock = false;
            AppLog.LogMessageOnFile("Copy Files End");
        }

        /// <summary>
        /// Marshals through BeginInvoke when called off the UI thread, because the progress bar can
        /// only be touched from the thread that created it.
        /// </summary>
        private void ClearProgress()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => { this.progressBar.Value = 0; }));
            }
            else
                this.progressBar.Value = 0;
        }


        private void TransferFilesOnPrinter(UpdateFileBlock[] fileEntries)
        {
            AppLog.LogMessageOnFile("TransferFilesOnPrinter Begin");
            this.ClearProgress();
            this.WriteFormLog("Start copy");
            if (fileEntries != null)
            {
                // Counts every file across all blocks so each copied file moves progress by an
                // equal share. For example, 2 certificate files plus 1 farm file gives 3, so
                // progress goes 33, 66, then 100.
                int maxprogress = 0;
                for (int i = 0; i < fileEntries.Length; i++)
                {
                    if (fileEntries[i].File != null)
                        maxprogress += fileEntries[i].File.Count();
                }
                // The worker reports percentages rather than file counts, so the bar's range is
                // fixed at 0 to 100.
                progressBar.Maximum = 100;
                BackgroundWorker bgWorker = new BackgroundWorker();
                bgWorker.WorkerReportsProgress = true;
                bgWorker.WorkerSupportsCancellation = true;

                bgWorker.ProgressChanged += new ProgressChangedEventHandler((snd, ea) => { this.progressBar.Value = ea.ProgressPercentage; });
                bgWorker.DoWork += (snd, ea) =>
                {
                    int progress = 0, percentage = 0;
                    List<CopyOperation> operations = new List<CopyOperation>();
                    // Files are written only through the WPD device. For any other connection, the
                    // worker returns an empty list, and the completion handler treats that as a
                    // failure.
                    if (PrinterSelected.ConnectionWDP)
                    {
                        for (int i = 0; i < fileEntries.Length; i++)
                        {
                            string fileOriginal = string.Empty;
                            AppLog.LogMessageOnFile("TransferFilesOnPrinter -> ConnectionWDP");
                            try
                            {
                                byte[] buffer = new byte[2048];
                                int bytesRead = 0;

                                // Deletes the whole destination folder before writing this block's
                                // files, for blocks marked with DeleteDestinationFolder.
                                if (fileEntries[i].DeleteDestinationFolder)
                                {
                                    PrinterSelected.WDPDevice.Delete(fileEntries[i].DestinationFolder);
                                }

                                for (int j = 0; j < fileEntries[i].File.Length; j++)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    progress++;
                                    // Only reached when the block holds at least one file, so
                                    // maxprogress is at least 1 here. The clamp keeps the reported
                                    // value within the bar's 0 to 100 range.
                                    percentage = ((progress * 100) / maxprogress);
                                    if (percentage > 100)
                                        percentage = 100;

                                    fileOriginal = Path.GetFileName(fileEntries[i].File[j]);

                                    using (Stream sourceStream = File.OpenRead(fileEntries[i].File[j]))
                                    {
                                        try
                                        {
                                            string destFilePath = fileEntries[i].DestinationFolder + fileOriginal;

                                            // The target is opened with the source length known in
                                            // advance, and the data is streamed in 2048-byte
                                            // chunks until Read returns 0.
                                            using (Stream destinationStream = PrinterSelected.WDPDevice.OpenWrite(destFilePath, sourceStream.Length, true))
                                            {
                                                AppLog.LogMessageOnFile("TransferFilesOnPrinter -> ...processing " + destFilePath);
                                                this.WriteFormLog("...processing " + destFilePath);
                                                {
                                                    while ((bytesRead = sourceStream.Read(buffer, 0, buffer.Length)) > 0)
                                                        destinationStream.Write(buffer, 0, bytesRead);
                                                }
                                                bgWorker.ReportProgress(percentage);
                                                this.WriteFormLog(destFilePath + " copied!");
                                                AppLog.LogMessageOnFile("TransferFilesOnPrinter -> Processed!");
                                                destinationStream.Flush();
                                                destinationStream.Close();
                                                destinationStream.Dispose();
                                                operations.Add(new CopyOperation() { OperationResult = true, FileName = fileOriginal, Message = Re6Cache.Current.GetTextElement("FileUploadedMessage") });
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            AppLog.LogMessageOnFile(ex);
                                            operations.Add(new CopyOperation() { OperationResult = false, FileName = fileOriginal, Message = ex.Message });
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                AppLog.LogMessageOnFile(ex);
                                operations.Add(new CopyOperation() { OperationResult = false, FileName = fileOriginal, Message = ex.Message });
                            }
                        }
                    }
                    ea.Result = operations;
                };
                bgWorker.RunWorkerCompleted += (snd, ea) =>
                {
                    this.LockForm(false);
                    this.ClearProgress();
                    List<CopyOperation> result = ea.Result as List<CopyOperation>;

                    // The result counts as successful only if at least one operation was recorded
                    // and every one succeeded. An empty list, such as from a non-WPD connection,
                    // opens the details dialog instead.
                    bool overallResult = result.Count > 0;
                    foreach (CopyOperation item in result)
                    {
                        overallResult = overallResult && item.OperationResult;
                    }
                    AppLog.LogMessageOnFile("TransferFilesOnPrinter -> CopyGlobalresult: " + overallResult);
                    if (overallResult == true)
                    {
                        MessageBox.Show(this, Re6Cache.Current.GetTextElement("TransferSuccessMessage"), Re6Cache.Current.GetTextElement("TitleInfo"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.WriteFormLog("Good Job!!!");
                        System.Threading.Thread.Sleep(200);
                        // A fully successful copy closes the wizard. Any failure keeps it open on
                        // step 4 and shows each file's result in the details dialog.
                        this.Close();
                    }
                    else
                    {
                        CopyResultDetailsDialog dialog = new CopyResultDetailsDialog { InfoDetails = result == null ? null : result.ToArray() };
                        dialog.ShowDialog(this);
                    }
                };
                bgWorker.RunWorkerAsync();
                this.LockForm(true);
            }   
            AppLog.LogMessageOnFile("TransferFilesOnPrinter End");
        }

        private void FillGridProjectType(string printerSerial)
        {
            // Single quotes in the serial are doubled before it is placed in the LIKE pattern. A
            // serial of "1D01-0100" matches every stored row whose PrinterDiskSerial contains that
            // text.
            string query = string.Format("SELECT * FROM {0} WHERE PrinterDiskSerial like'%{1}%'", SQLWrapper.STOREDFILES_TABLE_NAME, (printerSerial ?? string.Empty).Replace("'", "''"));
            // The numeric columns are parsed from their text form with Convert.ToInt32, so a value
            // that is not an integer throws here.
            var data = localDB.GetDataTable(query).Rows.Cast<DataRow>().Select(row => new { Id = Convert.ToInt32(row["Id"].ToString()), Type = Convert.ToInt32(row["Type"].ToString()), PrinterId = row["PrinterId"].ToString(), PrinterDescription = row["PrinterDescription"].ToString(), LocalVersion = Convert.ToInt32(row["Version"].ToString()), FWLabel = row["FWLabel"].ToString(), PrinterDiskSerial = row["PrinterDiskSerial"].ToString(), OutFileName = row["OutFileName"].ToString() });
            if (data.Count() > 0)
            {
                // When several stored firmware rows match, the one with the highest Version
                // becomes ProjectSelected. With versions 3, 7 and 5, the row with 7 is chosen.
                var newestFirmware = data.OrderByDescending(x => x.LocalVersion).First();
                this.ProjectSelected = new TransactionService.PrinterFirmwareInfo { FWLabel = newestFirmware.FWLabel, Id = newestFirmware.Id, PrinterId = newestFirmware.PrinterId, PrinterDescription = newestFirmware.PrinterDescription, Type = newestFirmware.Type, Version = newestFirmware.LocalVersion, PrinterDiskSerial = newestFirmware.PrinterDiskSerial, OutFileName = newestFirmware.OutFileName };
                AppLog.LogMessageOnFile("ProjectSelected :" + this.ProjectSelected.Id + " " + this.ProjectSelected.PrinterId + " " + this.ProjectSelected.Version);
            }
        }

        private void WriteFormLog(string text)
        {
            string formattedtext = string.Format("> {0}{1}", text, Environment.NewLine);
            // Invoke runs the append on the UI thread and waits for it, so the copy worker can log
            // safely and the lines keep their order. A call from the UI thread itself runs
            // immediately.
            this.Invoke(new MethodInvoker(() => { textBoxCopyFiles.AppendText(formattedtext); }));
        }

        /// <summary>
        /// Turns on or off every navigation and action button that could start a search or copy, or
        /// change the step, while a worker runs. The checkboxes, combo and password box stay
        /// editable.
        /// </summary>
        private void LockForm(bool locked)
        {
            this.buttonCancel.Enabled = !locked;
            this.buttonCopyFiles.Enabled = !locked;
            this.buttonInstallCustomerCertificate.Enabled = !locked;
            this.buttonLoadCustomerCertificate.Enabled = !locked;
            this.buttonRestoreFarmCertificate.Enabled = !locked;
            this.buttonFind.Enabled = !locked;
            this.buttonNext1.Enabled = !locked; 
            this.buttonNext2.Enabled = !locked; 
            this.buttonNext3.Enabled = !locked;
            this.buttonPrev2.Enabled = !locked;
            this.buttonPrev3.Enabled = !locked;
            this.buttonPrev4.Enabled = !locked;
        }      
    }
}
