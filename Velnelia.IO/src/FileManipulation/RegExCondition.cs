/*
 * Tests Pattern as a .NET regular expression against the target chosen by TextCondition, adding
 * RegexOptions.IgnoreCase when IgnoreCase is set. Without ^ or $ the pattern may match anywhere in
 * the target, and an invalid pattern makes Regex.IsMatch throw.
 */
namespace Velnelia.IO.FileManipulation {
    using System.Text.RegularExpressions;

    [System.Serializable]
    public class RegExCondition :
        TextCondition {
        public override ICondition Clone() {
            return (this.MemberwiseClone() as ICondition);
        }

        protected override bool IsMatch(string target) {
            RegexOptions rgxop =
                RegexOptions.None;
            if (this.IgnoreCase) {
                rgxop = RegexOptions.IgnoreCase;
            }
            return Regex
                .IsMatch(
                    target,
                    this.Pattern,
                    rgxop
                );
        }
    }
}
