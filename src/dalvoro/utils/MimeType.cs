using System.Collections.Generic;

namespace net.dalvoro.utils
{
    public class MimeType
    {
        private static readonly Dictionary<string, string> types = new Dictionary<string, string>
        {
            { "jpg", "image/jpeg" }, { "jpeg", "image/jpeg" }, { "png", "image/png" }, { "gif", "image/gif" },
            { "bmp", "image/bmp" }, { "webp", "image/webp" }, { "tif", "image/tiff" }, { "tiff", "image/tiff" },
            { "ico", "image/x-icon" }, { "heic", "image/heic" }, { "svg", "image/svg+xml" },
            { "mp4", "video/mp4" }, { "m4v", "video/x-m4v" }, { "3gp", "video/3gpp" }, { "avi", "video/x-msvideo" },
            { "mkv", "video/x-matroska" }, { "mov", "video/quicktime" }, { "wmv", "video/x-ms-wmv" },
            { "webm", "video/webm" }, { "mpg", "video/mpeg" }, { "mpeg", "video/mpeg" },
            { "mp3", "audio/mpeg" }, { "wav", "audio/wav" }, { "ogg", "audio/ogg" }, { "flac", "audio/flac" },
            { "aac", "audio/aac" }, { "m4a", "audio/mp4" }, { "wma", "audio/x-ms-wma" }, { "amr", "audio/amr" },
            { "pdf", "application/pdf" }, { "txt", "text/plain" }, { "rtf", "application/rtf" }, { "csv", "text/csv" },
            { "html", "text/html" }, { "htm", "text/html" }, { "xml", "text/xml" },
            { "doc", "application/msword" },
            { "docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
            { "xls", "application/vnd.ms-excel" },
            { "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
            { "ppt", "application/vnd.ms-powerpoint" },
            { "pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation" },
            { "odt", "application/vnd.oasis.opendocument.text" },
            { "ods", "application/vnd.oasis.opendocument.spreadsheet" },
            { "odp", "application/vnd.oasis.opendocument.presentation" },
            { "zip", "application/zip" }, { "rar", "application/x-rar-compressed" }, { "7z", "application/x-7z-compressed" },
            { "apk", "application/vnd.android.package-archive" }, { "exe", "application/x-msdownload" }
        };

        /// <summary>
        /// The MIME type of an extension, with or without its dot, in any case; null when it is
        /// not known.
        /// </summary>
        public static string GetMimeType(string extension)
        {
            string mimeType = null;
            if (extension != null)
            {
                types.TryGetValue(extension.TrimStart('.').ToLowerInvariant(), out mimeType);
            }
            return mimeType;
        }
    }
}
