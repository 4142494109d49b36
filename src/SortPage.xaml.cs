/*
 * Hub page whose tiles navigate, through MainPage.Self's NavigationService, to the list pages, and
 * which shows a random recommended picture from the service. Loaded requests that picture only
 * when the image has none. It also starts a timer that begins a storyboard once, 3 seconds later,
 * and shows the newest count from the login data. Exceptions in Loaded are passed to
 * MainPage.LogOff. OnLogined shows the cache and liked tiles only when the password is right, and
 * otherwise clears the picture so the next Loaded fetches a new one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;
using MeiNvTu.MVTWS;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace MeiNvTu
{
    public partial class SortPage : PhoneApplicationPage
    {
        DispatcherTimer _dt;
        public SortPage()
        {
            InitializeComponent();
            _dt = new DispatcherTimer();
            // Three seconds. AnimateGifHandler stops the timer on its first tick, so each Start
            // yields one tick.
            _dt.Interval = new TimeSpan(0, 0, 0, 3, 0);// 执行的频率   
            _dt.Tick += new EventHandler(AnimateGifHandler);
            // Added once per instance on the shared client in the constructor.
            MainPage.Client.GetRamdomRecommandPicByVersionCompleted += new EventHandler<GetRamdomRecommandPicByVersionCompletedEventArgs>(Client_GetRamdomRecommandPicByVersionCompleted);
            Loaded += new RoutedEventHandler(SortPage_Loaded);
            Unloaded += new RoutedEventHandler(SortPage_Unloaded);
        }

        public void OnLogined()
        {
            try
            {
            CacheTile.Visibility =Utils.IsPasswordRight? Visibility.Visible : Visibility.Collapsed;
            LikedTile.Visibility =  Utils.IsPasswordRight ? Visibility.Visible : Visibility.Collapsed;
            if (!Utils.IsPasswordRight)
            {
                image.Source = null;
            }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When the call failed, a fixed fallback address is used, so the image source is set on
        /// every completion.
        /// </summary>
        void Client_GetRamdomRecommandPicByVersionCompleted(object sender, GetRamdomRecommandPicByVersionCompletedEventArgs e)
        {
            string url = "http://pics.example/MVT/Images/WP7/2/12.jpg";
            if (Utils.IsNoError(e))
            {
                url = e.Result;
            }
            image.Source = new BitmapImage(new Uri(url));
        }

        void SortPage_Unloaded(object sender, RoutedEventArgs e)
        {
            // Stops the storyboard when the page leaves the screen; the next Loaded starts the
            // timer again.
            trexStoryboard.Stop();
        }

        void SortPage_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Skipped when a picture is already shown, so returning to the page does not fetch
                // a new one.
                if (image.Source == null)
                {
                    MainPage.Client.GetRamdomRecommandPicByVersionAsync(Utils.APPVERSION);
                }
                _dt.Start();                
               
                // Null while no login data is held; the text block then keeps its previous value.
                if (MainPage.LogOndata != null)
                {                  
                    NewestTB.Text = MainPage.LogOndata.NewestNumber.ToString();
                }
            }
            catch(Exception ex)
            {
                MainPage.LogOff("Ex in SortPage_Loaded(), ex.Message:" + ex.Message + "ex.InnerException:" + ex.InnerException + "ex.StackTrace:" + ex.StackTrace);
            }
         
            
        }

        /// <summary>
        /// Begins the storyboard on the first tick and stops the timer, so it plays once per
        /// Loaded.
        /// </summary>
        private void AnimateGifHandler(object sender, EventArgs e)
        {
            trexStoryboard.Begin();
            _dt.Stop();
             }

        private void HubTile_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // Every tile here navigates with MainPage.Self's NavigationService to a relative page
            // path.
            MainPage.Self.NavigationService.Navigate(new Uri("/CPs/RecommandCP.xaml",UriKind.Relative));
        }

        private void HubTile_Tap_1(object sender, System.Windows.Input.GestureEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/CPs/NewestCP.xaml", UriKind.Relative));
        }

        private void HubTile_Tap_2(object sender, System.Windows.Input.GestureEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/CPs/MostViewedCP.xaml", UriKind.Relative));
        }

        private void HubTile_Tap_3(object sender, System.Windows.Input.GestureEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/CPs/MostLikedCP.xaml", UriKind.Relative));
        }

        private void HubTile_Tap_4(object sender, System.Windows.Input.GestureEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/CPs/MyLikedCP.xaml", UriKind.Relative));
        }

        /// <summary>
        /// Does nothing while NewestTB is null.
        /// </summary>
        public void SetNewestNumber(int newestNumber)
        {
            if (NewestTB != null)
            {
                NewestTB.Text = newestNumber.ToString();
            }
        }

        private void Tile_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/CPs/CachePage.xaml", UriKind.Relative));
        }

        private void TuiJianTile_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/TuiJianPage.xaml",UriKind.Relative));
        }

    }
}
