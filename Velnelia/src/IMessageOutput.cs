/*
 * One-method contract for sending a line of text to an output.
 */
namespace Velnelia
{
    public interface IMessageOutput
    {
        #region Methods

        void WriteLine(string message);

        #endregion Methods
    }
}
