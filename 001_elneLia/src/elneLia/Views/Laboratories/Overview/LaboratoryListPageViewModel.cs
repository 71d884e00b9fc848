/*
 * Drives the paged laboratory list: loads the first page, appends further pages as the last item
 * scrolls into view, and opens a laboratory's detail page. Both first-page and next-page loads run
 * through one shared _loadOperation, and each load cancels the previous one before it starts.
 * Results land in Laboratories, whose PageSize and NextPageIndex are used to build each request to
 * LaboratoryService.
 */
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.Utils;
using elneLia.ViewModels;
using elneLia.Views.Core;
using System;
using System.Threading.Tasks;

namespace elneLia.Views.Laboratories.Overview
{
	public class LaboratoryListPageViewModel : BaseViewModel
	{
		private readonly IMasterDetailPageContext _masterDetailContext;

		private readonly LaboratoryService _service = new LaboratoryService();
		/// <summary>
		/// Shared by both load methods, so at most one list request is running at a time.
		/// </summary>
		private readonly CancelableConcurrentOperationManager _loadOperation = new CancelableConcurrentOperationManager();

		public ListViewModel<LaboratoryListEntryViewModel> Laboratories { get; }
			= new ListViewModel<LaboratoryListEntryViewModel>();

		public LaboratoryListPageViewModel(IMasterDetailPageContext masterDetailContext)
		{
			_masterDetailContext = masterDetailContext;

			// The constructor replaces the initializer's instance with one set to 25 items per
			// page and 25 skeleton placeholders.
			Laboratories = new ListViewModel<LaboratoryListEntryViewModel>
			{
				PageSize = 25,
				SkeletonCount = 25,
				SkeletonFactory = idx => LaboratoryListEntryViewModel.CreateAsSkeleton("skeleton skeleton extra long"),
			};
		}

		public override void CancelOperations()
		{
			base.CancelOperations();
			_loadOperation.Cancel();
		}

		public async Task LoadLaboratories()
		{
			// Stops a running first-page or next-page request before the list is reloaded from
			// page 0.
			_loadOperation.Cancel();

			await PerformListLoading(Laboratories, true, async () =>
			{
				await _loadOperation.PerformWithData(op => _service.GetLaboratoryListAsync(new LaboratoryServiceCore.GetListArgs(op.CancellationToken)
				{
					CurrentPage = 0,
					ItemsPerPage = Laboratories.PageSize,
				}), op => Laboratories.SetFirstPage(op.Data));
			});
		}

		public Task OpenLaboratory(LaboratoryListEntryViewModel laboratory)
		{
			return PerformNavigation(async () =>
			{
				if (_masterDetailContext.IsMasterDetailMode)
				{
					// Only in master-detail mode is the opened laboratory recorded on the list;
					// otherwise the method only navigates.
					Laboratories.OpenItem = laboratory;
				}
				
				await _masterDetailContext.GoToDetailPage(LaboratoryPage.Create(laboratory.Id, true));
			});
		}

		public async Task OnLastItemAppearing(LaboratoryListEntryViewModel laboratory)
		{
			// Loads more only when the appearing entry is the current last item and the list
			// allows another page.
			if (Laboratories.CanAddNextPage && laboratory == Laboratories.GetLastItem())
			{
				await LoadNextLaboratoriesPage();
			}
		}

		public async Task LoadNextLaboratoriesPage()
		{
			if (!Laboratories.CanAddNextPage)
				return;

			_loadOperation.Cancel();

			await PerformNextListPageLoading(Laboratories, async () =>
			{
				await _loadOperation.PerformWithData(op => _service.GetLaboratoryListAsync(new LaboratoryServiceCore.GetListArgs(op.CancellationToken)
				{
					CurrentPage = Laboratories.NextPageIndex,
					ItemsPerPage = Laboratories.PageSize,
				}), op =>
				{
					// AddNextPage is called synchronously, so a completed task is returned to
					// satisfy the Task-returning callback.
					Laboratories.AddNextPage(op.Data);
					return Task.CompletedTask;
				});
			});
		}
	}
}
