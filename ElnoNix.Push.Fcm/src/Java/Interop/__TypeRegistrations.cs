using System;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		private static string[] package_com_elnonix_push_fcm_mappings;

		public static void RegisterPackages ()
		{
			// Each package name pairs with the lookup at the same index.
			TypeManager.RegisterPackages (
				new string[] { "com/elnonix/push/fcm" },
				new Converter<string, Type>[] { new Converter<string, Type> (lookup_com_elnonix_push_fcm_package) });
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			var managedTypeName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedTypeName == null) {
				// No entry for this Java class: null tells the caller there is no managed wrapper.
				return null;
			}
			return Type.GetType (managedTypeName);
		}

		private static Type lookup_com_elnonix_push_fcm_package (string klass)
		{
			// The table is built on the first lookup, not at load. Two threads may both build it;
			// each builds the same entries, so either result is kept.
			if (package_com_elnonix_push_fcm_mappings == null) {
				package_com_elnonix_push_fcm_mappings = new string[] {
					"com/elnonix/push/fcm/AirshipFirebaseInstanceIdService:ElnoNix.Push.Fcm.AirshipFirebaseInstanceIdService",
					"com/elnonix/push/fcm/AirshipFirebaseIntegration:ElnoNix.Push.Fcm.AirshipFirebaseIntegration",
					"com/elnonix/push/fcm/AirshipFirebaseMessagingService:ElnoNix.Push.Fcm.AirshipFirebaseMessagingService",
					"com/elnonix/push/fcm/BuildConfig:ElnoNix.Push.Fcm.BuildConfig",
					"com/elnonix/push/fcm/FcmPushProvider:ElnoNix.Push.Fcm.FcmPushProvider",
				};
			}
			return Lookup (package_com_elnonix_push_fcm_mappings, klass);
		}
	}
}
