/*
 * Declares an empty view model class with no members.
 */
namespace elneLia.ViewModels.Laboratory
{
    public class LaboratoryContactViewModel
    {
    }
}
