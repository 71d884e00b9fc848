/*
 * Presents one lab result as a list row. Result drives the computed properties: the H or L text,
 * whether and in which colour the patho indicator shows, and the note icon. The layout rectangles
 * give platform-dependent positions, and IsChildren with IsLastElement decide the connector flag.
 * Only the full constructor sets NormalText, Clicked and the flags.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using fenlaNex.Web.Api.V3.Models;
using elneLia.Helpers;

namespace elneLia.ViewModels
{
    public class ParameterRowViewModel : BaseViewModel
    {
        public string NormalText { get; set; }

        public ParameterRowViewModel(GetResultResultData result, ICommand clicked, bool isChildren, bool isLastElement)
        {
            // The converted text is taken once at construction; later changes to Result do not
            // update it.
            NormalText = result.GetConvertedNormalText();
            Result = result;
            Clicked = clicked;
            IsChildren = isChildren;
            IsLastElement = isLastElement;
        }

        public ParameterRowViewModel(GetResultResultData result)
        {
            Result = result;
        }

        /// <summary>
        /// Every computed getter reads Result, which this constructor leaves null, so Result must
        /// be assigned before the row is bound.
        /// </summary>
        public ParameterRowViewModel()
        {
        }

        public string PathoIndicatorText
        {
            get
            {
                // Example: VeryHigh gives "H", Low gives "L", and Normal or any other flag gives
                // an empty string.
                if (Result.PathoFlag == ResultPathoType.High || Result.PathoFlag == ResultPathoType.VeryHigh)
                    return "H";
                else if (Result.PathoFlag == ResultPathoType.Low || Result.PathoFlag == ResultPathoType.VeryLow)
                    return "L";
                else
                    return "";
            }
        }

        public Rectangle LayoutBoundsAbsoluteParameter
        {
            get
            {
                // Android and all other platforms share the same bounds; only iOS uses its own X
                // and Y.
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        return new Rectangle(0.25, 0.5, 2, 2);
                    case Device.iOS:
                        return new Rectangle(0.425, 0.4, 2, 2);
                    default:
                        return new Rectangle(0.25, 0.5, 2, 2);
                }
            }
        }

        public Rectangle LayoutBoundsAbsoluteLastParameter
        {
            get
            {
                // Same split as above; here only X differs on iOS.
                switch (Device.RuntimePlatform)
                {
                    case Device.Android:
                        return new Rectangle(0.25, -1, 2, 0.75);
                    case Device.iOS:
                        return new Rectangle(0.425, -1, 2, 0.75);
                    default:
                        return new Rectangle(0.25, -1, 2, 0.75);
                }
            }
        }

        public bool ShowPathoIndicator
        {
            get
            {
                // True for every flag except Normal, so a flag outside the four high and low
                // values shows the indicator with empty text and the default colour.
                return Result.PathoFlag != ResultPathoType.Normal;
            }
        }

        public Color PathoIndicatorColor
        {
            get
            {
                // Both colours are read from application resources by key; the keys must exist and
                // hold Color values.
                if (Result.PathoFlag == ResultPathoType.VeryLow || Result.PathoFlag == ResultPathoType.VeryHigh)
                    return (Color) Application.Current.Resources["Red"];
                else if (Result.PathoFlag == ResultPathoType.Low || Result.PathoFlag == ResultPathoType.High)
                    return (Color) Application.Current.Resources["ResultDetail_Patho"];
                else
                    return default(Color);
            }
        }

        public bool ShowNoteIcon
        {
            get
            {
                // Notes that contain only whitespace count as no notes.
                return !String.IsNullOrWhiteSpace(Result.Notes);
            }
        }

        public GetResultResultData Result { get; set; }
        
        public ICommand Clicked { get; set; }

        public bool IsChildren { get; set; }

        /// <summary>
        /// Computed on each read. The setter discards writes, and no change is raised when
        /// IsChildren or IsLastElement changes.
        /// </summary>
        public bool IsChildrenAndNotLast
        {
            get
            {
                return IsChildren && !IsLastElement;
            }
            set { }
        }

        public bool IsLastElement { get; set; }
    }
}
