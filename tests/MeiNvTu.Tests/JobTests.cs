using Xunit;

namespace MeiNvTu.Tests
{
    // One test a job, through the app's own pages as the emulator runs them.
    public class JobTests
    {
        [Fact]
        public void StartShowsThePivotTheWelcomeAndTheNewestCount()
        {
            using (Phone phone = new Phone())
            {
                string screen = phone.Screen;
                Assert.Contains("[MessageBox] 欢迎使用美女帝国!", phone.Output.ToString());
                Assert.Contains("Pivot [pivot]: 美女帝国 1.5, item 0 of 3: 首页", screen);
                Assert.Contains("NewestTB: 33", screen);
                Assert.Contains("SmartMad ad: no ad", screen);
                string cid = phone.ServiceLog.ToString();
                phone.Restart();
                Assert.Contains("LogOnByVersion cId=00000000-0000-0000-0000-000000000000", cid);
            }
        }
    }
}
