/*
 * Holds the application-wide settings: hotkeys for opening the search and edit forms, history
 * size, clipboard copy retries, paste delay, chain checking, per-command hotkeys, pasters and
 * plugin preferences. The constructor seeds defaults. The collection and preference properties
 * create empty instances on first read, so callers never get null from them. Equals and
 * GetHashCode compare every setting by value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClipExtension.Main;
using Velnelia.Collections.Generic;
using Velnelia.Windows.Forms;

namespace ClipExtension.Options
{
	[Serializable]
	public class CommonOptions
	{
		public CommonOptions()
		{
			// Only this hotkey gets a default, Ctrl+Z. The general command and repository edit
			// hotkeys keep their type's default value, and CheckAndRegisterChainEnabled stays
			// false.
			ShowIncrementalSearchFormKey = new CombinationKeys {KeyCode = System.Windows.Forms.Keys.Z, Modifiers = Modifiers.Ctrl};
			MaxHistoryItemCount = 100;
			CopyReTryDelay = 100;
			CopyReTryTimes = 3;
			BeforePasteDelay = 100;
			CheckAndRegisterChainInterval = 10000;
		}

		public CombinationKeys ShowIncrementalSearchFormKey { get; set; }
		public CombinationKeys ShowGeneralCommandSearchFormKey { get; set; }
		public CombinationKeys ShowRepositoryEditFormKey { get; set; }
		public int MaxHistoryItemCount { get; set; }
		public int CopyReTryDelay { get; set; }
		public int CopyReTryTimes { get; set; }
		public int CheckAndRegisterChainInterval { get; set; }
		public bool CheckAndRegisterChainEnabled { get; set; }
		public int BeforePasteDelay { get; set; }

		Dictionary<string, CombinationKeys> GeneralCommandKeysStore;

		public Dictionary<string, CombinationKeys> GeneralCommandKeys
		{
			// Creates the dictionary on first read, so assigning null only resets it: the next
			// read returns a new empty dictionary rather than null.
			get { return GeneralCommandKeysStore ?? (GeneralCommandKeysStore = new Dictionary<string, CombinationKeys>()); }
			set { GeneralCommandKeysStore = value; }
		}

		List<Paster> PastersStore;

		public List<Paster> Pasters
		{
			get { return PastersStore ?? (PastersStore = new List<Paster>()); }
			set { PastersStore = value; }
		}

		PluginsPreference FormatSupportersPluginsPreferenceStore;

		public PluginsPreference FormatSupportersPluginsPreference
		{
			get { return FormatSupportersPluginsPreferenceStore ?? (FormatSupportersPluginsPreferenceStore = new PluginsPreference()); }
			set { FormatSupportersPluginsPreferenceStore = value; }
		}

		PluginsPreference ProcessorsPluginsPreferenceStore;

		public PluginsPreference ProcessorsPluginsPreference
		{
			get { return ProcessorsPluginsPreferenceStore ?? (ProcessorsPluginsPreferenceStore = new PluginsPreference()); }
			set { ProcessorsPluginsPreferenceStore = value; }
		}

		/// <summary>
		/// Reads every lazy property, so comparing can create empty collections and preferences on
		/// both instances. Pasters and GeneralCommandKeys are compared element by element in
		/// enumeration order, so the same pasters in a different order count as different.
		/// </summary>
		public bool Equals(CommonOptions other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return
				Equals(other.FormatSupportersPluginsPreference, FormatSupportersPluginsPreference) &&
				Pasters.SequenceEqual(other.Pasters) &&
				Equals(other.ProcessorsPluginsPreference, ProcessorsPluginsPreference) &&
				other.ShowIncrementalSearchFormKey.Equals(ShowIncrementalSearchFormKey) &&
				other.ShowGeneralCommandSearchFormKey.Equals(ShowGeneralCommandSearchFormKey) &&
				other.ShowRepositoryEditFormKey.Equals(ShowRepositoryEditFormKey) &&
				other.MaxHistoryItemCount == MaxHistoryItemCount &&
				other.CopyReTryDelay == CopyReTryDelay &&
				other.CopyReTryTimes == CopyReTryTimes &&
				other.CheckAndRegisterChainInterval == CheckAndRegisterChainInterval &&
				other.CheckAndRegisterChainEnabled.Equals(CheckAndRegisterChainEnabled) &&
				other.BeforePasteDelay == BeforePasteDelay &&
				other.GeneralCommandKeys.SequenceEqual(GeneralCommandKeys);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires an exact type match, so an instance of a derived class never equals a
			// CommonOptions.
			if (obj.GetType() != typeof(CommonOptions)) return false;
			return Equals((CommonOptions)obj);
		}

		public override int GetHashCode()
		{
			// Hashes the same members Equals compares, with the collections going through
			// SequenceGetHashCode. Each step multiplies the running value by 397 and XORs in the
			// next hash, and unchecked lets overflow wrap instead of throwing. For example, with
			// hashes 2 then 5, the result after the second step is 2*397 ^ 5 = 794 ^ 5 = 799.
			unchecked
			{
				int result = FormatSupportersPluginsPreference.GetHashCode();
				result = (result * 397) ^ Pasters.SequenceGetHashCode();
				result = (result * 397) ^ ProcessorsPluginsPreference.GetHashCode();
				// CombinationKeys is a struct, so an unset hotkey hashes as the empty combination.
				result = (result * 397) ^ ShowIncrementalSearchFormKey.GetHashCode();
				result = (result * 397) ^ ShowGeneralCommandSearchFormKey.GetHashCode();
				result = (result * 397) ^ ShowRepositoryEditFormKey.GetHashCode();
				result = (result * 397) ^ MaxHistoryItemCount.GetHashCode();
				result = (result * 397) ^ CopyReTryDelay.GetHashCode();
				result = (result * 397) ^ CopyReTryTimes.GetHashCode();
				result = (result * 397) ^ BeforePasteDelay.GetHashCode();
				result = (result * 397) ^ CheckAndRegisterChainInterval.GetHashCode();
				result = (result * 397) ^ CheckAndRegisterChainEnabled.GetHashCode();
				result = (result * 397) ^ GeneralCommandKeys.SequenceGetHashCode();
				return result;
			}
		}
	}
}
