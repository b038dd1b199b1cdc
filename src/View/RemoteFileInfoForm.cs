/*
 * Shows a list of firmware files reported by a remote service, marks which ones already exist in
 * the local stored-files table, and downloads the rows the user ticks. On load, a background
 * worker fetches the server list and assigns it through ServerPrinterFirmwareInfo, which binds the
 * grid on the UI thread. The local firmware and version columns are then filled from the local
 * table. The update button starts one worker per eligible ticked row; each worker writes the file
 * under the document folder and inserts a local table row, then the local columns are refreshed.
 * LockForm disables both buttons while a worker runs.
 */
using Custom.FiscalFirmwareTool.DB;
using Custom.FiscalFirmwareTool.LOG;
using Custom.FiscalFirmwareTool.Multilang;
using Custom.FiscalFirmwareTool.TransactionService;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Custom.FiscalFirmwareTool.View
{
    public partial class RemoteFileInfoForm : BaseForm
    {
        /// <summary>
        /// Created in the Load handler, so GetLocalDBFileInfoList and InsertNewFileOnDB can only
        /// work after Load has run.
        /// </summary>
        SQLWrapper localDB;
        public PrinterFirmwareInfo[] serverPrinterFirmwareInfo = null;

        public PrinterFirmwareInfo[] ServerPrinterFirmwareInfo
        {
            get
            {
                return serverPrinterFirmwareInfo;
            }
            set
            {
                serverPrinterFirmwareInfo = value;
                // The setter is called from the Load worker thread, so the grid binding is
                // marshalled to the UI thread with Invoke.
                Invoke(new MethodInvoker(delegate ()
                {
                    dataGridViewRemoteFileInfo.DataSource = serverPrinterFirmwareInfo;
                }));
            }
        }

        public RemoteFileInfoForm()
        {
            InitializeComponent();
            // With auto-generation off, only the designer columns appear and bind through their
            // DataPropertyName; the local firmware, local file version and select columns have
            // none, so code or the user fills them.
            dataGridViewRemoteFileInfo.AutoGenerateColumns = false;
            Load += RemoteFileInfoForm_Load;
        }

        private void RemoteFileInfoForm_Load(object sender, EventArgs e)
        {
            localDB = new SQLWrapper();
            dataGridViewRemoteFileInfo.DataSource = null;

            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
            bw.DoWork += (snd, ea) =>
            {
                PrinterFirmwareInfo[] ret = GetServerFileInfoList();

                // If the service call failed (null, error already shown) or returned nothing, the
                // grid stays empty and no local lookup is done.
                if (ret != null && ret.Count() > 0)
                {
                    ServerPrinterFirmwareInfo = ret;

                    // The local columns can only be filled once the binding has created grid rows,
                    // so this runs after the property assignment, on the UI thread.
                    Invoke(new MethodInvoker(GetLocalDBFileInfoList));
                }
                ea.Result = ret;
            };

            bw.RunWorkerCompleted += (snd, ea) =>
            {
                LockForm(false);
            };
            bw.RunWorkerAsync();
            // The buttons are re-enabled in RunWorkerCompleted whatever the worker returned.
            LockForm(true);
        }

        /// <summary>
        /// Returns the service's full list, or null after showing the exception message on the UI
        /// thread.
        /// </summary>
        private PrinterFirmwareInfo[] GetServerFileInfoList()
        {
            PrinterFirmwareInfo[] ret = null;

            try
            {
                using (TransactionLogServiceClient transactionLogService = new TransactionLogServiceClient())
                {
                    ret = transactionLogService.GetPrinterFileInfoFullList(null);
                }
            }
            catch (Exception ex)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    MessageBox.Show(ex.Message, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }

            return ret;
        }

        /// <summary>
        /// Returns true only if the path check passes, the file is written and the local insert
        /// succeeds. OutFileName is appended as-is to the formatted folder. A failed directory
        /// creation is only logged, so the later write fails and shows its error.
        /// </summary>
        private bool GetServerFile(PrinterFirmwareInfo fileInfo)
        {
            bool ret = false;
            string localFileStorePath = string.Format(MyConst.FILE_APPLICATION_PATH, MyConst.DOCUMENT_APPLICATION_PATH, fileInfo.PrinterId, fileInfo.Type, fileInfo.Version);
            string localFullFileNamePath = localFileStorePath + fileInfo.OutFileName;

            try
            {
                // The resolved file path must lie under the document folder; a name with segments
                // such as ".." that lead elsewhere, or one GetFullPath rejects, returns false
                // without downloading.
                if (!IsInsideFolder(MyConst.DOCUMENT_APPLICATION_PATH, localFullFileNamePath))
                {
                    AppLog.LogMessageOnFile(string.Format("GetServerFile: path outside document folder for Id={0}", fileInfo.Id));
                    return ret;
                }
            }
            catch (Exception ex)
            {
                AppLog.LogMessageOnFile(ex);
                return ret;
            }

            try
            {
                if (!Directory.Exists(localFileStorePath))
                {
                    Directory.CreateDirectory(localFileStorePath);
                }
            }
            catch (Exception ex)
            {
                AppLog.LogMessageOnFile(ex);
            }

            //CREATE FILE FROM BYTE ARRAY
            try
            {
                using (TransactionLogServiceClient transactionLogService = new TransactionLogServiceClient())
                {
                    byte[] fileByte = transactionLogService.GetPrinterFile(fileInfo);
                    using (System.IO.FileStream outFile = new System.IO.FileStream(localFullFileNamePath, System.IO.FileMode.Create))
                    {
                        outFile.Write(fileByte, 0, fileByte.Length);
                    }
                }
                // The database row is added only after the whole byte array has been written.
                ret = InsertNewFileOnDB(fileInfo);
            }
            catch (Exception ex)
            {
                Invoke(new MethodInvoker(delegate ()
                {
                    MessageBox.Show(ex.Message, Re6Cache.Current.GetTextElement("TitleError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }));
            }

            return ret;
        }

        /// <summary>
        /// Update local DataBase info
        /// </summary>
        private void GetLocalDBFileInfoList()
        {
            if (dataGridViewRemoteFileInfo.RowCount > 0)
            {
                //RECUPERO TUTTI GLI ELEMENTI DAL DB
                string selectAllFrom = string.Format("SELECT * FROM {0}", SQLWrapper.STOREDFILES_TABLE_NAME);
                // The DataTable is read once, but the projection is lazy and is re-run by Count
                // and by each Where below. Id and Version are parsed from text, so a non-numeric
                // value throws.
                var localDBTableRows = localDB.GetDataTable(selectAllFrom).Rows.Cast<DataRow>().Select(row => new
                {
                    Id = Convert.ToInt32(row["Id"].ToString()),
                    PrinterId = row["PrinterId"],
                    LocalFWLabel = row["FWLabel"],
                    LocalVersion = Convert.ToInt32(row["Version"].ToString())
                });

                if (localDBTableRows.Count() > 0)
                {
                    for (int i = 0; i < dataGridViewRemoteFileInfo.RowCount; i++)
                    {
                        int remoteID = Convert.ToInt32(dataGridViewRemoteFileInfo[ColumnId.Index, i].Value);
                        // Rows match on Id only; a server row with no local entry keeps empty
                        // local columns, which makes its local version null in buttonUpdate_Click.
                        var localRemoteRow = localDBTableRows.Where(x => x.Id == remoteID).FirstOrDefault();
                        if (localRemoteRow != null)
                        {
                            dataGridViewRemoteFileInfo[ColumnLocalFirmware.Index, i].Value = localRemoteRow.LocalFWLabel;
                            dataGridViewRemoteFileInfo[ColumnLocalFileVersion.Index, i].Value = localRemoteRow.LocalVersion;
                        }
                    }
                }
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridViewRemoteFileInfo.RowCount; i++)
            {
                var columnSelected = dataGridViewRemoteFileInfo[ColumnSelect.Index, i].Value;
                // A checkbox cell the user never touched holds null, which counts as unticked.
                if (columnSelected != null && (bool)columnSelected)
                {
                    var printerDescription = dataGridViewRemoteFileInfo[ColumnName.Index, i].Value;
                    var localFileVersion = dataGridViewRemoteFileInfo[ColumnLocalFileVersion.Index, i].Value;
                    var remoteFileVersion = dataGridViewRemoteFileInfo[ColumnRemoteFileVersion.Index, i].Value;
                    // Example: local 3 and remote 3 is refused with a message and the row is
                    // skipped; local 2 and remote 3, or no local version at all, goes on to
                    // download.
                    if (localFileVersion != null && remoteFileVersion != null && (int)localFileVersion >= (int)remoteFileVersion)
                    {
                        MessageBox.Show(printerDescription + Re6Cache.Current.GetTextElement("VersionError"));
                        continue;
                    }

                    int remoteID = Convert.ToInt32(dataGridViewRemoteFileInfo[ColumnId.Index, i].Value);
                    var remoteDBRow = ServerPrinterFirmwareInfo.Where(x => x.Id == remoteID).FirstOrDefault();

                    // A separate worker starts for each ticked row. Each completion refreshes the
                    // local columns, re-enables the buttons and shows that row's result.
                    System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
                    bw.DoWork += (snd, ea) =>
                    {
                        // GetServerFile's result selects the UpdateOk or UpdateError text, which
                        // is formatted with the printer description and firmware label.
                        ea.Result = string.Format(Re6Cache.Current.GetTextElement(GetServerFile(remoteDBRow) ? "UpdateOk" : "UpdateError"), remoteDBRow.PrinterDescription, remoteDBRow.FWLabel);
                    };

                    bw.RunWorkerCompleted += (snd, ea) =>
                    {
                        GetLocalDBFileInfoList();
                        LockForm(false);

                        MessageBox.Show(ea.Result.ToString());
                    };
                    bw.RunWorkerAsync();
                    LockForm(true);
                }
            }
        }

        /// <summary>
        /// Every field is passed to the insert as a string. Returns false for null input or any
        /// exception, which is logged; otherwise it returns the insert's own result.
        /// </summary>
        private bool InsertNewFileOnDB(PrinterFirmwareInfo fileInfo)
        {
            bool ret = false;

            if (fileInfo != null)
            {
                try
                {
                    AppLog.LogMessageOnFile(string.Format("InsertNewFileOnDB Executing for Id={0} Country={1} FWLabel={2} PrinterDescription={3} Version={4}", fileInfo.Id, fileInfo.Country, fileInfo.FWLabel, fileInfo.PrinterDescription, fileInfo.Version));
                    var keyValues = new Dictionary<string, string>();
                    keyValues.Add("Id", fileInfo.Id.ToString());
                    keyValues.Add("Type", fileInfo.Type.ToString());
                    keyValues.Add("Version", fileInfo.Version.ToString());
                    keyValues.Add("FWLabel", fileInfo.FWLabel);
                    keyValues.Add("PrinterId", fileInfo.PrinterId);
                    keyValues.Add("PrinterDescription", fileInfo.PrinterDescription);
                    keyValues.Add("OutFileName", fileInfo.OutFileName);
                    keyValues.Add("Country", fileInfo.Country);
                    keyValues.Add("PrinterDiskSerial", fileInfo.PrinterDiskSerial);

                    ret = localDB.Insert(SQLWrapper.STOREDFILES_TABLE_NAME, keyValues);
                    AppLog.LogMessageOnFile(string.Format("Database Operation Result: {0}", ret));
                }
                catch (Exception ex)
                {
                    AppLog.LogMessageOnFile(ex);
                }
            }
            else
            {
                AppLog.LogMessageOnFile("Database NOT PRESENT or SerializationData is null");
            }

            return ret;
        }

        /// <summary>
        /// Example: base "C:\Docs" becomes "C:\Docs\". The path "C:\Docs\a\f.bin" passes,
        /// "C:\Docs\..\f.bin" resolves to "C:\f.bin" and fails, and the added separator stops
        /// "C:\DocsOther\f.bin" from matching. An empty base means the current directory, and case
        /// is ignored.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only the two buttons are toggled; the grid and its checkboxes stay editable while a
        /// worker runs.
        /// </summary>
        private void LockForm(bool locked)
        {
            buttonUpdate.Enabled = !locked;
            buttonClose.Enabled = !locked;
        }
    }
}
