using System;

namespace Infrastructure.Enums
{
	// Corresponds to DB Type: TestWindowType
	public enum TestWindowType
	{
		// LROM Window Types.  
		LROM_RANDOM = 1,
		/// <summary>
		/// Values 1 to 4 are LROM windows and 5 to 7 are INHOM windows.
		/// </summary>
		LROM_ON_DEMAND = 2,
		LROM_SCHEDULED = 3,
		LROM_OUT_OF_WINDOW = 4,

		// INHOM Window Types
		INHOM_RANDOM = 5,
		INHOM_ON_DEMAND = 6,
		INHOM_SCHEDULED = 7,

		// Retest Windows.  Note that a unit will end up in both a schedule window and a retest window
		// when the scheduled window slips into the retry one.  We are giving a new and different type
		// code because that allows the processing of the window and test to be different
		LROM_RETEST = 8
	}
}
