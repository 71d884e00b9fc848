/*
 * Logs in through the app's AuthenticationService singleton against a fresh server, then checks
 * what a successful login leaves behind: the token, the password rules, the stored user data, the
 * permissions and the server version. A final logout confirms that IsLoggedIn returns to false.
 */
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Tests.Support;
using Xamarin.Forms;
using Xunit;

namespace elneLia.Tests.Server
{
    /// <summary>
    /// The app's own AuthenticationService, in the app started on the phone stand-in, against the server stand-in.
    /// </summary>
    public class AuthenticationServiceTests
    {
        [Fact]
        public async Task A_good_login_keeps_the_token_loads_the_password_rules_and_stores_the_user_data()
        {
            using var server = new ServerStandIn();
            // The session starts the app with the server's URL set; the test then calls the
            // service directly instead of going through the screen.
            using var app = new AppSession(server);
            var service = AuthenticationService.Instance;

            var login = await service.Login("arzt", "Praxis2024");

            Assert.True(service.IsLoggedIn);
            Assert.Equal(login.Token, service.AuthToken);
            Assert.False(login.RequiresSecondFactor);
            Assert.Equal(8, service.PasswordRules.MinimumPasswordLength);
            Assert.True(service.PasswordRules.PasswordMustContainDigit);
            Assert.Equal("Dr. med. Anna Berger", LocalstorageService.GetName());
            Assert.Equal("anna.berger@praxis-berger.example", LocalstorageService.GetEmail());
            Assert.True(DependencyService.Get<IUserPermissionService>().IsGranted(UserPermission.ViewResults));
            Assert.Equal(login.Version, DependencyService.Get<IServerInfo>().Version);

            await service.Logout();
            Assert.False(service.IsLoggedIn);
        }
    }
}
