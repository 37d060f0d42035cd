// Stand-in for ZipHelper, the zip library the maker's firmware uploader used, which can't be had here.
// It hands the work on to System.IO.Compression, with only the members UsbFileCopier calls.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace ZipHelper
{
    /// <summary>
    /// One entry of a zip file: its path inside the zip and whether it is a folder.
    /// </summary>
    public class FileHeader
    {
        public string FileName { get; internal set; }

        public FileAttributes FileAttr { get; internal set; }
    }

    public class InflateZipFile
    {
        private string zipPath;

        /// <summary>
        /// The entries of the open zip file.
        /// </summary>
        public List<FileHeader> ZipDir { get; } = new List<FileHeader>();

        public void OpenZipFile(string path)
        {
            zipPath = path;
            ZipDir.Clear();
            using (ZipArchive zip = ZipFile.OpenRead(path))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    bool folder = entry.FullName.EndsWith("/");
                    ZipDir.Add(new FileHeader
                    {
                        FileName = entry.FullName.TrimEnd('/').Replace('/', '\\'),
                        FileAttr = folder ? FileAttributes.Directory : FileAttributes.Normal
                    });
                }
            }
        }

        /// <summary>
        /// Writes an entry to a file (encrypted entries are not read, so the password must be null).
        /// </summary>
        public void DecompressZipFile(FileHeader header, string password, string fileName, bool overwrite, bool createFolder)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
                ZipArchiveEntry entry = zip.GetEntry(header.FileName.Replace('\\', '/'));
                string folder = Path.GetDirectoryName(fileName.Replace('\\', Path.DirectorySeparatorChar));
                if (createFolder && !string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                entry.ExtractToFile(fileName, overwrite);
            }
        }
    }
}
