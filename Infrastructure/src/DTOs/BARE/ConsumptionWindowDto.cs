/*
 * A consumption window with its drinks, where StopTimestamp is nullable so a window can be
 * reported without an end time.
 */
using System;
using System.Collections.Generic;

namespace Infrastructure.DTOs.BARE;

public class ConsumptionWindowDto
{
    public Guid Id { get; set; }

    public DateTimeOffset StartTimestamp { get; set; }

    public DateTimeOffset? StopTimestamp { get; set; }

    public List<ConsumptionEventDto> ConsumptionEvents { get; set; }
}
