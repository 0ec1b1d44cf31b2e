/*
 * Wraps the System.IO calls that check for and create folders, and that delete and copy files.
 */
using System.IO;

namespace ElneBex.Utilities.IO
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            // Also creates any missing parent folders, and does nothing when the folder already
            // exists.
            Directory.CreateDirectory(path);
        }

        public static void DeleteFile(string path)
        {
            // File.Delete does not throw when the file is already gone.
            File.Delete(path);
        }

        public static void CopyFile(string source, string destination)
        {
            // The true argument overwrites a file that already exists at the destination.
            File.Copy(source, destination, true);
        }
    }
}
