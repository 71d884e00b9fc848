/*
 * Wraps one value as a single entry of a UIValueLine.
 */
namespace elneLia.ViewModels.UIItems
{
    public sealed class UIValueContainer
    {
        public UIValueContainer(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
