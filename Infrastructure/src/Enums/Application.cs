using System;

namespace Infrastructure.Enums
{
    // Corresponds to DB Type: Application
    public enum Application
    {
        /// <summary>
        /// Values must match the database type.
        /// </summary>
        ClientPortal = 1
    }
}
