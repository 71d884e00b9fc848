using elneLia.ViewModels;

namespace elneLia.Components
{
    /// <summary>
    /// An input bound to a <see cref="ViewModels.FormProperty"/>, showing its validation state.
    /// </summary>
    public interface IValidatableInput
    {
        FormProperty FormProperty { get; set; }

        bool HasErrors { get; set; }
    }
}
