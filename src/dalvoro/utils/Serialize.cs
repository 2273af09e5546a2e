using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace net.dalvoro.utils
{
    /// <summary>
    /// Keeps objects as binary files in a folder under the application's directory.
    /// </summary>
    public class Serialize
    {
        private static readonly object forSynchronize = new object();

        private static string GetPath(string relativeDir, string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativeDir, name);
        }

        public static void Save(object obj, string relativeDir, string name)
        {
            lock (forSynchronize)
            {
                string path = GetPath(relativeDir, name);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (FileStream stream = new FileStream(path, FileMode.Create))
                {
                    new BinaryFormatter().Serialize(stream, obj);
                }
            }
        }

        /// <summary>
        /// Null when there is no file, or it can't be read back.
        /// </summary>
        public static object Read(string relativeDir, string name)
        {
            lock (forSynchronize)
            {
                string path = GetPath(relativeDir, name);
                if (!File.Exists(path))
                {
                    return null;
                }
                try
                {
                    using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                    {
                        return new BinaryFormatter().Deserialize(stream);
                    }
                }
                catch (Exception e)
                {
                    MyLog.E(typeof(Serialize).Name, "Read", e);
                    return null;
                }
            }
        }
    }
}
