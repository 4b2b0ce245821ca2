/*
 * Wraps failures from the BARE device path as an exception whose Type and Code pick a localized
 * Label for display. FromFsmError tags every state-machine error as Device, while BreathCheckError
 * sorts codes into finer types.
 */
using Infrastructure.Error;
using System;

namespace Domain.Exceptions
{
    public class BareError : Exception
    {
        public BareError(
            BareErrorType type = BareErrorType.Unknown,
            int? code = null,
            string message = null) : base(message)
        {
            Type = type;
            Code = code;
        }

        public BareErrorType Type { get; private set; }
        public int? Code { get; private set; }
        public string Context { get; set; }
        
        /// <summary>
        /// For Device the code is shown as four uppercase hex digits, so 2561 becomes "0A01"; a
        /// null code passes null to the format. Types without a case fall back to the generic
        /// unknown text.
        /// </summary>
        public string Label => Type switch             
        {               
            BareErrorType.BatteryLow => Resource.BreathCheckErrorBatteryLow,
            BareErrorType.Bluetooth => string.Format(Resource.BreathCheckErrorBluetooth, Code, Message),
            BareErrorType.Device => string.Format(Resource.BreathCheckErrorDevice, Code.HasValue ? Code.Value.ToString("X4") : null, Message),
            BareErrorType.FirmwareUpdate => string.Format(Resource.BreathCheckErrorFirmwareUpdate, Code, Message),
            _ => Resource.UnknownError,
        };

        public static BareError FromFsmError(int code, string message)
        {    
            return new BareError(BareErrorType.Device, code, message);
        }
    }
}
