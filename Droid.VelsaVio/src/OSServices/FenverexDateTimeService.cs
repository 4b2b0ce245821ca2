/*
 * Reports the device's default time zone ID through Java's Calendar.
 */
using System;
using VelsaVio.Interfaces;

namespace Droid.VelsaVio.OSServices
{
	public class FenverexDateTimeService : IFenverexDateTimeService
	{
		public string GetCurrentTimeZoneId()
		{
			return Java.Util.Calendar.Instance.TimeZone.ID;
		}
	}
}
