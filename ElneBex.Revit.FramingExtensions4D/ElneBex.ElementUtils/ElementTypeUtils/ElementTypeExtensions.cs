/*
 * Turns the preview bitmap of a Revit element type into a WPF BitmapSource, trying a second size
 * when the first gives no image.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using Autodesk.Revit.DB;

namespace ElneBex.ElementUtils.ElementTypeUtils
{
    public static class ElementTypeExtensions
    {
        /// <summary>
        /// Frees GDI object handles; it is needed to release the handle that GetHbitmap creates.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// The type's preview at the size asked, else at the fallback size; null when it has none.
        /// </summary>
        public static BitmapSource GetPreviewImage(this ElementType elementType, System.Drawing.Size size, System.Drawing.Size fallbackSize)
        {
            // The fallback size is asked for only when the first request returns null; the using
            // block disposes the GDI+ bitmap after the conversion.
            using (Bitmap bitmap = elementType.GetPreviewImage(size) ?? elementType.GetPreviewImage(fallbackSize))
            {
                if (bitmap == null)
                {
                    return null;
                }

                // GetHbitmap creates a separate GDI handle that the Bitmap does not own, so
                // disposing the Bitmap does not free it.
                IntPtr handle = bitmap.GetHbitmap();
                try
                {
                    return Imaging.CreateBitmapSourceFromHBitmap(handle, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                }
                finally
                {
                    // Runs after the BitmapSource has been created from the handle, so each call
                    // frees its own GDI handle, whether the conversion succeeds or throws.
                    DeleteObject(handle);
                }
            }
        }
    }
}
