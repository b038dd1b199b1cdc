/*
 * WCF client types for the firmware server. PrinterFirmwareInfo is the data contract for one file
 * and must match the service's contract name and namespace. ITransactionLogService declares the
 * list and download operations, and TransactionLogServiceClient forwards each of them to the
 * channel created by ClientBase. Service faults and communication errors reach the caller
 * unhandled.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Custom.FiscalFirmwareTool.TransactionService
{
    /// <summary>A firmware file on the maker's firmware server.</summary>
    [DataContract(Name = "PrinterFirmwareInfo", Namespace = "http://schemas.datacontract.org/2004/07/TransactionLogService")]
    public partial class PrinterFirmwareInfo
    {
        /// <summary>
        /// With no Name given, the wire name is the property name, so renaming a property breaks
        /// matching with the service.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public string FWLabel { get; set; }

        [DataMember]
        public string PrinterId { get; set; }

        [DataMember]
        public string PrinterDescription { get; set; }

        [DataMember]
        public string OutFileName { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string PrinterDiskSerial { get; set; }
    }

    /// <summary>
    /// ConfigurationName is the contract name that endpoint entries in the application
    /// configuration must use.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/", ConfigurationName = "TransactionService.ITransactionLogService")]
    public interface ITransactionLogService
    {
        /// <summary>The firmware files of the country given, or of every country when it is null.</summary>
        [OperationContract]
        PrinterFirmwareInfo[] GetPrinterFileInfoFullList(string country);

        /// <summary>The bytes of the firmware file.</summary>
        [OperationContract]
        byte[] GetPrinterFile(PrinterFirmwareInfo fileInfo);
    }

    public partial class TransactionLogServiceClient : ClientBase<ITransactionLogService>, ITransactionLogService
    {
        /// <summary>
        /// Takes its endpoint from the application configuration entry for this contract's
        /// ConfigurationName.
        /// </summary>
        public TransactionLogServiceClient()
        {
        }

        public PrinterFirmwareInfo[] GetPrinterFileInfoFullList(string country)
        {
            return this.Channel.GetPrinterFileInfoFullList(country);
        }

        public byte[] GetPrinterFile(PrinterFirmwareInfo fileInfo)
        {
            // Sends the info back to the service, which returns the file's bytes.
            return this.Channel.GetPrinterFile(fileInfo);
        }
    }
}
