namespace Custom.FiscalFirmwareTool.Model
{
    internal enum CertificateInstallationType
    {
        RestoreFarmCert,
        InstallCustomerCert
    }
}
