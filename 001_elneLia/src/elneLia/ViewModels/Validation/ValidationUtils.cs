/*
 * Validation helpers that return null when a value is valid and an error message string when it is
 * not. The extension methods register email and phone number string rules on a FormPropertyBuilder
 * under fixed rule ids, backed by the private regex checks. ValidateRequired can be called
 * directly. BuildValidationMessage chooses between an explicit message and a resource template
 * formatted with the display name.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using elneLia.Resources;
using elneLia.ViewModels.Validation.Extension;

namespace elneLia.ViewModels.Validation
{
    public static class ValidationUtils
    {
        /// <summary>
        /// Passes a fixed message, so the template and display name are not used. A null or empty
        /// address counts as valid, so a required field needs its own rule.
        /// </summary>
        public static FormPropertyBuilder<TModel, string> ValidateEmail<TModel>(this FormPropertyBuilder<TModel, string> builder)
        {
            ((IExtendableValidationRuleSet)builder).AddStringRule("Email-b2b81b7817cf",
                (email, displayName) => ValidateEmail(email, displayName: null, AppResources.ValidationMessage_Email_InvalidFormat));
            return builder;
        }

        /// <summary>
        /// Same pattern as ValidateEmail: a fixed message is passed, and an empty number passes.
        /// </summary>
        public static FormPropertyBuilder<TModel, string> ValidatePhoneNumber<TModel>(this FormPropertyBuilder<TModel, string> builder)
        {
            ((IExtendableValidationRuleSet)builder).AddStringRule("PhoneNumber-8acfd024a42b",
                (phoneNumber, displayName) => ValidatePhoneNumber(phoneNumber, displayName: null, AppResources.ValidationMessage_Phone_InvalidFormat));
            return builder;
        }

        public static string ValidateRequired(object value, string displayName, string validationMessage = null)
        {
            // Null fails, and a string that is empty or whitespace fails. Any other object passes,
            // for example 0 or false.
            bool valid = (value != null) && !((value as string) is var strValue && strValue != null && string.IsNullOrWhiteSpace(strValue));
            return BuildValidationMessage(valid, validationMessage, AppResources.RequiredField_X_Invalid, displayName);
        }

        private static string ValidateEmail(string email, string displayName, string validationMessage = null)
        {
            if (String.IsNullOrEmpty(email))
                return null;

            return BuildValidationMessage(EmailRegex.Match(email).Success, validationMessage, AppResources.EmailField_X_Invalid, displayName);
        }

        private static string ValidatePhoneNumber(string phoneNumber, string displayName, string validationMessage = null)
        {
            if (String.IsNullOrEmpty(phoneNumber))
                return null;

            return BuildValidationMessage(PhoneNumberRegex.Match(phoneNumber).Success, validationMessage, AppResources.PhoneNumberField_X_Invalid, displayName);
        }

        private static string BuildValidationMessage(bool valid, string message, string messageTemplate, params string[] messageTemplateArgs)
        {
            // Null display names are replaced with an empty string before formatting, so every
            // template placeholder still has an argument.
            if ((messageTemplateArgs != null) && messageTemplateArgs.Contains(null))
            {
                messageTemplateArgs = messageTemplateArgs.Select(x => x ?? string.Empty).ToArray();
            }

            // A valid result returns null even when a message was supplied.
            if (!valid)
            {
                if (message == null)
                {
                    if (messageTemplate == null)
                        return "[Invalid validation message construction arguments]";

                    return String.Format(messageTemplate, messageTemplateArgs);
                }

                return message;
            }

            return null;
        }

        static readonly Regex EmailRegex = new Regex(@"^[_a-z0-9-]+(\.[_a-z0-9-]+)*@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,63}|[0-9]{1,3})(\]?)$",
            RegexOptions.IgnoreCase);

        /// <summary>
        /// The pattern is unanchored, so a match anywhere in the text passes. It needs at least six
        /// characters from digits, spaces, '-', '–', '+', '/' and parentheses, followed by at least
        /// one digit. For example, "1234567" matches and "123456" does not.
        /// </summary>
        static readonly Regex PhoneNumberRegex = new Regex(@"(\(?([\d \-\)\–\+\/\(]+){6,}\)?([ .\-–\/]?)([\d]+))");
    }
}
