/*
 * Settings page that shows and edits the shared MainPage.ISData.CloseAD flag, switching CB's
 * caption between two labels to match it, and goes back through MainPage's navigation service.
 */
using System.Windows;
using Microsoft.Phone.Controls;

namespace MeiNvTu
{
    public partial class CloseADPage : PhoneApplicationPage
    {
        public CloseADPage()
        {
            InitializeComponent();
            Loaded += CloseADPage_Loaded;
        }

        void CloseADPage_Loaded(object sender, RoutedEventArgs e)
        {
            CB.IsChecked = MainPage.ISData.CloseAD;
            CB.Content = MainPage.ISData.CloseAD ? "已开启" : "已关闭";
        }

        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            MainPage.ISData.CloseAD = CB.IsChecked.Value;
            CB.Content = MainPage.ISData.CloseAD ? "已开启" : "已关闭";
        }

        private void Button_Tap(object sender, System.Windows.Input.GestureEventArgs e)
        {
            // Goes back through MainPage.Self rather than this page's own NavigationService, so
            // MainPage.Self must be set while this page is open.
            MainPage.Self.NavigationService.GoBack();
        }

        private void ToggleSwitch_Click(object sender, RoutedEventArgs e)
        {

        }
        
    }
}
