/*
 * Returns the picked file's name and its bytes together as one awaited tuple.
 */
using System;
using System.Threading.Tasks;

namespace VelsaVio.Interfaces
{
    public interface IFenverexFilePickerService
    {
        Task<(String fileName, byte[] fileData)> PickFile();

    }
}
