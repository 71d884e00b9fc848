/*
 * View model that holds one laboratory's details and fetches them through LaboratoryService under
 * a loading message, with cancellation. Laboratory is assigned only after the fetch returns, and
 * LaboratoryPage treats a null value as a failed or cancelled load. CancelOperations stops both
 * the base class's operations and the laboratory fetch.
 */
using System;
using System.Threading.Tasks;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Resources;
using elneLia.Utils;
using Microsoft.Rest.TransientFaultHandling;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using elneLia.Extensions;
using elneLia.Services;
using elneLia.Services.Core;
using elneLia.ViewModels;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Internals;

namespace elneLia.Views.Laboratories
{
    public class LaboratoryPageViewModel : BaseViewModel
    {
        LaboratoryGetResponse _laboratory;
        
        readonly CancelableConcurrentOperationManager _operationManager = new CancelableConcurrentOperationManager();

        public LaboratoryPageViewModel(int laboratoryId)
        {
            LaboratoryId = laboratoryId;
        }

        public int LaboratoryId { get; }

        public LaboratoryGetResponse Laboratory
        {
            get => _laboratory;
            // SetProperty raises change notification, so bindings on the page update once the
            // fetch completes.
            set => SetProperty(ref _laboratory, value);
        }

        public override void CancelOperations()
        {
            base.CancelOperations();
            _operationManager.Cancel();
        }

        public async Task LoadLaboratory()
        {
            await PerformLoadingOperation(AppResources.LoadingLaboratory, async () =>
            {
                await _operationManager.Perform(async op =>
                {
                    // A new service instance is created for each load, and the operation's token
                    // lets CancelOperations stop the request.
                    Laboratory = await new LaboratoryService().GetLaboratoryAsync(new LaboratoryServiceCore.GetArgs(LaboratoryId, op.CancellationToken));
                });
            });
        }
    }
}
