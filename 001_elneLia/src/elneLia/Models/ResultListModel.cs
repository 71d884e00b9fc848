/*
 * Wraps a result overview with a selection flag for list binding. The static helpers turn one
 * result, or a collection of them, into wrappers that start unselected.
 */
using System.Collections.Generic;
using System.ComponentModel;
using elneLia.Models.Result;
using elneLia.ViewModels;
using Xamarin.Forms.Internals;

namespace elneLia.Models
{
	public class ResultListModel : BaseViewModel
	{
		[Description("Befund")] 
		public ResultOverview Result { get; set; }

		private bool _isSelected { get; set; }

		[Description("Gibt an ob der Befund ausgewählt ist")]
		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				_isSelected = value;
				// Called on every set, even when the value has not changed.
				OnPropertyChanged("IsSelected");
			}
		}

		public static ResultListModel ResultToResultListModel(ResultOverview result)
		{
			ResultListModel resultListModel = new ResultListModel
			{
				Result = result
			};
			return resultListModel;
		}

		public static ICollection<ResultListModel> ResultsToResultListModels(ICollection<ResultOverview> results)
		{
			List<ResultListModel> returnList = new List<ResultListModel>();

			// Keeps the input order, building one new wrapper per result; a null collection
			// throws.
			results.ForEach((result => { returnList.Add(ResultToResultListModel(result)); }));
			
			return returnList;
		}
	}
}
