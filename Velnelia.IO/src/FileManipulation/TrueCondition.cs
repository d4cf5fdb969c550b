/*
 * Condition that matches any arguments; NotCondition falls back to it when no inner condition is
 * set.
 */
namespace Velnelia.IO.FileManipulation {
    [System.Serializable]
    public class TrueCondition :
        ICondition {
        public bool IsMatch(MatchArguments arguments) {
            return true;
        }

        public ICondition Clone() {
            return new TrueCondition();
        }
    }
}
