/*
 * Base for rows of the cumulative table, holding the row's identity, placement flags set by
 * whoever builds the rows, and a background that alternates by SectionItemIndex.
 */
using elneLia.Utils;
using elneLia.ViewModels;
using Xamarin.Forms;

namespace elneLia.Views.Results.Cumulative.Components
{
    public abstract class CumulativeRowViewModelBase : ObservableObject
    {
        public CumulativeRowViewModelBase(string ident, string name)
        {
            Ident = ident;
            Name = name;
        }

        public int ItemIndex { get; set; }
        public int SectionItemIndex { get; set; }
        public string Ident { get; }
        public string Name { get; }
        public bool IsRequest { get; set; }
        public bool IsTest => !IsRequest;
        public bool IsChild { get; set; }
        public bool IsLastChild { get; set; }
        public bool IsFirstInSection { get; set; }

        /// <summary>
        /// Odd section indexes use the plain background and even ones the highlight, so the first
        /// row of a section (index 0) is highlighted.
        /// </summary>
        public Color BackgroundColor => (SectionItemIndex % 2 != 0) ? StyleUtils.BackgroundColor : StyleUtils.SelectedListEntryBackgroundColor;
    }
}
