/*
 * Wraps the media plugin's camera and photo picker. Each method initializes CrossMedia first and
 * checks that the device supports the action. It then returns the plugin's MediaFile, or shows the
 * caller's alert text and returns null, so callers must handle null.
 */
using System.Threading.Tasks;
using Mobile.Shared.VelsaVio.Interfaces;
using Plugin.Media;
using Plugin.Media.Abstractions;

namespace VelsaVio.Services
{
    /// <summary>
    /// Takes or picks a photo through the media plugin. Where the phone can't, the given message
    /// is shown and null returned.
    /// </summary>
    public class FenverexCameraService
    {
        private readonly IFenverexHudService _hudService;

        public FenverexCameraService(IFenverexHudService hudService)
        {
            _hudService = hudService;
        }

        public async Task<MediaFile> TakePhotoAsync(string noCameraMessage, string okLabel, StoreCameraMediaOptions options = null)
        {
            // The availability flags below are read only after Initialize has completed.
            await CrossMedia.Current.Initialize();

            if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
            {
                _hudService.ShowAlert(noCameraMessage, okLabel, null);
                return null;
            }

            // When the caller passes no options, default StoreCameraMediaOptions are used.
            return await CrossMedia.Current.TakePhotoAsync(options ?? new StoreCameraMediaOptions());
        }

        public async Task<MediaFile> PickPhotoAsync(string notSupportedMessage, string okLabel)
        {
            await CrossMedia.Current.Initialize();

            if (!CrossMedia.Current.IsPickPhotoSupported)
            {
                _hudService.ShowAlert(notSupportedMessage, okLabel, null);
                return null;
            }

            return await CrossMedia.Current.PickPhotoAsync();
        }
    }
}
