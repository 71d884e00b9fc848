using System;
using System.IO;
using elneLia.Tests.Support;
using Plugin.Fingerprint;
using Xunit;

namespace elneLia.Tests.Jobs.Account
{
    /// <summary>
    /// Job 4: login by fingerprint, on a device whose finger is enrolled at its first start (the fingerprint stand-in's
    /// sensor keeps it in the device's storage).
    /// </summary>
    public class BiometricLoginTests : IDisposable
    {
        private readonly string _device = Directory.CreateTempSubdirectory("elneLia.Tests.").FullName;

        [Fact]
        public void After_a_password_login_enables_it_the_next_start_logs_in_by_fingerprint()
        {
            using var server = new ServerStandIn();
            EnableByPasswordLogin(server);

            using var app = new AppSession(server, _device);
            var screen = app.Screen();
            Assert.Contains("[LoginPage]", screen);
            Assert.Contains("== fingerprint prompt", screen);

            screen = app.Run("finger ok");
            Assert.Contains("[ResultListPage]", screen);
        }

        [Fact]
        public void A_failed_touch_leaves_the_login_page_for_the_password()
        {
            using var server = new ServerStandIn();
            EnableByPasswordLogin(server);

            using var app = new AppSession(server, _device);
            Assert.Contains("== fingerprint prompt", app.Screen());
            var screen = app.Execute("finger fail");
            Assert.Contains("[LoginPage]", screen);
            Assert.DoesNotContain("fingerprint prompt", screen);

            screen = app.LogIn("arzt", "Praxis2024");
            Assert.DoesNotContain("fingerprint prompt", screen);
            Assert.Contains("[ResultListPage]", screen);
        }

        /// <summary>A finger is enrolled on a new device; its first password login offers the fingerprint; the finger says yes.</summary>
        private void EnableByPasswordLogin(ServerStandIn server)
        {
            using var app = new AppSession(server, _device);
            app.Execute("finger enrol");
            app.ToLogin();
            var screen = app.LogIn("arzt", "Praxis2024");
            Assert.Contains("== fingerprint prompt", screen);
            Assert.Contains("[ResultListPage]", app.Run("finger ok"));
        }

        public void Dispose()
        {
            if (FingerprintDevice.Prompt != null)
                FingerprintDevice.Answer(FingerprintAnswer.Cancel);
            Directory.Delete(_device, true);
        }
    }
}
