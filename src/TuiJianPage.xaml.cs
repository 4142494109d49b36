/*
 * Lists recommended apps from the logon reply and opens the marketplace page for one when it is
 * tapped. Each Loaded builds a new TuiJianItem collection from MainPage.LogOndata.RecommandApps
 * and assigns it to Items, a dependency property the page can bind to. Grid_Tap reads the tapped
 * item from its DataContext and passes its AppId to MarketplaceDetailTask.
 */
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;
using System;
using System.Collections.ObjectModel;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Windows.Resources;
using Coding4Fun.Phone.Controls;
using System.Xml.Serialization;

namespace MeiNvTu
{
    public partial class TuiJianPage : PhoneApplicationPage
    {
        public static readonly DependencyProperty ItemsProperty = DependencyProperty.Register("Items", typeof(ObservableCollection<TuiJianItem>), typeof(TuiJianPage), new PropertyMetadata(null));

        public TuiJianPage()
        {
            InitializeComponent();

            Loaded += new RoutedEventHandler(TuiJianPage_Loaded);
        }

        void TuiJianPage_Loaded(object sender, RoutedEventArgs e)
        {
            // A new collection on every load means returning to the page replaces the list rather
            // than adding the same apps again.
            Items = new ObservableCollection<TuiJianItem>();

            foreach (MeiNvTu.MVTWS.RecommandApp ra in MainPage.LogOndata.RecommandApps)
            {
                TuiJianItem t = new TuiJianItem();
                t.Title = ra.AppName;
                t.Des = ra.Des;
                // RelativeOrAbsolute accepts both full and relative image URLs from the server.
                t.ImageSource = new BitmapImage(new Uri(ra.ImageUrl, UriKind.RelativeOrAbsolute));
                t.AppId = ra.AppId;

                Items.Add(t);
            }
        }

        public ObservableCollection<TuiJianItem> Items
        {
            get { return (ObservableCollection<TuiJianItem>)GetValue(ItemsProperty); }
            set { SetValue(ItemsProperty, value); }
        }

        private void Grid_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {

            Grid gd = sender as Grid;
            TuiJianItem tj = gd.DataContext as TuiJianItem;
            MarketplaceDetailTask task = new MarketplaceDetailTask();

            task.ContentIdentifier = tj.AppId;

            task.Show();
        }

    }
}
