/*
 * Shows one result document in a row whose content binds to the row itself, and on tap passes that
 * document to the command supplied by the creator.
 */
using System;
using System.Windows.Input;
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.ResultDetail.ResultDetailPartialViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentsRow : ContentView
    {
        public DocumentsRow(GetResultDocument document, ICommand clicked)
        {
            InitializeComponent();
            Document = document;
            Clicked = clicked;
            // This runs after InitializeComponent, once Content exists, so the XAML bindings
            // resolve against Document on this instance.
            Content.BindingContext = this;
        }

        public GetResultDocument Document { get; set; }

        private ICommand Clicked { get; }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            // If the command is null, the tap does nothing.
            Clicked?.Execute(Document);
        }
    }
}
