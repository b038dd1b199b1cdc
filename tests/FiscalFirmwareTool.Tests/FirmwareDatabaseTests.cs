using Custom.FiscalFirmwareTool.DB;
using Custom.FiscalFirmwareTool.View;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Custom.FiscalFirmwareTool.Tests
{
    public class FirmwareDatabaseTests
    {
        [Fact]
        public void RemoteFileInfoListsServerFilesAndDownloadsTheTickedOne()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Write(Path.Combine("server", "catalogue.txt"), "# Id;Type;Version;FWLabel;PrinterId;PrinterDescription;OutFileName;Country;PrinterDiskSerial\n"
                    + "7;1;5;FW 5.00;BIG3CZ;BIG 3 CZ;big3cz.zip;SK;1D00-0100\n"
                    + "8;1;3;FW 3.00;BIG3TCZ;BIG 3 TOUCH CZ;big3tcz.zip;SK;1A00-0100\n");
                string firmware = driver.Write(Path.Combine("server", "big3cz.zip"), "firmware bytes");
                driver.Write(Path.Combine("server", "big3tcz.zip"), "other firmware");
                new SQLWrapper().Insert(SQLWrapper.STOREDFILES_TABLE_NAME, new Dictionary<string, string> { { "Id", "8" }, { "Type", "1" }, { "Version", "2" }, { "FWLabel", "FW 2.00" } });
                Process server = Process.Start(new ProcessStartInfo("mono", string.Format("FirmwareServer.exe \"{0}\"", Path.Combine(driver.Folder, "server"))) { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true });
                try
                {
                    server.StandardOutput.ReadLine();
                    RemoteFileInfoForm form = new RemoteFileInfoForm();
                    DataGridView grid = FormDriver.Get<DataGridView>(form, "dataGridViewRemoteFileInfo");
                    List<bool> crossThreadWrites = new List<bool>();
                    grid.CellValueChanged += (sender, e) => crossThreadWrites.Add(grid.InvokeRequired);
                    form.Show();
                    driver.WaitFor(() => FormDriver.Get<Button>(form, "buttonUpdate").Enabled && grid.RowCount == 2);
                    Assert.Equal("BIG 3 TOUCH CZ", grid[1, 1].Value);
                    Assert.Equal("FW 2.00", grid["ColumnLocalFirmware", 1].Value);
                    Assert.DoesNotContain(true, crossThreadWrites);

                    grid["ColumnSelect", 0].Value = true;
                    driver.Click(form, "buttonUpdate");
                    driver.WaitFor(() => driver.Messages.Count == 1);
                    Assert.Equal(string.Format(FormDriver.Text("UpdateOk"), "BIG 3 CZ", "FW 5.00"), driver.Messages[0]);
                    Assert.Equal(File.ReadAllBytes(firmware), File.ReadAllBytes(Path.Combine(MyConst.DOCUMENT_APPLICATION_PATH, "BIG3CZ", "1", "5", "big3cz.zip")));
                    Assert.Equal("FW 5.00", new SQLWrapper().GetDataTable("SELECT FWLabel FROM StoredFiles WHERE Id = 7").Rows[0][0]);
                    Assert.Equal("FW 5.00", grid["ColumnLocalFirmware", 0].Value);

                    // row 8 is newer on the server, but its Id is taken in the local database: not saved
                    grid["ColumnSelect", 1].Value = true;
                    driver.Click(form, "buttonUpdate");
                    driver.WaitFor(() => driver.Messages.Count == 3);
                    Assert.Equal("BIG 3 CZ" + FormDriver.Text("VersionError"), driver.Messages[1]);
                    Assert.Equal(string.Format(FormDriver.Text("UpdateError"), "BIG 3 TOUCH CZ", "FW 3.00"), driver.Messages[2]);
                }
                finally
                {
                    server.Kill();
                }
            }
        }

        [Fact]
        public void RemoteFileInfoShowsAnErrorWhenTheServerIsUnreachable()
        {
            using (FormDriver driver = new FormDriver())
            {
                RemoteFileInfoForm form = new RemoteFileInfoForm();
                form.Show();
                driver.WaitFor(() => driver.Messages.Count == 1 && FormDriver.Get<Button>(form, "buttonUpdate").Enabled);
                Assert.Equal(FormDriver.Text("TitleError"), driver.Captions[0]);
                Assert.Equal(0, FormDriver.Get<DataGridView>(form, "dataGridViewRemoteFileInfo").RowCount);
            }
        }

        [Fact]
        public void SQLWrapperInsertsSelectsAndRefusesTheSameIdTwice()
        {
            using (new FormDriver())
            {
                SQLWrapper database = new SQLWrapper();
                Dictionary<string, string> row = new Dictionary<string, string> { { "Id", "3" }, { "Type", "1" }, { "Version", "12" }, { "FWLabel", "FW '12'" }, { "PrinterDiskSerial", "1D00-0100" } };
                Assert.True(database.Insert(SQLWrapper.STOREDFILES_TABLE_NAME, row));
                row["FWLabel"] = "other";
                Assert.False(database.Insert(SQLWrapper.STOREDFILES_TABLE_NAME, row));

                DataTable table = new SQLWrapper().GetDataTable("SELECT * FROM StoredFiles");
                Assert.Equal(1, table.Rows.Count);
                Assert.Equal("FW '12'", table.Rows[0]["FWLabel"]);
                Assert.Equal(12, Convert.ToInt32(table.Rows[0]["Version"]));
            }
        }
    }
}
