/*
 * Water event kinds numbered from 1, so Teeth is 6 and 0 has no name.
 */
namespace Infrastructure.Enums.BARE
{
	public enum WaterEventType
	{
		Dishes = 1,
		Showering,
		Other,
		Drink,
		Flush,
		Teeth
	}
}
