/*
 * A user control that shows banners from several ad providers in separate grids and records a
 * press on any of them as an ad click. Each time the control loads, Reset rebuilds the grids from
 * ADHelper. Unloading empties them. A click stores the current time in MainPage.ISData, saves it,
 * and then calls ImageViewer.SelfObj.OnAdClicked when an image viewer instance exists.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;


using Com.MSN.Ads.WindowsPhone7.SDK.View;
using SmartMad.Ads.WindowsPhone7.WPF;

namespace MeiNvTu
{
    public partial class ADControler : UserControl
    {
        /// <summary>
        /// Page is passed to ADHelper.GetMSNADControl in Reset, so it should be set before the
        /// control loads.
        /// </summary>
        public static readonly DependencyProperty PageProperty =
                DependencyProperty.Register("Page", typeof(PhoneApplicationPage), typeof(ADControler), null);

        public PhoneApplicationPage Page
        {
            get { return (PhoneApplicationPage)GetValue(PageProperty); }
            set { SetValue(PageProperty, value); }
        }
        public ADControler()
        {
            InitializeComponent();
            // Passing true as handledEventsToo makes these handlers run even when a child ad
            // control has already marked the Tap or mouse-down event handled.
            this.AddHandler(Grid.TapEvent, new EventHandler<System.Windows.Input.GestureEventArgs>(LayoutRoot_Tap), true);
            this.AddHandler(Grid.MouseLeftButtonDownEvent, new MouseButtonEventHandler(LayoutRoot_MouseLeftButtonDown), true);
            this.Loaded += new RoutedEventHandler(ADControl_Loaded);
            this.Unloaded += new RoutedEventHandler(ADControl_Unloaded);
        }

        void LayoutRoot_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            NotifyAdClicked();
        }

        void LayoutRoot_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            NotifyAdClicked();
        }

        /// <summary>
        /// Both null checks let a click arrive before the shared data or the image viewer exists
        /// without throwing.
        /// </summary>
        private void NotifyAdClicked()
        {
            if (MainPage.ISData != null)
            {
                MainPage.ISData.LastClickADTime = DateTime.Now;
                MainPage.SaveISData();
            }
            //让大图页有机会做对应操作
            if (ImageViewer.SelfObj != null)
            {
                ImageViewer.SelfObj.OnAdClicked();
            }
        }

        /// <summary>
        /// NokiaGrid is not emptied here; Reset clears it on the next load.
        /// </summary>
        void ADControl_Unloaded(object sender, RoutedEventArgs e)
        {
            MSNGrid.Children.Clear();
            SmartGrid.Children.Clear();
            AddGrid.Children.Clear();
        }

        void ADControl_Loaded(object sender, RoutedEventArgs e)
        {
            Reset();
        }

        /// <summary>
        /// Each grid is cleared before its control is added, so calling Reset again or reloading
        /// never stacks two ads in one grid.
        /// </summary>
        public void Reset()
        {
            MSNGrid.Children.Clear();
            AdControl msnAdControl = ADHelper.GetMSNADControl(Page);
            // The MSN and SmartMad helpers return null before login data has arrived, so they are
            // checked. The AdDuplex result is added without a check.
            if (msnAdControl != null) { MSNGrid.Children.Add(msnAdControl); msnAdControl.LoadAd(); }

            AddGrid.Children.Clear();
            AddGrid.Children.Add(ADHelper.GetAdduplexControl());

            SmartGrid.Children.Clear();
            AdView smartAdView = ADHelper.GetSmartMadAD();
            if (smartAdView != null) { SmartGrid.Children.Add(smartAdView); }

            NokiaGrid.Children.Clear();
            var nokiaAd = ADHelper.GetNokiaAd();
            if (nokiaAd != null)
            {
                NokiaGrid.Children.Add(ADHelper.GetNokiaAd());
            }

        }
    }
}
