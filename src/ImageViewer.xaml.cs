/*
 * Shows the pictures of one album one at a time, from a local cache or the web. Loaded reads
 * AlbumId from the query string and requests the album's pictures, passing the page as user state;
 * the static completion handler stores them and shows index 0. ShowPic wraps the index and reports
 * the view, then OnImageChanged either loads the cached "{PicId}.jpg" from isolated storage or
 * downloads it into that file. ReloadImg then sizes, centres and possibly rotates the picture.
 * IsLoading blocks picture changes while a download runs, a timer advances pictures during
 * auto-play, and ad callbacks toggle whether the page accepts touch.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using MeiNvTu.MVTWS;
using System.IO.IsolatedStorage;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace MeiNvTu
{
    public partial class ImageViewer : PhoneApplicationPage,IADClickablePage
    {
        MVTPic[] pics;

        /// <summary>
        /// Set from the start of a download until its completion. ShowPic returns at once while it
        /// is set, so swipes, the next button and timer ticks change nothing during a download.
        /// </summary>
        public bool IsLoading = false;

        /// <summary>
        /// Zero-based index of the picture on screen; ShowNextPic and ShowPrePic step from it.
        /// </summary>
        public int PicNO = 0;
        public long AlbumId = 0;
        public long PicId = 0;

        /// <summary>
        /// Name of the cached file ReloadImg opens; it is assigned just before each ReloadImg call.
        /// </summary>
        string FileName = "";
        /// <summary>
        /// Most recently constructed instance, compared with Utils.cuPage in OnADReceived.
        /// </summary>
        public static ImageViewer SelfObj=null;

        /// <summary>
        /// Time the last picture finished loading in ReloadImg. The auto-play tick measures from
        /// here, so a slow download does not shorten the gap before the next picture.
        /// </summary>
        DateTime lastShowNextTime = DateTime.Now;
        DispatcherTimer autoPlayTimer;
        bool isAutoPlaying = false;
        bool isUsingFinger = false;

        public ImageViewer()
        {
            InitializeComponent();
            AD.Page = this;
            try
            {
                Loaded += new RoutedEventHandler(ImageViewer_Loaded);
                Unloaded += new RoutedEventHandler(ImageViewer_Unloaded);

                SelfObj = this;

                autoPlayTimer = new DispatcherTimer();
                autoPlayTimer.Tick += new EventHandler(autoPlayTimer_Tick);
                // A half-second tick only checks elapsed time, so auto-play advances within about
                // half a second after the configured interval has passed.
                autoPlayTimer.Interval = TimeSpan.FromSeconds(0.5);
            }
            catch
            {
            }
        }

        void autoPlayTimer_Tick(object sender, EventArgs e)
        {
            // The comparison is strict. With AutoPlayInterval 3, the first tick after more than 3
            // s since the last load shows the next picture.
            if (DateTime.Now - lastShowNextTime > TimeSpan.FromSeconds(MainPage.ISData.AutoPlayInterval))
            {
                ShowNextPic();
            }
        }

        void ImageViewer_Unloaded(object sender, RoutedEventArgs e)
        {
            // Clearing cuPage stops Utils.ADReveived from calling into this page while it is off
            // screen.
            Utils.cuPage = null;
            try
            {
                if (IMG != null)
                    IMG.ReleaseMem();
                if (autoPlayTimer != null && autoPlayTimer.IsEnabled)
                { autoPlayTimer.Stop(); }
            }
            catch
            {
            }
        }

        void ImageViewer_Loaded(object sender, RoutedEventArgs e)
        {
            Utils.cuPage = this;
            // Unloaded stops the auto-play timer, so it starts again when the page comes back
            // with auto-play on.
            if (isAutoPlaying)
            {
                autoPlayTimer.Start();
            }
            try
            {
                string AlbumIdStr = "";
                if (NavigationContext.QueryString.ContainsKey("AlbumId"))
                {
                    AlbumIdStr = NavigationContext.QueryString["AlbumId"];
                }
                long id = 1;
                // When the key is missing or not a number, TryParse fails and sets id to 0,
                // replacing the initial 1.
                long.TryParse(AlbumIdStr, out id);
                // The completion handler is static and is attached to the shared client only once
                // for all instances. Each reply finds its page through the user state passed
                // below.
                if (!GetPicsByAlbumIdCompleted)
                {
                    MainPage.Client.GetPicsByAlbumIdCompleted += new EventHandler<GetPicsByAlbumIdCompletedEventArgs>(Client_GetPicsByAlbumIdCompleted);
                    GetPicsByAlbumIdCompleted = true;
                }
                AlbumId = id;
                // This runs on every Loaded, including a return to the page, so the viewer then
                // restarts at picture 0.
                MainPage.Client.GetPicsByAlbumIdAsync(id, this);

                // The button stays disabled and shows the already-saved label once the album is in
                // LikedAlbums.
                AddFavoriteBT.IsEnabled = !MainPage.ISData.LikedAlbums.Contains(AlbumId);
                AddFavoriteBT.Content = AddFavoriteBT.IsEnabled ? "收藏" : "已收藏";
            }
            catch
            {
            }
        }

        static bool GetPicsByAlbumIdCompleted = false;
        static bool LikeCompletedAdded = false;

        static void Client_GetPicsByAlbumIdCompleted(object sender, GetPicsByAlbumIdCompletedEventArgs e)
        {
            try
            {
                if (Utils.IsNoError(e))
                {
                    // If the user state is not an ImageViewer, page is null and the exception is
                    // swallowed by the catch.
                    ImageViewer page = e.UserState as ImageViewer;
                    page.pics = e.Result;
                    page.ShowPic(0);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns early while IsLoading, leaving PicNO unchanged. An index past the end wraps to 0
        /// and a negative one wraps to the last, so with 10 pictures ShowPic(10) shows 0 and
        /// ShowPic(-1) shows 9.
        /// </summary>
        private void ShowPic(int picNO)
        {
            try
            {
                if (IsLoading)
                    return;

                if (picNO >= pics.Count())
                {
                    picNO = 0;
                }
                if (picNO < 0)
                {
                    picNO = pics.Count() - 1;
                }
                // Both ids come from the picture itself, because the download URL and cache name
                // are built from them.
                AlbumId = pics[picNO].MVTAlbumId;
                PicId = pics[picNO].Id;

                MainPage.Client.ViewPicAsync(PicId);

                // OnImageChanged reads the PicId set just above, so that assignment must come
                // first.
                OnImageChanged();
                PicNoTB.Text = (picNO + 1) + "/" + pics.Length;
                PicNO = picNO;
            }
            catch
            {
            }
        }

        /// <summary>
        /// A cached file that exists and is non-empty is shown directly. A missing, empty or
        /// unopenable file is downloaded instead. When IMG is null nothing happens.
        /// </summary>
        public void OnImageChanged()
        {
            try
            {
                HideLoadingBar();
                IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication();
                if (IMG != null)
                {
                    if (isoStore.FileExists(PicId + ".jpg"))
                    {
                        IsolatedStorageFile isolatedStorageFile = IsolatedStorageFile.GetUserStoreForApplication();
                       
                        try
                        {
                            // The stream is disposed before ReloadImg reopens the same file.
                            using (IsolatedStorageFileStream isolatedStorageFileStream = isolatedStorageFile.OpenFile(PicId + ".jpg", FileMode.Open))
                            {
                                if (isolatedStorageFileStream == null || isolatedStorageFileStream.Length == 0)
                                {
                                    DownLoadImg();
                                    return;
                                }
                            }
                        }
                        catch
                        {
                            DownLoadImg();
                            return;
                        }
                        FileName = PicId + ".jpg";
                        ReloadImg();
                    }
                    else
                    {
                        DownLoadImg();
                    }
                }
            }
            catch
            {
            }
        }

      

        private void DownLoadImg()
        {
            // Set before the request starts, so ShowPic ignores changes until wc_OpenReadCompleted
            // clears it.
            IsLoading = true;
            ShowLoadingBar();
            WebClient wc = new WebClient();
            wc.OpenReadCompleted -= new OpenReadCompletedEventHandler(wc_OpenReadCompleted);
            wc.OpenReadCompleted += new OpenReadCompletedEventHandler(wc_OpenReadCompleted);
            wc.OpenReadAsync(new Uri(Utils.GetPicUrl(AlbumId, PicId)));
        }

        private void ShowLoadingBar()
        {
            LoadingGrid.Visibility = System.Windows.Visibility.Visible;
            LoadingGrid1.Visibility = System.Windows.Visibility.Visible;
            LoadingGrid2.Visibility = System.Windows.Visibility.Visible;
        }
        private void HideLoadingBar()
        {
            LoadingGrid.Visibility = System.Windows.Visibility.Collapsed;
            LoadingGrid1.Visibility = System.Windows.Visibility.Collapsed;
            LoadingGrid2.Visibility = System.Windows.Visibility.Collapsed;
        }


        void wc_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
        {
            // Cleared first, so a failed download does not leave picture changes blocked. On error
            // the method returns without writing a cache file.
            IsLoading = false;
            HideLoadingBar();
            if (!Utils.IsNoError(e))
                return;
            try
            {
                Stream result = e.Result;
                result.Seek(0, SeekOrigin.Begin);
                IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication();
                // The file name uses the PicId current at completion; ShowPic leaves PicId alone
                // while IsLoading is set. CreateFile replaces any existing file, such as an empty
                // one found by OnImageChanged.
                using (IsolatedStorageFileStream isfs = isoStore.CreateFile(PicId + ".jpg"))
                {
                    byte[] datas = new byte[4096];
                    int realLen;
                    // Copies in 4096-byte chunks until Read returns 0.
                    while ((realLen = result.Read(datas, 0, datas.Length)) > 0)
                    {
                        isfs.Write(datas, 0, realLen);
                    }
                }
                FileName = PicId + ".jpg";
                ReloadImg();
            }
            catch
            {
            }
        }
        


        /// <summary>
        /// Sizes the picture to cover a 480 by 730 area. A picture wider than tall is rotated 90
        /// degrees. It counts as elongated when its long side divided by its short side is at least
        /// 730/480 (about 1.52); then the short side is fitted, otherwise the long side is fitted.
        /// </summary>
        private void ReloadImg()
        {
            IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication();
            try
            {
                bool rightTall = false;
                using (IsolatedStorageFileStream isfs = isoStore.OpenFile(FileName, FileMode.Open))
                {
                    bool isElongated = true;
                    double maxRatio = 730d / 480d;
                    ImageSource imgSrcRt;
                    BitmapImage bmpImg = new BitmapImage();
                    bmpImg.SetSource(isfs);
                    imgSrcRt = bmpImg;

                    int cHeight = bmpImg.PixelHeight;
                    int cWidth = bmpImg.PixelWidth;
                    // A square picture takes the portrait branch with ratio 1, so it becomes 730
                    // by 730.
                    if (cHeight < cWidth)
                    {
                        rightTall = true;
                        if (cWidth / (double)cHeight < maxRatio)
                        {
                            isElongated = false;
                        }
                    }
                    else
                    {
                        if (cHeight / (double)cWidth < maxRatio)
                        {
                            isElongated = false;
                        }
                    }

                    if (IMG != null)
                    {
                        IMG.Source = imgSrcRt;
                        IMG.ResetZoom();

                        if (rightTall)
                        {
                            if (isElongated)
                            {
                                // Example: a 1000x600 picture (ratio 1.67) gets Height 480 and
                                // Width 800.
                                IMG.Height = 480;
                                IMG.Width = cWidth * (480 / (double)cHeight);
                            }
                            else
                            {
                                // Example: a 900x800 picture (ratio 1.125) gets Width 730 and
                                // Height about 649.
                                IMG.Width = 730;
                                IMG.Height = cHeight * (730 / (double)cWidth);
                            }
                            if (RotateTransform != null)
                            {
                                // Centres the unrotated box on the point (240, 365).
                                Canvas.SetLeft(IMG, 240 - IMG.Width / 2);
                                Canvas.SetTop(IMG, 365 - IMG.Height / 2);
                                RotateTransform.Angle = 90;
                                IMG.IsRotate = true;
                            }
                        }
                        else
                        {
                            if (isElongated)
                            {
                                // Example: a 600x1000 picture gets Width 480 and Height 800.
                                IMG.Width = 480;
                                IMG.Height = cHeight * (480 / (double)cWidth);
                            }
                            else
                            {
                                // Example: an 800x900 picture gets Height 730 and Width about 649.
                                IMG.Height = 730;
                                IMG.Width = cWidth * (730 / (double)cHeight);
                            }
                            if (RotateTransform != null)
                            {
                                Canvas.SetLeft(IMG, 240 - IMG.Width / 2);
                                Canvas.SetTop(IMG, 365 - IMG.Height / 2);
                                RotateTransform.Angle = 0;
                                IMG.IsRotate = false;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Runs even when loading failed, so auto-play still waits a full interval before
            // moving on.
            lastShowNextTime = DateTime.Now;
        }

        private void ShowNextPic()
        {
            ShowPic(PicNO + 1);
        }
        private void ShowPrePic()
        {
            ShowPic(PicNO - 1);
        }

        private void IMG_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
        }

        /// <summary>
        /// The album enters LikedAlbums only once, but the message box and LikeAsync run on every
        /// click that reaches here.
        /// </summary>
        private void AddFavoriteBT_Click(object sender, RoutedEventArgs e)
        {
            Button bt = sender as Button;
            if (!LikeCompletedAdded)
            {
                LikeCompletedAdded = true;
            }
            if (!MainPage.ISData.LikedAlbums.Contains(AlbumId))
            {
                MainPage.ISData.LikedAlbums.Add(AlbumId);
                bt.Content = "已收藏";
                bt.IsEnabled = false;
            }
            MessageBox.Show("已收藏该专辑,您可以在'我的收藏'中查看所有收藏过的专辑.");
            MainPage.Client.LikeAsync(AlbumId, this);
        }

        private void PlayBT_Click(object sender, RoutedEventArgs e)
        {
            Button bt = sender as Button;
            if (autoPlayTimer != null)
            {
                // The button's current label serves as the play state. Content that matches
                // neither case string does nothing. isAutoPlaying is kept so Loaded can restart
                // the timer after the page returns.
                switch (bt.Content.ToString())
                {
                    case "自动播放":
                        isAutoPlaying = true;
                        bt.Content = "暂停";
                        autoPlayTimer.Start();
                        break;
                    case "暂停":
                        isAutoPlaying = false;
                        bt.Content = "自动播放";
                        autoPlayTimer.Stop();
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the cached file for PicId into the phone's media library under a new GUID name,
        /// then reports the download to the service. If the file cannot be opened, the failure
        /// message is shown and nothing is reported. Nothing happens while a download runs.
        /// </summary>
        private void DownloadBT_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!IsLoading)
                {
                    IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication();
                    using (IsolatedStorageFileStream fileStream = isoStore.OpenFile(PicId + ".jpg", FileMode.Open, FileAccess.Read))
                    {
                        Microsoft.Xna.Framework.Media.MediaLibrary mediaLibrary = new Microsoft.Xna.Framework.Media.MediaLibrary();
                        String fileName = Guid.NewGuid() + ".jpg";
                        Microsoft.Xna.Framework.Media.Picture pic = mediaLibrary.SavePicture(fileName, fileStream);
                        
        
                        MessageBox.Show("保存成功！", string.Empty, MessageBoxButton.OK);
                    }
                    MainPage.Client.DownloadPicAsync(PicId);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("保存失败", string.Empty, MessageBoxButton.OK);
            }
           
        }

        /// <summary>
        /// Dragging left shows the previous picture and dragging right the next; both are ignored
        /// during loading or auto-play.
        /// </summary>
        private void IMGA_DragLeft(object sender, EventArgs e)
        {
            if (!IsLoading && !isAutoPlaying)
            {
                isUsingFinger = true;
                ShowPrePic();
            }
        }

        private void IMGA_DragRight(object sender, EventArgs e)
        {
            if (!IsLoading && !isAutoPlaying)
            {
                isUsingFinger = true;
                ShowNextPic();
            }
        }

        /// <summary>
        /// Unlike the drags, this button also works during auto-play.
        /// </summary>
        private void NextBT_Click(object sender, RoutedEventArgs e)
        {
            if (!IsLoading)
            {
                ShowNextPic();
            }
        }

        public void OnADReceived()
        {
            try
            {
                // Acts only while this instance is the current page. PageGird stops taking touches
                // until OnAdClicked turns them back on.
                if (Utils.cuPage == SelfObj && Utils.IsADClickable())
                    PageGird.IsHitTestVisible = false;
            }
            catch
            {
            }
        }

        public void OnAdClicked()
        {
            try
            {
                if (PageGird != null)
                    PageGird.IsHitTestVisible = true;
            }
            catch
            {
            }
        }

    }
}
