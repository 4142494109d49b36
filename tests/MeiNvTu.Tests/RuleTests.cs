/*
 * Checks the app's rules at two levels. Some tests call app classes such as CollectionsViewer,
 * Utils and MVTAlbum directly in the test process. Others drive the whole app through Phone, which
 * empties the isolated store, starts the service replacement on port 8090 and hosts the app. Those
 * tests read results from the rendered Screen text, from the MessageBox lines written to Output,
 * or from static fields of the app's own loaded copy through App. The Utils image roots and the
 * user store are shared between tests, which is why Phone's assembly attribute turns off test
 * parallelization.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.IsolatedStorage;
using System.Linq;
using MeiNvTu.MVTWS;
using MeiNvTu.UCs;
using Xunit;

namespace MeiNvTu.Tests
{
    // The rules the jobs rest on.
    public class RuleTests
    {
        // Rule: CollectionsViewer skips an album it already shows.
        [Fact]
        public void CollectionsViewerSkipsARepeatedAlbum()
        {
            // Both region roots are static, so setting both gives the viewer a defined root
            // whichever region the current culture picks.
            Utils.CHImageRoot = Utils.ENImageRoot = "http://127.0.0.1:8090/Images/en/";
            CollectionsViewer viewer = new CollectionsViewer();
            viewer.AppendData(new[] { new MVTAlbum { Id = 1 }, new MVTAlbum { Id = 2 } });
            // Album 2 arrives in both batches. The expected three entries show that the second
            // copy is dropped and that first-seen order is kept, with No formed as "No." followed
            // by the Id.
            viewer.AppendData(new[] { new MVTAlbum { Id = 2 }, new MVTAlbum { Id = 3 } });
            Assert.Equal(new[] { "No.1", "No.2", "No.3" }, viewer.Datas.Select(d => d.No));
        }

        // Rule: the viewer wraps at both ends; the cache viewer stays put at its ends.
        [Fact]
        public void ViewerWrapsBothWaysAndTheCacheViewerStopsAtItsEnds()
        {
            using (Phone phone = new Phone())
            {
                phone.OpenViewer();
                // The viewer opens on 1/3. A swipe of +100 moves one picture back, and from the
                // first picture it wraps to the last.
                phone.Host.Swipe("image", 100);
                Assert.Contains("PicNoTB: 3/3", phone.Screen);
                // Going forward from the last picture wraps to the first. The next click then
                // shows 2/3, so each of the album's three pictures has been shown once.
                phone.Host.Click("NextBT");
                Assert.Contains("PicNoTB: 1/3", phone.Screen);
                phone.Host.Click("NextBT");
                // OpenViewer made three taps, so three Back presses return to the page that holds
                // CacheTile.
                phone.Host.Back();
                phone.Host.Back();
                phone.Host.Back();
                phone.Host.Tap("CacheTile");
                // Indices here count from 1, just as ItemGrid 2 is the second album in OpenViewer.
                // That makes this the first cached picture, so PreBT must leave it at 1/3 and not
                // wrap.
                phone.Host.Tap("CacheImage", 1);
                phone.Host.Click("PreBT");
                Assert.Contains("PicNoTB: 1/3", phone.Screen);
                phone.Host.Click("NextBT");
                // Three steps from 1/3 go to 2/3, then 3/3, then stay at 3/3.
                phone.Host.Click("NextBT");
                phone.Host.Click("NextBT");
                Assert.Contains("PicNoTB: 3/3", phone.Screen);
            }
        }

        // Rule: ImageZoomer snaps back below 1 and clamps a zoomed picture (486.7x730 here) to the panel's edges.
        [Fact]
        public void ZoomSnapsBackBelowOneAndClampsToTheEdges()
        {
            using (Phone phone = new Phone())
            {
                phone.OpenViewer();
                // Halving drops the scale below 1, so the zoomer snaps back and the image line
                // shows the plain size with no zoom part.
                phone.Host.Pinch("image", 0.5);
                Assert.Contains("image [image]: 600x900 px\n", phone.Screen);
                phone.Host.Pinch("image", 2);
                // Doubling 486.7x730 gives 973.3x1460, and moving the origin by half the unzoomed
                // size, (-243.3,-365), keeps the centre in place.
                Assert.Contains("zoom 2 at (-243.3,-365)", phone.Screen);
                phone.Host.Swipe("image", 300);
                // +300 from -243.3 would reach 56.7, which is clamped to 0. The pattern accepts
                // "-0" as well as "0".
                Assert.Matches(@"zoom 2 at \(-?0,-365\)", phone.Screen);
                phone.Host.Swipe("image", -600);
                // -600 from 0 would reach -600, which is clamped at -486.7, the zoomed width 973.3
                // minus 486.7. The y offset does not change because the swipes are horizontal.
                Assert.Contains("zoom 2 at (-486.7,-365)", phone.Screen);
            }
        }

        // Rule: LoginPage opens full mode with the safe password, restricted mode (version 10) with
        // the hexie one, trimmed, and nothing with any other.
        [Fact]
        public void LoginPagePasswordsChooseTheMode()
        {
            using (Phone phone = new Phone())
            {
                // ISData is an object inside the hosted app, so it is changed through Host.Invoke.
                // Restart then starts the app again with these passwords and the lock switched on,
                // which puts it on LoginPage.
                phone.Host.Invoke(() =>
                {
                    dynamic data = phone.App("MainPage", "ISData");
                    data.AnQuanPW = "safe";
                    data.HeXiePW = "harmony";
                    data.IsPasswordUsed = true;
                });
                phone.Restart();
                // "anquan" matches neither password, so Logined stays false.
                phone.Host.Type("TB", "anquan");
                phone.Host.Click("LoginButton");
                Assert.False((bool)phone.App("MainPage", "Logined"));
                // The surrounding spaces are trimmed before the comparison, so this matches the
                // hexie password.
                phone.Host.Type("TB", " harmony ");
                phone.Host.Click("LoginButton");
                Assert.True((bool)phone.App("MainPage", "Logined"));
                Assert.False((bool)phone.App("Utils", "isPasswordRight"));
                Assert.Equal(10.0, phone.App("Utils", "APPVERSION"));
                // After a restart the login page comes back. The safe password sets
                // isPasswordRight and version 1.5, the version ServiceTests passes to the service.
                phone.Restart();
                phone.Host.Type("TB", "safe");
                phone.Host.Click("LoginButton");
                Assert.True((bool)phone.App("Utils", "isPasswordRight"));
                Assert.Equal(1.5, phone.App("Utils", "APPVERSION"));
            }
        }

        // Rule: with the lock switched on, an empty safe or hexie password is refused and nothing is saved.
        [Fact]
        public void PasswordPageRefusesEmptyPasswords()
        {
            using (Phone phone = new Phone())
            {
                // Pivot item 2 holds PWBT, which opens PasswordPage, and CB switches the lock on.
                phone.Host.Select("Pivot", 2);
                phone.Host.Click("PWBT");
                phone.Host.Click("CB");
                // A single space counts as empty, so it is refused.
                phone.Host.Type("anquanTB", " ");
                phone.Host.Click("OKButton");
                Assert.EndsWith("[MessageBox] 请输入一个安全密码\n", phone.Output.ToString());
                // The safe password is valid now, so the check moves on to the hexie field and
                // refuses it.
                phone.Host.Type("anquanTB", "a1");
                phone.Host.Type("hexieTB", "");
                phone.Host.Click("OKButton");
                Assert.EndsWith("[MessageBox] 请输入一个河蟹密码\n", phone.Output.ToString());
                Assert.StartsWith("== /PasswordPage.xaml ==", phone.Screen);
                dynamic data = phone.App("MainPage", "ISData");
                Assert.False((bool)data.IsPasswordUsed);
                // "anquan" is the value a fresh store holds. It is still there, so the typed "a1"
                // was never saved.
                Assert.Equal("anquan", (string)data.AnQuanPW);
            }
        }

        // Rule: the auto-play slider rounds to whole seconds, stored and shown after a restart.
        [Fact]
        public void SliderRoundsToWholeSecondsKeptAfterARestart()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Select("Pivot", 2);
                // 2.4 rounds down to 2 and 7.6 rounds up to 8, within the range 0 to 10.
                phone.Host.Slide("AutoPlatIntervalSlider", 2.4);
                Assert.Contains("AutoPlatIntervalSlider [slider]: 2 (0-10)", phone.Screen);
                phone.Host.Slide("AutoPlatIntervalSlider", 7.6);
                Assert.Contains("AutoPlatIntervalSlider [slider]: 8 (0-10)", phone.Screen);
                phone.Restart();
                phone.Host.Select("Pivot", 2);
                Assert.Contains("AutoPlatIntervalSlider [slider]: 8 (0-10)", phone.Screen);
                // The stored field holds the rounded whole number, not the raw slider value.
                Assert.Equal(8, (int)((dynamic)phone.App("MainPage", "ISData")).AutoPlayInterval);
            }
        }

        // Rule: picture and cover URLs start with the root of the region the culture picks.
        [Fact]
        public void PictureAndCoverUrlsUseTheRegionsRoot()
        {
            // CurrentCulture is shared with the tests that run after this one on the thread, so it
            // is put back in finally.
            CultureInfo culture = CultureInfo.CurrentCulture;
            Utils.CHImageRoot = "http://ch.example/";
            Utils.ENImageRoot = "http://en.example/";
            MVTAlbum album = new MVTAlbum { Id = 7, CoverPicId = 71 };
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("zh-CN");
                // A picture URL is the root, then the album id, a slash, the picture id and
                // ".jpg". A cover uses the album's CoverPicId 71 with "_cover.jpg".
                Assert.Equal("http://ch.example/7/42.jpg", Utils.GetPicUrl(7, 42));
                Assert.Equal("http://ch.example/7/71_cover.jpg", Utils.GetCoverUrl(album));
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                Assert.Equal("http://en.example/7/42.jpg", Utils.GetPicUrl(7, 42));
                Assert.Equal("http://en.example/7/71_cover.jpg", Utils.GetCoverUrl(album));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        // Rule: every stored field of MVTISData comes back after a restart.
        [Fact]
        public void StoredDataSurvivesARestart()
        {
            using (Phone phone = new Phone())
            {
                // A fresh Guid and a fixed time let each check compare exact values.
                Guid cid = Guid.NewGuid();
                DateTime time = new DateTime(2012, 3, 4, 5, 6, 7);
                phone.Host.Invoke(() =>
                {
                    dynamic data = phone.App("MainPage", "ISData");
                    data.Cid = cid;
                    data.LikedAlbums.Add(28L);
                    data.DownloadedFilenames[281L] = "281.jpg";
                    data.CloseAD = true;
                    data.LastLogonTime = time;
                    data.LastClickADTime = time;
                    data.AppInstallTime = time;
                    data.AutoPlayInterval = 7;
                    data.Gold = 5;
                    data.data = "device";
                    data.AnQuanPW = "a1";
                    data.HeXiePW = "h1";
                    data.IsPasswordUsed = true;
                });
                phone.Restart();
                dynamic kept = phone.App("MainPage", "ISData");
                Assert.Equal(cid, (Guid)kept.Cid);
                Assert.Equal(new List<long> { 28 }, (List<long>)kept.LikedAlbums);
                Assert.Equal("281.jpg", (string)kept.DownloadedFilenames[281L]);
                Assert.True((bool)kept.CloseAD);
                Assert.Equal(new[] { time, time, time }, new DateTime[] { kept.LastLogonTime, kept.LastClickADTime, kept.AppInstallTime });
                // Object arrays compare element by element with Equals, so each field must come
                // back with its type as well as its value, for example the int 7 and not a long.
                Assert.Equal(new object[] { 7, 5, "device", "a1", "h1", true }, new object[] { kept.AutoPlayInterval, kept.Gold, kept.data, kept.AnQuanPW, kept.HeXiePW, kept.IsPasswordUsed });
            }
        }

        // Rule: DeleteCache removes the store's *.jpg files, leaves the others and reports success.
        [Fact]
        public void DeleteCacheRemovesOnlyThePictures()
        {
            // No Phone is used here. The files go straight into the application user store that
            // DeleteCache works on.
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            {
                foreach (string name in new[] { "281.jpg", "282.jpg", "keep.txt" })
                {
                    store.CreateFile(name).Dispose();
                }
                Assert.True(Utils.DeleteCache());
                Assert.Empty(store.GetFileNames("*.jpg"));
                Assert.True(store.FileExists("keep.txt"));
                // The leftover file is removed by hand, because only Phone empties the store.
                store.DeleteFile("keep.txt");
            }
        }
    }
}
