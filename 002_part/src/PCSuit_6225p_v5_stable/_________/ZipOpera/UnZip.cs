/*
 * Packs files into a zip-format package and extracts zip archives into one flat folder.
 * Compression calls CompressFile once per file, and each call opens the package again, replaces
 * any part with the same file name and copies the file in through CopyStream. DeCompression walks
 * the archive entry by entry with SharpZipLib's ZipInputStream and writes each entry's data to a
 * file named after that entry. Both bool methods catch every exception and report it only as
 * false.
 */
using System;
using System.Collections.Generic;

using ICSharpCode.SharpZipLib.Zip;
using System.IO.Packaging;
using System.IO;

namespace ImgUpdate.ZipOpera
{
    /// <summary>
    /// 解压文件类
    /// </summary>
    class UnZip
    {
        /// <summary>
        /// Upper bound on the CopyStream buffer; smaller files get a buffer of exactly their own
        /// length.
        /// </summary>
        private const long BUFFER_SIZE = 4096;
        public UnZip()
        {
        }

        /// <summary>
        /// 压缩方法
        /// </summary>
        /// <param name="zipName"></param>
        /// <param name="fileNames"></param>
        /// <returns></returns>
        public bool Compression(string zipName, List<string> fileNames)
        {
            // Files are added one at a time, so if a later file throws, the earlier ones stay in
            // the package and false is returned.
            try
            {
                foreach (var item in fileNames)
                {
                    CompressFile(zipName, item);
                }
                return true;
            }
            catch {}

            return false;
        }


        public void CompressFile(string zipFilename, string fileToAdd)
        {
            using (Package zip = System.IO.Packaging.Package.Open(zipFilename, FileMode.OpenOrCreate))
            {
                // Only the file name is kept, so files from different folders with the same name
                // map to the same part and the last one added replaces the others.
                string destFilename = ".\\" + Path.GetFileName(fileToAdd);
                Uri uri = PackUriHelper.CreatePartUri(new Uri(destFilename, UriKind.Relative));
                if (zip.PartExists(uri))
                {
                    zip.DeletePart(uri);
                }
                PackagePart part = zip.CreatePart(uri, "", CompressionOption.Normal);
                using (FileStream fileStream = new FileStream(fileToAdd, FileMode.Open, FileAccess.Read))
                {
                    using (Stream dest = part.GetStream())
                    {
                        CopyStream(fileStream, dest);
                    }
                }
            }
        }

        /// <summary>
        /// 解压zip包
        /// </summary>
        /// <param name="zipFilePath"></param>
        /// <param name="decomPath"></param>
        /// <returns></returns>
        public bool DeCompression(string zipFilePath, string decomPath)
        {
            try
            {
                if (!File.Exists(zipFilePath))
                {
                    return false;
                }

                using (ZipInputStream zipSteam = new ZipInputStream(File.OpenRead(zipFilePath)))
                {
                    ZipEntry entry;

                    while ((entry = zipSteam.GetNextEntry()) != null)
                    {
                        Console.WriteLine(entry.Name);
                        // Folders inside the archive are dropped; a directory entry yields an
                        // empty file name and is skipped below.
                        string fileName = Path.GetFileName(entry.Name);

                        if (!Directory.Exists(decomPath))
                        {
                            Directory.CreateDirectory(decomPath);
                        }
                        if (fileName != String.Empty)
                        {
                            fileName = decomPath + "\\" + fileName;
                            using (FileStream streamWriter = File.Create(fileName))
                            {
                                int size = 4069;
                                byte[] buffer = new byte[4096];
                                while (true)
                                {
                                    // Read returns 0 at the end of the current entry rather than
                                    // the whole archive, which ends this copy loop before the next
                                    // GetNextEntry.
                                    size = zipSteam.Read(buffer, 0, buffer.Length);
                                    if (size > 0)
                                    {
                                        streamWriter.Write(buffer, 0, size);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Reached only after every entry has been read; files already extracted stay
                    // on disk when an exception leads to false instead.
                    return true;
                }
            }
            catch{}

            return false;

        }
        private void CopyStream(Stream fileStream, Stream dest)
        {
            // For example, a 1000-byte file gets a 1000-byte buffer and one full read, while an
            // empty file gets a zero-length buffer, so the loop ends at once and nothing is
            // written.
            long bufSize = (fileStream.Length < BUFFER_SIZE ? fileStream.Length : BUFFER_SIZE);
            byte[] buf = new byte[bufSize];
            int bytesRead = 0;

            long bytesWritten = 0;
            while ((bytesRead = fileStream.Read(buf, 0, buf.Length)) > 0)
            {
                dest.Write(buf, 0, bytesRead);
                bytesWritten += bufSize;
            }
        }
    }
}
