/*
 * Shows one cumulative-result cell: the constructor copies the value, text, normal range and
 * pathology flag from a result item, plus a caller-given color, then loads the XAML and binds its
 * content to this view.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using fenlaNex.Web.Api.V3.Models;

namespace elneLia.Views.Results.CumulativeResultView.Patial
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResultValueCell : ContentView
    {
        /// <summary>
        /// These are plain auto-properties that raise no change notice, so bound markup only shows
        /// what they hold when the binding context is set.
        /// </summary>
        public string ValueText { get; set; }
        public double? Value { get; set; }
        public double? NormalHigh { get; set; }
        public double? NormalLow { get; set; }
        public ResultPathoType PathoFlag { get; set; }
        public Color Color { get; set; }
        
        public ResultValueCell(GetCumulativeResultsResultData cellData, Color color)
        {
            Value = cellData.Value;
            ValueText = cellData.ValueText;
            NormalHigh = cellData.NormalHigh;
            NormalLow = cellData.NormalLow;
            PathoFlag = cellData.PathoFlag;

            Color = color;

            InitializeComponent();

            // Content comes from InitializeComponent, so the binding context can only be set after
            // that call.
            this.Content.BindingContext = this;
        }
    }
}
