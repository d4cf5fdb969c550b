/*
 * Loads the Migemo library and its dictionaries from an iKompath folder under the application's
 * startup directory.
 */
using System.Windows.Forms;
using Velnelia.Windows.Forms;
using KaoriYa.Migemo;

namespace ClipExtension.Controls
{
	public partial class SearchBox : UserControl
	{
		public Migemo migemo = new Migemo();

		/// <summary>
		/// Does nothing when already opened, and every failure just returns, so only
		/// migemo.IsOpened shows whether loading worked.
		/// </summary>
		private void OpenMigemo() {
			if(migemo.IsOpened == true)
				return;
			
			try {
				string modulePath = Application.StartupPath+"\\iKompath\\migemo.dll";
				if(false == System.IO.File.Exists(modulePath))
					 return;
				migemo.Open(modulePath);
				migemo.UpdateDict(Application.StartupPath+"\\iKompath\\migemodict\\*");
				
				if(Migemo.MIGEMO_DICTID_INVALID == migemo.RegisterDict(Migemo.MIGEMO_DICTID_MIGEMO, Application.StartupPath+"\\iKompath\\dict\\utf-8\\migemo-dict"))
					return;
			}
			catch {
				return;
			}
		}
	}
}
