using MeiNvTu.MVTWS;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace MeiNvTu.CPs
{
    public partial class RecommandCP : PhoneApplicationPage
    {
        public RecommandCP()
        {
            InitializeComponent();

            // The handler is added to the shared static client on each page construction, so a
            // reply reaches every instance not yet left by Back.
            MainPage.Client.GetRecommandAlbumsAndPicsByVersionCompleted +=
                new EventHandler<GetRecommandAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetRecommandAlbumsAndPicsByVersionCompleted);

            Loaded += new RoutedEventHandler(NewestCP_Loaded);

        }

        void Client_GetRecommandAlbumsAndPicsByVersionCompleted(object sender, GetRecommandAlbumsAndPicsByVersionCompletedEventArgs e)
        {
            // The loading state is cleared even on error; Utils.IsNoError decides whether the
            // result is appended.
            CV.IsLoading = false;

            if (Utils.IsNoError(e))
            {
                CV.AppendData(e.Result);
            }

            
        }

        void NewestCP_Loaded(object sender, RoutedEventArgs e)
        {
            // Asks only while the view is empty, so returning to the page does not fetch or append
            // the same albums twice.
            if (CV.Datas.Count == 0)
            {
                try
                {
                    MainPage.Client.GetRecommandAlbumsAndPicsByVersionAsync(Utils.APPVERSION);
                }
                catch (Exception )
                {
                }
                
            }
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            // Going back ends this page, so its handler comes off the shared client with it.
            if (e.NavigationMode == NavigationMode.Back)
            {
                MainPage.Client.GetRecommandAlbumsAndPicsByVersionCompleted -= new EventHandler<GetRecommandAlbumsAndPicsByVersionCompletedEventArgs>(Client_GetRecommandAlbumsAndPicsByVersionCompleted);
            }
            base.OnNavigatedFrom(e);
        }
    }
}
