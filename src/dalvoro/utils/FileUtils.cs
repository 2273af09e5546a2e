using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace net.dalvoro.utils
{
    public class FileUtils
    {
        private static readonly string className = typeof(FileUtils).Name;

        private static readonly string[] EXE_EXTENSIONS = { "exe", "msi", "bat", "cmd", "com", "scr", "pif", "vbs", "js", "jar", "ps1", "lnk" };
        private static readonly string[] DOCUMENT_EXTENSIONS = { "pdf", "txt", "rtf", "csv", "doc", "docx", "xls", "xlsx", "ppt", "pptx", "odt", "ods", "odp" };

        public static bool IsDirectory(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// True when the file can be opened for reading right now.
        /// </summary>
        public static bool CanRead(string file)
        {
            try
            {
                using (FileStream stream = File.OpenRead(file))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Every file under the folder and its subfolders. A subfolder that can't be listed is
        /// left out; the rest are still returned.
        /// </summary>
        public static IList<FileInfo> GetAllFiles(string directory)
        {
            List<FileInfo> files = new List<FileInfo>();
            AddFiles(new DirectoryInfo(directory), files);
            return files;
        }

        private static void AddFiles(DirectoryInfo directory, List<FileInfo> files)
        {
            try
            {
                files.AddRange(directory.GetFiles());
                foreach (DirectoryInfo subDirectory in directory.GetDirectories())
                {
                    AddFiles(subDirectory, files);
                }
            }
            catch (Exception e)
            {
                MyLog.E(className, "AddFiles", e);
            }
        }

        public static double GetTotalSize(IList<string> files)
        {
            double totalSize = 0;
            foreach (string file in files)
            {
                totalSize += new FileInfo(file).Length;
            }
            return totalSize;
        }

        /// <summary>
        /// The lower-case extension without its dot ("photo.JPG" gives "jpg"), or "" when the
        /// name has none. Works on any text, also names that are not valid paths.
        /// </summary>
        public static string GetExtension(string fileName)
        {
            if (fileName == null)
            {
                return "";
            }
            int dot = fileName.LastIndexOf('.');
            if (dot == -1 || dot < fileName.LastIndexOfAny(new char[] { '\\', '/' }))
            {
                return "";
            }
            return fileName.Substring(dot + 1).ToLowerInvariant();
        }

        /// <summary>
        /// Takes an extension, with or without its dot.
        /// </summary>
        public static bool IsExe(string extension)
        {
            return extension != null && Array.IndexOf(EXE_EXTENSIONS, extension.TrimStart('.').ToLowerInvariant()) != -1;
        }

        public static bool IsImage(string fileName)
        {
            return IsMimeType(fileName, "image/");
        }

        public static bool IsVideo(string fileName)
        {
            return IsMimeType(fileName, "video/");
        }

        public static bool IsAudio(string fileName)
        {
            return IsMimeType(fileName, "audio/");
        }

        public static bool IsDocument(string fileName)
        {
            return Array.IndexOf(DOCUMENT_EXTENSIONS, GetExtension(fileName)) != -1;
        }

        private static bool IsMimeType(string fileName, string type)
        {
            string mimeType = MimeType.GetMimeType(GetExtension(fileName));
            return mimeType != null && mimeType.StartsWith(type);
        }

        /// <summary>
        /// Opens a file with its associated program, or a folder in the file explorer.
        /// </summary>
        public static void OpenFile(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Exception e)
            {
                MyLog.E(className, "OpenFile", e);
            }
        }
    }
}
