// Stand-in for the ad SDKs (SmartMad, MSN, AdDuplex, Nokia): no ad network is reachable, so each
// ad control, once loaded or asked to load, reports that no ad came through its failure event
// (where the SDK has one) and shows a line saying so on the host's screen.
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;
using WindowsPhone;

namespace SmartMad.Ads.WindowsPhone7.WPF
{
    public enum AdViewEventCode
    {
        ReceivedAd,
        FailedReceivedAd
    }

    public enum AdAnimationType
    {
        SideForthRightToLeft
    }

    public enum AdSizeType
    {
        A480x80
    }

    public class AdViewEventArgs : EventArgs
    {
        public AdViewEventCode code;
    }

    public class AdView : Control, IScreenText
    {
        public delegate void AdViewEventChanged(object sender, AdViewEventArgs args);

        public AdView()
        {
            Loaded += delegate
            {
                if (AdViewEvent != null)
                {
                    AdViewEvent(this, new AdViewEventArgs { code = AdViewEventCode.FailedReceivedAd });
                }
            };
        }

        public static string ApplicationID { get; private set; }

        public static void SetApplicationID(string applicationID)
        {
            ApplicationID = applicationID;
        }

        public string AdPositionID { get; set; }
        public int AdInterval { get; set; }
        public AdAnimationType AdAnimation { get; set; }
        public AdSizeType AdSize { get; set; }
        public bool IsDebugMode { get; set; }

        public event AdViewEventChanged AdViewEvent;

        public string ScreenText
        {
            get { return "SmartMad ad: no ad (position " + AdPositionID + ")"; }
        }
    }
}

namespace Com.MSN.Ads.WindowsPhone7.SDK.View
{
    public enum ErrorCode
    {
        NetworkError
    }

    public delegate void AdReveiceHandler(AdControl adControl);

    public delegate void AdFailedHandler(ErrorCode errorCode, AdControl adControl);

    public delegate void PresentScreenHandler(AdControl adControl);

    public delegate void DismissScreenHandler(AdControl adControl);

    public class AdControl : Control, IScreenText
    {
        private string adId;

        // The page is where a full-screen ad would open; with no ad, none does.
        public AdControl(PhoneApplicationPage page)
        {
        }

#pragma warning disable CS0067 // raised only when an ad arrives
        public event AdReveiceHandler AdReveiceEvent;
        public event PresentScreenHandler PresentScreenEvent;
        public event DismissScreenHandler DismissScreenEvent;
#pragma warning restore CS0067
        public event AdFailedHandler AdFailedEvent;

        public string ScreenText
        {
            get { return "MSN ad: no ad (ad " + adId + ")"; }
        }

        public void InitAd(Thickness margin, string adId)
        {
            Margin = margin;
            this.adId = adId;
        }

        public void LoadAd()
        {
            if (AdFailedEvent != null)
            {
                AdFailedEvent(ErrorCode.NetworkError, this);
            }
        }
    }
}

namespace AdDuplex
{
    // This SDK tells the app nothing; the control only shows that no ad came.
    public class AdControl : Control, IScreenText
    {
        public int RefreshInterval { get; set; }
        public string AppId { get; set; }

        public string ScreenText
        {
            get { return "AdDuplex ad: no ad (app " + AppId + ")"; }
        }
    }
}

namespace Nokia.Ads.Silverlight
{
    public enum Result
    {
        AdReceived,
        NoAdAvailable,
        NetworkFailure
    }

    public enum AdType
    {
        Banner
    }

    public enum AdSizeBanner
    {
        BannerAdSize
    }

    public class AdControl : Control, IScreenText
    {
        public delegate void UpdatedHandler(Result aStatusCode);

        // Only a control that fetches by itself asks for an ad when it is loaded.
        public AdControl()
        {
            Loaded += delegate
            {
                if (AutoFetchAd && Updated != null)
                {
                    Updated(Result.NetworkFailure);
                }
            };
        }

        public string AppId { get; set; }
        public string AdSpaceId { get; set; }
        public string SecretAccessKey { get; set; }
        public AdType AdType { get; set; }
        public AdSizeBanner AdSizeBanner { get; set; }
        public bool AutoFetchAd { get; set; }
        public int AdInterval { get; set; }

        public event UpdatedHandler Updated;

        public string ScreenText
        {
            get { return "Nokia ad: no ad (ad space " + AdSpaceId + ")"; }
        }
    }
}
