/*
 * Page that steps through pictures saved in isolated storage. The static picNames list names them
 * and must be filled before the page loads. On load it looks up the FileName query parameter in
 * picNames and calls ShowPic with that index. ShowPic stores the name and calls OnImageChanged,
 * which reloads the image through ReloadImg, then updates the counter and PicNO. Drags and the
 * previous/next buttons move PicNO by one along the same path. ReloadImg decodes the file, sizes
 * the image for a 480 by 730 area and turns wide pictures by 90 degrees.
 */
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Windows.Navigation;
using Microsoft.Phone.Controls;
using System;

namespace MeiNvTu
{
    public partial class ViewCachePage : PhoneApplicationPage
    {
        #region 属性定义
        private MVTWS.MVTPic[] pics;

        /// <summary>
        ///     专辑ID
        /// </summary>
        public long AlbumId;

        /// <summary>
        /// While true, ShowPic and the drag and button handlers do nothing.
        /// </summary>
        public bool IsLoading = false;

        /// <summary>
        ///     图片ID
        /// </summary>
        public long PicId;

        /// <summary>
        ///     图片序号
        /// </summary>
        public int PicNO = 0;

        private string FileName = "";

        /// <summary>
        /// 保存的名称列表
        /// </summary>
        public static string[] picNames;
        #endregion

        #region 构造函数
        public ViewCachePage()
        {
            InitializeComponent();

            try
            {
                Loaded += ImageViewer_Loaded;

                Unloaded += ImageViewer_Unloaded;
            }
            catch (Exception)
            {
            }
        }
        #endregion



        #region Fields

        /// <summary>
        /// Name of the isolated-storage file currently shown; ReloadImg opens it.
        /// </summary>
        private string fileName = null;

        private bool isAutoPlaying = false;

        private bool isUsingFinger = false;

        #endregion Fields

        private void ImageViewer_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (IMG != null)
                {
                    IMG.ReleaseMem();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ImageViewer_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // 解析参数
                string aidstr = "";

                if (NavigationContext.QueryString.ContainsKey("FileName"))
                {
                    aidstr = NavigationContext.QueryString["FileName"];
                }
                // A name not found in picNames leaves picno at 0, so the first cached picture is
                // shown; a null picNames throws in the loop and the catch leaves the page with no
                // picture.
                int picno = 0;
                for (int i = 0; i < picNames.Length;i++ )
                {
                    if (aidstr == picNames[i])
                    {
                        picno = i;
                        break;
                    }
                }
                ShowPic(picno);
            }
            catch (Exception)
            {
            }
        }
        public void OnAdClicked()
        {
            try
            {
                if (PageGird != null)
                {
                    PageGird.IsHitTestVisible = true;
                }
            }
            catch (Exception)
            {
            }
        }
        private static bool GetPicsByAlbumIdCompleted = false;
        private static bool LikeCompletedAdded = false;
        private void ShowPic(int picNO)
        {
            try
            {
                if (IsLoading)
                {
                    return;
                }
                // Only the upper bound is checked: a step past the last picture is ignored, while
                // a step below zero makes the array access throw, and the catch keeps the current
                // picture in place.
                if (picNO >= picNames.Count())
                {
                    return;
                }
                fileName = picNames[picNO];
                // The image is reloaded before PicNO is updated, and ReloadImg catches its own
                // errors, so PicNO and the counter still advance if the file fails to load. The
                // counter is one-based: index 0 of 12 reads 1/12.
                OnImageChanged();
                PicNoTB.Text = picNO + 1 + "/" + picNames.Length;
                PicNO = picNO;
            }
            catch (Exception)
            {
            }
        }

        public void OnImageChanged()
        {
            try
            {
                // ReloadImg reads and decodes the file synchronously, so the loading bars are
                // hidden at once rather than when loading completes.
                HideLoadingBar();
                if (IMG != null)
                {
                    ReloadImg();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///     显示加载状态
        /// </summary>
        private void ShowLoadingBar()
        {
            LoadingGrid.Visibility = Visibility.Visible;
            LoadingGrid1.Visibility = Visibility.Visible;
            LoadingGrid2.Visibility = Visibility.Visible;
        }

        /// <summary>
        ///     隐藏加载状态
        /// </summary>
        private void HideLoadingBar()
        {
            LoadingGrid.Visibility = Visibility.Collapsed;
            LoadingGrid1.Visibility = Visibility.Collapsed;
            LoadingGrid2.Visibility = Visibility.Collapsed;
        }

        private void ReloadImg()
        {
            // Any failure opening or decoding the file is absorbed by the bare catch, and because
            // IMG.Source is set only after a successful decode, the previous picture stays on
            // screen.
            IsolatedStorageFile f = IsolatedStorageFile.GetUserStoreForApplication();         
            try
            {
                bool mVertical = false;
                using (Stream file = f.OpenFile(fileName, System.IO.FileMode.Open))
                {
                    bool mStraighten = true;
                    // Equals 730 / 480, the ratio of the display area used below; pictures at
                    // least this elongated are fitted by their short side, others by their long
                    // side.
                    const double ScreenHeightDivWidth = 1.5208333333333333;
                    var bi = new BitmapImage();
                    bi.SetSource(file);
                    ImageSource imageSource = bi;
                    int height = bi.PixelHeight;
                    int width = bi.PixelWidth;
                    // Pictures wider than tall set mVertical and are later turned 90 degrees, so
                    // they are compared with the screen using width over height.
                    if (height < width)
                    {
                        mVertical = true;
                        if (width / (height + 0.0) < ScreenHeightDivWidth)
                        {
                            mStraighten = false;
                        }
                    }
                    else
                    {
                        if ((height / (width + 0.0)) < ScreenHeightDivWidth)
                        {
                            mStraighten = false;
                        }
                    }

                    if (IMG != null)
                    {
                        IMG.Source = imageSource;
                        IMG.ResetZoom();
                        if (mVertical)
                        {
                            if (mStraighten)
                            {
                                // Elongated wide picture: its height, which becomes the on-screen
                                // width after the turn, is set to 480.
                                IMG.Height = 480;
                                IMG.Width = width * (480.0 / (height + 0.0));
                            }
                            else
                            {
                                // Example: an 800 by 600 picture has a ratio of 1.33, below 1.52,
                                // so it gets Width 730 and Height 600 × 730 / 800 = 547.5 before
                                // the turn.
                                IMG.Width = 730;
                                IMG.Height = height * (730.0 / (width + 0.0));
                            }
                            if (RotateTransform != null)
                            {
                                // Left and top put the element's centre at (240, 365), the middle
                                // of the 480 by 730 area, whatever its size; for the 730 by 547.5
                                // example, left is -125 and top is 91.25.
                                Canvas.SetLeft(IMG, 240 - IMG.Width / 2);
                                Canvas.SetTop(IMG, 365 - IMG.Height / 2);
                                RotateTransform.Angle = 90;
                                IMG.IsRotate = true;
                            }
                        }
                        else
                        {
                            if (mStraighten)
                            {
                                // Upright pictures keep their aspect ratio: 600 by 2000 has a
                                // ratio of 3.33, so it gets Width 480 and Height 1600.
                                IMG.Width = 480;
                                IMG.Height = height * (480.0 / (width + 0.0));
                            }
                            else
                            {
                                IMG.Height = 730;
                                IMG.Width = width * (730.0 / (height + 0.0));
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
        }

        /// <summary>
        ///     显示下一张图片
        /// </summary>
        private void ShowNextPic()
        {
            ShowPic(PicNO + 1);
        }

        /// <summary>
        ///     显示上一张图片
        /// </summary>
        private void ShowPrePic()
        {
            ShowPic(PicNO - 1);
        }

        private void IMG_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
        }

        private void IMGA_DragLeft(object sender, EventArgs e)
        {
            // Drags are also ignored during auto-play, which the buttons below do not check; a
            // left drag goes to the previous picture and a right drag to the next.
            if (IsLoading || isAutoPlaying)
            {
                return;
            }
            isUsingFinger = true;
            ShowPrePic();
        }

        private void IMGA_DragRight(object sender, EventArgs e)
        {
            if (IsLoading || isAutoPlaying)
            {
                return;
            }
            isUsingFinger = true;
            ShowNextPic();
        }

        private void PreBT_Click(object sender, RoutedEventArgs e)
        {
            if (!IsLoading)
            {
                ShowPrePic();
            }
        }

        private void NextBT_Click_1(object sender, RoutedEventArgs e)
        {
            if (!IsLoading)
            {
                ShowNextPic();
            }
        }
    }
}
