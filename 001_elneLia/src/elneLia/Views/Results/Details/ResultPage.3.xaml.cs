using elneLia.Views.Results.Components;
using elneLia.Application;
using elneLia.Constants;
using elneLia.Models;
using elneLia.Services;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using elneLia.Views.Results.Details.Services;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Views.Results.Details.Models;
using Rg.Plugins.Popup.Contracts;
using elneLia.Components;
using elneLia.Views.SampleIdAndLabelsPrinting;
using elneLia.Views.Patients.Landing;
using elneLia.Views.Patients.SearchPatient;
using elneLia.Views.SampleCollection;
using elneLia.Views.Patients.Overview;
using elneLia.Components.Services.Popups.Controls;
using LatestVersion;
using elneLia.Components.Colors;
using elneLia.Views.DocumentsService;
using elneLia.Views.Results.Details;
using FFImageLoading;
using elneLia.Views.Results.Details.PreviewsHL7;
using elneLia.Helpers;
using elneLia.Views.Results.Details.SharingSMS;
using elneLia.Views.Eulas;
using System.Security.Policy;


namespace elneLia.Views.Results.Details
{
    public partial class ResultPage
    {

    }
}
