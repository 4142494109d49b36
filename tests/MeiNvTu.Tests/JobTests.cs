/*
 * Drives the whole phone app end to end, one test per job, through a Phone harness that exposes
 * the current page as text (Screen), the app's dialogs and system calls as text (Output) and the
 * service requests as text (Log). Each test acts through phone.Host with taps, clicks, typing,
 * slides and navigation, then asserts on those three texts. Some tests also read app objects or
 * the isolated store directly. The helpers at the end pull album numbers off a screen, count the
 * event subscribers on the app's shared service client, read the persisted settings file, and
 * place a self-ad control on the home page through reflection.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using Xunit;

namespace MeiNvTu.Tests
{
    // One test a job, through the app's own pages as the emulator runs them.
    public class JobTests
    {
        // Job 1: start.
        [Fact]
        public void StartWelcomesShowsTheNewestCountAndAdsAndKeepsTheDeviceId()
        {
            using (Phone phone = new Phone())
            {
                // The screen is captured once because the page text is read three times below.
                string screen = phone.Screen;
                Assert.Contains("[MessageBox] 欢迎使用美女帝国!", phone.Output.ToString());
                Assert.Contains("Pivot [pivot]: 美女帝国 1.5, item 0 of 3: 首页", screen);
                Assert.Contains("NewestTB: 33", screen);
                Assert.Contains("MSN ad: no ad", screen);
                Assert.Contains("AdDuplex ad: no ad", screen);
                // Two restarts give three logons in total, so the log is expected to hold exactly
                // three LogOnByVersion lines.
                phone.Restart();
                phone.Restart();
                string[] cids = Regex.Matches(phone.Log, @"LogOnByVersion cId=(\S+)").Select(m => m.Groups[1].Value).ToArray();
                // The first logon carries the empty Guid, and both later logons carry one
                // identical other id, so the id must survive restarts; indexing cids[1] also fails
                // the test if fewer than two logons were logged.
                Assert.Equal(new[] { Guid.Empty.ToString(), cids[1], cids[1] }, cids);
                Assert.NotEqual(Guid.Empty.ToString(), cids[1]);
            }
        }

        // Job 2: lock screen.
        [Fact]
        public void LockScreenOpensRestrictedWithHexieAndFullWithAnquan()
        {
            using (Phone phone = new Phone())
            {
                // Pivot item 2 holds PWBT; switching CB on and confirming with OKButton turns the
                // lock on before the restart.
                phone.Host.Select("Pivot", 2);
                phone.Host.Click("PWBT");
                phone.Host.Click("CB");
                phone.Host.Click("OKButton");
                phone.Restart();
                Assert.Contains("LoginButton [button]", phone.Screen);
                Assert.DoesNotContain("Pivot [pivot]", phone.Screen);
                phone.Host.Type("TB", "wrong");
                phone.Host.Click("LoginButton");
                // A wrong password leaves the login page up, so the pivot still does not appear.
                Assert.DoesNotContain("Pivot [pivot]", phone.Screen);
                phone.Host.Type("TB", "hexie");
                phone.Host.Click("LoginButton");
                string screen = phone.Screen;
                Assert.Contains("NewestTile [tile]", screen);
                Assert.DoesNotContain("CacheTile [tile]", screen);
                // The leading newline makes the check match only a line that starts with
                // LikedTile, so MostLikedTile on the same screen does not satisfy it.
                Assert.DoesNotContain("\nLikedTile [tile]", screen);
                phone.Host.Tap("NewestTile");
                // Under the hexie login the newest list is requested with appVersion=10, while job
                // 4 sees 1.5 for the normal start.
                Assert.Contains("GetNewestAlbumsAndPicsByVersion startIndex=1 appVersion=10", phone.Log);
                phone.Host.Back();
                phone.Host.Select("Pivot", 2);
                // In the restricted mode the settings pivot also hides the password button.
                Assert.DoesNotContain("PWBT", phone.Screen);
                phone.Restart();
                phone.Host.Type("TB", "anquan");
                phone.Host.Click("LoginButton");
                // The anquan password opens the full app, with the cache tile, the liked tile and
                // PWBT all present.
                Assert.Contains("CacheTile [tile]", phone.Screen);
                Assert.Contains("\nLikedTile [tile]", phone.Screen);
                phone.Host.Select("Pivot", 2);
                Assert.Contains("PWBT [button]", phone.Screen);
            }
        }

        // Job 3: home tiles.
        [Fact]
        public void HomeTilesShowARecommendedPictureAndOpenTheirPages()
        {
            using (Phone phone = new Phone())
            {
                // Only the host and the jpg suffix are pinned, because the recommended picture's
                // path varies.
                Assert.Matches(@"image \[image\]: http://127\.0\.0\.1:8090/Images/\S+\.jpg", phone.Screen);
                string[][] tiles =
                {
                    new[] { "RecommandTile", "/CPs/RecommandCP.xaml" }, new[] { "NewestTile", "/CPs/NewestCP.xaml" },
                    new[] { "MostViewedTile", "/CPs/MostViewedCP.xaml" }, new[] { "MostLikedTile", "/CPs/MostLikedCP.xaml" },
                    new[] { "LikedTile", "/CPs/MyLikedCP.xaml" }, new[] { "CacheTile", "/CPs/CachePage.xaml" },
                    new[] { "TuiJianTile", "/TuiJianPage.xaml" },
                };
                foreach (string[] tile in tiles)
                {
                    phone.Host.Tap(tile[0]);
                    // A screen begins with a "== uri ==" header naming the current page, so
                    // StartsWith checks which page each tile navigated to.
                    Assert.StartsWith("== " + tile[1] + " ==", phone.Screen);
                    phone.Host.Back();
                }
            }
        }

        // Job 4: album lists.
        [Fact]
        public void AlbumListsShowTheFirstPageAppendTheNextWithoutRepeatsAndKeepTheirItems()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Tap("RecommandTile");
                // The recommended list is fixed at these six albums, in this order, and has no
                // paging.
                Assert.Equal(new[] { "2", "7", "12", "18", "25", "31" }, Numbers(phone.Screen));
                phone.Host.Back();
                // Each entry holds the tile, the service-call stem and the expected first album
                // number.
                string[][] lists = { new[] { "MostViewedTile", "MostViewed", "27" }, new[] { "MostLikedTile", "MostLiked", "3" }, new[] { "NewestTile", "Newest", "14" } };
                foreach (string[] list in lists)
                {
                    phone.Host.Tap(list[0]);
                    Assert.Equal(list[2], Numbers(phone.Screen).First());
                    Assert.Equal(10, Numbers(phone.Screen).Length);
                    phone.Host.Click("MoreButton");
                    string[] numbers = Numbers(phone.Screen);
                    // Ten items on the first page plus ten from More make 20, and distinctness
                    // proves the second page did not repeat the first.
                    Assert.Equal(20, numbers.Distinct().Count());
                    Assert.Equal(20, numbers.Length);
                    // The second page starts at index 11, one past the ten items already shown,
                    // which suggests 1-based indices.
                    Assert.Contains("Get" + list[1] + "AlbumsAndPicsByVersion startIndex=11 appVersion=1.5", phone.Log);
                    phone.Host.Back();
                }
                phone.Host.Tap("NewestTile");
                // The album template's fields are pinned line by line, including the four-space
                // indent the screen dump uses for children.
                Assert.Contains("TextBlock: 写真第5辑\n    TextBlock: No.14\n    TextBlock: 分类: 写真\n    TextBlock: 图片数量: 4\n    TextBlock: 查看: 118 次\n    TextBlock: 收藏: 27 次\n    TextBlock: 添加时间:2012-04-05", phone.Screen);
                phone.Host.Click("MoreButton");
                phone.Host.Tap("ItemGrid", 12);
                phone.Host.Back();
                // Coming back from album 12's page keeps both loaded pages, so the list is not
                // rebuilt.
                Assert.Equal(20, Numbers(phone.Screen).Length);
                // One first-page request came from the loop above and one from this visit;
                // returning from the album page adds none.
                Assert.Equal(2, Phone.Count(phone.Log, "GetNewestAlbumsAndPicsByVersion startIndex=1 "));
                // While the newest page is open exactly one handler is attached, and the
                // most-liked page, which was left, has removed its handler.
                Assert.Equal(1, Handlers(phone, "GetNewestAlbumsAndPicsByVersionCompleted"));
                Assert.Equal(0, Handlers(phone, "GetMostLikedAlbumsAndPicsByVersionCompleted"));
            }
        }

        // Job 5: categories.
        [Fact]
        public void CategoryTilesLoadOnceAndOpenTheirCategoryPagedWithMore()
        {
            using (Phone phone = new Phone())
            {
                // Switching to the categories pivot, away and back again must not fetch the
                // categories a second time, as the count below checks.
                phone.Host.Select("Pivot", 1);
                phone.Host.Select("Pivot", 0);
                phone.Host.Select("Pivot", 1);
                Assert.Contains("HubTile [tile]: 写真, http://127.0.0.1:8090/Images/", phone.Screen);
                Assert.Equal(1, Phone.Count(phone.Log, "GetAllCategoriesByVersion"));
                phone.Host.Tap("HubTile", 2);
                Assert.StartsWith("== /CPs/CategoryCP.xaml?Category=写真 ==", phone.Screen);
                // The category page shows ten albums first; More adds one, so 11 albums of this
                // category exist on the test server.
                Assert.Equal(10, Phone.Count(phone.Screen, "分类: 写真"));
                phone.Host.Click("MoreButton");
                Assert.Equal(11, Phone.Count(phone.Screen, "分类: 写真"));
                Assert.Contains("GetAlbumsByCategoryByVersion c=写真 startIndex=11", phone.Log);
                phone.Host.Back();
                phone.Host.Tap("HubTile", 2);
                // Opening the category again after Back still leaves one subscriber, so revisiting
                // does not stack handlers.
                Assert.Equal(1, Handlers(phone, "GetAlbumsByCategoryByVersionCompleted"));
            }
        }

        // Job 6: my favourites.
        [Fact]
        public void MyFavouritesListTheAlbumsLikedOnAlbumPagesAndInTheViewer()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Tap("NewestTile");
                // Item 2 of the newest list is album 28 (job 7 shows it), liked from its album
                // page.
                phone.Host.Tap("ItemGrid", 2);
                phone.Host.Click("LikeButton");
                phone.Host.Back();
                phone.Host.Tap("ItemGrid", 3);
                // Item 3 is liked from inside the viewer instead; three Backs then leave the
                // viewer, the album page and the list.
                phone.Host.Click("ViewButton");
                phone.Host.Click("AddFavoriteBT");
                phone.Host.Back();
                phone.Host.Back();
                phone.Host.Back();
                phone.Host.Tap("LikedTile");
                // Both favourites are listed, album 28 before 9, and the list has no More button.
                Assert.Equal(new[] { "28", "9" }, Numbers(phone.Screen));
                Assert.DoesNotContain("MoreButton", phone.Screen);
            }
        }

        // Job 7: album page.
        [Fact]
        public void AlbumPageShowsTheAlbumLikesUnlikesAndOpensTheViewer()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Tap("NewestTile");
                phone.Host.Tap("ItemGrid", 2);
                // The creation time is matched only loosely (".*2012") because its formatting
                // depends on the culture.
                Assert.Matches(@"Image \[image\]: http://127\.0\.0\.1:8090/Images/\w+/28/281_cover\.jpg\nNoTB: No\. 28\nTitleTB: 清纯第10辑\nCategoryTB: 分类: 清纯\nPicCountTB: 图片数量: 3张\nCreateTimeTB: 创建时间: .*2012\nViewedTB: 查看: 136次\nLikedTB: 收藏: 9次\nLikeButton \[button\]: 收藏她!", phone.Screen);
                phone.Host.Click("LikeButton");
                Assert.Contains("LikeButton [button]: 取消收藏", phone.Screen);
                phone.Host.Back();
                phone.Host.Back();
                phone.Host.Tap("NewestTile");
                phone.Host.Tap("ItemGrid", 2);
                // After the like and a fresh visit the count shows one more than the 9 seen
                // before.
                Assert.Contains("LikedTB: 收藏: 10次", phone.Screen);
                phone.Host.Click("LikeButton");
                Assert.Contains("LikeButton [button]: 收藏她!", phone.Screen);
                Assert.Contains("[MessageBox] 已取消收藏.", phone.Output.ToString());
                // Unliking does not send another Like call, so exactly one Like for album 28 is
                // logged.
                Assert.Equal(1, Phone.Count(phone.Log, "Like albumId=28"));
                phone.Host.Click("ViewButton");
                Assert.StartsWith("== /ImageViewer.xaml?AlbumId=28 ==", phone.Screen);
            }
        }

        // Job 8: picture viewer.
        [Fact]
        public void ViewerCachesTurnsPagesPlaysLikesAndSavesPictures()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Select("Pivot", 2);
                // A viewer autoplay interval of 1 is set in settings before the viewer is opened;
                // the waits below are measured against it.
                phone.Host.Slide("AutoPlatIntervalSlider", 1);
                phone.Host.Select("Pivot", 0);
                phone.OpenViewer();
                Assert.Contains("PicNoTB: 1/3", phone.Screen);
                // Opening the viewer stores the first picture in the isolated store as 281.jpg.
                Assert.True(IsolatedStorageFile.GetUserStoreForApplication().FileExists("281.jpg"));
                phone.Host.Click("NextBT");
                // A 900x600 picture is rotated 90 degrees and scaled to 730 wide: 730 × 600 / 900
                // = 486.7 high.
                Assert.Contains("IMG: 730x486.7, rotated 90\nimage [image]: 900x600 px\nPicNoTB: 2/3", phone.Screen);
                // A tap on the image moves forward like NextBT.
                phone.Host.Tap("IMG");
                Assert.Contains("PicNoTB: 3/3", phone.Screen);
                // A positive swipe goes back a picture and a negative swipe goes forward.
                phone.Host.Swipe("image", 100);
                Assert.Contains("PicNoTB: 2/3", phone.Screen);
                phone.Host.Swipe("image", -100);
                Assert.Contains("PicNoTB: 3/3", phone.Screen);
                // Views so far: open (1), NextBT (2), tap (3), swipe back (4) and swipe forward
                // (5). The pattern also matches picIds 281 to 283 as a prefix.
                Assert.Equal(5, Phone.Count(phone.Log, "ViewPic picId=28"));
                phone.Host.Click("PlayBT");
                Assert.Contains("PlayBT [button]: 暂停", phone.Screen);
                // Waiting 1.6 with the interval at 1 lets autoplay turn at least one page, which
                // the count check after pausing relies on.
                phone.Host.Wait(1.6);
                phone.Host.Click("PlayBT");
                Assert.Contains("PlayBT [button]: 自动播放", phone.Screen);
                int views = Phone.Count(phone.Log, "ViewPic");
                Assert.True(views > 5);
                phone.Host.Wait(1.2);
                // After pausing, another 1.2 of waiting must log no further views.
                Assert.Equal(views, Phone.Count(phone.Log, "ViewPic"));
                phone.Host.Click("AddFavoriteBT");
                Assert.Contains("AddFavoriteBT [button]: 已收藏 (disabled)", phone.Screen);
                Assert.Contains("Like albumId=28", phone.Log);
                phone.Host.Click("DownloadBT");
                // The saved path comes from the Pictures line, which must be directly followed by
                // the success message.
                Match saved = Regex.Match(phone.Output.ToString(), @"\[Pictures\] saved (.+\.jpg)\n\[MessageBox\] 保存成功！");
                Assert.True(saved.Success);
                // The saved picture is deleted so the test leaves no file behind.
                File.Delete(saved.Groups[1].Value);
                Assert.Matches("DownloadPic picId=28[123]", phone.Log);
                phone.Host.Back();
                phone.Host.Click("ViewButton");
                Assert.Contains("PicNoTB: 1/3", phone.Screen);
                // Reopening starts again at picture 1, and 281.jpg was fetched over HTTP only
                // once, so the second opening used the cache.
                Assert.Equal(1, Phone.Count(phone.Log, @"GET /Images/\w+/28/281\.jpg"));
            }
        }

        // Job 9: zoom.
        [Fact]
        public void PinchZoomsASwipeThenPansAndADoubleTapResets()
        {
            using (Phone phone = new Phone())
            {
                phone.OpenViewer();
                phone.Host.Pinch("IMG", 2);
                // A pinch of 2 zooms the 600x900 picture and records an offset in the screen text.
                Assert.Contains("image [image]: 600x900 px, zoom 2 at (-243.3,-365)", phone.Screen);
                phone.Host.Swipe("IMG", -100);
                // While zoomed, a swipe of -100 pans the offset from -243.3 to -343.3 and does not
                // change the picture.
                Assert.Contains("zoom 2 at (-343.3,-365)", phone.Screen);
                Assert.Contains("PicNoTB: 1/3", phone.Screen);
                phone.Host.DoubleTap("IMG");
                Assert.DoesNotContain("zoom", phone.Screen);
                phone.Host.Swipe("image", -100);
                // After the double tap has cleared the zoom, the same swipe turns to picture 2
                // again.
                Assert.Contains("PicNoTB: 2/3", phone.Screen);
            }
        }

        // Job 10: cache.
        [Fact]
        public void CacheShowsThumbnailsAndOpensTheCacheViewerAtTheTappedPicture()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Tap("CacheTile");
                // With nothing cached yet the cache page shows only its empty message.
                Assert.Contains("PB: 暂无缓存文件.", phone.Screen);
                phone.Host.Back();
                phone.OpenViewer();
                phone.Host.Click("NextBT");
                // Opening the viewer and going next twice caches three pictures; three Backs then
                // return to the home page.
                phone.Host.Click("NextBT");
                phone.Host.Back();
                phone.Host.Back();
                phone.Host.Back();
                phone.Host.Tap("CacheTile");
                Assert.Equal(3, Phone.Count(phone.Screen, @"CacheImage \[image\]: \d+x\d+ px"));
                phone.Host.Tap("CacheImage", 2);
                // Tapping cached image 2 opens the cache viewer with a FileName query, positioned
                // at 2/3.
                Assert.StartsWith("== /ViewCachePage.xaml?FileName=", phone.Screen);
                Assert.Contains("PicNoTB: 2/3", phone.Screen);
                phone.Host.Click("PreBT");
                Assert.Contains("PicNoTB: 1/3", phone.Screen);
                phone.Host.Click("NextBT");
                Assert.Contains("PicNoTB: 2/3", phone.Screen);
            }
        }

        // Job 11: settings.
        [Fact]
        public void SettingsClearTheCacheSetTheIntervalAndOpenTheirPages()
        {
            using (Phone phone = new Phone())
            {
                // An empty 281.jpg is created so that clearing the cache has a file to remove.
                IsolatedStorageFile.GetUserStoreForApplication().CreateFile("281.jpg").Dispose();
                phone.Host.Select("Pivot", 2);
                phone.Host.Tap("ClearCacheButton");
                Assert.Contains("[MessageBox] 缓存已清除.", phone.Output.ToString());
                Assert.False(IsolatedStorageFile.GetUserStoreForApplication().FileExists("281.jpg"));
                phone.Host.Slide("AutoPlatIntervalSlider", 4.6);
                // A slide to 4.6 is shown as 5, so the slider holds whole numbers in its 0 to 10
                // range.
                Assert.Contains("AutoPlatIntervalSlider [slider]: 5 (0-10)", phone.Screen);
                phone.Host.Click("ReviewButton");
                // The review button only reaches the marketplace, which shows up as a line in the
                // output.
                Assert.Contains("[Marketplace] review this app", phone.Output.ToString());
                string[][] buttons =
                {
                    new[] { "PWBT", "/PasswordPage.xaml" }, new[] { "TuiJianPageBT", "/TuiJianPage.xaml" },
                    new[] { "ViewCacheButton", "/CPs/CachePage.xaml" }, new[] { "CloseADButton", "/CloseADPage.xaml" },
                };
                foreach (string[] button in buttons)
                {
                    phone.Host.Click(button[0]);
                    Assert.StartsWith("== " + button[1] + " ==", phone.Screen);
                    phone.Host.Back();
                }
            }
        }

        // Job 12: password settings.
        [Fact]
        public void PasswordSettingsSaveBothPasswordsWithTheLockOnAndTurnItOff()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Select("Pivot", 2);
                phone.Host.Click("PWBT");
                // With the lock off the password boxes are hidden; switching CB on reveals them.
                Assert.Contains("CB [switch off]", phone.Screen);
                Assert.DoesNotContain("anquanTB", phone.Screen);
                phone.Host.Click("CB");
                phone.Host.Type("anquanTB", "a1");
                phone.Host.Type("hexieTB", "h1");
                phone.Host.Click("OKButton");
                // Confirming returns to the main page.
                Assert.StartsWith("== /MainPage.xaml ==", phone.Screen);
                phone.Restart();
                // After the restart the new anquan password a1 opens the app.
                phone.Host.Type("TB", "a1");
                phone.Host.Click("LoginButton");
                phone.Host.Select("Pivot", 2);
                phone.Host.Click("PWBT");
                // The switch is on and both text boxes show the saved values; the ".*\n" lines
                // allow one line between each checked line.
                Assert.Matches(@"CB \[switch on\].*\n.*\nanquanTB \[text box\]: a1\n.*\nhexieTB \[text box\]: h1", phone.Screen);
                phone.Host.Click("CB");
                phone.Host.Click("OKButton");
                phone.Restart();
                // With the lock switched off, a restart opens straight onto the pivot with no
                // login page.
                Assert.Contains("Pivot [pivot]", phone.Screen);
            }
        }

        // Job 13: close ads.
        [Fact]
        public void CloseAdsCheckShowsAndFlipsTheKeptFlagThatLogOffCarries()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Select("Pivot", 2);
                phone.Host.Click("CloseADButton");
                // The close-ads check starts off and reads 已关闭; one click turns it on.
                Assert.Contains("CB [ ] 已关闭", phone.Screen);
                phone.Host.Click("CB");
                Assert.Contains("CB [x] 已开启", phone.Screen);
                phone.Restart();
                phone.Host.Select("Pivot", 2);
                phone.Host.Click("CloseADButton");
                // The checked state survives a restart.
                Assert.Contains("CB [x] 已开启", phone.Screen);
                phone.Host.Click("BackButton");
                phone.Host.Back();
                // The queued answer confirms the exit prompt raised by the second Back.
                phone.Answers.Enqueue("ok");
                phone.Host.Back();
                // LogOff reports the kept flag as CloseAD:True.
                Assert.Matches("LogOff cid=.*;CloseAD:True", phone.Log);
            }
        }

        // Job 14: recommended apps.
        [Fact]
        public void RecommendedAppsListTheLogonsAppsAndOpenTheirMarketplacePage()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Tap("TuiJianTile");
                // Each app entry is a "#n" line, one line, then a TextBlock holding the name; the
                // three names are expected in order.
                Assert.Equal(new[] { "美女壁纸", "美图日历", "街拍精选" }, Regex.Matches(phone.Screen, @"#\d\n.*\n\s*TextBlock: (\S+)").Select(m => m.Groups[1].Value));
                phone.Host.Tap("AppGrid", 1);
                // AppGrid item 1 opens the marketplace page for that app's id.
                Assert.Contains("[Marketplace] app 3f1c9a52-7d4e-4b8a-a6c1-2e5b9d0f7a13", phone.Output.ToString());
            }
        }

        // Job 15: ads.
        [Fact]
        public void AdsReportNoAdAndATapOnTheViewersAdIsKeptAndGivesTheInputBack()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Tap("NewestTile");
                // Every ad control renders "no ad" here; the list and the album page carry a
                // SmartMad ad.
                Assert.Contains("SmartMad ad: no ad", phone.Screen);
                phone.Host.Tap("ItemGrid", 2);
                Assert.Contains("SmartMad ad: no ad", phone.Screen);
                phone.Host.Click("ViewButton");
                Assert.Matches("MSN ad: no ad(.|\n)*SmartMad ad: no ad(.|\n)*AdDuplex ad: no ad", phone.Screen);
                // The time is taken before the tap so that the stored click time can be
                // range-checked afterwards.
                DateTime before = DateTime.Now;
                phone.Host.Tap("AD");
                // After the ad tap, NextBT still works, so the ad does not keep the input.
                phone.Host.Click("NextBT");
                Assert.Contains("PicNoTB: 2/3", phone.Screen);
                phone.Restart();
                // After a restart the home page's ISData still holds the click time, read through
                // dynamic, and it must lie between the tap and now.
                Assert.InRange((DateTime)((dynamic)phone.App("MainPage", "ISData")).LastClickADTime, before, DateTime.Now);
            }
        }

        // Job 16: self-ad control (used by no page, so put on the home page here).
        [Fact]
        public void SelfAdShowsTheRegionsImageAndOpensItsLinkOrMarketplacePage()
        {
            using (Phone phone = new Phone())
            {
                // The culture is set on the app's own thread, where the control reads it, so the
                // EN image and link URLs are used.
                phone.Host.Invoke(() => CultureInfo.CurrentCulture = new CultureInfo("en-US"));
                AddSelfAd(phone, "Web");
                AddSelfAd(phone, "Market");
                // The ad shows the image URL for the current region.
                Assert.Contains("IMG [image]: http://en.example/Web.jpg", phone.Screen);
                phone.Host.Tap("Web");
                // A Web-mode ad opens its link in the browser, and a Market-mode ad opens the
                // marketplace with the link as the app value.
                Assert.Contains("[Browser] http://en.example/Web", phone.Output.ToString());
                phone.Host.Tap("Market");
                Assert.Contains("[Marketplace] app http://en.example/Market", phone.Output.ToString());
            }
        }

        // Job 17: leaving. Each part starts from an empty store, so what is stored was written by that part.
        [Fact]
        public void LeavingAsksBeforeQuittingSendsLogOffAndWritesTheSettings()
        {
            using (Phone phone = new Phone())
            {
                phone.Host.Select("Pivot", 2);
                phone.Host.Slide("AutoPlatIntervalSlider", 6);
                phone.Host.Home();
                // Going Home stores the settings, so the interval of 6 is already on disk before
                // the app resumes.
                Assert.Contains("AutoPlayInterval>6<", StoredSettings());
                phone.Host.Resume();
                // The navigation is invoked on the app's thread, and RunUntilIdle lets the failure
                // run to its end.
                phone.Host.Invoke(() => phone.Host.Frame.Navigate(new Uri("/Missing.xaml", UriKind.Relative)));
                phone.Host.RunUntilIdle();
                // The failed navigation is reported through LogOff, with a message naming the
                // missing page.
                Assert.Matches("LogOff cid=.*;msg:.*Missing", phone.Log);
            }
            using (Phone phone = new Phone())
            {
                phone.Host.Select("Pivot", 2);
                phone.Host.Slide("AutoPlatIntervalSlider", 7);
                // Back from the settings pivot returns to pivot item 0 instead of leaving the app.
                phone.Host.Back();
                Assert.Contains("item 0 of 3", phone.Screen);
                phone.Answers.Enqueue("cancel");
                // Cancelling the exit prompt keeps the app on the home pivot and sends no LogOff.
                phone.Host.Back();
                Assert.Contains("[MessageBox] 确定退出?", phone.Output.ToString());
                Assert.Contains("item 0 of 3", phone.Screen);
                Assert.DoesNotContain("LogOff", phone.Log);
                phone.Answers.Enqueue("ok");
                phone.Host.Back();
                Assert.Contains("LogOff cid=", phone.Log);
                // Confirming sends LogOff, closes the app as the last output line, and leaves the
                // interval of 7 stored.
                Assert.EndsWith("[App] closed\n", phone.Output.ToString());
                Assert.Contains("AutoPlayInterval>7<", StoredSettings());
            }
            // This part is built with Phone(false); in it, clicking TuiJianPageBT ends the app
            // through an unhandled exception.
            using (Phone phone = new Phone(false))
            {
                phone.Host.Select("Pivot", 2);
                phone.Host.Slide("AutoPlatIntervalSlider", 8);
                phone.Host.Click("TuiJianPageBT");
                Assert.Contains("[App] ended by an unhandled", phone.Output.ToString());
                // Even when the app ends this way, the interval of 8 is written to the store.
                Assert.Contains("AutoPlayInterval>8<", StoredSettings());
            }
        }

        /// <summary>
        /// Returns the album numbers on a screen in display order, taken from each "TextBlock:
        /// No.n" line.
        /// </summary>
        private static string[] Numbers(string screen)
        {
            return Regex.Matches(screen, @"TextBlock: No\.(\d+)").Select(m => m.Groups[1].Value).ToArray();
        }

        // How many pages the app's shared client still hands one kind of reply to.
        private static int Handlers(Phone phone, string completedEvent)
        {
            // The shared client is read from the home page's client field.
            object client = phone.App("MainPage", "client");
            // A field-like event keeps its subscribers in a private field of the same name;
            // GetField returns null if the name is not such a field, and the call then fails.
            Delegate handlers = (Delegate)client.GetType().GetField(completedEvent, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
            // A null delegate means no subscribers, so the result is 0, not an error.
            return handlers == null ? 0 : handlers.GetInvocationList().Length;
        }

        /// <summary>
        /// Returns the raw text of __ApplicationSettings, the store file IsolatedStorageSettings
        /// writes; FileMode.Open throws if it was never saved.
        /// </summary>
        private static string StoredSettings()
        {
            using (IsolatedStorageFile store = IsolatedStorageFile.GetUserStoreForApplication())
            using (StreamReader reader = new StreamReader(store.OpenFile("__ApplicationSettings", FileMode.Open, FileAccess.Read)))
            {
                return reader.ReadToEnd();
            }
        }

        // A SelfAD of the running app named after its mode, with made-up image and link URLs.
        private static void AddSelfAd(Phone phone, string mode)
        {
            // The app's types are reached only through its assembly, so they are created with
            // Activator and set through dynamic.
            Assembly app = phone.Host.AppAssembly;
            phone.Host.Invoke(() =>
            {
                // The data object and the control are built inside Invoke, so they belong to the
                // app's thread.
                dynamic data = Activator.CreateInstance(app.GetType("MeiNvTu.MVTWS.MVTSelfAD"));
                data.ImageUrlEN = "http://en.example/" + mode + ".jpg";
                data.ImageUrlCH = "http://ch.example/" + mode + ".jpg";
                data.NaviUrlEN = "http://en.example/" + mode;
                data.NaviUrlCH = "http://ch.example/" + mode;
                // Mode is parsed from the same string used for the URLs and the control's name, so
                // "Web" and "Market" must be names of MVTURLMode.
                data.Mode = (dynamic)Enum.Parse(app.GetType("MeiNvTu.MVTWS.MVTURLMode"), mode);
                // The control is named after its mode, so tests tap it as "Web" or "Market".
                FrameworkElement ad = (FrameworkElement)Activator.CreateInstance(app.GetType("MeiNvTu.SelfAD"));
                ((dynamic)ad).SelfADData = data;
                ad.Name = mode;
                ((Panel)((FrameworkElement)phone.Host.Frame.Content).FindName("LayoutRoot")).Children.Add(ad);
            });
            // Waiting until idle lets the added control load and render before the screen is read.
            phone.Host.RunUntilIdle();
        }
    }
}
