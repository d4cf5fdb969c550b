/*
 * Finds and creates TextData inside DataUnits.
 */
using System.Collections.Generic;
using ClipExtension.Common;
using System.Linq;

namespace ClipExtension.Plugins.Text
{
	public class TextHelper
	{
		/// <summary>
		/// Keeps the input order and takes at most one TextData per unit. Units without one are
		/// skipped, and an empty sequence gives an empty list.
		/// </summary>
		public static List<TextData> Extract(IEnumerable<DataUnit> dataUnits)
		{
			var list = new List<TextData>();
			foreach (var dataUnit in dataUnits)
			{
				var textData = GetTextData(dataUnit);
				if (textData != null)
				{
					list.Add(textData);
				}
			}
			return list;

        }

		public static TextData GetTextData(DataUnit dataUnit)
		{
			// Returns null when the unit has no TextData.
			return (TextData)dataUnit.Items.FirstOrDefault(data => data is TextData);
		}

		public static DataUnit CreateTextOnlyDataUnit(string text)
		{
            var dataUnit = new DataUnit();
			dataUnit.UpdateLastUsedTime();
			dataUnit.Items.Add(new TextData { Text = text });
			return dataUnit;
		}
	}
}
