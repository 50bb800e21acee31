/*
 * Holds one track's catalogue data and playing flag. Its properties are plain auto-properties, so
 * setting them raises no change notification despite the notifying base class.
 */
using MvvmCross.Core.ViewModels;

namespace MpPlayer.Core.Model
{
    public class Naat : MvxNotifyPropertyChanged
    {
        private string _title;

        public string Url { get; set; }
        public string Title { get; set; }
        public string Artist { get; set; }
        public string Thumbnail { get; set; }
        public string _id { get; set; }
        public bool IsPlaying { get; set; }
        public bool Fetch { get; set; }
    }
}
