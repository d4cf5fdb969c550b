/*
 * Wraps one clipboard string as an IData item. Clone makes a new item holding the same text, and
 * equality and hashing rest on the text alone, so a null text hashes to 0.
 */
using System;
using ClipExtension.Common;

namespace ClipExtension.Plugins.Text
{
	/// <summary>
	/// Text captured from the clipboard. Two items are equal when their texts are.
	/// </summary>
	[Serializable]
	public class TextData : IData
	{
		public string Text { get; set; }

		public IData Clone()
		{
			return new TextData { Text = Text };
		}

		public bool Equals(TextData other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return Equals(other.Text, Text);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// An exact type match is required, so a subclass with the same text is never equal.
			if (obj.GetType() != typeof(TextData)) return false;
			return Equals((TextData)obj);
		}

		public override int GetHashCode()
		{
			return Text != null ? Text.GetHashCode() : 0;
		}

		public override string ToString()
		{
			return Text;
		}
	}
}
