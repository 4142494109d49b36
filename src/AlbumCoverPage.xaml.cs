/*
 * A page that shows the details of the album held in the static Album field, which must be
 * assigned before this page loads. On load it fills the text blocks and cover image and puts a
 * SmartMad ad into AdGrid. The like button toggles the album id in MainPage.ISData.LikedAlbums.
 * Only adding an id calls the web service's LikeAsync. The other button navigates through
 * MainPage.Self to ImageViewer with the album id in the query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.Windows.Navigation;
using MeiNvTu.MVTWS;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using SmartMad.Ads.WindowsPhone7.WPF;


namespace MeiNvTu
{
    public partial class AlbumCoverPage : PhoneApplicationPage
    {
        #region Fields
        /// <summary>
        /// Static, so one album is shared by every instance of the page. It is null until other
        /// code sets it, and in that case the load leaves the XAML defaults in place.
        /// </summary>
        public static MVTAlbum Album;
        #endregion

        public AlbumCoverPage()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(AlbumCoverPage_Loaded);
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            base.OnNavigatedFrom(e);
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
        }

        void AlbumCoverPage_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Album != null)
                {
                    // The label is chosen from the current favourite state. Button_Click_1 uses
                    // the same expression again after toggling.
                    LikeButton.Content = MainPage.ISData.LikedAlbums.Contains(Album.Id) ? "取消收藏" : "收藏她!";
                    Image.Source = new BitmapImage(new Uri(Utils.GetCoverUrl(Album), UriKind.RelativeOrAbsolute));
                    NoTB.Text = "No. " + Album.Id;
                    TitleTB.Text = Album.Title;
                    CategoryTB.Text = "分类: " + Album.Category;
                    PicCountTB.Text = "图片数量: " + Album.PicsCount + "张";
                    CreateTimeTB.Text = "创建时间: " + Album.CreateTime.ToLongDateString();
                    ViewedTB.Text = "查看: " + Album.Viewed + "次";
                    LikedTB.Text = "收藏: " + Album.Liked + "次";
                }
            }
            catch (Exception ex)
            {
                // Any failure while filling the details is passed to MainPage.LogOff with the
                // message, inner exception and stack trace.
                MainPage.LogOff("Ex in AlbumCoverPage_Loaded(), ex.Message:" + ex.Message + "ex.InnerException:" + ex.InnerException + "ex.StackTrace:" + ex.StackTrace);
            }
            // A separate try means a failure to create or add the ad cannot undo the details set
            // above. Its exception is swallowed.
            try
            {
                AdGrid.Children.Clear();
                AdView adControl = ADHelper.GetSmartMadAD();
                AdGrid.Children.Add(adControl);
            }
            catch (Exception ex)
            {
                
            }
        }
        
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If Album is null, the concatenation throws a NullReferenceException, which is
                // caught and logged below.
                MainPage.Self.NavigationService.Navigate(new Uri("/ImageViewer.xaml?AlbumId=" + Album.Id, UriKind.RelativeOrAbsolute));
            }
            catch (Exception ex)
            {
                MainPage.LogOff("Ex in Button_Click(), ex.Message:" + ex.Message + "ex.InnerException:" + ex.InnerException + "ex.StackTrace:" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Toggles the album between liked and not liked, then updates the label to match.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (Album == null)
            {
                return;
            }
            // Removing a favourite only changes the local list. The web service is told only when
            // an album is added.
            if (MainPage.ISData.LikedAlbums.Contains(Album.Id))
            {
                MainPage.ISData.LikedAlbums.Remove(Album.Id);

                MessageBox.Show("已取消收藏.");
            }
            else
            {
                MainPage.ISData.LikedAlbums.Add(Album.Id);
                // The page itself is passed as the user state of the asynchronous call.
                MainPage.Client.LikeAsync(Album.Id, this);

                MessageBox.Show("已收藏该专辑,您可以在'我的收藏'中查看所有收藏过的专辑.");
            }
            LikeButton.Content = MainPage.ISData.LikedAlbums.Contains(Album.Id) ? "取消收藏" : "收藏她!";
        }

        private void PhoneApplicationPage_BackKeyPress(object sender, CancelEventArgs e)
        {

        }
    }
}
