using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.ResultsOverview.Patial
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonPanel : ContentView
    {
        public ButtonPanel()
        {
            InitializeComponent();
        }

        public static readonly BindableProperty Unread_OnClickProperty =
            BindableProperty.Create(nameof(Unread_OnClick), typeof(ICommand), typeof(ButtonPanel), null);
        public ICommand Unread_OnClick
        {
            get => (ICommand)GetValue(Unread_OnClickProperty);
            set => SetValue(Unread_OnClickProperty, value);
        }

        public static readonly BindableProperty Read_OnClickProperty =
            BindableProperty.Create(nameof(Read_OnClick), typeof(ICommand), typeof(ButtonPanel), null);
        public ICommand Read_OnClick
        {
            get => (ICommand)GetValue(Read_OnClickProperty);
            set => SetValue(Read_OnClickProperty, value);
        }

        public static readonly BindableProperty Favorite_OnClickProperty =
            BindableProperty.Create(nameof(Favorite_OnClick), typeof(ICommand), typeof(ButtonPanel), null);
        public ICommand Favorite_OnClick
        {
            get => (ICommand)GetValue(Favorite_OnClickProperty);
            set => SetValue(Favorite_OnClickProperty, value);
        }

        public static readonly BindableProperty Unfavorite_OnClickProperty =
            BindableProperty.Create(nameof(Unfavorite_OnClick), typeof(ICommand), typeof(ButtonPanel), null);
        public ICommand Unfavorite_OnClick
        {
            get => (ICommand)GetValue(Unfavorite_OnClickProperty);
            set => SetValue(Unfavorite_OnClickProperty, value);
        }

        public static readonly BindableProperty Archive_OnClickProperty =
            BindableProperty.CreateAttached(nameof(Archive_OnClick), typeof(ICommand), typeof(ButtonPanel), null);
        public ICommand Archive_OnClick
        {
            get => (ICommand)GetValue(Archive_OnClickProperty);
            set => SetValue(Archive_OnClickProperty, value);
        }

        private async void Unread_OnClicked(object sender, EventArgs e)
        {
            Unread_OnClick?.Execute(null);
        }

        private async void Read_OnClicked(object sender, EventArgs e)
        {
            Read_OnClick?.Execute(null);
        }

        private async void Favorite_OnClicked(object sender, EventArgs e)
        {
            Favorite_OnClick?.Execute(null);
        }

        private async void Archive_OnClicked(object sender, EventArgs e)
        {
            Archive_OnClick?.Execute(null);
        }

        private async void UnFavorite_OnClicked(object sender, EventArgs e)
        {
            Unfavorite_OnClick?.Execute(null);
        }
    }
}
