/*
 * Shows loaded plugins on two tabs, one for processors and one for format supporters. SetUp must
 * be called after construction, and each call adds another filled list view to each tab.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ClipExtension.Main;
using ClipExtension.Plugins;
using Intelectix.Windows.Forms;

namespace ClipExtension
{
	public partial class PluginListForm : Form
	{
		public PluginListForm()
		{
			InitializeComponent();
		}

		public void SetUp(PluginContainer<IProcessor> processors,
			PluginContainer<IFormatSupporter> formatSupporters)
		{
			this.tabPageProcessors.Controls.Add(
				CreateListView(processors));
			this.tabPageFormatSupporters.Controls.Add(
				CreateListView(formatSupporters));
		}

		/// <summary>
		/// Builds a details view with one row per plugin, showing the name, description, author and
		/// version from its metadata. The sort manager gets one text sorter for each of the four
		/// columns and is not kept in a field.
		/// </summary>
		private ListView CreateListView<T>(PluginContainer<T> plugins)
		{
			ListView listView = new ListView()
			{
				View = View.Details,
				GridLines = true,
				Dock = DockStyle.Fill
			};
			listView.Columns.Add("名前", 200);
			listView.Columns.Add("説明", 600);
			listView.Columns.Add("作者");
			listView.Columns.Add("バージョン");
			foreach (var plugin in plugins.Items)
			{
				var item = new ListViewItem(plugin.Metadata.Name);
				item.SubItems.Add(plugin.Metadata.Description);
				item.SubItems.Add(plugin.Metadata.Author);
				item.SubItems.Add(plugin.Metadata.Version);
				listView.Items.Add(item);
			}
			new ListViewSortManager(listView,
				typeof(ListViewTextSort), typeof(ListViewTextSort),
				typeof(ListViewTextSort), typeof(ListViewTextSort));
			return listView;
		}
	}
}
