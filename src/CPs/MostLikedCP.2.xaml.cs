using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace MeiNvTu.CPs
{
    public partial class MostLikedCP : PhoneApplicationPage
    {
        public MostLikedCP()
        {
            InitializeComponent();
            // Subscribes on the shared static client and never unsubscribes, so each page instance
            // stays referenced by the client.
            MainPage.Client.GetMostLikedAlbumsAndPicsByVersionCompleted +=
                new EventHandler<MVTWS.GetMostLikedAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetMostLikedAlbumsAndPicsByVersionCompleted); 
            this.Loaded+=MostLikedCP_Loaded;
        }

        private void Client_GetMostLikedAlbumsAndPicsByVersionCompleted(object sender, MVTWS.GetMostLikedAlbumsAndPicsByVersionCompletedEventArgs e)
        {
            // The service client is shared through MainPage, so completions for other callers or
            // older page instances are ignored by comparing the UserState token.
            if (e.UserState != this)
                return;


            // Loading is cleared before the error check so the indicator also hides when the call
            // fails.
            CV.IsLoading = false;

            if (Utils.IsNoError(e))
            {
                CV.AppendData(e.Result);
            }
        }

        private void MostLikedCP_Loaded(object sender, RoutedEventArgs e)
        {
            // Only fetches when empty, so coming back to the page does not reload the first page.
            if (CV.Datas.Count == 0)
            {
                CV.IsLoading = true;
                MainPage.Client.GetMostLikedAlbumsAndPicsByVersionAsync(1, Utils.APPVERSION, this);
            } 
        }
        private void CV_MoreClicked(object sender, EventArgs e)
        {
            CV.IsLoading = true;
            // The next request argument is the item count plus one, e.g. 20 items already loaded
            // sends 21.
            MainPage.Client.GetMostLikedAlbumsAndPicsByVersionAsync(CV.Datas.Count + 1, Utils.APPVERSION, this);
        }
      
    }
}
