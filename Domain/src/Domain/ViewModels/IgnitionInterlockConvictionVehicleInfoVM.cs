/*
 * Vehicle-information step of conviction setup for the IID device type. It puts the vehicle's VIN,
 * color and license plate onto the shared conviction data and then runs the base save.
 */
using Infrastructure.DTOs;
using Infrastructure.Enums;
using Mobile.Shared.Domain.Resources;
using Mobile.Shared.Domain.Services;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Enums;
using Mobile.Shared.VelsaVio.IoC;
using System.Threading.Tasks;
using AutoMapper;
using Domain;
using Domain.Properties;
using VelsaVio.Interfaces;

namespace Domain.ViewModels
{
    public class IgnitionInterlockConvictionVehicleInfoVM : ConvictionSetupVM
    {
        public override DeviceType DeviceType => DeviceType.IID;

        /// <summary>
        /// Unlike Color and LicensePlate, VIN has no validation and may be saved empty or null.
        /// </summary>
        public string VIN { get; set; }

        public ValidatedProperty<string> Color { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);
        public ValidatedProperty<string> LicensePlate { get; } = new ValidatedProperty<string>(arg => !string.IsNullOrWhiteSpace(arg), string.Empty);

        public IgnitionInterlockConvictionVehicleInfoVM(IAppConfig appConfig) : base(appConfig)
        {

        }

        public override Task SaveAndContinue()
        {
            // Replaces any vehicle already on ConvictionVehicleInfo, so the base save sees the
            // current field values.
            ConvictionVehicleInfo.Vehicle = new Models.Vehicle { VinNumber = VIN, Color = Color.Value, LicensePlate = LicensePlate.Value };

            return base.SaveAndContinue();
        }
    }
}
