/*
 * Holds one node of a menu tree with observable selection and expansion state. The
 * self-referencing generic lets Children, Parent and the callbacks use the derived item type.
 * OnSelected marks the item selected, expands its direct parent and then awaits the Selected
 * callback. OnExpanding only forwards to Expanding.
 */
using System;
using System.Threading.Tasks;
using elneLia.Utils;
using Xamarin.CommunityToolkit.ObjectModel;

namespace elneLia.ViewModels.Core
{
    /// <summary>
    /// TSelf must be the deriving class itself, because the (TSelf)this casts in OnSelected and
    /// OnExpanding depend on it.
    /// </summary>
    public class MenuItemModel<TSelf> : ObservableObject
        where TSelf : MenuItemModel<TSelf>
    {
        bool _isSelected;
        bool _isExpanded;

        //**********************************************************************
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        //**********************************************************************
        public MenuItemModel(string id)
            => this.Id = id;

        public string Text { get; set; } = "";

        public ObservableRangeCollection<TSelf> Children { get; } = new ObservableRangeCollection<TSelf>();

        public TSelf Parent { get; set; }

        public bool IsTopLevel => Parent == null;

        public string Id { get; private set; }

        public string AutomationId { get; set; }

        public FontIcon? Icon { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// Derived from Children on each read; no change notification is raised for it here.
        /// </summary>
        public bool IsExpandable => Children.Count > 0;

        public bool IsExpanded
        {
            get => _isExpanded;
            set
            {
                // Expanding an item with no children is ignored and its state stays unchanged;
                // collapsing is always allowed.
                if (value && !IsExpandable)
                    return;

                SetProperty(ref _isExpanded, value);
            }
        }

        public Func<TSelf, Task>? Selected { get; set; }

        public Action<TSelf>? Expanding { get; set; }

        public async Task OnSelected()
        {
            IsSelected = true;
            // Only the direct parent is expanded, not any further ancestors, and other items are
            // not deselected here.
            if (Parent != null)
                Parent.IsExpanded = true;

            // The callback runs after IsSelected and the parent's expansion are updated, so it
            // sees the new state.
            if (Selected != null)
                await Selected((TSelf)this);
        }

        public void OnExpanding()
            => Expanding?.Invoke((TSelf)this);
    }
}
