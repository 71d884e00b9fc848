/*
 * Tests the string rules by declaring a small form the way the app's forms do, setting property
 * values, calling Validate, and reading messages back through INotifyDataErrorInfo.GetErrors.
 * Expected messages come from AppText resources, so the tests follow the resource texts rather
 * than fixed strings. AppOnPhone provides an application with the app's resources for each test
 * and restores the previous one in Dispose.
 */
using System;
using System.ComponentModel;
using System.Linq;
using elneLia.ViewModels;
using elneLia.ViewModels.Validation;
using elneLia.Tests.Support;
using Xunit;

namespace elneLia.Tests.Rules
{
    /// <summary>
    /// The string rules of ValidationUtils, attached to a form the way the app's forms do (Configure(…).Rule()) and
    /// checked by validating the form.
    /// </summary>
    public sealed class ValidationRulesTests : IDisposable
    {
        private readonly AppOnPhone _app = new AppOnPhone();

        public void Dispose() => _app.Dispose();

        /// <summary>
        /// Email and phone carry only format rules, and name and age only Required; age is typed
        /// object so that non-string values such as 0 and false can be checked.
        /// </summary>
        private sealed class ContactForm : FormViewModel<ContactForm>
        {
            public ContactForm()
            {
                Configure(Email).ValidateEmail();
                Configure(Phone).ValidatePhoneNumber();
                Configure(Name).Display("Name").Required();
                Configure(Age).Display("Age").Required();
            }

            public FormProperty<string> Email { get; } = new FormProperty<string>();
            public FormProperty<string> Phone { get; } = new FormProperty<string>();
            public FormProperty<string> Name { get; } = new FormProperty<string>();
            public FormProperty<object> Age { get; } = new FormProperty<object>();
        }

        /// <summary>The messages the form reports for a property after a full validation.</summary>
        private static string[] ErrorsOf(ContactForm form, string propertyName)
        {
            // Validate runs before the errors are read, so each call reports the current values of
            // every property.
            form.Validate();
            return ((INotifyDataErrorInfo)form).GetErrors(propertyName).Cast<string>().ToArray();
        }

        /// <summary>
        /// The accepted forms include mixed case with underscore and hyphen, and an IP address in
        /// brackets as the domain.
        /// </summary>
        [Theory]
        [InlineData("anna.muster@example.com")]
        [InlineData("A_B-1@Mail.Example.ORG")]
        [InlineData("x@[192.168.0.1]")]
        public void A_well_formed_email_passes(string email)
        {
            var form = new ContactForm();
            form.Email.Value = email;

            Assert.Empty(ErrorsOf(form, nameof(ContactForm.Email)));
        }

        /// <summary>
        /// The rejected forms are: no @, a domain without a dot, a one-letter last label, a space
        /// in the local part, and an empty local part.
        /// </summary>
        [Theory]
        [InlineData("anna.muster")]
        [InlineData("anna@example")]
        [InlineData("anna@example.c")]
        [InlineData("anna muster@example.com")]
        [InlineData("@example.com")]
        public void A_malformed_email_fails_with_the_email_format_message(string email)
        {
            var form = new ContactForm();
            form.Email.Value = email;

            Assert.Equal(new[] { AppText.Of("ValidationMessage_Email_InvalidFormat") }, ErrorsOf(form, nameof(ContactForm.Email)));
        }

        /// <summary>
        /// "Tel. 0301234567 (office)" passes because its ten-digit run qualifies, whereas "123456"
        /// below has only six digits and "12-ab-34" has no qualifying run.
        /// </summary>
        [Theory]
        [InlineData("+49 30 1234567")]
        [InlineData("(030) 123-4567")]
        [InlineData("1234567")]
        [InlineData("Tel. 0301234567 (office)")]
        public void A_phone_number_passes_when_some_part_is_seven_or_more_digits_and_separators_ending_in_a_digit(string phone)
        {
            var form = new ContactForm();
            form.Phone.Value = phone;

            Assert.Empty(ErrorsOf(form, nameof(ContactForm.Phone)));
        }

        [Theory]
        [InlineData("123456")]
        [InlineData("phone")]
        [InlineData("12-ab-34")]
        public void A_phone_number_fails_with_the_phone_format_message_otherwise(string phone)
        {
            var form = new ContactForm();
            form.Phone.Value = phone;

            Assert.Equal(new[] { AppText.Of("ValidationMessage_Phone_InvalidFormat") }, ErrorsOf(form, nameof(ContactForm.Phone)));
        }

        /// <summary>
        /// Null and empty values pass the format rules, so only Required would catch a missing
        /// value.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void A_blank_email_or_phone_number_passes_the_format_rules(string value)
        {
            var form = new ContactForm();
            form.Email.Value = value;
            form.Phone.Value = value;

            Assert.Empty(ErrorsOf(form, nameof(ContactForm.Email)));
            Assert.Empty(ErrorsOf(form, nameof(ContactForm.Phone)));
        }

        /// <summary>
        /// Whitespace such as " \t " counts as blank, and the message uses the display name given
        /// in the form's constructor.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData(" \t ")]
        public void Required_fails_for_null_empty_or_whitespace_with_the_display_name_in_the_message(string name)
        {
            var form = new ContactForm();
            form.Name.Value = name;

            Assert.Equal(new[] { string.Format(AppText.Of("RequiredField_X_Invalid"), "Name") }, ErrorsOf(form, nameof(ContactForm.Name)));
            Assert.True(form.Name.HasErrors);
        }

        /// <summary>
        /// 0 and false pass, so Required only rejects null or blank strings, not other falsy
        /// values.
        /// </summary>
        [Theory]
        [InlineData("Anna")]
        [InlineData(0)]
        [InlineData(false)]
        public void Required_passes_any_other_value_including_zero_and_false(object value)
        {
            var form = new ContactForm();
            form.Age.Value = value;

            Assert.Empty(ErrorsOf(form, nameof(ContactForm.Age)));
            Assert.False(form.Age.HasErrors);
        }

        /// <summary>
        /// In a direct call, a blank value returns the given message instead of the template, and a
        /// filled value returns null, meaning no error.
        /// </summary>
        [Fact]
        public void ValidateRequired_returns_the_given_message_instead_of_the_template()
        {
            Assert.Equal("Tell us your name", ValidationUtils.ValidateRequired("", "Name", "Tell us your name"));
            Assert.Null(ValidationUtils.ValidateRequired("Anna", "Name", "Tell us your name"));
        }
    }
}
