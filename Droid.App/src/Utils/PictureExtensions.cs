/*
 * Turns a Base64-encoded image string into a Bitmap by decoding the text to bytes and handing the
 * full byte array to BitmapFactory.
 */
using Android.Graphics;
using Android.Util;

namespace Droid.App.Utils
{
    public static class PictureExtensions
    {
        public static Bitmap DecodeStringImage(this string image)
        {
            var imageBytes = Base64.Decode(image, Base64Flags.Default);
            // BitmapFactory returns null when the bytes are not a decodable image.
            return BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
        }
    }
}
