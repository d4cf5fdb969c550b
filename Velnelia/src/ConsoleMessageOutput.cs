/*
 * Writes each message straight to the console, one line per call.
 */
using System;

namespace Velnelia
{
	public class ConsoleMessageOutput
		: IMessageOutput
		{
		#region Public Methods

		public void WriteLine(string message)
			{
			Console.WriteLine(message);
			}

		#endregion Public Methods

		}
}
