/*
 * Base page that applies shared defaults in its constructor and gives subclasses two hooks: a
 * view-model accessor that returns null unless overridden, and a removal callback that runs at
 * most once. While IsDesignPyjamaVisible is true, any view assigned to Content is kept in
 * _actualContent and shown inside a Grid whose first child is a PyjamaGrid. OnPropertyChanged
 * re-wraps each new Content while the flag is on. Clearing the flag puts the kept view back as
 * Content.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using elneLia.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Page = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page;

namespace elneLia.Components
{
    public class AppContentPage : ContentPage, IOnRemovingNotifiable
    {
        /// <summary>
        /// Wrapper grid, created on the first wrap and dropped when the flag turns off, so it is
        /// rebuilt fresh the next time.
        /// </summary>
        private Grid _designTimeContent;
        private View _actualContent;
        private bool _wasRemovalProcessed;

        public AppContentPage()
        {
            // Indexer lookup, so the "White" key must already be in Application.Current.Resources
            // before any page is constructed.
            BackgroundColor = (Color) Application.Current.Resources["White"];
            if (Device.RuntimePlatform == Device.iOS)
            {
                Page.SetUseSafeArea(this, true);
            }

            SetValue(NavigationPage.BackButtonTitleProperty, AppResources.Back);
        }

        public virtual object GetViewModelObject()
        {
            return null;
        }

        public bool IsMaster { get; set; }

        public bool IsForm { get; set; }

        public bool HasExtraBottomPadding { get; set; }

        #region Removal

        public void OnRemoving()
        {
            // Repeated calls are harmless: OnRemovingCore runs only on the first call for this
            // instance.
            if (_wasRemovalProcessed) return;

            _wasRemovalProcessed = true;
            OnRemovingCore();
        }

        protected virtual void OnRemovingCore()
        {
            
        }

        #endregion
        
        public static readonly BindableProperty IsDesignPyjamaVisibleProperty 
            = BindableProperty.Create(nameof(IsDesignPyjamaVisible), 
                typeof(bool), 
                typeof(AppContentPage), 
                default(bool), 
                BindingMode.OneWay,
                propertyChanged: (b,o,n)=>(b as AppContentPage).OnIsDesignPyjamaVisibleChanged((bool)n));
        
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Setting Content inside WrapInDesignTimeContent comes back here too, and it stops
            // there because the new content is the wrapper itself.
            if (IsDesignPyjamaVisible && propertyName == nameof(Content))
            {
                WrapInDesignTimeContent(Content);
            }
        }

        public bool IsDesignPyjamaVisible
        {
            get => (bool) GetValue(IsDesignPyjamaVisibleProperty);
            set => SetValue(IsDesignPyjamaVisibleProperty, value);
        }

        private void OnIsDesignPyjamaVisibleChanged(bool isDesignPyjamaVisible)
        {
            if (isDesignPyjamaVisible)
            {
                WrapInDesignTimeContent(Content);

            }
            else
            {
                // The flag is already false at this point, so OnPropertyChanged does not wrap this
                // assignment again.
                Content = _actualContent;
                _designTimeContent = null;
            }
        }
        
        private void WrapInDesignTimeContent(View content)
        {
            if (content == _designTimeContent) return;

            _actualContent = content;

            if (_designTimeContent == null)
            {
                _designTimeContent = new Grid
                {
                    Children =
                    {
                        new PyjamaGrid()
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            HasDefaultRow = true,
                            IsDesignPyjamaVisible = true
                        }
                    }
                };
            }

            // just make sure we do not duplicate if we wrap this multiple times
            foreach (var child in _designTimeContent.Children.ToList().Where(x => !(x is PyjamaGrid)))
            {
                _designTimeContent.Children.Remove(child);
            }
            Content = _designTimeContent;
            
            // Added after the PyjamaGrid, so it shares the grid cell and is drawn above it; a null
            // Content leaves only the PyjamaGrid.
            if (_actualContent != null)
                _designTimeContent.Children.Add(_actualContent);
        }
    }
}
