using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PelraNex
{
    /// <summary>
    /// Resolves the type of a serialized object from its type name and assembly name. Only the
    /// types a saved document holds are admitted: the program's own types, the ArrayList,
    /// Hashtable and List collections (of these, primitives and strings) and the holder of a
    /// System.Type; any other type stops the read.
    /// </summary>
    public sealed class DeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
            // Returning null would let the formatter load the type itself, so a refusal throws.
            if (type == null || !Admits(type))
                throw new SerializationException("Type not allowed in a document: " + typeName + ", " + assemblyName);
            return type;
        }

        private static readonly Type[] FrameworkTypes =
            { typeof(ArrayList), typeof(Hashtable), typeof(List<>), Type.GetType("System.UnitySerializationHolder") };

        private static bool Admits(Type type)
        {
            if (type.IsArray)
                return Admits(type.GetElementType());
            if (type.IsGenericType && !type.IsGenericTypeDefinition)
                return Admits(type.GetGenericTypeDefinition()) && Array.TrueForAll(type.GetGenericArguments(), Admits);
            return type.Assembly == typeof(DeserializationBinder).Assembly || type.IsPrimitive || type == typeof(string)
                || Array.IndexOf(FrameworkTypes, type) >= 0;
        }

        public DeserializationBinder()
        {
        }
    }
}
