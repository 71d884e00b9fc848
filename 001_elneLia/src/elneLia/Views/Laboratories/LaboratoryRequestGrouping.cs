/*
 * Holds a collection of laboratory request view models, passed on to the ListGrouping base, with a
 * FirstLetter string key that is set once in the constructor and cannot change afterwards.
 */
using System.Collections.Generic;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Extensions;
using elneLia.ViewModels;
using elneLia.Utils;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryRequestGrouping : ListGrouping<LaboratoryRequestViewModel>
    {
        public LaboratoryRequestGrouping(string firstLetter, IEnumerable<LaboratoryRequestViewModel> items) : base(items)
        {
            FirstLetter = firstLetter;
        }

        public string FirstLetter { get; }
    }
}
