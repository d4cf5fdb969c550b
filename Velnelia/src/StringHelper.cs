/*
 * Applies a function to every CRLF-separated line and joins the results back with CRLF.
 */
using System.Collections.Generic;

namespace Velnelia
	{
	public static class StringHelper
		{
		/// <summary>
		/// CRLF で区切られた文字列を行単位処理します
		/// </summary>
		/// <param name="text">処理したい文字列</param>
		/// <param name="editLine">各行の編集処理</param>
		/// <returns>編集後の文字列</returns>
		public static string EditEachLine(string text, System.Func<string, string> editLine)
			{
			// 改行を分割する
            var lines = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);

			// Empty entries are kept, so "a\r\n" gives "a" and "", and the output has the same
			// number of lines; a lone "\n" does not split.
			var result = new List<string>();
            foreach (var line in lines)
                {
                result.Add(editLine(line));
                }

			return string.Join("\r\n", result.ToArray());
			}
		}
	}
