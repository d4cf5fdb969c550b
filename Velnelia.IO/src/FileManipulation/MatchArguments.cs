/*
 * Read-only pair of a source and a destination path handed to ICondition.IsMatch. The string.Empty
 * initializers are always overwritten by the constructor, which keeps null arguments as null.
 */
namespace Velnelia.IO.FileManipulation {
    public class MatchArguments {
        readonly string DestinationStore = string.Empty;
        readonly string SourceStore = string.Empty;

        public MatchArguments(
            string source,
            string destination) {
            this.SourceStore = source;
            this.DestinationStore = destination;
        }

        public string Source {
            get {
                return this.SourceStore;
            }
        }

        public string Destination {
            get {
                return this.DestinationStore;
            }
        }
    }
}
