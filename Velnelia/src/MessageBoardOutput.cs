/*
 * Sends each written line to a MessageBoard instead of the console, so the lines can be read later
 * through the board's methods.
 */
namespace Velnelia
{
    public class MessageBoardOutput
        : IMessageOutput
    {
        #region Properties

        private MessageBoard MessageBoard { get; set; }

        #endregion Properties

        #region Constructors

        public MessageBoardOutput(MessageBoard messageBoard)
        {
            MessageBoard = messageBoard;
        }

        #endregion Constructors

        #region Public Methods

        public void WriteLine(string message)
        {
            // Each call adds exactly one entry to the board.
            MessageBoard.AddMessages(message);
        }

        #endregion Public Methods
    }
}
