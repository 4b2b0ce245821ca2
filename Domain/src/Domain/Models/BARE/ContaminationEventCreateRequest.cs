/*
 * Request to log a contamination. It sends a DateTime plus a separate time zone string, and the
 * type as an enum.
 */
using System;

namespace Domain.Models.BARE
{
    public class ContaminationEventCreateRequest
    {
        public Guid VehicleProgramId { get; set; }
        public String TimeZone { get; set; }
        public DateTime? ContaminationTimestamp { get; set; }
        public Infrastructure.Enums.BARE.ContaminantType ContaminationType { get; set; }
        public String Notes { get; set; }
    }
}
