/*
 * Push notification setup, read-only channel and key values, a device info update and a badge
 * reset.
 */
using System;
using System.Threading.Tasks;

namespace VelsaVio.Interfaces
{
    public interface IFenverexPushNotificationService
    {
        void SetupPushNotifications();

        String ChannelId { get;  }

        String AppKey { get;  }

        Task UpdateDeviceInfo();

        void ResetBadgeCount();

    }
}
