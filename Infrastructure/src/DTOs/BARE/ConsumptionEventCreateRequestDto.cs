/*
 * Request to record one drink, where the window, timestamp and type may be omitted.
 */
using System;

namespace Infrastructure.DTOs.BARE;

public class ConsumptionEventCreateRequestDto
{
    public Guid? ConsumptionWindowId { get; set; }

    public String Timezone { get; set; }

    public DateTime? ConsumptionTimestamp { get; set; }

    public int? DrinkType { get; set; }
    /// <summary>
    /// Plain ints, so strength and volume arrive as 0 when absent, which matches NA in both enums.
    /// </summary>
    public int DrinkStrength { get; set; }
    public int DrinkVolume { get; set; }

    public String Notes { get; set; }

    public bool? AddedUponClosingWindow { get; set; }
}
