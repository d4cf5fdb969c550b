/*
 * Holds the settings of the incremental search form: matching behaviour, how many items to show,
 * and the keys that copy, copy-and-paste or open the command search. It also holds the panel's
 * colours and font and the window's position and size. The constructor seeds display defaults.
 * When read, the three key properties replace an unusable stored key with a built-in default.
 * Equals and GetHashCode compare every setting through those properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClipExtension.Controls;
using Velnelia.Windows.Forms;

namespace ClipExtension.Options
{
	[Serializable]
	public class IncrementalSearchFormOptions
	{
		/// <summary>
		/// These are the fallback keys used by the getters below: Ctrl+Shift+Enter, Ctrl+Enter and
		/// plain Enter.
		/// </summary>
		const Keys DefaultShowCommandSearchFormKey = Keys.Return | Keys.Shift | Keys.Control;
		const Keys DefaultCopyKey = Keys.Return | Keys.Control;
		const Keys DefaultCopyAndPasteKey = Keys.Return;

		public IncrementalSearchFormOptions()
		{
			BackColor = Color.White;
			ForeColor = Color.Black;
			Font = new Font("MS UI Gothic", 9.0f);
			MaxShowItemCount = 50;
			// The window starts centered at 800 by 600, and the boolean options start false.
			WindowStates = new WindowStates { StartPosition = FormStartPosition.CenterScreen, Size = new Size(800, 600) };
		}

		public bool FirstMatching { get; set; }
		public bool CaseSensitive { get; set; }
		public SearchMode SearchMode { get; set; }
		public int MaxShowItemCount { get; set; }

		#region AboutKeys

		Keys ShowCommandSearchFormKeyStore;

		public Keys ShowCommandSearchFormKey
		{
			get
			{
				// Reading fixes up the stored value: None or a combination that IsModifiersOnly
				// accepts is replaced by the default and written back, so later reads return the
				// default without checking again. For example, after setting Keys.None the getter
				// returns Ctrl+Shift+Enter.
				if (ShowCommandSearchFormKeyStore == Keys.None || ShowCommandSearchFormKeyStore.IsModifiersOnly())
					ShowCommandSearchFormKeyStore = DefaultShowCommandSearchFormKey;
				return ShowCommandSearchFormKeyStore;
			}
			set { ShowCommandSearchFormKeyStore = value; }
		}

		Keys CopyKeyStore;

		public Keys CopyKey
		{
			get
			{
				if (CopyKeyStore == Keys.None || CopyKeyStore.IsModifiersOnly())
					CopyKeyStore = DefaultCopyKey;
				return CopyKeyStore;
			}
			set { CopyKeyStore = value; }
		}

		Keys CopyAndPasteKeyStore;

		public Keys CopyAndPasteKey
		{
			get
			{
				if (CopyAndPasteKeyStore == Keys.None || CopyAndPasteKeyStore.IsModifiersOnly())
					CopyAndPasteKeyStore = DefaultCopyAndPasteKey;
				return CopyAndPasteKeyStore;
			}
			set { CopyAndPasteKeyStore = value; }
		}

		#endregion

		#region AboutPanelStates

		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }

		public bool InformationPanelCollapsed { get; set; }

		#endregion

		#region AboutWindowStates

		public WindowStates WindowStates { get; set; }

		#endregion

		#region EqualsGetHashCode

		/// <summary>
		/// Key members are read through their getters, so an instance holding Keys.None for
		/// CopyAndPasteKey equals one holding Keys.Return. Comparing can also rewrite the stored
		/// key fields.
		/// </summary>
		public bool Equals(IncrementalSearchFormOptions other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return
				Equals(other.CopyAndPasteKey, CopyAndPasteKey) &&
				Equals(other.CopyKey, CopyKey) &&
				Equals(other.ShowCommandSearchFormKey, ShowCommandSearchFormKey) &&
				other.FirstMatching.Equals(FirstMatching) &&
				other.CaseSensitive.Equals(CaseSensitive) &&
				Equals(other.SearchMode, SearchMode) &&
				other.MaxShowItemCount == MaxShowItemCount &&
				other.BackColor.Equals(BackColor) &&
				other.ForeColor.Equals(ForeColor) &&
				Equals(other.Font, Font) &&
				other.InformationPanelCollapsed.Equals(InformationPanelCollapsed) &&
				Equals(other.WindowStates, WindowStates);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != typeof(IncrementalSearchFormOptions)) return false;
			return Equals((IncrementalSearchFormOptions)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Uses the same getters as Equals, so instances that are equal after key fallback
				// also hash equally. Each step multiplies the running value by 397 and XORs in the
				// next hash, with overflow wrapping.
				int result = CopyAndPasteKey.GetHashCode();
				result = (result * 397) ^ CopyKey.GetHashCode();
				result = (result * 397) ^ ShowCommandSearchFormKey.GetHashCode();
				result = (result * 397) ^ FirstMatching.GetHashCode();
				result = (result * 397) ^ CaseSensitive.GetHashCode();
				result = (result * 397) ^ SearchMode.GetHashCode();
				result = (result * 397) ^ MaxShowItemCount.GetHashCode();
				result = (result * 397) ^ BackColor.GetHashCode();
				result = (result * 397) ^ ForeColor.GetHashCode();
				result = (result * 397) ^ Font.GetHashCode();
				result = (result * 397) ^ InformationPanelCollapsed.GetHashCode();
				result = (result * 397) ^ WindowStates.GetHashCode();
				return result;
			}
		}

		#endregion
	}
}
