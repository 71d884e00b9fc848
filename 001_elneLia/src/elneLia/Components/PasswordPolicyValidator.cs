/*
 * Builds one check per password complexity rule from the authentication service's rules when
 * constructed, then lets callers run every check against a candidate password. Validate runs each
 * item, and each item updates its own pass or fail state. It then sets IsValid to whether all of
 * them passed. IsValid, IsVisible and Password raise change notifications through SetProperty.
 * Clear only hides the list and resets IsValid, so each item keeps its last state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
using elneLia.Services;
using elneLia.Utils;
using elneLia.ViewModels;

namespace elneLia.Components
{
    public sealed class PasswordPolicyValidator : ObservableObject
    {
        private bool _isValid;
        private bool _isVisible;
        private string _password;
        private readonly List<PasswordPolicyValidatorItem> _items = new List<PasswordPolicyValidatorItem>();
        /// <summary>
        /// Field initializers run before the constructor body, which reads PasswordRules from this
        /// instance.
        /// </summary>
        private readonly AuthenticationService _authService = AuthenticationService.Instance;

        public PasswordPolicyValidator() : base()
        {
            // A null PasswordRules falls back to a default-constructed rule set. The length lambda
            // reads rules.MinimumPasswordLength on each call, while the displayed text keeps the
            // value formatted here.
            PasswordComplexityRules rules = _authService.PasswordRules ?? new PasswordComplexityRules();
            // The length rule is added whatever the flags say, while the others depend on their
            // flags. Example: with a minimum of 8, "abc123" has 6 characters and fails.
            _items.Add(new PasswordPolicyValidatorItem(string.Format(AppResources.PasswordCriteria_MinCharacters, rules.MinimumPasswordLength), "PasswordCriteria_MinCharacters", (p) => p.Length >= rules.MinimumPasswordLength));
            if (rules.MustContainLowerCaseLetter)
            {
                // [a-z] and [A-Z] match ASCII letters only, so "é" counts toward neither rule.
                _items.Add(new PasswordPolicyValidatorItem(AppResources.PasswordCriteria_MinLowerCaseLetters, "PasswordCriteria_MinLowerCaseLetters", (p) => Regex.IsMatch(p, "[a-z]")));
            }
            if (rules.MustContainUpperCaseLetter)
            {
                _items.Add(new PasswordPolicyValidatorItem(AppResources.PasswordCriteria_MinCapitalLetters, "PasswordCriteria_MinCapitalLetters", (p) => Regex.IsMatch(p, "[A-Z]")));
            }
            if (rules.PasswordMustContainDigit)
            {
                // char.IsDigit accepts any Unicode decimal digit, not just 0 to 9.
                _items.Add(new PasswordPolicyValidatorItem(AppResources.PasswordCriteria_MinDigits, "PasswordCriteria_MinDigits", (p) => p.Any(x => char.IsDigit(x))));
            }
            if (rules.MustContainSpecialCharacter)
            {
                // [\W_] matches any non-word character or an underscore, so "pass_1" satisfies
                // this rule.
                _items.Add(new PasswordPolicyValidatorItem(AppResources.PasswordCriteria_MinSpecialCharacters, "PasswordCriteria_MinSpecialCharacters", (p) => Regex.IsMatch(p, @"[\W_]")));
            }
        }

        public IReadOnlyList<PasswordPolicyValidatorItem> Items => _items;
        public bool IsValid
        {
            get => _isValid;
            set => SetProperty(ref _isValid, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }
        public void Clear()
        {
            IsVisible = false;
            IsValid = false;
        }

        private void Add(params PasswordPolicyValidatorItem[] items)
        {
            foreach (PasswordPolicyValidatorItem item in items)
            {
                _items.Add(item);
            }
        }

        public bool Validate(string password)
        {
            // A null password is checked as empty, so the length rule fails for any positive
            // minimum.
            password ??= "";
            bool valid = true;
            // There is no early exit, so every item runs and each item's icon reflects the current
            // password. Example: with length 8 and digit rules, "abc" fails both and both show
            // failed.
            foreach (PasswordPolicyValidatorItem item in Items)
            {
                if (!item.ValidatePassword(password))
                {
                    valid = false;
                }
            }

            IsValid = valid;
            return IsValid;
        }

        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }
    }
}
