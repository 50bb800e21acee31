/*
 * Drives the player screen. Init fills a fixed playlist and thumbnail list, then resolves the file
 * store and audio service from the MvvmCross container. The pick, next and previous commands share
 * Index and SelectAudio as the current position. Each one clears IsPlaying on the old track, marks
 * the new one and asks IAudioService to play it by its _id. Next and previous wrap around the ends
 * of the list, while a separate toggle pauses or resumes through the service. Init must run before
 * any command, because Naats and AudioService are only set there.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using MpPlayer.Core.Model;
using MpPlayer.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using MvvmCross.Plugins.File;

namespace MpPlayer.Core.ViewModels
{
    public class MainViewModel : MvxViewModel
    {

        private ObservableCollection<Naat> _naats;
        /// <summary>
        /// Replacing the whole list raises a change for Naats, while adds and removals inside the
        /// list are reported by ObservableCollection itself.
        /// </summary>
        public ObservableCollection<Naat> Naats
        {
            get { return _naats; }
            set { _naats = value; RaisePropertyChanged(() => Naats); }
        }
        public Action AudioChanged { get; set; }

        private string _next;
        public string Next
        {
            get { return _next; }
            set { _next = value; RaisePropertyChanged(() => Next); }
        }
        private string _previous;
        public string Previous
        {
            get { return _previous; }
            set { _previous = value; RaisePropertyChanged(() => Previous); }
        }
        private Naat _selectAudio;
        /// <summary>
        /// Each command clears the IsPlaying flag on this track before replacing it, so these
        /// commands leave at most one track marked as playing.
        /// </summary>
        public Naat SelectAudio
        {
            get { return _selectAudio; }
            set { _selectAudio = value; RaisePropertyChanged(() => SelectAudio); }
        }
        /// <summary>
        /// Index starts at 0 but SelectAudio stays null until the first pick, next or previous
        /// step, so the first NextCommand plays the second track.
        /// </summary>
        public int Index { get; set; }

        public IMvxFileStoreAsync FileStoreAsync { get; set; }
        /// <summary>
        /// Set only by Init from the container, and every command calls it without a null check.
        /// </summary>
        public IAudioService AudioService { get; set; }

        public MainViewModel()
        {
        }

        /// <summary>
        /// Resolved in Init from the container.
        /// </summary>
        public IMvxFileStore fileStore { get; set; }

        /// <summary>
        /// Although async void, this method awaits nothing, so all of its setup finishes before it
        /// returns.
        /// </summary>
        public async void Init()
        {
            // Three entries, all the same URL. This list is separate from Naats and is not indexed
            // by Index.
            var thumbnails = new MvxObservableCollection<string>()
            {
                "https://media.example/videoscontainer/StoreHunch.png",
                "https://media.example/videoscontainer/StoreHunch.png",
                "https://media.example/videoscontainer/StoreHunch.png",

        };
            this.Thumbnails = thumbnails;

            // Only the position is reset here. SelectAudio and the view model's IsPlaying keep
            // whatever values they already had.
            this.Index = 0;
            // Twelve tracks, ids a2 to a13. The _id is what PlayAudio receives, no Url is set, and
            // Thumbnail holds a file name rather than a URL.
            this.Naats =  new ObservableCollection<Naat>
            { 
                new Naat()
                {
                    _id = "a2",
                    Title = "Ey Hasnain Ke Nana",
                    Artist = "Milad Raza Qadri",
                    Thumbnail = "MiladRazaQadri.jpg"
                },
                new Naat()
                {
                    _id = "a3",
                    Title = "Main to umaten hum Aye shahe ummam",
                    Artist = "Junaid Jamshed",
                    Thumbnail = "JunaidJamshed.jpg"
                },
                new Naat()
                {
                    _id = "a4",
                    Title = "a sabz gumbad wale naat",
                    Artist = "Amjad Sabri",
                    Thumbnail = "AmjadSabri.JPG"
                },
                new Naat()
                {
                    _id = "a5",
                    Title = "Mula ya saly wasly daheman",
                    Artist = "Unknown",
                    Thumbnail = "naaterasol.jpg"
                },
                new Naat()
                {
                    _id = "a6",
                    Title = "Asma Al husna .99 names of Allah",
                    Artist = "Nasheed",
                    Thumbnail = "Nasheed.jpg"
                },
                new Naat()
                {
                     _id = "a7",
                    Title = "ZAMIN MAILE NAHIN HOTI",
                    Artist = "Farooq",
                    Thumbnail = "JunaidJamshed.jpg"
                },
                 new Naat()
                {
                     _id = "a8",
                    Title = "Meetha Meetha Hai Meray Muhammad Ka Naam",
                    Artist = "Abdur Rauf Rufi",
                    Thumbnail = "AbdurRaufRufi.jpg"
                },
                new Naat()
                {
                    _id = "a9",
                    Title = "jab waqat qaza aye didar ata karna",
                    Artist = "Amjad Sabri",
                    Thumbnail = "AmjadSabri.JPG"
                },
                new Naat()
                {
                    _id = "a10",
                    Title = "Chand Taaron Main Tu Murgh Zaaron Main Tu",
                    Artist = "Muhammad Tariq",
                    Thumbnail = "MuhammadTariq.jpg"
                },
                new Naat()
                {
                    _id = "a11",
                    Title = "Pyari maa mujko teri dua chahiye",
                    Artist = "artist",
                    Thumbnail = "AmjadSabri.jpg"
                },
                new Naat()
                {
                    _id = "a12",
                    Title = "Wo Mera Nabi Hai",
                    Artist = "Hafiz Amanullah Qazi",
                    Thumbnail = "naaterasol.jpg"
                },
                new Naat()
                {
                    _id = "a13",
                    Title = "Me to khud un ke dar ke ghaulm hun",
                    Artist = "Nabina Girl",
                    Thumbnail = "NabinaGirl.jpg"
                },
            };

            // set filestore
            this.fileStore = Mvx.Resolve<IMvxFileStore>();
            // set ref audio service;
            AudioService = Mvx.Resolve<IAudioService>();

            NewMethod();
        }

        #region "DownloadCommand"
        private MvxCommand<Naat> _downloadNaatCommand;
        public ICommand DownlaodNaatCommand
        {
            get
            {
                // The ?? creates the command on the first read and then returns the same instance,
                // so every binding shares one command.
                this._downloadNaatCommand = this._downloadNaatCommand ?? new MvxCommand<Naat>(DoDownlaodNaatCommand);
                return this._downloadNaatCommand;
            }
        }
        /// <summary>
        /// Playback is started by the track id, not by Url. Index, SelectAudio and the track's
        /// IsPlaying move to this track, so a later next or previous step starts from it.
        /// </summary>
        private async void DoDownlaodNaatCommand(Naat naat)
        {
            // The old track is cleared first. If naat is that same track, its flag is set back to
            // true below.
            if (SelectAudio != null)
            {
                SelectAudio.IsPlaying = false;
            }
            // If naat is not in Naats, IndexOf gives -1. A later next step then goes to 0, while
            // previous goes to -2 and wraps to the last track.
            Index = Naats.IndexOf(naat);
            SelectAudio = naat;
            naat.IsPlaying = true;
            AudioService.PlayAudio(naat._id);
            // The view-model flag is marked as playing, so the next toggle calls Pause.
            IsPlaying = true;
        }
        #endregion

        #region "Next and Previous Commands"
        #region "Right Command"
        private MvxCommand _nextCommand;
        public ICommand NextCommand
        {
            get
            {
                this._nextCommand = this._nextCommand ?? new MvxCommand(DoRightCommand);
                return this._nextCommand;
            }
        }
        /// <summary>
        /// Steps one track forward and wraps past the end. With 12 tracks, Index 11 becomes 12,
        /// fails the count check and resets to 0. Because Index starts at 0, the first next step
        /// before any pick plays index 1.
        /// </summary>
        private void DoRightCommand()
        {
            if (SelectAudio != null)
            {
                SelectAudio.IsPlaying = false;
            }
            Index = Index + 1;
            // Naats must hold at least one track. When it is empty, the wrap branch reads
            // Naats[0], which throws ArgumentOutOfRangeException.
            if (Index < Naats.Count)
            {
                SelectAudio = Naats[Index];
                Naats[Index].IsPlaying = true;
                AudioService.PlayAudio(SelectAudio._id);
            }
            else
            {
                Index = 0;
                SelectAudio = Naats[Index];
                Naats[Index].IsPlaying = true;
                AudioService.PlayAudio(SelectAudio._id);
            }
            // Set after playback is requested, so the toggle command treats the track as playing.
            IsPlaying = true;
        }

        #endregion
        #region "Left Command"
        #region "Observable bool IsPlaying"
        private bool _isplaying;
        /// <summary>
        /// Records the play state as last commanded from this view model. It is separate from each
        /// track's own IsPlaying.
        /// </summary>
        public bool IsPlaying
        {
            get { return _isplaying; }
            set { _isplaying = value; RaisePropertyChanged(() => IsPlaying); }
        }
        public IMvxCommand CommandToSwitchBool
        {
            // The flag is read before it is flipped: true calls Pause and becomes false, and false
            // calls Play and becomes true. Unlike the cached commands, this getter builds a new
            // command on every read.
            get { return new MvxCommand(() => { if (IsPlaying) { AudioService.Pause(); } else { AudioService.Play(); } IsPlaying = !IsPlaying; }); }
        } 
        #endregion

        private MvxObservableCollection<string> _thumbnails;
        /// <summary>
        /// Filled once in Init with the thumbnails list.
        /// </summary>
        public MvxObservableCollection<string> Thumbnails
        {
            get { return _thumbnails; }
            set { _thumbnails = value; RaisePropertyChanged(() => Thumbnails); }
        }


        #region "Previous Command"
        private MvxCommand _previousCommand;
        public System.Windows.Input.ICommand PreviousCommand
        {
            get
            {
                this._previousCommand = this._previousCommand ?? new MvxCommand(DoPreviousCommand);
                return this._previousCommand;
            }
        }
        /// <summary>
        /// Steps one track back and wraps before the start. From Index 0 it drops to -1 and jumps
        /// to Naats.Count - 1, which is 11 for the twelve tracks. So a previous step before any
        /// pick plays the last track.
        /// </summary>
        private void DoPreviousCommand()
        {
            if (SelectAudio != null)
            {
                SelectAudio.IsPlaying = false;
            }
            Index = Index - 1;
            if (Index >= 0)
            {
                SelectAudio = Naats[Index];
                Naats[Index].IsPlaying = true;
                AudioService.PlayAudio(SelectAudio._id);
            }
            else
            {
                // This wrap also reads Naats[Index], so an empty list throws here just as in the
                // next step.
                Index = Naats.Count - 1;
                SelectAudio = Naats[Index];
                Naats[Index].IsPlaying = true;
                AudioService.PlayAudio(SelectAudio._id);
            }
            IsPlaying = true;
        }
        #endregion
        #endregion
        #endregion

        #region "FileStoreAsync"
        /// <summary>
        /// Copies input from its current position to the end into a byte array, reading until Read
        /// returns 0. It does not dispose input.
        /// </summary>
        public static byte[] ReadStream(Stream input)
        {
            // Each Read asks for up to 16 * 1024 = 16384 bytes, and only the count actually
            // returned is written.
            byte[] buffer = new byte[16 * 1024];
            using (MemoryStream ms = new MemoryStream())
            {
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    ms.Write(buffer, 0, read);
                }
                // ToArray copies only the bytes written, so the result is exactly the stream's
                // remaining length, with no padding to the buffer size.
                return ms.ToArray();
            }
        }


        private async void NewMethod()
        {
        }
        #endregion
    }
}
