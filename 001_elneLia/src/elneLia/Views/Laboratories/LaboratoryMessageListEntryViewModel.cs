/*
 * Holds one laboratory message row for a list view. It can be built from an API response entry, as
 * a skeleton placeholder that carries only a title, or with fixed defaults. Only IsSkeleton raises
 * change notification, through SetProperty. IsVisible and HeightRequest are plain auto-properties,
 * and the rest are read-only.
 */
using System;
using fenlaNex.Web.Api.V3.Models;
using elneLia.ViewModels;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryMessageListEntryViewModel : ObservableObject, ISkeletonableViewModel
    {
        private bool _isSkeleton;
 
        /// <summary>
        /// Gives a placeholder row with Id 0 and the title as Message. Date stays
        /// DateTime.MinValue, and ParentId and TopicId stay null, because the private constructor
        /// leaves them unset.
        /// </summary>
        public static LaboratoryMessageListEntryViewModel CreateAsSkeleton(string title)
        {
            return new LaboratoryMessageListEntryViewModel(id: 0, message: title, isSkeleton: true);
        }

        public bool IsVisible { get; set; } = true;
        public int HeightRequest { get; set; } = -1;
        
        /// <summary>
        /// Yields a hidden, zero-height row (IsVisible false, HeightRequest 0). The other
        /// constructors keep the initializer values of true and -1.
        /// </summary>
        public LaboratoryMessageListEntryViewModel()
        {
            Id = 0;
            Message = "Default Message";
            Date = DateTime.Now;
            ParentId = 0;
            HasReply = false;
            TopicId = 0;
            IsVisible = false;
            HeightRequest = 0;
        }

        public LaboratoryMessageListEntryViewModel(LaboratoryGetMessageResponseEntry entry)
        {
            Id = entry.Id;
            Message = entry.Message;
            Date = entry.Created;
            ParentId = entry.ParentId;
            HasReply = entry.HasReply;
            TopicId = entry.TopicId;
        }

        private LaboratoryMessageListEntryViewModel(int id, string message, bool isSkeleton)
        {
            Id = id;
            Message = message;
            IsSkeleton = isSkeleton;
        }
 

        public int Id { get; }

        public string Message { get; }

        public bool HasReply { get; }
        
        public DateTime Date { get; }

        public int? ParentId { get; }

        public int? TopicId { get; }

        public bool IsSkeleton
        {
            get => _isSkeleton;
            set => SetProperty(ref _isSkeleton, value);
        }
    }
}
