/*
 * File picking is unsupported on Android: PickFile always throws ApplicationException instead of
 * returning a task.
 */
using System;
using VelsaVio.Interfaces;
using System.Threading.Tasks;

namespace Droid.VelsaVio.OSServices
{
	public class FenverexFilePickerService : IFenverexFilePickerService
	{
		public Task<(string fileName, byte[] fileData)> PickFile()
		{
			throw new ApplicationException("Do not call from Android");
		}
	}
}
