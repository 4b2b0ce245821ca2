/*
 * Rotates a photo given as bytes, in the direction set by a clockwise flag, and returns the
 * resulting bytes.
 */
namespace VelsaVio.Interfaces
{
    public interface IPhotoService
    {
        byte[] RotatePhoto(byte[] photo, bool clockwise);
    }
}
