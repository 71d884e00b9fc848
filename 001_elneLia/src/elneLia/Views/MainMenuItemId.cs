namespace elneLia.Views
{
    /// <summary>
    /// The entries of the main menu; an entry's name is the page id its menu command handles.
    /// None marks a container entry that opens no page itself.
    /// </summary>
    public enum MainMenuItemId
    {
        None,
        Results,
        ResultsToday,
        ResultsWeek,
        ResultsMonth,
        ResultsAll,
        ResultsArchive,
        Laboratories,
        Patients,
        News,
        Settings,
        Help,
        About,
        Faq,
        Feedback,
        PrivacyPolicy,
        Logout,
        RenewPassword,
        SecondFactorAuthentication
    }
}
