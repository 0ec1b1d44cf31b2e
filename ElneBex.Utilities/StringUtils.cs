using System.IO;
using System.Linq;

namespace ElneBex.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Replaces the characters that a file name cannot hold with '_'; '\' stays, it separates sub-folders.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            // Which characters are invalid depends on the platform. On Windows "a:b\c?.txt"
            // becomes "a_b\c_.txt". A null fileName throws.
            var invalidChars = Path.GetInvalidFileNameChars().Where(c => c != '\\').ToArray();

            return new string(fileName.Select(c => invalidChars.Contains(c) ? '_' : c).ToArray());
        }
    }
}
