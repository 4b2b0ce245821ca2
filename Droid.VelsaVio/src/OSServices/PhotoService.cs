/*
 * Rotates an encoded image a quarter turn via a 90 or 270 degree matrix, re-encoding as JPEG at
 * quality 100.
 */
using System.IO;
using Android.Graphics;
using VelsaVio.Interfaces;

namespace Droid.VelsaVio.OSServices
{
	public class PhotoService : IPhotoService
	{
		public byte[] RotatePhoto(byte[] photo, bool clockwise)
		{
			var original = BitmapFactory.DecodeByteArray(photo, 0, photo.Length);
			var matrix = new Matrix();
			matrix.PostRotate(clockwise ? 90 : 270);

			var rotated = Bitmap.CreateBitmap(original, 0, 0, original.Width, original.Height, matrix, true);

			byte[] rotatedByteArray;
			using (MemoryStream ms = new MemoryStream())
			{
				rotated.Compress(Bitmap.CompressFormat.Jpeg, 100, ms);
				rotatedByteArray = ms.ToArray();
			}

			// CreateBitmap may return the source bitmap itself, so the original is recycled
			// separately only when it differs.
			if (rotated != original)
			{
				original.Recycle();
				original.Dispose();
			}
			rotated.Recycle();
			rotated.Dispose();

			return rotatedByteArray;
		}
	}
}
