/*
 * Wraps a trigger type in an object. Three static fields hold ready instances for the None,
 * IntermediateChange and FullChange triggers; FormPropertyBuilder.Value passes None.
 */
namespace elneLia.ViewModels.Validation
{
	public sealed class ValidationScenario
	{
		public ValidationScenario(ValidationTriggerType trigger)
		{
			Trigger = trigger;
		}

		public ValidationTriggerType Trigger { get; }

		public static ValidationScenario None = new ValidationScenario(ValidationTriggerType.None);
		public static ValidationScenario IntermediateChange = new ValidationScenario(ValidationTriggerType.IntermediateChange);
		public static ValidationScenario FullChange = new ValidationScenario(ValidationTriggerType.FullChange);
	}
}
