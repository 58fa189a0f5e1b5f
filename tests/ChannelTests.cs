using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Xunit;

namespace NicheXploit.Tests
{
    using Channel = ChannelManager.Channel;

    public class ChannelTests
    {
        static ChannelTests()
        {
            App.Start();
        }

        [Fact]
        public void KeywordGivesEachMatchingChannelOnceWithItsFigures()
        {
            // "cake" is in five videos of three channels; 120 asks the stand-in three times.
            List<Channel> channels = ChannelManager.GetChannelsforKeywords("cake", 120);
            Assert.Equal(new[] { "UCbake0002", "UCbake0004", "UCbake0005" }, channels.Select(x => x.URL).OrderBy(x => x));
            Channel studio = channels.Single(x => x.URL == "UCbake0002");
            Assert.Equal("Cake Studio", studio.Title);
            Assert.Equal(new long[] { 2500000, 31000, 80 }, new[] { studio.Views, studio.Subscribers, studio.TotalVideos });
            Assert.Equal(new DateTime(2021, 6, 10, 8, 30, 0, DateTimeKind.Utc), studio.PublishAt.ToUniversalTime());
            Assert.Equal("10 Jun 2021", studio.date);
            Assert.Empty(ChannelManager.GetChannelsforKeywords("zeppelin", 50));
        }

        [Fact]
        public void ChannelIdsGiveBothChannels()
        {
            List<Channel> channels = ChannelManager.GetChannels("UCfit00001,UCphoto001");
            Assert.Equal(new[] { "Home Workout Hub", "Street Photo Walks" }, channels.Select(x => x.Title));
        }

        [Fact]
        public void VideosForKeywordComeWithStatisticsCategoryAndChannel()
        {
            Youtuber3 youtube = new Youtuber3();
            List<Youtuber3.Video> videos = youtube.GetVideosForKeyword("workout", 5);
            Assert.Equal(new[] { "vFit0000001", "vFit0000002", "vYoga000002" }, videos.Select(x => x.VideoID));
            Youtuber3.Video first = videos[0];
            Assert.Equal(new long[] { 900000, 30000, 400, 0, 2100 }, new[] { first.ViewCount, first.NumLikes, first.NumDislikes, first.FavoriteCount, first.CommentCount });
            Assert.Equal("Sports", first.Category);
            Assert.Equal("UCfit00001", first.ChannelID);
            Assert.Equal("Home Workout Hub", first.ChannelTitle);
            Assert.Equal("No equipment home workout for every level.", first.Description);
            Assert.Equal("http://www.youtube.com/watch?v=vFit0000001", first.URL);
            Assert.Equal(2, youtube.GetVideosForKeyword("workout", 2).Count);

            List<Youtuber3.Video> completed = null;
            object state = null;
            ManualResetEvent done = new ManualResetEvent(false);
            youtube.GetVideosForKeywordCompleted += (sender, found) => { state = sender; completed = found; done.Set(); };
            youtube.GetVideosForKeywordAsync("bread", "my state", 5);
            Assert.True(done.WaitOne(20000));
            Assert.Equal("my state", state);
            Assert.Equal(new[] { "vBread00001", "vBread00002", "vBread00003", "vSour000001", "vSour000003" }, completed.Select(x => x.VideoID));
        }

        [Fact]
        public void BlacklistKeepsOneRowPerChannelAndForgetsIt()
        {
            Channel channel = ChannelManager.GetChannels("UCgard0001")[0];
            ChannelManager.InsertBlackList(channel);
            ChannelManager.InsertBlackList(channel);
            Assert.Equal(new[] { "UCgard0001" }, ChannelManager.GetBlackListedChannels().Select(x => x.URL));
            ChannelManager.DeleteFromBlackList(new List<Channel>() { channel });
            Assert.Empty(ChannelManager.GetBlackListedChannels());
        }
    }
}
