using System;
using System.Diagnostics;

namespace DeepL.Utilities.Process
{
    /// <summary>
    /// Helper to start external processes.
    /// </summary>
    public static class ProcessHelper
    {
        /// <summary>
        /// Opens the given address in the default browser.
        /// </summary>
        /// <param name="uri">The address to open.</param>
        public static void OpenExternalWebsite(Uri uri)
        {
            System.Diagnostics.Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
        }
    }
}
