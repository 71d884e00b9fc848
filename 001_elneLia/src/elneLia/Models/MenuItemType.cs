namespace elneLia.Models
{
    /// <summary>
    /// The entries of the main menu.
    /// </summary>
    public enum MenuItemType
    {
        RESULTS_TODAY,
        RESULTS_WEEK,
        RESULTS_MONTH,
        RESULTS_ALL,
        RESULTS_ARCHIVE,
        NEWS,
        LABORATORY_SPECIFICATIONS,
        LABORATORYS,
        PATIENTS,
        SETTINGS,
        ABOUT,
        FAQ,
        LOGOUT
    }
}
