using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: FileType

	// Note that there are some additional types specified in the database's implementation,
	// but due to our implementation we do not need those and they have been left out
	// for the time being.
	public enum FileType
	{
		/// <summary>
		/// Image is 0, which is also the default value.
		/// </summary>
		Image = 0,
		PDF = 1
	}
}
