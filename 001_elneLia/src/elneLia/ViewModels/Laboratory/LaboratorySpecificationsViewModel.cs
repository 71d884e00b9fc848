/*
 * Fetches the specifications of one laboratory, optionally narrowed by a search string, and
 * exposes them grouped for a list. LoadLaboratorySpecifications cancels an earlier fetch that is
 * still running, then awaits the service and drops results whose token was cancelled. Otherwise it
 * replaces the whole grouped collection with the output of SortList. Errors are shown in a popup,
 * and the finally block always leaves the busy state.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Effects;
using elneLia.Helpers;
using elneLia.Models;
using elneLia.Models.Result;
using elneLia.Services;
using elneLia.Views;
using elneLia.Views.ResultsOverview.Patial;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using elneLia.Resources;

namespace elneLia.ViewModels.Laboratory
{
    public class LaboratorySpecificationsViewModel : BaseViewModel
    {
        private readonly LaboratorySpecificationService _service = new LaboratorySpecificationService();
        /// <summary>
        /// Task and token source of the newest fetch; the next call checks them to decide whether
        /// to cancel.
        /// </summary>
        private Task<ICollection<LaboratorySpecification>> _currentServicesTask;
        private CancellationTokenSource _currentCancellationTokenSource;

        private ObservableCollection<Grouping<string, LaboratorySpecification>>
            _laboratorySpecificationsGrouped =
                new ObservableCollection<Grouping<string, LaboratorySpecification>>();
        
        public ObservableCollection<Grouping<string, LaboratorySpecification>> LaboratorySpecificationsGrouped
        {
            get => _laboratorySpecificationsGrouped;
            // Assigned only with SortList output, so the list is replaced as a whole rather than
            // edited.
            private set
            {
                SetProperty(ref _laboratorySpecificationsGrouped, value);
                OnPropertyChanged(nameof(LaboratorySpecificationsGrouped));
            }
        }
        
        /// <summary>
        /// Set from the constructor argument. Loads take their laboratory ID as a separate
        /// parameter and do not read this entry.
        /// </summary>
        public LaboratoryGetListResponseEntry Laboratory { get; set; }
        
        public LaboratorySpecificationsViewModel(LaboratoryGetListResponseEntry lab)
        {
            Laboratory = lab;
        }
        
        /// <summary>
        /// Sorts by Name, then groups by NameSort. Each group keeps the Name order, and groups
        /// appear in the order of their first member. Example: Calcium (key C), Albumin (key A) and
        /// Chloride (key C) sort to Albumin, Calcium, Chloride, giving group A [Albumin] then group
        /// C [Calcium, Chloride].
        /// </summary>
        private ObservableCollection<Grouping<string, LaboratorySpecification>> SortList(
            List<LaboratorySpecification> labSpecifications)
        {
            return new ObservableCollection<Grouping<string, LaboratorySpecification>>(
                from specification in labSpecifications
                orderby specification.Name
                group specification by specification.NameSort
                into laboratoryGroup
                select new Grouping<string, LaboratorySpecification>(
                    laboratoryGroup.Key, laboratoryGroup
                ));
        }
        
        public async Task LoadLaboratorySpecifications(int laboratoryId, string search = null)
        {
            var cancellationToken = new CancellationTokenSource();

            if (_currentServicesTask != null && !_currentServicesTask.IsCompleted)
            {
                _currentCancellationTokenSource.Cancel();
            }

            EnterBusyState();

            try
            {
                _currentCancellationTokenSource = cancellationToken;
                _currentServicesTask =
                    _service.GetLaboratorySpecificationsAsync(laboratoryId, search, cancellationToken.Token);

                // The awaited collection is copied into a list for SortList.
                var laboratorySpecifications = new List<LaboratorySpecification>(await _currentServicesTask);

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                LaboratorySpecificationsGrouped = SortList(laboratorySpecifications);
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
    }
}
