// Stand-in for the Windows Shell's Shell32 (the host's), with only what GenericTools.UnZip calls:
// the namespace of a zip file lists its top-level entries, and CopyHere extracts an entry (a file,
// or a folder with all it holds) into the destination folder, overwriting (option 16, "Yes to All").
// The work is handed to System.IO.Compression.
using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object folder)
        {
            return new Folder((string)folder);
        }
    }

    public class Folder
    {
        private readonly string path;

        public Folder(string path)
        {
            this.path = path;
        }

        public IEnumerable Items()
        {
            using (ZipArchive zip = ZipFile.OpenRead(this.path))
            {
                return zip.Entries.Select(entry => entry.FullName.Split('/')[0]).Distinct().Select(name => new FolderItem(this.path, name)).ToArray();
            }
        }

        public void CopyHere(object item, object options)
        {
            FolderItem source = (FolderItem)item;
            using (ZipArchive zip = ZipFile.OpenRead(source.ZipPath))
            {
                foreach (ZipArchiveEntry entry in zip.Entries.Where(entry => entry.FullName == source.Name || entry.FullName.StartsWith(source.Name + "/", StringComparison.Ordinal)))
                {
                    string target = Path.Combine(this.path, entry.FullName.Replace('/', Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    if (entry.Name.Length > 0)
                        entry.ExtractToFile(target, true);
                }
            }
        }
    }

    public class FolderItem
    {
        internal FolderItem(string zipPath, string name)
        {
            this.ZipPath = zipPath;
            this.Name = name;
        }

        public string ZipPath { get; private set; }

        public string Name { get; private set; }
    }
}
