/*
 * Holds a feature switch for app updates that is fixed to enabled.
 */
namespace elneLia.Utils
{
    internal static class PendigFeaturesHelper
    {
        public static bool IsAppUpdateEnabled => true;
    }
}
