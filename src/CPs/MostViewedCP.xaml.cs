/*
 * Pages the most-viewed albums and pictures from the shared service client into the CV list
 * control. On first load with an empty list it asks for position 1. The more button asks for the
 * position after the items already held. Each completion clears the loading flag and appends the
 * result only when the call reported no error.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;
using MeiNvTu.MVTWS;
using MeiNvTu.UCs;
using System.Windows.Controls.Primitives;



namespace MeiNvTu.CPs
{
    public partial class MostViewedCP : PhoneApplicationPage
    {
        public MostViewedCP()
        {
            InitializeComponent();
            // Subscribed on the shared client until the page is left by Back, so each open instance
            // adds one listener.
            MainPage.Client.GetMostViewedAlbumsAndPicsByVersionCompleted += new EventHandler<GetMostViewedAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetMostViewedAlbumsAndPicsByVersionCompleted);
            Loaded += new RoutedEventHandler(MostLikedCP_Loaded);
        }

        /// <summary>
        /// Every completion the shared client raises while this instance is subscribed lands here.
        /// The loading flag is cleared even when the call failed, and nothing is appended then.
        /// </summary>
        void Client_GetMostViewedAlbumsAndPicsByVersionCompleted(object sender, GetMostViewedAlbumsAndPicsByVersionCompletedEventArgs e)
        {
            CV.IsLoading = false;
            if (Utils.IsNoError(e))
            {
                CV.AppendData(e.Result);
            }
            
        }

        /// <summary>
        /// Despite its name, this handles this page's own Loaded event. Loaded fires again when the
        /// page is returned to, and the count check keeps an already filled list from being
        /// requested again.
        /// </summary>
        void MostLikedCP_Loaded(object sender, RoutedEventArgs e)
        {
            if (CV.Datas.Count == 0)
            {
                CV.IsLoading = true;
                MainPage.Client.GetMostViewedAlbumsAndPicsByVersionAsync(1, Utils.APPVERSION);
            }
        }

        private void CV_MoreClicked(object sender, EventArgs e)
        {
            CV.IsLoading = true;
            // The first argument counts on from what is held. With 20 items in CV.Datas, it passes
            // 21.
            MainPage.Client.GetMostViewedAlbumsAndPicsByVersionAsync(CV.Datas.Count + 1, Utils.APPVERSION);
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Going back ends this page, so its handler comes off the shared client with it.
            if (e.NavigationMode == NavigationMode.Back)
            {
                MainPage.Client.GetMostViewedAlbumsAndPicsByVersionCompleted -= new EventHandler<GetMostViewedAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetMostViewedAlbumsAndPicsByVersionCompleted);
            }
            base.OnNavigatedFrom(e);
        }
    }
}
