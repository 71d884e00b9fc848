/*
 * Opens a document given as a ResultGetDocument. It builds a local path in the user's documents
 * folder from the PDFPrefix resource, the document id and the extension, and downloads the content
 * only when that file is missing. It then shows the file: on iOS as a pushed DocumentWebViewPage,
 * and on Android through the platform IOpenPdf service after setting the logout delay. A failed
 * download deletes any partial file, shows an error and ends the flow. Any other exception goes to
 * the app's exception handler.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Components.Services;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using Xamarin.Forms;

namespace elneLia.Components.Documents
{
    internal sealed class DocumentViewService
    {
        public async Task OpenDocumentAsync(ResultGetDocument document, INavigation navigation)
        {
            if (document == null)
            {
                throw new ArgumentNullException(nameof(document));
            }

            if (navigation == null)
            {
                throw new ArgumentNullException(nameof(navigation));
            }

            try
            {
                var storageFolder =
                    System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

                var pdfPrefix = Application.Current.Resources["PDFPrefix"];

                // A null PDFPrefix adds nothing to the name. For example, prefix "doc_", id 42 and
                // extension ".pdf" give doc_42.pdf.
                var filePath = Path.Combine(storageFolder,
                    pdfPrefix?.ToString() + document.Id + document.Extension);
                // A file already on disk is opened without a new download.
                if (!File.Exists(filePath))
                {
                    var uri = new Uri(document.ContentUrl);
                    // DownloadDocument has already shown the error, so returning here just ends
                    // the flow without a second message.
                    if (!await DownloadDocument(uri, filePath))
                    {
                        return;
                    }
                }

                if (Device.RuntimePlatform == Device.iOS)
                {
                    await navigation.PushAsync(
                        new DocumentWebViewPage(document.Title, filePath,
                            LocalstorageService.GetIsPdfFileSharingEnabled()));
                }
                else if (Device.RuntimePlatform == Device.Android)
                {
                    // The logout delay is set before the file is handed to the PDF opener outside
                    // this page.
                    LogoutDelayHelper.SetLogoutDelayDuration(this, LogoutDelayHelper.UserActionDelayDuration);
                    DependencyService.Get<IOpenPdf>().OpenFile(filePath);
                }
            }
            catch (Exception exc)
            {
                await AppExceptionUtils.HandleException(exc);
            }
        }

        private async Task<bool> DownloadDocument(Uri uri, string saveFilePath)
        {
            try
            {
                // A new HttpClient is made for each download; it sends the bearer token from
                // AuthenticationService and asks for JSON.
                using var httpClient = new HttpClient();
                httpClient.DefaultRequestHeaders.Authorization =
                    new AuthenticationHeaderValue("Bearer",
                        AuthenticationService.Instance.AuthToken);
                httpClient.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                // Because of ConfigureAwait(false), the file writing after this await may run off
                // the UI thread.
                using var resultStream = await httpClient.GetStreamAsync(uri).ConfigureAwait(false);
                using var stream = File.Create(saveFilePath);
                await resultStream.CopyToAsync(stream);
                return true;
            }
            catch (Exception)
            {
                // Removes a partly written file so the File.Exists check in OpenDocumentAsync does
                // not treat it as already downloaded next time.
                if (File.Exists(saveFilePath))
                {
                    File.Delete(saveFilePath);
                }

                await PopupUtils.ShowError(AppResources.FailedToDownloadDocument);
                return false;
            }
        }
    }
}
