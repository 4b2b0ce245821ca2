/*
 * A reference code with its schedule and configuration links, its state, county, authority and
 * jurisdiction, its store, an optional promo code and a device type.
 */
using System;

namespace Infrastructure.DTOs.LROM
{
    public class ReferenceCodeDto
    {
        public int Id { get; set; }

        public int? ScheduleId { get; set; }

        /// <summary>
        /// There are two optional configuration links: an int id and a Guid BARE configuration id.
        /// </summary>
        public int? ConfigId { get; set; }

        public Guid? BareConfigId { get; set; }

		public string State { get; set; }

		public string County { get; set; }

		public Guid AuthorityId { get; set; }

		public string AuthorityFirstName { get; set; }

		public string AuthorityLastName { get; set; }

		public Guid JurisdictionId { get; set; }

		public bool Active { get; set; }

		public Guid StoreId { get; set; }

		public string Code { get; set; }

		public string PromoCode { get; set; }

		public int DeviceType { get; set; }

		public int? OriginId { get; set; }
	}
}
