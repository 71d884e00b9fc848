/*
 * Empty abstract base making list rows observable objects.
 */
using elneLia.ViewModels;

namespace elneLia.Utils
{
	public abstract class ListItemViewModel : ObservableObject
	{
		protected ListItemViewModel()
		{
		}
	}
}
