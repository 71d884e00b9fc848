/*
 * Opens the laboratories entry of the main menu. On the first page creation it asks the laboratory
 * service, behind a delayed busy indicator, whether the user has a single laboratory, and keeps
 * the answer in a field for later creations. With a single laboratory it leaves the master-detail
 * layout and opens that laboratory's page directly. Otherwise it opens the laboratory list, and a
 * placeholder detail page is shown until a list entry is picked.
 */
using elneLia.ViewModels;

using Xamarin.Forms;

using System;
using elneLia.Utils;
using elneLia.Views.Core;
using elneLia.Services;
using System.Threading.Tasks;
using elneLia.Services.Core;
using elneLia.Resources;
using elneLia.Views.Laboratories.Overview;

namespace elneLia.Views.Laboratories
{
    public sealed class LaboratoriesMenuCommand : OpenPageMainMenuCommand
    {
        /// <summary>
        /// While this is null, every CreatePage call runs the load again, so a load that leaves it
        /// null is retried on the next open.
        /// </summary>
        private SingleLaboratoryInfo _singleLaboratoryInfo;

        public LaboratoriesMenuCommand(IAppShellContext context)
            : base(context, isMasterDetailPage: true)
        {
        }

        public override Boolean CanExecute(String id)
        {
            // Matches the MainMenuItemId.Laboratories name exactly; any other id, including null,
            // is declined.
            return id == "Laboratories";
        }

        protected override async Task<Page> CreatePage(PageFactoryContext factoryContext)
        {
            Page page = null;
            if (_singleLaboratoryInfo == null)
            {
                await ShellContext.PerformOperation(new ViewModelOperationOptions
                {
                    UseBusyState = true,
                    IsBusyIndicatorDelayed = true,
                    BusyMessage = AppResources.LoadingLaboratoryCount,
                    Operation = async () =>
                    {
                        _singleLaboratoryInfo = await new LaboratoryService().GetSingleLaboratoryInfo();
                    }
                });
            }
            // A null info counts as not single, so the list page is used.
            if (_singleLaboratoryInfo?.IsSingle ?? false)
            {
                // Nothing in this class sets the flag back to true, so once a single laboratory is
                // seen the command stays in the plain-page mode.
                IsMasterDetailPage = false;
                page = LaboratoryPage.Create(_singleLaboratoryInfo.LaboratoryId, isNested: true);
            }
            // page is still null unless the single-laboratory branch ran.
            return page ?? new LaboratoryListPage(factoryContext.MasterDetailContext);
        }

        protected override Page CreateEmptyDetailPage()
        {
            return new NoListEntrySelectedPage(AppResources.Laboratories_SelectALabToGetMoreInformation, ResourceUtils.GetSvgImageResourceUri("empty-laboratory-details-undraw-scientist.svg"));
        }
    }
}
