/*
 * Maps each opt-out type to its localized name and returns the caller's defaultType text for any
 * type without a case, so a new enum member shows that fallback until it is mapped.
 */
using Infrastructure.Enums;

namespace Domain.Helpers
{
	public static class CommunicationOptOutLocalizationHelper
	{
		public static string GetString(OptOutType type, string defaultType)
		{
			switch (type)
			{
				case OptOutType.Newsletters:
					return Resource.Newsletters;
				case OptOutType.SpecialOffers:
					return Resource.SpecialOffers;
				case OptOutType.AccountUpdates:
					return Resource.AccountUpdates;
				case OptOutType.BillingUpdates:
					return Resource.BillingUpdates;
				case OptOutType.ThirdPartyOffers:
					return Resource.ThirdPartyOffers;
				default:
					return defaultType;
			}
		}
	}
}
