/*
 * Optional hooks for a view-model operation, run at preparation, cleanup, success and the final
 * step, with synchronous and asynchronous variants. AssignTo copies every hook onto another
 * options object.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace elneLia.ViewModels
{
	public abstract class ViewModelOperationOptionsBase
	{
		public Func<Task> OnPrepareOperationAsync { get; set; }
		public Func<Task> OnCleanupOperationAsync { get; set; }
		public Action OnSucceeded { get; set; }
		public Func<Task> OnSucceededAsync { get; set; }
		public Action OnFinally { get; set; }
		public Func<Task> OnFinallyAsync { get; set; }

		public void AssignTo(ViewModelOperationOptionsBase target)
		{
			if (target == null)
			{
				throw new ArgumentNullException(nameof(target));
			}

			// Reflection over the base type copies only the six hooks declared here, even when
			// this object or the target is a derived type with more properties.
			foreach (PropertyInfo prop in typeof(ViewModelOperationOptionsBase).GetProperties())
			{
				prop.SetValue(target, prop.GetValue(this));
			}
		}
	}
}
