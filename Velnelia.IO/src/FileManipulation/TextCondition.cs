/*
 * Base for text conditions. The public IsMatch picks a string from arguments.Source and hands it
 * to the protected IsMatch overload that a subclass implements; Destination is not read. By
 * default, matching ignores case and looks only at the last name segment.
 */
namespace Velnelia.IO.FileManipulation {
    using System.IO;

    public abstract class TextCondition :
        ICondition {
        string PatternStore;

        protected TextCondition() {
            this.IgnoreCase = true;
            this.OnlyNameMatching = true;
        }

        public string Pattern {
            get {
                if (this.PatternStore == null) {
                    this.PatternStore =
                        string.Empty;
                }
                return this.PatternStore;
            }
            set {
                this.PatternStore = value;
            }
        }

        public bool IgnoreCase {
            get;
            set;
        }

        /// <summary>fileName または DirectoryName で判別する</summary>
        public bool OnlyNameMatching {
            get;
            set;
        }

        /// <summary>
        /// With OnlyNameMatching, the target is the file or directory name, or the drive itself for
        /// a bare drive. Otherwise Path.GetFullPath expands Source, resolving a relative path
        /// against the current directory.
        /// </summary>
        public bool IsMatch(MatchArguments arguments) {
            string targetName;
            if (this.OnlyNameMatching) {
                targetName =
                    PathHelper
                        .GetName(arguments.Source);
            }
            else {
                targetName =
                    Path.GetFullPath(
                        arguments.Source
                    );
            }

            return this.IsMatch(targetName);
        }

        public abstract ICondition Clone();
        protected abstract bool IsMatch(
            string target);
    }
}
