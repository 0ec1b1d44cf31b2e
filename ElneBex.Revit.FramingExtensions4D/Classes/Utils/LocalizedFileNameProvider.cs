using System.IO;
using Ac.Mui;

namespace ElneBex.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// An image with text has one file per language: the "X" that ends its name becomes the language code.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            // Any directory part is dropped; only the file name and extension are returned.
            var name = Path.GetFileNameWithoutExtension(fileName);
            if (name.EndsWith("_X"))
            {
                // Only the X is replaced and the underscore stays: "wall_X.png" in language "en"
                // gives "wall_EN.png".
                name = name.Substring(0, name.Length - 1) + Localization.Language.ToUpperInvariant();
            }
            return name + Path.GetExtension(fileName);
        }
    }
}
