/*
 * Finds fiscal printers reachable by UDP broadcast, by fixed disk volume or through the
 * portable-device manager, and holds helpers for the update workflow: a temp folder, zip
 * extraction, folder clearing and firmware and certificate file gathering. All three discovery
 * methods pass a serial or device name through FilterFiscalPrinterDiskID, which checks it against
 * the serials and names of the country groups enabled in MyConst.COUNTRY_ENABLED.
 * GetNameFromSerial and GetSerialFromName use the same country tables to fill the Printer
 * description or serial. The file and folder helpers write progress through AppLog and leave the
 * call order to their callers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Custom.WPortableDevices;
using System.Globalization;
using System.Runtime.InteropServices;
using Shell32;
using Custom.FiscalFirmwareTool.LOG;
using Custom.FiscalFirmwareTool.Model;

namespace Custom.FiscalFirmwareTool
{
	internal static class GenericTools
	{
		/// <summary>
		/// Win32 call that fills the volume label and file-system name buffers and returns the
		/// 32-bit volume serial; a false return means the drive could not be queried.
		/// </summary>
		[DllImport("kernel32.dll", CharSet = CharSet.Auto)]
		private static extern bool GetVolumeInformation(
				  string Volume,
				  StringBuilder VolumeName,
				  uint VolumeNameSize,
				  out uint SerialNumber,
				  out uint SerialNumberLength,
				  out uint flags,
				  StringBuilder fs,
				  uint fs_size);

		/// <summary>
		/// Broadcasts a serial-number query, then asks each printer that answered for its fiscal
		/// ID, all over one UDP socket bound to localAddress. The scan takes about 3 s plus 3 s for
		/// each printer found.
		/// </summary>
		internal static IEnumerable<Printer> GetFiscalPrinterOnEthernet(IPAddress localAddress) 
		{
			List<Printer> prnCollection = new List<Printer>();
			Byte[] sendBuffer = new Byte[1024];
			Byte[] receiveBuffer = new Byte[1024];

			IPEndPoint localEndPoint = new IPEndPoint(localAddress, 0);

			Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

			try
			{
				socket.Bind(localEndPoint);

				socket.DontFragment = true;
				socket.EnableBroadcast = true;
				socket.MulticastLoopback = false;
				// A failed receive waits at most 250 ms, so each loop pass re-sends the query
				// several times within the 3000 ms window.
				socket.ReceiveTimeout = 250;
				socket.SendTimeout = 1000;
				socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

				// Discovery queries go to the limited broadcast address on UDP port 15021; replies
				// are accepted from any port.
				var iep = new IPEndPoint(IPAddress.Broadcast, 15021);
				EndPoint senderRemote = new IPEndPoint(IPAddress.Broadcast, 0);

				int timeout = 3000;
				string sendStr = "<CE><FETHQ><SRNUM>";
				sendBuffer = Encoding.ASCII.GetBytes(sendStr);

				DateTime startTime = DateTime.Now;

				while (DateTime.Now.Subtract(startTime).TotalMilliseconds < timeout)
				{
					int recv = 0;

					//Spedisco 3 volte perchè una ogni tanto me la perde
					socket.SendTo(sendBuffer, sendBuffer.Length, SocketFlags.None, iep);
					socket.SendTo(sendBuffer, sendBuffer.Length, SocketFlags.None, iep);
					socket.SendTo(sendBuffer, sendBuffer.Length, SocketFlags.None, iep);

					try
					{
						// Timeouts land here and leave recv at 0, so a silent pass only sends the
						// query again.
						recv = socket.ReceiveFrom(receiveBuffer, receiveBuffer.Length, SocketFlags.None, ref senderRemote);
					}
					catch (Exception) { }

					//Rispstae <CE><FETHA><SRNUM>12345678901CR!!!!
					if ((recv > 0) && (Encoding.ASCII.GetString(receiveBuffer).StartsWith("<CE><FETHA><SRNUM>")))
					{
						// The 8 characters that start 5 past the reply prefix are split 4+4 with a
						// dash. For example, "ABCD1234" becomes "ABCD-1234", the same form that
						// the disk-volume serials take.
						string serial = Encoding.ASCII.GetString(receiveBuffer).Substring("<CE><FETHA><SRNUM>".Length + 5, 8);
						string fiscalID = string.Format("{0}-{1}", serial.Substring(0, 4), serial.Substring(4, 4));

						if (FilterFiscalPrinterDiskID(fiscalID))
						{
							// Printers are told apart by sender endpoint, so repeated replies to
							// the triple send add one entry only.
							if (!prnCollection.Any((prn) => prn.ipAddress.Equals(senderRemote)))
							{
								prnCollection.Add(new Printer
								{
									ConnectionEthernet = true,
									ConnectionUSB = false,
									ConnectionWDP = false,
									ipAddress = (IPEndPoint)senderRemote,
									Serial = fiscalID,
									ModelDescription = GetNameFromSerial(fiscalID)
								});
							}
						}
					}
				}

				// Second phase: each printer is queried by unicast for 3 s. A reply is matched by
				// its sender endpoint, so an answer from another printer during this window still
				// updates that printer.
				for (int i = 0; i < prnCollection.Count; i++)
				{
					sendStr = "<CE><FETHQ><MATRF>";
					sendBuffer = Encoding.ASCII.GetBytes(sendStr);

					startTime = DateTime.Now;

					while (DateTime.Now.Subtract(startTime).TotalMilliseconds < timeout)
					{
						int recv = 0;

						//Spedisco 3 volte perchè una ogni tanto me la perde
						socket.SendTo(sendBuffer, sendBuffer.Length, SocketFlags.None, prnCollection[i].ipAddress);
						socket.SendTo(sendBuffer, sendBuffer.Length, SocketFlags.None, prnCollection[i].ipAddress);
						socket.SendTo(sendBuffer, sendBuffer.Length, SocketFlags.None, prnCollection[i].ipAddress);

						try
						{
							recv = socket.ReceiveFrom(receiveBuffer, receiveBuffer.Length, SocketFlags.None, ref senderRemote);
						}
						catch (Exception) { }

						//Rispsta <CE><FETHA><MATRF>12345678012345678901Q!!!
						if ((recv > 0) && (Encoding.ASCII.GetString(receiveBuffer).StartsWith("<CE><FETHA><MATRF>")))
						{
							int fiscalSerialLength = 0;

							string response = Encoding.ASCII.GetString(receiveBuffer);
							// The two characters after the prefix's first following character give
							// the ID length, and the ID starts 5 past the prefix. For example,
							// "11" there takes 11 characters from index 23. The length is checked
							// against the whole 1024-character decoded buffer, not against recv.
							int fiscalSerialStart = "<CE><FETHA><MATRF>".Length + 5;

							if (int.TryParse(response.Substring("<CE><FETHA><MATRF>".Length + 1, 2), out fiscalSerialLength) &&
								fiscalSerialLength >= 0 &&
								fiscalSerialLength <= response.Length - fiscalSerialStart)
							{
								string fiscalSerial = response.Substring(fiscalSerialStart, fiscalSerialLength);

								foreach (Printer printer in prnCollection.Where((printer) => printer.ipAddress.Equals(senderRemote)))
								{
									printer.FiscalID = fiscalSerial;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The error is logged and then passed on to the caller; the finally block still
				// closes the socket.
				AppLog.LogMessageOnFile(ex);
				throw ex;
			}
			finally
			{
				socket.Close();
			}

			return prnCollection;
		}

		/// <summary>
		/// Reads the volume serial of every drive and keeps those whose formatted serial matches a
		/// known printer; such printers are marked as USB connected.
		/// </summary>
		internal static IEnumerable<Printer> GetFiscalPrinterDiskDrives()
		{
			List<Printer> printerCollection = new List<Printer>();
			DriveInfo[] allDrives = DriveInfo.GetDrives();

			foreach (DriveInfo d in allDrives)
			{
				uint serialNumber, maxLen, flags;
				StringBuilder volName = new StringBuilder(256);
				StringBuilder fileSystemType = new StringBuilder(256);
				if (GetVolumeInformation(d.Name, volName, (uint)volName.Capacity - 1, out serialNumber, out maxLen, out flags, fileSystemType, (uint)fileSystemType.Capacity - 1))
				{
					// The serial is split into its high and low 16 bits as four hex digits each.
					// For example, 0x1D010100 becomes "1D01-0100".
					var volume = new
					{
						Name = d.Name,
						Label = volName.ToString(),
						Serial = string.Format("{0}-{1}", (serialNumber >> 16).ToString("X4"), (serialNumber & 0xffff).ToString("X4")),
						MaxLength = maxLen,
						FileSystem = fileSystemType.ToString()
					};

					if (FilterFiscalPrinterDiskID(volume.Serial))
					{
						printerCollection.Add(new Printer
						{
							ConnectionEthernet = false,
							ConnectionUSB = true,
							ConnectionWDP = false,
							DiriverLetter = volume.Name,
							Serial = volume.Serial,
							ModelDescription = GetNameFromSerial(volume.Serial)
						});
					}
				}
			}

			return printerCollection;
		}

		/// <summary>
		/// Lists portable devices whose name matches a known printer and derives the serial from
		/// that name. Unlike the Ethernet scan, an exception is only logged, and the devices found
		/// so far are returned.
		/// </summary>
		internal static IEnumerable<Printer> GetFiscalPrinterWPDDisk()
		{
			List<Printer> deviceCollection = new List<Printer>();
			DeviceManager deviceManager = new DeviceManager();

			try
			{
				foreach (IDevice device in deviceManager.GetAllDevices())
				{
					if (FilterFiscalPrinterDiskID(device.Name))
					{
						deviceCollection.Add(new Printer
						{
							ConnectionEthernet = false,
							ConnectionUSB = false,
							ConnectionWDP = true,
							ModelDescription = device.Name,
							Serial = GetSerialFromName(device.Name),
							WDPDevice = device
						});
					}
				}
			}
			catch (Exception ex)
			{
				AppLog.LogMessageOnFile(ex);
			}

			return deviceCollection;
		}

		private static bool FilterFiscalPrinterDiskID(IDevice device)
		{
			return FilterFiscalPrinterDiskID(device.Name);
		}

		/// <summary>
		/// Accepts a value that matches either a known serial or a known model name in any enabled
		/// country group. A "*" entry enables every group.
		/// </summary>
		private static bool FilterFiscalPrinterDiskID(string printerID)
		{
			bool isKnownSerial = false;
			bool isKnownName = false;
			// Comparison ignores case under the invariant culture, so input in lowercase hex or
			// lowercase names still matches.
			System.StringComparer comparer = System.StringComparer.Create(CultureInfo.InvariantCulture, true);
			
			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("IT"))
			{
                /* ITALY */
				if ((comparer.Compare("1D01-0100", printerID) == 0) ||
					(comparer.Compare("1A01-0100", printerID) == 0))
				{
					isKnownSerial = true;
				}

				if ((comparer.Compare("BIG 3", printerID) == 0) ||
					(comparer.Compare("BIG 3 TOUCH", printerID) == 0))
				{
					isKnownName = true;
				}
			}

			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("SK"))
			{
                /* SLOVAKIA */
				if ((comparer.Compare("1D0A-0100", printerID) == 0) ||
					(comparer.Compare("1A0A-0100", printerID) == 0) ||
					(comparer.Compare("1D00-0100", printerID) == 0) ||
					(comparer.Compare("1A00-0100", printerID) == 0))
				{
					isKnownSerial = true;
				}

				if ((comparer.Compare("BIG 3 SK", printerID) == 0) ||
					(comparer.Compare("BIG 3 TOUCH SK", printerID) == 0) ||
					(comparer.Compare("BIG 3 CZ", printerID) == 0) ||
					(comparer.Compare("BIG 3 TOUCH CZ", printerID) == 0))
				{
					isKnownName = true;
				}
			}

			// Both serials in this group also appear in the SK group, so either group being
			// enabled accepts them.
			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("B"))
			{
				if ((comparer.Compare("1D00-0100", printerID) == 0) ||
					(comparer.Compare("1A00-0100", printerID) == 0))
				{
					isKnownSerial = true;
				}

				if ((comparer.Compare("BIG 3 B", printerID) == 0) ||
					(comparer.Compare("BIG 3 TOUCH B", printerID) == 0))
				{
					isKnownName = true;
				}
			}

			return isKnownSerial || isKnownName;
		}

		/// <summary>
		/// Maps a model name to its serial with case-sensitive equality and returns an empty string
		/// for unknown names. Groups are checked in order, so a later enabled group would override
		/// an earlier one.
		/// </summary>
		internal static string GetSerialFromName(string name)
		{
			string serial = string.Empty;

			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("IT"))
			{
				if (name == "BIG 3")
				{
					serial = "1D01-0100";
				}
				else if (name == "BIG 3 TOUCH")
				{
					serial = "1A01-0100";
				}
			}

			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("SK"))
			{
				if (name == "BIG 3 SK")
				{
					serial = "1D0A-0100";
				}
				else if (name == "BIG 3 TOUCH SK")
				{
					serial = "1A0A-0100";
				}
				else if (name == "BIG 3 CZ")
				{
					serial = "1D00-0100";
				}
				else if (name == "BIG 3 TOUCH CZ")
				{
					serial = "1A00-0100";
				}
			}

			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("B"))
			{
				if (name == "BIG 3 B")
				{
					serial = "1D00-0100";
				}
				else if (name == "BIG 3 TOUCH B")
				{
					serial = "1A00-0100";
				}
			}

			return serial;
		}

		/// <summary>
		/// Serial-to-name lookup in the same group order. With "*" enabled, "1D00-0100" first gets
		/// the CZ name in the SK group and is then overwritten by the B group name, because B is
		/// checked last.
		/// </summary>
		internal static string GetNameFromSerial(string serial)
		{
			string name = string.Empty;

			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("IT"))
			{
				if (serial == "1D01-0100")
				{
					name = "BIG 3";
				}
				else if (serial == "1A01-0100")
				{
					name = "BIG 3 TOUCH";
				}
			}

			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("SK"))
			{
				if (serial == "1D0A-0100")
				{
					name = "BIG 3 SK";
				}
				else if (serial == "1A0A-0100")
				{
					name = "BIG 3 TOUCH SK";
				}
				else if (serial == "1D00-0100")
				{
					name = "BIG 3 CZ";
				}
				else if (serial == "1A00-0100")
				{
					name = "BIG 3 TOUCH CZ";
				}
			}

			if (MyConst.COUNTRY_ENABLED.Contains("*") || MyConst.COUNTRY_ENABLED.Contains("B"))
			{
				if (serial == "1D00-0100")
				{
					name = "BIG 3 B";
				}
				else if (serial == "1A00-0100")
				{
					name = "BIG 3 TOUCH B";
				}
			}

			return name;
		}

		/// <summary>
		/// The folder path is formed by string concatenation with no separator added, so
		/// MyConst.TEMP_DIR must supply its own leading separator.
		/// </summary>
		internal static string GetTEMPDir(bool deleteOldFiles)
		{
			string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + MyConst.TEMP_DIR;
			string[] Files;

			if (!Directory.Exists(tempPath))
			{
				Directory.CreateDirectory(tempPath);
			}

			// Only files at the top level are deleted; subfolders and their contents stay.
			if (deleteOldFiles)
			{
				Files = Directory.GetFiles(tempPath, "*.*");

				foreach (string s in Files)
				{
					File.Delete(s);
				}
			}

			return tempPath;
		}

		internal static string GetTEMPDir()
		{
			return GetTEMPDir(false);
		}

		/// <summary>
		/// Extracts a zip archive by letting the Windows shell treat it as a folder and copying
		/// each item into folderPath. A missing archive raises FileNotFoundException before any
		/// folder is created.
		/// </summary>
		internal static void UnZip(string zipFile, string folderPath)
		{
			AppLog.LogMessageOnFile(string.Concat("UnZip Begin -> zipFile:", zipFile, " folderPath:", folderPath));

			if (!File.Exists(zipFile))
			{
				throw new FileNotFoundException();
			}
			else
			{
				if (!Directory.Exists(folderPath))
				{
					Directory.CreateDirectory(folderPath);
				}

				var sh = new Shell32.Shell();

				//create the destination "folder/directory" object
				// return object (null if target directory does not exist or created)
				Folder destination = sh.NameSpace(folderPath);

				//copy the data
				foreach (var file in sh.NameSpace(zipFile).Items())
				{
					// Option 20 combines the shell flags 4 (no progress dialog) and 16 (yes to all
					// prompts), so existing files are overwritten without asking.
					destination.CopyHere(file, 20);
				}
			}

			AppLog.LogMessageOnFile("UnZip End");
		}

		/// <summary>
		/// Empties a folder, but any failure is only logged, and deletion stops at the first item
		/// that cannot be removed.
		/// </summary>
		internal static void DeleteAllFilesAndFolders(string folderPath, bool createDir)
		{
			AppLog.LogMessageOnFile(string.Concat("DeleteAllFilesAndFolders -> folderPath:", folderPath));

			try { 
				DirectoryInfo dirPath = new DirectoryInfo(folderPath);
                foreach (FileInfo v in dirPath.GetFiles())
				{
					v.Delete();
				}
                foreach (DirectoryInfo w in dirPath.GetDirectories())
				{
					w.Delete(true);
				}

				AppLog.LogMessageOnFile("DeleteAllFilesAndFolders End");
			}
			catch (Exception ex)
			{
				AppLog.LogMessageOnFile(ex);
			}
			finally
			{
				// This step also runs after an exception, so a folder that did not exist (GetFiles
				// throws) is still created when createDir is true.
				if (createDir && !Directory.Exists(folderPath))
				{
					Directory.CreateDirectory(folderPath);
				}
			}
		}

        /// <summary>
        /// Recursively gathers .bin and .imx files, with any case of extension. A directory's own
        /// files come before those of its subdirectories, and each recursion level writes its own
        /// begin and end log lines.
        /// </summary>
        internal static string[] ProcessUpdateType1(string targetDirectory)
        {
			AppLog.LogMessageOnFile(string.Concat("ProcessUpdateType1 Begin -> targetDirectory:", targetDirectory));

			var fileEntries = new List<string>();
			// Process the list of files found in the directory.
			foreach (string filename in Directory.GetFiles(targetDirectory))
			{
				if (filename.EndsWith(".bin", StringComparison.InvariantCultureIgnoreCase))
				{
					fileEntries.Add(filename);
				}
				else if (filename.EndsWith(".imx", StringComparison.InvariantCultureIgnoreCase))
				{
					fileEntries.Add(filename);
				}
			}

			// Recurse into subdirectories of this directory.
			foreach (string subdirectory in Directory.GetDirectories(targetDirectory))
			{
				fileEntries.AddRange(ProcessUpdateType1(subdirectory));
			}

			AppLog.LogMessageOnFile(string.Concat("ProcessUpdateType1 End -> Result Count: ", fileEntries.Count));

			return fileEntries.ToArray();
        }

        /// <summary>
        /// Gathers every .pem file under ./CERT/&lt;country&gt;, relative to the current working
        /// directory, for each '|' separated country code. A missing country folder throws
        /// DirectoryNotFoundException to the caller.
        /// </summary>
        internal static string[] ProcessFarmCertificates(string countries)
        {
			AppLog.LogMessageOnFile(string.Concat("ProcessFarmCertificates Begin -> countries:", countries));

			var fileEntries = new List<string>();
			string[] countryCollection = countries.Split(new char[] { '|' });

            foreach (string country in countryCollection)
            {
				// An empty segment, as in "IT||SK", combines to ./CERT itself, so that folder's
				// top-level .pem files are also added.
				string dir = Path.Combine(".", "CERT", country);

                // Process the list of files found in the directory.
                foreach (string filename in Directory.GetFiles(dir))
                {
                    if (filename.EndsWith(".pem", StringComparison.InvariantCultureIgnoreCase))
                    {
                        fileEntries.Add(filename);
                    }
                }

                // Recurse into subdirectories of this directory.
                foreach (string subdirectory in Directory.GetDirectories(dir))
                {
                    // Subfolders are searched to every depth here, while the country folder itself
                    // is scanned only at its top level above.
                    fileEntries.AddRange(Directory.GetFiles(subdirectory, "*", SearchOption.AllDirectories).Where(filename => filename.EndsWith(".pem", StringComparison.InvariantCultureIgnoreCase)));
                }

				// Logged once per country, so the count is a running total and not the count for
				// this country.
				AppLog.LogMessageOnFile(string.Concat("ProcessFarmCertificates End -> Result Count: ", fileEntries.Count));
			}

			return fileEntries.ToArray();
        }
	}
}
