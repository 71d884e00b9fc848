// Stands in for Plugin.Fingerprint: the phone's fingerprint sensor. No finger is enrolled until the phone stand-in (or a
// test) sets FingerprintDevice.Enrolled; the device keeps its enrolment in the file fingerprint-enrolled of its storage
// folder (Xamarin.Essentials.FileSystem.AppDataDirectory), so a later start of the same device still has it. A prompt
// stays open as FingerprintDevice.Prompt until the device answers it with FingerprintDevice.Answer (a matching finger, a
// finger that does not match, or the cancel button); an answer given while no prompt is open is kept for the next prompt.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Fingerprint.Abstractions;
using Xamarin.Essentials;

namespace Plugin.Fingerprint
{
    public static class CrossFingerprint
    {
        public static IFingerprint Current { get; } = new FingerprintImplementation();
    }

    public enum FingerprintAnswer
    {
        Ok,
        Fail,
        Cancel
    }

    /// <summary>
    /// The sensor as the phone stand-in or a test controls it.
    /// </summary>
    public static class FingerprintDevice
    {
        static readonly object Gate = new object();
        static TaskCompletionSource<FingerprintAnswer> _pending;
        static FingerprintAnswer? _nextAnswer;

        public static bool Enrolled
        {
            get => File.Exists(EnrolmentFile);
            set
            {
                if (value)
                    File.WriteAllText(EnrolmentFile, "");
                else
                    File.Delete(EnrolmentFile);
            }
        }

        static string EnrolmentFile => Path.Combine(FileSystem.AppDataDirectory, "fingerprint-enrolled");

        /// <summary>
        /// The open prompt (its title and reason), or null.
        /// </summary>
        public static AuthenticationRequestConfiguration Prompt { get; private set; }

        public static void Answer(FingerprintAnswer answer)
        {
            TaskCompletionSource<FingerprintAnswer> pending;
            lock (Gate)
            {
                pending = _pending;
                if (pending == null)
                {
                    _nextAnswer = answer;
                    return;
                }
                Close();
            }
            pending.TrySetResult(answer);
        }

        internal static Task<FingerprintAnswer> Show(AuthenticationRequestConfiguration config, CancellationToken cancellationToken)
        {
            TaskCompletionSource<FingerprintAnswer> replaced;
            var pending = new TaskCompletionSource<FingerprintAnswer>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (Gate)
            {
                if (_nextAnswer is FingerprintAnswer answer)
                {
                    _nextAnswer = null;
                    return Task.FromResult(answer);
                }
                // A new prompt closes one still open, as cancelled.
                replaced = _pending;
                _pending = pending;
                Prompt = config;
            }
            replaced?.TrySetResult(FingerprintAnswer.Cancel);
            cancellationToken.Register(() =>
            {
                lock (Gate)
                {
                    if (_pending != pending)
                        return;
                    Close();
                }
                pending.TrySetResult(FingerprintAnswer.Cancel);
            });
            return pending.Task;
        }

        static void Close()
        {
            _pending = null;
            Prompt = null;
        }
    }

    internal sealed class FingerprintImplementation : IFingerprint
    {
        public Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
            => Task.FromResult(FingerprintDevice.Enrolled ? FingerprintAvailability.Available : FingerprintAvailability.NoFingerprint);

        /// <summary>
        /// The sensor reads fingers only, so a fingerprint is the one type it offers, once a finger is enrolled.
        /// </summary>
        public Task<AuthenticationType> GetAuthenticationTypeAsync()
            => Task.FromResult(FingerprintDevice.Enrolled ? AuthenticationType.Fingerprint : AuthenticationType.None);

        public async Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
            => await GetAvailabilityAsync(allowAlternativeAuthentication) == FingerprintAvailability.Available;

        public async Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default)
        {
            if (!FingerprintDevice.Enrolled)
                return new FingerprintAuthenticationResult
                {
                    Status = FingerprintAuthenticationResultStatus.NotAvailable,
                    ErrorMessage = "No fingerprint is enrolled on this device."
                };

            var answer = await FingerprintDevice.Show(authRequestConfig, cancellationToken);
            return new FingerprintAuthenticationResult
            {
                Status = answer == FingerprintAnswer.Ok ? FingerprintAuthenticationResultStatus.Succeeded
                    : answer == FingerprintAnswer.Fail ? FingerprintAuthenticationResultStatus.Failed
                    : FingerprintAuthenticationResultStatus.Canceled
            };
        }
    }
}
