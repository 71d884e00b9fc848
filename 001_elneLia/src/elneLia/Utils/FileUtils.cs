/*
 * Deletes the files in the user's documents folder whose names match the search pattern stored
 * under the PDFPrefix application resource.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Utils
{
    static class FileUtils
    {
        public static void DeleteAllPdfDocuments()
        {
            var documentsDirInfo = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments));
            var pdfPattern = Application.Current.Resources["PDFPrefix"] as string;

            var results = documentsDirInfo.GetFiles(pdfPattern);
            foreach (var result in results)
            {
                // Each file has its own try block, so a failed delete is only logged and the
                // remaining files are still attempted.
                try
                {
                    File.Delete(Path.Combine(result.DirectoryName, result.Name));
                    Debug.WriteLine("Deleted pdf documents on exit");
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("error while deleting pdf documents"); // we don't need to inform the user about that
                }
            }
        }
    }
}
