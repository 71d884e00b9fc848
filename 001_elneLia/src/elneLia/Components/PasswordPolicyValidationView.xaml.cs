/*
 * Shows a password policy validator's state by making the validator the binding context of this
 * view's content, and copies the validator's IsVisible onto the view. Validator is a bindable
 * property with a non-null default, so the constructor finds a validator to bind. Each later
 * assignment goes through OnValidatorChanged, which rejects null, copies visibility and subscribes
 * to the validator's later visibility changes.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PasswordPolicyValidationView : ContentView
    {

        public static readonly BindableProperty ValidatorProperty =
            BindableProperty.Create( nameof( Validator ),
                typeof( PasswordPolicyValidator ),
                typeof( PasswordPolicyValidationView ),
                new PasswordPolicyValidator(),
                BindingMode.OneWay,
                propertyChanged: ( b, o, n ) => ( ( PasswordPolicyValidationView ) b ).OnValidatorChanged( ( PasswordPolicyValidator ) n ) );

        public PasswordPolicyValidationView()
        {
            InitializeComponent();

            if( Validator == null )
            {
                throw new InvalidOperationException( "The validator must be assigned." );
            }

            Content.BindingContext = Validator;
        }

        protected override void OnPropertyChanged( [ CallerMemberName ] string propertyName = null )
        {
            base.OnPropertyChanged( propertyName );

            // Keeps IsEnabled equal to IsVisible, so a hidden view is also disabled.
            if( propertyName == "IsVisible" )
            {
                IsEnabled = IsVisible;
            }
        }

        public PasswordPolicyValidator Validator
        {
            get => (PasswordPolicyValidator) GetValue( ValidatorProperty );
            set => SetValue( ValidatorProperty, value );
        }

        private void OnValidatorChanged( PasswordPolicyValidator validator )
        {
            if( validator == null )
            {
                throw new InvalidOperationException( "The validator must not be set to null." );
            }

            IsVisible = validator.IsVisible;
            // The handler reads the current Validator property, not the captured argument.
            validator.PropertyChanged += ( s, e ) =>
            {
                if( e.PropertyName == "IsVisible" )
                {
                    IsVisible = Validator.IsVisible;
                }
            };

            // Replaces the binding context set in the constructor with the newly assigned
            // validator.
            Content.BindingContext = validator;
        }
    }
}
