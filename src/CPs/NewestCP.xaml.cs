/*
 * Lists the newest albums from the shared client MainPage.Client. The constructor subscribes the
 * completion handler and hooks Loaded. The first batch is requested only while CV.Datas is empty,
 * so coming back to a filled page does not fetch again. "More" asks for the batch after the
 * current count, each reply goes to CV.AppendData, and a back navigation unsubscribes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;
using MeiNvTu.MVTWS;

namespace MeiNvTu.CPs
{
    public partial class NewestCP : PhoneApplicationPage
    {
        public NewestCP()
        {
            InitializeComponent();
            MainPage.Client.GetNewestAlbumsAndPicsByVersionCompleted += new EventHandler<GetNewestAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetNewestAlbumsAndPicsByVersionCompleted);
            
            // Loaded can fire each time the page enters the visual tree, which is why the handler
            // checks the count first.
            Loaded += new RoutedEventHandler(NewestCP_Loaded);
        }

        void Client_GetNewestAlbumsAndPicsByVersionCompleted(object sender, GetNewestAlbumsAndPicsByVersionCompletedEventArgs e)
        {
            CV.IsLoading = false;
            if (Utils.IsNoError(e))
            {
                CV.AppendData(e.Result);
            }
        }

        void NewestCP_Loaded(object sender, RoutedEventArgs e)
        {
            // This guard stops the list from being refetched when the page is shown again with
            // data already loaded.
            if (CV.Datas.Count == 0)
            {
                CV.IsLoading = true;
                // The literal 1 equals CV.Datas.Count + 1 when the list is empty.
                MainPage.Client.GetNewestAlbumsAndPicsByVersionAsync(1,Utils.APPVERSION);
            }
        }

        private void CV_MoreClicked(object sender, EventArgs e)
        {
            CV.IsLoading = true;
            // With 30 items held, this requests from 31.
            MainPage.Client.GetNewestAlbumsAndPicsByVersionAsync(CV.Datas.Count + 1,Utils.APPVERSION) ;
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Going back ends this page, so its handler comes off the shared client with it.
            if (e.NavigationMode == NavigationMode.Back)
            {
                MainPage.Client.GetNewestAlbumsAndPicsByVersionCompleted -= new EventHandler<GetNewestAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetNewestAlbumsAndPicsByVersionCompleted);
            }
            base.OnNavigatedFrom(e);
        }
    }
}
