/*
 * Exposes one read-only flag that reports whether the device is connected.
 */
namespace Mobile.Shared.VelsaVio.Interfaces
{
    public interface IFenverexConnectivityService
    {

        bool IsConnected { get; }

    }
}
