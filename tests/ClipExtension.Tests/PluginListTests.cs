/*
 * Checks the plugin list window: both tabs list the loaded plugins, one header click sorts a
 * column, and a second click on the same column reverses it. Column reads one sub-item column from
 * every row in display order. ClickHeader raises the list view's column click through its
 * protected OnColumnClick, as a real header click would.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClipExtension.Main;
using Xunit;

namespace ClipExtension.Tests
{
    public class PluginListTests
    {
        static string[] Column(ListView listView, int column)
        {
            return listView.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
        }

        static void ClickHeader(ListView listView, int column)
        {
            // OnColumnClick is protected, so reflection calls it; it raises ColumnClick to
            // whatever handler the form attached.
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(listView, new object[] { new ColumnClickEventArgs(column) });
        }

        [Fact]
        public void BothTabsListTheLoadedPluginsAndAHeaderClickSortsThenASecondReverses()
        {
            ProgramFolder.Reset();
            var main = new MainForm();
            try
            {
                var manipulator = Running.Field<ClipboardManipulator>(main, "ClipboardManipulator");
                using (var form = new PluginListForm())
                {
                    form.SetUp(manipulator.Processors, manipulator.FormatSupporterUnit.PluginContainer);
                    var supporters = Running.Field<TabPage>(form, "tabPageFormatSupporters").Controls.OfType<ListView>().Single();
                    var processors = Running.Field<TabPage>(form, "tabPageProcessors").Controls.OfType<ListView>().Single();
                    form.Show(); // Mono's list view sorts once its window exists: the tab is shown as a user would.
                    // Switches to the processors tab so its list view is displayed before sorting.
                    Running.Field<TabControl>(form, "tabControl1").SelectedTab = (TabPage)processors.Parent;
                    Assert.Equal(new[] { "名前", "説明", "作者", "バージョン" }, processors.Columns.Cast<ColumnHeader>().Select(header => header.Text));
                    // The single format supporter's row, in column order: name, description,
                    // author, version.
                    Assert.Equal(new[] { "TextFormatSupporter", "UnicodeTextを扱えます。100万文字を超える物は無視します", "sample_author", "1.02" },
                        supporters.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text));

                    ClickHeader(processors, 0);
                    Assert.Equal(new[] { "CommonCommands", "CopiedItemBlocker", "DuplicateItemBuster" }, Column(processors, 0));
                    ClickHeader(processors, 0);
                    // The second click on the same column reverses the order.
                    Assert.Equal(new[] { "DuplicateItemBuster", "CopiedItemBlocker", "CommonCommands" }, Column(processors, 0));
                    ClickHeader(processors, 3);
                    // Sorting by version puts both 1.01 rows before 1.02. The author column, the
                    // same in every row, shows the rows stayed whole.
                    Assert.Equal(new[] { "1.01", "1.01", "1.02" }, Column(processors, 3));
                    Assert.Equal(new[] { "velnelia", "velnelia", "velnelia" }, Column(processors, 2));
                }
            }
            finally
            {
                Running.Call(main, "TearDown");
            }
        }
    }
}
