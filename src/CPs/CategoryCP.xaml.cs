/*
 * Lists the albums of one category, taken from the web-service client shared as MainPage.Client.
 * The constructor subscribes the completion handler. Each navigation to the page reads the
 * category from the query string, empties CV.Datas and requests the first batch. "More" requests
 * the batch after the current count. Each reply is passed to CV.AppendData. The handler stays on
 * the shared client until a back navigation removes it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using MeiNvTu.MVTWS;
using System.Windows.Navigation;

namespace MeiNvTu.CPs
{
    public partial class CategoryCP : PhoneApplicationPage
    {
        /// <summary>
        /// This is set only when the query string has a "Category" key, so a navigation without it
        /// reuses the previous value, or null the first time.
        /// </summary>
        private string Category;

        public CategoryCP()
        {
            InitializeComponent();
            MainPage.Client.GetAlbumsByCategoryByVersionCompleted += new EventHandler<GetAlbumsByCategoryByVersionCompletedEventArgs>(Client_GetAlbumsByCategoryByVersionCompleted);
        }

        void Client_GetAlbumsByCategoryByVersionCompleted(object sender, GetAlbumsByCategoryByVersionCompletedEventArgs e)
        {
            // Loading is switched off before the error check, so it also ends on a failed call.
            CV.IsLoading = false;
            if (Utils.IsNoError(e))
            {
                CV.AppendData(e.Result);
            }
        }


        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            if (NavigationContext.QueryString.ContainsKey("Category"))
            {
                Category = NavigationContext.QueryString["Category"];
            }

            // Clearing first makes the start argument on the next line CV.Datas.Count + 1 = 1, so
            // every visit reloads from the beginning.
            CV.Datas.Clear();
            CV.IsLoading = true;
            MainPage.Client.GetAlbumsByCategoryByVersionAsync(Category, CV.Datas.Count +1, Utils.APPVERSION);
            base.OnNavigatedTo(e);
        }

        private void CV_MoreClicked(object sender, EventArgs e)
        {
            CV.IsLoading = true;
            // The start is one past the loaded count: with 20 albums held, this sends 21.
            MainPage.Client.GetAlbumsByCategoryByVersionAsync(Category, CV.Datas.Count + 1, Utils.APPVERSION);
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Going back ends this page, so its handler comes off the shared client with it.
            if (e.NavigationMode == NavigationMode.Back)
            {
                // A new delegate removes the old one because delegates compare equal when their
                // target and method match.
                MainPage.Client.GetAlbumsByCategoryByVersionCompleted -= new EventHandler<GetAlbumsByCategoryByVersionCompletedEventArgs>(Client_GetAlbumsByCategoryByVersionCompleted);
            }
            base.OnNavigatedFrom(e);
        }
    }
}
