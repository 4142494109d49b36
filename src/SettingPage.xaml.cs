/*
 * Settings page. It shows or hides the password button PWBT from MainPage.ISData and
 * Utils.IsPasswordRight. It clears the cache and reports the result in a message box. It opens
 * other pages through MainPage.Self.NavigationService and opens the marketplace review task. It
 * also ties a slider to ISData.AutoPlayInterval, kept as a whole number.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using System.IO.IsolatedStorage;
using Microsoft.Phone.Notification;
using Microsoft.Phone.Info;
using Microsoft.Phone.Tasks;

namespace MeiNvTu
{
    public partial class SettingPage : PhoneApplicationPage
    {
        public SettingPage()
        {
            InitializeComponent();

            Loaded += new RoutedEventHandler(SettingPage_Loaded);
        }

        void SettingPage_Loaded(object sender, RoutedEventArgs e)
        {
            // Without ISData, or with no password in use, the button is always shown; with a
            // password in use it shows only once IsPasswordRight is true.
            if (MainPage.ISData != null && MainPage.ISData.IsPasswordUsed)
            {
                PWBT.Visibility = Utils.IsPasswordRight ? Visibility.Visible : Visibility.Collapsed;
            }
            else
            {
                PWBT.Visibility = Visibility.Visible;
            }
        }

        public void OnLogined()
        {
            try
            {
                // Unlike the Loaded handler, this does not check IsPasswordUsed. Any exception
                // from the update is swallowed, so the caller never sees it.
                PWBT.Visibility = Utils.IsPasswordRight ? Visibility.Visible : Visibility.Collapsed;
            }
            catch (Exception)
            {
            }
        }

        private void ClearCacheButton_Click(object sender, RoutedEventArgs e)
        {
            // DeleteCache reports success as a bool, and each outcome shows its own message.
            if (Utils.DeleteCache())
            {
                MessageBox.Show("缓存已清除.");
            }
            else
            {
                MessageBox.Show("清除失败,请稍后重试.");
            }
        }

        private void ViewCacheButton_Click(object sender, RoutedEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/CPs/CachePage.xaml", UriKind.Relative));
        }

        private void CloseADButton_Click(object sender, RoutedEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/CloseADPage.xaml", UriKind.Relative));
        }

        private void ReviewButton_Click(object sender, RoutedEventArgs e)
        {
            MarketplaceReviewTask mart = new MarketplaceReviewTask();
            mart.Show();
        }

        private void AutoPlatIntervalSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider slider = sender as Slider;
            // Writing the rounded value raises ValueChanged once more. For example, 3.6 becomes 4,
            // the second pass rounds 4 to 4, and setting an unchanged value raises no further
            // event, so the loop stops.
            slider.Value = Math.Round(e.NewValue);

            if (MainPage.ISData != null)
            {
                // The cast follows the rounding, so the stored interval is always a whole number.
                MainPage.ISData.AutoPlayInterval = (int)slider.Value;
            }
        }

        private void AutoPlatIntervalSlider_Loaded(object sender, RoutedEventArgs e)
        {
            Slider slider = sender as Slider;
            if (MainPage.ISData != null)
            {
                // Setting Value here raises ValueChanged, which writes the same interval back to
                // ISData.
                slider.Value = MainPage.ISData.AutoPlayInterval;
            }
        }

        private void PWBT_Click(object sender, RoutedEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/PasswordPage.xaml", UriKind.Relative));
        }

        private void TuiJianPageBT_Click(object sender, RoutedEventArgs e)
        {
            MainPage.Self.NavigationService.Navigate(new Uri("/TuiJianPage.xaml", UriKind.Relative));
        }
    }
}
