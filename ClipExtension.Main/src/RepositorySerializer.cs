/*
 * Saves and loads the history and favorites lists of a Repository as one .dat file per DataUnit in
 * their directories, using an XML serializer whose deserializer has every plugin assembly
 * registered. Each list has a table pairing DataUnit instances, matched by reference, with their
 * file paths. DeSerialize fills the table and Serialize reuses it, so a unit loaded from a file is
 * written back to that same file. A Serialize on an instance whose tables are empty gives every
 * unit a new file and deletes the .dat files already there. A save rebuilds the table, deletes
 * files no longer listed, then rewrites every unit in the list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ClipExtension.Common;
using ClipExtension.Plugins;
using Velnelia.IO;
using Yaowi.Common.Serialization;

namespace ClipExtension.Main
{
    public class RepositorySerializer
    {
        /// <summary>
        /// Wraps the unit as Target and calls UpdateFromTarget, so the item carries the unit's
        /// current state before it is written.
        /// </summary>
        private DataUnitSerializationItem Convert(DataUnit dataUnit)
        {
            var item = new DataUnitSerializationItem { Target = dataUnit };
            item.UpdateFromTarget();
            return item;
        }

        /// <summary>
        /// The reverse of the other Convert: UpdateToTarget runs on the loaded item, and its Target
        /// is returned.
        /// </summary>
        private DataUnit Convert(DataUnitSerializationItem item)
        {
            item.UpdateToTarget();
            return item.Target;
        }

        public void Serialize(Repository repository, DirectoryHelper directoryHelper)
        {
            var serializer = new DataUnitSerializationItemSerializer(SerializerHelper.GetXmlSerializer(),
                                                                     SerializerHelper.GetXmlDeserializer(
                                                                         directoryHelper.PluginsDirectory));

            Serialize(repository.History, directoryHelper.HistoryDirectory, HistoryDataUnitToFileNameTable, serializer);
            Serialize(repository.Favorites, directoryHelper.FavoritesDirectory, FavoritesDataUnitToFileNameTable, serializer);
        }

        private void Serialize(IEnumerable<DataUnit> data, string directory, 
            List<Tuple<DataUnit, string>> table, DataUnitSerializationItemSerializer serializer)
        {
            // The table must be rebuilt before the cleanup. The cleanup deletes every .dat file
            // not in the new table, so files of entries dropped from the list are removed and
            // files of kept entries, and files that failed to load, survive.
            UpdateTable(data, directory, table);
            RemoveNeedLessFiles(table, directory);
            DoSerialize(table, serializer);
        }

        private void DoSerialize(IEnumerable<Tuple<DataUnit, string>> table, DataUnitSerializationItemSerializer serializer)
        {
            // Entries with no unit come from files that failed to load; skipping them leaves those
            // files untouched on disk.
            foreach (var item in table.Where(tuple => tuple.Item1 != null))
            {
                var serializationItem = Convert(item.Item1);
                serializer.Serialize(serializationItem, item.Item2);
            }
        }

        /// <summary>
        /// The new table follows the order of data, with failed-load entries appended at the end.
        /// The list is cleared and refilled in place because the caller passes the readonly field
        /// itself.
        /// </summary>
        private void UpdateTable(IEnumerable<DataUnit> data, string directory, List<Tuple<DataUnit, string>> table)
        {
            var newTable = new List<Tuple<DataUnit, string>>();
            // Counts only the names newly made during this call, starting at 0, so new units in
            // one save get the suffixes -0000000000, -0000000001 and so on.
            int number = 0;
            foreach (var dataUnit in data)
            {
                string fileName = GetFileName(dataUnit, directory, table, ref number);
                newTable.Add(new Tuple<DataUnit, string>(dataUnit, fileName));
            }
            newTable.AddRange(table.Where(tuple => tuple.Item1 == null));

            table.Clear();
            table.AddRange(newTable);
        }

        private string GetFileName(DataUnit dataUnit, string directory, IEnumerable<Tuple<DataUnit, string>> table,
                                   ref int number)
        {
            string name;

            // A unit already in the old table, found by reference and not by value, keeps its file
            // path.
            foreach (var tuple in table)
            {
                if (ReferenceEquals(tuple.Item1,dataUnit))
                {
                    return tuple.Item2;
                }
            }
            // The name is the local time to the second plus the counter. A second save within the
            // same second restarts the counter at 0, so a name already in use is passed over.
            name = DateTime.Now.ToString("yyyyMMddHHmmss");
            name += string.Format("-{0:D10}", number) + ".dat";
            name = Path.Combine(directory, name);
            number = number + 1;
            // Only the old table is checked; names made earlier in this call cannot clash because
            // the counter has already moved past them.
            if (Contains(table, name)) return GetFileName(dataUnit, directory, table, ref number);
            return name;
        }

        private void RemoveNeedLessFiles(List<Tuple<DataUnit, string>> table, string directory)
        {
            // Paths from GetFiles and from GetFileName both begin with the same directory string,
            // and Contains compares them as exact strings.
            string[] files = Directory.GetFiles(directory, "*.dat");
            foreach (var file in files)
            {
                if (!Contains(table, file))
                {
                    FileHelper.ForceDeleteFile(file);
                }
            }
        }

        private bool Contains(IEnumerable<Tuple<DataUnit, string>> table, string fileName)
        {
            return table.Any(tuple => tuple.Item2 == fileName);
        }

        /// <summary>
        /// Also refills both tables, which later Serialize calls on this instance rely on to keep
        /// file names.
        /// </summary>
        public Repository DeSerialize(DirectoryHelper directoryHelper)
        {
            var repository = new Repository();
            var serializer = new DataUnitSerializationItemSerializer(SerializerHelper.GetXmlSerializer(),
                                                                     SerializerHelper.GetXmlDeserializer(
                                                                         directoryHelper.PluginsDirectory));

            repository.History = DeSerialize(directoryHelper.HistoryDirectory, HistoryDataUnitToFileNameTable, serializer);
            repository.Favorites = DeSerialize(directoryHelper.FavoritesDirectory, FavoritesDataUnitToFileNameTable, serializer);
            return repository;
        }

        private List<DataUnit> DeSerialize(string directory, List<Tuple<DataUnit, string>> table, DataUnitSerializationItemSerializer serializer)
        {
            // Files that load as null are left out of the table, so the next save deletes them.
            // Files that fail to load stay in the table without an entry, so no save deletes them.
            table.Clear();
            var data = new List<DataUnit>();
            var files = Directory.GetFiles(directory, "*.dat");
            foreach (var file in files)
            {
                try
                {
                    var item = serializer.DeSerialize(file);
                    if (item == null) continue;
                    var dataUnit = Convert(item);
                    data.Add(dataUnit);
                    table.Add(new Tuple<DataUnit, string>(dataUnit, file));
                }
                catch (Exception ex)
                {
                    // Errors go to the console, not to an IMessageOutput as in
                    // FormatSupporterUnit.
                    Console.WriteLine(ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    table.Add(new Tuple<DataUnit, string>(null, file));
                }
            }
            return data;
        }

        private readonly List<Tuple<DataUnit, string>> FavoritesDataUnitToFileNameTable = new List<Tuple<DataUnit, string>>();
        private readonly List<Tuple<DataUnit, string>> HistoryDataUnitToFileNameTable = new List<Tuple<DataUnit, string>>();
    }

    public static class SerializerHelper
    {
        public static XmlDeserializer GetXmlDeserializer(string pluginsDirectory)
        {
            var deserializer = new XmlDeserializer();
            // Every .dll in the plugins directory is loaded with Assembly.LoadFrom and registered;
            // a load failure propagates to the caller of Serialize or DeSerialize.
            string[] files = Directory.GetFiles(pluginsDirectory, "*.dll");
            foreach (var file in files)
            {
                var assembly = Assembly.LoadFrom(file);
                deserializer.RegisterAssembly(assembly);
            }
            return deserializer;
        }

        public static XmlSerializer GetXmlSerializer()
        {
            // XmlIgnoreAttribute is named as the attribute marking members to skip, and
            // IgnoreSerializableAttribute is set to true.
            var serializer = new XmlSerializer
                                 {
                                     SerializationIgnoredAttributeType = typeof (System.Xml.Serialization.XmlIgnoreAttribute),
                                     IgnoreSerializableAttribute = true
                                 };
            return serializer;
        }
    }

}
