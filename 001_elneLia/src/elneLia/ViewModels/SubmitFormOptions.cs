using elneLia.Utils;
using System;
using System.Threading.Tasks;

namespace elneLia.ViewModels
{
    /// <summary>
    /// Represents options needed to submit a form of type <see cref="FormViewModel"/>.
    /// </summary>
    internal sealed class SubmitFormOptions : ViewModelOperationOptions
    {
        /// <summary>
        /// Gets or sets the operation to perform for form-submit.
        /// </summary>
        public Func<ICancelableOperation, Task> SubmitOperation { get; set; }
    }
}
