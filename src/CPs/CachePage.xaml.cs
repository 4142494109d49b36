/*
 * Lists the application's cached .jpg files from isolated storage and opens a tapped one in the
 * viewer page. On first load, when IC has no items yet, PB is shown and ReloadCache builds one
 * CachePageItemdata per file name. A tap hands the whole name array and the chosen name to
 * ViewCachePage, so the viewer can step through the same set.
 */
using Microsoft.Phone.Controls;
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;

namespace MeiNvTu.CPs
{
    public partial class CachePage : PhoneApplicationPage
    {
        public CachePage()
        {
            InitializeComponent();

            Loaded += new RoutedEventHandler(CachePage_Loaded);
        }

        void CachePage_Loaded(object sender, RoutedEventArgs e)
        {
            // The null check keeps a page that is loaded again from rebuilding a list it already
            // has.
            if (IC.ItemsSource == null)
            {
                PB.Visibility = Visibility.Visible;
                ReloadCache();
            }
        }

        SynchronizationContext syContext;

        public void ReloadCache()
        {
            syContext = SynchronizationContext.Current;

            IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForApplication();
            // Only root-level names matching *.jpg are returned; the array is kept in the field so
            // Image_Tap can pass the same list on.
            cacheFileNames = isf.GetFileNames("*.jpg");

            List<CachePageItemdata> datas = new List<CachePageItemdata>();
            if (cacheFileNames==null||cacheFileNames.Length==0)
            {
                PB.Text = "暂无缓存文件.";
            }
            else
            {
                foreach (string s in cacheFileNames)
                {
                    try
                    {
                        CachePageItemdata c = new CachePageItemdata(s);
                        datas.Add(c);
                    }
                    catch (Exception)
                    {
                        
                    }
                }

                if (datas.Count>0)
                {
                    IC.ItemsSource = datas;
                    PB.Visibility = Visibility.Collapsed;
                }
                else
                {
                    PB.Text = "暂无缓存文件.";
                }
            }

        }

        private void Image_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            Image pic = sender as Image;


            CachePageItemdata CPI = pic.DataContext as CachePageItemdata ;
            if (CPI != null)
            {
                // The names go over through a static field because the query string carries only
                // the tapped file name.
                ViewCachePage.picNames = cacheFileNames;
                MainPage.Self.NavigationService.Navigate(new Uri("/ViewCachePage.xaml?FileName=" + CPI.FileName, UriKind.RelativeOrAbsolute));
            }
        }

        string[] cacheFileNames;
    }
}
