/*
 * Shows a single result value against its normal range by relaying five bindable properties into a
 * RangeGraphViewModel, which is the binding context of the view's content. The view model is built
 * once in the constructor and then kept in step in two ways: the CLR setters write to it directly,
 * and the OnPropertyChanged override copies the current property value into it by property name.
 * Values set through bindings or SetValue go through the override rather than the setters.
 */
using fenlaNex.Web.Api.V3.Models;
using elneLia.ViewModels;
using elneLia.Views.Results.ResultDetail.ResultDetailPartialViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.ResultDetailPartialViews {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RangeGraph : ContentView {

        /// <summary>
        /// The registered name strings match the nameof cases in OnPropertyChanged, so renaming a
        /// property needs both kept in step.
        /// </summary>
        public static readonly BindableProperty ValueProperty = BindableProperty.Create("Value", typeof(double?), typeof(ParameterRow));
        public static readonly BindableProperty ValueTextProperty = BindableProperty.Create("ValueText", typeof(string), typeof(ParameterRow));
        public static readonly BindableProperty PathoFlagProperty = BindableProperty.Create("PathoFlag", typeof(ResultPathoType), typeof(ParameterRow));

        public static readonly BindableProperty NormalLowProperty = BindableProperty.Create("NormalLow", typeof(double?), typeof(ParameterRow));
        public static readonly BindableProperty NormalHighProperty = BindableProperty.Create("NormalHigh", typeof(double?), typeof(ParameterRow));

        readonly RangeGraphViewModel _vm;

        public RangeGraph() {
            InitializeComponent();
            // At this point the properties still hold their bindable defaults, because bindings
            // and XAML attributes apply only after construction, so later values have to reach the
            // view model through the setters or OnPropertyChanged.
            this.Content.BindingContext = _vm = new RangeGraphViewModel(PathoFlag, Value, NormalLow, NormalHigh, ValueText);
        }

        public double? Value {
            get { return (double?)GetValue(ValueProperty); }
            set {
                SetValue(ValueProperty, value);
                _vm.ResultValue = value;
                OnPropertyChanged();
            }
        }

        public string ValueText {
            get { return (string)GetValue(ValueTextProperty); }
            set {
                SetValue(ValueTextProperty, value);
                _vm.ValueText = value;
                OnPropertyChanged();
            }
        }

        public ResultPathoType PathoFlag {
            get { return (ResultPathoType)GetValue(PathoFlagProperty); }
            set {
                SetValue(PathoFlagProperty, value);
                _vm.PathoFlag = value;
                OnPropertyChanged();
            }
        }

        public double? NormalLow {
            get { return (double?)GetValue(NormalLowProperty); }
            set {
                SetValue(NormalLowProperty, value);
            }
        }

        public double? NormalHigh {
            get { return (double?)GetValue(NormalHighProperty); }
            set {
                SetValue(NormalHighProperty, value);
                _vm.NormalHigh = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// BindableObject calls this with the property name whenever a bindable value changes,
        /// including from bindings that bypass the CLR setters. Each case reads the current value
        /// and copies it into the view model, while other names pass straight to the base.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName = null) {
            switch (propertyName) {
                case nameof(Value):
                    _vm.ResultValue = Value;
                    break;
                case nameof(PathoFlag):
                    _vm.PathoFlag = PathoFlag;
                    break;
                case nameof(ValueText):
                    _vm.ValueText = ValueText;
                    break;
                case nameof(NormalHigh):
                    _vm.NormalHigh = NormalHigh;
                    break;
                case nameof(NormalLow):
                    _vm.NormalLow = NormalLow;
                    break;
            }

            // The base call raises PropertyChanged so bindings and other listeners still get
            // notified.
            base.OnPropertyChanged(propertyName);
        }
    }
}
