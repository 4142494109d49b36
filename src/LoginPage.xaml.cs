/*
 * Checks the typed text against the two passwords stored in MainPage.ISData and, on a match, marks
 * the user logged in and lets MainPage reveal its content.
 */
using MeiNvTu.MVTWS;
using Microsoft.Phone.Controls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace MeiNvTu
{
    public partial class LoginPage : PhoneApplicationPage
    {
        public LoginPage()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

            string pw = TB.Text.Trim();

            // A match with HeXiePW sets IsPasswordRight false and a match with AnQuanPW sets it
            // true; if both are equal the second block wins, and no match does nothing.
            if (pw == MainPage.ISData.HeXiePW)
            {
                Utils.IsPasswordRight = false;
                MainPage.Logined = true;
                MainPage.Self.OnLogin();
            }

            if (pw == MainPage.ISData.AnQuanPW)
            {
                Utils.IsPasswordRight = true;
                MainPage.Logined = true;
                MainPage.Self.OnLogin();
            }
        }
    }
}
