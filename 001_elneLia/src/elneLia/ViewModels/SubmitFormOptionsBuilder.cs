using elneLia.Utils;
using System;
using System.Threading.Tasks;

namespace elneLia.ViewModels
{
    /// <summary>
    /// A builder of <see cref="SubmitFormOptions"/>.
    /// </summary>
    public sealed class SubmitFormOptionsBuilder
    {
        #region Properties

        internal SubmitFormOptions Options { get; } = new SubmitFormOptions();

        #endregion

        #region Methods

        /// <summary>
        /// Specifies a validation function.
        /// </summary>
        /// <param name="validate"></param>
        /// <returns></returns>
        public SubmitFormOptionsBuilder Validate(Func<Task<bool>> validate)
        {
            Options.Validate = validate;
            return this;
        }

        /// <summary>
        /// Specifies the busy message for the form submit operation.
        /// </summary>
        /// <param name="busyMessage"></param>
        /// <returns></returns>
        public SubmitFormOptionsBuilder BusyMessage(string busyMessage)
        {
            Options.BusyMessage = busyMessage;
            return this;
        }

        /// <summary>
        /// Specifies the operation for form submit.
        /// </summary>
        /// <param name="submitOperation"></param>
        /// <returns></returns>
        public SubmitFormOptionsBuilder Operation(Func<ICancelableOperation, Task> submitOperation)
        {
            Options.SubmitOperation = submitOperation;
            return this;
        }

        /// <summary>
        /// Specifies an exception callback.
        /// </summary>
        /// <param name="onException"></param>
        /// <returns></returns>
        public SubmitFormOptionsBuilder OnException(Func<Exception, bool> onException)
        {
            Options.OnException = onException;
            return this;
        }

        #endregion
    }
}
