/*
 * Starts the service replacement and calls each of its operations through the app's generated SOAP
 * client, MVTWSSoapClient, which reports each result through a Completed event. Call turns a
 * subscribe and start pair into a blocking wait with a timeout. Ids reduces album arrays to their
 * ids. The extern alias keeps the server's MVTWS namespace apart from the app's MeiNvTu.MVTWS
 * client types. The expected numbers are those the replacement's data yields.
 */
extern alias mvtws;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MeiNvTu.MVTWS;
using mvtws::MVTWS;
using Xunit;

namespace MeiNvTu.Tests
{
    public class ServiceTests
    {
        // The service replacement, through the app's own generated client: each operation answers as the data implies.
        [Fact]
        public void ReplacementAnswersTheAppsClientAsTheDataImplies()
        {
            // The server's log goes to TextWriter.Null, so it is discarded.
            using (MVTWSServer server = new MVTWSServer("http://127.0.0.1:8090/") { Log = TextWriter.Null })
            {
                server.Start();
                MVTWSSoapClient c = new MVTWSSoapClient();
                // An empty cid gets a new one, and sending that cid back returns the same one.
                MVTLogOnData logOn = Call<LogOnByVersionCompletedEventArgs>(h => c.LogOnByVersionCompleted += h, () => c.LogOnByVersionAsync(Guid.Empty, 1.5)).Result;
                Assert.NotEqual(Guid.Empty, logOn.CId);
                Assert.Equal(logOn.CId, Call<LogOnByVersionCompletedEventArgs>(h => c.LogOnByVersionCompleted += h, () => c.LogOnByVersionAsync(logOn.CId, 1.5)).Result.CId);
                Assert.Equal(new object[] { 33, "欢迎使用美女帝国!", 3 }, new object[] { logOn.NewestNumber, logOn.WelcomMSG, logOn.RecommandApps.Length });
                Assert.EndsWith("/Images/en/", logOn.ENImageRoot);
                Assert.EndsWith("/Images/ch/", logOn.CHImageRoot);

                // The first argument is the start position. Pages starting at 1 and 11 together
                // hold 20 distinct albums. Start 34 lies past NewestNumber 33, so it gives
                // nothing.
                Func<int, long[]> newest = i => Ids(Call<GetNewestAlbumsAndPicsByVersionCompletedEventArgs>(h => c.GetNewestAlbumsAndPicsByVersionCompleted += h, () => c.GetNewestAlbumsAndPicsByVersionAsync(i, 1.5)).Result);
                long[] first = newest(1);
                long[] second = newest(11);
                Assert.Equal(new long[] { 14, 28, 9 }, first.Take(3));
                Assert.Equal(20, first.Concat(second).Distinct().Count());
                Assert.Empty(newest(34));
                Assert.Equal(27, Ids(Call<GetMostViewedAlbumsAndPicsByVersionCompletedEventArgs>(h => c.GetMostViewedAlbumsAndPicsByVersionCompleted += h, () => c.GetMostViewedAlbumsAndPicsByVersionAsync(1, 1.5)).Result)[0]);
                Assert.Equal(3, Ids(Call<GetMostLikedAlbumsAndPicsByVersionCompletedEventArgs>(h => c.GetMostLikedAlbumsAndPicsByVersionCompleted += h, () => c.GetMostLikedAlbumsAndPicsByVersionAsync(1, 1.5)).Result)[0]);
                // Starting at 11 in this category leaves a single album.
                Assert.Single(Ids(Call<GetAlbumsByCategoryByVersionCompletedEventArgs>(h => c.GetAlbumsByCategoryByVersionCompleted += h, () => c.GetAlbumsByCategoryByVersionAsync("写真", 11, 1.5)).Result));
                Assert.Equal(new long[] { 2, 7, 12, 18, 25, 31 }, Ids(Call<GetRecommandAlbumsAndPicsByVersionCompletedEventArgs>(h => c.GetRecommandAlbumsAndPicsByVersionCompleted += h, () => c.GetRecommandAlbumsAndPicsByVersionAsync(1.5)).Result));
                Assert.Equal(new long[] { 28, 9 }, Ids(Call<GetAlbumsByIdsCompletedEventArgs>(h => c.GetAlbumsByIdsCompleted += h, () => c.GetAlbumsByIdsAsync(new long[] { 28, 9 })).Result));
                Assert.Equal(new[] { "清纯", "写真", "街拍" }, Call<GetAllCategoriesByVersionCompletedEventArgs>(h => c.GetAllCategoriesByVersionCompleted += h, () => c.GetAllCategoriesByVersionAsync(1.5)).Result.Select(x => x.CName));
                Assert.Equal(new long[] { 281, 282, 283 }, Call<GetPicsByAlbumIdCompletedEventArgs>(h => c.GetPicsByAlbumIdCompleted += h, () => c.GetPicsByAlbumIdAsync(28)).Result.Select(p => p.Id));

                // Like returns the count after the like, so two calls give 10 and then 11.
                Assert.Equal(10, Call<LikeCompletedEventArgs>(h => c.LikeCompleted += h, () => c.LikeAsync(28)).Result);
                Assert.Equal(11, Call<LikeCompletedEventArgs>(h => c.LikeCompleted += h, () => c.LikeAsync(28)).Result);
                Assert.Equal(137, Call<ViewPicCompletedEventArgs>(h => c.ViewPicCompleted += h, () => c.ViewPicAsync(281)).Result);
                Assert.Equal(1, Call<DownloadPicCompletedEventArgs>(h => c.DownloadPicCompleted += h, () => c.DownloadPicAsync(281)).Result);
                Assert.StartsWith("http://127.0.0.1:8090/Images/", Call<GetRamdomRecommandPicByVersionCompletedEventArgs>(h => c.GetRamdomRecommandPicByVersionCompleted += h, () => c.GetRamdomRecommandPicByVersionAsync(1.5)).Result);
                // LogOff has no result, so only the absence of an error is checked.
                Assert.Null(Call<AsyncCompletedEventArgs>(h => c.LogOffCompleted += h, () => c.LogOffAsync(logOn.CId, DateTime.Now, DateTime.Now, "data")).Error);
                // This operation is expected to fail. Error is read because reading Result on the
                // generated event args would throw.
                Assert.NotNull(Call<GetADSettingCompletedEventArgs>(h => c.GetADSettingCompleted += h, () => c.GetADSettingAsync()).Error);
            }
        }

        // Starts a call and waits for its Completed event; handlers left from earlier calls only see finished tasks.
        private static T Call<T>(Action<EventHandler<T>> subscribe, Action start) where T : AsyncCompletedEventArgs
        {
            // Handlers are never unsubscribed, so they pile up on the client. Older handlers hold
            // completed sources, and their TrySetResult does nothing.
            TaskCompletionSource<T> done = new TaskCompletionSource<T>();
            subscribe((s, e) => done.TrySetResult(e));
            // Subscribing comes before starting so that a fast completion is not missed.
            start();
            // If nothing comes back within 10 seconds, the test fails instead of hanging.
            Assert.True(done.Task.Wait(TimeSpan.FromSeconds(10)));
            return done.Task.Result;
        }

        private static long[] Ids(MVTAlbum[] albums)
        {
            // A null array is treated as empty, so Assert.Empty also holds when the service sends
            // no albums.
            return (albums ?? new MVTAlbum[0]).Select(a => a.Id).ToArray();
        }
    }
}
