using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: NoteType
	public enum NoteType
	{
		/// <summary>
		/// Values must match the database type.
		/// </summary>
		Collections = 1,
		Service = 2,
		Computer = 3, //note from smart app - we need
		Client = 4,
		PhoneLog = 5,
		Payment = 6,
		Authority = 7
	}
}
