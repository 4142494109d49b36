/*
 * Holds the per-user state that MainPage stores in IsolatedStorageSettings under the key MVTISData
 * and reads back at start.
 */
#define Day

using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.Xml.Serialization;

namespace MeiNvTu
{
    public class MVTISData
    {
        public Guid Cid;
        public Dictionary<string, BGBitmapImage> URLAndImageSource=new Dictionary<string,BGBitmapImage> ();
        /// <summary>
        /// IDs sent as one array when MyLikedCP asks for the liked albums.
        /// </summary>
        public List<long> LikedAlbums = new List<long>();
        public Dictionary<long, string> DownloadedFilenames = new Dictionary<long, string>();
        public bool CloseAD = false;
        public DateTime LastLogonTime;
        public DateTime LastClickADTime=DateTime.MinValue;
        public DateTime AppInstallTime=DateTime.Now;
        public int AutoPlayInterval = 3; 
        public int Gold;
        /// <summary>
        /// Filled by MainPage.Logon with a device description and sent again inside the LogOff
        /// payload.
        /// </summary>
        public string data;
        public string AnQuanPW="anquan";
        public string HeXiePW="hexie";
        /// <summary>
        /// When true, MainPage hides its content until LoginPage sees one of the two passwords
        /// above.
        /// </summary>
        public bool IsPasswordUsed = false;
    }
}
