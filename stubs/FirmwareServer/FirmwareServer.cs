// Stand-in for the maker's firmware server (the TransactionLogService web service): a console
// program that serves the same contract over basicHttpBinding, so the program talks to it unchanged.
// It serves a folder: catalogue.txt there lists the firmware files, one a line, with the fields
//   Id;Type;Version;FWLabel;PrinterId;PrinterDescription;OutFileName;Country;PrinterDiskSerial
// (lines starting with # are left out), and each OutFileName lies beside it.
//   mono FirmwareServer.exe FOLDER [http://localhost:8733/TransactionLogService]
using Custom.FiscalFirmwareTool.TransactionService;
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace FirmwareServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class FirmwareService : ITransactionLogService
    {
        private readonly string folder;

        public FirmwareService(string folder)
        {
            this.folder = folder;
        }

        public PrinterFirmwareInfo[] GetPrinterFileInfoFullList(string country)
        {
            return this.ReadCatalogue().Where(info => country == null || info.Country == country).ToArray();
        }

        public byte[] GetPrinterFile(PrinterFirmwareInfo fileInfo)
        {
            PrinterFirmwareInfo stored = this.ReadCatalogue().First(info => info.Id == fileInfo.Id);
            return File.ReadAllBytes(Path.Combine(this.folder, stored.OutFileName));
        }

        private PrinterFirmwareInfo[] ReadCatalogue()
        {
            return File.ReadAllLines(Path.Combine(this.folder, "catalogue.txt"))
                .Where(line => line.Trim().Length > 0 && !line.StartsWith("#"))
                .Select(line => line.Split(';'))
                .Select(f => new PrinterFirmwareInfo { Id = int.Parse(f[0]), Type = int.Parse(f[1]), Version = int.Parse(f[2]), FWLabel = f[3], PrinterId = f[4], PrinterDescription = f[5], OutFileName = f[6], Country = f[7], PrinterDiskSerial = f[8] })
                .ToArray();
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 1 ? args[1] : "http://localhost:8733/TransactionLogService";
            string folder = Path.GetFullPath(args[0]);
            using (ServiceHost host = new ServiceHost(new FirmwareService(folder), new Uri(address)))
            {
                host.AddServiceEndpoint(typeof(ITransactionLogService), new BasicHttpBinding { MaxReceivedMessageSize = 67108864, MaxBufferSize = 67108864 }, "");
                host.Open();
                Console.WriteLine("Firmware server on {0}, serving {1}", address, folder);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
    }
}
