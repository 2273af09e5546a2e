// Stand-in for the Syroot.Windows.IO.KnownFolders library, which NuGet does not serve here.
// Only what the program calls: the user's Downloads folder.
using System;
using System.IO;

namespace Syroot.Windows.IO
{
    public class KnownFolder
    {
        private readonly string relativePath;

        public KnownFolder(string relativePath)
        {
            this.relativePath = relativePath;
        }

        public string Path
        {
            get
            {
                return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), relativePath);
            }
        }
    }

    public static class KnownFolders
    {
        public static KnownFolder Downloads { get; } = new KnownFolder("Downloads");
    }
}
