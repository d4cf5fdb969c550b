/*
 * Inverts one inner condition. When no inner condition is set, or after null is assigned,
 * Condition reads as a TrueCondition, so IsMatch returns false. Clone copies the inner condition
 * through its own Clone.
 */
namespace Velnelia.IO.FileManipulation {
    [System.Serializable]
    public class NotCondition :
        ICondition {
        ICondition ConditionStore;

        public ICondition Condition {
            get {
                if (this.ConditionStore == null) {
                    this.ConditionStore = new TrueCondition();
                }
                return this.ConditionStore;
            }
            set {
                this.ConditionStore = value;
            }
        }

        public bool IsMatch(MatchArguments arguments) {
            return !this.Condition.IsMatch(arguments);
        }

        public ICondition Clone() {
            NotCondition copy = new NotCondition();
            copy.Condition = this.Condition.Clone();
            return copy;
        }
    }
}
