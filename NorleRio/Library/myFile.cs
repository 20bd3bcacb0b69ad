using System;
using System.IO;
using System.Linq;

namespace NorleRio.Library
{
    /// <summary>
    /// File helpers that do not throw for a missing file or folder.
    /// </summary>
    public static class myFile
    {
        public static bool Exists(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// With ignoreCase a file whose name differs only in case also counts (downloaded names
        /// arrive in lower case, and some file systems tell case apart).
        /// </summary>
        public static bool Exists(string path, bool ignoreCase)
        {
            return File.Exists(path) || (ignoreCase && Find(path) != null);
        }

        /// <summary>
        /// Deletes the file, or the one whose name differs only in case; nothing when neither is
        /// there.
        /// </summary>
        public static void Delete(string path)
        {
            var found = File.Exists(path) ? path : Find(path);
            if (found != null) File.Delete(found);
        }

        private static string Find(string path)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir)) return null;
            var name = Path.GetFileName(path);
            return Directory.GetFiles(dir).FirstOrDefault(f => String.Equals(Path.GetFileName(f), name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public static class myDirectory
    {
        /// <summary>
        /// Makes the folder and its parents when missing.
        /// </summary>
        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// The files of a folder; none for a missing folder.
        /// </summary>
        public static string[] GetFiles(string path)
        {
            return Directory.Exists(path) ? Directory.GetFiles(path) : new string[0];
        }
    }
}
