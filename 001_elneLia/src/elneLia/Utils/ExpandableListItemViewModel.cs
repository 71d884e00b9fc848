/*
 * Base for list rows that expand in place. IsExpanded notifies and calls the overridable hook only
 * when its value actually changes, and the command flips it. TextColor starts at the default style
 * color.
 */
using Xamarin.Forms;

namespace elneLia.Utils
{
	public abstract class ExpandableListItemViewModel : ListItemViewModel
	{
		bool _isExpanded;

		Color _textColor = StyleUtils.DefaultTextColor;

		public ExpandableListItemViewModel()
		{
			ToggleExpandedCommand = new Command(() => IsExpanded = !IsExpanded);
		}

		public bool IsExpanded
		{
			get => _isExpanded;
			set
			{
				if (SetProperty(ref _isExpanded, value))
				{
					OnIsExpandedChanged();
				}
			}
		}

		protected virtual void OnIsExpandedChanged()
		{
		}

		public Command ToggleExpandedCommand { get; }

		public Color TextColor
		{
			get => _textColor;
			set => SetProperty(ref _textColor, value);
		}
	}
}
