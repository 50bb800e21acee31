/*
 * Routes MvvmCross trace calls to System.Diagnostics debug output; all three overloads write one
 * line per call, and the formatting overload falls back to an error line when the arguments do not
 * fit the message.
 */
using MvvmCross.Platform.Platform;
using System;
using System.Diagnostics;

namespace MpPlayer.Droid
{
	/// <summary>
	/// Receives MvvmCross trace output and writes it to the debug output as "tag:level:message".
	/// </summary>
	public class DebugTrace : IMvxTrace
	{
		public void Trace(MvxTraceLevel level, string tag, Func<string> message)
		{
			Debug.WriteLine(tag + ":" + level + ":" + message());
		}

		public void Trace(MvxTraceLevel level, string tag, string message)
		{
			Debug.WriteLine(tag + ":" + level + ":" + message);
		}

		public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
		{
			try
			{
				Debug.WriteLine(tag + ":" + level + ":" + string.Format(message, args));
			}
			catch (FormatException)
			{
				// For example, "{1}" with one argument throws here; this fixed format always has
				// two arguments, so the retry cannot throw again.
				Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1}", new Object[] { level, message });
			}
		}
	}
}
