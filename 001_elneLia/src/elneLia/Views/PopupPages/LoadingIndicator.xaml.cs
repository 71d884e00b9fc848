/*
 * Shows a modal loading popup whose animation is an HTML/CSS page rendered in a web view: a capped
 * glass whose brand-coloured fill grows from 0% to 93% height every 1.5 seconds, with five
 * coloured bubbles inside it. The constructor reads two colours from the application resources,
 * picks platform-specific box dimensions, splices both into one interpolated HTML string and sets
 * the caption. The caller's wait handle is set once the web view reports that navigation finished,
 * so a caller waiting on it knows the animation page has loaded. The popup ignores the hardware
 * back button, so it cannot be dismissed that way.
 */
using System.Threading;
using elneLia.Components;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace elneLia.Views.PopupPages
{
    public partial class LoadingIndicator : AppPopupPage
    {
        /// <summary>
        /// text is the initial caption; waitHandle is only set here, never reset or waited on, so
        /// the caller decides whether to wait and for how long.
        /// </summary>
        public LoadingIndicator(string text, EventWaitHandle waitHandle)
        {
            // InitializeComponent must run first because it creates wv_loading and lbl_text, which
            // every later statement uses.
            InitializeComponent();
            
            // Set loaded flag on navigation finished
            wv_loading.NavigationFinished = () => {waitHandle.Set(); };
            
            // Set Colors
            string brandColorHex = ((Color) Application.Current.Resources["BrandColor"]).ToHex().Remove(1, 2);
            // ToHex yields "#AARRGGBB"; removing the two characters after the "#" drops the alpha
            // byte to give the CSS form "#RRGGBB", e.g. "#FF12AB34" becomes "#12AB34", so any
            // transparency in the resource colour is lost. The brand colour paints the rising fill
            // and the bubble colour paints the bubbles. Both casts fail if a resource key is
            // missing or holds something other than a Color.
            string loadingBubbleColorHex = ((Color) Application.Current.Resources["LoadingBubbleColor"]).ToHex().Remove(1, 2);
            
            // Set Size
            string boxCss;
            // The box rule chosen here is inserted as {boxCss} into the interpolated verbatim HTML
            // string below, where every literal CSS brace is written doubled so it is not read as
            // an interpolation hole; any CSS added to that string must follow the same rule.
            // Comparing RuntimePlatform with the string "iOS" matches Device.iOS.
            if (Device.RuntimePlatform == "iOS")
            {
                // On iOS the box is three times larger (67.5 x 225 px against 22.5 x 75 px) and is
                // placed with a fixed 50px left margin instead of being centred.
                boxCss = @".box{
                                position: relative;
                                background: transparent;
                                width: 67.5px;
                                height: 225px;
                                display: block;
                                margin-left: 50px;
                                margin-top: 5%;
                            }";
            }
            else
            {
                // Every other platform, Android included, gets the small box centred horizontally
                // by margin: auto; the following margin-top then overrides only the top margin,
                // setting it to 5%.
                boxCss = @".box{
                                position: relative;
                                background: transparent;
                                width: 22.5px;
                                height: 75px;
                                display: block;
                                margin: auto;
                                margin-top: 5%;
                            }";
            }
            
            // Set Content
            wv_loading.Source = new HtmlWebViewSource
            {
                Html = $@"
                        <style> 
                            body{{
                                background: transparent;
                            }}
                            {boxCss}
                            .container{{
                                position: absolute;
                                width: 100%;
                                height: 100%;
                                background: none;
                            }}
                            .glass{{
                                position: absolute;
                                height: 100%;
                                width: 100%;
                                background: #B5F0E8;
                                opacity: 0.7;
                                border-bottom-left-radius: 50px;
                                border-bottom-right-radius: 50px;
                                z-index: 2;
                            }}
                            .cap-left{{
                                position: absolute;
                                width: 50%;
                                height: 15%;
                                top: -15%;
                                background: #5b5b5a;
                            }}
                            .cap-right{{
                                position: absolute;
                                width: 50%;
                                height: 15%;
                                top: -15%;
                                right: 0%;
                                background: #3C3C3B;
                            }}
                            .fill{{
                                position: absolute;
                                height: 90%;
                                width: 80%;
                                background: {brandColorHex};
                                opacity: 1;
                                bottom: 5%;
                                left: 10%;
                                border-bottom-left-radius: 50px;
                                border-bottom-right-radius: 50px;
                                animation: slime 1.5s infinite;
                                z-index: 1;
                            }}
                            .bubble-1{{
                                position: absolute;
                                height: 10%;
                                width: 35%;
                                top: 10%;
                                left: 15%;
                                border-radius: 50%;
                                background: {loadingBubbleColorHex};
                            }}
                            .bubble-2{{
                                position: absolute;
                                height: 8%;
                                width: 33%;
                                top: 25%;
                                right: 15%;
                                border-radius: 50%;
                                background: {loadingBubbleColorHex};
                            }}
                            .bubble-3{{
                                position: absolute;
                                height: 10%;
                                width: 35%;
                                top: 40%;
                                left: 15%;
                                border-radius: 50%;
                                background: {loadingBubbleColorHex};
                            }}
                            .bubble-4{{
                                position: absolute;
                                height: 8%;
                                width: 33%;
                                top: 55%;
                                right: 15%;
                                border-radius: 50%;
                                background: {loadingBubbleColorHex};
                            }}
                            .bubble-5{{
                                position: absolute;
                                height: 8%;
                                width: 33%;
                                top: 75%;
                                left: 15%;
                                border-radius: 50%;
                                background: {loadingBubbleColorHex};
                            }}

                            @keyframes slime{{
                                0%{{
                                height: 0%;
                                }}
                                10%{{
                                height: 10%;
                                }}
                                15%{{
                                height: 15%;
                                }}
                                20%{{
                                height: 20%;
                                }}
                                25%{{
                                height: 25%;
                                }}
                                30%{{
                                height: 30%;
                                }}
                                35%{{
                                height: 35%;
                                }}
                                40%{{
                                height: 40%;
                                }}
                                45%{{
                                height: 45%;
                                }}
                                50%{{
                                height: 50%;
                                }}
                                55%{{
                                height: 55%;
                                }}
                                60%{{
                                height: 60%;
                                }}
                                65%{{
                                height: 65%;
                                }}
                                70%{{
                                height: 70%;
                                }}
                                75%{{
                                height: 75%;
                                }}
                                80%{{
                                height: 80%;
                                }}
                                85%{{
                                height: 85%;
                                }}
                                90%{{
                                height: 90%;
                                }}
                                95%{{
                                height: 92%;
                                }}
                                100%{{
                                height: 93%;
                                }}
                            }}
                        </style>
                        <div class='box'>
                           <div class='container'>
                              <div class='glass'>
                                 <div class='cap-left'></div>
                                 <div class='cap-right'></div>
                                 <div class='fill'>
                                    <div class='bubble-1'></div>
                                    <div class='bubble-2'></div>
                                    <div class='bubble-3'></div>
                                    <div class='bubble-4'></div>
                                    <div class='bubble-5'></div>
                                    <div class='bubble-6'></div>
                                 </div>
                              </div>
                           </div>
                        </div>",
            };
            
            // Set Text
            lbl_text.Text = text;
        }

        /// <summary>
        /// Reads and writes the label directly rather than through a bindable property, so the
        /// caption can be changed while the popup is visible but cannot be data-bound.
        /// </summary>
        public string Text
        {
            get => lbl_text.Text;
            set => lbl_text.Text = value;
        }

        /// <summary>
        /// Stays true until the first OnAppearing finishes, which limits the Android web view
        /// workaround to the popup's first appearance.
        /// </summary>
        private bool _isInitialAppearance = true;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // Fix for cut off pop-up on Android only on initial appearance
            if (_isInitialAppearance && Device.RuntimePlatform == Device.Android)
            {
                // Triggers the web view's navigation-finished handling by hand on Android's first
                // appearance; later appearances do not repeat it.
                wv_loading.OnNavigationFinished();
            }

            // Cleared on every platform, not only Android, so the flag always marks the first
            // appearance whatever the platform.
            _isInitialAppearance = false;
        }

        /// <summary>
        /// Returning true marks the hardware back press as handled, so Android's back button does
        /// not close the loading popup; it stays until code dismisses it.
        /// </summary>
        protected override bool OnBackButtonPressed() => true;
    }
}
