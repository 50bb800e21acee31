/*
 * Checks that MainViewModel's next and previous commands wrap the track index at both ends and
 * play the new track, and that ReadStream copies a stream's bytes. Each test registers a recording
 * fake as IAudioService, loads the File plugin, then builds and initializes the view model.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MpPlayer.Core.ViewModels;
using MpPlayer.Services;
using MvvmCross.Platform;
using Xunit;

// The IoC container and the console are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MpPlayer.Tests
{
    public class MainViewModelTests
    {
        /// <summary>
        /// Records each file name passed to PlayAudio so tests can assert what was played; the
        /// other members do nothing.
        /// </summary>
        class RecordingAudioService : IAudioService
        {
            public readonly List<string> Played = new List<string>();
            public void PlayAudio(string fileName) { Played.Add(fileName); }
            public void Pause() { }
            public void Play() { }
            public void SeekAudio() { }
        }

        static MainViewModel Initialized(RecordingAudioService audio)
        {
            // This runs before the view model is built, so that the view model resolves this fake.
            Mvx.LazyConstructAndRegisterSingleton<IAudioService>(() => audio);
            new MvvmCross.Plugins.File.PluginLoader().EnsureLoaded();
            var viewModel = new MainViewModel();
            viewModel.Init();
            return viewModel;
        }

        [Fact]
        public void NextWrapsFromTheLastTrackToTheFirst()
        {
            var audio = new RecordingAudioService();
            var viewModel = Initialized(audio);
            // Index 11 is the last track, since Previous wraps to it.
            viewModel.Index = 11;
            viewModel.NextCommand.Execute(null);
            Assert.Equal(0, viewModel.Index);
            Assert.Equal(new[] { "a2" }, audio.Played);
        }

        [Fact]
        public void PreviousWrapsFromTheFirstTrackToTheLast()
        {
            var audio = new RecordingAudioService();
            var viewModel = Initialized(audio);
            viewModel.PreviousCommand.Execute(null);
            Assert.Equal(11, viewModel.Index);
            Assert.Equal(new[] { "a13" }, audio.Played);
        }

        [Fact]
        public void ReadStreamReturnsEveryByteOfALongStreamAndNoneOfAnEmptyOne()
        {
            // The byte cast wraps, so values repeat every 256 bytes; for example, 300 becomes 44.
            var data = Enumerable.Range(0, 40000).Select(i => (byte)i).ToArray();
            Assert.Equal(data, MainViewModel.ReadStream(new MemoryStream(data)));
            Assert.Empty(MainViewModel.ReadStream(new MemoryStream()));
        }
    }
}
