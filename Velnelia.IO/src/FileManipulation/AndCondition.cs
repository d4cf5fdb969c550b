/*
 * Composite condition that matches only when every child matches, testing children in order and
 * stopping at the first failure. An empty AndCondition never matches. Clone builds a new
 * AndCondition from clones of each child, so changing the copy's list leaves the original alone.
 */
namespace Velnelia.IO.FileManipulation {
    [System.Serializable]
    public class AndCondition : ComplexCondition {
        public override bool IsMatch(
            MatchArguments arguments)
        {
            if (this.Count == 0) {
                return false;
            }

            foreach (ICondition condition
                in this)
            {
                if (!condition
                        .IsMatch(
                            arguments
                        )
                ) {
                    return false;
                }
            }
            return true;
        }

        public override ICondition Clone() {
            ComplexCondition conditions =
                new AndCondition();

            foreach (ICondition condition
                in this)
            {
                conditions.Add(condition.Clone());
            }

            return conditions;
        }
    }
}
