namespace Custom.FiscalFirmwareTool
{
    public enum PEMFileTypeEnum
    {
        CERTIFICATE,
        RSA_PRIVATE_KEY
    }
}
