/*
 * Declares attribute classes that only mark code elements. None of them has logic beyond storing
 * its constructor arguments, and each AttributeUsage limits where the attribute may be placed.
 */
using System;

namespace elneLia.Annotations
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Field | 
                    AttributeTargets.Property | AttributeTargets.Delegate | AttributeTargets.Event | 
                    AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.GenericParameter)]
    public sealed class NotNullAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Field | 
                    AttributeTargets.Property | AttributeTargets.Delegate)]
    public sealed class ItemNotNullAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Field | 
                    AttributeTargets.Property | AttributeTargets.Delegate)]
    public sealed class ItemCanBeNullAttribute : Attribute { }

    /// <summary>
    /// AllowMultiple lets one field, parameter or property carry several of these, each with its
    /// own Name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, 
                    AllowMultiple = true)]
    
    public sealed class ValueProviderAttribute : Attribute
    {
        public ValueProviderAttribute([NotNull] string name)
        {
            // Stored as given: NotNull on the parameter is itself only a marker, so a null name is
            // not rejected at runtime.
            Name = name;
        }
        [NotNull] public string Name { get; private set; }
    }
    
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class InvokerParameterNameAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizationRequiredAttribute : Attribute
    {
        /// <summary>
        /// Chains to the bool constructor with true, so a bare LocalizationRequired means the same
        /// as LocalizationRequired(true).
        /// </summary>
        public LocalizationRequiredAttribute() : this(true) { }
        
        public LocalizationRequiredAttribute(bool required)
        {
            Required = required;
        }

        public bool Required { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    public sealed class CannotApplyEqualityOperatorAttribute : Attribute { }

    /// <summary>
    /// The class marks itself with its own attribute, naming Attribute as the required base type.
    /// AllowMultiple lets a class list several base types.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    [BaseTypeRequired(typeof(Attribute))]
    public sealed class BaseTypeRequiredAttribute : Attribute
    {
        public BaseTypeRequiredAttribute([NotNull] Type baseType)
        {
            BaseType = baseType;
        }

        /// <summary>
        /// Getter-only, so it is fixed once the constructor has run, while Name above keeps a
        /// private setter.
        /// </summary>
        [NotNull] public Type BaseType { get; }
    }
}
