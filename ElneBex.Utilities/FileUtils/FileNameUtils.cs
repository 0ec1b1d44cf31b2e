using System.IO;

namespace ElneBex.Utilities.FileUtils
{
    public static class FileNameUtils
    {
        /// <summary>
        /// A name for a temporary file beside the given one, that no file has yet.
        /// </summary>
        public static string GetFileTempName(string path)
        {
            int i = 0;
            string tempName;
            do
            {
                // For "a.xml" this tries "a.xml.tmp", then "a.xml.tmp1", "a.xml.tmp2". The file is
                // not created, so the name is free only at the moment of the check.
                tempName = path + ".tmp" + (i == 0 ? "" : i.ToString());
                i = i + 1;
            } while (File.Exists(tempName));

            return tempName;
        }
    }
}
