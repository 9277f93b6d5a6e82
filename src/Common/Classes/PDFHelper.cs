using System;
using System.Diagnostics;
using System.IO;

namespace JalteLio.Common.Classes
{
    /// <summary>
    /// Shows a PDF document in the desktop's PDF viewer.
    /// </summary>
    public class PDFHelper
    {
        /// <summary>
        /// The failure of the last ShowPDF that returned an empty string.
        /// </summary>
        public Exception LastException { get; private set; }

        /// <summary>
        /// Writes the document to a new temporary .pdf file and opens it.
        /// </summary>
        /// <returns>The temporary file's path, or an empty string on failure</returns>
        public string ShowPDF(byte[] document)
        {
            try
            {
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
                File.WriteAllBytes(path, document);
                // Mono cannot start a document itself, so on Unix the desktop's opener is asked.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
                else
                    Process.Start(path);
                return path;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return string.Empty;
            }
        }
    }
}
