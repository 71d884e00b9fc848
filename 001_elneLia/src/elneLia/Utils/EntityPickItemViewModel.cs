/*
 * Pairs an identifier with display text; ToString returns Text, so object-rendering controls show
 * it.
 */
namespace elneLia.Utils
{
	public class EntityPickItemViewModel<TId>
	{
		public EntityPickItemViewModel(TId id, string text)
		{
			Id = id;
			Text = text;
		}

		public TId Id { get; }

		public string Text { get; }

		public override string ToString()
		{
			return Text;
		}
	}
}
