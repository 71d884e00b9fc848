using elneLia.Helpers;
using elneLia.Utils;
using elneLia.ViewModels;
using fenlaNex.Web.Api.V3.Models;
using System.ComponentModel;
using Xamarin.Forms;

namespace elneLia.Views.Results.Overview.Components
{
    /// <summary>
    /// ViewModel for a result category 
    /// </summary>
    public class ResultCategoryViewModel : ObservableObject
    {      
        private int _entryCount;
        private bool _isSelected;
        private bool _isSkeleton;
        /// <summary>
        /// Starts as "0" to match the default count of zero, because the setter never fires for an
        /// unchanged zero and so never formats it.
        /// </summary>
        private string _entryCountDisplay = "0";
        /// <summary>
        /// Stays Transparent until IsSelected first changes to true, since the colour is only
        /// derived inside that setter.
        /// </summary>
        private Color _backgroundColor = Color.Transparent;


        /// <summary>
        /// Initializes the object
        /// </summary>
        /// <param name="category">Result category</param>
        /// <param name="categoryName">Localized category name</param>
        /// <param name="command">Command to be executed when the category is selected</param>
        public ResultCategoryViewModel(ResultCategoryFilter category, string categoryName, ICommandEx command)
        {            
            Category = category;
            CategoryName = categoryName;
            // The command may be replaced later through the public setter.
            ActivateCommand = command;
        }


        /// <summary>
        /// Gets the localized name of this category
        /// </summary>
        public string CategoryName { get; }

        public ResultCategoryFilter Category { get; }

        /// <summary>
        /// Number of entries in the category
        /// </summary>
        public int EntryCount
        {
            get => _entryCount;
            set
            {
                if (SetProperty(ref _entryCount, value))
                {
                    // Only runs when the count actually changes, so the display string stays in
                    // step with EntryCount. Setting EntryCountDisplay directly is overwritten on
                    // the next real count change.
                    EntryCountDisplay = NumericKiloFormatExtensions.ToKiloFormat(EntryCount);
                }
            }
        }

        /// <summary>
        /// The entry count formatted for visual display.
        /// </summary>
        public string EntryCountDisplay
        {
            get => _entryCountDisplay;
            set
            {
                SetProperty(ref _entryCountDisplay, value);
            }
        }

        /// <summary>
        /// Gets or sets if this category is selected
        /// </summary>
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                if (SetProperty(ref _isSelected, value))
                {
                    // Deselecting restores Transparent, the same starting value as
                    // _backgroundColor, so a never-selected and a deselected category look alike.
                    BackgroundColor = IsSelected ? StyleUtils.SelectedListEntryBackgroundColor : Color.Transparent;
                }
            }
        }

        /// <summary>
        /// The background color of the category
        /// </summary>
        public Color BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                SetProperty(ref _backgroundColor, value);
            }
        }

        /// <summary>
        /// Plain property without change notification, so it must be set before binding; later
        /// changes are not pushed to the view.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// Command that is called when the user selects this category
        /// </summary>
        public ICommandEx ActivateCommand { get; set; }

        /// <summary>
        /// Determines if this category should be a skeleton view
        /// </summary>
        public bool IsSkeleton
        {
            get => _isSkeleton;
            set
            {
                SetProperty(ref _isSkeleton, value);
            }
        }
    }
}
