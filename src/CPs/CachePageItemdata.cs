/*
 * Loads a cached JPEG from the application's isolated storage and exposes it, decoded at 120x120,
 * together with its file name for binding. The parameterless constructor leaves both values null.
 */
using System.IO.IsolatedStorage;
using System.IO;
using System.Windows.Media;
using Microsoft.Phone;

namespace MeiNvTu.CPs
{
    public class CachePageItemdata
    {
        private static IsolatedStorageFile file = IsolatedStorageFile.GetUserStoreForApplication();

        private string fileName;
        private System.Windows.Media.ImageSource imageSource;

        public CachePageItemdata()
        {

        }

        public CachePageItemdata(string FileName)
        {
            this.FileName = FileName;
            // FileMode.Open throws if the file is missing, and the using block closes the stream
            // once decoding is done.
            using (var s = file.OpenFile(FileName, FileMode.Open))
            {
                ImageSource = PictureDecoder.DecodeJpeg(s, 120, 120);
            }
        }

        public string FileName { get { return fileName; } set { fileName = value; } }
        public ImageSource ImageSource { get { return imageSource; } set { imageSource = value; } }
    }
}
