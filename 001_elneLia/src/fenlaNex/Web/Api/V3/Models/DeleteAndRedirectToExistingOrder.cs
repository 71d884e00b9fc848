namespace fenlaNex.Web.Api.V3.Models
{
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Repräsentiert das einlösen eines Existierenden Auftrages
    /// nach löschen des aktuell bearbeiten Auftrages
    /// </summary>
    public partial class DeleteAndRedirectToExistingOrder
    {
        /// <summary>
        /// Initializes a new instance of the
        /// DeleteAndRedirectToExistingOrder class.
        /// </summary>
        public DeleteAndRedirectToExistingOrder()
        {
            // Left at its defaults, OrderIdToLoad is zero and CurrentOrderGuid is null.
            CustomInit();
        }
        
        /// <summary>
        /// Initializes a new instance of the
        /// DeleteAndRedirectToExistingOrder class.
        /// </summary>
        /// <param name="currentOrderGuid">GUID des Vorgängerauftrages der gelöscht werden soll. Wenn der
        /// Vorgängerauftrag bereits abgesendet wurden oder der
        /// Vorgängerauftrag nicht gelöscht werden soll kann dieser
        /// Parameter leer sein. GUID muss im passenden Format
        /// "XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX" angegeben
        /// werden</param>
        /// <param name="orderIdToLoad">Auftragsid des Auftrages den der aktuell bearbeitete Auftrag
        /// einlöst</param>
        public DeleteAndRedirectToExistingOrder(string currentOrderGuid = default(string), int orderIdToLoad = default(int))
        {
            // The guid is kept as a string and its format is not checked here; by the property's
            // own description it may be empty when the previous order was already sent or should
            // be kept.
            CurrentOrderGuid = currentOrderGuid;
            // OrderIdToLoad has no nullable form, so zero is what gets sent when no id is given.
            OrderIdToLoad = orderIdToLoad;
            // CustomInit is called after both values are set, so any partial override sees the
            // final arguments.
            CustomInit();
        }
        
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
    
        /// <summary>
        /// GUID des Vorgängerauftrages der gelöscht werden
        /// soll. Wenn der Vorgängerauftrag bereits abgesendet wurden
        /// oder der Vorgängerauftrag nicht gelöscht werden soll kann
        /// dieser Parameter leer sein. GUID muss im passenden Format
        /// "XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX" angegeben
        /// werden
        /// </summary>
        [JsonProperty(PropertyName = "CurrentOrderGuid")]
        public string CurrentOrderGuid { get; set; }
        
        /// <summary>
        /// Auftragsid des Auftrages den der aktuell bearbeitete
        /// Auftrag einlöst
        /// </summary>
        [JsonProperty(PropertyName = "OrderIdToLoad")]
        public int OrderIdToLoad { get; set; }
    }
}
