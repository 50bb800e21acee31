/*
 * Runs the app end to end through the phone launcher and checks what it prints. Screen swaps
 * Console.Out for a StringWriter, starts the MainLauncher activity and plays each tap line. It
 * then restores the console and returns the non-empty output lines. Sound drops activity titles
 * and list rows from those lines, leaving the media player's lines. One test also catches the
 * setup's trace output through a Trace listener.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;
using MvvmCross.Platform;
using MvvmCross.Platform.Platform;
using Phone;
using Xunit;

namespace MpPlayer.Tests
{
    /// <summary>Each test starts the app from its MainLauncher activity and taps, as the phone does.</summary>
    public class AppTests
    {
        static string[] Screen(params string[] taps)
        {
            var console = Console.Out;
            var screen = new StringWriter();
            Console.SetOut(screen);
            // The finally restores the console even when a start or a tap throws, so later tests
            // print to the real output again.
            try
            {
                Launcher.Start();
                foreach (var tap in taps)
                    Launcher.Tap(tap);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Empty entries are removed, so only lines that were actually printed are counted.
            return screen.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Collects, as lines, everything written to the System.Diagnostics trace listeners while
        /// it is registered.
        /// </summary>
        class DebugOutput : TraceListener
        {
            public readonly StringWriter Lines = new StringWriter();
            public override void Write(string message) { Lines.Write(message); }
            public override void WriteLine(string message) { Lines.WriteLine(message); }
        }

        static string[] Sound(params string[] taps)
        {
            // Lines starting with "[" are activity titles and "row " lines are list rows. Anything
            // else, such as a "no view" or "no such tap" report, stays in and would fail an exact
            // comparison.
            return Screen(taps).Where(line => !line.StartsWith("row ") && !line.StartsWith("[")).ToArray();
        }

        [Fact]
        public void StartShowsTheTwelveTracks()
        {
            var rows = Screen().Where(line => line.StartsWith("row ")).ToArray();
            Assert.Equal(12, rows.Length);
            // A row's Shown joins its views' values with " | " and skips views that have none, so
            // the row ends with the texts of its last views.
            Assert.EndsWith("Ey Hasnain Ke Nana | Milad Raza Qadri", rows[0]);
            Assert.EndsWith("Me to khud un ke dar ke ghaulm hun | Nabina Girl", rows[11]);
        }

        [Fact]
        public void ThumbnailShowsTheConvertersDrawableForEveryTrack()
        {
            var rows = Screen().Where(line => line.StartsWith("row ")).ToArray();
            Assert.Contains("row 0: drawable 2130837530 | Ey Hasnain Ke Nana | Milad Raza Qadri", rows);
            // The ImageView shows "drawable <id>", and every row must carry the same id, set
            // through the converter binding.
            Assert.All(rows, row => Assert.Contains(": drawable 2130837530 | ", row));
        }

        [Fact]
        public void PickingARowPlaysItsTrackAndStopsAndReleasesTheOneBefore()
        {
            // "item listview1 4" taps the fifth row; the second pick must stop and release a6
            // before a2 starts.
            Assert.Equal(new[] { "a6 started", "a6 stopped", "a6 released", "a2 started" }, Sound("item listview1 4", "item listview1 0"));
        }

        [Fact]
        public void NextAndPreviousPlayTheNeighbouringTracks()
        {
            // With nothing picked, btnpause starts a3, and btnstop then stops and releases it and
            // starts a2.
            Assert.Equal(new[] { "a3 started", "a3 stopped", "a3 released", "a2 started" }, Sound("click btnpause", "click btnstop"));
        }

        [Fact]
        public void PlayPausePausesAndResumesThePickedTrack()
        {
            // After a pick, the first btnstart pauses the playing track and the second starts it
            // again.
            Assert.Equal(new[] { "a6 started", "a6 paused", "a6 started" }, Sound("item listview1 4", "click btnstart", "click btnstart"));
        }

        [Fact]
        public void NextAndPreviousStepFromThePickedTrack()
        {
            Assert.Equal(new[] { "a6 started", "a6 stopped", "a6 released", "a7 started", "a7 stopped", "a7 released", "a6 started" },
                Sound("item listview1 4", "click btnpause", "click btnstop"));
        }

        [Fact]
        public void PlayPauseAfterNextPausesTheTrackThatPlays()
        {
            Assert.Equal(new[] { "a3 started", "a3 paused" }, Sound("click btnpause", "click btnstart"));
        }

        [Fact]
        public void PlayPauseBeforeAnyPickPlaysNothing()
        {
            // An empty result also proves the tap found its view, since a "no view" line would be
            // left in.
            Assert.Empty(Sound("click btnstart"));
        }

        [Fact]
        public void SetupsTraceWritesFormattedMessagesAndReportsABadFormat()
        {
            // Screen runs the setup, which registers its CreateDebugTrace result as IMvxTrace. The
            // stub base's default of null would make the Resolve below return null.
            Screen();
            var output = new DebugOutput();
            Trace.Listeners.Add(output);
            try
            {
                var trace = Mvx.Resolve<IMvxTrace>();
                trace.Trace(MvxTraceLevel.Diagnostic, "Naats", "{0} tracks", 12);
                trace.Trace(MvxTraceLevel.Diagnostic, "Naats", "{0 tracks", 12);
            }
            finally
            {
                // The listener is removed in the finally because Trace.Listeners is shared by the
                // whole process.
                Trace.Listeners.Remove(output);
            }
            // The second message has a bad format, so the expected line reports it at Error level
            // with the raw format text.
            Assert.Equal(new[] { "Naats:Diagnostic:12 tracks", "Naats:Error:Exception during trace of Diagnostic {0 tracks" },
                output.Lines.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
