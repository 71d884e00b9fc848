/*
 * Holds one shared Route object per v3 operation, grouped in nested static classes by API area.
 * Operation classes such as Result name an operation by a field like Routes.Result.GetList instead
 * of writing the verb and path themselves. Each field is static readonly and is created once, when
 * its class is initialised, so every call to the same operation reuses the same instance. Route
 * only carries the verb and path strings it is given; what is done with them is up to the code
 * that receives it, such as the client's SendAsync.
 */
namespace fenlaNex.Web.Api.V3
{
    /// <summary>
    /// The verb and path of every operation, relative to the client's BaseUri: api/v3/{Group}/{Operation}.
    /// Parameters that are not the body travel in the query string under their parameter names.
    /// </summary>
    public static class Routes
    {
        /// <summary>
        /// Each nested class holds only fields. Adding an operation means adding a field with its
        /// verb and path. Nothing here checks the path, so a mistake in it shows only at run time.
        /// </summary>
        public static class Request
        {
            public static readonly Route GetList = new Route("GET",    "api/v3/Request/GetList");
            public static readonly Route Get     = new Route("GET",    "api/v3/Request/Get");
        }

        /// <summary>
        /// The largest group. The verb is set per field and does not follow from the name:
        /// EditMultiple and Edit are GET, most names ending in Method are POST, and
        /// DeleteAndRedirectToExistingOrderMethod is DELETE.
        /// </summary>
        public static class Order
        {
            public static readonly Route GetMultiple                            = new Route("GET",    "api/v3/Order/GetMultiple");
            public static readonly Route Get                                    = new Route("GET",    "api/v3/Order/Get");
            public static readonly Route EditMultiple                           = new Route("GET",    "api/v3/Order/EditMultiple");
            public static readonly Route Edit                                   = new Route("GET",    "api/v3/Order/Edit");
            public static readonly Route GetFormNamesById                       = new Route("GET",    "api/v3/Order/GetFormNamesById");
            public static readonly Route GetForms                               = new Route("GET",    "api/v3/Order/GetForms");
            public static readonly Route GetRecentResult                        = new Route("GET",    "api/v3/Order/GetRecentResult");
            public static readonly Route TogglePathoValueLastResultCollapse     = new Route("POST",   "api/v3/Order/TogglePathoValueLastResultCollapse");
            public static readonly Route SaveFavoriteBlocksMethod               = new Route("POST",   "api/v3/Order/SaveFavoriteBlocksMethod");
            public static readonly Route Cancel                                 = new Route("POST",   "api/v3/Order/Cancel");
            public static readonly Route CancelMultiple                         = new Route("POST",   "api/v3/Order/CancelMultiple");
            public static readonly Route CalculateShoppingCart                  = new Route("POST",   "api/v3/Order/CalculateShoppingCart");
            public static readonly Route GetMaterialSummary                     = new Route("POST",   "api/v3/Order/GetMaterialSummary");
            public static readonly Route GetAvailableHzvContracts               = new Route("POST",   "api/v3/Order/GetAvailableHzvContracts");
            public static readonly Route Save                                   = new Route("POST",   "api/v3/Order/Save");
            public static readonly Route Approve                                = new Route("POST",   "api/v3/Order/Approve");
            public static readonly Route PrePrint                               = new Route("POST",   "api/v3/Order/PrePrint");
            public static readonly Route OrderHasPrintedDocuments               = new Route("POST",   "api/v3/Order/OrderHasPrintedDocuments");
            public static readonly Route LoadRecentOrderMethod                  = new Route("POST",   "api/v3/Order/LoadRecentOrderMethod");
            /// <summary>
            /// The only DELETE in the Order group.
            /// </summary>
            public static readonly Route DeleteAndRedirectToExistingOrderMethod = new Route("DELETE", "api/v3/Order/DeleteAndRedirectToExistingOrderMethod");
            public static readonly Route UpdateMicrobiologyProfileMethod        = new Route("POST",   "api/v3/Order/UpdateMicrobiologyProfileMethod");
            public static readonly Route GetMicrobiologyPricesMethod            = new Route("POST",   "api/v3/Order/GetMicrobiologyPricesMethod");
            public static readonly Route PrintOfferMethod                       = new Route("POST",   "api/v3/Order/PrintOfferMethod");
            public static readonly Route GenerateOrderNumbers                   = new Route("POST",   "api/v3/Order/GenerateOrderNumbers");
            public static readonly Route Restore                                = new Route("POST",   "api/v3/Order/Restore");
            public static readonly Route RestoreMultiple                        = new Route("POST",   "api/v3/Order/RestoreMultiple");
            public static readonly Route SetCancellationStop                    = new Route("POST",   "api/v3/Order/SetCancellationStop");
            public static readonly Route PrepareExternal                        = new Route("POST",   "api/v3/Order/PrepareExternal");
            public static readonly Route Prepare                                = new Route("POST",   "api/v3/Order/Prepare");
            /// <summary>
            /// Field order has no effect, since each route is reached by its field name.
            /// </summary>
            public static readonly Route State                                  = new Route("GET",    "api/v3/Order/State");
            public static readonly Route SaveExportOrderNotificationDocument    = new Route("POST",   "api/v3/Order/SaveExportOrderNotificationDocument");
            public static readonly Route GetDocument                            = new Route("GET",    "api/v3/Order/GetDocument");
        }

        /// <summary>
        /// Every route in this group is POST except GetPasswordRules.
        /// </summary>
        public static class Authentication
        {
            public static readonly Route Authorize        = new Route("POST",   "api/v3/Authentication/Authorize");
            public static readonly Route Authorize2F      = new Route("POST",   "api/v3/Authentication/Authorize2F");
            public static readonly Route Logout           = new Route("POST",   "api/v3/Authentication/Logout");
            public static readonly Route ResetPassword    = new Route("POST",   "api/v3/Authentication/ResetPassword");
            public static readonly Route ChangePassword   = new Route("POST",   "api/v3/Authentication/ChangePassword");
            public static readonly Route Register         = new Route("POST",   "api/v3/Authentication/Register");
            public static readonly Route GetPasswordRules = new Route("GET",    "api/v3/Authentication/GetPasswordRules");
        }

        /// <summary>
        /// Used by the Result operation class, which shares this nested class's name. Inside that
        /// class a bare Result refers to the class itself, so the qualification Routes.Result is
        /// needed there. Each field name equals the matching method name without the
        /// WithHttpMessagesAsync suffix.
        /// </summary>
        public static class Result
        {
            public static readonly Route GetList                      = new Route("GET",    "api/v3/Result/GetList");
            public static readonly Route Get                          = new Route("GET",    "api/v3/Result/Get");
            public static readonly Route GetCounter                   = new Route("GET",    "api/v3/Result/GetCounter");
            public static readonly Route GetCumulativeValues          = new Route("GET",    "api/v3/Result/GetCumulativeValues");
            public static readonly Route GetCumulativeResults         = new Route("GET",    "api/v3/Result/GetCumulativeResults");
            public static readonly Route GetCumulativeResultSections  = new Route("GET",    "api/v3/Result/GetCumulativeResultSections");
            public static readonly Route GetDocument                  = new Route("GET",    "api/v3/Result/GetDocument");
            public static readonly Route GetResultDocumentsByResultId = new Route("GET",    "api/v3/Result/GetResultDocumentsByResultId");
            public static readonly Route DownloadDocument             = new Route("GET",    "api/v3/Result/DownloadDocument");
            /// <summary>
            /// The only DELETE in this group. The Result class gives it a null body, so all its
            /// filters go as named values.
            /// </summary>
            public static readonly Route DeleteAllWithFilter          = new Route("DELETE", "api/v3/Result/DeleteAllWithFilter");
            /// <summary>
            /// The only GET among the WithFilter routes; the others are POST or DELETE.
            /// </summary>
            public static readonly Route GetResultIdsWithFilter       = new Route("GET",    "api/v3/Result/GetResultIdsWithFilter");
            /// <summary>
            /// Each mark operation has a pair of routes, one taking filters and one taking an
            /// explicit list of identifiers, and all of them are POST. MarkAsConfirmed has only the
            /// single form.
            /// </summary>
            public static readonly Route MarkAsReadWithFilter         = new Route("POST",   "api/v3/Result/MarkAsReadWithFilter");
            public static readonly Route MarkAsRead                   = new Route("POST",   "api/v3/Result/MarkAsRead");
            public static readonly Route MarkAsUnreadWithFilter       = new Route("POST",   "api/v3/Result/MarkAsUnreadWithFilter");
            public static readonly Route MarkAsUnread                 = new Route("POST",   "api/v3/Result/MarkAsUnread");
            public static readonly Route MarkAsFavoriteWithFilter     = new Route("POST",   "api/v3/Result/MarkAsFavoriteWithFilter");
            public static readonly Route MarkAsFavorite               = new Route("POST",   "api/v3/Result/MarkAsFavorite");
            public static readonly Route MarkAsNotFavoriteWithFilter  = new Route("POST",   "api/v3/Result/MarkAsNotFavoriteWithFilter");
            public static readonly Route MarkAsNotFavorite            = new Route("POST",   "api/v3/Result/MarkAsNotFavorite");
            public static readonly Route MarkAsArchivedWithFilter     = new Route("POST",   "api/v3/Result/MarkAsArchivedWithFilter");
            public static readonly Route MarkAsArchived               = new Route("POST",   "api/v3/Result/MarkAsArchived");
            public static readonly Route MarkAsNotArchivedWithFilter  = new Route("POST",   "api/v3/Result/MarkAsNotArchivedWithFilter");
            public static readonly Route MarkAsNotArchived            = new Route("POST",   "api/v3/Result/MarkAsNotArchived");
            public static readonly Route MarkAsConfirmed              = new Route("POST",   "api/v3/Result/MarkAsConfirmed");
            /// <summary>
            /// Its caller sends no named values beyond the headers and token.
            /// </summary>
            public static readonly Route UserFilters                  = new Route("GET",    "api/v3/Result/UserFilters");
        }

        /// <summary>
        /// Sender has a single GET route.
        /// </summary>
        public static class Sender
        {
            public static readonly Route Get = new Route("GET",    "api/v3/Sender/Get");
        }

        /// <summary>
        /// Faq, News and Patient each have a GetList and Get pair, all GET.
        /// </summary>
        public static class Faq
        {
            public static readonly Route GetList = new Route("GET",    "api/v3/Faq/GetList");
            public static readonly Route Get     = new Route("GET",    "api/v3/Faq/Get");
        }

        public static class Feedback
        {
            public static readonly Route Create = new Route("POST",   "api/v3/Feedback/Create");
        }

        /// <summary>
        /// PatchPushSettings is the only PATCH route in the table.
        /// </summary>
        public static class Device
        {
            public static readonly Route GetCurrent        = new Route("GET",    "api/v3/Device/GetCurrent");
            public static readonly Route PatchPushSettings = new Route("PATCH",  "api/v3/Device/PatchPushSettings");
        }

        /// <summary>
        /// SendMessage is the only POST in this group; the other four routes are GET.
        /// </summary>
        public static class Laboratory
        {
            public static readonly Route GetList        = new Route("GET",    "api/v3/Laboratory/GetList");
            public static readonly Route Get            = new Route("GET",    "api/v3/Laboratory/Get");
            public static readonly Route SendMessage    = new Route("POST",   "api/v3/Laboratory/SendMessage");
            public static readonly Route GetMessageList = new Route("GET",    "api/v3/Laboratory/GetMessageList");
            public static readonly Route GetMessage     = new Route("GET",    "api/v3/Laboratory/GetMessage");
        }

        public static class MobileApp
        {
            public static readonly Route UpdateInfo = new Route("GET",    "api/v3/MobileApp/UpdateInfo");
        }

        public static class News
        {
            public static readonly Route GetList = new Route("GET",    "api/v3/News/GetList");
            public static readonly Route Get     = new Route("GET",    "api/v3/News/Get");
        }

        public static class Patient
        {
            public static readonly Route Get     = new Route("GET",    "api/v3/Patient/Get");
            public static readonly Route GetList = new Route("GET",    "api/v3/Patient/GetList");
        }

        /// <summary>
        /// Repeats the Order operation names Get, Save, Edit, Prepare and Approve with the same
        /// verbs but its own paths, so the group name decides which operation is meant.
        /// PrepareForCustomer has no Order counterpart.
        /// </summary>
        public static class VeterinaryOrder
        {
            public static readonly Route Get                = new Route("GET",    "api/v3/VeterinaryOrder/Get");
            public static readonly Route Save               = new Route("POST",   "api/v3/VeterinaryOrder/Save");
            public static readonly Route Edit               = new Route("GET",    "api/v3/VeterinaryOrder/Edit");
            public static readonly Route Prepare            = new Route("POST",   "api/v3/VeterinaryOrder/Prepare");
            public static readonly Route PrepareForCustomer = new Route("POST",   "api/v3/VeterinaryOrder/PrepareForCustomer");
            public static readonly Route Approve            = new Route("POST",   "api/v3/VeterinaryOrder/Approve");
        }
    }

    /// <summary>
    /// The HTTP verb and the path of one operation.
    /// </summary>
    public sealed class Route
    {
        /// <summary>
        /// No argument is checked. Null or an empty string is stored as it is, and nothing ties
        /// Method to the four verbs listed below or requires Path to lack a leading slash; only the
        /// values in the Routes table keep these rules.
        /// </summary>
        public Route(string method, string path)
        {
            // Both properties are get-only, so a Route cannot change after construction. This lets
            // every caller share the static instances in Routes without one call altering
            // another's route.
            Method = method;
            Path = path;
        }

        /// <summary>
        /// GET, POST, PATCH or DELETE.
        /// </summary>
        public string Method { get; }

        /// <summary>
        /// The path relative to the client's BaseUri, without a leading slash.
        /// </summary>
        public string Path { get; }
    }
}
