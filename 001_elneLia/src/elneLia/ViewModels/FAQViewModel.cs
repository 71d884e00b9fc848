/*
 * Loads the FAQ list from FAQService and publishes it as FAQList. Each LoadFaqs call cancels an
 * earlier request that is still running and stores its own token source and task in the shared
 * fields. It drops its result if its token was cancelled, so only the latest call writes FAQList.
 * Failures are logged to the console and shown in an error popup, and the busy state is left in
 * every case.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using elneLia.Services;
using elneLia.Helpers;
using fenlaNex.Web.Api.V3.Models;

namespace elneLia.ViewModels
{
	public class FAQViewModel : BaseViewModel
	{
		private readonly FAQService _service = new FAQService();

        private List<FaqGetListResponseEntry> _faqList = new List<FaqGetListResponseEntry>();
		public List<FaqGetListResponseEntry> FAQList
		{
			get { return _faqList; }
			private set
			{
				SetProperty(ref _faqList, value);
				OnPropertyChanged(nameof(FAQList));
			}
		}

		private Task<ICollection<FaqGetListResponseEntry>> _currentServicesTask;
		private CancellationTokenSource _currentCancellationTokenSource;

        public async Task LoadFaqs()
		{
			// A new source is created for each call. The previous source stays in the field until
			// it is overwritten below, so it can still be cancelled here.
			CancellationTokenSource cancellationToken = new CancellationTokenSource();

			if (_currentServicesTask != null && !_currentServicesTask.IsCompleted)
			{
				_currentCancellationTokenSource.Cancel();
			}

			EnterBusyState();

			try
			{
				_currentCancellationTokenSource = cancellationToken;
				_currentServicesTask = _service.GetFaqListAsync(cancellationToken.Token);

				// The ObservableCollection constructor throws on a null result; that exception
				// lands in the catch and shows an error popup.
				ObservableCollection<FaqGetListResponseEntry> pendingServices = new ObservableCollection<FaqGetListResponseEntry>(await _currentServicesTask);
				
				if (cancellationToken.IsCancellationRequested)
				{
					return;
				}

				FAQList = pendingServices.ToList();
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
