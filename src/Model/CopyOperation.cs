/*
 * Outcome of copying one file, with an accompanying message.
 */
namespace Custom.FiscalFirmwareTool.Model
{
    public class CopyOperation
    {
        public string FileName { get; set; }
        public bool OperationResult { get; set; }
        public string Message { get; set; }
    }
}
