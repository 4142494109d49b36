/*
 * A page that lists album categories as HubTiles in the WP panel. The list is fetched from the
 * shared MainPage.Client service. LoadCategories starts the request, but only while the panel is
 * empty, and shows the PB progress bar. The completion handler hides the bar and builds one tile
 * per category. Tapping a tile navigates to CategoryCP with the tile's title as the Category query
 * value.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using MeiNvTu.MVTWS;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using SmartMad.Ads.WindowsPhone7.WPF;

namespace MeiNvTu
{
    public partial class CategoryPage : PhoneApplicationPage
    {
        public CategoryPage()
        {
            InitializeComponent();
            // The handler is attached to the shared client in the constructor, so a
            // GetAllCategoriesByVersion completion started by any caller rebuilds this page's
            // tiles.
            MainPage.Client.GetAllCategoriesByVersionCompleted += new EventHandler<GetAllCategoriesByVersionCompletedEventArgs>(Client_GetAllCategoriesByVersionCompleted);
            Loaded += new RoutedEventHandler(CategoryPage_Loaded);
        }

        void Client_GetAllCategoriesByVersionCompleted(object sender, GetAllCategoriesByVersionCompletedEventArgs e)
        {
            PB.Visibility = Visibility.Collapsed;
            // On an error, a null result or an empty result, the progress bar is still hidden, but
            // the existing tiles are left untouched.
            if (Utils.IsNoError(e) && e.Result != null && e.Result.Count() > 0)
            {
                MVTCategory[] categories = e.Result;
                WP.Children.Clear();
                foreach (MVTCategory category in categories)
                {
                    HubTile tile = new HubTile();
                    tile.Title = category.CName;
                    tile.Source = new BitmapImage(new Uri(category.ImageUrl, UriKind.RelativeOrAbsolute));
                    tile.Margin = new Thickness(5);
                    tile.Background = new SolidColorBrush(Colors.Red);
                    tile.Tap += new EventHandler<System.Windows.Input.GestureEventArgs>(tile_Tap);
                    // Every tile shares the "All" group, so UnfroAll can unfreeze them together
                    // through HubTileService.
                    tile.GroupTag = "All";
                    WP.Children.Add(tile);
                }
            }
        }

        void CategoryPage_Loaded(object sender, RoutedEventArgs e)
        {
        }

        public void LoadCategories()
        {
            // An empty panel is the only guard. Once tiles exist no new request is sent. While a
            // request is still pending the panel is still empty, so a second call sends a second
            // request.
            if (WP.Children.Count == 0)
            {
                PB.Visibility = Visibility.Visible;
                MainPage.Client.GetAllCategoriesByVersionAsync(Utils.APPVERSION);
            }
        }

        void UnfroAll(object args)
        {
            HubTileService.UnfreezeGroup("All");
        }

        void tile_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {

            HubTile hubTile = sender as HubTile;
            // The tile title holds the category name, and it is put into the query string
            // unencoded.
            string category = hubTile.Title;
            MainPage.Self.NavigationService.Navigate(new Uri("/CPs/CategoryCP.xaml?Category=" + category, UriKind.RelativeOrAbsolute));
        }
    }
}
