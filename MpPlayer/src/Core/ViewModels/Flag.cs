/*
 * Declares an internal two-state enum: not downloaded and downloaded.
 */
namespace MpPlayer.Core.ViewModels
{
    enum Flag
    {
        NotDownloaded,
        Downloaded
    }
    
}
