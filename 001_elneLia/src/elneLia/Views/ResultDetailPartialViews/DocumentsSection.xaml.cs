/*
 * Shows a collapsible list of a result's documents. Whenever Documents changes, one row per
 * document is built into stack_documents, and all rows share a single command. When a row is
 * tapped, that command fetches the document through ResultService by ResultId and the document's
 * id, then opens it. Tapping the header flips IsCollapsed, which rotates the arrow image and fades
 * and shows or hides the content.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Services;
using elneLia.Helpers;
using elneLia.Components.Documents;
using elneLia.Views.Results.ResultDetail.ResultDetailPartialViews;

namespace elneLia.Views.ResultDetailPartialViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocumentsSection : ContentView
    {
        /// <summary>
        /// ResultId is read only when a row is tapped, not when rows are built, so changing it
        /// never rebuilds rows.
        /// </summary>
        public static readonly BindableProperty ResultIdProperty =
            BindableProperty.Create(nameof(ResultId), typeof(int), typeof(DocumentsSection), null,
                BindingMode.OneWay, null);

        public static readonly BindableProperty DocumentsProperty =
            BindableProperty.Create(nameof(Documents), typeof(ICollection<GetResultDocument>), typeof(DocumentsSection), null,
                BindingMode.OneWay, null);

        private readonly ResultService _service;

        public DocumentsSection()
        {
            InitializeComponent();
            // Each section creates its own ResultService, and every document fetch from this
            // section goes through it.
            _service = new ResultService();
        }

        public ICollection<GetResultDocument> Documents
        {
            get { return (ICollection<GetResultDocument>) GetValue(DocumentsProperty); }
            set { SetValue(DocumentsProperty, value); }
        }

        public int ResultId
        {
            get { return (int) GetValue(ResultIdProperty); }
            set { SetValue(ResultIdProperty, value); }
        }

        // Accordion properties
        private bool isCollapsed = false;

        /// <summary>
        /// Backed by a plain field rather than a bindable property; its setter drives the
        /// animations and the content's visibility.
        /// </summary>
        public bool IsCollapsed
        {
            get { return isCollapsed; }
            set
            {
                isCollapsed = value;

                // Expanding rotates the arrow back to 0 degrees and fades the content to opacity 1
                // over 200 ms; collapsing rotates it to 180 degrees and fades to 0.
                if (!isCollapsed)
                {
                    accordionImage.RotateTo(0, 180, Easing.Linear);
                    accordionContent.FadeTo(1, 200, Easing.SpringIn);
                }
                else
                {
                    accordionImage.RotateTo(180, 180, Easing.Linear);
                    accordionContent.FadeTo(0, 200, Easing.SpringOut);
                }

                // The animations are started without being awaited, so visibility changes at once
                // while they are still running.
                accordionContent.IsVisible = !isCollapsed;
            }
        }

        public string Title
        {
            get { return accordionTitleLabel.Text; }
            set { accordionTitleLabel.Text = value; }
        }

        public Style TitleStyle
        {
            get { return accordionTitleLabel.Style; }
            set { accordionTitleLabel.Style = value; }
        }

        public View AccordionContent
        {
            get { return accordionContent.Content; }
            set { accordionContent.Content = value; }
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Only a change to Documents rebuilds the rows; any other property, ResultId included,
            // leaves them as they are.
            if (propertyName == nameof(Documents))
            {
                InitDocumentRows();
            }
        }

        public void InitDocumentRows()
        {
            // Clearing first stops rows from piling up when Documents is assigned again.
            stack_documents.Children.Clear();

            // All rows share this one command; the cast assumes each row passes its
            // GetResultDocument as the command parameter.
            ICommand documentRowOnTapCommand = new Command((docObject) =>
            {
                DocumentsRow_OnClick((GetResultDocument) docObject);
            });

            // A null Documents leaves the section with no rows.
            if (Documents == null)
            {
                return;
            }

            foreach (GetResultDocument doc in Documents)
            {
                stack_documents.Children.Add(new DocumentsRow(doc, documentRowOnTapCommand));
            }
        }

        private void AccordionTapped()
        {
            IsCollapsed = !IsCollapsed;
        }

        private void TapGestureRecognizer_OnTapped(object sender, EventArgs e)
        {
            AccordionTapped();
        }

        /// <summary>
        /// As async void it is not awaited by the command, so fetch errors are caught here and
        /// shown in a popup instead of propagating.
        /// </summary>
        private async void DocumentsRow_OnClick(GetResultDocument document)
        {
            ResultGetDocument documentResult = null;
            try
            {
                documentResult = await _service.GetDocumentAsync(new ResultService.GetDocumentArgs(ResultId, document.Id));
            }
            catch (Exception e)
            {
                await PopupUtils.ShowError(e.Message);
            }

            // A failed or empty fetch leaves documentResult null and nothing opens; otherwise the
            // document is opened through DocumentViewService using this view's Navigation.
            if (documentResult != null)
            {
                await new DocumentViewService().OpenDocumentAsync(documentResult, Navigation);
            }
        }
    }
}
