/*
 * Row view model for one laboratory request entry: it copies the fields of an API list item and
 * works out an uppercase initial for display. Only IsSkeleton can change afterwards, and it raises
 * change notification so a row can switch between placeholder and real content.
 */
using System;
using System.Collections.Generic;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Extensions;
using elneLia.ViewModels;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryRequestViewModel : ObservableObject, ISkeletonableViewModel
    {
        private bool _isSkeleton;
        public LaboratoryRequestViewModel(RequestGetListRequest requestInfo)
        {
            Name = requestInfo.Name;
            Ident = requestInfo.Ident;
            Id = requestInfo.Id;
            Aliases = requestInfo.Aliases;
            LaboratorySection = requestInfo.LaboratorySection;
            // For the name "albumin" this gives "A". A null, empty or whitespace-only name gives
            // "?", and a name with a leading space gives a space.
            FirstLetterOfName = !String.IsNullOrWhiteSpace(Name) ? Name[0].ToString().ToUpper() : "?";
        }

        public String FirstLetterOfName { get; }
        public string Name { get; }
        public string Ident { get; }
        public int Id { get; }
        public IList<string> Aliases { get; }
        public string LaboratorySection { get; }

        public bool IsSkeleton
        {
            get => _isSkeleton;
            set => SetProperty(ref _isSkeleton, value);
        }
    }
}
