namespace elneLia.ViewModels.Validation.Internals
{
	/// <summary>
	/// What a rule gets to know about the property it validates.
	/// </summary>
	internal interface IRulesValidationContext
	{
		string TargetPropertyName { get; }

		string TargetPropertyDisplayName { get; }
	}
}
