using System;
using Xamarin.Forms;

namespace elneLia.Tests.Rules
{
    /// <summary>
    /// The phone stand-in with an application holding the app's resources (Themes/Core): view models and components
    /// read their styles (StyleUtils) from Application.Current once, on first use. Restores the previous application.
    /// </summary>
    internal sealed class AppOnPhone : IDisposable
    {
        private readonly Phone.Phone _phone = new Phone.Phone();
        private readonly Application _previous = Application.Current;

        public AppOnPhone()
        {
            Application.Current = new Application { Resources = new Themes.Core() };
        }

        public void Dispose()
        {
            Application.Current = _previous;
            _phone.Dispose();
        }
    }
}
