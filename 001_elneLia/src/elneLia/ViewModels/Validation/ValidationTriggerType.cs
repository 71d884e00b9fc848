namespace elneLia.ViewModels.Validation
{
	/// <summary>
	/// What caused a validation: nothing (no validation), a change while typing, or a full change
	/// such as leaving the field or submitting the form.
	/// </summary>
	public enum ValidationTriggerType
	{
		None,
		IntermediateChange,
		FullChange
	}
}
