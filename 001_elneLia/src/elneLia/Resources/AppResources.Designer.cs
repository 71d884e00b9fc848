namespace elneLia.Resources {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Zum Hinzufügen oder Entfernen eines Members bearbeiten Sie die .ResX-Datei und führen dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Gibt die vom dieser Klasse verwendete zwischengespeicherte ResourceManager-Instanz zurück.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("elneLia.Resources.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
        ///   Ressourcenzuordnungen, die Nachschlagevorgänge durchführen, mit Hilfe
        ///   dieser stark typisierten Ressourcenklasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }
        
        internal static string About_Text {
            get {
                return ResourceManager.GetString("About_Text", resourceCulture);
            }
        }
        
        internal static string Accept {
            get {
                return ResourceManager.GetString("Accept", resourceCulture);
            }
        }
        
        internal static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        internal static string AddToFavoriteFilters {
            get {
                return ResourceManager.GetString("AddToFavoriteFilters", resourceCulture);
            }
        }
        
        internal static string Age_Day {
            get {
                return ResourceManager.GetString("Age_Day", resourceCulture);
            }
        }
        
        internal static string Age_Month {
            get {
                return ResourceManager.GetString("Age_Month", resourceCulture);
            }
        }
        
        internal static string Age_Unknown {
            get {
                return ResourceManager.GetString("Age_Unknown", resourceCulture);
            }
        }
        
        internal static string Age_Week {
            get {
                return ResourceManager.GetString("Age_Week", resourceCulture);
            }
        }
        
        internal static string Age_Year {
            get {
                return ResourceManager.GetString("Age_Year", resourceCulture);
            }
        }
        
        internal static string AllResultsFilter {
            get {
                return ResourceManager.GetString("AllResultsFilter", resourceCulture);
            }
        }
        
        internal static string AnUnknownErrorOccuredDuringBiometricAuthentication {
            get {
                return ResourceManager.GetString("AnUnknownErrorOccuredDuringBiometricAuthentication", resourceCulture);
            }
        }
        
        internal static string Api_Error_Archive_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Archive_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_Documents_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Documents_UnknownError", resourceCulture);
            }
        }
        
        internal static string api_error_faq_get_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("api_error_faq_get_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string Api_Error_Faq_Get_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Faq_Get_UnknownError", resourceCulture);
            }
        }
        
        internal static string api_error_general_INVALID_TOKEN {
            get {
                return ResourceManager.GetString("api_error_general_INVALID_TOKEN", resourceCulture);
            }
        }
        
        internal static string Api_Error_General_InvalidToken {
            get {
                return ResourceManager.GetString("Api_Error_General_InvalidToken", resourceCulture);
            }
        }
        
        internal static string api_error_general_NO_TOKEN {
            get {
                return ResourceManager.GetString("api_error_general_NO_TOKEN", resourceCulture);
            }
        }
        
        internal static string Api_Error_General_Timeout {
            get {
                return ResourceManager.GetString("Api_Error_General_Timeout", resourceCulture);
            }
        }
        
        internal static string Api_Error_GetParameterCourse_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_GetParameterCourse_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_GetPatient_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_GetPatient_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_GetPatients_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_GetPatients_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_GetSettings_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_GetSettings_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_Laboratory_Get_Message_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Laboratory_Get_Message_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_Laboratory_Get_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Laboratory_Get_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_Laboratory_Send_Message_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Laboratory_Send_Message_UnknownError", resourceCulture);
            }
        }
        
        internal static string api_error_laboratory_specification_get_NOT_FOUND {
            get {
                return ResourceManager.GetString("api_error_laboratory_specification_get_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string api_error_laboratory_specification_get_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("api_error_laboratory_specification_get_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string Api_Error_Laboratory_Specification_Get_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Laboratory_Specification_Get_UnknownError", resourceCulture);
            }
        }
        
        internal static string api_error_laboratory_specifications_get_NOT_FOUND {
            get {
                return ResourceManager.GetString("api_error_laboratory_specifications_get_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string api_error_laboratory_specifications_get_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("api_error_laboratory_specifications_get_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string Api_Error_Laboratory_Specifications_Get_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Laboratory_Specifications_Get_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_Laboratorys_Get_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Laboratorys_Get_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_MarkAsFav_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_MarkAsFav_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_MarkAsRead_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_MarkAsRead_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_MarkAsUnFav_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_MarkAsUnFav_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_MarkAsUnRead_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_MarkAsUnRead_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_News_Get_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_News_Get_UnknownError", resourceCulture);
            }
        }
        
        internal static string api_error_register_NEW_PASSWORD_WRONG {
            get {
                return ResourceManager.GetString("api_error_register_NEW_PASSWORD_WRONG", resourceCulture);
            }
        }
        
        internal static string Api_Error_Register_OldPasswordWrong {
            get {
                return ResourceManager.GetString("Api_Error_Register_OldPasswordWrong", resourceCulture);
            }
        }
        
        internal static string api_error_register_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("api_error_register_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string Api_Error_Register_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_Register_UnknownError", resourceCulture);
            }
        }
        
        internal static string api_error_resetPassword_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("api_error_resetPassword_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string Api_Error_ResetPassword_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_ResetPassword_UnknownError", resourceCulture);
            }
        }
        
        internal static string api_error_resetPassword_USER_NOT_FOUND {
            get {
                return ResourceManager.GetString("api_error_resetPassword_USER_NOT_FOUND", resourceCulture);
            }
        }
        
        internal static string Api_Error_SetSettings_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_SetSettings_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_Error_UpdateStatus_Get_NotFound {
            get {
                return ResourceManager.GetString("Api_Error_UpdateStatus_Get_NotFound", resourceCulture);
            }
        }
        
        internal static string Api_Error_UpdateStatus_Get_UnknownError {
            get {
                return ResourceManager.GetString("Api_Error_UpdateStatus_Get_UnknownError", resourceCulture);
            }
        }
        
        internal static string Api_UnknownError {
            get {
                return ResourceManager.GetString("Api_UnknownError", resourceCulture);
            }
        }
        
        internal static string App_Error {
            get {
                return ResourceManager.GetString("App_Error", resourceCulture);
            }
        }
        
        internal static string app_ERROR {
            get {
                return ResourceManager.GetString("app_ERROR", resourceCulture);
            }
        }
        
        internal static string App_Info {
            get {
                return ResourceManager.GetString("App_Info", resourceCulture);
            }
        }
        
        internal static string app_INFO {
            get {
                return ResourceManager.GetString("app_INFO", resourceCulture);
            }
        }
        
        internal static string App_Warning {
            get {
                return ResourceManager.GetString("App_Warning", resourceCulture);
            }
        }
        
        internal static string app_WARNING {
            get {
                return ResourceManager.GetString("app_WARNING", resourceCulture);
            }
        }
        
        internal static string ApplyFilters {
            get {
                return ResourceManager.GetString("ApplyFilters", resourceCulture);
            }
        }
        
        internal static string AppUpdate_CloseApp {
            get {
                return ResourceManager.GetString("AppUpdate_CloseApp", resourceCulture);
            }
        }
        
        internal static string AppUpdate_RemindMeLater {
            get {
                return ResourceManager.GetString("AppUpdate_RemindMeLater", resourceCulture);
            }
        }
        
        internal static string AppUpdate_UpdateAvailable {
            get {
                return ResourceManager.GetString("AppUpdate_UpdateAvailable", resourceCulture);
            }
        }
        
        internal static string AppUpdate_UpdateNow {
            get {
                return ResourceManager.GetString("AppUpdate_UpdateNow", resourceCulture);
            }
        }
        
        internal static string AppUpdate_UpdateRequired {
            get {
                return ResourceManager.GetString("AppUpdate_UpdateRequired", resourceCulture);
            }
        }
        
        internal static string AppUpdate_UpdateToTheLastestVersionToContinueUsingIt {
            get {
                return ResourceManager.GetString("AppUpdate_UpdateToTheLastestVersionToContinueUsingIt", resourceCulture);
            }
        }
        
        internal static string AppUpdate_UpdateToVersion_X_IsAvailable {
            get {
                return ResourceManager.GetString("AppUpdate_UpdateToVersion_X_IsAvailable", resourceCulture);
            }
        }
        
        internal static string AppVersion {
            get {
                return ResourceManager.GetString("AppVersion", resourceCulture);
            }
        }
        
        internal static string archived_SUCCESS {
            get {
                return ResourceManager.GetString("archived_SUCCESS", resourceCulture);
            }
        }
        
        internal static string Authentication_Authorize2F_StatusCode_409 {
            get {
                return ResourceManager.GetString("Authentication_Authorize2F_StatusCode_409", resourceCulture);
            }
        }
        
        internal static string Authentication_ChangePassword_StatusCode_400 {
            get {
                return ResourceManager.GetString("Authentication_ChangePassword_StatusCode_400", resourceCulture);
            }
        }
        
        internal static string Authentication_ChangePassword_StatusCode_404 {
            get {
                return ResourceManager.GetString("Authentication_ChangePassword_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Authentication_ResetPassword_StatusCode_404 {
            get {
                return ResourceManager.GetString("Authentication_ResetPassword_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Authentication2F_StatusCode_403 {
            get {
                return ResourceManager.GetString("Authentication2F_StatusCode_403", resourceCulture);
            }
        }
        
        internal static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        internal static string BerichtOeffnenMsgBox_Caption {
            get {
                return ResourceManager.GetString("BerichtOeffnenMsgBox_Caption", resourceCulture);
            }
        }
        
        internal static string BiometricAuth_Activated {
            get {
                return ResourceManager.GetString("BiometricAuth_Activated", resourceCulture);
            }
        }
        
        internal static string BiometricAuth_Deactivated {
            get {
                return ResourceManager.GetString("BiometricAuth_Deactivated", resourceCulture);
            }
        }
        
        internal static string BiometricAuthenticationConfirm {
            get {
                return ResourceManager.GetString("BiometricAuthenticationConfirm", resourceCulture);
            }
        }
        
        internal static string biometricAuthenticationConfirm {
            get {
                return ResourceManager.GetString("biometricAuthenticationConfirm", resourceCulture);
            }
        }
        
        internal static string BiometricAuthenticationCurrentUsername {
            get {
                return ResourceManager.GetString("BiometricAuthenticationCurrentUsername", resourceCulture);
            }
        }
        
        internal static string biometricAuthenticationFailed {
            get {
                return ResourceManager.GetString("biometricAuthenticationFailed", resourceCulture);
            }
        }
        
        internal static string biometricAuthenticationHeader {
            get {
                return ResourceManager.GetString("biometricAuthenticationHeader", resourceCulture);
            }
        }
        
        internal static string biometricAuthenticationLogin {
            get {
                return ResourceManager.GetString("biometricAuthenticationLogin", resourceCulture);
            }
        }
        
        internal static string biometricAuthenticationOwn {
            get {
                return ResourceManager.GetString("biometricAuthenticationOwn", resourceCulture);
            }
        }
        
        internal static string BiometricAuthenticationWasAbortedDueToTooManyFailedAttempts {
            get {
                return ResourceManager.GetString("BiometricAuthenticationWasAbortedDueToTooManyFailedAttempts", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string ChangePassword_Success {
            get {
                return ResourceManager.GetString("ChangePassword_Success", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        internal static string Configuration_Display_ExtendedPdfNotice {
            get {
                return ResourceManager.GetString("Configuration_Display_ExtendedPdfNotice", resourceCulture);
            }
        }
        
        internal static string Configuration_Display_ExtendetPdfOptions {
            get {
                return ResourceManager.GetString("Configuration_Display_ExtendetPdfOptions", resourceCulture);
            }
        }
        
        internal static string Configuration_Display_GraphicReference {
            get {
                return ResourceManager.GetString("Configuration_Display_GraphicReference", resourceCulture);
            }
        }
        
        internal static string Configuration_Display_Headline {
            get {
                return ResourceManager.GetString("Configuration_Display_Headline", resourceCulture);
            }
        }
        
        internal static string Configuration_Display_InitialResultListDateRangeFilter {
            get {
                return ResourceManager.GetString("Configuration_Display_InitialResultListDateRangeFilter", resourceCulture);
            }
        }
        
        internal static string Configuration_Miscellaneous {
            get {
                return ResourceManager.GetString("Configuration_Miscellaneous", resourceCulture);
            }
        }
        
        internal static string Configuration_Push_ConfirmableResults {
            get {
                return ResourceManager.GetString("Configuration_Push_ConfirmableResults", resourceCulture);
            }
        }
        
        internal static string Configuration_Push_Headline {
            get {
                return ResourceManager.GetString("Configuration_Push_Headline", resourceCulture);
            }
        }
        
        internal static string Configuration_Push_HighpathologicalResults {
            get {
                return ResourceManager.GetString("Configuration_Push_HighpathologicalResults", resourceCulture);
            }
        }
        
        internal static string Configuration_Push_News {
            get {
                return ResourceManager.GetString("Configuration_Push_News", resourceCulture);
            }
        }
        
        internal static string Configuration_Push_NormalResults {
            get {
                return ResourceManager.GetString("Configuration_Push_NormalResults", resourceCulture);
            }
        }
        
        internal static string Configuration_Push_PathologicalResults {
            get {
                return ResourceManager.GetString("Configuration_Push_PathologicalResults", resourceCulture);
            }
        }
        
        internal static string Configuration_Push_UrgentResults {
            get {
                return ResourceManager.GetString("Configuration_Push_UrgentResults", resourceCulture);
            }
        }
        
        internal static string Configuration_Titles_Push {
            get {
                return ResourceManager.GetString("Configuration_Titles_Push", resourceCulture);
            }
        }
        
        internal static string Configuration_User_ActivateBiometricAuthentication {
            get {
                return ResourceManager.GetString("Configuration_User_ActivateBiometricAuthentication", resourceCulture);
            }
        }
        
        internal static string Configuration_User_BiometricAuthentication {
            get {
                return ResourceManager.GetString("Configuration_User_BiometricAuthentication", resourceCulture);
            }
        }
        
        internal static string Configuration_User_Change_Password_Info {
            get {
                return ResourceManager.GetString("Configuration_User_Change_Password_Info", resourceCulture);
            }
        }
        
        internal static string configuration_user_change_password_PASSWORDS_NOT_MATCH_ERROR {
            get {
                return ResourceManager.GetString("configuration_user_change_password_PASSWORDS_NOT_MATCH_ERROR", resourceCulture);
            }
        }
        
        internal static string Configuration_User_ChangePassword {
            get {
                return ResourceManager.GetString("Configuration_User_ChangePassword", resourceCulture);
            }
        }
        
        internal static string Course {
            get {
                return ResourceManager.GetString("Course", resourceCulture);
            }
        }
        
        internal static string CurrentPassword {
            get {
                return ResourceManager.GetString("CurrentPassword", resourceCulture);
            }
        }
        
        internal static string DataPrivacy {
            get {
                return ResourceManager.GetString("DataPrivacy", resourceCulture);
            }
        }
        
        internal static string DataPrivacy_AllowScreenshots {
            get {
                return ResourceManager.GetString("DataPrivacy_AllowScreenshots", resourceCulture);
            }
        }
        
        internal static string DateRangeFrom {
            get {
                return ResourceManager.GetString("DateRangeFrom", resourceCulture);
            }
        }
        
        internal static string DeleteDocuments_Error {
            get {
                return ResourceManager.GetString("DeleteDocuments_Error", resourceCulture);
            }
        }
        
        internal static string Device_GetCurrent_StatusCode_404 {
            get {
                return ResourceManager.GetString("Device_GetCurrent_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Device_PatchPushSettings_StatusCode_404 {
            get {
                return ResourceManager.GetString("Device_PatchPushSettings_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string DownloadDocumentLater {
            get {
                return ResourceManager.GetString("DownloadDocumentLater", resourceCulture);
            }
        }
        
        internal static string DownloadDocumentSettings {
            get {
                return ResourceManager.GetString("DownloadDocumentSettings", resourceCulture);
            }
        }
        
        internal static string DownloadDocumentText {
            get {
                return ResourceManager.GetString("DownloadDocumentText", resourceCulture);
            }
        }
        
        internal static string DownloadDocumentTitle {
            get {
                return ResourceManager.GetString("DownloadDocumentTitle", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Archive {
            get {
                return ResourceManager.GetString("ElementType_Filter_Archive", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Collaborative {
            get {
                return ResourceManager.GetString("ElementType_Filter_Collaborative", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Favorite {
            get {
                return ResourceManager.GetString("ElementType_Filter_Favorite", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_FavoritesAndHistory {
            get {
                return ResourceManager.GetString("ElementType_Filter_FavoritesAndHistory", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Final {
            get {
                return ResourceManager.GetString("ElementType_Filter_Final", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Microbiology {
            get {
                return ResourceManager.GetString("ElementType_Filter_Microbiology", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Partial {
            get {
                return ResourceManager.GetString("ElementType_Filter_Partial", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Preliminary {
            get {
                return ResourceManager.GetString("ElementType_Filter_Preliminary", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Specialist {
            get {
                return ResourceManager.GetString("ElementType_Filter_Specialist", resourceCulture);
            }
        }
        
        internal static string ElementType_Filter_Subsequent {
            get {
                return ResourceManager.GetString("ElementType_Filter_Subsequent", resourceCulture);
            }
        }
        
        internal static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        internal static string EmailField_X_Invalid {
            get {
                return ResourceManager.GetString("EmailField_X_Invalid", resourceCulture);
            }
        }
        
        internal static string Faculty {
            get {
                return ResourceManager.GetString("Faculty", resourceCulture);
            }
        }
        
        internal static string FailedToDownloadDocument {
            get {
                return ResourceManager.GetString("FailedToDownloadDocument", resourceCulture);
            }
        }
        
        internal static string Fax {
            get {
                return ResourceManager.GetString("Fax", resourceCulture);
            }
        }
        
        internal static string Feedback {
            get {
                return ResourceManager.GetString("Feedback", resourceCulture);
            }
        }
        
        internal static string Feedback_BackToLaboratories {
            get {
                return ResourceManager.GetString("Feedback_BackToLaboratories", resourceCulture);
            }
        }
        
        internal static string Feedback_BackToResults {
            get {
                return ResourceManager.GetString("Feedback_BackToResults", resourceCulture);
            }
        }
        
        internal static string Feedback_BySharingYourOpinionYouHelpUsImproveTheApp {
            get {
                return ResourceManager.GetString("Feedback_BySharingYourOpinionYouHelpUsImproveTheApp", resourceCulture);
            }
        }
        
        internal static string Feedback_Create_StatusCode_204 {
            get {
                return ResourceManager.GetString("Feedback_Create_StatusCode_204", resourceCulture);
            }
        }
        
        internal static string Feedback_Create_StatusCode_400 {
            get {
                return ResourceManager.GetString("Feedback_Create_StatusCode_400", resourceCulture);
            }
        }
        
        internal static string Feedback_Create_StatusCode_500 {
            get {
                return ResourceManager.GetString("Feedback_Create_StatusCode_500", resourceCulture);
            }
        }
        
        internal static string Feedback_GiveFurtherFeedback {
            get {
                return ResourceManager.GetString("Feedback_GiveFurtherFeedback", resourceCulture);
            }
        }
        
        internal static string Feedback_HowCanWeImproveTheAppForYou {
            get {
                return ResourceManager.GetString("Feedback_HowCanWeImproveTheAppForYou", resourceCulture);
            }
        }
        
        internal static string Feedback_HowDoYouRateTheApp {
            get {
                return ResourceManager.GetString("Feedback_HowDoYouRateTheApp", resourceCulture);
            }
        }
        
        internal static string Feedback_SendFeedback {
            get {
                return ResourceManager.GetString("Feedback_SendFeedback", resourceCulture);
            }
        }
        
        internal static string Feedback_ThankYouVeryMuch {
            get {
                return ResourceManager.GetString("Feedback_ThankYouVeryMuch", resourceCulture);
            }
        }
        
        internal static string Feedback_Validation_Message_IsRequired {
            get {
                return ResourceManager.GetString("Feedback_Validation_Message_IsRequired", resourceCulture);
            }
        }
        
        internal static string Feedback_Validation_Rating_IsRequired {
            get {
                return ResourceManager.GetString("Feedback_Validation_Rating_IsRequired", resourceCulture);
            }
        }
        
        internal static string FilterName {
            get {
                return ResourceManager.GetString("FilterName", resourceCulture);
            }
        }
        
        internal static string fingerprint_LOGIN {
            get {
                return ResourceManager.GetString("fingerprint_LOGIN", resourceCulture);
            }
        }
        
        internal static string Firstname {
            get {
                return ResourceManager.GetString("Firstname", resourceCulture);
            }
        }
        
        internal static string ForAll_Filter {
            get {
                return ResourceManager.GetString("ForAll_Filter", resourceCulture);
            }
        }
        
        internal static string ForAll_FromDate {
            get {
                return ResourceManager.GetString("ForAll_FromDate", resourceCulture);
            }
        }
        
        internal static string ForAll_Ok {
            get {
                return ResourceManager.GetString("ForAll_Ok", resourceCulture);
            }
        }
        
        internal static string ForAll_ResultSplit_ResultByTypeFilter {
            get {
                return ResourceManager.GetString("ForAll_ResultSplit_ResultByTypeFilter", resourceCulture);
            }
        }
        
        internal static string ForAll_Save {
            get {
                return ResourceManager.GetString("ForAll_Save", resourceCulture);
            }
        }
        
        internal static string ForAll_ToDate {
            get {
                return ResourceManager.GetString("ForAll_ToDate", resourceCulture);
            }
        }
        
        internal static string ForgotPassword {
            get {
                return ResourceManager.GetString("ForgotPassword", resourceCulture);
            }
        }
        
        internal static string ForgotPasswordQuestion {
            get {
                return ResourceManager.GetString("ForgotPasswordQuestion", resourceCulture);
            }
        }
        
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        internal static string Gender_Diverse {
            get {
                return ResourceManager.GetString("Gender_Diverse", resourceCulture);
            }
        }
        
        internal static string Gender_Female {
            get {
                return ResourceManager.GetString("Gender_Female", resourceCulture);
            }
        }
        
        internal static string Gender_Male {
            get {
                return ResourceManager.GetString("Gender_Male", resourceCulture);
            }
        }
        
        internal static string Gender_Undefined {
            get {
                return ResourceManager.GetString("Gender_Undefined", resourceCulture);
            }
        }
        
        internal static string Gender_Unknown {
            get {
                return ResourceManager.GetString("Gender_Unknown", resourceCulture);
            }
        }
        
        internal static string Help_Header {
            get {
                return ResourceManager.GetString("Help_Header", resourceCulture);
            }
        }
        
        internal static string Help_Privacypolicy {
            get {
                return ResourceManager.GetString("Help_Privacypolicy", resourceCulture);
            }
        }
        
        internal static string Help_Privacypolicy_Text_X {
            get {
                return ResourceManager.GetString("Help_Privacypolicy_Text_X", resourceCulture);
            }
        }
        
        internal static string Independent {
            get {
                return ResourceManager.GetString("Independent", resourceCulture);
            }
        }
        
        internal static string InsurantIdent {
            get {
                return ResourceManager.GetString("InsurantIdent", resourceCulture);
            }
        }
        
        internal static string InvalidUsernameOrPassword {
            get {
                return ResourceManager.GetString("InvalidUsernameOrPassword", resourceCulture);
            }
        }
        
        internal static string Laboratories_Header {
            get {
                return ResourceManager.GetString("Laboratories_Header", resourceCulture);
            }
        }
        
        internal static string Laboratories_NoneFound {
            get {
                return ResourceManager.GetString("Laboratories_NoneFound", resourceCulture);
            }
        }
        
        internal static string Laboratories_SelectALabToGetMoreInformation {
            get {
                return ResourceManager.GetString("Laboratories_SelectALabToGetMoreInformation", resourceCulture);
            }
        }
        
        internal static string Laboratory_Contacts {
            get {
                return ResourceManager.GetString("Laboratory_Contacts", resourceCulture);
            }
        }
        
        internal static string Laboratory_Contacts_Empty {
            get {
                return ResourceManager.GetString("Laboratory_Contacts_Empty", resourceCulture);
            }
        }
        
        internal static string Laboratory_Get_StatusCode_404 {
            get {
                return ResourceManager.GetString("Laboratory_Get_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Laboratory_GetMessage_StatusCode_404 {
            get {
                return ResourceManager.GetString("Laboratory_GetMessage_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Laboratory_GetMessageList_StatusCode_404 {
            get {
                return ResourceManager.GetString("Laboratory_GetMessageList_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Laboratory_Informations {
            get {
                return ResourceManager.GetString("Laboratory_Informations", resourceCulture);
            }
        }
        
        internal static string Laboratory_Message {
            get {
                return ResourceManager.GetString("Laboratory_Message", resourceCulture);
            }
        }
        
        internal static string Laboratory_Message_IsRequired {
            get {
                return ResourceManager.GetString("Laboratory_Message_IsRequired", resourceCulture);
            }
        }
        
        internal static string Laboratory_MessageAnswer {
            get {
                return ResourceManager.GetString("Laboratory_MessageAnswer", resourceCulture);
            }
        }
        
        internal static string Laboratory_MessageHistory {
            get {
                return ResourceManager.GetString("Laboratory_MessageHistory", resourceCulture);
            }
        }
        
        internal static string Laboratory_MessageSending {
            get {
                return ResourceManager.GetString("Laboratory_MessageSending", resourceCulture);
            }
        }
        
        internal static string Laboratory_MessageSuccess {
            get {
                return ResourceManager.GetString("Laboratory_MessageSuccess", resourceCulture);
            }
        }
        
        internal static string Laboratory_NewMessage {
            get {
                return ResourceManager.GetString("Laboratory_NewMessage", resourceCulture);
            }
        }
        
        internal static string Laboratory_SendMessage_StatusCode_404 {
            get {
                return ResourceManager.GetString("Laboratory_SendMessage_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Laboratory_SendMessage_StatusCode_409 {
            get {
                return ResourceManager.GetString("Laboratory_SendMessage_StatusCode_409", resourceCulture);
            }
        }
        
        internal static string Laboratory_ServiceSpecifications_Short {
            get {
                return ResourceManager.GetString("Laboratory_ServiceSpecifications_Short", resourceCulture);
            }
        }
        
        internal static string Laboratory_Specifications {
            get {
                return ResourceManager.GetString("Laboratory_Specifications", resourceCulture);
            }
        }
        
        internal static string LaboratoryRequestDictionary_Loading {
            get {
                return ResourceManager.GetString("LaboratoryRequestDictionary_Loading", resourceCulture);
            }
        }
        
        internal static string LabTests {
            get {
                return ResourceManager.GetString("LabTests", resourceCulture);
            }
        }
        
        internal static string Landscape_Notice_Header {
            get {
                return ResourceManager.GetString("Landscape_Notice_Header", resourceCulture);
            }
        }
        
        internal static string Landscape_Notice_Text {
            get {
                return ResourceManager.GetString("Landscape_Notice_Text", resourceCulture);
            }
        }
        
        internal static string Lastname {
            get {
                return ResourceManager.GetString("Lastname", resourceCulture);
            }
        }
        
        internal static string LoadingAdditionalInfo {
            get {
                return ResourceManager.GetString("LoadingAdditionalInfo", resourceCulture);
            }
        }
        
        internal static string LoadingCumulativeResult {
            get {
                return ResourceManager.GetString("LoadingCumulativeResult", resourceCulture);
            }
        }
        
        internal static string LoadingHistory {
            get {
                return ResourceManager.GetString("LoadingHistory", resourceCulture);
            }
        }
        
        internal static string LoadingLaboratory {
            get {
                return ResourceManager.GetString("LoadingLaboratory", resourceCulture);
            }
        }
        
        internal static string LoadingLaboratoryCount {
            get {
                return ResourceManager.GetString("LoadingLaboratoryCount", resourceCulture);
            }
        }
        
        internal static string LoadingMessages {
            get {
                return ResourceManager.GetString("LoadingMessages", resourceCulture);
            }
        }
        
        internal static string LoadingNews {
            get {
                return ResourceManager.GetString("LoadingNews", resourceCulture);
            }
        }
        
        internal static string LoadingParameter {
            get {
                return ResourceManager.GetString("LoadingParameter", resourceCulture);
            }
        }
        
        internal static string LoadingPatient {
            get {
                return ResourceManager.GetString("LoadingPatient", resourceCulture);
            }
        }
        
        internal static string LoadingResult {
            get {
                return ResourceManager.GetString("LoadingResult", resourceCulture);
            }
        }
        
        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        internal static string login_EMPTY_FIELDS {
            get {
                return ResourceManager.GetString("login_EMPTY_FIELDS", resourceCulture);
            }
        }
        
        internal static string login_INVALID_CREDENTIALS {
            get {
                return ResourceManager.GetString("login_INVALID_CREDENTIALS", resourceCulture);
            }
        }
        
        internal static string login_INVALID_DEVICE {
            get {
                return ResourceManager.GetString("login_INVALID_DEVICE", resourceCulture);
            }
        }
        
        internal static string Login_InvalidDevice {
            get {
                return ResourceManager.GetString("Login_InvalidDevice", resourceCulture);
            }
        }
        
        internal static string login_PASSWORD_EXPIRED {
            get {
                return ResourceManager.GetString("login_PASSWORD_EXPIRED", resourceCulture);
            }
        }
        
        internal static string Login_PasswordExpired {
            get {
                return ResourceManager.GetString("Login_PasswordExpired", resourceCulture);
            }
        }
        
        internal static string login_UNKNOWN_ERROR {
            get {
                return ResourceManager.GetString("login_UNKNOWN_ERROR", resourceCulture);
            }
        }
        
        internal static string Login_UnknownError {
            get {
                return ResourceManager.GetString("Login_UnknownError", resourceCulture);
            }
        }
        
        internal static string logout_INVALID_TOKEN {
            get {
                return ResourceManager.GetString("logout_INVALID_TOKEN", resourceCulture);
            }
        }
        
        internal static string Logout_InvalidToken {
            get {
                return ResourceManager.GetString("Logout_InvalidToken", resourceCulture);
            }
        }
        
        internal static string Mail {
            get {
                return ResourceManager.GetString("Mail", resourceCulture);
            }
        }
        
        internal static string MarkAsFavorite {
            get {
                return ResourceManager.GetString("MarkAsFavorite", resourceCulture);
            }
        }
        
        internal static string MarkAsNotFavorite {
            get {
                return ResourceManager.GetString("MarkAsNotFavorite", resourceCulture);
            }
        }
        
        internal static string MarkAsNotRead {
            get {
                return ResourceManager.GetString("MarkAsNotRead", resourceCulture);
            }
        }
        
        internal static string MarkAsRead {
            get {
                return ResourceManager.GetString("MarkAsRead", resourceCulture);
            }
        }
        
        internal static string MarkedResultsFilter {
            get {
                return ResourceManager.GetString("MarkedResultsFilter", resourceCulture);
            }
        }
        
        internal static string MarkingAsFavorite {
            get {
                return ResourceManager.GetString("MarkingAsFavorite", resourceCulture);
            }
        }
        
        internal static string MarkingAsNotFavorite {
            get {
                return ResourceManager.GetString("MarkingAsNotFavorite", resourceCulture);
            }
        }
        
        internal static string MarkingAsNotRead {
            get {
                return ResourceManager.GetString("MarkingAsNotRead", resourceCulture);
            }
        }
        
        internal static string MarkingAsRead {
            get {
                return ResourceManager.GetString("MarkingAsRead", resourceCulture);
            }
        }
        
        internal static string Materials {
            get {
                return ResourceManager.GetString("Materials", resourceCulture);
            }
        }
        
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        internal static string Messages {
            get {
                return ResourceManager.GetString("Messages", resourceCulture);
            }
        }
        
        internal static string Methods {
            get {
                return ResourceManager.GetString("Methods", resourceCulture);
            }
        }
        
        internal static string MobileApp_UpdateInfo_StatusCode_400 {
            get {
                return ResourceManager.GetString("MobileApp_UpdateInfo_StatusCode_400", resourceCulture);
            }
        }
        
        internal static string MobileApp_UpdateInfo_StatusCode_500 {
            get {
                return ResourceManager.GetString("MobileApp_UpdateInfo_StatusCode_500", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }
        
        internal static string NewResultsFilter {
            get {
                return ResourceManager.GetString("NewResultsFilter", resourceCulture);
            }
        }
        
        internal static string News {
            get {
                return ResourceManager.GetString("News", resourceCulture);
            }
        }
        
        internal static string News_Get_StatusCode_404 {
            get {
                return ResourceManager.GetString("News_Get_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string News_GetList_StatusCode_404 {
            get {
                return ResourceManager.GetString("News_GetList_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string News_NoneAvailable {
            get {
                return ResourceManager.GetString("News_NoneAvailable", resourceCulture);
            }
        }
        
        internal static string News_SelectANewsEntryToDisplay {
            get {
                return ResourceManager.GetString("News_SelectANewsEntryToDisplay", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string NoInternetConnection {
            get {
                return ResourceManager.GetString("NoInternetConnection", resourceCulture);
            }
        }
        
        internal static string NoLongerDisplay {
            get {
                return ResourceManager.GetString("NoLongerDisplay", resourceCulture);
            }
        }
        
        internal static string NormalReferenceRanges {
            get {
                return ResourceManager.GetString("NormalReferenceRanges", resourceCulture);
            }
        }
        
        internal static string NotSpecified {
            get {
                return ResourceManager.GetString("NotSpecified", resourceCulture);
            }
        }
        
        internal static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        internal static string PasswordCriteria {
            get {
                return ResourceManager.GetString("PasswordCriteria", resourceCulture);
            }
        }
        
        internal static string PasswordCriteria_MinCapitalLetters {
            get {
                return ResourceManager.GetString("PasswordCriteria_MinCapitalLetters", resourceCulture);
            }
        }
        
        internal static string PasswordCriteria_MinCharacters {
            get {
                return ResourceManager.GetString("PasswordCriteria_MinCharacters", resourceCulture);
            }
        }
        
        internal static string PasswordCriteria_MinDigits {
            get {
                return ResourceManager.GetString("PasswordCriteria_MinDigits", resourceCulture);
            }
        }
        
        internal static string PasswordCriteria_MinLowerCaseLetters {
            get {
                return ResourceManager.GetString("PasswordCriteria_MinLowerCaseLetters", resourceCulture);
            }
        }
        
        internal static string PasswordCriteria_MinSpecialCharacters {
            get {
                return ResourceManager.GetString("PasswordCriteria_MinSpecialCharacters", resourceCulture);
            }
        }
        
        internal static string PasswordValidation_MustNotContainUsername {
            get {
                return ResourceManager.GetString("PasswordValidation_MustNotContainUsername", resourceCulture);
            }
        }
        
        internal static string PasswordValidation_NewPasswordMustNotBeEqualToOldPasswort {
            get {
                return ResourceManager.GetString("PasswordValidation_NewPasswordMustNotBeEqualToOldPasswort", resourceCulture);
            }
        }
        
        internal static string PasswordValidation_NewPasswordsDoNotMatch {
            get {
                return ResourceManager.GetString("PasswordValidation_NewPasswordsDoNotMatch", resourceCulture);
            }
        }
        
        internal static string PathoResultFilter {
            get {
                return ResourceManager.GetString("PathoResultFilter", resourceCulture);
            }
        }
        
        internal static string Patient {
            get {
                return ResourceManager.GetString("Patient", resourceCulture);
            }
        }
        
        internal static string Patient_Birthdate {
            get {
                return ResourceManager.GetString("Patient_Birthdate", resourceCulture);
            }
        }
        
        internal static string Patient_Gender {
            get {
                return ResourceManager.GetString("Patient_Gender", resourceCulture);
            }
        }
        
        internal static string Patient_Get_StatusCode_404 {
            get {
                return ResourceManager.GetString("Patient_Get_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Patient_Get_StatusCode_603 {
            get {
                return ResourceManager.GetString("Patient_Get_StatusCode_603", resourceCulture);
            }
        }
        
        internal static string Patient_IsHzv {
            get {
                return ResourceManager.GetString("Patient_IsHzv", resourceCulture);
            }
        }
        
        internal static string Patient_NoneFound {
            get {
                return ResourceManager.GetString("Patient_NoneFound", resourceCulture);
            }
        }
        
        internal static string Patient_ShowResults {
            get {
                return ResourceManager.GetString("Patient_ShowResults", resourceCulture);
            }
        }
        
        internal static string PatientId_Caption {
            get {
                return ResourceManager.GetString("PatientId_Caption", resourceCulture);
            }
        }
        
        internal static string PatientName_Caption {
            get {
                return ResourceManager.GetString("PatientName_Caption", resourceCulture);
            }
        }
        
        internal static string Patients_Header {
            get {
                return ResourceManager.GetString("Patients_Header", resourceCulture);
            }
        }
        
        internal static string Patients_SelectAPatientToDisplay {
            get {
                return ResourceManager.GetString("Patients_SelectAPatientToDisplay", resourceCulture);
            }
        }
        
        internal static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        internal static string PhoneNumber {
            get {
                return ResourceManager.GetString("PhoneNumber", resourceCulture);
            }
        }
        
        internal static string PhoneNumberField_X_Invalid {
            get {
                return ResourceManager.GetString("PhoneNumberField_X_Invalid", resourceCulture);
            }
        }
        
        internal static string Picker_PleaseSelect {
            get {
                return ResourceManager.GetString("Picker_PleaseSelect", resourceCulture);
            }
        }
        
        internal static string PopUp_CameraSettings_Text {
            get {
                return ResourceManager.GetString("PopUp_CameraSettings_Text", resourceCulture);
            }
        }
        
        internal static string PopUp_CameraSettings_Title {
            get {
                return ResourceManager.GetString("PopUp_CameraSettings_Title", resourceCulture);
            }
        }
        
        internal static string PopUp_OpenSettings {
            get {
                return ResourceManager.GetString("PopUp_OpenSettings", resourceCulture);
            }
        }
        
        internal static string PopUp_PushSettings_Text {
            get {
                return ResourceManager.GetString("PopUp_PushSettings_Text", resourceCulture);
            }
        }
        
        internal static string PopUp_PushSettings_Title {
            get {
                return ResourceManager.GetString("PopUp_PushSettings_Title", resourceCulture);
            }
        }
        
        internal static string Postbox {
            get {
                return ResourceManager.GetString("Postbox", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy {
            get {
                return ResourceManager.GetString("PrivacyPolicy", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_Camera {
            get {
                return ResourceManager.GetString("PrivacyPolicy_Camera", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_CameraText {
            get {
                return ResourceManager.GetString("PrivacyPolicy_CameraText", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_DeviceId {
            get {
                return ResourceManager.GetString("PrivacyPolicy_DeviceId", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_DeviceIdText {
            get {
                return ResourceManager.GetString("PrivacyPolicy_DeviceIdText", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_Explanation_X {
            get {
                return ResourceManager.GetString("PrivacyPolicy_Explanation_X", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_IHaveReadAndAgreeToThe_X {
            get {
                return ResourceManager.GetString("PrivacyPolicy_IHaveReadAndAgreeToThe_X", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_Info_X {
            get {
                return ResourceManager.GetString("PrivacyPolicy_Info_X", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_Memory {
            get {
                return ResourceManager.GetString("PrivacyPolicy_Memory", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_MemoryText {
            get {
                return ResourceManager.GetString("PrivacyPolicy_MemoryText", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_NotAgreedValidationError {
            get {
                return ResourceManager.GetString("PrivacyPolicy_NotAgreedValidationError", resourceCulture);
            }
        }
        
        internal static string PrivacyPolicy_Title {
            get {
                return ResourceManager.GetString("PrivacyPolicy_Title", resourceCulture);
            }
        }
        
        internal static string ReadMore {
            get {
                return ResourceManager.GetString("ReadMore", resourceCulture);
            }
        }
        
        internal static string register_SUCCESS {
            get {
                return ResourceManager.GetString("register_SUCCESS", resourceCulture);
            }
        }
        
        internal static string registration_ACCEPT_DISCLAIMER {
            get {
                return ResourceManager.GetString("registration_ACCEPT_DISCLAIMER", resourceCulture);
            }
        }
        
        internal static string RenewPassword_Button {
            get {
                return ResourceManager.GetString("RenewPassword_Button", resourceCulture);
            }
        }
        
        internal static string RenewPassword_Info {
            get {
                return ResourceManager.GetString("RenewPassword_Info", resourceCulture);
            }
        }
        
        internal static string RenewPassword_Title {
            get {
                return ResourceManager.GetString("RenewPassword_Title", resourceCulture);
            }
        }
        
        internal static string RepeatNewPassword {
            get {
                return ResourceManager.GetString("RepeatNewPassword", resourceCulture);
            }
        }
        
        internal static string Request {
            get {
                return ResourceManager.GetString("Request", resourceCulture);
            }
        }
        
        internal static string Request_Get_StatusCode_404 {
            get {
                return ResourceManager.GetString("Request_Get_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Request_GetList_StatusCode_404 {
            get {
                return ResourceManager.GetString("Request_GetList_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Request_Loading {
            get {
                return ResourceManager.GetString("Request_Loading", resourceCulture);
            }
        }
        
        internal static string Requests_NoneAvailable {
            get {
                return ResourceManager.GetString("Requests_NoneAvailable", resourceCulture);
            }
        }
        
        internal static string Requests_NoneFoundBasedOnFilter {
            get {
                return ResourceManager.GetString("Requests_NoneFoundBasedOnFilter", resourceCulture);
            }
        }
        
        internal static string RequiredField_X_Invalid {
            get {
                return ResourceManager.GetString("RequiredField_X_Invalid", resourceCulture);
            }
        }
        
        internal static string ResetAllFilters {
            get {
                return ResourceManager.GetString("ResetAllFilters", resourceCulture);
            }
        }
        
        internal static string ResetPassword_NewPasswordWasSent {
            get {
                return ResourceManager.GetString("ResetPassword_NewPasswordWasSent", resourceCulture);
            }
        }
        
        internal static string resetPassword_success {
            get {
                return ResourceManager.GetString("resetPassword_success", resourceCulture);
            }
        }
        
        internal static string Result {
            get {
                return ResourceManager.GetString("Result", resourceCulture);
            }
        }
        
        internal static string Result_AcceptanceNote {
            get {
                return ResourceManager.GetString("Result_AcceptanceNote", resourceCulture);
            }
        }
        
        internal static string Result_ChangedReferenceRange {
            get {
                return ResourceManager.GetString("Result_ChangedReferenceRange", resourceCulture);
            }
        }
        
        internal static string Result_ClinicalIndication {
            get {
                return ResourceManager.GetString("Result_ClinicalIndication", resourceCulture);
            }
        }
        
        internal static string Result_CumulativeView {
            get {
                return ResourceManager.GetString("Result_CumulativeView", resourceCulture);
            }
        }
        
        internal static string Result_Detail_Inbox {
            get {
                return ResourceManager.GetString("Result_Detail_Inbox", resourceCulture);
            }
        }
        
        internal static string Result_Details {
            get {
                return ResourceManager.GetString("Result_Details", resourceCulture);
            }
        }
        
        internal static string Result_Empty {
            get {
                return ResourceManager.GetString("Result_Empty", resourceCulture);
            }
        }
        
        internal static string Result_Evaluation {
            get {
                return ResourceManager.GetString("Result_Evaluation", resourceCulture);
            }
        }
        
        internal static string Result_Get_Error_Unknown {
            get {
                return ResourceManager.GetString("Result_Get_Error_Unknown", resourceCulture);
            }
        }
        
        internal static string Result_Get_StatusCode_404 {
            get {
                return ResourceManager.GetString("Result_Get_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Result_GetDocument_StatusCode_404 {
            get {
                return ResourceManager.GetString("Result_GetDocument_StatusCode_404", resourceCulture);
            }
        }
        
        internal static string Result_InitialDays {
            get {
                return ResourceManager.GetString("Result_InitialDays", resourceCulture);
            }
        }
        
        internal static string Result_Investigation {
            get {
                return ResourceManager.GetString("Result_Investigation", resourceCulture);
            }
        }
        
        internal static string Result_MoreInformation {
            get {
                return ResourceManager.GetString("Result_MoreInformation", resourceCulture);
            }
        }
        
        internal static string Result_MovedManyToArchive {
            get {
                return ResourceManager.GetString("Result_MovedManyToArchive", resourceCulture);
            }
        }
        
        internal static string Result_MovedToArchive {
            get {
                return ResourceManager.GetString("Result_MovedToArchive", resourceCulture);
            }
        }
        
        internal static string Result_MoveToArchive {
            get {
                return ResourceManager.GetString("Result_MoveToArchive", resourceCulture);
            }
        }
        
        internal static string Result_MovingToArchive {
            get {
                return ResourceManager.GetString("Result_MovingToArchive", resourceCulture);
            }
        }
        
        internal static string Result_Patients_Searchplaceholder {
            get {
                return ResourceManager.GetString("Result_Patients_Searchplaceholder", resourceCulture);
            }
        }
        
        internal static string Result_PlaceOfSupply {
            get {
                return ResourceManager.GetString("Result_PlaceOfSupply", resourceCulture);
            }
        }
        
        internal static string Result_Preanalytics {
            get {
                return ResourceManager.GetString("Result_Preanalytics", resourceCulture);
            }
        }
        
        internal static string Result_Range {
            get {
                return ResourceManager.GetString("Result_Range", resourceCulture);
            }
        }
        
        internal static string Result_ReferenceRange {
            get {
                return ResourceManager.GetString("Result_ReferenceRange", resourceCulture);
            }
        }
        
        internal static string Result_RemovedFromArchive {
            get {
                return ResourceManager.GetString("Result_RemovedFromArchive", resourceCulture);
            }
        }
        
        internal static string Result_RemovedManyFromArchive {
            get {
                return ResourceManager.GetString("Result_RemovedManyFromArchive", resourceCulture);
            }
        }
        
        internal static string Result_RemoveFromArchive {
            get {
                return ResourceManager.GetString("Result_RemoveFromArchive", resourceCulture);
            }
        }
        
        internal static string Result_RemovingFromArchive {
            get {
                return ResourceManager.GetString("Result_RemovingFromArchive", resourceCulture);
            }
        }
        
        internal static string result_RESULT_IS_BEING_ARCHIVED {
            get {
                return ResourceManager.GetString("result_RESULT_IS_BEING_ARCHIVED", resourceCulture);
            }
        }
        
        internal static string Result_Specification_Searchplaceholder {
            get {
                return ResourceManager.GetString("Result_Specification_Searchplaceholder", resourceCulture);
            }
        }
        
        internal static string Result_Type_Additional {
            get {
                return ResourceManager.GetString("Result_Type_Additional", resourceCulture);
            }
        }
        
        internal static string Result_Type_Archive {
            get {
                return ResourceManager.GetString("Result_Type_Archive", resourceCulture);
            }
        }
        
        internal static string Result_Type_Collaborative {
            get {
                return ResourceManager.GetString("Result_Type_Collaborative", resourceCulture);
            }
        }
        
        internal static string Result_Type_Consultant {
            get {
                return ResourceManager.GetString("Result_Type_Consultant", resourceCulture);
            }
        }
        
        internal static string result_type_CONSULTANT {
            get {
                return ResourceManager.GetString("result_type_CONSULTANT", resourceCulture);
            }
        }
        
        internal static string Result_Type_End {
            get {
                return ResourceManager.GetString("Result_Type_End", resourceCulture);
            }
        }
        
        internal static string Result_Type_Favorites {
            get {
                return ResourceManager.GetString("Result_Type_Favorites", resourceCulture);
            }
        }
        
        internal static string Result_Type_Microbiology {
            get {
                return ResourceManager.GetString("Result_Type_Microbiology", resourceCulture);
            }
        }
        
        internal static string result_type_MICROBIOLOGY {
            get {
                return ResourceManager.GetString("result_type_MICROBIOLOGY", resourceCulture);
            }
        }
        
        internal static string Result_Type_Part {
            get {
                return ResourceManager.GetString("Result_Type_Part", resourceCulture);
            }
        }
        
        internal static string Result_Type_Provision {
            get {
                return ResourceManager.GetString("Result_Type_Provision", resourceCulture);
            }
        }
        
        internal static string Result_Type_Unknown {
            get {
                return ResourceManager.GetString("Result_Type_Unknown", resourceCulture);
            }
        }
        
        internal static string result_type_UNKNOWN {
            get {
                return ResourceManager.GetString("result_type_UNKNOWN", resourceCulture);
            }
        }
        
        internal static string Result_Unit {
            get {
                return ResourceManager.GetString("Result_Unit", resourceCulture);
            }
        }
        
        internal static string Result_Url {
            get {
                return ResourceManager.GetString("Result_Url", resourceCulture);
            }
        }
        
        internal static string Result_Value {
            get {
                return ResourceManager.GetString("Result_Value", resourceCulture);
            }
        }
        
        internal static string ResultInformation {
            get {
                return ResourceManager.GetString("ResultInformation", resourceCulture);
            }
        }
        
        internal static string Results_All {
            get {
                return ResourceManager.GetString("Results_All", resourceCulture);
            }
        }
        
        internal static string Results_Archive {
            get {
                return ResourceManager.GetString("Results_Archive", resourceCulture);
            }
        }
        
        internal static string Results_CumulativeView {
            get {
                return ResourceManager.GetString("Results_CumulativeView", resourceCulture);
            }
        }
        
        internal static string Results_CumulativeViewDescription {
            get {
                return ResourceManager.GetString("Results_CumulativeViewDescription", resourceCulture);
            }
        }
        
        internal static string Results_Documents {
            get {
                return ResourceManager.GetString("Results_Documents", resourceCulture);
            }
        }
        
        internal static string Results_Header {
            get {
                return ResourceManager.GetString("Results_Header", resourceCulture);
            }
        }
        
        internal static string Results_Highpathological {
            get {
                return ResourceManager.GetString("Results_Highpathological", resourceCulture);
            }
        }
        
        internal static string Results_HighpathologicalShort {
            get {
                return ResourceManager.GetString("Results_HighpathologicalShort", resourceCulture);
            }
        }
        
        internal static string Results_Month {
            get {
                return ResourceManager.GetString("Results_Month", resourceCulture);
            }
        }
        
        internal static string Results_NoneFoundTryOtherFilter {
            get {
                return ResourceManager.GetString("Results_NoneFoundTryOtherFilter", resourceCulture);
            }
        }
        
        internal static string Results_Overall {
            get {
                return ResourceManager.GetString("Results_Overall", resourceCulture);
            }
        }
        
        internal static string Results_Pathological {
            get {
                return ResourceManager.GetString("Results_Pathological", resourceCulture);
            }
        }
        
        internal static string Results_PathologicalShort {
            get {
                return ResourceManager.GetString("Results_PathologicalShort", resourceCulture);
            }
        }
        
        internal static string Results_Scan {
            get {
                return ResourceManager.GetString("Results_Scan", resourceCulture);
            }
        }
        
        internal static string results_SCAN {
            get {
                return ResourceManager.GetString("results_SCAN", resourceCulture);
            }
        }
        
        internal static string Results_Today {
            get {
                return ResourceManager.GetString("Results_Today", resourceCulture);
            }
        }
        
        internal static string Results_Unread {
            get {
                return ResourceManager.GetString("Results_Unread", resourceCulture);
            }
        }
        
        internal static string Results_Urgent {
            get {
                return ResourceManager.GetString("Results_Urgent", resourceCulture);
            }
        }
        
        internal static string Results_ViewMode_Month_Short {
            get {
                return ResourceManager.GetString("Results_ViewMode_Month_Short", resourceCulture);
            }
        }
        
        internal static string Results_ViewMode_Week_Short {
            get {
                return ResourceManager.GetString("Results_ViewMode_Week_Short", resourceCulture);
            }
        }
        
        internal static string Results_Week {
            get {
                return ResourceManager.GetString("Results_Week", resourceCulture);
            }
        }
        
        internal static string ResultStatus {
            get {
                return ResourceManager.GetString("ResultStatus", resourceCulture);
            }
        }
        
        internal static string ResultType_FinalAndArchive {
            get {
                return ResourceManager.GetString("ResultType_FinalAndArchive", resourceCulture);
            }
        }
        
        internal static string ResultType_PreliminaryAndSubsequent {
            get {
                return ResourceManager.GetString("ResultType_PreliminaryAndSubsequent", resourceCulture);
            }
        }
        
        internal static string ResultType_Search {
            get {
                return ResourceManager.GetString("ResultType_Search", resourceCulture);
            }
        }
        
        internal static string ResultType_Sender {
            get {
                return ResourceManager.GetString("ResultType_Sender", resourceCulture);
            }
        }
        
        internal static string ResultType_SpecialistAndCollaborative {
            get {
                return ResourceManager.GetString("ResultType_SpecialistAndCollaborative", resourceCulture);
            }
        }
        
        internal static string save {
            get {
                return ResourceManager.GetString("save", resourceCulture);
            }
        }
        
        internal static string SavedFilter {
            get {
                return ResourceManager.GetString("SavedFilter", resourceCulture);
            }
        }
        
        internal static string SaveFilter {
            get {
                return ResourceManager.GetString("SaveFilter", resourceCulture);
            }
        }
        
        internal static string SaveFilterAndApply {
            get {
                return ResourceManager.GetString("SaveFilterAndApply", resourceCulture);
            }
        }
        
        internal static string SearchForLabResults {
            get {
                return ResourceManager.GetString("SearchForLabResults", resourceCulture);
            }
        }
        
        internal static string SearchTerm {
            get {
                return ResourceManager.GetString("SearchTerm", resourceCulture);
            }
        }
        
        internal static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        internal static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        internal static string Sender {
            get {
                return ResourceManager.GetString("Sender", resourceCulture);
            }
        }
        
        internal static string setBiometricAuthenticationError {
            get {
                return ResourceManager.GetString("setBiometricAuthenticationError", resourceCulture);
            }
        }
        
        internal static string setBiometricAuthenticationSuccess {
            get {
                return ResourceManager.GetString("setBiometricAuthenticationSuccess", resourceCulture);
            }
        }
        
        internal static string Settings_Faq {
            get {
                return ResourceManager.GetString("Settings_Faq", resourceCulture);
            }
        }
        
        internal static string Settings_Header {
            get {
                return ResourceManager.GetString("Settings_Header", resourceCulture);
            }
        }
        
        internal static string Settings_Logout {
            get {
                return ResourceManager.GetString("Settings_Logout", resourceCulture);
            }
        }
        
        internal static string SingleLabResult {
            get {
                return ResourceManager.GetString("SingleLabResult", resourceCulture);
            }
        }
        
        internal static string SpecifyEndDateThatIsGreaterThanOrEqualToStartDate {
            get {
                return ResourceManager.GetString("SpecifyEndDateThatIsGreaterThanOrEqualToStartDate", resourceCulture);
            }
        }
        
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        internal static string Topic {
            get {
                return ResourceManager.GetString("Topic", resourceCulture);
            }
        }
        
        internal static string TwoFactor_Continue {
            get {
                return ResourceManager.GetString("TwoFactor_Continue", resourceCulture);
            }
        }
        
        internal static string TwoFactor_Info {
            get {
                return ResourceManager.GetString("TwoFactor_Info", resourceCulture);
            }
        }
        
        internal static string TwoFactor_Title {
            get {
                return ResourceManager.GetString("TwoFactor_Title", resourceCulture);
            }
        }
        
        internal static string TwoFactorAuthentication_MarkDeviceAsTrusted {
            get {
                return ResourceManager.GetString("TwoFactorAuthentication_MarkDeviceAsTrusted", resourceCulture);
            }
        }
        
        internal static string TwoFactorAuthRequired {
            get {
                return ResourceManager.GetString("TwoFactorAuthRequired", resourceCulture);
            }
        }
        
        internal static string TwoFaWasAbortedDueToTooManyFailedAttempts {
            get {
                return ResourceManager.GetString("TwoFaWasAbortedDueToTooManyFailedAttempts", resourceCulture);
            }
        }
        
        internal static string UnknownError {
            get {
                return ResourceManager.GetString("UnknownError", resourceCulture);
            }
        }
        
        internal static string UrgentResultFilter {
            get {
                return ResourceManager.GetString("UrgentResultFilter", resourceCulture);
            }
        }
        
        internal static string uri_open_FAILED {
            get {
                return ResourceManager.GetString("uri_open_FAILED", resourceCulture);
            }
        }
        
        internal static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        internal static string Username {
            get {
                return ResourceManager.GetString("Username", resourceCulture);
            }
        }
        
        internal static string UserRegistration_CompanyName {
            get {
                return ResourceManager.GetString("UserRegistration_CompanyName", resourceCulture);
            }
        }
        
        internal static string UserRegistration_Info {
            get {
                return ResourceManager.GetString("UserRegistration_Info", resourceCulture);
            }
        }
        
        internal static string UserRegistration_RequestAccess {
            get {
                return ResourceManager.GetString("UserRegistration_RequestAccess", resourceCulture);
            }
        }
        
        internal static string UserRegistration_RequestWasSent {
            get {
                return ResourceManager.GetString("UserRegistration_RequestWasSent", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Company_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Company_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_CurrentPasswort_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_CurrentPasswort_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Email_InvalidFormat {
            get {
                return ResourceManager.GetString("ValidationMessage_Email_InvalidFormat", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Email_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Email_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Firstname_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Firstname_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Lastname_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Lastname_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_NewPasswort_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_NewPasswort_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_NewPasswortRepeat_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_NewPasswortRepeat_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Password_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Password_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Phone_InvalidFormat {
            get {
                return ResourceManager.GetString("ValidationMessage_Phone_InvalidFormat", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Phone_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Phone_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Sender_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Sender_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Topic_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Topic_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_Username_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_Username_IsRequired", resourceCulture);
            }
        }
        
        internal static string ValidationMessage_YourName_IsRequired {
            get {
                return ResourceManager.GetString("ValidationMessage_YourName_IsRequired", resourceCulture);
            }
        }
        
        internal static string WebSessionHasExpiredPleaseLoginAgain {
            get {
                return ResourceManager.GetString("WebSessionHasExpiredPleaseLoginAgain", resourceCulture);
            }
        }
        
        internal static string Website {
            get {
                return ResourceManager.GetString("Website", resourceCulture);
            }
        }
        
        internal static string Welcome1 {
            get {
                return ResourceManager.GetString("Welcome1", resourceCulture);
            }
        }
        
        internal static string Welcome2 {
            get {
                return ResourceManager.GetString("Welcome2", resourceCulture);
            }
        }
        
        internal static string Welcome3 {
            get {
                return ResourceManager.GetString("Welcome3", resourceCulture);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        internal static string YourName {
            get {
                return ResourceManager.GetString("YourName", resourceCulture);
            }
        }
    }
}
