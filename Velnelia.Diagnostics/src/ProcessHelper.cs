/*
 * Splits a command line string into a ProcessStartInfo and wraps user32 calls that inspect, find
 * and bring forward process windows. CreateProcessStartInfo trims the input, then takes the file
 * name up to a closing quote when the string starts with a double quote, or else up to the first
 * space. The window methods work on Process.MainWindowHandle. ActivateWindow checks the minimized
 * state, shows or restores the window, then requests the foreground.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Velnelia.Diagnostics
{
	/// <summary>
	/// プロセスに関するユーティリティクラスです。
	/// </summary>
	public static class ProcessHelper
	{
		//ShowWindwosに渡す定義
		private const int SW_SHOW = 5;
		private const int SW_RESTORE = 9;

		/// <summary>
		/// ウィンドウを表示（Restore）
		/// </summary>
		/// <remarks>
		/// http://pinvoke.net/
		/// </remarks>
		[DllImport("USER32.DLL", CharSet = CharSet.Auto)]
		private static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

		/// <summary>
		/// ウィンドウを表示（Restore）
		/// </summary>
		/// <remarks>
		/// http://pinvoke.net/
		/// </remarks>
		[DllImport("USER32.DLL", CharSet = CharSet.Auto)]
		private static extern int ShowWindowAsync(IntPtr hWnd, int nCmdShow);

		/// <remarks>
		/// http://pinvoke.net/
		/// </remarks>
		[DllImport("USER32.DLL", CharSet = CharSet.Auto)]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		/// <summary>
		/// フォアグラウンドウィンドウのハンドルを返す。
		/// </summary>
		/// <remarks>
		/// http://msdn.microsoft.com/ja-jp/library/cc428865.aspx
		/// </remarks>
		[DllImport("user32.dll")]
		private static extern IntPtr GetForegroundWindow();

		/// <summary>
		/// 指定したウィンドウの作成スレッドのスレッド識別子を返す。
		/// </summary>
		/// <remarks>
		/// http://msdn.microsoft.com/ja-jp/library/cc429121.aspx
		/// </remarks>
		[DllImport("user32.dll")]
		private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

		/// <summary>
		/// 指定したウィンドウがアイコン化されているかどうかを調べます。
		/// </summary>
		/// <remarks>
		/// http://msdn.microsoft.com/ja-jp/library/cc411192.aspx
		/// </remarks>
		[DllImport("user32.dll")]
		private static extern bool IsIconic(IntPtr hWnd);

		/// <summary>
		/// <paramref name="commandLine"/>よりProcessStartInfoを作成します。
		/// </summary>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="ArgumentException"></exception>
		public static ProcessStartInfo CreateProcessStartInfo(string commandLine)
		{
			#region 引数チェック
			
			if(commandLine == null)
			{
				throw new ArgumentNullException("commandLine");
			}
			// Input made only of whitespace is also rejected, because it is trimmed before the
			// comparison.
			if(commandLine.Trim() == string.Empty)
			{
				throw new ArgumentException("commandLine == string.Empty");
			}

			#endregion
			
			//前後両側の空白を取り除く
			commandLine = commandLine.Trim();
			
			ProcessStartInfo info = new ProcessStartInfo();
			

			// Quoted form, e.g. "\"C:\a b\x.exe\" -v" gives the file name C:\a b\x.exe and the
			// arguments -v.
			if( commandLine[0] == Convert.ToChar("\"") )
			{
				#region 引数の先頭がダブルコート
				
				// Two characters or fewer cannot hold a quoted name, e.g. a pair of quotes with
				// nothing between them.
				if( commandLine.Length <= 2 )
				{
					throw new ArgumentException(
						"commandLine is Invalid: " + commandLine);
				}
				
				int end_path_index = commandLine.IndexOf(
					Convert.ToChar("\""), 1);
				info.FileName = commandLine.Substring(1, end_path_index - 1);
				try
				{
					// Skips the closing quote and the one character after it, which is expected to
					// be the separating space. When the quote ends the string, the start index is
					// past the length and Substring throws, so the catch leaves the arguments
					// empty.
					info.Arguments = commandLine.Substring(end_path_index + 2);
				}
				catch
				{
					info.Arguments = string.Empty;
				}
				
				#endregion
			}
			else
			{	
				#region 引数の先頭がダブルコート以外

				char[] split_chars = new char[]{Convert.ToChar(" ")};
				string[] split = commandLine.Split(split_chars);

				// Unquoted form, e.g. "notepad a.txt" gives the file name notepad and the
				// arguments a.txt.
				info.FileName = split[0];

				try
				{
					int index = commandLine.IndexOf(" ");
					if(index != -1)
					{
						info.Arguments = commandLine.Substring(index + 1);
					}
				}
				catch
				{
					info.Arguments = string.Empty;
				}
				
				#endregion
			}

			//前後両側の空白を取り除く
			info.FileName = info.FileName.Trim();
			// Removes any extra spaces left between the name and the arguments.
			info.Arguments = info.Arguments.Trim();

			return info;
		}
		
		/// <summary>
		/// プロセスのメインウィンドウがアイコン化されているかどうかを調べます。
		/// </summary>
		/// <remarks>
		/// http://msdn.microsoft.com/ja-jp/library/cc411192.aspx
		/// </remarks>
		public static bool IsIconic(Process process)
		{
			// Only the main window of the process is checked.
			return IsIconic(process.MainWindowHandle);
		}

		/// <summary>
		/// フォアグラウンドウィンドウのプロセスを返す。
		/// </summary>
		/// <remarks>
		/// なんとかプロセスを取得できた。
		/// http://msdn.microsoft.com/ja-jp/library/cc428865.aspx
		/// </remarks>
		public static Process GetForegroundWindowProcess()
		{
			//フォアグラウンドウィンドウのハンドルを取得
			IntPtr hWnd = GetForegroundWindow();

			//フォアグラウンドウィンドウを作成したプロセスのプロセス識別子を取得
			int processId;
			// The returned thread id is discarded; only the process id from the out parameter is
			// used.
			GetWindowThreadProcessId(hWnd, out processId);

			//プロセス識別子よりプロセスを取得
			return Process.GetProcessById(processId);
		}

		/// <summary>
		/// 指定したウィンドウをアクティブにし、表示状態であれば最前面ウィンドウにする。
		/// アクティブにするウィンドウが最小化された時は、元の大きさに復帰する。
		/// </summary>
		public static void ActivateWindow(Process process)
		{
			// SW_RESTORE brings a minimized window back to its earlier size, while SW_SHOW shows
			// the window at its current size and position.
			if(IsIconic(process) == true)
			{
				//最小化されていれば元の大きさに復帰
				ShowWindowAsync(process.MainWindowHandle, SW_RESTORE);
			}
			else
			{
				// The Async variant posts the request and does not wait for the window's own
				// thread to handle it.
				ShowWindowAsync(process.MainWindowHandle, SW_SHOW);
			}

			//指定したウィンドウの作成スレッドが、フォアグラウンドウィンドウを作成したスレッドとは異なる場合、システムは指定したウィンドウを調べて、ウィンドウがユーザーの作業の妨げになるかどうか判断する
			SetForegroundWindow(process.MainWindowHandle);
		}
	}
}
