/*
 * Contract for a test on a MatchArguments pair, plus Clone for copying condition trees.
 */
namespace Velnelia.IO.FileManipulation {
    public interface ICondition {
        bool IsMatch(MatchArguments arguments);

        ICondition Clone();
    }
}
