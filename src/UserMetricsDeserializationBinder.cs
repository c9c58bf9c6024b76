/*
 * Resolves every serialized type name against the currently executing assembly during
 * deserialization, whatever assembly name the stream carries.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace GALSARIA
{
    /// <summary>
    /// Maps serialized types onto the currently executing assembly.
    /// </summary>
    sealed class UserMetricsDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typeToDeserialize = null;
            string currentAssembly = Assembly.GetExecutingAssembly().FullName;
            if (assemblyName != currentAssembly)
            {
                assemblyName = currentAssembly;
            }
            // Type.GetType returns null for a name it cannot find there, so the caller then
            // receives no type.
            typeToDeserialize = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
            return typeToDeserialize;
        }
    }
}
