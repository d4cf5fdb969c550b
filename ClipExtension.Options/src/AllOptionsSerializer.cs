using ClipExtension.Main;
using Velnelia.IO;

namespace ClipExtension.Options
{
	/// <summary>
	/// Writes and reads the options file with the same serializers as the repository files.
	/// </summary>
	public class AllOptionsSerializer : Serializer<AllOptions>
	{
		protected override void DoSerialize(AllOptions data, string fileName)
		{
			SerializerHelper.GetXmlSerializer().Serialize(data, fileName);
		}

		public override AllOptions DeSerialize(string fileName)
		{
			return (AllOptions)SerializerHelper.GetXmlDeserializer(new DirectoryHelper().PluginsDirectory).Deserialize(fileName);
		}
	}
}
