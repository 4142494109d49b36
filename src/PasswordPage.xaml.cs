/*
 * Edits the password settings held in MainPage.ISData. Loaded copies the current flag and both
 * passwords into CB and the two text boxes, CB toggles whether PasswordSP is visible, and OK
 * writes the choices back and returns to the previous page.
 */
using Microsoft.Phone.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace MeiNvTu
{
    public partial class PasswordPage : PhoneApplicationPage
    {
        public PasswordPage()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(PasswordPage_Loaded);
        }

        void PasswordPage_Loaded(object sender, RoutedEventArgs e)
        {
            if (MainPage.ISData!=null)
            {
                CB.IsChecked = MainPage.ISData.IsPasswordUsed;
                hexieTB.Text = MainPage.ISData.HeXiePW;
                anquanTB.Text = MainPage.ISData.AnQuanPW;
            }
            // Called here as well as on click so that PasswordSP matches the stored flag when the
            // page opens.
            OnCBChanged();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (CB.IsChecked==true)
            {
                // With the switch on, both passwords must be non-blank after trimming; if either
                // check fails, a message is shown and the page stays open without saving anything.
                if (string.IsNullOrWhiteSpace(anquanTB.Text.Trim()))
                {
                    MessageBox.Show("请输入一个安全密码");
                    return;
                }

                if (string.IsNullOrWhiteSpace(hexieTB.Text.Trim()))
                {
                    MessageBox.Show("请输入一个河蟹密码");
                    return;
                }

                MainPage.ISData.AnQuanPW = anquanTB.Text.Trim();
                MainPage.ISData.HeXiePW = hexieTB.Text.Trim();
                MainPage.ISData.IsPasswordUsed = true;
            }
            else
            {
                // Switching off clears only the flag; the stored passwords stay for next time.
                MainPage.ISData.IsPasswordUsed = false;
            }


            this.NavigationService.GoBack();
        }

        private void CB_Click(object sender, RoutedEventArgs e)
        {
            ToggleSwitch t = sender as ToggleSwitch;
            if (t!=null)
            {
                t.Content = t.IsChecked == true ? "是" : "否";
            }
            OnCBChanged();
        }

        void OnCBChanged()
        {
            if (PasswordSP!=null)
            {
                PasswordSP.Visibility = CB.IsChecked == true ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
