/*
 * Base for writing and reading one T per file, where a subclass supplies the format through
 * DoSerialize and DeSerialize. Serialize uses ReWriteMode to decide whether to write: always, only
 * when the file is missing, or when the file is missing or its deserialized content differs from
 * data under EqualityComparer. ForceSerialization matters only in that last mode, deciding whether
 * an unreadable old file is overwritten or its exception propagates.
 */
namespace Velnelia.IO {
    using System;
    using System.Collections.Generic;
    using System.IO;

    public abstract class Serializer<T> {
        IEqualityComparer<T> EqualityComparerStore;

        /// <summary>
        /// Left unset, the mode is All, the enum's zero value, so every call writes.
        /// </summary>
        public ReWriteMode ReWriteMode {
            get;
            set;
        }

        /// <summary>
        /// Defaults lazily to EqualityComparer&lt;T&gt;.Default; assigning null brings back that
        /// default on the next read.
        /// </summary>
        public IEqualityComparer<T> EqualityComparer {
            get {
                if (this.EqualityComparerStore == null) {
                    this.EqualityComparerStore = EqualityComparer<T>.Default;
                }
                return this.EqualityComparerStore;
            }
            set {
                this.EqualityComparerStore = value;
            }
        }

        public bool ForceSerialization {
            get;
            set;
        }

        /// <summary>
        /// Null data throws before the mode is looked at. In NotEqual mode, an existing file
        /// holding an equal value is not written, so its content and write time stay as they were.
        /// </summary>
        public void Serialize(T data, string fileName) {
            if (data == null) {
                throw new ArgumentNullException("data");
            }

            switch (this.ReWriteMode) {
                case ReWriteMode.NotEqual:
                    if (!File
                            .Exists(fileName)
                    ) {
                        this.DoSerialize(data, fileName);
                    }
                    else if (!this.EqualsOld(data, fileName)) {
                        this.DoSerialize(data, fileName);
                    }
                    break;
                case ReWriteMode.NotExist:
                    if (!File
                            .Exists(fileName)
                    ) {
                        this.DoSerialize(data, fileName);
                    }
                    break;
                case ReWriteMode.All:
                    this.DoSerialize(
                        data,
                        fileName
                    );
                    break;
                // Reached only for a value cast from an integer outside the three members.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        protected abstract void DoSerialize(T data, string fileName);

        /// <summary>
        /// Returns whether the stored value equals data. When DeSerialize fails, ForceSerialization
        /// turns that failure into "different", so Serialize rewrites the file; otherwise the
        /// exception is rethrown to the caller of Serialize.
        /// </summary>
        bool EqualsOld(T data, string fileName) {
            T old;
            try {
                old = this.DeSerialize(fileName);
            }
            catch {
                // 例外が起きる場合は、なんらかの不具合. 
                // そもそもデシリアライズできない可能性もあるので、古い状態と判断できない
                if (this.ForceSerialization) {
                    // 上書きシリアライズ
                    return false;
                }
                else {
                    throw;
                }
            }

            return this.EqualityComparer.Equals(data, old);
        }

        public abstract T DeSerialize(string fileName);
    }
}
