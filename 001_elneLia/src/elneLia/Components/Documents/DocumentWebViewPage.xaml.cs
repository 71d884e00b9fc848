/*
 * Code-behind for a page that shows a local document file in a web view and can offer a share
 * command. The constructor sets its properties and the binding context before InitializeComponent,
 * so the XAML bindings find them. Both leaving the page and removing it call
 * FileUtils.DeleteAllPdfDocuments.
 */
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Utils;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Components.Documents
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentWebViewPage
    {
        public DocumentWebViewPage(string title, string filePath, bool isFileSharingEnabled)
        {
            Title = title;
            FilePath = filePath;
            IsFileSharingEnabled = isFileSharingEnabled;
            if (IsFileSharingEnabled)
            {
                // When sharing is disabled the command stays null, so a control bound to it has
                // nothing to run.
                ShareDocumentCommand = new Command(async () => { await ShareDocument(); });
            }

            BindingContext = this;
            InitializeComponent();
            _webView.Source = filePath;
        }

        public string FilePath { get; }
        public bool IsFileSharingEnabled { get; }
        public Command ShareDocumentCommand { get; set; }

        private async Task ShareDocument()
        {
            await Share.RequestAsync(new ShareFileRequest {Title = Title, File = new ShareFile(FilePath)});
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();
            Cleanup();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            Cleanup();
        }

        private void Cleanup()
        {
            FileUtils.DeleteAllPdfDocuments();
        }
    }
}
