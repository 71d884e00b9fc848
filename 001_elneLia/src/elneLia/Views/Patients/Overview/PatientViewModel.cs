/*
 * Holds one patient for list rows and detail pages, built from any of three API response shapes or
 * as an empty skeleton placeholder. Setting names or the birth date derives display strings:
 * "Lastname, Firstname", a formatted birth date with age, and a placeholder for missing dates. The
 * list groups rows by NameSort, marks the selected row through IsOpen and its background color,
 * and merges refreshed data through TryUpdate.
 */
using System;
using System.Linq;
using fenlaNex.Core.Components;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Models;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Helpers;
using elneLia.Views.Patients.Details;
using Xamarin.Forms;


namespace elneLia.Views.Patients.Overview
{
    /// <summary>
    /// Observable properties raise change notifications through SetProperty; plain auto-properties
    /// and computed getters here raise none themselves.
    /// </summary>
    public class PatientViewModel : ObservableObject, ISkeletonableViewModel, IOpenableViewModel
    {
        private Gender _gender;
        private string _firstName;
        private string _lastName;
        private string _dateOfBirth;
        private string _fullName;
        private string _displayDateOfBirthAndAge;

        private string _displayDateOfBirth;
        private readonly int? _age;
        private bool _isOpen;
        private Color _openStateColor = Color.Transparent;
        private bool _isSkeleton;

        /// <summary>
        /// Whitespace strings give the skeleton text its width without visible content; Id stays 0,
        /// and NameSort returns "" for it.
        /// </summary>
        public static PatientViewModel CreateAsSkeleton()
        {
            return new PatientViewModel
            {
                Firstname = "         ",
                Lastname = "         ",
                FullName = "         ",
                DisplayDateOfBirthAndAge = "           ",
                Gender = Gender.Unknown,
                IsSkeleton = true,
            };
        }

        /// <summary>
        /// List-row constructors leave Address and PostBox at their shared empty instances; only
        /// the detail constructor replaces them.
        /// </summary>
        public AddressViewModel Address { get; } = AddressViewModel.Empty;

        public PostBoxViewModel PostBox { get; } = PostBoxViewModel.Empty;

        // Default constructor
        public PatientViewModel()
        {
        }

        /// <summary>
        /// _age must be assigned before DateOfBirth, because the DateOfBirth setter builds the age
        /// text and GetAge prefers _age over computing from the date.
        /// </summary>
        public PatientViewModel(PatientGetListResponseEntry patient)
        {
            Id = patient.Id;
            Gender = patient.Gender;
            Title = patient.Title;
            Firstname = patient.Firstname;
            Lastname = patient.Lastname;

            _age = patient.Age;
            DateOfBirth = patient.DateOfBirth;
        }

        public PatientViewModel(GetResultsPatientInformation patient)
        {
            Id = patient.Id;
            Gender = patient.Gender;
            Firstname = patient.Firstname;
            Lastname = patient.Lastname;
            DateOfBirth = patient.DateOfBirth;
        }

        /// <summary>
        /// A missing IsHzvPatient counts as false. Address and PostBox are always created here,
        /// with null fields when the response has none.
        /// </summary>
        public PatientViewModel(int patientId, PatientGetResponse patient)
        {
            Id = patientId;
            PatientNumber = patient.PatientNumber;
            ValidityDate = patient.ValidityDate;
            Gender = patient.Gender;
            Title = patient.Title;
            Firstname = patient.Firstname;
            Lastname = patient.Lastname;
            DateOfBirth = patient.DateOfBirth;
            PhoneNumber = patient.PhoneNumber;
            Email = patient.Email;
            IsHzvPatient = patient.IsHzvPatient ?? false;
            InsurantIdent = patient.InsurantIdent;

            Address = new AddressViewModel
            {
                Street = patient.Address?.Street,
                HouseNumber = patient.Address?.HouseNumber,
                CountryCode = patient.Address?.CountryCode,
                Zip = patient.Address?.Zip,
                City = patient.Address?.City
            };

            PostBox = new PostBoxViewModel
            {
                Number = patient.PostBox?.Number,
                CountryCode = patient.PostBox?.CountryCode,
                Zip = patient.PostBox?.Zip,
                City = patient.PostBox?.City
            };
        }


        public int Id { get; set; }

        public string PatientNumber { get; set; }

        public string ValidityDate { get; set; }

        public Gender Gender
        {
            get => _gender;
            set => SetProperty(ref _gender, value);
        }

        public string Title { get; set; }

        public string Firstname
        {
            get => _firstName;
            // UpdateFullName is handed to SetProperty so FullName is rebuilt when either name
            // changes.
            set => SetProperty(ref _firstName, value, UpdateFullName);
        }

        public string Lastname
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value, UpdateFullName);
        }

        public string DateOfBirth
        {
            get => _dateOfBirth;
            set
            {
                // Also runs for null, even when the stored value was already null, so a missing
                // date still yields the placeholder display.
                if (SetProperty(ref _dateOfBirth, value) || value == null)
                {
                    // The all-zero date string cannot be shown as a real date. It is replaced by
                    // "00.00.0000" both for display and in the stored value, so the getter returns
                    // the placeholder from then on.
                    if (_dateOfBirth != "0000-00-00T00:00:00")
                    {
                        DisplayDateOfBirth = DateOfBirth != null
                            ? DateUtils.ToDisplayDate(((DateTime?)DateZero.Parse(DateOfBirth)).Value)
                            : "00.00.0000";
                    }
                    else 
                    {
                        DisplayDateOfBirth = "00.00.0000";
                        SetProperty(ref _dateOfBirth, "00.00.0000");
                    }

                    // The age is appended only for real dates, so GetAge never parses the
                    // placeholder. For example, a display date D and age 42 give "D (42)".
                    DisplayDateOfBirthAndAge = DisplayDateOfBirth == "00.00.0000" ? DisplayDateOfBirth : $"{DisplayDateOfBirth} ({GetAge()})";
                }
            }
        }

        public string PhoneNumber { get; set; }

        public string Email { get; set; }

        public bool IsHzvPatient { get; set; }

        public string InsurantIdent { get; set; }

        public string FullName
        {
            get => _fullName;

            private set => SetProperty(ref _fullName, value);
        }

        private void UpdateFullName()
        {
            // Lastname "Meier" and Firstname "Anna" give "Meier, Anna"; "" is the fallback when
            // Join returns null.
            FullName = StringHelper.Join(", ", Lastname, Firstname) ?? "";
        }

        public string TitleAndFullName
        {
            get => StringHelper.Join(" ", Title, StringHelper.Join(", ", Lastname, Firstname)) ?? "";
        }

        public string DisplayDateOfBirthAndAge
        {
            get => _displayDateOfBirthAndAge;
            private set => SetProperty(ref _displayDateOfBirthAndAge, value);
        }

        public string DisplayDateOfBirth
        {
            get => _displayDateOfBirth;
            private set => SetProperty(ref _displayDateOfBirth, value);
        }

        public string StreetAndNumber
        {
            get => StringHelper.Join(" ", Address?.Street, Address?.HouseNumber) ?? "";
        }

        public string CountryCodeAndZipCodeAndCity
        {
            get => StringHelper.Join(" ", 
                        !string.IsNullOrWhiteSpace(Address?.CountryCode) ? Address?.CountryCode + " -" : "", 
                        Address?.Zip, 		  
                        Address?.City) ?? "";	
        }

        public string PostboxCountryCodeAndZipCodeAndCity
        {
            // A missing country code becomes an empty first element, and Trim removes the leading
            // space it leaves. For example, "AT", "1010" and a null city join to "AT - 1010 ",
            // which trims to "AT - 1010".
            get => string.Join(' ',!string.IsNullOrWhiteSpace(PostBox?.CountryCode) 
                                                ? PostBox?.CountryCode + " -" : "", PostBox?.Zip ?? "", PostBox?.City ?? "").Trim();
        }

        /// <summary>
        /// The age from the list response wins; otherwise it is computed from the stored birth
        /// date.
        /// </summary>
        private int? GetAge()
        {
            return _age ?? DateZero.Parse(DateOfBirth).CalculateAge();
        }

        /// <summary>
        /// Grouping key used by the patient list: "müller" gives "M", a blank last name gives "?",
        /// and skeletons give "".
        /// </summary>
        public string NameSort
        {
            get
            {
                if (!IsSkeleton && !string.IsNullOrWhiteSpace(Lastname))
                    return Lastname[0].ToString().ToUpper();
                return IsSkeleton ? "" : "?";
            }
        }

        public bool IsOpen
        {
            get => _isOpen;
            set
            {
                // The highlight color changes only when the open state actually changes.
                if (SetProperty(ref _isOpen, value))
                {
                    OpenStateColor = IsOpen ? StyleUtils.SelectedListEntryBackgroundColor : Color.Transparent;
                }

            }
        }

        public Color OpenStateColor
        {
            get => _openStateColor;
            set => SetProperty(ref _openStateColor, value);
        }

        public bool IsSkeleton
        {
            get => _isSkeleton;
            set => SetProperty(ref _isSkeleton, value);
        }

        /// <summary>
        /// Returns without change when the ids differ. Otherwise it flags a last-name change,
        /// because that can move the row to another group, copies names, gender and birth date from
        /// context.OldItem, and marks the item updated.
        /// </summary>
        public void TryUpdate(GroupedListItemUpdateContext<PatientViewModel> context)
        {
            var old = context.OldItem;
            if (Id != context.OldItem.Id)
                return;

            context.IsGroupingAffected = Lastname != old.Lastname;
            this.Lastname = old.Lastname;
            this.Firstname = old.Firstname;
            this.Gender = old.Gender;
            this.DateOfBirth = old.DateOfBirth;
            context.IsUpdated = true;
        }
    }

    /// <summary>
    /// Plain postal box holder with no change notification.
    /// </summary>
    public class PostBoxViewModel
    {
        public string Number { get; set; }

        public string CountryCode { get; set; }

        public string Zip { get; set; }

        public string City { get; set; }

        /// <summary>
        /// Shared default with every field null, used until a detail response supplies a real
        /// postal box.
        /// </summary>
        public static readonly PostBoxViewModel Empty = new PostBoxViewModel();
    }
}
