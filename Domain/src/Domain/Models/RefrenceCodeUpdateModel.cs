using System;
using Infrastructure.Enums;

namespace Domain.Models
{
    /// <summary>
    /// Opens the reference code screen to change an existing account's code.
    /// </summary>
    public class RefrenceCodeUpdateModel
    {
        public Guid AccountId { get; set; }
        public string Code { get; set; }
        public DeviceType DeviceType { get; set; }
    }
}
