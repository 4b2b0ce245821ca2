/*
 * Represents a failed breath check: FromFsmError turns a raw state-machine code into a typed
 * error, and Label turns the type, code and message into the text shown to the user. Only Context
 * can change after construction.
 */
using Infrastructure.Error;
using System;

namespace Domain.Exceptions
{
    public class BreathCheckError : Exception
    {
        public BreathCheckError(
            BreathCheckErrorType type = BreathCheckErrorType.Unknown,
            int? code = null,
            string message = null) : base(message)
        {
            Type = type;
            Code = code;
        }

        public BreathCheckErrorType Type { get; private set; }
        public int? Code { get; private set; }
        public string Context { get; set; }
        
        /// <summary>
        /// The fallback shows the raw message unless it is null, empty or contains
        /// "BreathCheckError", in which case the generic unknown text is used instead.
        /// </summary>
        public string Label => Type switch
        {
            BreathCheckErrorType.BatteryLow => Resource.BreathCheckErrorBatteryLow,
            BreathCheckErrorType.Bluetooth => string.Format(Resource.BreathCheckErrorBluetooth, Code, Message),
            BreathCheckErrorType.Device => string.Format(Resource.BreathCheckErrorDevice, Code.HasValue ? Code.Value.ToString("X4") : null, Message),
            BreathCheckErrorType.Blow => Resource.BreathCheckErrorBlow,
            BreathCheckErrorType.TempHigh => Resource.BreathCheckErrorDeviceTempHigh,
            BreathCheckErrorType.TempLow => Resource.BreathCheckErrorDeviceTempLow,
            BreathCheckErrorType.FirmwareUpdate => string.Format(Resource.BreathCheckErrorFirmwareUpdate, Code, Message),
            BreathCheckErrorType.Service => string.Format(Resource.BreathCheckErrorDeviceNeedService),
            _ => string.IsNullOrEmpty(Message) || Message.Contains("BreathCheckError")
                ? Resource.UnknownError
                : Message,
        };

        //  If high 8 bits are 
        //  9, 10 -> blow error
        //  22, 23 -> temperature

        public static BreathCheckError FromFsmError(int code, string message)
        {
           
            // The shift drops the low byte, so 0x0A05 (2565) gives 10 and maps to Blow, and 0x1603
            // (5635) gives 22 and maps to TempHigh. Any other value, including a negative code,
            // keeps the Device type, and the full code is stored either way.
            var val = code >> 8;
            BreathCheckErrorType type = BreathCheckErrorType.Device;//default
            switch (val)
            {
                case 9:
                case 10:
                    type = BreathCheckErrorType.Blow;
                    break;
                case 22:
                    type = BreathCheckErrorType.TempHigh;
                    break;
                case 23:
                    type = BreathCheckErrorType.TempLow;
                    break;
            }
            return new BreathCheckError(type, code, message);
        }
    }
}
