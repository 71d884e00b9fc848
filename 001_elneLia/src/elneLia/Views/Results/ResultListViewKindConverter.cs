/*
 * Translates between results menu item ids and ResultListViewKind values through one table of five
 * pairs, searched in either direction. Lookups that find no pair fall back to the week view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using elneLia.Views.Results.Overview;

namespace elneLia.Views.Results {
    internal static class ResultListViewKindConverter {
        public static ResultListViewKind FromMenuItemId(string menuItemId) {
            // No match yields the default tuple, whose MenuItemId is null; every table entry has a
            // non-null name, so comparing with default detects the miss. Null, empty or unknown
            // ids, such as "", give Week.
            var pair =
                _menuItemsMap.FirstOrDefault(x => x.MenuItemId == menuItemId);
            
            return pair == default ? ResultListViewKind.Week : pair.Value;
        }

        public static MainMenuItemId ToMenuItemId(ResultListViewKind resultListViewKind) {
            var pair =
                _menuItemsMap.FirstOrDefault(x => x.Value == resultListViewKind);
            
            // Names in the table come from nameof, so Enum.Parse turns them back into members; for
            // example, Month gives ResultsMonth.
            return pair == default ? MainMenuItemId.ResultsWeek : Enum.Parse<MainMenuItemId>(pair.MenuItemId);
        }

        private static readonly IReadOnlyList<(
                ResultListViewKind Value,
                string MenuItemId)>
            _menuItemsMap = new[] {
                (
                    Value: ResultListViewKind.Today,
                    MenuItemId: nameof(MainMenuItemId.ResultsToday)
                ),
                (
                    Value: ResultListViewKind.Week,
                    MenuItemId: nameof(MainMenuItemId.ResultsWeek)
                ),
                (
                    Value: ResultListViewKind.Month,
                    MenuItemId: nameof(MainMenuItemId.ResultsMonth)
                ),
                (
                    Value: ResultListViewKind.All,
                    MenuItemId: nameof(MainMenuItemId.ResultsAll)
                ),
                (
                    Value: ResultListViewKind.Archive,
                    MenuItemId: nameof(MainMenuItemId.ResultsArchive)
                )
            };
    }
}
