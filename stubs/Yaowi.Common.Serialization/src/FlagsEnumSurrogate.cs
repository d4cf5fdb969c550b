// Part of the Yaowi.Common.Serialization stand-in: NetDataContractSerializer writes a [Flags] enum as
// the names of its members and fails on a value they do not add up to (Keys.B | Keys.Control), so
// such an enum is written and read as its number.
using System;
using System.Runtime.Serialization;

namespace Yaowi.Common.Serialization
{
    internal class FlagsEnumSurrogate : SurrogateSelector, ISerializationSurrogate
    {
        public override ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
        {
            bool flags = type.IsEnum && type.IsDefined(typeof(FlagsAttribute), false);
            selector = flags ? this : null;
            return flags ? this : null;
        }

        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            info.AddValue("value", Convert.ToInt64(obj));
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            return Enum.ToObject(obj.GetType(), info.GetInt64("value"));
        }
    }
}
