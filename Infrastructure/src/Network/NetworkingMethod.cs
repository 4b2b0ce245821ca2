namespace Infrastructure.Network
{
    /// <summary>
    /// Represents the networking methods used in an HTTP request. Used to specify the method used in a <see cref="Interfaces.INetworkSession"/>.
    /// </summary>
    public enum NetworkingMethod
    {
        /// <summary>
        /// GET is 0, so a method that is never set reads as GET.
        /// </summary>
        GET = 0,
        POST = 1,
        PUT = 2,
        PATCH = 3,
        DELETE = 4
    }
}
