/*
 * Runs the application as a tray icon whose context menu and global hot keys open the search,
 * repository, command, options, log and plugin dialogs. SetUp builds everything in a fixed order:
 * the MEF container and imported controller factories, then tags and options from the data
 * directory, then the ClipboardManipulator built from those options, then the hot keys. Every
 * dialog path runs through ExecuteWithPause, which switches off hot keys, the manipulator and the
 * menu until the dialog closes, and refuses to nest. Settings live in AllOptions:
 * UpdateFromOptions copies them into the manipulator, and UpdateToOptions copies them back before
 * they are saved on exit or when the session ends.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClipExtension.Common;
using ClipExtension.Main;
using ClipExtension.Options;
using ClipExtension.Plugins;
using Microsoft.Win32;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition;
using Velnelia;
using Velnelia.IO;
using Velnelia.Windows.Forms;
using Velnelia.Windows.Forms.AutoGeneration;
using Velnelia.Collections.Specialized;

namespace ClipExtension
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// The three command tables start empty here and are passed into the ClipboardManipulator
		/// constructor. GeneralCommandTable is read later to fill the command dialog and to match
		/// command hot keys by name.
		/// </summary>
		private readonly CommandTable<ClipboardManipulateCommandArgs> ClipboardManipulateCommandTable
			= new CommandTable<ClipboardManipulateCommandArgs>();
		private readonly CompositeControllerFactory CompositeControllerFactory
			= new CompositeControllerFactory();
		private readonly CommandTable<EditCommandArgs> EditCommandTable
			= new CommandTable<EditCommandArgs>();
		private readonly CommandTable<GeneralCommandArgs> GeneralCommandTable
			= new CommandTable<GeneralCommandArgs>();
		/// <summary>
		/// Holds every hot key made through CreateHotKey. Enabling, disabling and disposing all
		/// walk this list, and DisposeHotKeys empties it.
		/// </summary>
		private readonly List<HotKey> HotKeys
			= new List<HotKey>();
		/// <summary>
		/// Collects the lines written through Output, and the log dialog is given this same board.
		/// </summary>
		private readonly MessageBoard MessageBoard
			= new MessageBoard();
		private AllOptions AllOptions;
		private ClipboardManipulator ClipboardManipulator;
		private CompositionContainer CompositionContainer;
		private DirectoryHelper DirectoryHelper;
		private string OptionsFileName;
		private IMessageOutput Output;
		private List<string> Tags;
		/// <summary>
		/// Carries the command from ExecuteCommand or ExecuteCommandWithPause to DoExecuteCommand,
		/// because ExecuteWithPause only takes a parameterless action.
		/// </summary>
		private Command<GeneralCommandArgs> CurrentCommand;
		/// <summary>
		/// True while ExecuteWithPause is running an action, and any other request made in that
		/// time is dropped.
		/// </summary>
		private bool Paused;

		public MainForm()
		{
			InitializeComponent();
			SetUp();
		}

		/// <summary>
		/// ComposeParts in SetUp fills this from every exported ControllerFactory in the
		/// container's catalogs, and it must be set before SetUpCompositeControllerFactory reads
		/// it.
		/// </summary>
		[ImportMany]
		public List<ControllerFactory> ControllerFactories
		{
			get;
			set;
		}

		/// <summary>
		/// The order matters. The container needs DirectoryHelper, and ComposeParts must fill
		/// ControllerFactories before they are copied. AllOptions must be loaded before its
		/// CommonOptions are passed to the ClipboardManipulator, and UpdateFromOptions writes into
		/// that manipulator, so it has to come after it.
		/// </summary>
		private void SetUp()
		{
			Output = new MessageBoardOutput(MessageBoard);
			DirectoryHelper = new DirectoryHelper();
			OptionsFileName = DirectoryHelper.DataDirectory.Combine("Options.dat");
			SetUpCompositionContainer();
			AttributedModelServices.ComposeParts(this.CompositionContainer, this);
			SetUpCompositeControllerFactory();
			LoadTags();
			LoadOptions();
			ClipboardManipulator = new ClipboardManipulator(Output, this.CompositionContainer,
				DirectoryHelper, AllOptions.CommonOptions.ProcessorsPluginsPreference,
				AllOptions.CommonOptions.FormatSupportersPluginsPreference,
				AllOptions.CommonOptions.Pasters,
				this.ClipboardManipulateCommandTable,
				this.EditCommandTable,
				this.GeneralCommandTable);
			this.ShowDummyForm();
			UpdateFromOptions();
			// When the Windows session ends, Exit runs, so options are saved then as well as from
			// the menu.
			SystemEvents.SessionEnding += SystemEvents_SessionEnding;
			SetUpNotifyIcon1();
		}

		/// <summary>
		/// Creates a zero-size form, shows it, hides it and disposes it when the using block ends,
		/// and nothing from it is kept.
		/// </summary>
		private void ShowDummyForm()
		{
			using (Form form = new Form() { Size = new System.Drawing.Size(0, 0) })
			{
				form.Show();
				form.Hide();
			}
		}

		private void SetUpNotifyIcon1()
		{
			// The clone gives the tray icon its own Icon object, apart from the form's.
			this.NotifyIcon1.Icon = (System.Drawing.Icon)this.Icon.Clone();
			this.NotifyIcon1.Text = "ClipExtension";
			this.NotifyIcon1.Visible = true;
		}

		private void SetUpCompositeControllerFactory()
		{
			foreach (ControllerFactory con in ControllerFactories)
			{
				CompositeControllerFactory.Add(con);
			}
			// Added after all imported factories, so it is the last one in the composite.
			CompositeControllerFactory.Add(new NoOptionControllerFactory());
		}

		private void SetUpCompositionContainer()
		{
			// Parts come from the assembly holding ClipboardManipulator, from the assembly holding
			// IPluginMetadata, and from every assembly in the plugins directory.
			AggregateCatalog catalogs = new AggregateCatalog();
			catalogs.Catalogs.Add(new AssemblyCatalog(typeof(ClipboardManipulator).Assembly));
			catalogs.Catalogs.Add(new AssemblyCatalog(typeof(IPluginMetadata).Assembly));
			catalogs.Catalogs.Add(new DirectoryCatalog(DirectoryHelper.PluginsDirectory));
			CompositionContainer = new CompositionContainer(catalogs);
		}

		private void ShowIncrementalSearchForm()
		{
			this.ExecuteWithPause(DoShowIncrementalSearchForm);
		}

		private void DoShowIncrementalSearchForm()
		{
			ClipboardManipulator.Repository.Adjust();
			List<DataUnit> dataUnits = new List<DataUnit>();
			// The search dialog gets one list with the history entries first and the favorites
			// after them.
			dataUnits.AddRange(this.ClipboardManipulator.Repository.History);
			dataUnits.AddRange(this.ClipboardManipulator.Repository.Favorites);
			using (IncrementalSearchForm form = new IncrementalSearchForm(Output,
				ClipboardManipulator, AllOptions.IncrementalSearchFormOptions,
				dataUnits, ClipboardManipulateCommandTable, Tags))
			{
				// The saved window state is applied before the dialog is shown. The state at
				// closing is stored back into the options, which are written to disk on exit.
				AllOptions.IncrementalSearchFormOptions.WindowStates.UpdateToForm(form);
				form.ShowDialog();
				AllOptions.IncrementalSearchFormOptions.WindowStates.UpdateFromForm(form);
			}
		}

		private void EnableHotKeys()
		{
			foreach (HotKey hotKey in this.HotKeys)
			{
				hotKey.Enabled = true;
			}
		}

		private void DisableHotKeys()
		{
			foreach (HotKey hotKey in this.HotKeys)
			{
				hotKey.Enabled = false;
			}
		}

		private void LoadOptions()
		{
			// If the options file is missing, or fails to deserialize, AllOptions gets defaults. A
			// failure is written to the message board and is not shown to the user.
			if (File.Exists(OptionsFileName))
			{
				AllOptionsSerializer ser = new AllOptionsSerializer();
				try
				{
					AllOptions = ser.DeSerialize(OptionsFileName);
				}
				catch (Exception x)
				{
					Output.WriteLine(x.Message);
					Output.WriteLine(x.StackTrace);
					AllOptions = new AllOptions();
				}
			}
			else
			{
				AllOptions = new AllOptions();
			}
		}

		private void UpdateFromOptions()
		{
			// The old hot keys are disposed first, so calling this again after the options dialog
			// replaces the bindings instead of adding a second set.
			DisposeHotKeys();
			CreateHotKeys();
			ClipboardManipulator.CheckAndRegisterChainEnabled
				= AllOptions.CommonOptions.CheckAndRegisterChainEnabled;
			ClipboardManipulator.CheckAndRegisterChainInterval
				= AllOptions.CommonOptions.CheckAndRegisterChainInterval;
			ClipboardManipulator.CopyReTryDelay
				= AllOptions.CommonOptions.CopyReTryDelay;
			ClipboardManipulator.CopyReTryTimes
				= AllOptions.CommonOptions.CopyReTryTimes;
			ClipboardManipulator.BeforePasteDelay
				= AllOptions.CommonOptions.BeforePasteDelay;
			ClipboardManipulator.Repository.MaxHistoryItemCount
				= AllOptions.CommonOptions.MaxHistoryItemCount;
		}

		private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MessageBox.Show("1.02");
		}

		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Exit();
		}

		private void Exit()
		{
			TearDown();
			Application.Exit();
		}

		/// <summary>
		/// After the first line runs, the end of a session no longer reaches Exit. SaveOptions runs
		/// before ClipboardManipulator.Dispose because UpdateToOptions reads the manipulator's
		/// settings.
		/// </summary>
		private void TearDown()
		{
			SystemEvents.SessionEnding -= SystemEvents_SessionEnding;
			DisableHotKeys();
			this.NotifyIcon1.Visible = false;
			SaveOptions();
			DisposeHotKeys();
			ClipboardManipulator.Dispose();
		}

		private void DisposeHotKeys()
		{
			foreach (HotKey hotKey in this.HotKeys)
			{
				hotKey.Dispose();
			}
			this.HotKeys.Clear();
		}

		private void SaveOptions()
		{
			UpdateToOptions();
			AllOptionsSerializer ser = new AllOptionsSerializer()
			{
				ReWriteMode = ReWriteMode.All,
				ForceSerialization = true
			};
			ser.Serialize(AllOptions, OptionsFileName);
		}

		/// <summary>
		/// Does the reverse of UpdateFromOptions: the six manipulator settings are copied back, so
		/// values changed on the manipulator while running are the ones saved.
		/// </summary>
		private void UpdateToOptions()
		{
			AllOptions.CommonOptions.CheckAndRegisterChainEnabled
				= ClipboardManipulator.CheckAndRegisterChainEnabled;
			AllOptions.CommonOptions.CheckAndRegisterChainInterval
				= ClipboardManipulator.CheckAndRegisterChainInterval;
			AllOptions.CommonOptions.CopyReTryDelay
				= ClipboardManipulator.CopyReTryDelay;
			AllOptions.CommonOptions.CopyReTryTimes
				= ClipboardManipulator.CopyReTryTimes;
			AllOptions.CommonOptions.BeforePasteDelay
				= ClipboardManipulator.BeforePasteDelay;
			AllOptions.CommonOptions.MaxHistoryItemCount
				= ClipboardManipulator.Repository.MaxHistoryItemCount;
		}

		private void ShowOptionsForm()
		{
			using (OptionsForm optionsForm = new OptionsForm())
			{
				optionsForm.SetUp(AllOptions, this.ClipboardManipulator,
					CompositeControllerFactory, GeneralCommandTable);
				// Only an OK result re-applies AllOptions to the hot keys and the manipulator.
				if (optionsForm.ShowDialog() == DialogResult.OK)
				{
					UpdateFromOptions();
				}
			}
		}

		private void ShowLogForm()
		{
			using (LogForm logForm = new LogForm())
			{
				logForm.SetUp(MessageBoard);
				logForm.ShowDialog();
			}
		}

		private void ShowPluginListForm()
		{
			using (PluginListForm pluginListForm = new PluginListForm())
			{
				pluginListForm.SetUp(ClipboardManipulator.Processors,
					ClipboardManipulator.FormatSupporterUnit.PluginContainer);
				pluginListForm.ShowDialog();

			}
		}

		private void EditRepository()
		{
			this.ExecuteWithPause(DoEditRepository);
		}

		private void DoEditRepository()
		{
			ClipboardManipulator.Repository.Adjust();
			using (RepositoryEditForm repositoryEditForm = new RepositoryEditForm()
			{
				StartPosition = FormStartPosition.CenterScreen
			})
			{
				repositoryEditForm.SetUp(this.ClipboardManipulator.Repository,
					CompositeControllerFactory, Tags, EditCommandTable, Output);
				repositoryEditForm.ShowDialog();
			}
		}

		private void ShowGeneralCommandSearchForm()
		{
			this.ExecuteWithPause(DoShowGeneralCommandSearchForm);
		}

		private void DoShowGeneralCommandSearchForm()
		{
			ClipboardManipulator.Repository.Adjust();
			using (SelectForm form = new SelectForm()
			{
				StartPosition = FormStartPosition.CenterScreen,
				Text = "コマンド"
			})
			{
				form.SetSource(this.GeneralCommandTable.Commands);
				// This already runs inside ExecuteWithPause, so the chosen command goes through
				// ExecuteCommand. ExecuteCommandWithPause would find Paused true and return
				// without running it.
				if (form.ShowDialog() == DialogResult.OK)
				{
					System.Threading.Thread.Sleep(50);
					Command<GeneralCommandArgs> command =
						(Command<GeneralCommandArgs>)form.SelectedItem;
					this.ExecuteCommand(command);
				}
			}
		}

		private void ExecuteCommandWithPause(Command<GeneralCommandArgs> command)
		{
			this.CurrentCommand = command;
			this.ExecuteWithPause(DoExecuteCommand);
		}

		private void ExecuteCommand(Command<GeneralCommandArgs> command)
		{
			this.CurrentCommand = command;
			DoExecuteCommand();
		}


		private void DoExecuteCommand()
		{
			GeneralCommandArgs args = new GeneralCommandArgs(
				this.Output, this.ClipboardManipulator);
			this.CurrentCommand.Execute(args);
		}

		/// <summary>
		/// Runs one action while hot keys, clipboard handling and the tray menu are off, and the
		/// finally block turns all three back on even when the action throws. Exceptions are shown
		/// in a message box and logged with their stack trace, and are never rethrown. A nested
		/// call returns at once without running its action.
		/// </summary>
		private void ExecuteWithPause(Action action)
		{
			if (this.Paused)
			{
				return;
			}
			this.Paused = true;
			DisableHotKeys();
			ClipboardManipulator.Enabled = false;
			ContextMenuStrip1.Enabled = false;
			try
			{
				action();
			}
			catch (Exception x)
			{
				MessageBox.Show(x.Message);
				this.Output.WriteLine(x.Message);
				this.Output.WriteLine(x.StackTrace);
			}
			finally
			{
				EnableHotKeys();
				ClipboardManipulator.Enabled = true;
				ContextMenuStrip1.Enabled = true;
				this.Paused = false;
			}
		}

		private void GeneralCommandsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowGeneralCommandSearchForm();
		}

		private void SystemEvents_SessionEnding(object sender, SessionEndingEventArgs e)
		{
			Exit();
		}

		private void IncrementalSearchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowIncrementalSearchForm();
		}

		private void CheckAndRegisterChainToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Runs directly, without the pause, so hot keys and the manipulator stay enabled
			// during the check.
			ClipboardManipulator.CheckAndRegisterChain();
		}

		private void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ExecuteWithPause(ShowOptionsForm);
		}

		private void LogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ExecuteWithPause(ShowLogForm);
		}

		private void PluginsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ExecuteWithPause(ShowPluginListForm);
		}

		private void EditToolStripMenuItem_Click(object sender, EventArgs e)
		{
			EditRepository();
		}

		private void SaveRepositoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.ExecuteWithPause(ClipboardManipulator.SaveRepository);
		}

		private void ShowRepositoryEditFormKey_Pressed(object sender, EventArgs e)
		{
			EditRepository();
		}

		private void ShowIncrementalSearchFormKey_Pressed(object sender, EventArgs e)
		{
			ShowIncrementalSearchForm();
		}

		private void ShowGeneralCommandSearchFormKey_Pressed(object sender, EventArgs e)
		{
			ShowGeneralCommandSearchForm();
		}

		/// <summary>
		/// Gets the command back from the Tag that CreateHotKeys set on this hot key.
		/// </summary>
		private void GeneralCommandHotKeyPressed(object sender, EventArgs e)
		{
			Command<GeneralCommandArgs> command =
				(Command<GeneralCommandArgs>)((HotKey)sender).Tag;
			this.ExecuteCommandWithPause(command);
		}

		/// <summary>
		/// Makes three fixed hot keys for the search, repository and command dialogs. It then makes
		/// one more for each GeneralCommandKeys entry whose key equals a command's Name. Only the
		/// first command that matches gets the binding, and an entry that names no command makes no
		/// hot key.
		/// </summary>
		private void CreateHotKeys()
		{
			HotKey incrementalSearchHotKey = CreateHotKey();
			incrementalSearchHotKey.CombinationKeys
				= AllOptions.CommonOptions.ShowIncrementalSearchFormKey;
			incrementalSearchHotKey.Pressed += ShowIncrementalSearchFormKey_Pressed;
			HotKey repositoryEditFormKey = CreateHotKey();
			repositoryEditFormKey.CombinationKeys
				= AllOptions.CommonOptions.ShowRepositoryEditFormKey;
			repositoryEditFormKey.Pressed += ShowRepositoryEditFormKey_Pressed;
			HotKey generalCommandSearchHotKey = CreateHotKey();
			generalCommandSearchHotKey.CombinationKeys
				= AllOptions.CommonOptions.ShowGeneralCommandSearchFormKey;
			generalCommandSearchHotKey.Pressed += ShowGeneralCommandSearchFormKey_Pressed;
			foreach (var item in AllOptions.CommonOptions.GeneralCommandKeys)
			{
				foreach (Command<GeneralCommandArgs> command in this.GeneralCommandTable.Commands)
				{
					if (item.Key == command.Name)
					{
						HotKey generalCommandHotKey = CreateHotKey();
						generalCommandHotKey.CombinationKeys = item.Value;
						generalCommandHotKey.Tag = command;
						generalCommandHotKey.Pressed += GeneralCommandHotKeyPressed;
						break;
					}
				}
			}
		}

		private HotKey CreateHotKey()
		{
			HotKey result = new HotKey();
			this.HotKeys.Add(result);
			return result;
		}

		/// <summary>
		/// If Tags.txt is missing, a sorted default list is written first, so the file can always
		/// be read afterwards. Each line is trimmed, blank lines are skipped, and a repeated tag
		/// keeps only its first position: the lines "  Mail ", "Mail" and "" give just ["Mail"].
		/// </summary>
		private void LoadTags()
		{
			string path = DirectoryHelper.DataDirectory.Combine(@"Tags.txt");
			if (!File.Exists(path))
			{
				StringList defaults = new StringList();
				defaults.AddRange(new string[] { "AA", "Mail", "Path", "URL", "Net", "Business" });
				defaults.Sort();
				defaults.SaveToFile(path);
			}
			StringList list = new StringList(path);
			Tags = new List<string>();
			foreach (string tag in list)
			{
				string adjustedTag = tag.Trim();
				if (adjustedTag != string.Empty && !Tags.Contains(adjustedTag))
				{
					Tags.Add(adjustedTag);
				}
			}
		}
	}
}
