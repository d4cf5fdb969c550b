// Stand-in for Yaowi.Common.Serialization's XmlSerializer: the framework's NetDataContractSerializer
// writes the object graph as XML with its type names.
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Yaowi.Common.Serialization
{
    public class XmlSerializer
    {
        /// <summary>
        /// Kept for the caller only: NetDataContractSerializer writes a [Serializable] class by all
        /// its fields, so a property marked with this attribute is written too.
        /// </summary>
        public Type SerializationIgnoredAttributeType { get; set; }

        /// <summary>
        /// Kept for the caller only: NetDataContractSerializer always writes a class without
        /// [Serializable] by its public properties.
        /// </summary>
        public bool IgnoreSerializableAttribute { get; set; }

        public void Serialize(object graph, string fileName)
        {
            using (var stream = File.Create(fileName))
            {
                new NetDataContractSerializer { SurrogateSelector = new FlagsEnumSurrogate() }.WriteObject(stream, graph);
            }
        }
    }
}
