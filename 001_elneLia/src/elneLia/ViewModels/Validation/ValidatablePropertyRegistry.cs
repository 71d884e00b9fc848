/*
 * Keeps two per-type sets of property names, one for targets and one for sources. Each set is a
 * dictionary whose keys hold the names and whose values are always null. Registering the same name
 * twice changes nothing, and lookups for a type never registered give an empty result or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace elneLia.ViewModels.Validation
{
	internal sealed class ValidatablePropertyRegistry
	{
		#region Helper Classes

		/// <summary>
		/// Maps a model type to its property names; only the keys are used, so the inner dictionary
		/// works as a set.
		/// </summary>
		private sealed class Registry : Dictionary<Type, Dictionary<string, Object>>
		{
		}

		#endregion Helper Classes

		private readonly Registry _sourcePropertyRegistry = new Registry();
		private readonly Registry _targetPropertyRegistry = new Registry();

		public IEnumerable<String> GetRegisteredTargetPropertyNames(Type type)
		{
			// Returns the live key collection of the stored dictionary, so names registered later
			// also appear in it.
			return _targetPropertyRegistry.TryGetValue(type, out Dictionary<string, Object> properties) ? properties.Keys : Enumerable.Empty<string>();
		}

		public void RegisterTargetProperty(Type type, String propertyName)
		{
			RegisterProperty(_targetPropertyRegistry, type, propertyName);
		}

		public void RegisterSourceProperty(Type type, String propertyName)
		{
			RegisterProperty(_sourcePropertyRegistry, type, propertyName);
		}

		private void RegisterProperty(Registry registry, Type type, String propertyName)
		{
			if (!registry.TryGetValue(type, out Dictionary<string, Object> properties))
			{
				// The first name for a type creates its inner dictionary.
				registry.Add(type, new Dictionary<string, Object> { { propertyName, null } });
			}
			else if (!properties.ContainsKey(propertyName))
			{
				// The ContainsKey check avoids the exception Add would throw on a duplicate name.
				properties.Add(propertyName, null);
			}
		}

		internal Boolean IsRegisteredTargetProperty(Type type, String propertyName)
		{
			return IsRegisteredProperty(_targetPropertyRegistry, type, propertyName);
		}

		internal Boolean IsRegisteredSourceProperty(Type type, String propertyName)
		{
			return IsRegisteredProperty(_sourcePropertyRegistry, type, propertyName);
		}

		private Boolean IsRegisteredProperty(Registry registry, Type type, String propertyName)
		{
			// Returns false when either the type or the name is unknown.
			return registry.TryGetValue(type, out Dictionary<string, Object> properties) && properties.ContainsKey(propertyName);
		}
	}
}
