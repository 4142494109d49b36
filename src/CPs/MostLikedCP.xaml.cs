using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;
using MeiNvTu.MVTWS;
using MeiNvTu.UCs;



namespace MeiNvTu.CPs
{
    public partial class MostLikedCP : PhoneApplicationPage
    {
        public MostLikedCP()
        {
            InitializeComponent();
            // The handler goes on the shared client in every constructor and comes off when the
            // page is left by Back, so replies reach only the instances still open.
            MainPage.Client.GetMostLikedAlbumsAndPicsByVersionCompleted += new EventHandler<GetMostLikedAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetMostLikedAlbumsAndPicsByVersionCompleted);
            Loaded += new RoutedEventHandler(MostLikedCP_Loaded);
        }

        void Client_GetMostLikedAlbumsAndPicsByVersionCompleted(object sender, GetMostLikedAlbumsAndPicsByVersionCompletedEventArgs e)
        {
            CV.IsLoading = false;
            if (Utils.IsNoError(e))
            {
                CV.AppendData(e.Result);
            }
            
        }

        void MostLikedCP_Loaded(object sender, RoutedEventArgs e)
        {
            // Loads the first page only once, when the list is empty; returning to this page keeps
            // the data already loaded.
            if (CV.Datas.Count == 0)
            {
                CV.IsLoading = true;
                MainPage.Client.GetMostLikedAlbumsAndPicsByVersionAsync(1, Utils.APPVERSION);
            }
        }

        private void CV_MoreClicked(object sender, EventArgs e)
        {
            CV.IsLoading = true;
            // The next request starts at the count of items already held plus one, so the server's
            // numbering is 1-based.
            MainPage.Client.GetMostLikedAlbumsAndPicsByVersionAsync(CV.Datas.Count + 1, Utils.APPVERSION);//PagedButton后的真实数据
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Going back ends this page, so its handler comes off the shared client with it.
            if (e.NavigationMode == NavigationMode.Back)
            {
                MainPage.Client.GetMostLikedAlbumsAndPicsByVersionCompleted -= new EventHandler<GetMostLikedAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetMostLikedAlbumsAndPicsByVersionCompleted);
            }
            base.OnNavigatedFrom(e);
        }
    }
}
