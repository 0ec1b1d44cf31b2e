/*
 * Turns a WPF bitmap into a 16 by 16 System.Drawing icon. It re-encodes the bitmap as PNG in
 * memory, loads that into a GDI+ bitmap, and scales it. It then copies an icon out of a native
 * icon handle, which is destroyed afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;

namespace ElneBex.Utilities
{
    public static class BitmapImageExtensions
    {
        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr handle);

        /// <summary>
        /// The image as a 16 px icon.
        /// </summary>
        public static Icon ToIcon16(this BitmapImage image)
        {
            using (var stream = new MemoryStream())
            {
                var encoder = new PngBitmapEncoder();
                encoder.Frames.Add(BitmapFrame.Create(image));
                encoder.Save(stream);

                using (var source = new Bitmap(stream))
                using (var bitmap = new Bitmap(source, new System.Drawing.Size(16, 16)))
                {
                    // GetHicon creates a native icon handle that has to be released with
                    // DestroyIcon.
                    IntPtr handle = bitmap.GetHicon();
                    try
                    {
                        // Clone makes an icon that does not depend on the handle, so destroying
                        // the handle in finally leaves the returned icon usable.
                        return (Icon)Icon.FromHandle(handle).Clone();
                    }
                    finally
                    {
                        DestroyIcon(handle);
                    }
                }
            }
        }
    }
}
