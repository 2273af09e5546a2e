/*
 * Serializable data holder for a file transfer. FileSender uses it both for the whole transfer in
 * the request and for each part it sends. Only ToString has logic: it writes every field on one
 * line, giving the length of Data instead of its bytes.
 */
using net.jalvotor.utils;
using System;
using System.Text;

namespace net.jalvotor.file
{
    /// <summary>
    /// Marked Serializable so instances can go through .NET serialization; every field, including
    /// Data, is included.
    /// </summary>
    [Serializable]
    public class MyFile
    {
        private string fileId;
        private string path;
        private string fileName;
        /// <summary>
        /// Number of files in the transfer; Element is the one-based position of the file that a
        /// part belongs to.
        /// </summary>
        private int elements;
        private int element;
        /// <summary>
        /// Part is the one-based number of this chunk, and Parts is the chunk count for the file,
        /// ceil(size / chunk size) in FileSender.
        /// </summary>
        private long part;
        private long parts;
        /// <summary>
        /// In FileSender, Size is one file's length in bytes and TotalSize is a whole folder's;
        /// whichever does not apply is -1.
        /// </summary>
        private double size;
        private double totalSize;
        /// <summary>
        /// Bytes of one chunk; FileSender never sets it on the request descriptor.
        /// </summary>
        private byte[] data;

        /// <summary>
        /// Receiver details filled on the request descriptor; the per-part objects in FileSender
        /// leave them unset.
        /// </summary>
        private string deviceId;
        private string deviceName;
        private string receiverIp;

        public string FileId { get => fileId; set => fileId = value; }
        public string Path { get => path; set => path = value; }
        public string FileName { get => fileName; set => fileName = value; }
        public int Elements { get => elements; set => elements = value; }
        public int Element { get => element; set => element = value; }
        public long Part { get => part; set => part = value; }
        public long Parts { get => parts; set => parts = value; }
        public double Size { get => size; set => size = value; }
        public double TotalSize { get => totalSize; set => totalSize = value; }
        public byte[] Data { get => data; set => data = value; }

        public string DeviceId { get => deviceId; set => deviceId = value; }
        public string DeviceName { get => deviceName; set => deviceName = value; }
        public string ReceiverIp { get => receiverIp; set => receiverIp = value; }

        public MyFile()
        {
        }

        /// <summary>
        /// Sizes are formatted with Utils.Double2String, and a null Data prints as dataLength 0.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("fileId: ");
            sb.Append(fileId);
            sb.Append(" | ");
            sb.Append("path: ");
            sb.Append(this.Path);
            sb.Append(" | ");
            sb.Append("fileName: ");
            sb.Append(this.FileName);
            sb.Append(" | ");
            sb.Append("element: ");
            sb.Append(this.Element);
            sb.Append(" | ");
            sb.Append("elements: ");
            sb.Append(this.Elements);
            sb.Append(" | ");
            sb.Append("part: ");
            sb.Append(this.Part);
            sb.Append(" | ");
            sb.Append("parts: ");
            sb.Append(this.Parts);
            sb.Append(" | ");
            sb.Append("size: ");
            sb.Append(Utils.Double2String(this.Size));
            sb.Append(" | ");
            sb.Append("totalSize: ");
            sb.Append(Utils.Double2String(this.TotalSize));
            sb.Append(" | ");
            sb.Append("dataLength: ");
            sb.Append((this.data == null) ? 0 : this.Data.Length);
            sb.Append(" | ");
            sb.Append("deviceId: ");
            sb.Append(this.DeviceId);
            sb.Append(" | ");
            sb.Append("deviceName: ");
            sb.Append(this.DeviceName);
            sb.Append(" | ");
            sb.Append("receiverIp: ");
            sb.Append(this.ReceiverIp);
            sb.Append("}");
            return sb.ToString();
        }
    }
}
