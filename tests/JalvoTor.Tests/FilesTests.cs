using System;
using System.Collections.Generic;
using System.IO;
using net.dalvoro.utils;
using Xunit;

namespace JalvoTor.Tests
{
    /// <summary>
    /// FileSender and FileReceiver hold a WPF progress window and call Utils, so their classes
    /// can't load under Mono: the send/receive round trip and the refusal of a path that climbs
    /// out of the receive folder are checked by reading. These are the rules they rest on.
    /// </summary>
    public class FilesTests
    {
        [Fact]
        public void TypeRulesPickTheReceiveFolderAndTheExeWarningByExtension()
        {
            Assert.Equal("jpg", FileUtils.GetExtension("C:\\Photos\\Holiday.JPG"));
            Assert.Equal("", FileUtils.GetExtension("C:\\v1.2\\README"));
            Assert.Equal("png", FileUtils.GetExtension("a|b<c>.png"));

            Assert.True(FileUtils.IsImage("Holiday.JPG"));
            Assert.True(FileUtils.IsVideo("clip.mp4"));
            Assert.True(FileUtils.IsAudio("song.mp3"));
            Assert.True(FileUtils.IsDocument("report.PDF"));
            Assert.False(FileUtils.IsImage("report.pdf"));
            Assert.False(FileUtils.IsDocument("song.mp3"));
            Assert.False(FileUtils.IsImage(""));

            Assert.True(FileUtils.IsExe(FileUtils.GetExtension("setup.EXE")));
            Assert.True(FileUtils.IsExe(".bat"));
            Assert.False(FileUtils.IsExe(FileUtils.GetExtension("photo.jpg")));
            Assert.False(FileUtils.IsExe(null));

            Assert.StartsWith("image", MimeType.GetMimeType(FileUtils.GetExtension("x.jpeg")));
            Assert.Null(MimeType.GetMimeType("unknownext"));
        }

        [Fact]
        public void FolderSendTakesEveryFileOfEverySubfolderAndTheirTotalSize()
        {
            string root = Path.Combine(Path.GetTempPath(), "jalvotor-files-" + Guid.NewGuid().ToString("N"));
            try
            {
                Directory.CreateDirectory(Path.Combine(root, "sub", "deeper"));
                File.WriteAllBytes(Path.Combine(root, "a.bin"), new byte[10]);
                File.WriteAllBytes(Path.Combine(root, "sub", "b.bin"), new byte[20]);
                File.WriteAllBytes(Path.Combine(root, "sub", "deeper", "c.bin"), new byte[30]);
                Directory.CreateDirectory(Path.Combine(root, "empty"));

                Assert.True(FileUtils.IsDirectory(root));
                Assert.False(FileUtils.IsDirectory(Path.Combine(root, "a.bin")));

                List<string> files = new List<string>();
                foreach (FileInfo fi in FileUtils.GetAllFiles(root))
                {
                    files.Add(fi.FullName);
                }
                files.Sort();
                Assert.Equal(3, files.Count);
                Assert.EndsWith("c.bin", files[2]);
                Assert.Equal(60, FileUtils.GetTotalSize(files));

                Assert.True(FileUtils.CanRead(files[0]));
                Assert.False(FileUtils.CanRead(Path.Combine(root, "missing.bin")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
