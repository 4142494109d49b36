/*
 * A user control that lists albums, each wrapped as CollectionPageItemData in an observable
 * collection bound to ItemsControl, shows an ad when loaded, and hands a tapped album to
 * AlbumCoverPage. Callers add albums with AppendData, switch the loading indicator through
 * IsLoading, and respond to MoreClicked to fetch more. MoreGridVisibility is exposed for binding.
 * Navigation goes through the shared MainPage.Self.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace MeiNvTu.UCs
{
    public partial class CollectionsViewer : UserControl, INotifyPropertyChanged
    {
        public event EventHandler MoreClicked;

        protected ObservableCollection<CollectionPageItemData> datas =
            new ObservableCollection<CollectionPageItemData>();

        public CollectionsViewer()
        {
            InitializeComponent();
            this.Loaded += CollectionsViewer_Loaded;
            ItemsControl.ItemsSource = Datas;
        }

        private void CollectionsViewer_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clearing first keeps a repeated Loaded from stacking a second ad; any failure
                // building the ad is swallowed, so the list still shows.
                AdGrid.Children.Clear();

                var adv = ADHelper.GetSmartMadAD();
                AdGrid.Children.Add(adv);
            }
            catch (Exception)
            {
            }
        }

        private void CollectionsViewer_Unloaded(object sender, RoutedEventArgs e)
        {
            Datas.Clear();
        }

        private void Grid_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            FrameworkElement fe = sender as FrameworkElement;
            // The tapped element's DataContext is the item it was bound to; the album is passed
            // through the static AlbumCoverPage.Album, so it has to be set before Navigate.
            CollectionPageItemData cdata = fe.DataContext as CollectionPageItemData;
            AlbumCoverPage.Album = cdata.RealData;
            MainPage.Self.NavigationService.Navigate(new Uri("/AlbumCoverPage.xaml", UriKind.Relative));
        }

        public ObservableCollection<CollectionPageItemData> Datas
        {
            get { return datas; }
            set
            {
                datas = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Datas"));
            }
        }

        /// <summary>
        ///     APPEND DATA
        /// </summary>
        /// <param name="albums"></param>
        public void AppendData(MVTWS.MVTAlbum[] albums)
        {
            if (Datas == null)
            {
                Datas = new ObservableCollection<CollectionPageItemData>();
            }

            try
            {
                // A null albums array throws here and is swallowed, adding nothing; an exception
                // partway through keeps the items already added. Contains uses
                // CollectionPageItemData's equality, so which entries count as duplicates depends
                // on that type.
                foreach (var mvtAlbum in albums)
                {
                    var data = new CollectionPageItemData(mvtAlbum);
                    if (!Datas.Contains(data))
                        Datas.Add(data);
                }
            }
            catch (Exception)
            {
            }
        }

        #region MoreGridVisibility

        public static readonly DependencyProperty MoreGridVisibilityProperty =
            DependencyProperty.Register("MoreGridVisibility",
                                        typeof (Visibility),
                                        typeof (CollectionsViewer),
                                        new PropertyMetadata(Visibility.Visible));

        public Visibility MoreGridVisibility
        {
            get { return (Visibility) GetValue(MoreGridVisibilityProperty); }
            set { SetValue(MoreGridVisibilityProperty, value); }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        private void MoreButton_Click(object sender, RoutedEventArgs e)
        {
            if (MoreClicked != null)
                MoreClicked(this, null);
        }

        public bool IsLoading
        {
            // Write-only: true shows LoadingGrid, and false collapses it.
            set { LoadingGrid.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
        }

        private void Image_Unloaded(object sender, RoutedEventArgs e)
        {
        }
    }
}
