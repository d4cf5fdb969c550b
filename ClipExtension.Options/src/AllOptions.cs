/*
 * Holds the common options and the incremental search window's options as one serializable object,
 * with both created by the constructor. Two objects compare equal member by member, so equal
 * contents give equal results and equal hash codes.
 */
using System;

namespace ClipExtension.Options
{
	/// <summary>
	/// Every option the program keeps, written to and read from one file.
	/// </summary>
	[Serializable]
	public class AllOptions
	{
		public AllOptions()
		{
			CommonOptions = new CommonOptions();
			IncrementalSearchFormOptions = new IncrementalSearchFormOptions();
		}

		public CommonOptions CommonOptions { get; set; }
		public IncrementalSearchFormOptions IncrementalSearchFormOptions { get; set; }

		public bool Equals(AllOptions other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return Equals(other.CommonOptions, CommonOptions) &&
				Equals(other.IncrementalSearchFormOptions, IncrementalSearchFormOptions);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != typeof(AllOptions)) return false;
			return Equals((AllOptions)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Multiplies the first member's hash by 397 and XORs in the second's; unchecked
				// lets the product wrap instead of throwing.
				return (CommonOptions.GetHashCode() * 397) ^ IncrementalSearchFormOptions.GetHashCode();
			}
		}
	}
}
