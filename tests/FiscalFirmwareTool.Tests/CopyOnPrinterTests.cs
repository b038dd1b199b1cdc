using Custom.FiscalFirmwareTool.Model;
using Custom.FiscalFirmwareTool.View;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Custom.FiscalFirmwareTool.Tests
{
    public class CopyOnPrinterTests
    {
        [Fact]
        public void CopiesTheFarmCertificatesOntoTheFoundPrinter()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Write(Path.Combine("CERT", "SK", "farmA.pem"), "certificate A");
                driver.Write(Path.Combine("CERT", "SK", "farmB.pem"), "certificate B");
                driver.Write(Path.Combine("CERT", "SK", "notes.txt"), "not a certificate");
                driver.Write(Path.Combine("CERT", "SK", "sub", "farmC.pem"), "certificate C");
                driver.Write(Path.Combine("CERT", "SK", "sub", "fw.bin"), "not a certificate");
                string certFolder = Path.Combine(driver.Folder, "devices", "BIG 3 CZ", "FLASH DRIVE", "Certfolder");
                driver.Write(Path.Combine(certFolder, "old.pem"), "old");

                CertificateForm form = SearchPrinter(driver);
                Assert.Equal("BIG 3 CZ" + FormDriver.Text("FoundMessage"), FormDriver.Get<TextBox>(form, "textBoxFind").Text);
                driver.Click(form, "buttonNext3");
                driver.Click(form, "buttonCopyFiles");
                driver.WaitFor(() => form.IsDisposed);

                Assert.Equal(new[] { FormDriver.Text("TransferSuccessMessage") }, driver.Messages);
                Assert.Equal(new[] { "farmA.pem", "farmB.pem", "farmC.pem" }, Directory.GetFiles(certFolder).Select(Path.GetFileName).OrderBy(name => name));
                Assert.Equal("certificate B", File.ReadAllText(Path.Combine(certFolder, "farmB.pem")));
            }
        }

        [Fact]
        public void SearchTakesOnlyOnePrinterOfTheChosenType()
        {
            using (FormDriver driver = new FormDriver())
            {
                CertificateForm form = SearchPrinter(driver);
                driver.Click(form, "buttonNext3");
                Assert.Equal(new[] { FormDriver.Text("PrinterNull") }, driver.Messages);

                Directory.CreateDirectory(Path.Combine(driver.Folder, "devices", "BIG 3 TOUCH CZ"));
                Directory.CreateDirectory(Path.Combine(driver.Folder, "devices", "BIG 3 CZ"));
                driver.Click(form, "buttonFind");
                driver.WaitFor(() => FormDriver.Get<Button>(form, "buttonFind").Enabled);
                Assert.Equal("1D00-0100", form.PrinterSelected.Serial);

                Directory.CreateDirectory(Path.Combine(driver.Folder, "devices", "BIG 3 CZ#2"));
                driver.Click(form, "buttonFind");
                driver.WaitFor(() => FormDriver.Get<Button>(form, "buttonFind").Enabled);
                Assert.Null(form.PrinterSelected);
                Assert.Equal(FormDriver.Text("PlugNotMoreThanOnePrinter"), driver.Messages.Last());
            }
        }

        [Fact]
        public void AFailedCopyListsEachFileWithItsResult()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Write(Path.Combine("CERT", "SK", "farmA.pem"), "certificate A");
                driver.Write(Path.Combine("devices", "BIG 3 CZ", "FLASH DRIVE"), "a file where the printer's folder should be");

                CertificateForm form = SearchPrinter(driver);
                driver.Click(form, "buttonNext3");
                driver.Click(form, "buttonCopyFiles");
                driver.WaitFor(() => driver.Dialogs.Count == 1);

                CopyOperation operation = ((CopyResultDetailsDialog)driver.Dialogs[0]).InfoDetails.Single();
                Assert.Equal("farmA.pem", operation.FileName);
                Assert.False(operation.OperationResult);
                Assert.Empty(driver.Messages);
                Assert.False(form.IsDisposed);

                // a printer found among the disk drives, not on WPD: nothing is copied, so no success
                form.PrinterSelected = new Printer { ConnectionUSB = true, Serial = "1D00-0100", DiriverLetter = driver.Folder, ModelDescription = "BIG 3 CZ" };
                driver.Click(form, "buttonCopyFiles");
                driver.WaitFor(() => driver.Dialogs.Count == 2);
                Assert.Empty(driver.Messages);
                Assert.False(form.IsDisposed);
            }
        }

        /// <summary>Opens the wizard: Copy EET Certificates on ECR, BIG 3 CZ, Next, and waits for the printer search.</summary>
        private static CertificateForm SearchPrinter(FormDriver driver)
        {
            CertificateForm form = new CertificateForm();
            form.Show();
            driver.Click(form, "buttonRestoreFarmCertificate");
            Assert.Equal("BIG 3 CZ", FormDriver.Get<ComboBox>(form, "comboBoxPrinterType").Text);
            driver.Click(form, "buttonNext1");
            driver.WaitFor(() => FormDriver.Get<Button>(form, "buttonFind").Enabled);
            return form;
        }
    }
}
