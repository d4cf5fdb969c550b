/*
 * Converts Unicode clipboard text to TextData items and back. SetUpData wraps incoming text in a
 * TextData unless the text is empty or too long, and SetUpDataObject writes a TextData back as
 * UnicodeText. The repository and load hooks do nothing.
 */
using System.Windows.Forms;
using ClipExtension.Plugins;
using ClipExtension.Common;
using System.ComponentModel.Composition;

namespace ClipExtension.Plugins.Text
{
	[PluginExport(
		typeof(IFormatSupporter),
		Name = "TextFormatSupporter",
		Author = "sample_author",
		Description = "UnicodeTextを扱えます。100万文字を超える物は無視します",
		Version = "1.02"
		)]
	public sealed class TextFormatSupporter : IFormatSupporter
	{
		#region 定数
		private const int MaxLength = 1000000;
		#endregion

		public bool Supported(IDataObject dataObject)
		{
			return dataObject.GetDataPresent(DataFormats.UnicodeText);
		}

		public bool Supported(IData data)
		{
			return data is TextData;
		}

		public void SetUpData(SetUpDataArgs args)
		{
			var text = (string)args.DataObject.GetData(DataFormats.UnicodeText);

			if (text == string.Empty) { return; }

			// Text of exactly 1,000,000 characters is kept, while 1,000,001 characters is dropped.
			if (MaxLength < text.Length) { return; }

			var textData = new TextData { Text = text };
			args.Composer.Add(textData);
		}

		public void SetUpDataObject(SetUpDataObjectArgs args)
		{
			var textData = (TextData)args.Data;
			// Skips the write when the composer already holds UnicodeText, so an entry added
			// earlier is not replaced.
			if (!args.Composer.ContainsFormat(DataFormats.UnicodeText))
			{
				args.Composer.Add(DataFormats.UnicodeText, textData.Text, true);
			}
		}

		public void RepositorySaving(RepositorySavingArgs args)
		{
		}

		public void RepositorySaved(RepositorySavedArgs args)
		{
		}

		public void Load(LoadArgs args)
		{
		}

		public void UnLoad(UnLoadArgs args)
		{
		}
	}
}
