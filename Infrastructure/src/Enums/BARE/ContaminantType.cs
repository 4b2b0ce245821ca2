/*
 * Contaminant kinds, with None as 0 and named sources numbered up to 8.
 */
namespace Infrastructure.Enums.BARE
{
	public enum ContaminantType
	{
		None = 0,
		HandSanitizer = 1,
		ColognePerfume = 2,
		GeneralCleaner = 3,
		Other = 4,
		Alcohol = 5,
		Smoke = 6,
		Cannabis = 7,
		Vape = 8
	}
}
