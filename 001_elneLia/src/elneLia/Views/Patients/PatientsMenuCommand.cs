/*
 * Adds the patients entry to the main menu: the command answers only the "Patients" id, opens a
 * patient list page tied to the master-detail context, and supplies the placeholder detail shown
 * until a patient is picked.
 */
using System.Threading.Tasks;
using elneLia.Resources;
using elneLia.Utils;
using elneLia.Views.Core;
using elneLia.Views.Patients.Overview;
using Xamarin.Forms;

namespace elneLia.Views.Patients
{
    public sealed class PatientsMenuCommand : OpenPageMainMenuCommand
    {
        public PatientsMenuCommand(IAppShellContext context) : base(context, true)
        {
        }

        /// <summary>
        /// Exact, case-sensitive comparison, so any other id, including null, returns false.
        /// </summary>
        public override bool CanExecute(string id)
            => id == "Patients";

        protected override Task<Page> CreatePage(PageFactoryContext factoryContext)
            => Task.FromResult<Page>(new PatientListPage(factoryContext.MasterDetailContext));

        protected override Page CreateEmptyDetailPage()
            => new NoListEntrySelectedPage(
                AppResources.Patients_SelectAPatientToDisplay,
                ResourceUtils.GetSvgImageResourceUri("empty-patient-details-undraw-connecting-teams.svg"));
    }
}
