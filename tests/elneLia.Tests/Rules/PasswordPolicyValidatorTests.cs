/*
 * Tests PasswordPolicyValidator by writing the rules into AuthenticationService's PasswordRules
 * through reflection, because the property has a private setter, and then building the validator.
 * Each test instance saves the rules present at the start, and Dispose puts them back before
 * releasing the AppOnPhone, which provides an application with the app's resources while the test
 * runs.
 */
using System;
using System.Linq;
using elneLia.Components;
using elneLia.Services;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Rules
{
    /// <summary>
    /// The password checks PasswordPolicyValidator builds from the server's PasswordComplexityRules (as
    /// AuthenticationService holds them after login).
    /// </summary>
    public sealed class PasswordPolicyValidatorTests : IDisposable
    {
        private readonly AppOnPhone _app = new AppOnPhone();
        /// <summary>
        /// This is read before any test changes it, so Dispose can restore the shared service's
        /// rules for later tests.
        /// </summary>
        private readonly PasswordComplexityRules _serverRules = AuthenticationService.Instance.PasswordRules;

        public void Dispose()
        {
            SetServerRules(_serverRules);
            _app.Dispose();
        }

        /// <summary>The rules login stores from the server (private setter of the login state).</summary>
        private static void SetServerRules(PasswordComplexityRules rules)
            => typeof(AuthenticationService).GetProperty(nameof(AuthenticationService.PasswordRules))
                .SetValue(AuthenticationService.Instance, rules);

        /// <summary>
        /// The rules are set before the constructor runs; every test here builds its validator this
        /// way except the one that sets null itself.
        /// </summary>
        private static PasswordPolicyValidator ValidatorFor(int minLength = 0, bool digit = false, bool upper = false, bool lower = false, bool special = false)
        {
            SetServerRules(new PasswordComplexityRules(minLength, digit, upper, lower, special));
            return new PasswordPolicyValidator();
        }

        [Fact]
        public void Only_the_length_check_is_listed_when_no_flag_is_set_and_each_set_flag_adds_its_check()
        {
            // Item order is fixed as length, lower, upper, digit, special, even though the
            // parameters come in the order digit, upper, lower, special.
            Assert.Equal(new[] { "PasswordCriteria_MinCharacters" }, ValidatorFor(8).Items.Select(x => x.AutomationId));

            var all = ValidatorFor(8, digit: true, upper: true, lower: true, special: true);
            Assert.Equal(new[] { "PasswordCriteria_MinCharacters", "PasswordCriteria_MinLowerCaseLetters", "PasswordCriteria_MinCapitalLetters",
                "PasswordCriteria_MinDigits", "PasswordCriteria_MinSpecialCharacters" }, all.Items.Select(x => x.AutomationId));
            // The length item's text is the resource template with the minimum filled in, here 8.
            Assert.Equal(string.Format(AppText.Of("PasswordCriteria_MinCharacters"), 8), all.Items[0].Text);
        }

        [Theory]
        [InlineData("abcdefgh", true)]
        [InlineData("abcdefg", false)]
        public void The_length_check_needs_the_minimum_length(string password, bool met)
        {
            var validator = ValidatorFor(8);

            Assert.Equal(met, validator.Validate(password));
            Assert.Equal(met, validator.IsValid);
        }

        [Theory]
        [InlineData("PASSw0RD!", true, false, false, false, true)]
        [InlineData("PASSW0RD!", true, false, false, false, false)]
        [InlineData("pAssw0rd!", false, true, false, false, true)]
        [InlineData("passw0rd!", false, true, false, false, false)]
        [InlineData("Passw0rd!", false, false, true, false, true)]
        [InlineData("Password!", false, false, true, false, false)]
        [InlineData("Passw0rd_", false, false, false, true, true)]
        [InlineData("Passw0rd ", false, false, false, true, true)]
        [InlineData("Passw0rd", false, false, false, true, false)]
        public void Each_character_class_check_is_met_only_when_the_password_holds_that_class(
            string password, bool lower, bool upper, bool digit, bool special, bool met)
        {
            // A minimum length of 0 leaves the single set class flag to decide; that class check
            // is the last item, since the length item always comes first. For example, "Passw0rd_"
            // and "Passw0rd " both pass the special check, so an underscore and a space both
            // count.
            var validator = ValidatorFor(0, digit, upper, lower, special);

            Assert.Equal(met, validator.Validate(password));
            Assert.Equal(met, validator.Items.Last().IsValid);
        }

        [Fact]
        public void Every_check_is_run_and_shows_its_own_state_even_after_one_has_failed()
        {
            var validator = ValidatorFor(10, digit: true, upper: true, lower: true, special: true);

            // "Ab1" has 3 characters against a minimum of 10 and no special character, so length
            // and special fail while lower, upper and digit pass, giving the pattern below in item
            // order.
            Assert.False(validator.Validate("Ab1"));

            Assert.Equal(new[] { false, true, true, true, false }, validator.Items.Select(x => x.IsValid));
        }

        [Fact]
        public void Without_server_rules_only_a_length_check_of_zero_applies_so_any_password_even_none_passes()
        {
            // With no server rules the validator has only a zero-length check, so even a null
            // password validates.
            SetServerRules(null);
            var validator = new PasswordPolicyValidator();

            Assert.Single(validator.Items);
            Assert.True(validator.Validate(null));
        }
    }
}
