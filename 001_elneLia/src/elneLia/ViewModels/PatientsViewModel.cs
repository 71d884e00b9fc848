/*
 * Loads patients that match a search from PatientService one page at a time and exposes them as
 * groups for a grouped list. LoadPatients starts a new search at page 1, cancels an earlier search
 * that is still running, and replaces the groups. OnItemAppearing calls NextPage when the list
 * shows its last patient, and NextPage appends the next page until an empty page arrives. Both
 * paths share _currentSearch, _page and _lastPageReached, so LoadPatients must run first to set
 * the search that later pages reuse.
 */
using elneLia.Models;
using elneLia.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Helpers;
using Xamarin.Forms;

namespace elneLia.ViewModels
{
    public class PatientsViewModel : BaseViewModel
    {
        #region Members

        readonly PatientService _service = new PatientService();

        /// <summary>
        /// One page (1-based) of the patients matching the search.
        /// </summary>
        async Task<ICollection<Patient>> GetPatientsAsync(string search, int page, CancellationToken cancellationToken = default) =>
            (await _service.GetPatientListAsync(new PatientService.GetListArgs(cancellationToken) { PatientSearchQuery = search, CurrentPage = page - 1 }))
                .Select(x => new Patient { Id = x.Id, Gender = x.Gender, Title = x.Title, Firstname = x.Firstname, Lastname = x.Lastname, DateOfBirth = x.DateOfBirth })
                .ToList();
        /// <summary>
        /// Source of the newest LoadPatients request; a later call cancels it while
        /// _currentServicesTask is still running.
        /// </summary>
        CancellationTokenSource _currentCancellationTokenSource;
        Task<ICollection<Patient>> _currentServicesTask;
        /// <summary>
        /// Last page requested, counted from 1; LoadPatients resets it to 1 and NextPage raises it
        /// before each request.
        /// </summary>
        private int _page = 1;
        /// <summary>
        /// Set when NextPage gets a page with no patients; NextPage then returns at once until
        /// LoadPatients clears it.
        /// </summary>
        bool _lastPageReached;
        private ObservableCollection<Grouping<string, Patient>> _patientsGrouped = new ObservableCollection<Grouping<string, Patient>>();

        /// <summary>
        /// Search of the last LoadPatients call, reused by NextPage so that later pages match the
        /// same query.
        /// </summary>
        private string _currentSearch { get; set; }

        #endregion

        #region Properties
        public ObservableCollection<Grouping<string, Patient>> PatientsGrouped
        {
            get => _patientsGrouped;
            private set
            {
                SetProperty(ref _patientsGrouped, value);
                OnPropertyChanged(nameof(PatientsGrouped));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Orders patients by Lastname, then groups them by NameSort; grouping keeps the order in
        /// which each key first appears, so the groups follow the sorted last names and each group
        /// stays in last-name order.
        /// </summary>
        ObservableCollection<Grouping<string, Patient>> SortList(List<Patient> pat)
        {

            return new ObservableCollection<Grouping<string, Patient>>(
                        from patient in pat.OrderBy(patient => patient.Lastname)
                        group patient by patient.NameSort into patientGroup
                        select new Grouping<string, Patient>(patientGroup.Key, patientGroup));


        }

        /// <summary>
        /// Flattens the existing groups into one list and regroups it, which merges groups that
        /// share a key, such as a key whose patients span two pages.
        /// </summary>
        ObservableCollection<Grouping<string, Patient>> SortList(ObservableCollection<Grouping<string, Patient>> pat)
        {
            return SortList(pat.SelectMany(grouping => grouping).ToList());
        }

        #endregion

        #region Methods
        public async Task LoadPatients(string search = null)
        {
            var cancellationToken = new CancellationTokenSource();

            // Only a request that has not finished is cancelled; the older call then sees its own
            // token cancelled and drops its result or its error.
            if (_currentServicesTask != null && _currentServicesTask.IsCompleted == false)
            {
                _currentCancellationTokenSource.Cancel();

            }

            EnterBusyState();

            try
            {
                // State is reset before the await, so a NextPage that runs meanwhile already uses
                // the new search and page 1.
                _currentSearch = search;
                _page = 1;
                _lastPageReached = false;
                _currentCancellationTokenSource = cancellationToken;
                _currentServicesTask = GetPatientsAsync(search, 1, cancellationToken.Token);
                var patients = new List<Patient>(await _currentServicesTask);

                // A newer LoadPatients may have cancelled this token while the request ran; the
                // result is then discarded so it cannot overwrite the newer search's groups.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                PatientsGrouped = SortList(patients);

            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                // A load cancelled by a newer search ends quietly.
                if (!cancellationToken.IsCancellationRequested)
                    await PopupUtils.ShowError(exception.Message);
            }
            finally
            {
                LeaveBusyState();
            }
        }

        public async Task OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var patient = e.Item as Patient;
            // Compares the shown item with the last patient of the last group; if the list is
            // empty and the item is not a Patient, both sides are null and NextPage still runs.
            if (patient == _patientsGrouped.LastOrDefault()?.LastOrDefault())
            {
                await NextPage();

            }
        }

        public async Task NextPage()
        {
            try
            {
                if (_lastPageReached) return;

                // The page is advanced before the request, so a call that starts meanwhile asks for
                // the page after it; a failed request steps it back.
                var result = await GetPatientsAsync(_currentSearch, ++_page);
                // Copied after the await, so a page that another call added meanwhile is kept.
                var currentPatients = new ObservableCollection<Grouping<string, Patient>>(_patientsGrouped);

                var newPatients = SortList(result.ToList());

                // A page with no patients yields zero groups, which marks the end of the results.
                if (newPatients.Count > 0)
                {
                    foreach (var newPatient in newPatients)
                    {
                        currentPatients.Add(newPatient);
                    }
                    // The combined groups are regrouped, so a new patient whose key already exists
                    // joins that group instead of forming a second one.
                    PatientsGrouped = new ObservableCollection<Grouping<string, Patient>>(SortList(currentPatients));

                }
                else
                {
                    _lastPageReached = true;
                }
            }
            catch (Exception e)
            {
                // Undoes the early increment so the same page is requested again next time.
                _page--;
                await PopupUtils.ShowError(e.Message);
            }
            finally
            {
                if (IsBusy) LeaveBusyState();
            }

        }
        #endregion
    }
}
