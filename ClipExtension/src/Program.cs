/*
 * Starts the application as a single instance by default, or allows several instances when the
 * first argument is "-m". Any exception that escapes is saved as its message and stack trace to
 * Error.txt beside the executable, and a message box then reports the failure. MainForm is
 * constructed, but the message loop runs without a main form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using Velnelia.Collections.Specialized;
using System.IO;

namespace ClipExtension
{
	/// <summary>
	/// アプリケーションのエントリ ポイントです。
	/// </summary>
	static class Program
	{
		private static Mutex Mutex;

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				if (MultipleExecutionMode(args))
				{
					Work();
				}
				else
				{
					OnlyOneWork();
				}
			}
			catch (Exception ex)
			{
				var filePath = Path.Combine(Application.StartupPath, "Error.txt");
				var message = $"致命的なエラーが発生したので終了します。 {filePath}に詳細を出力します";
				var list = new StringList();
				list.AddRange(new string[]
				{
					ex.Message,
					ex.StackTrace
				});
				list.SaveToFile(filePath);
				MessageBox.Show(message);
			}
		}

		private static void OnlyOneWork()
		{
			// WaitOne with a zero timeout does not block; if another process holds the named
			// mutex, this instance returns without running.
			Mutex = new Mutex(false, "ClipExtension");
			if (Mutex.WaitOne(0, false))
			{
				try
				{
					Program.Work();
				}
				finally
				{
					// The mutex is released after the message loop ends, or after it throws.
					Mutex.ReleaseMutex();
				}
			}
		}

		private static void Work()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			new MainForm();

			// With no form passed, closing a window does not end this loop.
			Application.Run();
		}

		/// <summary>
		/// Only the first argument is checked, and it must exactly equal "-m"; an empty argument
		/// list means single-instance mode.
		/// </summary>
		private static bool MultipleExecutionMode(string[] args)
		{
			if(args.Length == 0)
			{
				return false;
			}

			return args[0] == "-m";
		}
	}
}
