/*
 * Contract for audio playback: start a named track, pause, resume and seek.
 */
using MvvmCross.Plugins.File;

namespace MpPlayer.Services
{
    public interface IAudioService
    {
        void PlayAudio(string fileName);
        void Pause();
        void Play();
        void SeekAudio();
    }
}
