/*
 * Shows up to four result actions in grid columns, each collapsing to zero width when its
 * view-model action is missing or disabled. Initialize must run after construction: it hooks the
 * view model's Changed event to recompute widths, applies them once, then sets the binding
 * context.
 */
using System;
using System.Linq;
using elneLia.Components;
using elneLia.Views.Results.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.Results.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultActionsBar : ContentView
    {
        private static readonly GridLength ZeroGridLength = new GridLength(0);

        private ResultActionsBarViewModel _vm;

        public ResultActionsBar()
        {
            this.InitializeComponent();
        }

        internal void Initialize(ResultActionsBarViewModel vm)
        {
            _vm = vm;
            // Any view-model change re-evaluates every column width.
            _vm.Changed += (s, e) => UpdateGridColumns();
            // The lab message element is visible only when the enabled action ids include
            // NavigateToLabMessage.
            _vm.EnablingActions = actionIds => _labMessage.IsVisible = actionIds.Contains(ResultActionId.NavigateToLabMessage);

            UpdateGridColumns();

            this.BindingContext = vm;
        }

        private void UpdateGridColumns()
        {
            // The null-conditional comparison treats a null action as disabled, giving width 0.
            _col1.Width = _vm.Read?.IsEnabled == true ? GridLength.Star : ZeroGridLength;
            _col2.Width = _vm.Favorite?.IsEnabled == true ? GridLength.Star : ZeroGridLength;
            _col3.Width = _vm.LabMessage?.IsEnabled == true ? GridLength.Star : ZeroGridLength;
            _col4.Width = _vm.Archive?.IsEnabled == true ? GridLength.Star : ZeroGridLength;
        }
    }
}
