/*
 * Data holders for a laboratory message list view. The list is itself a List of entries, and it
 * also carries a separate Messages list and a SelectedMessage header.
 */
using System.Collections.Generic;


namespace elneLia.Views.Laboratories.Components
{
    /// <summary>
    /// Entries added to this object directly are kept apart from the Messages property; neither is
    /// filled from the other here.
    /// </summary>
    public class MessageListViewModel : List<LaboratoryMessageListEntryViewModel>
    {
        public MessageHeaderViewModel SelectedMessage {get; set;}

        public List<LaboratoryMessageListEntryViewModel> Messages { get; set; }
    } 

    /// <summary>
    /// Describes one selected message with its sender, a visibility flag and a height value.
    /// </summary>
    public class MessageHeaderViewModel
    {
        public LaboratoryMessageListEntryViewModel Message { get; set; }
        public string Sender { get; set; }
        public bool IsVisible { get; set; }

        public int HeighRequest { get; set; }

    }

    
}
