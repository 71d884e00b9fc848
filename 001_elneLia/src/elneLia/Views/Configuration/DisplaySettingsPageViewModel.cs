/*
 * Loads the display settings from LocalstorageService into bindable properties and saves all of
 * them back whenever one of them changes. The constructor assigns every property before it
 * subscribes to PropertyChanged, so loading the stored values does not trigger a save. The
 * screenshot setting exists only on Android, and each change to it is also pushed to the platform
 * screen service. The result list view kinds are built from the ResultListViewKind enum as
 * checkbox models, which are exposed both as a list and as one property per kind.
 */
using elneLia.Resources;
using elneLia.Services;
using elneLia.Views.Results.Overview;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace elneLia.Views.Configuration
{
    public class DisplaySettingsPageViewModel : ViewModels.BaseViewModel
    {
        private bool _isPdfFileSharingEnabled;
        private bool _isValueGraphDisplayEnabled;
        private string _initialResultListViewKind;
        private bool _areScreenshotsEnabled;


        public DisplaySettingsPageViewModel()
        {
            IsPdfFileSharingEnabled = LocalstorageService.GetIsPdfFileSharingEnabled();

            IsValueGraphDisplayEnabled = LocalstorageService.IsTestResultGraphDisplayEnabled();

            // On other platforms IsScreenshotPolicyAvailable stays false, so AreScreenshotsEnabled
            // stays false and its setter ignores every write.
            if (Device.RuntimePlatform == "Android")
            {
                IsScreenshotPolicyAvailable = true;
                AreScreenshotsEnabled = LocalstorageService.AreScreenshotsEnabled;
            }

            // The kind choice is shown only to users who hold the ViewResults permission.
            IsInitialResultListViewKindVisible = IsGranted(UserPermission.ViewResults);
            // Builds one checkbox per enum member, with the member name as its Value, a localized
            // label and an identifier string built from the kind; an enum member with no label
            // here makes the constructor throw.
            InitialResultListViewKinds = Enum.GetValues(typeof(ResultListViewKind)).Cast<ResultListViewKind>().Select(viewKind =>
            {
                return new ViewModels.CheckBoxModel(viewKind.ToString(), viewKind switch
                {
                    ResultListViewKind.Today => AppResources.Results_Today,
                    ResultListViewKind.Week => AppResources.Results_Week,
                    ResultListViewKind.Month => AppResources.Results_Month,
                    ResultListViewKind.All => AppResources.Results_All,
                    ResultListViewKind.Archive => AppResources.Results_Archive,
                    _ => throw new InvalidOperationException($"Unexpected view kind '{viewKind}'.")
                }, $"DisplaySettingsPage_ResultListViewKind_{viewKind}");
            }).ToList();
            // The selection starts at Today's name string, not at the stored kind.
            _initialResultListViewKind = (string)InitialResultListViewKinds.First(x => (string)x.Value == ResultListViewKind.Today.ToString()).Value;

            // These properties point to the same objects held in the list, so a change through
            // either one shows in the other.
            ResultsToday = GetCheckBoxModel(ResultListViewKind.Today);
            ResultsThisWeek = GetCheckBoxModel(ResultListViewKind.Week);
            ResultsThisMonth = GetCheckBoxModel(ResultListViewKind.Month);
            ResultsAll = GetCheckBoxModel(ResultListViewKind.All);
            ResultsArchive = GetCheckBoxModel(ResultListViewKind.Archive);

            // Each change saves all four settings, not only the one that changed.
            PropertyChanged += async (s, e) =>
            {
                if (e.PropertyName == nameof(InitialResultListViewKind))
                {
                    // A selection equal to the currently stored kind is not saved.
                    if (LocalstorageService.GetInitialResultListViewKind().ToString() != InitialResultListViewKind)
                    {
                        await Save();
                    }
                }
                else if (e.PropertyName == nameof(IsPdfFileSharingEnabled) ||
                    e.PropertyName == nameof(IsValueGraphDisplayEnabled) ||
                    e.PropertyName == nameof(AreScreenshotsEnabled))
                {
                    await Save();
                }
            };
        }

        /// <summary>
        /// Enum.Parse throws if InitialResultListViewKind is null or is not a member name of
        /// ResultListViewKind, and then no setting after the first two is written.
        /// </summary>
        public async Task Save()
        {
            await LocalstorageService.SetIsPdfFileSharingEnabled(IsPdfFileSharingEnabled);
            await LocalstorageService.SetIsTestResultGraphDisplayEnabled(IsValueGraphDisplayEnabled);
            await LocalstorageService.SetInitialResultListViewKind(Enum.Parse<ResultListViewKind>(InitialResultListViewKind));
            await LocalstorageService.SetAreScreenshotsEnabled(AreScreenshotsEnabled);
        }

        public bool IsPdfFileSharingEnabled
        {
            get { return _isPdfFileSharingEnabled; }
            set { SetProperty(ref _isPdfFileSharingEnabled, value); }
        }

        public bool IsValueGraphDisplayEnabled
        {
            get { return _isValueGraphDisplayEnabled; }
            set { SetProperty(ref _isValueGraphDisplayEnabled, value); }
        }

        public bool IsInitialResultListViewKindVisible { get; }
        public List<ViewModels.CheckBoxModel> InitialResultListViewKinds { get; }
        public string InitialResultListViewKind
        {
            get { return _initialResultListViewKind; }
            set { SetProperty(ref _initialResultListViewKind, value); }
        }

        public bool IsScreenshotPolicyAvailable { get; }
        public bool AreScreenshotsEnabled
        {
            get { return _areScreenshotsEnabled; }
            set
            {
                // The platform service is updated only on Android and only when SetProperty
                // reports a changed value. For example, setting true turns the security screen
                // off, because the value is passed on inverted.
                if (IsScreenshotPolicyAvailable && SetProperty(ref _areScreenshotsEnabled, value))
                {
                    Xamarin.Forms.DependencyService.Get<IAndroidSecurityScreenService>().AreScreenshotsEnabled = _areScreenshotsEnabled;
                    Xamarin.Forms.DependencyService.Get<IAndroidSecurityScreenService>().SetSecurityScreenEnabled(!_areScreenshotsEnabled);
                }
            }
        }

        public ViewModels.CheckBoxModel ResultsToday { get; set; }
        public ViewModels.CheckBoxModel ResultsThisWeek { get; set; }
        public ViewModels.CheckBoxModel ResultsThisMonth { get; set; }
        public ViewModels.CheckBoxModel ResultsAll { get; set; }
        public ViewModels.CheckBoxModel ResultsArchive { get; set; }

        /// <summary>
        /// Matches by name string, so First throws if no checkbox has that kind's name.
        /// </summary>
        private ViewModels.CheckBoxModel GetCheckBoxModel(ResultListViewKind kind)
        {
            return InitialResultListViewKinds.First(x => kind.ToString() == (string)x.Value);
        }
    }
}
