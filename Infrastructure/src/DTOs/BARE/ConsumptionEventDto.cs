/*
 * A recorded drink as returned to clients, with an offset-aware timestamp in place of the
 * request's DateTime and time zone string.
 */
using System;

namespace Infrastructure.DTOs.BARE;

public class ConsumptionEventDto
{
    public Guid Id { get; set; }

    public DateTimeOffset ConsumptionTimestamp { get; set; }

    public int DrinkType { get; set; }

    public int DrinkStrength { get; set; }

    public int DrinkVolume { get; set; }

    public String Notes { get; set; }
    public bool? AddedUponClosingWindow { get; set; }
}
