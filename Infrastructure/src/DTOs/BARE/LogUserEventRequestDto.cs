/*
 * Records a wear event for a vehicle program, such as putting the device on or taking it off,
 * along with a time zone.
 */
using Infrastructure.Enums.BARE;
using System;

namespace Infrastructure.DTOs.BARE
{
    public class LogUserEventRequestDto
    {
        public Guid VehicleProgramId { get; set; }

        public UserEvent UserEventType { get; set; }

        public String TimeZone { get; set; }
    }
}
