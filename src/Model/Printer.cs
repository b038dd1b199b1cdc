using Custom.WPortableDevices;
using System.Net;

namespace Custom.FiscalFirmwareTool.Model
{
    internal class Printer
    {
        public bool ConnectionEthernet { get; set; }
        public bool ConnectionUSB { get; set; }
        public bool ConnectionWDP { get; set; }
        public IPEndPoint ipAddress { get; set; }
        public string DiriverLetter { get; set; }
        public string Serial { get; set; }
        public string FiscalID { get; set; }
        public string ModelDescription { get; set; }
        public IDevice WDPDevice { get; set; }
    }
}
