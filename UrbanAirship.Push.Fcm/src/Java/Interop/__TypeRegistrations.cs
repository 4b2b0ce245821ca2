/*
 * Resolves Java class names from one Java package to managed .NET types. RegisterPackages gives
 * the type manager that package name paired with a converter. The converter builds its name table
 * on first use and returns the Type whose managed name is mapped to the given Java class.
 */
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		/// <summary>
		/// Null until the first lookup fills it; each entry is a Java name and a managed name
		/// joined by a colon.
		/// </summary>
		private static string[] package_com_urbanairship_push_fcm_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] { "com/urbanairship/push/fcm" },
				new Converter<string, Type>[] { new Converter<string, Type> (lookup_com_urbanairship_push_fcm_package) });
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			var managedTypeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// A class with no mapping yields null rather than an exception.
			if (managedTypeName == null) {
				return null;
			}
			// Type.GetType also returns null for a name it can't resolve, so both failure paths
			// give null.
			return Type.GetType (managedTypeName);
		}

		private static Type lookup_com_urbanairship_push_fcm_package (string klass)
		{
			if (package_com_urbanairship_push_fcm_mappings == null) {
				package_com_urbanairship_push_fcm_mappings = new string[] {
					"com/urbanairship/push/fcm/AirshipFirebaseInstanceIdService:UrbanAirship.Push.Fcm.AirshipFirebaseInstanceIdService",
					"com/urbanairship/push/fcm/AirshipFirebaseIntegration:UrbanAirship.Push.Fcm.AirshipFirebaseIntegration",
					"com/urbanairship/push/fcm/AirshipFirebaseMessagingService:UrbanAirship.Push.Fcm.AirshipFirebaseMessagingService",
					"com/urbanairship/push/fcm/BuildConfig:UrbanAirship.Push.Fcm.BuildConfig",
					"com/urbanairship/push/fcm/FcmPushProvider:UrbanAirship.Push.Fcm.FcmPushProvider",
				};
			}
			return Lookup (package_com_urbanairship_push_fcm_mappings, klass);
		}
	}
}
