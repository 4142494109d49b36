/*
 * Shows one house ad described by SelfADData. The Chinese or English image and target are chosen
 * by Utils.IsInChina. The image is loaded once, on the first Loaded event that finds data. A tap
 * opens the target either in the web browser or as a Marketplace details page, depending on the
 * ad's Mode.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using MeiNvTu.MVTWS;
using System.Windows.Media.Imaging;
using Microsoft.Phone.Tasks;

namespace MeiNvTu
{
    public partial class SelfAD : UserControl
    {
        #region Prop
        MVTSelfAD _SelfADData = null;
        public MVTSelfAD SelfADData
        {
            get
            {
                return _SelfADData;
            }
            set
            {
                _SelfADData = value;
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// Once set, later Loaded events skip the image, so assigning SelfADData after the first
        /// successful load does not change the picture.
        /// </summary>
        private bool ImageLoaded = false;
        #endregion

        public SelfAD()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(SelfAD_Loaded);
        }

        void SelfAD_Loaded(object sender, RoutedEventArgs e)
        {
            // If the data is not set yet, nothing happens. A later Loaded event after SelfADData
            // is assigned will still load the image.
            if (SelfADData == null || ImageLoaded == true)
            {
                return;
            }

            string imageUrl = Utils.IsInChina() ? SelfADData.ImageUrlCH : SelfADData.ImageUrlEN;
            IMG.Source = new BitmapImage(new Uri(imageUrl));

            ImageLoaded = true;
        }

        void LayoutRoot_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // SelfADData is read without a null check, so a tap before it is assigned throws.
            string url = Utils.IsInChina() ? SelfADData.NaviUrlCH : SelfADData.NaviUrlEN;
            // Any Mode other than Web treats the url as a Marketplace content identifier rather
            // than a web address.
            if (SelfADData.Mode == MVTURLMode.Web)
            {
                WebBrowserTask wbt = new WebBrowserTask();
                wbt.Uri = new Uri(url);
                wbt.Show();
            }
            else
            {
                MarketplaceDetailTask mdt = new MarketplaceDetailTask();
                mdt.ContentIdentifier = url;
                mdt.Show();
            }
        }
    }
}
