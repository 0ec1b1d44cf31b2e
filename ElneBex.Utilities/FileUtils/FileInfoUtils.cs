/*
 * Wraps the System.IO.File methods that read and write a file's creation and last-write times, all
 * in local time.
 */
using System;
using System.IO;

namespace ElneBex.Utilities.FileUtils
{
    public static class FileInfoUtils
    {
        public static DateTime GetLastWriteTime(string path)
        {
            // For a path that does not exist, File returns a fixed default time and does not
            // throw.
            return File.GetLastWriteTime(path);
        }

        public static DateTime GetCreationTime(string path)
        {
            return File.GetCreationTime(path);
        }

        public static void SetCreationTime(string path, DateTime creationTime)
        {
            // Unlike the getters, the setters throw when the file does not exist.
            File.SetCreationTime(path, creationTime);
        }

        public static void SetLastWriteTime(string path, DateTime lastWriteTime)
        {
            File.SetLastWriteTime(path, lastWriteTime);
        }
    }
}
