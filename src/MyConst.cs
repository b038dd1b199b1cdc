/*
 * Constants shared across the program. The folder paths are computed once, when the class is first
 * used.
 */
using System;
using System.IO;

namespace Custom.FiscalFirmwareTool
{
	internal static class MyConst
	{
		internal const string COUNTRY_ENABLED = "SK";
		internal const char PASSWORD_CHAR = '●';
		internal const string TAX_PAYER_CERT_NAME = "TaxpayerCertificate.pem";
		internal const string TAX_PAYER_PRIVATE_KEY_NAME = "TaxpayerPrivateKey.pem";
		/// <summary>
		/// Ends with a separator, so a file name can be appended by plain concatenation.
		/// </summary>
		internal static readonly string TEMP_DIR = Path.Combine(Path.GetTempPath(), "FiscalFirmwareTool") + Path.DirectorySeparatorChar;
		internal static readonly string DOCUMENT_APPLICATION_PATH = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "FiscalFirmwareTool");
		/// <summary>
		/// A format pattern with four placeholders. On Windows, formatting it with A, B, C and D
		/// gives A\B\C\D\.
		/// </summary>
		internal static readonly string FILE_APPLICATION_PATH = Path.Combine("{0}", "{1}", "{2}", "{3}") + Path.DirectorySeparatorChar;
	}
}
