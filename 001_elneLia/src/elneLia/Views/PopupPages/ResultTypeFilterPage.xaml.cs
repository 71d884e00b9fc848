/*
 * Shows a popup of switches, one per result type, that let the user pick which result types to
 * filter by. The constructor turns the given filter list into toggled switches. Saving rebuilds
 * the list from the switches, broadcasts it through MessagingCenter and then removes the popup
 * from the popup navigation stack.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.Extensions;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.PopupPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultTypeFilterPage : PopupPageExtension
    {
        /// <summary>
        /// Holds the list passed to the constructor until save replaces it with the list read back
        /// from the switches.
        /// </summary>
        private List<ResultTypeFilterMask> _resultFilterTypes;

        public ResultTypeFilterPage(List<ResultTypeFilterMask> resultFilterTypes = null)
        {
            InitializeComponent();
            // With no list given, the single None entry toggles no switch, so every switch keeps
            // its initial state from the XAML.
            if (resultFilterTypes == null)
            {
                resultFilterTypes = new List<ResultTypeFilterMask>() {ResultTypeFilterMask.None};
            }
            _resultFilterTypes = resultFilterTypes;
            foreach (var type in _resultFilterTypes)
            {
                // Each mask value toggles its matching switch, and a repeated value only toggles
                // the same switch again. A value not listed here throws, so callers may pass only
                // None and these eight types.
                switch (type)
                {
                    case ResultTypeFilterMask.None:
                        break;
                    case ResultTypeFilterMask.FinalResult:
                        sw_End.IsToggled = true;
                        break; 
                    case ResultTypeFilterMask.PartialResult:
                        sw_Part.IsToggled = true;
                        break; 
                    case ResultTypeFilterMask.ArchiveResult:
                        sw_Archive.IsToggled = true;
                        break;
                    case ResultTypeFilterMask.PreliminaryResult:
                        sw_Provision.IsToggled = true;
                        break;
                    case ResultTypeFilterMask.SubsequentRequest:
                        sw_Additional.IsToggled = true;
                        break;
                    case ResultTypeFilterMask.SpecialistResult:
                        sw_Consultant.IsToggled = true;
                        break;
                    case ResultTypeFilterMask.CollaborativeLaboratoryResult:
                        sw_Collaborative.IsToggled = true;
                        break;
                    case ResultTypeFilterMask.MicrobiologyResult:
                        sw_Microbiology.IsToggled = true;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        private void Btn_save_OnClicked(object sender, EventArgs e)
        {
            // Starts a new list, so the caller's list is not modified. If no switch is on, the
            // list stays empty, and None is never added here.
            _resultFilterTypes = new List<ResultTypeFilterMask>();
            if (sw_End.IsToggled)
            {
                _resultFilterTypes.Add(ResultTypeFilterMask.FinalResult);
            }
            if (sw_Part.IsToggled)
            {
                _resultFilterTypes.Add(ResultTypeFilterMask.PartialResult);
            }
            if (sw_Archive.IsToggled)
            {
                _resultFilterTypes.Add(ResultTypeFilterMask.ArchiveResult);
            }
            if (sw_Consultant.IsToggled)
            {
                _resultFilterTypes.Add(ResultTypeFilterMask.SpecialistResult);
            }
            if (sw_Provision.IsToggled)
            {
                _resultFilterTypes.Add(ResultTypeFilterMask.PreliminaryResult);
            }
            if (sw_Additional.IsToggled)
            {
                _resultFilterTypes.Add(ResultTypeFilterMask.SubsequentRequest);
            }
            if (sw_Microbiology.IsToggled)
            {
                _resultFilterTypes.Add(ResultTypeFilterMask.MicrobiologyResult);
            }
            if (sw_Collaborative.IsToggled)
            {
                _resultFilterTypes.Add(ResultTypeFilterMask.CollaborativeLaboratoryResult);
            }

            // Subscribers must register for sender type ResultTypeFilterPage and this exact
            // message name. Entries follow the order of the checks above: Final and Microbiology
            // toggled give [FinalResult, MicrobiologyResult].
            MessagingCenter.Send(this, "ChangedResultFilter", _resultFilterTypes);
            // Removal starts only after the message has been sent.
            PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
