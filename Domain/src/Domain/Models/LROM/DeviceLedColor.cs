/*
 * An LED color, with its id, a name and a color code string.
 */
namespace Domain.Models.LROM
{
    public class DeviceLedColor
    {
        public int Id { get; set; }
        public string ColorName { get; set; }
        public string ColorCode { get; set; }
    }
}
