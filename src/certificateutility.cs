/*
 * Converts a password-protected PKCS#12 file into a PEM text file that holds either its
 * certificate or its RSA private key, as chosen by the type argument. The certificate is base64
 * text with line breaks inside BEGIN/END markers. The private key is converted to a BouncyCastle
 * key pair and written by its PemWriter. The output file is overwritten, and any other type value
 * writes an empty file.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Security;

namespace Custom.FiscalFirmwareTool
{
    public static class CertificateUtility
    {
        public static void ConvertP12ToPem(string inputFilename, string password, string outputFilename, PEMFileTypeEnum type)
        {
            StringBuilder builder = new StringBuilder();
            // Exportable is needed so the private key can be read for the key branch.
            X509Certificate2 certificate = new X509Certificate2(inputFilename, password, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);

            switch (type)
            {
                case PEMFileTypeEnum.CERTIFICATE:
                    builder.AppendLine("-----BEGIN CERTIFICATE-----");
                    builder.AppendLine(System.Convert.ToBase64String(certificate.Export(X509ContentType.Cert), Base64FormattingOptions.InsertLineBreaks));
                    builder.AppendLine("-----END CERTIFICATE-----");
                    break;
                case PEMFileTypeEnum.RSA_PRIVATE_KEY:
                    // This cast works only when the key is held by an RSA crypto service provider;
                    // any other key type throws InvalidCastException.
                    Org.BouncyCastle.Crypto.AsymmetricCipherKeyPair keyPair = DotNetUtilities.GetRsaKeyPair((System.Security.Cryptography.RSACryptoServiceProvider)certificate.PrivateKey);

                    using (TextWriter textWriter = new StringWriter())
                    {
                        Org.BouncyCastle.OpenSsl.PemWriter pemWriter = new Org.BouncyCastle.OpenSsl.PemWriter(textWriter);

                        pemWriter.WriteObject(keyPair.Private);
                        pemWriter.Writer.Flush();
                        builder.AppendLine(textWriter.ToString());
                    }
                    break;
            }

            File.WriteAllText(outputFilename, builder.ToString());
        }
    }
}
