// Stands in for Plugin.Fingerprint.Abstractions: the sensor's interface and the request, result and state types the app uses.
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.Fingerprint.Abstractions
{
    public interface IFingerprint
    {
        Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);

        Task<AuthenticationType> GetAuthenticationTypeAsync();

        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);

        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default);
    }

    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;
        }

        public string Title { get; }

        public string Reason { get; }

        public string CancelTitle { get; set; }

        public bool AllowAlternativeAuthentication { get; set; }
    }

    public class FingerprintAuthenticationResult
    {
        public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;

        public FingerprintAuthenticationResultStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }

    public enum FingerprintAuthenticationResultStatus
    {
        Unknown,
        Succeeded,
        Failed,
        Canceled,
        TooManyAttempts,
        UnknownError,
        NotAvailable
    }

    /// <summary>
    /// This stub has only two availability values, unlike Plugin.Fingerprint, which also has values
    /// such as NoSensor and NoPermission.
    /// </summary>
    public enum FingerprintAvailability
    {
        Available,
        NoFingerprint
    }

    public enum AuthenticationType
    {
        None,
        Fingerprint
    }
}
