/*
 * Persists app settings, profile data and credentials on the device. Plain settings and profile
 * fields live in Application.Current.Properties, where each write saves the whole dictionary.
 * Username, password and push identifier go to the platform SecureStorage instead. Enum settings
 * are stored as member names and read back case-insensitively, with a per-setting default when the
 * key is missing or unparsable. Only the graph setting is cached in memory after its first read.
 */
using elneLia.Views.Results.Overview;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace elneLia.Services
{
    #region Key
    //SecureStorage: https://docs.microsoft.com/de-de/xamarin/essentials/secure-storage
    //Reference:
    //- https://forums.xamarin.com/discussion/105502/preferences-vs-securestorage/p1
    //- https://docs.microsoft.com/en-gb/xamarin/essentials/preferences?tabs=android
    //Manual https://docs.microsoft.com/de-de/xamarin/xamarin-forms/app-fundamentals/dependency-service/introduction
    #endregion

    public static class LocalstorageService
    {
        /// <summary>
        /// Handles forcing login when app is started directly after an update
        /// </summary>
        public static bool WasAppUpdateHandledSinceLastLaunch { get; set; }

        /// <summary>
        /// PDF sharing defaults to off when nothing has been stored.
        /// </summary>
        public static Task SetIsPdfFileSharingEnabled(bool enabled) => SetEnum(Keys.ExtendedPdfOptions, enabled ? ExtendetPdfOptions.Activated : ExtendetPdfOptions.Deactivated);
        public static bool GetIsPdfFileSharingEnabled() => GetEnum(Keys.ExtendedPdfOptions, ExtendetPdfOptions.Deactivated) == ExtendetPdfOptions.Activated;

        /// <summary>
        /// Null until the first read or write. Afterwards IsTestResultGraphDisplayEnabled answers
        /// from this field without touching the properties.
        /// </summary>
        private static GraphicReference? _currentGraphicReference;
        public static async Task SetIsTestResultGraphDisplayEnabled(bool enabled)
        {
            GraphicReference value = enabled ? GraphicReference.Activated : GraphicReference.Deactivated;
            await SetEnum(Keys.GraphicReference, value);
            // The cache is updated only after the save completes.
            _currentGraphicReference = value;
        }
        public static bool IsTestResultGraphDisplayEnabled()
        {
            if (_currentGraphicReference == null)
            {
                // Defaults to Activated, so graphs show until the user turns them off.
                _currentGraphicReference = GetEnum(Keys.GraphicReference, GraphicReference.Activated);
            }

            return _currentGraphicReference == GraphicReference.Activated;
        }
        
        /// <summary>
        /// Stored as True or False text, and a missing or unparsable value reads as false.
        /// </summary>
        public static bool AreScreenshotsEnabled => GetBoolean(Keys.AreScreenshotsEnabled, defaultValue: false);
        public static Task SetAreScreenshotsEnabled(bool enabled) => SetBoolean(Keys.AreScreenshotsEnabled, enabled);

        /// <summary>
        /// Writes the enum name directly, the same format SetEnum produces, so GetEnum can read it
        /// back.
        /// </summary>
        public static async Task SetIsBiometricAuthenticationEnabled(bool enabled) => await SetValue(Keys.BiometricAuthentication, (enabled ? BiometricAuthentication.Activated : BiometricAuthentication.Deactivated).ToString());
        public static bool IsBiometricAuthenticationEnabled() => GetEnum(Keys.BiometricAuthentication, BiometricAuthentication.Deactivated) == BiometricAuthentication.Activated;
        /// <summary>
        /// True once any value has been stored, including Deactivated, which separates never set
        /// from switched off.
        /// </summary>
        public static bool IsBiometricAuthenticationConfigured() => HasKey(Keys.BiometricAuthentication);

        #region Credentials
        /// <summary>
        /// Credentials go to SecureStorage, not to the application properties used by the other
        /// settings.
        /// </summary>
        public static Task SetUsername(string value) => MySecureStorage.SetAsync(Keys.Username, value);
        public static Task<string> GetUsername() => MySecureStorage.GetAsync(Keys.Username);
        public static Task SetPassword(string value) => MySecureStorage.SetAsync(Keys.Password, value);
        public static async Task<string> GetPassword() => await MySecureStorage.GetAsync(Keys.Password);
        #endregion

        #region PushId
        public static Task SetPushIdentifier(string value) => MySecureStorage.SetAsync(Keys.PushIdentifier, value);
        /// <summary>
        /// SecureStorage returns null for a missing key, which Login replaces with an empty string.
        /// </summary>
        public static async Task<string> GetPushIdentifier() => await MySecureStorage.GetAsync(Keys.PushIdentifier);
        #endregion

        #region Results
        /// <summary>
        /// Missing or unknown stored names fall back to the Today view.
        /// </summary>
        public static ResultListViewKind GetInitialResultListViewKind() => GetEnum(Keys.InitialResultListViewKind, ResultListViewKind.Today);
        public static Task SetInitialResultListViewKind(ResultListViewKind kind) => SetEnum(Keys.InitialResultListViewKind, kind);
        #endregion

        #region PrivacyPolicy
        public static async Task SetWasAgreedToPrivacyPolicy(bool value) => await SetEnum(Keys.PrivacyPolicy, value ? PrivacyPolicy.Agreed : PrivacyPolicy.Disagreed);
        /// <summary>
        /// Counts as agreed only when Agreed is stored, so nothing stored means disagreed.
        /// </summary>
        public static bool GetWasAgreedToPrivacyPolicy() => GetEnum(Keys.PrivacyPolicy, PrivacyPolicy.Disagreed) == PrivacyPolicy.Agreed;
        #endregion

        #region PdfNotice
        public static async Task SetShowPdfNotice(bool value) => await SetEnum(Keys.ShowPdfNotice, value ? PdfNotice.Activated : PdfNotice.Deactivated);
        /// <summary>
        /// PDF and landscape notices default to shown until switched off.
        /// </summary>
        public static bool GetShowPdfNotice() => GetEnum(Keys.ShowPdfNotice, PdfNotice.Activated) == PdfNotice.Activated;
        #endregion

        #region LandscapeNotice
        public static async Task SetShowLandscapeNotice(bool value) => await SetEnum(Keys.ShowLandscapeNotice, value ? LandscapeNotice.Activated : LandscapeNotice.Deactivated);
        public static bool GetShowLandscapeNotice() => GetEnum(Keys.ShowLandscapeNotice, LandscapeNotice.Activated) == LandscapeNotice.Activated;
        #endregion

        #region Profile
        /// <summary>
        /// Profile getters return null when the field was never stored.
        /// </summary>
        public static string GetName() => GetString(Keys.Name);
        public static Task SetName(string value) => SetValue(Keys.Name, value);
        public static string GetEmail() => GetString(Keys.Email);
        public static Task SetEmail(string value) => SetValue(Keys.Email, value);
        public static string GetPhone() => GetString(Keys.Phone);
        public static Task SetPhone(string value) => SetValue(Keys.Phone, value);
        #endregion

        private static async Task SetValue(string key, string value)
        {
            // SavePropertiesAsync writes the whole properties dictionary, so each setter call
            // persists every pending change, not just this key.
            Application.Current.Properties[key] = value;
            await Application.Current.SavePropertiesAsync();
        }

        private static TEnum GetEnum<TEnum>(string key, TEnum defaultValue) where TEnum : struct
        {
            string value;
            // Enum.TryParse ignores case and also accepts numeric strings, so both "activated" and
            // "0" read as Activated. A missing key, a null value or an unknown name returns
            // defaultValue.
            if (!TryGetString(key, out value) || !Enum.TryParse(value, true, out TEnum parsed))
            {
                return defaultValue;
            }

            return parsed;
        }

        /// <summary>
        /// Members are stored by name, so renaming an enum member makes older stored values fall
        /// back to the default.
        /// </summary>
        private static Task SetEnum<TEnum>(string key, TEnum value) where TEnum : struct => SetValue(key, value.ToString());

        private static bool GetBoolean(string key, bool defaultValue)
        {
            string value;
            if (!TryGetString(key, out value))
            {
                return defaultValue;
            }
            // Boolean.TryParse accepts True or False in any case, and anything else yields the
            // default.
            if (!Boolean.TryParse(value, out var result))
            {
                return defaultValue;
            }

            return result;
        }

        private static Task SetBoolean(string key, bool value) => SetValue(key, value.ToString());

        private static string GetString(string key)
        {
            if (!Application.Current.Properties.TryGetValue(key, out var value))
            {
                return null;
            }

            // Stored objects that are not strings are returned as their ToString text.
            return value is null ? null : value.ToString();
        }

        private static bool TryGetString(string key, out string value)
        {
            if (Application.Current.Properties.TryGetValue(key, out var foundValue))
            {
                // A present key with a null value still returns true, with value null. Callers
                // then fail to parse it and use their default.
                value = foundValue is null ? null : foundValue.ToString();

                return true;
            }
            value = null;

            return false;
        }

        private static bool HasKey(string key) => Application.Current.Properties.ContainsKey(key);


        #region Keys
        /// <summary>
        /// These strings are the keys already persisted on devices, so changing one makes
        /// previously saved values unreachable.
        /// </summary>
        private static class Keys
        {
            public const string InitialResultListViewKind = nameof(InitialResultListViewKind);
            /// <summary>
            /// The stored key text differs from the constant name, and saved data uses this text.
            /// </summary>
            public const string BiometricAuthentication = "UseBiometricAuthentication";
            public const string Username = nameof(Username);
            public const string Password = nameof(Password);
            public const string PushIdentifier = nameof(PushIdentifier);
            public const string PushNormalResults = nameof(PushNormalResults);
            public const string PushUrgendResults = nameof(PushUrgendResults);
            public const string PushConfirmableResults = nameof(PushConfirmableResults);
            public const string PushPathologicalResults = nameof(PushPathologicalResults);
            public const string PushHighPathologicalResults = nameof(PushHighPathologicalResults);
            public const string ExtendedPdfOptions = "ExtendetPdfOptions";
            public const string GraphicReference = nameof(GraphicReference);
            public const string AreScreenshotsEnabled = nameof(AreScreenshotsEnabled);
            public const string PrivacyPolicy = nameof(PrivacyPolicy);
            public const string ShowPdfNotice = nameof(ShowPdfNotice);
            public const string ShowLandscapeNotice = nameof(ShowLandscapeNotice);
            public const string Name = nameof(Name);
            public const string Email = nameof(Email);
            public const string Phone = nameof(Phone);
        }
        #endregion
        #region Types
        private enum BiometricAuthentication
        {
            Activated = 0, Deactivated,
        }
        private enum ExtendetPdfOptions
        {
            Activated = 0, Deactivated,
        }
        private enum GraphicReference
        {
            Activated = 0, Deactivated,
        }
        private enum PrivacyPolicy
        {
            Agreed = 0, Disagreed,
        }
        private enum PdfNotice
        {
            Activated = 0, Deactivated,
        }
        private enum LandscapeNotice
        {
            Activated = 0, Deactivated,
        }
        #endregion

        /// <summary>
        /// Thin async wrapper over Xamarin.Essentials SecureStorage, used for all credential and
        /// push identifier access.
        /// </summary>
        private static class MySecureStorage
        {
            private const bool IsDebugging = false;

            public static Task<string> GetAsync(string key)
            {
                return SecureStorage.GetAsync(key);
            }
            public static async Task SetAsync(string key, string value)
            {
                await SecureStorage.SetAsync(key, value);
            }
        }
    }

}
