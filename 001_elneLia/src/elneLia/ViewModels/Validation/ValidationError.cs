/*
 * Base error record holding a group, a code and a message, all of which must be non-null; the
 * message also serves as its string form. The internal Rule and Index properties are settable
 * after construction.
 */
using System;
using elneLia.ViewModels.Validation.Internals;

namespace elneLia.ViewModels.Validation
{
	public class ValidationError
	{
		protected internal ValidationError(String group, Object errorCode, String errorMessage)
		{
			Group = group ?? throw new ArgumentNullException(nameof(group));
			ErrorCode = errorCode ?? throw new ArgumentNullException(nameof(errorCode));
			ErrorMessage = errorMessage ?? throw new ArgumentNullException(nameof(errorMessage));
		}

		public String Group { get; }
		public Object ErrorCode { get; }
		public String ErrorMessage { get; }
		internal ValidationRule Rule { get; set; }
		internal int Index { get; set; }

		public override String ToString()
		{
			return ErrorMessage;
		}
	}
}
