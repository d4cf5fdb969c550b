/*
 * Composite condition that matches as soon as one child matches, testing children in order. An
 * empty OrCondition never matches, the same as an empty AndCondition. Clone copies the list with a
 * clone of each child.
 */
namespace Velnelia.IO.FileManipulation {

    [System.Serializable]
    public class OrCondition :
        ComplexCondition {
        public override bool IsMatch(
            MatchArguments arguments)
        {
            foreach (ICondition condition
                in this)
            {
                if (condition
                        .IsMatch(
                            arguments
                        )
                ) {
                    return true;
                }
            }
            return false;
        }

        public override ICondition Clone() {
            ComplexCondition conditions =
                new OrCondition();

            foreach (ICondition condition
                in this)
            {
                conditions.Add(condition.Clone());
            }

            return conditions;
        }
    }
}
