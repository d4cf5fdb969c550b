/*
 * Base for conditions that hold child ICondition objects in a Collection, leaving evaluation and
 * cloning to subclasses.
 */
namespace Velnelia.IO.FileManipulation {
    using System.Collections.ObjectModel;

    public abstract class ComplexCondition :
        Collection<ICondition>,
        ICondition {
        public abstract bool IsMatch(MatchArguments arguments);
        public abstract ICondition Clone();
    }
}
