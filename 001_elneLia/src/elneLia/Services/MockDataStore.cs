/*
 * In-memory store of result overviews behind IDataStore, with every call completing at once
 * through Task.FromResult. Items are matched by Id, and the string-based lookups compare
 * Id.ToString() with the given id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Models.Result;

namespace elneLia.Services
{
    public class MockDataStore : IDataStore<ResultOverview>
    {
        readonly List<ResultOverview> items;
			
        public MockDataStore()
        {
            items = new List<ResultOverview>();
	        // This list is empty, so the store starts with no items.
	        var mockItems = new List<ResultOverview>();


            foreach (var item in mockItems)
            {
                items.Add(item);
            }
        }

        public async Task<bool> AddItemAsync(ResultOverview item)
        {
            items.Add(item);

            return await Task.FromResult(true);
        }

        public async Task<bool> UpdateItemAsync(ResultOverview item)
        {
            // Update removes the first item with the same Id and appends the new one, so the
            // updated item moves to the end of the list.
            var _item = items.FirstOrDefault((ResultOverview arg) => arg.Id == item.Id);
            // With no match, _item is null, nothing is removed, and the item is simply added.
            items.Remove(_item);
            items.Add(item);

            return await Task.FromResult(true);
        }

        public async Task<bool> DeleteItemAsync(string id)
        {
            // Deleting an unknown id removes nothing and still reports true.
            var _item = items.FirstOrDefault((ResultOverview arg) => arg.Id.ToString() == id);
            items.Remove(_item);

            return await Task.FromResult(true);
        }

        public async Task<ResultOverview> GetItemAsync(string id)
        {
            return await Task.FromResult(items.FirstOrDefault(s => s.Id.ToString() == id));
        }

        public async Task<IEnumerable<ResultOverview>> GetItemsAsync(bool forceRefresh = false)
        {
            // Returns the store's own list, so later adds and removes show through to callers
            // holding it.
            return await Task.FromResult(items);
        }
    }
}
