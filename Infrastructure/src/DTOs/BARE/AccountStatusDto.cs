/*
 * Reports an account's current consumption window along with whether the user is wearing the
 * device.
 */
using Infrastructure.Enums.BARE;

namespace Infrastructure.DTOs.BARE;

public class AccountStatusDto
{
	public ConsumptionWindowDto CurrentConsumptionWindow { get; set; }
	public UserInteractionStatus UserInteractionStatus { get; set; }
}
