/*
 * Marks a class as a MEF export under a given contract type and, as a metadata attribute, exposes
 * its Name, Author, Description and Version to the importer through IPluginMetadata. With
 * AllowMultiple false, a class carries at most one such attribute. Every property getter turns a
 * null backing field into an empty string, so readers never get null even when a value is unset or
 * set to null.
 */
using System;
using System.ComponentModel.Composition;

namespace ClipExtension.Plugins
{
    /// <summary>
    /// プラグイン作成者が有効な情報だと判断したものをプラグインとしてクリップボードエクステンションに認識させます。
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class PluginExportAttribute : ExportAttribute, IPluginMetadata
    {
        /// <summary>
        /// contractType is the MEF contract the class is exported under, for example
        /// typeof(IProcessor).
        /// </summary>
        public PluginExportAttribute(Type contractType) :
            base(contractType)
        {
        }

        /// <summary>
        /// プラグインの名前が格納されます。
        /// </summary>
        private string NameStore = null;

        /// <summary>
        /// プラグインの作者が格納されます。
        /// </summary>
        private string AuthorStore = null;

        /// <summary>
        /// プラグインの概要等が格納されます。
        /// </summary>
        private string DescriptionStore = null;

        /// <summary>
        ///  プラグインのバージョンが格納されます。
        /// </summary>
        private string VersionStore = null;


        /// <summary>
        /// プラグインの名前を取得または設定します。
        /// </summary>
        public string Name
        {
            get
            {
                // Null, whether from the field's start value or from setting Name to null, is
                // replaced by string.Empty and stored, so later reads skip this branch.
                if (NameStore == null)
                {
                    NameStore = string.Empty;
                }
                return NameStore;
            }
            set
            {
                // Null is accepted here; the next read turns it into an empty string.
                NameStore = value;
            }
        }

        /// <summary>
        /// プラグインの作者を取得または設定します。
        /// </summary>
        public string Author
        {
            get
            {
                if (AuthorStore == null)
                {
                    AuthorStore = string.Empty;
                }
                return AuthorStore;
            }
            set
            {
                AuthorStore = value;
            }
        }

        /// <summary>
        ///  プラグインの概要等を取得または設定します。
        /// </summary>
        public string Description
        {
            get
            {
                if (DescriptionStore == null)
                {
                    DescriptionStore = string.Empty;
                }
                return DescriptionStore;
            }
            set
            {
                DescriptionStore = value;
            }
        }

        /// <summary>
        /// プラグインのバージョンを取得または設定します。
        /// </summary>
        public string Version
        {
            get
            {
                if (VersionStore == null)
                {
                    VersionStore = string.Empty;
                }
                return VersionStore;
            }
            set
            {
                VersionStore = value;
            }
        }
    }
}
