/*
 * Platform-specific details: the running platform and the app's id, name, version and build. It
 * also has actions that close the app or open store and review pages.
 */
using System;
using VelsaVio.Enums;

namespace VelsaVio.Interfaces
{
    public interface IFenverexDeviceService
    {
        MobileDevicePlatform GetCurrentDevicePlatform();

        string GetAppId();

        String GetReviewAppId();

        string GetAppName();

        string GetAppVersion();

        string GetAppBuild();

        void CloseApp();

        void OpenAppInStore();

        void OpenDevAppStore();

        void OpenStoreReviewPage();

        String GetNameOfCurrentContext();
    }
}
