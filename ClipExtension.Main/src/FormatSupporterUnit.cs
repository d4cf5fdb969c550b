/*
 * Converts between the program's DataUnit and Windows Forms clipboard data objects using the
 * IFormatSupporter plugins held in a PluginContainer built from the plugin list and preferences.
 * Going out, each item of a DataUnit is handed to the first plugin that supports it, and all items
 * build one DataObject through a shared composer. Coming in, every plugin that supports the
 * IDataObject adds to one DataUnitComposer. A plugin that throws is reported to Output with its
 * message and stack trace, and the conversion goes on without it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClipExtension.Common;
using ClipExtension.Plugins;

namespace ClipExtension.Main
{
    public class FormatSupporterUnit
    {
        public FormatSupporterUnit(System.Collections.Generic.List<System.Lazy<IFormatSupporter, IPluginMetadata>> all,
                                   PluginsPreference pluginsPreference, Velnelia.IMessageOutput output)
        {
            Output = output;
            PluginContainer = new PluginContainer<IFormatSupporter>(all, pluginsPreference);
        }

        public Velnelia.IMessageOutput Output { get; private set; }

        public PluginContainer<IFormatSupporter> PluginContainer { get; private set; }

        public object CreateDataObject(DataUnit dataUnit)
        {
            var composer = new DataObjectComposer(new DataObject());
            foreach (var data in dataUnit.Items)
            {
                var args = new SetUpDataObjectArgs(Output,data, composer);
                SetUpDataObject(args);
            }
            return composer.Compose();
        }

        private void SetUpDataObject(SetUpDataObjectArgs args)
        {
            // Only the first supporting plugin in container order handles the item; an item that
            // no plugin supports is left out of the DataObject without any notice.
            var supporter = PluginContainer.Items.FirstOrDefault(item => item.Value.Supported(args.Data));
            if (supporter != null)
            {
                try
                {
                    supporter.Value.SetUpDataObject(args);
                }
                catch (Exception ex)
                {
                    Output.WriteLine(ex.Message);
                    Output.WriteLine(ex.StackTrace);
                }
            }
        }

        public DataUnit CreateDataUnit(IDataObject iDataObject)
        {
            DataUnitComposer composer = CreateComposer(iDataObject);
            return composer.Compose();
        }

        private DataUnitComposer CreateComposer(IDataObject iDataObject)
        {
            var composer = new DataUnitComposer();
            var args = new SetUpDataArgs(Output, iDataObject,composer);
            // Unlike SetUpDataObject, every supporting plugin gets the same args, so several
            // plugins can each add their own part to one DataUnit.
            foreach (var valueSupporter in PluginContainer.Items)
            {
                if (valueSupporter.Value.Supported(iDataObject))
                {
                    try
                    {
                        valueSupporter.Value.SetUpData(args);
                    }
                    catch (Exception ex)
                    {
                        Output.WriteLine(ex.Message);
                        Output.WriteLine(ex.StackTrace);
                    }
                }
            }
            return composer;
        }
    }
}
