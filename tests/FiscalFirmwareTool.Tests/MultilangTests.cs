using Custom.FiscalFirmwareTool.View;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Custom.FiscalFirmwareTool.Tests
{
    public class MultilangTests
    {
        [Fact]
        public void SecondLanguageFileGivesMessagesAndControlTexts()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lang", "it.xml");
            File.WriteAllText(file, "<Texts><Text Key=\"CertNull\">Caricare il certificato</Text><Text Key=\"buttonCancel\">Annulla</Text></Texts>");
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("it-IT");
            try
            {
                using (FormDriver driver = new FormDriver())
                {
                    CertificateForm form = new CertificateForm();
                    form.Show();
                    Assert.Equal("Annulla", FormDriver.Get<Button>(form, "buttonCancel").Text);
                    Assert.Equal("Next >>", FormDriver.Get<Button>(form, "buttonNext1").Text);

                    driver.Click(form, "buttonInstallCustomerCertificate");
                    driver.Click(form, "buttonNext1");
                    driver.Click(form, "buttonNext2");
                    driver.WaitFor(() => driver.Messages.Count == 1);
                    Assert.Equal("Caricare il certificato", driver.Messages[0]);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
                File.Delete(file);
            }
        }
    }
}
