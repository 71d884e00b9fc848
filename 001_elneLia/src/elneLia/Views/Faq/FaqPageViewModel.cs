/*
 * Loads the whole FAQ list from FaqService in one request and wraps each item in an entry view
 * model that refers back to this object. Each load first cancels earlier work and runs under a
 * cancelable operation manager. It then calls UIUpdateRequested so the page can rebuild its views.
 * Expanded entries are forwarded through OnEntryAppeared.
 */
#nullable enable

using System;
using System.Linq;
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;

namespace elneLia.Views.Faq
{
    public class FaqPageViewModel : BaseViewModel
    {
        private ListViewModel<FaqEntryViewModel> _faqList;
        private readonly FaqService _faqService = new FaqService();
        private readonly CancelableConcurrentOperationManager _operationManager
            = new CancelableConcurrentOperationManager();

        public FaqPageViewModel()
        {
            // The near-maximal page size makes page zero cover every entry.
            FaqList = new ListViewModel<FaqEntryViewModel> { PageSize = int.MaxValue - 1 };
        }

        public Action? UIUpdateRequested { get; set; }

        public ListViewModel<FaqEntryViewModel> FaqList
        {
            get => _faqList;
            private set => SetProperty(ref _faqList, value);
        }

        public Action<FaqEntryViewModel>? OnEntryAppeared { get; set; }

        internal void OnExpanded(FaqEntryViewModel faqEntry)
        {
            OnEntryAppeared?.Invoke(faqEntry);
        }

        public override void CancelOperations()
        {
            base.CancelOperations();

            _operationManager.Cancel();
        }

        public async Task LoadFaqs()
        {
            // Cancels any earlier load before starting a new one.
            CancelOperations();

            await PerformListLoading(FaqList, true, () => _operationManager.Perform(async op =>
            {
                var response = await _faqService.GetFaqListAsync(
                    new FaqServiceCore.GetListArgs(op.CancellationToken)
                    {
                        CurrentPage = 0,
                        ItemsPerPage = FaqList.PageSize,
                    }
                );

                await FaqList.SetFirstPage(response.Select(x =>
                {
                    return new FaqEntryViewModel(this, x);
                }).ToList());
            }));

            // Invoked after loading finishes so the page rebuilds its views from the current items
            // in FaqList.
            UIUpdateRequested?.Invoke();
        }
    }
}
