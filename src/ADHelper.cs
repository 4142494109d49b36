/*
 * Builds the banner ad controls for the AdDuplex, SmartMad, MSN and Nokia ad libraries and turns
 * their load results into app-wide notifications. The SmartMad, MSN and Nokia factories read their
 * settings from MainPage.LogOndata and return null until it is set, while the AdDuplex factory
 * needs nothing. The SmartMad and MSN handlers pass Utils.ADFailed or Utils.ADReveived to
 * MainPage.CuContext.Post; a received MSN ad also posts Utils.NotifyMSNUsable first. The static
 * flags are shared state: IsAdShowing follows the MSN full-screen events, and IsMSNADUsable stops
 * SmartMad from announcing its own ads. Nokia results are only logged.
 */
using System;
using System.Windows;
using SmartMad.Ads.WindowsPhone7.WPF;
using MeiNvTu.MVTWS;
using Com.MSN.Ads.WindowsPhone7.SDK.View;
using Microsoft.Phone.Controls;

namespace MeiNvTu
{
    public class ADHelper
    {
        /// <summary>
        /// Set to true by the MSN PresentScreen event and back to false by DismissScreen.
        /// </summary>
        public static bool IsAdShowing = false;
        public static bool IsAdReceived = false;
        /// <summary>
        /// Read by the SmartMad handler: while it is true, a received SmartMad ad is not announced.
        /// </summary>
        public static bool IsMSNADUsable = false;

        /// <summary>
        /// This factory does not read LogOndata, so it can be called before login and never returns
        /// null.
        /// </summary>
        public static AdDuplex.AdControl GetAdduplexControl()
        {
            AdDuplex.AdControl c = new AdDuplex.AdControl();
            c.RefreshInterval = 15;
            c.AppId = "YOUR_ADDUPLEX_APP_ID";
            return c;
        }


        /// <summary>
        /// Returns null until login data has arrived, as the MSN helper does.
        /// </summary>
        public static AdView GetSmartMadAD()
        {
            if (MainPage.LogOndata == null)
            {
                return null;
            }
            AdView m_SmartADView = new AdView();
            // SmartID holds '|'-separated parts, and the position id is the second one: "a|b|c"
            // gives "b". A SmartID with no '|' has no index 1, so this line throws.
            m_SmartADView.AdPositionID = MainPage.LogOndata.SmartID.Split('|')[1];
            m_SmartADView.AdInterval = 20;
            m_SmartADView.AdAnimation = AdAnimationType.SideForthRightToLeft;

            m_SmartADView.AdSize = AdSizeType.A480x80;
            m_SmartADView.IsDebugMode = false;

            // This handler is the only route by which SmartMad results reach the rest of the app.
            m_SmartADView.AdViewEvent += new AdView.AdViewEventChanged(SmartMadAD_AdViewEvent);

            return m_SmartADView;
        }


        static void SmartMadAD_AdViewEvent(object sender, AdViewEventArgs args)
        {
            switch (args.code)
            {
                // A failure is always posted, whatever the MSN state.
                case AdViewEventCode.FailedReceivedAd:
                    System.Diagnostics.Debug.WriteLine("smart failed.");
                    MainPage.CuContext.Post(Utils.ADFailed, null);
                    break;
                case AdViewEventCode.ReceivedAd:
                    System.Diagnostics.Debug.WriteLine("smart get.");
                    // The empty branch drops the success notice when the MSN ad is usable or
                    // ClickMode is OnlyMSN, so ADReveived comes from SmartMad only when MSN is not
                    // in use.
                    if (IsMSNADUsable || MainPage.LogOndata.ClickMode == ClickMode.OnlyMSN)
                    { }
                    else
                    {
                        MainPage.CuContext.Post(Utils.ADReveived, null);
                    }
                    break;
                default:
                    break;
            }
        }

        public static AdControl GetMSNADControl(PhoneApplicationPage page)
        {
            if (MainPage.LogOndata == null)
            {
                return null;
            }
            else
            {
                AdControl adControl = new AdControl(MainPage.Self);
                adControl.AdReveiceEvent += new AdReveiceHandler(MSNADControl_AdReveiceEvent);
                adControl.AdFailedEvent += new AdFailedHandler(MSNADControl_AdFailedEvent);
                adControl.PresentScreenEvent += new PresentScreenHandler(MSNADControl_PresentScreenEvent);
                adControl.DismissScreenEvent += new DismissScreenHandler(MSNADControl_DismissScreenEvent);
                // The handlers are attached before InitAd starts the ad with MSNAdId and a zero
                // margin.
                adControl.InitAd(new Thickness(), MainPage.LogOndata.MSNAdId);
                return adControl;
            }
        }

        static void MSNADControl_AdFailedEvent(ErrorCode errorCode, AdControl adControl)
        {
            System.Diagnostics.Debug.WriteLine("msn failed.");
            MainPage.CuContext.Post(Utils.ADFailed, null);
        }

        static void MSNADControl_DismissScreenEvent(AdControl adControl)
        {
            IsAdShowing = false;
        }

        static void MSNADControl_PresentScreenEvent(AdControl adControl)
        {
            IsAdShowing = true;
        }

        static void MSNADControl_AdReveiceEvent(AdControl adControl)
        {
            System.Diagnostics.Debug.WriteLine("msn get.");
            // NotifyMSNUsable is posted before ADReveived, so it is queued first.
            MainPage.CuContext.Post(Utils.NotifyMSNUsable, null);
            MainPage.CuContext.Post(Utils.ADReveived, null);
        }



        public static Nokia.Ads.Silverlight.AdControl GetNokiaAd()
        {
            // Before login data has arrived, or with an empty NokiaAppId, there is no Nokia banner
            // and the method returns null.
            if (MainPage.LogOndata == null || MainPage.LogOndata.NokiaAppId == "")
            {
                return null;
            }
            else
            {
                var rv = new Nokia.Ads.Silverlight.AdControl();
                rv.AppId = MainPage.LogOndata.NokiaAppId;
                rv.AdSpaceId = MainPage.LogOndata.NokiaAdSpaceId;
                rv.SecretAccessKey = MainPage.LogOndata.NokiaSecretAccessKey;
                // The banner is fixed at 480x80, the same size as the SmartMad A480x80 banner.
                rv.AdType = Nokia.Ads.Silverlight.AdType.Banner;
                rv.AdSizeBanner = Nokia.Ads.Silverlight.AdSizeBanner.BannerAdSize;
                rv.AutoFetchAd = true;
                rv.AdInterval = 20;
                rv.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                rv.Width = 480;
                rv.Height = 80;
                rv.Updated += new Nokia.Ads.Silverlight.AdControl.UpdatedHandler(rv_Updated);
                return rv;
            }
        }

        static void rv_Updated(Nokia.Ads.Silverlight.Result aStatusCode)
        {
            // Only AdReceived counts as success; any other Result is logged with its name. Nokia
            // results post no notification in either case.
            if (aStatusCode == Nokia.Ads.Silverlight.Result.AdReceived)
            {
                System.Diagnostics.Debug.WriteLine("NokiaReceived!");
            }
            else
            {
                System.Diagnostics.Debug.WriteLine("NokiaFailed!" + aStatusCode.ToString());
            }
        }

    }
}
