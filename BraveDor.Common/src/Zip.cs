/*
 * Creates and reads password-protected zip archives with SharpZipLib. One CreateZipFile overload
 * packs a list of files, one entry per file named by its file name alone. The other packs a single
 * stream as one entry named after the zip file with the given extension. Both use the highest
 * compression and overwrite any existing file at the zip path. UnZipFile extracts into the current
 * directory and returns the full path of the first file written, or an empty string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace BraveDor.Common
{
    public class Zip
    {
        /// <summary>
        /// 创建zip文件
        /// </summary>
        /// <param name="pFileNames"></param>
        /// <param name="pZipFilePath"></param>
        /// <param name="pPassword"></param>
        public static void CreateZipFile(IEnumerable<string> pFileNames, string pZipFilePath, string pPassword)
        {
            try
            {
                using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(pZipFilePath)))
                {
                    // 9 is the highest compression level.
                    zipStream.SetLevel(9);
                    zipStream.Password = pPassword;
                    byte[] buffer = new byte[4096];
                    foreach (string file in pFileNames)
                    {
                        // Only the file name is kept, so folder structure is lost. Two files with
                        // the same name in different folders produce two entries with that name.
                        ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                        entry.DateTime = DateTime.Now;
                        zipStream.PutNextEntry(entry);
                        using (FileStream fs = File.OpenRead(file))
                        {
                            int sourceBytes;
                            do
                            {
                                // Reads until Read returns 0. The final Write then has a count of
                                // 0 and writes nothing.
                                sourceBytes = fs.Read(buffer, 0, buffer.Length);
                                zipStream.Write(buffer, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                    }
                    // Finish writes the archive's central directory; the file itself is released
                    // by the using block.
                    zipStream.Finish();
                    zipStream.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure is written to the console and rethrown to the caller. A partial zip
                // file may be left behind.
                Console.WriteLine("Exception during processing {0}", ex);
                throw;
            }
        }

        /// <summary>
        /// 创建zip文件
        /// </summary>
        /// <param name="pStream"></param>
        /// <param name="pZipFilePath"></param>
        /// <param name="pPassword"></param>
        /// <param name="pExtension">源文件后缀</param>
        public static void CreateZipFile(Stream pStream, string pZipFilePath, string pPassword, string pExtension)
        {
            using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(pZipFilePath)))
            {
                zipStream.SetLevel(9);
                zipStream.Password = pPassword;
                // Example: zip path "out\report.zip" with extension ".csv" gives the entry
                // "report.csv".
                ZipEntry entry = new ZipEntry(Path.GetFileName(Path.GetFileNameWithoutExtension(pZipFilePath) + pExtension));
                entry.DateTime = DateTime.Now;
                zipStream.PutNextEntry(entry);
                byte[] buffer = new byte[4096];
                // The stream must report its Length. Reading starts at its current position and
                // also stops early when Read returns 0.
                int length = (int)pStream.Length;
                while (length > 0)
                {
                    int temp = pStream.Read(buffer, 0, buffer.Length);
                    zipStream.Write(buffer, 0, temp);
                    if (0 == temp)
                    {
                        break;
                    }
                    length -= temp;
                }
                zipStream.Finish();
                zipStream.Close();
            }
        }

        /// <summary>
        /// 解压缩一个 zip 文件，返回解压出的第一个文件的路径。
        /// </summary>
        /// <param name="pZipFilePath">要解压的 zip 文件。</param>
        /// <param name="pPassword"></param>
        public static string UnZipFile(string pZipFilePath, string pPassword)
        {
            string _Result = string.Empty;
            if (File.Exists(pZipFilePath))
            {
                // The trailing separator makes the prefix test match whole folder names, so a base
                // of "C:\app\" does not accept "C:\app2\x".
                string baseDirectory = Path.GetFullPath(Directory.GetCurrentDirectory());
                if (!baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseDirectory += Path.DirectorySeparatorChar;
                }
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(pZipFilePath)))
                {
                    s.Password = pPassword;
                    ZipEntry theEntry;
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        string entryPath = Path.GetFullPath(Path.Combine(baseDirectory, theEntry.Name));
                        // Entries whose resolved path lies outside the current directory, such as
                        // "..\x.txt", are skipped.
                        if (!entryPath.StartsWith(baseDirectory, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        string directoryName = Path.GetDirectoryName(theEntry.Name);
                        string fileName = Path.GetFileName(theEntry.Name);
                        if (!string.IsNullOrEmpty(directoryName))
                        {
                            // Folders are created from the resolved path, so nested entries land
                            // under the base directory.
                            Directory.CreateDirectory(Path.GetDirectoryName(entryPath));
                        }
                        // Folder entries have an empty file name and only produce the directory.
                        if (fileName != String.Empty)
                        {
                            using (FileStream streamWriter = File.Create(entryPath))
                            {
                                int size = 2048;
                                byte[] data = new byte[2048];
                                while (true)
                                {
                                    size = s.Read(data, 0, data.Length);
                                    if (size > 0)
                                        streamWriter.Write(data, 0, size);
                                    else
                                        break;
                                }
                                // Extraction ends here: the first file written is returned and
                                // later entries are not extracted.
                                return streamWriter.Name;
                            }
                        }
                    }
                }
            }
            // Empty when the zip does not exist or holds no file entry inside the base directory.
            return _Result;
        }
    }
}
