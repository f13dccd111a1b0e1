// Stand-in for powering the computer off, which is the host's job: it says what it was asked and
// leaves this machine running.
using System;

namespace WebFill
{
	public class WindowsOperation
	{
		public static void ShutDownWindows(int flag)
		{
			Console.WriteLine("WindowsOperation.ShutDownWindows(" + flag + "): the computer would be shut down now.");
		}
	}
}
