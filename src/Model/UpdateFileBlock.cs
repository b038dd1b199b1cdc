namespace Custom.FiscalFirmwareTool.Model
{
    internal class UpdateFileBlock
    {
        public string[] File { get; set; }
        public string DestinationFolder { get; set; }
        public bool DeleteDestinationFolder { get; set; }
    }
}
