/*
 * Hands a URL to the operating system shell, which opens it with its default handler.
 */
using System.Diagnostics;

namespace ElneBex.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        public static void OpenLink(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
