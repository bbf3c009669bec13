/*
 * Reads and writes zip archives through SharpZipLib. Writing follows a fixed order: Create, then
 * any number of AddFile or AddStream calls, then Close, whose Finish call writes the archive's
 * closing directory. ZipIt runs that same order in one call and uses CompressFolder to walk a
 * folder tree. Extraction either walks a forward-only ZipInputStream (ExtractFile) or enumerates a
 * ZipFile (ExtractZipFile). Both extraction methods call IsInsideFolder to skip entries whose
 * resolved path would land outside the target folder.
 */
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;
using System;

namespace Draderel.Utils
{
    public static class Zip
    {
        public static ZipInputStream Open(string zipfile)
        {
            return default(ZipInputStream);
        }

        public static void ExtractFile(ZipInputStream zip, string path)
        {
            ZipEntry item;
            // The stream is forward-only, so each entry's bytes must be read right after
            // GetNextEntry and before asking for the next entry.
            while ((item = zip.GetNextEntry()) != null)
            {
                string dirName;
                string localFile;

                dirName = "";
                localFile = item.Name;

                // An entry such as "../x.txt" combined with "C:\out" resolves outside the folder,
                // so it is skipped before any directory or file is created.
                if (!IsInsideFolder(path, System.IO.Path.Combine(path, item.Name)))
                {
                    continue;
                }

                // Is in a folder
                if (item.Name.Contains("\\") || item.Name.Contains("/"))
                {
                    // For "a/b/c.txt", dirName is the "a/b" part and localFile is "c.txt". The
                    // directory is created first so that File.Create below can succeed.
                    dirName = System.IO.Path.GetDirectoryName(item.Name);
                    localFile = System.IO.Path.GetFileName(item.Name);

                    // Create directory
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(path, dirName));
                }

                // If is directory just continue
                if (item.IsDirectory)
                {
                    continue;
                }

                string fileName;
                // An empty localFile means the name ends in a separator, so there is no file data
                // to write.
                if (!string.IsNullOrEmpty(localFile))
                {
                    fileName = System.IO.Path.Combine(path, dirName, localFile);

                    System.IO.FileStream streamWriter;
                    streamWriter = System.IO.File.Create(fileName);
                    int size;
                    byte[] buffer;
                    buffer = new byte[4096];
                    while (true)
                    {
                        // Read returns 0 at the end of the current entry's data, which ends this
                        // copy loop.
                        size = zip.Read(buffer, 0, buffer.Length);

                        if (size > 0)
                        {
                            streamWriter.Write(buffer, 0, size);
                        }
                        else
                        {
                            break;
                        }
                    }

                    streamWriter.Close();

                }
            }
        }

        public static ZipOutputStream Create(string zipfile)
        {
            // The caller owns the returned stream and must pass it to Close; closing it also
            // closes this file stream.
            var fsOut = System.IO.File.Create(zipfile);
            var zipStream = new ZipOutputStream(fsOut);
            return zipStream;
        }

        public static void AddFile(ZipOutputStream zip, string file, string rootFolder = "")
        {
            var fi = new System.IO.FileInfo(file);
            using (var fs = fi.OpenRead())
            {
                // A null rootFolder counts as empty, so the entry sits at the archive root.
                // CleanName turns the combined path into zip form with forward slashes.
                AddStream(zip, fs, ZipEntry.CleanName(System.IO.Path.Combine(rootFolder ?? "", fi.Name)));
                fs.Close();
            }
        }

        public static void AddStream(ZipOutputStream zip, System.IO.Stream stream, string name)
        {
            // stream.Length requires a seekable stream. The entry is stamped with the current
            // time, not with any file time.
            Add(zip, stream, name, DateTime.Now, stream.Length);
        }

        private static void Add(ZipOutputStream zip, System.IO.Stream stream, string name, DateTime lastWrite, long length)
        {
            var newEntry = new ZipEntry(name);
            newEntry.DateTime = lastWrite;
            newEntry.Size = length;

            // PutNextEntry and CloseEntry bracket the copy so that the copied bytes belong to this
            // entry only.
            zip.PutNextEntry(newEntry);
            StreamUtils.Copy(stream, zip, new byte[4096]);
            zip.CloseEntry();
        }

        public static void Close(ZipOutputStream zip)
        {
            zip.Finish();
            zip.Close();
        }

        public static void ExtractZipFile(string archiveFilenameIn, string password, string outFolder)
        {
            ZipFile zipFile;

            if (!System.IO.Directory.Exists(outFolder))
            {
                System.IO.Directory.CreateDirectory(outFolder);
            }

            zipFile = new ZipFile(System.IO.File.OpenRead(archiveFilenameIn));

            // An empty password leaves the archive's password unset.
            if (password != "")
                zipFile.Password=password;

            foreach (ZipEntry item in zipFile)
            {
                string dirName;
                string localFile;
                dirName = System.IO.Path.GetDirectoryName(item.Name);
                localFile = System.IO.Path.GetFileName(item.Name);

                // The check covers both the full entry path and its directory; for example,
                // "..\x.txt" under "out" resolves beside "out" and is skipped.
                if (!IsInsideFolder(outFolder, outFolder + "\\" + item.Name) ||
                    (dirName.Length > 0 && !IsInsideFolder(outFolder, outFolder + "\\" + dirName)))
                {
                    continue;
                }

                if (dirName.Length > 0)
                {
                    System.IO.Directory.CreateDirectory(outFolder + "\\" + dirName);
                }

                if (!(localFile.Equals(System.String.Empty)))
                {
                    using (System.IO.FileStream streamWriter = System.IO.File.Create(outFolder + "\\" + item.Name))
                    {
                        int size = 2048;
                        byte[] data = new byte[2048 + 1];

                        var s = zipFile.GetInputStream(item);
                        // Each pass writes exactly the count Read returned, so a short final read
                        // is written without padding.
                        while ((size = s.Read(data, 0, data.Length)) > 0)
                        {
                            streamWriter.Write(data, 0, size);
                        }

                        streamWriter.Close();
                        s.Close();
                    }
                }

            }
            zipFile.Close();
        }

        private static bool IsInsideFolder(string baseFolder, string target)
        {
            // Both paths are made absolute and given a trailing separator, so root "C:\out\" does
            // not match "C:\out2\x\". An empty baseFolder means the current directory. For
            // example, target "C:\out\a.txt" becomes "C:\out\a.txt\", which starts with "C:\out\"
            // and returns true. The comparison ignores case.
            string separator = System.IO.Path.DirectorySeparatorChar.ToString();
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!root.EndsWith(separator))
            {
                root += separator;
            }
            string full = System.IO.Path.GetFullPath(target);
            if (!full.EndsWith(separator))
            {
                full += separator;
            }
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public static void ZipIt(string outPathname, string password, string folderName)
        {

            System.IO.FileStream fsOut = System.IO.File.Create(outPathname);
            ZipOutputStream zipStream = new ZipOutputStream(fsOut);

            zipStream.SetLevel(3); //0-9, 9 being the highest level of compression

            zipStream.Password=password;  // optional. Null is the same as not setting. Required if using AES.
            // Passing folderName.Length strips the top folder's prefix from every entry name: with
            // "C:\data", the file "C:\data\sub\f.txt" gives "\sub\f.txt", which CleanName turns
            // into "sub/f.txt".
            CompressFolder(folderName, zipStream, folderName.Length);

            zipStream.Finish();
            zipStream.Close();

        }


        // Recurses down the folder structure
        public static void CompressFolder(string path, ZipOutputStream zipStream, int folderOffset)
        {

            // Files of this folder are written before recursing into subfolders. folderOffset
            // stays the same at every depth, so names remain relative to the top folder.
            string[] files = System.IO.Directory.GetFiles(path);

            foreach (string filename in files)
            {

                System.IO.FileInfo fi = new System.IO.FileInfo(filename);

                string entryName = ZipEntry.CleanName(filename.Substring(folderOffset));

                ZipEntry newEntry = new ZipEntry(entryName);
                newEntry.DateTime = fi.LastWriteTime;
                // Size and time come from the file on disk and are set before PutNextEntry writes
                // the entry header.
                newEntry.Size = fi.Length;

                zipStream.PutNextEntry(newEntry);

                // Zip the file in buffered chunks
                // the "using" will close the stream even if an exception occurs
                var buffer = new byte[4096];
                using (System.IO.FileStream streamReader = System.IO.File.OpenRead(filename))
                {
                    ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(streamReader, zipStream, buffer);
                }
                zipStream.CloseEntry();

            }
            foreach (string folder in System.IO.Directory.GetDirectories(path))
            {
                CompressFolder(folder, zipStream, folderOffset);
            }
        }
    }

}
