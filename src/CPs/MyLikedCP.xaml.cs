/*
 * Shows the albums the user has liked by asking the web service for them by stored ID and
 * appending the reply to CV. The request is sent from Loaded only while CV holds no data. The
 * reply comes back through a handler on the shared MainPage.Client, which OnNavigatedFrom detaches
 * on Back.
 */
using MeiNvTu.MVTWS;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;
using System;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace MeiNvTu.CPs
{
    public partial class MyLikedCP : PhoneApplicationPage
    {

        public MyLikedCP()
        {
            InitializeComponent();
            CV.MoreGridVisibility = Visibility.Collapsed;
            // The handler is added to the shared static client, so every instance not yet left by
            // Back gets each reply.
            MainPage.Client.GetAlbumsByIdsCompleted += new EventHandler<GetAlbumsByIdsCompletedEventArgs>(Client_GetAlbumsByIdsCompleted);

            Loaded += new RoutedEventHandler(NewestCP_Loaded);

        }

        void Client_GetAlbumsByIdsCompleted(object sender, GetAlbumsByIdsCompletedEventArgs e)
        {
            // Loading is cleared before the error check, so a failed reply also ends the loading
            // state.
            CV.IsLoading = false;

            if (Utils.IsNoError(e))
            {
                CV.AppendData(e.Result);
            }

            
        }

        public void UpdateLiked()
        {
            // The whole LikedAlbums list goes in one call; an empty list still sends a request.
            MainPage.Client.GetAlbumsByIdsAsync(MainPage.ISData.LikedAlbums.ToArray());
        }

        void NewestCP_Loaded(object sender, RoutedEventArgs e)
        {
            if (CV.Datas.Count == 0)
            {
                UpdateLiked();
            }
        }

        private void CV_MoreClicked(object sender, EventArgs e)
        {
          
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Going back ends this page, so its handler comes off the shared client with it.
            if (e.NavigationMode == NavigationMode.Back)
            {
                // A fresh delegate removes the earlier one because delegates compare equal by
                // target and method.
                MainPage.Client.GetAlbumsByIdsCompleted -= new EventHandler<GetAlbumsByIdsCompletedEventArgs>(Client_GetAlbumsByIdsCompleted);
            }
            base.OnNavigatedFrom(e);
        }
    }
}
