// Stand-in for the shared helpers the rich-text library's document adapters and document call to
// register WPF dependency properties and to box common values; written from those callers, only
// the members they use.
using System;
using System.Windows;

namespace Infragistics
{
    public static class DependencyPropertyUtilities
    {
        /// <summary>Options a property's metadata is created with.</summary>
        [Flags]
        public enum MetadataOptionFlags
        {
            None = 0,
            /// <summary>The value is kept in the navigation journal; it has no effect outside a navigation host.</summary>
            Journal = 1,
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            return DependencyProperty.Register(name, propertyType, ownerType, metadata);
        }

        public static PropertyMetadata CreateMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback = null,
            MetadataOptionFlags flags = MetadataOptionFlags.None)
        {
            return new PropertyMetadata(defaultValue, propertyChangedCallback);
        }

        /// <summary>Sets the value without replacing a binding or other expression that sets it.</summary>
        public static void SetCurrentValue(DependencyObject target, DependencyProperty property, object value)
        {
            target.SetCurrentValue(property, value);
        }
    }

    /// <summary>Shared boxed values, so raising a change with a bool does not box each time.</summary>
    public static class KnownBoxes
    {
        public static readonly object FalseBox = false;
        public static readonly object TrueBox = true;
    }
}
