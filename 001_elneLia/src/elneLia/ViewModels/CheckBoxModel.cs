/*
 * An observable pair of an arbitrary value and its display text, with an automation id for UI
 * tests. Changes to Value and Text raise property-change notifications.
 */
using System.Runtime.CompilerServices;

namespace elneLia.ViewModels
{
    public sealed class CheckBoxModel : ObservableObject
    {
        private object _value;

        private string _text;

        public CheckBoxModel(object value,
                             string text,
                             string automationId = null)
        {
            Value = value;
            Text = text;
            AutomationId = automationId;
        }

        #region Observable Properties

        public object Value
        {
            get { return _value; }
            set { SetProperty(ref _value, value); }
        }

        public string Text
        {
            get { return _text; }
            set { SetProperty(ref _text, value); }
        }

        #endregion

        #region Non Observable Properties

        /// <summary>
        /// A plain property: changing it after construction raises no change notification.
        /// </summary>
        public string AutomationId { get; set; }

        #endregion
    }
}
