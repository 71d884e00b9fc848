/*
 * Shows laboratories in a list that grows page by page. LoadLaboratories clears the list, fetches
 * page 1 with a cancellable request and sets _page to 1. NextLaboratorysPage fetches the page
 * after _page and appends it, and OnItemAppearing calls it when the last entry scrolls into view.
 * Each change replaces Laboratories with a new collection. Before the first load _page is 0, so a
 * NextLaboratorysPage call then fetches page 1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Helpers;
using fenlaNex.Web.Api.V3.Models;
using Xamarin.Forms;
using System.Linq;

namespace elneLia.ViewModels
{
    public class LaboratorysViewModel : BaseViewModel
    {

        private readonly LaboratoryService _service = new LaboratoryService();

        /// <summary>
        /// One page (1-based) of the laboratory list as list entries.
        /// </summary>
        private async Task<List<LaboratoryGetListResponseEntry>> GetLaboratorysAsync(int page, CancellationToken cancellationToken = default) =>
            (await _service.GetLaboratoryListAsync(new LaboratoryService.GetListArgs(cancellationToken) { CurrentPage = page - 1 }))
                .Select(x => new LaboratoryGetListResponseEntry(x.Id, x.Name)).ToList();

        /// <summary>
        /// The 1-based number of the last page merged into Laboratories; it is 0 before the first
        /// successful load. Example: after LoadLaboratories it is 1, so the next
        /// NextLaboratorysPage call asks for page 2, which is sent to the service as CurrentPage 1.
        /// </summary>
        private int _page = 0;

        /// <summary>
        /// The 10 only sets the starting capacity of the wrapped list; the collection itself starts
        /// empty.
        /// </summary>
        private ObservableCollection<LaboratoryGetListResponseEntry> _laboratories = new ObservableCollection<LaboratoryGetListResponseEntry>(new List<LaboratoryGetListResponseEntry>(10));
        public ObservableCollection<LaboratoryGetListResponseEntry> Laboratories
        {
            get { return _laboratories; }
            private set
            {
                SetProperty(ref _laboratories, value);
                OnPropertyChanged(nameof(Laboratories));
            }
        }

        private Task<List<LaboratoryGetListResponseEntry>> _currentLaboratoryTask;
        private CancellationTokenSource _currentCancellationTokenSource;

        public async Task LoadLaboratories()
        {
            CancellationTokenSource cancellationToken = new CancellationTokenSource();

            // Cancels an earlier load that is still running, so that load's own cancellation check
            // below drops its result.
            if (_currentLaboratoryTask != null && !_currentLaboratoryTask.IsCompleted)
            {
                _currentCancellationTokenSource.Cancel();
            }

            EnterBusyState();

            try
            {
                // Clears in place, so the view empties at once while the request is pending.
                Laboratories.Clear();
                _currentCancellationTokenSource = cancellationToken;
                _currentLaboratoryTask = GetLaboratorysAsync(1, cancellationToken.Token);

                ObservableCollection<LaboratoryGetListResponseEntry> laboratorys = new ObservableCollection<LaboratoryGetListResponseEntry>(await _currentLaboratoryTask);

                // This is set when a later LoadLaboratories call has cancelled this one; that
                // later call then writes the list.
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                Laboratories = new ObservableCollection<LaboratoryGetListResponseEntry>(laboratorys);

                // Initialize page at 1
                _page = 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                await PopupUtils.ShowError(ex.Message);
            }
            finally
            {
                LeaveBusyState();
            }
        }

        public async Task NextLaboratorysPage()
        {
            try
            {
                // _page is incremented before the call, so a call that starts meanwhile asks for the
                // page after it; a failed request steps it back.
                List<LaboratoryGetListResponseEntry> nextLaboratorys = await GetLaboratorysAsync(++_page);
                // Copied after the await, so a page that another call added meanwhile is kept.
                List<LaboratoryGetListResponseEntry> currentLaboratorys = new List<LaboratoryGetListResponseEntry>(Laboratories);

                // An empty page changes nothing, but _page stays advanced, so the next call asks
                // for the page after it.
                if (nextLaboratorys.Count > 0)
                {
                    currentLaboratorys.AddRange(nextLaboratorys);
                    Laboratories = new ObservableCollection<LaboratoryGetListResponseEntry>(currentLaboratorys);
                }
            }
            catch (Exception e)
            {
                _page--;
                await PopupUtils.ShowError(e.Message);
            }
            finally
            {
                // This method enters no busy state itself; the finally leaves one only while
                // IsBusy is set.
                if (IsBusy) LeaveBusyState();
            }
        }

        public async Task OnItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            LaboratoryGetListResponseEntry item = e.Item as LaboratoryGetListResponseEntry;

            // load more search items if latest item appears on screen
            if (item == Laboratories.ToList()[Laboratories.Count - 1])
            {
                await NextLaboratorysPage();
            }
        }
    }
}
