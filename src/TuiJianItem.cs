/*
 * Holds two small model types: TuiJianItem, a plain bag of title, subtitle, image and app id for
 * display, and BGBitmapImage, which wraps a BitmapImage and reports its download. LoadURL sets
 * URL, whose setter assigns the image's UriSource and so starts the download. DownloadProgress
 * then stores Progress and raises ProgressChanged on each report, and at 100 also sets IsLoaded
 * and raises LoadComplete. App keeps a static dictionary from URL to BGBitmapImage.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace MeiNvTu
{
    public class TuiJianItem
    {
        /// <summary>
        ///     推荐视频/应用显示标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///     推荐视频/应用显示子标题
        /// </summary>
        public string Des { get; set; }

        /// <summary>
        ///     推荐视频/应用显示ImageSource
        /// </summary>
        public ImageSource ImageSource { get; set; }

        /// <summary>
        ///     下载链接参数
        /// </summary>
        public string AppId { get; set; }
    }

    public class BGBitmapImage
    {
        public BitmapImage BitmapImage;
        public bool IsLoaded = false;

        public BGBitmapImage()
        {
            BitmapImage = new BitmapImage();
            // With no create options the bitmap is not delayed, so setting UriSource begins
            // downloading at once instead of waiting until the image is shown.
            BitmapImage.CreateOptions = BitmapCreateOptions.None;
            BitmapImage.DownloadProgress += new EventHandler<DownloadProgressEventArgs>(BitmapImage_DownloadProgress);
        }

        void BitmapImage_DownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            Progress = e.Progress;
            if (ProgressChanged != null)
                ProgressChanged(this, null);
            if (e.Progress == 100)
            {
                IsLoaded = true;
                if (LoadComplete != null)
                    LoadComplete(this, null);
            }
        }

        public event EventHandler<EventArgs> LoadComplete;

        public event EventHandler<EventArgs> ProgressChanged;

        public int Progress { get; set; }

        private string mURL;
        public string URL
        {
            get
            {
                return mURL;
            }
            protected set
            {
                mURL = value;
                OnURLChanged();
            }
        }
        private void OnURLChanged()
        {
            // new Uri(string) needs an absolute address; a relative or null string throws here and
            // out through LoadURL.
            BitmapImage.UriSource = new Uri(URL);
        }

        public void LoadURL(string URL)
        {
            this.URL = URL;
        }
    }
}
