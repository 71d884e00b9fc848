/*
 * Holds one laboratory entry for an overview list: Id and Name come from an API response entry, or
 * from a skeleton placeholder with Id 0. Setting IsOpen updates OpenStateColor to the selected
 * background colour or to transparent. Property changes go through SetProperty.
 */
using elneLia.Utils;
using elneLia.ViewModels;
using System;
using Xamarin.Forms;

namespace elneLia.Views.Laboratories.Overview
{
    public class LaboratoryListEntryViewModel : ObservableObject, IOpenableViewModel, ISkeletonableViewModel
    {
        private Boolean _isOpen;
        private Boolean _isSkeleton;

        #region Factory

        /// <summary>
        /// Skeleton entries carry only a name. They use Id 0 and IsSkeleton true through the
        /// private constructor.
        /// </summary>
        public static LaboratoryListEntryViewModel CreateAsSkeleton(String name)
        {
            return new LaboratoryListEntryViewModel(id: 0, name, isSkeleton: true);
        }

        #endregion

        /// <summary>
        /// Starts transparent, which matches the closed state of IsOpen's default false.
        /// </summary>
        private Color _openStateColor = Color.Transparent;

        /// <summary>
        /// Entries built from an API response leave IsSkeleton false.
        /// </summary>
        public LaboratoryListEntryViewModel(fenlaNex.Web.Api.V3.Models.LaboratoryGetListResponseEntry entry)
        {
            Id = entry.Id;
            Name = entry.Name;
        }

        private LaboratoryListEntryViewModel(int id,
                                             String name,
                                             Boolean isSkeleton)
        {
            Id = id;
            Name = name;
            IsSkeleton = isSkeleton;
        }

        public Int32 Id { get; }
        public String Name { get; }

        public Boolean IsOpen
        {
            get => _isOpen;
            set
            {
                // The colour is updated only when SetProperty reports that the value changed.
                if (SetProperty(ref _isOpen, value))
                {
                    OpenStateColor = IsOpen ? StyleUtils.SelectedListEntryBackgroundColor : Color.Transparent;
                }
            }
        }

        public Color OpenStateColor
        {
            get => _openStateColor;
            set => SetProperty(ref _openStateColor, value);
        }

        public Boolean IsSkeleton
        {
            get => _isSkeleton;
            set => SetProperty(ref _isSkeleton, value);
        }
    }
}
