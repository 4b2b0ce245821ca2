/*
 * Finds a drawable resource ID by reflecting on Resource.Drawable for a field named after the file
 * minus its extension, e.g. "logo.png" to "logo"; returns 0 if none matches.
 */
using System;
using System.Reflection;

namespace Droid.VelsaVio.Helpers
{
	public static class SharedDrawableHelpers
	{
		public static int GetSharedDrawableResourceIdViaReflection(string fileName, string extension = ".png")
		{
			int result = 0;
			var field = typeof(Resource.Drawable).GetField(fileName.Replace(extension, ""), BindingFlags.Static |
				BindingFlags.Public);

			if (field != null)
			{
				result = (int)field.GetValue(null);
			}

			return result;
		}
	}
}
