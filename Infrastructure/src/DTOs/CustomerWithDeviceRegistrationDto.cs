namespace Infrastructure.DTOs
{
    /// <summary>
    /// Sign-up of an existing customer who holds a device.
    /// </summary>
    public class CustomerWithDeviceRegistrationDto
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string DeviceSerialNumber { get; set; }
    }
}
