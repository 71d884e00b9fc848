// Stands in for Xamarin.CommunityToolkit's ItemTappedEventArgsConverter: turns a ListView's ItemTappedEventArgs into
// the tapped item. Also a markup extension, so XAML can write {xct:ItemTappedEventArgsConverter}.
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Xamarin.CommunityToolkit.Converters
{
    public class ItemTappedEventArgsConverter : IValueConverter, IMarkupExtension<IValueConverter>
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            return value is ItemTappedEventArgs args
                ? args.Item
                : throw new ArgumentException($"Expected an {nameof(ItemTappedEventArgs)}, got a {value.GetType().FullName}.", nameof(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();

        public IValueConverter ProvideValue(IServiceProvider serviceProvider) => this;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => this;
    }
}
