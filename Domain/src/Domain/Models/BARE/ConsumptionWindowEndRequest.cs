/*
 * Request to end a session, giving the window's id, the ConsumptionWindowState to set and a time
 * zone string.
 */
using Infrastructure.Enums.BARE;
using System;

namespace Domain.Models.BARE
{
    public class ConsumptionWindowEndRequest
    {
        public ConsumptionWindowState State { get; set; }
        public Guid? WindowId { get; set; }
        public String Timezone { get; set; }
    }
}
