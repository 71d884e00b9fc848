using elneLia.ViewModels.Validation;

namespace elneLia.ViewModels
{
    /// <summary>
    /// The validation of a view model: querying and running its rules and adding errors found elsewhere
    /// (e.g. by the server).
    /// </summary>
    public interface IValidatableViewModel
    {
        bool HasGroupErrors(string group);

        bool HasPropertyErrors(string propertyName);

        void ValidateProperty(string propertyName);

        void ValidateProperty(string propertyName, ValidationScenario scenario);

        void AddError(PropertyValidationError error);

        void RemoveError(PropertyValidationError error);
    }
}
