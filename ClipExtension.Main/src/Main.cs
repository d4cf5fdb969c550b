/*
 * Keeps a clipboard history with plugins. DirectoryHelper creates the working folders under the
 * application's startup directory. ClipboardManipulator reacts to each clipboard change. It turns
 * the clipboard's data object into a DataUnit through the format supporters, lets the processor
 * plugins cancel or observe it, and pushes it into the Repository history. Copying an entry back
 * clones it, runs the processors again, puts it on the clipboard and can then paste it with keys
 * chosen for the foreground process. Plugin order comes from a PluginsPreference applied by
 * PluginContainer. Disposal stops watching, saves the repository and unloads the plugins, in that
 * order.
 */
namespace ClipExtension.Main
{
    using System.IO;
    using System.Linq;
    using Yaowi.Common.Serialization;
    using Common;
    using Plugins;
    using System.Diagnostics;
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.Threading;
    using Velnelia.Collections.Generic;
    using Velnelia.Diagnostics;
    using Velnelia.IO;
    using Velnelia.Windows.Forms;

    /// <summary>
    /// Creates the four folders when it is constructed, so every path property names an existing
    /// directory as soon as the object exists.
    /// </summary>
    public class DirectoryHelper
    {
        public DirectoryHelper()
        {
            SetUpDirectories();
        }

        public string PluginsDirectory { get; set; }

        public string DataDirectory { get; set; }

        public string HistoryDirectory { get; set; }

        public string FavoritesDirectory { get; set; }

        private void SetUpDirectories()
        {
            PluginsDirectory = SetUpDirectory("Plugins");
            DataDirectory = SetUpDirectory("Data");
            HistoryDirectory = SetUpDirectory(@"Data\History");
            FavoritesDirectory = SetUpDirectory(@"Data\Favorites");
        }

        /// <summary>
        /// Directory.CreateDirectory also creates missing parent folders and does nothing if the
        /// folder already exists, so building another DirectoryHelper is harmless.
        /// </summary>
        private string SetUpDirectory(string name)
        {
            var directoryPath = PathHelper.Combine(Application.StartupPath, name);
            Directory.CreateDirectory(directoryPath);
            return directoryPath;
        }
    }

    /// <summary>
    /// Stores a DataUnit's last-used time as a plain tick count. The count and Target's time stay
    /// in step only when one of the two Update methods is called, so changing either side alone
    /// leaves the other stale.
    /// </summary>
    [Serializable]
    public class DataUnitSerializationItem
    {
        public DataUnit Target { get; set; }

        public long LastUsedTimeTicks { get; set; }

        public void UpdateToTarget()
        {
            // Throws NullReferenceException if Target is null. A tick count of 0 restores
            // DateTime.MinValue, and the DateTimeKind of the original time is not kept.
            Target.LastUsedTime = new DateTime(LastUsedTimeTicks);
        }

        public void UpdateFromTarget()
        {
            LastUsedTimeTicks = Target.LastUsedTime.Ticks;
        }

        /// <summary>
        /// Tags are compared in order, so two items whose targets hold the same tags in a different
        /// order are not equal.
        /// </summary>
        public bool Equals(DataUnitSerializationItem other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.Target, Target)
                   && Target.Tags.SequenceEqual(other.Target.Tags)
                   && other.LastUsedTimeTicks == LastUsedTimeTicks;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means an instance of a derived class never equals this one,
            // which keeps the comparison symmetric.
            if (obj.GetType() != typeof(DataUnitSerializationItem)) return false;
            return Equals((DataUnitSerializationItem)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same three parts that Equals compares, so equal items get equal
                // hashes. A null Target adds 0, and unchecked lets the multiplication by 397 wrap
                // instead of throwing on overflow.
                return ((Target != null ? Target.GetHashCode() ^ Target.Tags.SequenceGetHashCode() : 0) * 397) ^ LastUsedTimeTicks.GetHashCode();
            }
        }
    }

    /// <summary>
    /// Picks the key stroke used to paste into the window in front, falling back to Ctrl+V when no
    /// configured paster fits.
    /// </summary>
    public class PasterUnit
    {
        private readonly Paster DefaultPaster = new Paster { Keys = Keys.V | Keys.Control };

        private List<Paster> PastersStore;

        public List<Paster> Pasters
        {
            // The getter creates an empty list on first use, so Pasters is never null. Assigning
            // null just makes the next read create a fresh empty list.
            get { return PastersStore ?? (PastersStore = new List<Paster>()); }
            set { PastersStore = value; }
        }

        public void Paste()
        {
            var foreground = ProcessHelper.GetForegroundWindowProcess();
            var paster = Find(foreground);
            paster.Paste();
        }

        /// <summary>
        /// Matches case-insensitively on a substring, and the first paster in list order wins. For
        /// example, TargetProcessName "note" matches process "Notepad". An empty TargetProcessName
        /// matches every process, so it hides any paster after it.
        /// </summary>
        private Paster Find(Process foreground)
        {
            foreach (var paster in Pasters)
            {
                if (foreground.ProcessName.ToLower().Contains(paster.TargetProcessName.ToLower()))
                {
                    return paster;
                }
            }

            return DefaultPaster;
        }
    }

    /// <summary>
    /// Identifies a plugin by its name and author. Both getters turn a stored null into an empty
    /// string, so Equals and GetHashCode never meet null.
    /// </summary>
    public class PluginID
    {
        private string AuthorStore;

        private string NameStore;

        public string Name
        {
            get { return NameStore ?? (NameStore = string.Empty); }
            set { NameStore = value; }
        }

        public string Author
        {
            get { return AuthorStore ?? (AuthorStore = string.Empty); }
            set { AuthorStore = value; }
        }

        public bool Equals(PluginID other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // String Equals is ordinal and case-sensitive, so "Foo" and "foo" are different IDs.
            return Equals(other.Author, Author) && Equals(other.Name, Name);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(PluginID)) return false;
            return Equals((PluginID)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (Author.GetHashCode() * 397) ^ Name.GetHashCode();
            }
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Copies only Name and Author from the metadata. PluginContainer matches IDs against
        /// plugin metadata on these same two fields.
        /// </summary>
        public static PluginID Create(IPluginMetadata pluginMetadata)
        {
            return new PluginID { Name = pluginMetadata.Name, Author = pluginMetadata.Author };
        }
    }

    /// <summary>
    /// Pairs a target process name with the key combination to send for pasting into it.
    /// TargetProcessName reads as empty, never null.
    /// </summary>
    [Serializable]
    public class Paster
    {
        private string TargetProcessNameStore;

        public Keys Keys { get; set; }

        public string TargetProcessName
        {
            get { return TargetProcessNameStore ?? (TargetProcessNameStore = string.Empty); }
            set { TargetProcessNameStore = value; }
        }

        public void Paste()
        {
            InputKeys.Input(Keys);
        }

        public bool Equals(Paster other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Equals(other.TargetProcessName, TargetProcessName) && Equals(other.Keys, Keys);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(Paster)) return false;
            return Equals((Paster)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (TargetProcessName.GetHashCode() * 397) ^ Keys.GetHashCode();
            }
        }

        public override string ToString()
        {
            return string.Format("{0}: {1}", TargetProcessName, Keys);
        }

        /// <summary>
        /// Builds a separate copy of both fields, so editing the clone in a settings list leaves
        /// the original Paster unchanged.
        /// </summary>
        public Paster Clone()
        {
            return new Paster { TargetProcessName = TargetProcessName, Keys = Keys };
        }
    }

    /// <summary>
    /// Adapts the given XML serializer and deserializer to the Velnelia.IO.Serializer base for
    /// DataUnitSerializationItem. The constructor also sets the base class's rewrite and force
    /// options.
    /// </summary>
    public class DataUnitSerializationItemSerializer : Velnelia.IO.Serializer<DataUnitSerializationItem>
    {
        private readonly XmlDeserializer Deserializer;

        private readonly XmlSerializer Serializer;

        public DataUnitSerializationItemSerializer(XmlSerializer serializer, XmlDeserializer deserializer)
        {
            Serializer = serializer;
            Deserializer = deserializer;
            ReWriteMode = Velnelia.IO.ReWriteMode.All;
            ForceSerialization = true;
        }

        protected override void DoSerialize(DataUnitSerializationItem data, string fileName)
        {
            Serializer.Serialize(data, fileName);
        }

        public override DataUnitSerializationItem DeSerialize(string fileName)
        {
            // Throws InvalidCastException if the file deserializes to some other type.
            return (DataUnitSerializationItem)Deserializer.Deserialize(fileName);
        }
    }

    /// <summary>
    /// Ties together the clipboard watcher, the format supporter and processor plugins, the history
    /// repository and pasting. Each plugin event is sent in container order, and each plugin's
    /// failure is logged and skipped, except in Load and UnLoad.
    /// </summary>
    public class ClipboardManipulator : IDisposable, IClipboardManipulator
    {
        private readonly DirectoryHelper DirectoryHelper;

        private readonly Velnelia.IMessageOutput Output;

        private readonly RepositorySerializer RepositorySerializer = new RepositorySerializer();

        private int BeforePasteDelayStore;

        private int CopyReTryDelayStore;

        private int CopyReTryTimesStore;

        /// <summary>
        /// The order of steps matters. Composition must fill the ImportMany lists before the
        /// containers are built from them. The repository must load before the plugins, because
        /// LoadArgs carries it. The clipboard event is hooked last, so no change is handled before
        /// everything is ready.
        /// </summary>
        public ClipboardManipulator(Velnelia.IMessageOutput output, CompositionContainer container, DirectoryHelper directoryHelper,
            PluginsPreference processorsPluginsPreference, PluginsPreference formatSupportersPluginsPreference, List<Paster> pasters,
            ICommandTable<ClipboardManipulateCommandArgs> clipboardManipulateCommandTable, CommandTable<EditCommandArgs> editCommandTable,
            ICommandTable<GeneralCommandArgs> generalCommandTable)
        {
            Output = output;
            DirectoryHelper = directoryHelper;
            ClipboardWatcher = new ClipboardWatcher();

            AttributedModelServices.ComposeParts(container, this);

            InitializeFormatSupporters(formatSupportersPluginsPreference);
            InitializeProcessors(processorsPluginsPreference);

            LoadRepository();
            LoadPlugins(generalCommandTable, clipboardManipulateCommandTable, editCommandTable);

            // Keeps the caller's list by reference, so later edits to that list change which
            // paster is chosen.
            PasterUnit = new PasterUnit { Pasters = pasters };

            ClipboardWatcher.DrawClipboard += ClipboardWatcherDrawClipboard;
        }

        public bool Enabled
        {
            get { return ClipboardWatcher.Enabled; }
            set { ClipboardWatcher.Enabled = value; }
        }

        public FormatSupporterUnit FormatSupporterUnit { get; private set; }

        [ImportMany]
        public List<Lazy<IFormatSupporter, IPluginMetadata>> InitialFormatSupporters { get; set; }

        [ImportMany]
        public List<Lazy<IProcessor, IPluginMetadata>> InitialProcessors { get; set; }

        public PluginContainer<IProcessor> Processors { get; private set; }

        private ClipboardWatcher ClipboardWatcher { get; set; }

        public bool CheckAndRegisterChainEnabled
        {
            get { return ClipboardWatcher.CheckAndRegisterChainEnabled; }
            set { ClipboardWatcher.CheckAndRegisterChainEnabled = value; }
        }

        public int CheckAndRegisterChainInterval
        {
            get { return ClipboardWatcher.CheckAndRegisterChainInterval; }
            set { ClipboardWatcher.CheckAndRegisterChainInterval = value; }
        }

        public PasterUnit PasterUnit { get; private set; }

        /// <summary>
        /// Clamps on read to 50–1000 ms and stores the clamped value. For example, setting 10 reads
        /// back 50, and setting 5000 reads back 1000. The setter accepts any value.
        /// </summary>
        public int BeforePasteDelay
        {
            get
            {
                if (BeforePasteDelayStore < 50)
                {
                    BeforePasteDelayStore = 50;
                }
                else if (1000 < BeforePasteDelayStore)
                {
                    BeforePasteDelayStore = 1000;
                }

                return BeforePasteDelayStore;
            }

            set { BeforePasteDelayStore = value; }
        }

        /// <summary>
        /// Clamped on read to 50–1000 ms and passed to Clipboard.SetDataObject as the wait between
        /// retries, which never gets a negative value this way.
        /// </summary>
        public int CopyReTryDelay
        {
            get
            {
                if (CopyReTryDelayStore < 50)
                {
                    CopyReTryDelayStore = 50;
                }
                else if (1000 < CopyReTryDelayStore)
                {
                    CopyReTryDelayStore = 1000;
                }

                return CopyReTryDelayStore;
            }

            set { CopyReTryDelayStore = value; }
        }

        /// <summary>
        /// Clamped on read to 0–20. Clipboard.SetDataObject rejects a negative retry count, and 0
        /// means a single attempt.
        /// </summary>
        public int CopyReTryTimes
        {
            get
            {
                if (CopyReTryTimesStore < 0)
                {
                    CopyReTryTimesStore = 0;
                }
                else if (20 < CopyReTryTimesStore)
                {
                    CopyReTryTimesStore = 20;
                }

                return CopyReTryTimesStore;
            }

            set { CopyReTryTimesStore = value; }
        }

        public Repository Repository { get; set; }

        /// <summary>
        /// Pastes only when Copy reports success, so a copy that a processor cancels or that fails
        /// never sends paste keys.
        /// </summary>
        public void CopyAndPaste(DataUnit dataUnit)
        {
            if (dataUnit == null) throw new ArgumentNullException("dataUnit");

            if (Copy(dataUnit))
            {
                Paste();
            }
        }

        public bool Copy(DataUnit dataUnit)
        {
            if (dataUnit == null) throw new ArgumentNullException("dataUnit");

            // The original unit's last-used time is updated before cloning, so the repository
            // records the use even when a processor cancels or the clipboard write fails.
            dataUnit.UpdateLastUsedTime();

            // 克隆DataUnit。以免修改源数据
            var clonedDataUnit = dataUnit.Clone();

            try
            {
                // A processor that cancels stops the copy before the clipboard is touched.
                if (!CopyingWithProcessors(clonedDataUnit))
                {
                    return false;
                }

                var dataObject = FormatSupporterUnit.CreateDataObject(clonedDataUnit);
                // Passing true keeps the data on the clipboard after this application exits. The
                // clamped retry count and delay handle a clipboard that another program has
                // locked.
                Clipboard.SetDataObject(dataObject, true, CopyReTryTimes, CopyReTryDelay);
                // Copied events see the same clone that was placed on the clipboard, after it is
                // there.
                CopiedWithProcessors(clonedDataUnit);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure from a processor, a format supporter or the clipboard is logged here
                // and reported as false, not rethrown.
                WriteExceptionInformation(ex);
            }

            return false;
        }

        /// <summary>
        /// Disposing the watcher first stops clipboard events from arriving during the save. Saving
        /// before unloading lets the still-loaded plugins receive the saving and saved events.
        /// </summary>
        public void Dispose()
        {
            ClipboardWatcher.Dispose();
            SaveRepository();
            UnloadPlugins();
        }

        /// <summary>
        /// Plugin failures in the two events are logged and do not stop the save. An exception from
        /// Adjust or the serializer reaches the caller.
        /// </summary>
        public void SaveRepository()
        {
            // 调整
            Repository.Adjust();

            // 必须在序列化存储库之前执行处理器的存储库存储事件
            RepositorySavingPlugins();

            // 序列化
            RepositorySerializer.Serialize(Repository, DirectoryHelper);

            // 执行处理器的存储库已存储事件
            RepositorySavedPlugins();
        }

        /// <summary>
        /// Format supporters are notified before processors, each group in container order. One
        /// args object is shared, so a later plugin sees whatever earlier ones changed in the
        /// repository.
        /// </summary>
        private void RepositorySavingPlugins()
        {
            var args = new RepositorySavingArgs(Output, Repository);

            foreach (var pluginItem in FormatSupporterUnit.PluginContainer.Items)
            {
                try
                {
                    pluginItem.Value.RepositorySaving(args);
                }
                catch (Exception ex)
                {
                    WriteExceptionInformation(ex);
                }
            }

            foreach (var pluginItem in Processors.Items)
            {
                try
                {
                    pluginItem.Value.RepositorySaving(args);
                }
                catch (Exception ex)
                {
                    WriteExceptionInformation(ex);
                }
            }
        }

        /// <summary>
        /// Follows the same order and error handling as the saving event, and runs only after
        /// serialization has returned.
        /// </summary>
        private void RepositorySavedPlugins()
        {
            var args = new RepositorySavedArgs(Output, Repository);

            foreach (var pluginItem in FormatSupporterUnit.PluginContainer.Items)
            {
                try
                {
                    pluginItem.Value.RepositorySaved(args);
                }
                catch (Exception ex)
                {
                    WriteExceptionInformation(ex);
                }
            }

            foreach (var pluginItem in Processors.Items)
            {
                try
                {
                    pluginItem.Value.RepositorySaved(args);
                }
                catch (Exception ex)
                {
                    WriteExceptionInformation(ex);
                }
            }
        }

        private void InitializeFormatSupporters(PluginsPreference pluginsPreference)
        {
            // Reads InitialFormatSupporters, so it depends on ComposeParts having run first.
            FormatSupporterUnit = new FormatSupporterUnit(InitialFormatSupporters, pluginsPreference, Output);
        }

        private void InitializeProcessors(PluginsPreference pluginsPreference)
        {
            // Building the container also changes the preference object's PriorityIDs list through
            // RemoveDuplicateItems.
            Processors = new PluginContainer<IProcessor>(InitialProcessors, pluginsPreference);
        }

        private void LoadRepository()
        {
            // Replaces the whole Repository with what was read from the data folders.
            Repository = RepositorySerializer.DeSerialize(DirectoryHelper);
        }

        private void ClipboardWatcherDrawClipboard(object sender, DrawClipboardEventArgs e)
        {
            // Runs for each clipboard change the watcher reports.
            CopyFromClipboard();
        }

        /// <summary>
        /// Returns silently when the clipboard is empty or no format supporter yields a DataUnit. A
        /// processor may cancel before the unit enters history. Every exception is logged, never
        /// rethrown, because this also runs from the watcher's event.
        /// </summary>
        public void CopyFromClipboard()
        {
            try
            {
                IDataObject dataObject = Clipboard.GetDataObject();
                if (dataObject == null)
                {
                    return;
                }

                DataUnit dataUnit = FormatSupporterUnit.CreateDataUnit(dataObject);
                if (dataUnit == null)
                {
                    return;
                }

                if (!CopyingFromClipboardWithProcessors(dataUnit))
                {
                    return;
                }

                Repository.PushToHistory(dataUnit);
                CopiedFromClipboardWithProcessors(dataUnit);
            }
            catch (Exception ex)
            {
                WriteExceptionInformation(ex);
            }
        }

        private void Paste()
        {
            // 这里休息50毫秒无法保证目标窗口完成验证屏幕复制下来的剪贴板内容。所以应该让开发者通过高级设置BeforePasteDelay属性设置延迟时间
            // The window just hidden must reach the window system before the delay, so that the
            // window focused before it gets the focus back and receives the paste keys.
            Application.DoEvents();
            // Blocks the calling thread for the clamped delay, 50 to 1000 ms.
            Thread.Sleep(BeforePasteDelay);

            // The foreground process is read only now, after the delay, so the paster matches the
            // window that has regained focus.
            PasterUnit.Paste();
        }

        private void WriteExceptionInformation(Exception e)
        {
            // Only the outer exception's message and stack trace are written. Inner exceptions are
            // not.
            Output.WriteLine(e.Message);
            Output.WriteLine(e.StackTrace);
        }

        public void CheckAndRegisterChain()
        {
            ClipboardWatcher.CheckAndRegisterChain();
        }

        /// <summary>
        /// Processors load before format supporters. Load is not wrapped in try/catch, so a plugin
        /// that throws there aborts the constructor.
        /// </summary>
        private void LoadPlugins(ICommandTable<GeneralCommandArgs> generalCommandTable, ICommandTable<ClipboardManipulateCommandArgs> clipboardManipulateCommandTable,
            CommandTable<EditCommandArgs> editCommandTable)
        {
            LoadProcessors(generalCommandTable, clipboardManipulateCommandTable, editCommandTable);
            LoadFormatSupporters(generalCommandTable, clipboardManipulateCommandTable, editCommandTable);
        }

        private void LoadFormatSupporters(ICommandTable<GeneralCommandArgs> generalCommandTable, ICommandTable<ClipboardManipulateCommandArgs> clipboardManipulateCommandTable,
            CommandTable<EditCommandArgs> editCommandTable)
        {
            // Each group gets its own LoadArgs, but both carry the same Repository and command
            // tables, so commands registered by processors are already in the tables.
            var args = new LoadArgs(Output, Repository, generalCommandTable, clipboardManipulateCommandTable, editCommandTable);

            foreach (var pluginItem in FormatSupporterUnit.PluginContainer.Items)
            {
                pluginItem.Value.Load(args);
            }
        }

        private void LoadProcessors(ICommandTable<GeneralCommandArgs> generalCommandTable, ICommandTable<ClipboardManipulateCommandArgs> clipboardManipulateCommandTable,
            CommandTable<EditCommandArgs> editCommandTable)
        {
            var args = new LoadArgs(Output, Repository, generalCommandTable, clipboardManipulateCommandTable, editCommandTable);

            foreach (var pluginItem in Processors.Items)
            {
                pluginItem.Value.Load(args);
            }
        }

        /// <summary>
        /// Unloads processors first, in the same order as loading. An exception from UnLoad stops
        /// the remaining plugins from unloading and leaves Dispose.
        /// </summary>
        private void UnloadPlugins()
        {
            UnLoadProcessors();
            UnLoadFormatSupporters();
        }

        private void UnLoadFormatSupporters()
        {
            var args = new UnLoadArgs();

            foreach (var pluginItem in FormatSupporterUnit.PluginContainer.Items)
            {
                pluginItem.Value.UnLoad(args);
            }
        }

        private void UnLoadProcessors()
        {
            var args = new UnLoadArgs();

            foreach (var pluginItem in Processors.Items)
            {
                pluginItem.Value.UnLoad(args);
            }
        }

        /// <summary>
        /// Cancel is checked after each processor, even one that threw. For example, with three
        /// processors where the second sets Cancel, the third is never called and the method
        /// returns false. The args object is shared, so each processor sees earlier changes to the
        /// unit.
        /// </summary>
        private bool CopyingFromClipboardWithProcessors(DataUnit dataUnit)
        {
            var args = new CopyingFromClipboardArgs(Output, Repository, dataUnit);

            foreach (var pluginItem in Processors.Items)
            {
                try
                {
                    pluginItem.Value.CopyingFromClipboard(args);
                }
                catch (Exception ex)
                {
                    WriteExceptionInformation(ex);
                }

                if (args.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Every processor is notified, whatever earlier ones threw, because nothing can cancel
        /// after the unit is already in history.
        /// </summary>
        private void CopiedFromClipboardWithProcessors(DataUnit dataUnit)
        {
            var args = new CopiedFromClipboardArgs(Output, Repository, dataUnit);

            foreach (var pluginItem in Processors.Items)
            {
                try
                {
                    pluginItem.Value.CopiedFromClipboard(args);
                }
                catch (Exception ex)
                {
                    WriteExceptionInformation(ex);
                }
            }
        }

        /// <summary>
        /// Same cancel rule as the clipboard-copy event, but it works on the clone that is about to
        /// be placed on the clipboard.
        /// </summary>
        private bool CopyingWithProcessors(DataUnit dataUnit)
        {
            var args = new CopyingArgs(Output, Repository, dataUnit);

            foreach (var pluginItem in Processors.Items)
            {
                try
                {
                    pluginItem.Value.Copying(args);
                }
                catch (Exception ex)
                {
                    WriteExceptionInformation(ex);
                }

                if (args.Cancel)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs only after the clipboard write succeeded. Every processor is notified, and each
        /// failure is logged on its own.
        /// </summary>
        private void CopiedWithProcessors(DataUnit dataUnit)
        {
            var args = new CopiedArgs(Output, Repository, dataUnit);

            foreach (var pluginItem in Processors.Items)
            {
                try
                {
                    pluginItem.Value.Copied(args);
                }
                catch (Exception ex)
                {
                    WriteExceptionInformation(ex);
                }
            }
        }
    }

    /// <summary>
    /// Lists plugin IDs in priority order, first highest. Equality and hashing both depend on that
    /// order.
    /// </summary>
    [Serializable]
    public class PluginsPreference
    {
        private List<PluginID> PriorityIDsStore;

        public List<PluginID> PriorityIDs
        {
            get { return PriorityIDsStore ?? (PriorityIDsStore = new List<PluginID>()); }
            set { PriorityIDsStore = value; }
        }

        public bool Equals(PluginsPreference other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return PriorityIDs.SequenceEqual(other.PriorityIDs);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof(PluginsPreference)) return false;
            return Equals((PluginsPreference)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the sequence in order, matching the order-sensitive SequenceEqual in Equals.
            return PriorityIDs.SequenceGetHashCode();
        }
    }

    /// <summary>
    /// Holds the imported plugins of one kind, reordered so that preferred plugins come first.
    /// </summary>
    public class PluginContainer<T>
    {
        public PluginContainer(List<Lazy<T, IPluginMetadata>> items, PluginsPreference pluginsPreference)
        {
            // Copies into a new list, so the later removes and inserts leave the caller's import
            // list untouched.
            Items = new List<Lazy<T, IPluginMetadata>>();
            Items.AddRange(items);
            pluginsPreference.PriorityIDs.RemoveDuplicateItems();
            MoveUpPriorityItems(pluginsPreference);
        }

        public List<Lazy<T, IPluginMetadata>> Items { get; private set; }

        /// <summary>
        /// Works through the preference order. Given Items [A, B, C, D] and priorities [C, X, A], C
        /// and A are found and removed, X is skipped, and the result is [C, A, B, D]. Unlisted
        /// plugins keep their relative order.
        /// </summary>
        private void MoveUpPriorityItems(PluginsPreference pluginsPreference)
        {
            var priorityItems = new List<Lazy<T, IPluginMetadata>>();

            foreach (var priorityID in pluginsPreference.PriorityIDs)
            {
                var priorityItem = Find(priorityID);
                if (priorityItem != null)
                {
                    priorityItems.Add(priorityItem);
                    Items.Remove(priorityItem);
                }
            }

            Items.InsertRange(0, priorityItems);
        }

        private Lazy<T, IPluginMetadata> Find(PluginID id)
        {
            // Both fields must match exactly (case-sensitive, ordinal), and the first match wins
            // if two plugins share an ID.
            return Items.FirstOrDefault(item => item.Metadata.Name == id.Name && item.Metadata.Author == id.Author);
        }
    }

    /// <summary>
    /// Stores commands in registration order and rejects any command whose name is already taken.
    /// </summary>
    public class CommandTable<T> : ICommandTable<T>
    {
        private List<Command<T>> CommandsStore;

        public List<Command<T>> Commands
        {
            get { return CommandsStore ?? (CommandsStore = new List<Command<T>>()); }
            set { CommandsStore = value; }
        }

        /// <summary>
        /// Returns false and keeps the existing command when the name is already registered, so the
        /// first registration wins.
        /// </summary>
        public bool Register(Command<T> command)
        {
            if (Contains(command))
            {
                return false;
            }

            Commands.Add(command);
            return true;
        }

        private bool Contains(Command<T> command)
        {
            // Names are compared with ==, which is case-sensitive, so "Copy" and "copy" can both
            // be registered.
            return Commands.Any(item => command.Name == item.Name);
        }
    }
}
