/*
 * Shows a popup with choices to make before a result's document opens. Each button handler first
 * removes the popup, then either pushes the display settings page or fetches the document by
 * result and document id and opens it. Choosing "don't show again" also stores a false
 * show-PDF-notice flag before opening. All pushes use the navigation passed to the constructor.
 */
using System;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Components;
using elneLia.Components.Documents;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.Views.Configuration.Components;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Details.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentNoticePopupPage : AppPopupPage
    {
        /// <summary>
        /// Set once by the constructor and read only by OpenDocument to build the fetch request.
        /// </summary>
        int _resultId;

        string _documentId { get; set; }

        readonly INavigation _navigation;
        readonly ResultService _resultService = new ResultService();

        public DocumentNoticePopupPage(
            int resultId,
            string documentId,
            INavigation navigation)
        {
            _navigation = navigation;
            _resultId = resultId;
            _documentId = documentId;

            InitializeComponent();
        }

        async void OpenSettings(object sender, EventArgs e)
        {
            await Close();
            await _navigation.PushAsync(new ConfigurationPage(ConfigurationSelectedTabType.Display, false));
        }

        async void DontShowAgain(object sender, EventArgs e)
        {
            await Close();
            // The flag is saved before the fetch, so it persists even when opening the document
            // fails.
            await LocalstorageService.SetShowPdfNotice(false);
            await OpenDocument();
        }

        async void ShowLater(object sender, EventArgs e)
        {
            await Close();
            await OpenDocument();
        }

        async Task OpenDocument()
        {
            try
            {
                // A null result opens nothing and raises no error.
                var document = await _resultService.GetDocumentAsync(new ResultServiceCore.GetDocumentArgs(_resultId, _documentId));

                if (document != null)
                {
                    var documentViewService = new DocumentViewService();
                    await documentViewService.OpenDocumentAsync(document, _navigation);
                }
            }
            catch (Exception e)
            {
                // Errors are caught here, so the async void handlers above never rethrow them.
                await AppExceptionUtils.HandleException(e);
            }
        }

        async Task Close()
        {
            await PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
