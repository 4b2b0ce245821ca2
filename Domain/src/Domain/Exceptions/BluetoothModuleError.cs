/*
 * Exception raised by the Bluetooth module, carrying a category, an optional numeric code and a
 * settable Context string; unlike the sibling errors it builds no display label.
 */
using System;

namespace Domain.Exceptions
{
    public class BluetoothModuleError : Exception
    {
        public BluetoothModuleError(
            BluetoothModuleErrorType type = BluetoothModuleErrorType.Unknown,
            int? code = null,
            string message = null) : base(message)
        {
            Type = type;
            Code = code;
        }

        public enum BluetoothModuleErrorType
        {            
            Unknown,
            Bluetooth,
            Device
        }

        public BluetoothModuleErrorType Type { get; private set; }
        public int? Code { get; private set; }
        /// <summary>
        /// Context is the only public setter, so callers can attach detail after construction while
        /// Type and Code stay fixed.
        /// </summary>
        public string Context { get; set; }
    }
}
