/*
 * Ordered list of one type's rules, queried by target or source property name through linear
 * scans.
 */
using System.Collections.Generic;
using System.Linq;
using elneLia.ViewModels.Validation.Internals;

namespace elneLia.ViewModels
{
	internal sealed class ValidationRulesList
	{
		private readonly List<ValidationRule> _rules = new List<ValidationRule>();

		public bool IsEmpty => _rules.Count == 0;

		public bool IsTargetProperty(string propertyName) => _rules.Any(x => x.TargetPropertyName == propertyName);

		public bool IsSourceProperty(string propertyName) => _rules.Any(x => x.SourcePropertyNames.Contains(propertyName));

		/// <summary>
		/// Skips rules whose target is the source itself and removes duplicate targets. For
		/// example, a NewPasswordRepeat rule with source NewPassword makes NewPassword yield
		/// NewPasswordRepeat once.
		/// </summary>
		public IEnumerable<string> GetTargetPropertiesOfSourceProperty(string sourcePropertyName) => _rules.Where(x => x.TargetPropertyName != sourcePropertyName && x.SourcePropertyNames.Contains(sourcePropertyName)).Select(x => x.TargetPropertyName).Distinct();

		public IEnumerable<ValidationRule> GetPropertyRules(string propertyName) => _rules.Where(x => x.TargetPropertyName == propertyName);

		public void AddRule(ValidationRule rule)
		{
			// Index is the rule's position when it is added; removing a rule does not renumber the
			// others, so gaps can appear.
			rule.Index = _rules.Count;
			_rules.Add(rule);
		}

		public void RemovePropertyRule(string propertyName, object errorCode)
		{
			// Removes only the first rule that matches both the target and the code; if none
			// matches, nothing happens.
			ValidationRule rule = _rules.FirstOrDefault(x => x.TargetPropertyName == propertyName && x.ErrorCode.Equals(errorCode));
			if (rule != null)
			{
				_rules.Remove(rule);
			}
		}
	}
}
