/*
 * Request body that links a device serial number and a time zone to an account.
 */
using System;
namespace Infrastructure.DTOs.BARE;

public class AssociateDeviceRequestDto
{
    public Guid accountId { get; set; }
    public string deviceSerialNumber { get; set; }
    public string timeZone { get; set; }
}
