/*
 * Static helpers and shared state for the pages. They check async results for errors, build
 * picture and cover URLs from a region-dependent root, delete cached jpg files, and route ad
 * callbacks to the current page through cuPage, which ImageViewer sets on Loaded and clears on
 * Unloaded.
 */
using System;
using System.Linq;
using System.IO.IsolatedStorage;
using System.Resources;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Microsoft.Phone.Controls;
using System.ComponentModel;

namespace MeiNvTu
{
    public class Utils
    {
        private static bool isPasswordRight = true;
        /// <summary>
        /// Setting false also changes APPVERSION to 10, which the by-version service calls send.
        /// Setting true again does not put back 1.5.
        /// </summary>
        public static bool IsPasswordRight { get { return isPasswordRight; } set { isPasswordRight = value; if (!isPasswordRight) APPVERSION = 10; } }
        public static string APPVersion = "1.0";
        /// <summary>
        /// Numeric version passed to the by-version service calls, separate from the display string
        /// above.
        /// </summary>
        public static double APPVERSION = 1.5;

        public static string CHImageRoot = "";
        public static string ENImageRoot = "";

        /// <summary>
        /// Returns false only when Error is non-null. An exception while reading it, including a
        /// null e, is caught and gives true.
        /// </summary>
        public static bool IsNoError(AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                    return false;
            }
            catch
            {
            }
            return true;
        }

        public static string GetPicUrl(long albumId, long picId)
        {
            // Example: album 5, picture 42 gives the root followed by "5/42.jpg".
            return GetPicRootUrl() + albumId + "/" + picId + ".jpg";
        }

        public static string GetPicRootUrl()
        {
            return IsInChina() ? CHImageRoot : ENImageRoot;
        }

        public static string GetCoverUrl(MVTWS.MVTAlbum album)
        {
            // Example: album 5 with cover picture 7 gives the root followed by "5/7_cover.jpg".
            return GetPicRootUrl() + album.Id + "/" + album.CoverPicId + "_cover.jpg";
        }

        /// <summary>
        /// Deletes each .jpg in the isolated storage root, where ImageViewer caches its pictures.
        /// The first failed delete returns false, and files already deleted stay deleted.
        /// </summary>
        public static bool DeleteCache()
        {
            try
            {
                IsolatedStorageFile isoStore = IsolatedStorageFile.GetUserStoreForApplication();
                string[] fileNames = isoStore.GetFileNames("*.jpg");

                foreach (string file in fileNames)
                {
                    isoStore.DeleteFile(file);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsInChina()
        {
            string currentCulture = System.Globalization.CultureInfo.CurrentCulture.Name;
            // True for the zh-CN or zh-TW cultures, or when the local time zone's display name
            // contains "UTC+08".
            return currentCulture == "zh-CN" || currentCulture == "zh-TW" || System.TimeZoneInfo.Local.DisplayName.Contains("UTC+08");
        }

        public static void ADReveived(object o)
        {
            ADHelper.IsAdReceived = true;
            // The page is only notified when it implements IADClickablePage.
            if (cuPage is IADClickablePage)
                ((IADClickablePage)cuPage).OnADReceived();
        }

        public static void ADFailed(object o)
        {
            ADHelper.IsAdReceived = false;
        }

        public static void NotifyMSNUsable(object o)
        {
            ADHelper.IsMSNADUsable = true;
        }

        public static bool IsADClickable()
        {
            return false;
        }

        public static PhoneApplicationPage cuPage = null;

    }
}
