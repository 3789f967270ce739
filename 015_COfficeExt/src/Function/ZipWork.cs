/*
 * Wraps SharpZipLib to extract and build zip archives. The static UnZip overloads all end in the
 * four-argument form, which streams entries in order, can extract just one named entry and use a
 * password, and skips entries whose path would land outside the extraction folder. UnZipV2 opens
 * the archive for random access and copies one entry to a given file path. CreateZip packs the
 * top-level files of a folder, and the class keeps no state between calls.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.IO;

namespace COfficeExt.Function
{
    public class ZipWork
    {
        /// <summary>
        /// 解压文件夹
        /// </summary>
        /// <param name="ZipPath">Zip路径</param>
        /// <param name="ExtractPath">解压路径</param> 
        public static void UnZip(string ZipPath, string ExtractPath, string FileName, string password)
        {
            // ExtractPath is created up front, so it exists even when no entry matches.
            if (!Directory.Exists(ExtractPath))//判断是否存在目标文件
            { Directory.CreateDirectory(ExtractPath); }
            using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(ZipPath)))
            {
                // A null password leaves the stream's password unset.
                if (password != null)
                    zipStream.Password = password;
                ZipEntry theEntry;
                while ((theEntry = zipStream.GetNextEntry()) != null)
                {
                    // A null or empty FileName extracts every entry. Otherwise only an entry whose
                    // full stored name, folders included, equals FileName exactly and
                    // case-sensitively is extracted.
                    if (String.IsNullOrEmpty(FileName) || FileName == theEntry.Name)
                    {
                        string filePath = Path.Combine(ExtractPath, theEntry.Name);//当前解压文件路径
                        // Entries whose combined path resolves outside ExtractPath, such as
                        // "../x.txt", are skipped silently. An entry resolving to ExtractPath
                        // itself also fails, because IsInsideFolder has no equality case.
                        if (!IsInsideFolder(filePath, ExtractPath))
                        {
                            continue;
                        }
                        // The entry's folder part is created before writing, since an archive need
                        // not hold a separate entry for each folder.
                        string dirPath = System.IO.Path.GetDirectoryName(theEntry.Name);
                        if (!String.IsNullOrEmpty(dirPath.Trim()))
                        {
                            dirPath = Path.Combine(ExtractPath, dirPath);
                            if (!Directory.Exists(dirPath))
                            {
                                Directory.CreateDirectory(dirPath);
                            }
                        }
                        //将压缩流中的文件写到指定目录中
                        if (!String.IsNullOrEmpty(Path.GetFileName(filePath)))
                        {
                            using (FileStream streamWriter = File.Create(filePath))
                            {
                                StreamUtils.Copy(zipStream, streamWriter, new byte[1024]);
                                // The stream is closed before SetLastWriteTime so that flushing on
                                // close cannot replace the timestamp. The using block's later
                                // dispose adds nothing.
                                streamWriter.Close();
                                streamWriter.Dispose();
                                File.SetLastWriteTime(filePath, theEntry.DateTime);//设置解压文件的最后写入时间为压缩文件中的文件最后写入时间
                            }
                        }

                    }
                }
            }
        }
        public static void UnZip(string ZipPath, string ExtractPath)
        {
            UnZip(ZipPath, ExtractPath, null, null);
        }
        public static void UnZip(string ZipPath, string ExtractPath, string FileName)
        {
            UnZip(ZipPath, ExtractPath, FileName, null);
        }
        /// <summary>
        /// Extracts one entry to the file ExtractPath, which here is a file path, not a folder.
        /// TestArchive(true) checks the whole archive first, and the name lookup ignores case. If
        /// either fails, nothing is written and no error is raised.
        /// </summary>
        public void UnZipV2(string ZipPath, string ExtractPath, string FileName)
        {
            using (var fz = new ZipFile(ZipPath))
            if (fz.TestArchive(true) && fz.FindEntry(FileName, true) != -1)
            {
                // FileMode.Create replaces any existing file at ExtractPath.
                using (FileStream fs = File.Open(ExtractPath, FileMode.Create))
                {
                    ZipEntry entry = fz.GetEntry(FileName);
                    using (Stream stream = fz.GetInputStream(entry))
                    {
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(stream, fs, new byte[4096]);
                    }
                }
            }
        }

        /// <summary>
        /// 创建压缩文件
        /// </summary>
        /// <param name="folderName"></param>
        /// <param name="ZipPath"></param>
        public void CreateZip(string folderName, string ZipPath)
        {
            // GetFiles is not recursive, so subfolders are left out and entry names are bare file
            // names.
            string[] filenames = System.IO.Directory.GetFiles(folderName);
            using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(ZipPath)))
            {
                // Level 9 is the highest compression level.
                zipStream.SetLevel(9);
                byte[] buffer = new byte[4096];
                foreach (string file in filenames)
                {
                    ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                    entry.DateTime = DateTime.Now;
                    zipStream.PutNextEntry(entry);
                    using (FileStream fs = File.OpenRead(file))
                    {
                        int sourceBytes;
                        do
                        {
                            sourceBytes = fs.Read(buffer, 0, buffer.Length);
                            // The last pass reads zero bytes and writes nothing before the loop
                            // ends.
                            zipStream.Write(buffer, 0, sourceBytes);
                        } while (sourceBytes > 0);
                    }
                }
                // Finish writes the archive's central directory, which readers need to list the
                // entries.
                zipStream.Finish();
                zipStream.Close();
            }
        }

        /// <summary>
        /// Unlike IsUnderDirectory in Tax, this has no equality case, so a path equal to folder
        /// returns false.
        /// </summary>
        private static bool IsInsideFolder(string path, string folder)
        {
            string full = Path.GetFullPath(path);
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
