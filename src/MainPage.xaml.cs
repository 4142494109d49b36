/*
 * Hosts the app's main pivot, gates it behind a password when one is set, and logs on to the web
 * service through one lazily created client that other pages share. At start the constructor loads
 * MVTISData from settings, then Loaded either shows the login panel or goes straight to OnLoaded;
 * LoginPage ends the gate by calling OnLogin, which also leads to OnLoaded. OnLoaded calls Logon
 * until a logon reply succeeds, and that reply sets up ads, the version check, image roots and
 * LogOndata. LogOff sends a session summary built from the same device data.
 */
using MeiNvTu.MVTWS;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;
using System;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using SmartMad.Ads.WindowsPhone7.WPF;
using System.Threading;

namespace MeiNvTu
{
    public partial class MainPage : PhoneApplicationPage
    {
        /// <summary>
        /// Set only by a successful logon reply, so a failed or missing reply leaves it false and
        /// the next OnLoaded sends Logon again.
        /// </summary>
        public static bool Logoned = false;
        /// <summary>
        /// True once the password gate is passed or no password is in use; static, so it holds
        /// across new instances of the page.
        /// </summary>
        public static bool Logined=false;
        public static MainPage Self; 
        static MVTWSSoapClient client;
        public static MVTWSSoapClient Client
        {
            get
            {
                // If construction throws, the failure message is shown and null is returned; the
                // next access tries again, and LogOff checks for that null.
                if (client==null)
                {
                    try
                    {
                        client =new MVTWSSoapClient();
                    }
                    catch
                    {
                        MainPage.OnLogonFailed();
                    }
                }
                return client;
            }
        }
        public static MVTLogOnData LogOndata;
        public static SynchronizationContext CuContext;
        public static MVTISData ISData;
        public bool IsLoaded = false;
      
        // Constructor
        public MainPage()
        {
            // Self lets other pages reach this instance, for example to navigate through its
            // NavigationService or to call OnLogin.
            Self = this;
            


            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                
                LogOff("Ex in InitializeComponent(), ex.Message:" + ex.Message + "ex.InnerException:" + ex.InnerException + "ex.StackTrace:" + ex.StackTrace);
            }

            try
            {
                LoadISData();
            }
            catch (Exception)
            {
                // Any failure reading stored data falls back to fresh defaults, so stored
                // passwords and liked albums are not used in that case.
                ISData = new MVTISData();
            }

            //添加加载完时的事件。
            Loaded += new RoutedEventHandler(MainPage_Loaded);
            Pivot.Title = "美女帝国 1.5";//运行时修改界面上的文字。

            CuContext= SynchronizationContext.Current;


        }

        void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            // With no ISData the gate is skipped, and Logon later creates defaults.
            if (ISData != null && ISData.IsPasswordUsed && !Logined)
            {
                Pivot.Visibility = Visibility.Collapsed;
                LoginPage.Visibility = Visibility.Visible;
            }
            else
            {
                Logined = true;
                OnLoaded();
            }


        }

        public void OnLogin()
        {
            Pivot.Visibility = Visibility.Visible;
            LoginPage.Visibility = Visibility.Collapsed;

            // Both child pages are told of the login before OnLoaded starts the server logon.
            if (SortPage!=null)
            {
                SortPage.OnLogined();
            }

            if (SettingPage!=null)
            {
                SettingPage.OnLogined();
            }

            OnLoaded();




        }

        public void OnLoaded()
        {
            try
            {
                if (Logoned == false)
                {
                    // Logon only starts the request, so IsLoaded is set true before the reply
                    // arrives.
                    Logon();
                   
                }

                IsLoaded = true;
            }
            catch (Exception ex)
            {

                LogOff("Ex in MainPage_Loaded(), ex.Message:" + ex.Message + "ex.InnerException:" + ex.InnerException + "ex.StackTrace:" + ex.StackTrace);
            }
        }

        public void OnAdClicked()
        {
            if (Pivot!=null)
            {
                Pivot.IsHitTestVisible = true;
            }
        }

        public static void LoadISData()
        {
            if (IsolatedStorageSettings.ApplicationSettings.Contains("MVTISData"))
            {
                // The as cast gives null rather than throwing when the stored object has another
                // type.
                ISData = IsolatedStorageSettings.ApplicationSettings["MVTISData"] as MVTISData;
            }
            else
            {
                ISData = new MVTISData();
            }
        }

        public static void SaveISData()
        {
            // Writes the object under the same key that LoadISData reads.
            IsolatedStorageSettings.ApplicationSettings["MVTISData"] = ISData;
        }

        void Logon()
        {
            try
            {

                if (ISData == null)
                {
                    ISData = new MVTISData();
                }


                // A semicolon-separated list of name:value pairs describing the device, kept in
                // ISData.data so LogOff can send it with the session summary.
                string data =
                       "DeviceManufacturer:" + Microsoft.Phone.Info.DeviceStatus.DeviceManufacturer.ToString() +
                       ";DeviceName:" + Microsoft.Phone.Info.DeviceStatus.DeviceName.ToString() +
                       ";DeviceTotalMemory:" + Microsoft.Phone.Info.DeviceStatus.DeviceTotalMemory.ToString() +
                       ";PowerSource:" + Microsoft.Phone.Info.DeviceStatus.PowerSource.ToString() +
                       ";CurrentCulture:" + System.Globalization.CultureInfo.CurrentCulture.Name +
                        ";NetworkInterfaceType:" + Microsoft.Phone.Net.NetworkInformation.NetworkInterface.NetworkInterfaceType +
                       ";DeviceFirmwareVersion:" + Microsoft.Phone.Info.DeviceStatus.DeviceFirmwareVersion +
                       ";DeviceHardwareVersion:" + Microsoft.Phone.Info.DeviceStatus.DeviceHardwareVersion +
                       ";APPVERSION:" + Utils.APPVERSION +
                       ";TimeZone:" + TimeZoneInfo.Local.DisplayName;

                ISData.data = data;



                PGB.Visibility = Visibility.Visible;
                // Removing before adding keeps exactly one handler when Logon runs again.
                Client.LogOnByVersionCompleted -= new EventHandler<LogOnByVersionCompletedEventArgs>(client_LogOnByVersionCompleted);
                Client.LogOnByVersionCompleted += new EventHandler<LogOnByVersionCompletedEventArgs>(client_LogOnByVersionCompleted);
                // Cid is sent as stored; the reply handler replaces it with the CId the server
                // returns, so later logons send that one.
                Client.LogOnByVersionAsync(ISData.Cid, Utils.APPVERSION);
            }
            catch (Exception ex)
            {
                LogOff("Ex in Logon(), ex.Message:" + ex.Message + "ex.InnerException:" + ex.InnerException + "ex.StackTrace:" + ex.StackTrace);
            }
        }

        void client_LogOnByVersionCompleted(object sender, LogOnByVersionCompletedEventArgs e)
        {
            try
            {
                PGB.Visibility = Visibility.Collapsed;
                // On an error or an empty result the failure message is shown and Logoned stays
                // false.
                if (e.Error != null || e.Result == null)
                {

                    OnLogonFailed();
                    return;
                }
                // Only the text before the first '|' is used: "a1|b2" gives "a1", and a value
                // without '|' is used whole.
                AdView.SetApplicationID(e.Result.SmartID.Split('|')[0]);
                Logoned = true;

                // Checking for no children keeps a repeated logon from adding a second
                // ADControler.
                if (ADGrid != null && ADGrid.Children.Count == 0)
                {
                    ADGrid.Children.Add(new ADControler());
                }



                MVTLogOnData d = e.Result;
                //显示欢迎信息。
                if (Utils.APPVERSION < d.APPVERSION)
                {
                    MessageBoxResult res = MessageBox.Show("检测到新的版本,点击确定开始升级. \n如果您之前是通过xap安装,有可能升级失败.\n此时请您去卸载之后去官方市场下载最新版.", "", MessageBoxButton.OKCancel);
                    if (res == MessageBoxResult.OK)
                    {
                        MarketplaceDetailTask task = new MarketplaceDetailTask();
                        task.Show();
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(d.WelcomMSG) == false)
                        MessageBox.Show(d.WelcomMSG);
                }
                //数据操作
                Utils.ENImageRoot = d.ENImageRoot;
                Utils.CHImageRoot = d.CHImageRoot;
                ISData.Cid = d.CId;
                // LogOndata is what TuiJianPage reads its app list from.
                LogOndata = d;
                if (SortPage != null)
                {
                    SortPage.SetNewestNumber(d.NewestNumber);
                }
            }
            catch (Exception ex)
            {

                LogOff("Ex in Client_LogOnCompleted(), ex.Message:" + ex.Message + "ex.InnerException:" + ex.InnerException + "ex.StackTrace:" + ex.StackTrace);
            }
        }
        public static void OnLogonFailed()
        {
            MessageBox.Show("与服务器通信失败，请检查您的网络连接并重试。");

        }

        public static void OnConnectionFailed()
        {
            MessageBox.Show("与服务器通信失败，请检查您的网络连接并重试。");
        }

        private void Pivot_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Pivot p = sender as Pivot;
            // Index 1 reloads categories each time it is selected.
            if (p.SelectedIndex == 1)
            {
                if (CategoryPage != null)
                {
                    CategoryPage.LoadCategories();
                }

            }
        }

        private void PhoneApplicationPage_BackKeyPress(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While an ad is showing, the event is left as it is and no prompt is shown.
            if (ADHelper.IsAdShowing)
            {
                return;
            }
            if (Pivot.SelectedIndex != 0)
            {
                // From any other pivot item, Back returns to the first one instead of leaving.
                Pivot.SelectedIndex = 0;
                e.Cancel = true;
            }
            else
            {
                MessageBoxResult MBR = MessageBox.Show("确定退出?", "", MessageBoxButton.OKCancel);
                if (MBR == MessageBoxResult.Cancel)
                {
                    e.Cancel = true;

                }

                else
                {
                    // Confirming lets the back navigation continue after LogOff has started
                    // sending the session summary.
                    LogOff();
                }
            }
        }

        private void PhoneApplicationPage_KeyDown(object sender, KeyEventArgs e)
        {
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            try
            {
                // Bytes are divided twice by 1024 into whole megabytes: 40 MB free is below 50, so
                // the cache is deleted.
                Int64 AvailableSize = IsolatedStorageFile.GetUserStoreForApplication().AvailableFreeSpace / 1024 / 1024;
                if (AvailableSize < 50)
                {
                    Utils.DeleteCache();
                }
            }
            catch (System.Exception ex)
            {
                LogOff("Ex in OnNavigatedTo(), ex.Message:" + ex.Message + "ex.InnerException:" + ex.InnerException + "ex.StackTrace:" + ex.StackTrace);
            }
            base.OnNavigatedTo(e);
        }

        public static void LogOff()
        {
            LogOff("");
        }

        public static void LogOff(string msg)
        {
            string PeakMemory = "ApplicationPeakMemoryUsage:" + Microsoft.Phone.Info.DeviceStatus.ApplicationPeakMemoryUsage.ToString();
            // The payload is ISData.data plus peak memory, Utils.APPVersion, CloseAD and, when msg
            // is not blank, the message; it goes out with Cid and the session start and end times.
            string dataToSave = ISData.data + ";" + PeakMemory + ";APPVersion:" + Utils.APPVersion+";CloseAD:"+ISData.CloseAD;
            if (!string.IsNullOrWhiteSpace(msg))
            {
                dataToSave += ";msg:" + msg;
            }
            // Client can be null when creating it failed.
            if (Client != null)
            {
                Client.LogOffAsync(ISData.Cid, App.AppBeginTime, DateTime.Now, dataToSave);
            }

        }


    }
}
