/*
 * MIME type strings for images and PDF. JPEG and PNG each appear under more than one spelling, so
 * a check against one property misses the others.
 */
namespace Domain.Helpers
{
	public static class FileTypeHelper
	{
		public static string JPG => "image/jpg";
		public static string JPEG => "image/jpeg";
		public static string PJPEG => "image/pjpeg";
		public static string PNG => "image/png";
		public static string XPNG => "image/x-png";
		public static string GIF => "image/gif";
		public static string PDF => "application/pdf";
		public static string BMP => "image/bmp";
	}
}
