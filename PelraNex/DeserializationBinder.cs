/*
 * Binds serialized type names back to runtime types by joining the type name and the assembly name
 * into one assembly-qualified name.
 */
using System;
using System.Runtime.Serialization;

namespace PelraNex
{
    /// <summary>
    /// Resolves the type of a serialized object from its type name and assembly name.
    /// </summary>
    public sealed class DeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Type.GetType returns null when the combined name cannot be resolved.
            return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
        }

        public DeserializationBinder()
        {
        }
    }
}
