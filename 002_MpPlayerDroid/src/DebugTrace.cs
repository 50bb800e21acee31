using MvvmCross.Platform.Platform;
using System;

namespace MpPlayer.Droid
{
	/// <summary>
	/// Receives MvvmCross trace output. Every overload discards the message, so nothing is written
	/// anywhere.
	/// </summary>
	public class DebugTrace : IMvxTrace
	{
		public void Trace(MvxTraceLevel level, string tag, Func<string> message)
		{
		}

		public void Trace(MvxTraceLevel level, string tag, string message)
		{
		}

		public void Trace(MvxTraceLevel level, string tag, string message, params object[] args)
		{
			try
			{
			}
			catch (FormatException)
			{
				Trace(MvxTraceLevel.Error, tag, "Exception during trace of {0} {1}", new Object[] { level, message });
			}
		}
	}
}
