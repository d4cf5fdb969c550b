// Stand-in for Yaowi.Common.Serialization's XmlDeserializer: reads what XmlSerializer wrote with the
// framework's NetDataContractSerializer, resolving type names through the registered assemblies first.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Yaowi.Common.Serialization
{
    public class XmlDeserializer
    {
        private readonly List<Assembly> Assemblies = new List<Assembly>();

        /// <summary>
        /// Assemblies loaded with LoadFrom (the plugins) are not found by name, so their types are
        /// looked up here.
        /// </summary>
        public void RegisterAssembly(Assembly assembly)
        {
            Assemblies.Add(assembly);
        }

        public object Deserialize(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                return new NetDataContractSerializer { Binder = new RegisteredAssemblyBinder(Assemblies), SurrogateSelector = new FlagsEnumSurrogate() }.ReadObject(stream);
            }
        }

        private class RegisteredAssemblyBinder : SerializationBinder
        {
            private readonly List<Assembly> Assemblies;

            public RegisteredAssemblyBinder(List<Assembly> assemblies)
            {
                Assemblies = assemblies;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                // A type that no registered assembly holds gives null, which leaves it to the
                // default resolution by name.
                var holder = Assemblies.FirstOrDefault(assembly => assembly.FullName == assemblyName);
                return holder == null ? null : holder.GetType(typeName);
            }
        }
    }
}
