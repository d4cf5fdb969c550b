/*
 * Substring test of Pattern against the target chosen by TextCondition, lowercasing both sides
 * when IgnoreCase is set. An empty Pattern matches any target. Clone is a memberwise copy of the
 * pattern and both flags.
 */
namespace Velnelia.IO.FileManipulation {
    [System.Serializable]
    public class NormalTextCondition :
        TextCondition {
        public override ICondition Clone() {
            return (this.MemberwiseClone() as ICondition);
        }

        protected override bool IsMatch(string target) {
            if (this.IgnoreCase) {
                return target.ToLower().Contains(this.Pattern.ToLower());
            }
            else {
                return target.Contains(this.Pattern);
            }
        }
    }
}
