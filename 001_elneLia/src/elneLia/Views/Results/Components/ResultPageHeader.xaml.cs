/*
 * Shows a result header whose bookmark icon follows a two-way IsFavorite flag. Setting Result
 * copies its IsFavorite while a guard flag is raised, so the icon change receives 0u instead of
 * null. Later changes receive null. SetIsFavoriteAnimated changes the icon first and then sets the
 * property, which runs the same icon handler again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using elneLia.Resources;
using elneLia.Utils;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Components {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultPageHeader : ContentView {
        /// <summary>
        /// True only while OnResultChanged copies the favourite state; OnIsFavoriteChanged reads it
        /// to pick the argument.
        /// </summary>
        private bool _isInitialisingResult = false;

        public ResultPageHeader() {
            InitializeComponent();
        }

        public static readonly BindableProperty ResultProperty = BindableProperty.Create(
            nameof(Result),
            typeof(ResultViewModel),
            typeof(ResultPageHeader),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((ResultPageHeader)b).OnResultChanged((ResultViewModel)n));

        public ResultViewModel Result {
            get => (ResultViewModel)GetValue(ResultProperty);
            set => SetValue(ResultProperty, value);
        }

        private void OnResultChanged(ResultViewModel result) {
            if (result != null) {
                _isInitialisingResult = true;
                // The finally clears the flag even if the change handler throws, so later toggles
                // are not treated as initial loads.
                try {
                    IsFavorite = result.IsFavorite;
                } finally {
                    _isInitialisingResult = false;
                }
            }
        }

        /// <summary>
        /// The change callback is an async lambda, so whoever sets IsFavorite does not wait for the
        /// icon change to finish.
        /// </summary>
        public static readonly BindableProperty IsFavoriteProperty = BindableProperty.Create(
            nameof(IsFavorite),
            typeof(bool),
            typeof(ResultPageHeader),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: async (b, o, n) => await ((ResultPageHeader)b).OnIsFavoriteChanged((bool)n));

        public bool IsFavorite {
            get => (bool)GetValue(IsFavoriteProperty);
            set => SetValue(IsFavoriteProperty, value);
        }

        public async ValueTask SetIsFavoriteAnimated(bool isFavorite) {
            await _icon_Bookmarked.SetVisibilityAnimated(isFavorite, default(uint?), null);
            IsFavorite = isFavorite;
        }

        private ValueTask OnIsFavoriteChanged(bool isFavorite) {
            // For example, a new Result with IsFavorite true while the header shows false reaches
            // here with the flag raised and passes 0u.
            return _icon_Bookmarked.SetVisibilityAnimated(isFavorite, _isInitialisingResult ? 0u : default(uint?), null);
        }
    }
}
