/*
 * Holds two display settings, a PDF options choice and a graphic reference choice, as bindable
 * properties whose setters store the value and raise a change notification by name on every
 * assignment, with no equality check.
 */
using elneLia.Enums.Configuration;
using elneLia.Resources;

namespace elneLia.ViewModels.Configuration
{
    public class DisplayViewModel : BaseViewModel
    {
        private ExtendetPdfOptions _showExtendetPdfOptions;
        private GraphicReference _useGraphicReference;

        public ExtendetPdfOptions ShowExtendetPdfOptions
        {
            get => _showExtendetPdfOptions;
            set
            {
                _showExtendetPdfOptions = value;
                OnPropertyChanged("ShowExtendetPdfOptions");
            }
        }

        public GraphicReference UseGraphicReference
        {
            get => _useGraphicReference;
            set
            {
                _useGraphicReference = value;
                OnPropertyChanged("UseGraphicReference");
            }
        }
    }
}
