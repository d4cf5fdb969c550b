using System;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// This is the metadata view of PluginExportAttribute, so its property names have to match that
    /// attribute's properties.
    /// </summary>
    public interface IPluginMetadata
    {
        /// <summary>
        /// プラグインの名前を取得します。
        /// </summary>
        string Name { get; }

        /// <summary>
        /// プラグインの作者を取得します。
        /// </summary>
        string Author { get; }

        /// <summary>
        /// プラグインの概要等を取得します。
        /// </summary>
        string Description { get; }

        /// <summary>
        ///  プラグインのバージョンを取得します。
        /// </summary>
        string Version { get; }
    }
}
