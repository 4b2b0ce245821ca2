/*
 * Requests a state change for a consumption window, and Stopped is the only state the enum
 * defines.
 */
using Infrastructure.Enums.BARE;
using System;
namespace Infrastructure.DTOs.BARE;

public class ConsumptionWindowUpdateRequestDto
{
    public ConsumptionWindowState State { get; set; }

    public Guid? WindowId { get; set; }

	public String Timezone { get; set;}
}
