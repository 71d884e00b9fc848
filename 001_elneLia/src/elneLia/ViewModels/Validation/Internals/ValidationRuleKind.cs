namespace elneLia.ViewModels.Validation.Internals
{
	/// <summary>
	/// Whether a rule was added in code or comes from a validation attribute.
	/// </summary>
	public enum ValidationRuleKind
	{
		Custom,
		Attribute
	}
}
