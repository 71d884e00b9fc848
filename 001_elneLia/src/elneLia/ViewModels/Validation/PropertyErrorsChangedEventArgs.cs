/*
 * Immutable event data naming a property, whether it now has errors, and the validation scenario
 * tied to the change.
 */
using System;

namespace elneLia.ViewModels.Validation
{
	public sealed class PropertyErrorsChangedEventArgs : EventArgs
	{
		public PropertyErrorsChangedEventArgs(String propertyName, Boolean hasErrors, ValidationScenario scenario)
		{
			PropertyName = propertyName;
			HasErrors = hasErrors;
			Scenario = scenario;
		}

		public String PropertyName { get; }
		public Boolean HasErrors { get; }
		public ValidationScenario Scenario { get; }
	}
}
