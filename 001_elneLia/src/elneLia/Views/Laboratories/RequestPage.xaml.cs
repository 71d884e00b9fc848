/*
 * Shows one laboratory request. Each time the page appears it asks RequestPageViewModel to load
 * the request by id, then turns the view model's UI item list into Xamarin.Forms views inside the
 * scroll view. Top-level UIDivision items become padded grids, and UIList items become expanders
 * holding one grid per division. Within a division only the first item of each line is rendered,
 * as a hyperlink label or a word-wrapped label. Both disappearing and removal cancel the view
 * model's pending operations.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Components;
using elneLia.Extensions;
using elneLia.Helpers;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.ViewModels.UIItems;
using elneLia.Views.Results.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Laboratories
{
    [SuppressMessage("ReSharper", "PossibleNullReferenceException")]
    public partial class RequestPage : AppContentPage
    {
        private readonly int _requestId;
        private readonly RequestPageViewModel _vm;

        public RequestPage(int requestId)
        {
            // The view model is assigned as binding context before the XAML is loaded, so bindings
            // created by InitializeComponent find it right away.
            BindingContext = _vm = new RequestPageViewModel();
            InitializeComponent();

            _requestId = requestId;
        }

        /// <summary>
        /// Runs on every appearance. BuildView waits until the load finishes and then assigns new
        /// content to _scrollView, so returning to the page fetches and rebuilds everything.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();

            await _vm.LoadRequestAsync(_requestId);
            BuildView();
        }

        protected override void OnRemovingCore()
        {
            base.OnRemovingCore();
            // Stops an in-flight load once the page is being removed, so it does not go on to
            // build UI for a discarded page.
            _vm.CancelOperations();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Cancels on disappearing as well. OnAppearing starts a fresh load whenever the page
            // comes back.
            _vm.CancelOperations();
        }

        /// <summary>
        /// Walks the view model's top-level items in order. Only UIDivision and UIList are
        /// accepted, and any other item type throws.
        /// </summary>
        private void BuildView()
        {
            var scrollStack = new StackLayout { VerticalOptions = LayoutOptions.Start };

            foreach (var item in _vm.UI.Items)
            {
                switch (item)
                {
                    case UIDivision div:
                    {
                        var view = CreateEntry(div);
                        view.Padding = StyleUtils.VerticalViewPadding;

                        scrollStack.Children.Add(view);
                        break;
                    }
                    case UIList list:
                        scrollStack.Children.Add(CreateList(list));
                        break;
                    default:
                        throw new InvalidOperationException(string.Format("Unexpected model type '{0}'.", item.GetType()));
                }

                // A separator follows every item, including the last one.
                scrollStack.Children.Add(new HorizontalLine());
            }

            _scrollView.Content = scrollStack;
        }

        /// <summary>
        /// Non-division children are dropped silently by OfType. Each kept entry gets bottom
        /// padding of ViewSpacing so stacked entries are spaced apart.
        /// </summary>
        private SimplePyjamaExpander CreateList(UIList list)
        {
            var entriesLayout = new StackLayout { VerticalOptions = LayoutOptions.Start };

            foreach (var div in list.Items.OfType<UIDivision>())
            {
                var entry = CreateEntry(div);
                entry.Padding = new Thickness(0, 0, 0, StyleUtils.ViewSpacing);
                entriesLayout.Children.Add(entry);
            }

            return new SimplePyjamaExpander(FontIcon.FileMedicalAlt, list.Text, entriesLayout, true);
        }

        /// <summary>
        /// The grid has a single auto-height row. The field stack sits in column 1 and spans 7
        /// columns.
        /// </summary>
        private PyjamaGrid CreateEntry(UIDivision div)
        {
            PyjamaGrid grid = new PyjamaGrid { IsDesignPyjamaVisible = false };
            grid.AddRow(GridLength.Auto);

            var fieldsLayout = new StackLayout { VerticalOptions = LayoutOptions.Start };
            fieldsLayout.SetValue(Grid.RowProperty, 0);
            fieldsLayout.SetValue(Grid.ColumnProperty, 1);
            fieldsLayout.SetValue(Grid.ColumnSpanProperty, 7);

            foreach (var line in div.Lines)
            {
                // Only the first item of each line is shown, and lines with no items add nothing.
                var containerModel = line.Items.FirstOrDefault();

                if (containerModel != null)
                {
                    switch (containerModel.Value)
                    {
                        case UIHyperlink hyperlink:
                            var label = new HyperlinkLabel
                            {
                                Style = StyleUtils.LabelStyle,
                                Type = hyperlink.Type,
                                Text = hyperlink.Text,
                            };
                            fieldsLayout.Children.Add(label);
                            break;
                        case UIText ut:
                            fieldsLayout.Children.Add(new Label
                            {
                                Style = ut.Style ?? StyleUtils.LabelStyle,
                                LineBreakMode = LineBreakMode.WordWrap,
                                VerticalOptions = LayoutOptions.Start,
                                HorizontalOptions = LayoutOptions.Start,
                                Text = ut.Text,
                            });
                            break;
                        default:
                            // The page's type is included in the message to show which view met
                            // the unexpected value.
                            throw new InvalidOperationException(string.Format("{0}: Unexpected UI value type '{1}'.", this.GetType(), containerModel.Value.GetType()));
                    }
                }
            }

            grid.Children.Add(fieldsLayout);
            return grid;
        }
    }
}
