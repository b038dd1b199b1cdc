// Stand-in for the maker's Custom.WPortableDevices, a wrapper of Windows Portable Devices (a device: not rebuilt).
// The devices are folders on this machine: each subfolder of the folder named by the WPDDevicesFolder
// setting of the program's App.config is one connected device, named as the folder up to a '#' (so that
// "BIG 3 CZ" and "BIG 3 CZ#2" are two printers of one type, as two device instances are); device paths use '\'.
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace Custom.WPortableDevices
{
    public interface IDevice
    {
        string Name { get; }

        void Delete(string path);

        Stream OpenWrite(string path, long length, bool overwrite);
    }

    public class DeviceManager
    {
        public IEnumerable<IDevice> GetAllDevices()
        {
            string root = Path.GetFullPath(ConfigurationManager.AppSettings["WPDDevicesFolder"] ?? "devices");
            if (!Directory.Exists(root))
                return new IDevice[0];
            return Directory.GetDirectories(root).Select(folder => (IDevice)new FolderDevice(folder)).ToArray();
        }

        private class FolderDevice : IDevice
        {
            private readonly string folder;

            public FolderDevice(string folder)
            {
                this.folder = folder;
            }

            public string Name
            {
                get { return Path.GetFileName(this.folder).Split('#')[0]; }
            }

            public void Delete(string path)
            {
                string fullPath = this.GetFullPath(path);
                if (Directory.Exists(fullPath))
                    Directory.Delete(fullPath, true);
                else if (File.Exists(fullPath))
                    File.Delete(fullPath);
            }

            public Stream OpenWrite(string path, long length, bool overwrite)
            {
                string fullPath = this.GetFullPath(path);
                Directory.CreateDirectory(Path.GetDirectoryName(fullPath));
                return new FileStream(fullPath, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write);
            }

            private string GetFullPath(string path)
            {
                return Path.Combine(this.folder, path.Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar));
            }
        }
    }
}
