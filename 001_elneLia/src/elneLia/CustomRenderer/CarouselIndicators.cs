/*
 * A Grid that shows one Label dot per item of ItemsSource in a horizontal StackLayout. The dot at
 * Position uses the FontAwesome font family and the other dots use FontAwesomeRegular. Both
 * bindable properties change the dots through property-changed callbacks that call Init: a new
 * ItemsSource clears the dots and rebuilds them with index 0 selected, while a new Position
 * restyles the existing dots in place. Dots read their fonts and color from application resources,
 * so those keys must exist.
 */
using elneLia.Enums;
using System.Collections;
using System.Linq;
using Xamarin.Forms;

namespace elneLia.CustomRenderer
{
	public class CarouselIndicators : Grid
	{
		private readonly StackLayout _indicators;

		/// <summary>
		/// Defaults to TwoWay binding. PositionChanging is registered as the property-changed
		/// callback, so it runs after the value has been stored.
		/// </summary>
		public static readonly BindableProperty PositionProperty = BindableProperty.Create(
			"Position",
			typeof(int),
			typeof(CarouselIndicators),
			0,
			BindingMode.TwoWay,
			null,
			PositionChanging);

		/// <summary>
		/// The default is an empty sequence, so with no binding no dots are built.
		/// </summary>
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
			"ItemsSource",
			typeof(IEnumerable),
			typeof(CarouselIndicators),
			Enumerable.Empty<object>(),
			BindingMode.OneWay,
			null,
			ItemsChanged);

		/// <summary>
		/// Read only when a dot is built, so changing it later does not resize existing dots until
		/// they are rebuilt.
		/// </summary>
		public static readonly BindableProperty IndicatorSizeProperty = BindableProperty.Create(
			"IndicatorSize",
			typeof(double),
			typeof(CarouselIndicators),
			(double)0,
			BindingMode.OneWay);

		/// <summary>
		/// Both glyph fields start with the same character, so selected and unselected dots differ
		/// only by font family.
		/// </summary>
		private string SelectedImageSource;

		private string UnselectedImageSource;

		public double IndicatorSize { get => (double)GetValue(IndicatorSizeProperty); set => SetValue(IndicatorSizeProperty, value); }

		public int Position { get => (int)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

		public CarouselIndicators()
		{
			_indicators = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Spacing = 15
			};

			SelectedImageSource = "\uf111";
			UnselectedImageSource = "\uf111";

			HorizontalOptions = LayoutOptions.CenterAndExpand;

			// One auto-height row sizes the grid to the dots.
			RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			Children.Add(_indicators);
		}

		private void Clear()
		{
			_indicators.Children.Clear();
		}

		/// <summary>
		/// Works in two modes: when dots exist it swaps only those whose state must change, and
		/// otherwise it builds one dot per item of ItemsSource.
		/// </summary>
		private void Init(int position)
		{
			if (UnselectedImageSource == null)
			{
				UnselectedImageSource = "\uf111";
			}

			if (SelectedImageSource == null)
			{
				SelectedImageSource = "\uf111";
			}

			// Example: three dots with dot 0 selected and Position set to 2. Dot 0 is replaced by
			// an unselected dot, dot 2 by a selected one, and dot 1 is left alone. A position past
			// the last dot leaves every dot unselected.
			if (_indicators.Children.Count > 0)
			{
				for (int i = 0; i < _indicators.Children.Count; i++)
				{
					// ClassId holds the state name set in BuildIndicatorDot, and this comparison
					// is how each dot's state is read back.
					if ((_indicators.Children[i] as Label)?.ClassId == State.Selected.ToString() && i != position)
					{
						_indicators.Children[i] = BuildIndicatorDot(State.Unselected, i);
					}
					else if ((_indicators.Children[i] as Label)?.ClassId == State.Unselected.ToString() && i == position)
					{
						_indicators.Children[i] = BuildIndicatorDot(State.Selected, i);
					}
				}
			}
			else if (ItemsSource != null)
			{
				// Walks ItemsSource once, counting as it goes, so any IEnumerable works, not just
				// collections.
				var enumerator = ItemsSource.GetEnumerator();
				int itemCount = 0;

				while (enumerator.MoveNext())
				{
					Label dot = null;

					if (position == itemCount)
					{
						dot = BuildIndicatorDot(State.Selected, itemCount);
					}
					else
					{
						dot = BuildIndicatorDot(State.Unselected, itemCount);
					}

					_indicators.Children.Add(dot);
					itemCount++;
				}
			}
		}

		private Label BuildIndicatorDot(State state, int position)
		{
			var label = new Label
			{ ClassId = state.ToString(), FontSize = IndicatorSize };

			switch (state)
			{
				case State.Selected:
					label.Text = UnselectedImageSource;
					// The resource must be an OnPlatform<string>. The family name is picked by
					// hand from RuntimePlatform, and every platform other than iOS gets the
					// Android value.
					label.FontFamily = Device.RuntimePlatform == Device.iOS ? ((OnPlatform<string>)Application.Current.Resources["FontAwesome"]).iOS : ((OnPlatform<string>)Application.Current.Resources["FontAwesome"]).Android;
					break;

				case State.Unselected:
					label.Text = SelectedImageSource;
					label.FontFamily = Device.RuntimePlatform == Device.iOS ? ((OnPlatform<string>)Application.Current.Resources["FontAwesomeRegular"]).iOS : ((OnPlatform<string>)Application.Current.Resources["FontAwesomeRegular"]).Android;
					break;

				default:
					throw new System.Exception("Invalid state selected");
			}

			// Every dot gets the same Default color, so selection shows only through the font
			// family.
			label.TextColor = (Color)Application.Current.Resources["Default"];
			return label;
		}

		/// <summary>
		/// Convert.ToInt32 accepts any convertible value, and the result drives an in-place
		/// restyle.
		/// </summary>
		private static void PositionChanging(BindableObject bindable, object oldValue, object newValue)
		{
			(bindable as CarouselIndicators)?.Init(System.Convert.ToInt32(newValue));
		}

		/// <summary>
		/// Clears all dots first so that Init takes its build branch. It then selects dot 0
		/// regardless of the current Position value.
		/// </summary>
		private static void ItemsChanged(BindableObject bindable, object oldValue, object newValue)
		{
			var indicators = bindable as CarouselIndicators;
			var clearItems = bindable as CarouselIndicators;

			if (bindable is CarouselIndicators)
			{
				clearItems.Clear();
			}

			if (indicators == null)
			{
				return;
			}

			indicators.Init(0);
		}
	}
}
