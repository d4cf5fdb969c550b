/*
 * Condition that never matches, whatever the arguments; holding no state, Clone just returns a new
 * instance.
 */
namespace Velnelia.IO.FileManipulation {
    [System.Serializable]
    public class FalseCondition : ICondition {
        public bool IsMatch(MatchArguments arguments) {
            return false;
        }

        public ICondition Clone() {
            return new FalseCondition();
        }
    }
}
