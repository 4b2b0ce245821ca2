/*
 * An LED colour identified by id, with a display name and a colour code.
 */
namespace Infrastructure.DTOs.LROM
{
    public class DeviceLedColorDto
    {
        public int Id { get; set; }

		public string ColorName { get; set; }

		public string ColorCode { get; set; }
    }
}
